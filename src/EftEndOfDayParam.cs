/*
 * Parameter for the end-of-day call: a single byte opCode, 0 to 255, with optional extra XML kept
 * by the base.
 */
namespace PepperAssembly
{
	/// <summary>
	/// This class encapsulates the config of the end-of-day-function. 
	/// </summary>
	public class EftEndOfDayParam : EftParam
	{
		private byte opCode;

		/// <summary>
		/// Default opCode is 0 and the XML string empty.
		/// </summary>
		public EftEndOfDayParam() : this(0, "")
		{
		}

		public EftEndOfDayParam(byte opCode) : this(opCode, "")
		{
		}

		public EftEndOfDayParam(byte opCode, string xmlAdditionalParameters) : base(xmlAdditionalParameters) 
		{
			this.opCode = opCode;
		}

		public byte getOpCode() 
		{
			return opCode;
		}

		public void setOpCode(byte opCode) 
		{
			this.opCode = opCode;
		}
	}
}
