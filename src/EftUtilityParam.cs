/*
 * Parameter for the utility call: one byte opCode, 0 to 255, and optional extra XML held by the
 * base.
 */
namespace PepperAssembly
{
	/// <summary>
	/// This class encapsulates the config of the utility-function. 
	/// </summary>
	public class EftUtilityParam : EftParam
	{
		private byte opCode;

		/// <summary>
		/// Default: opCode 0 and empty XML.
		/// </summary>
		public EftUtilityParam() : this(0, "")
		{
		}

		public EftUtilityParam(byte opCode) : this(opCode, "")
		{
		}

		public EftUtilityParam(byte opCode, string xmlAdditionalParameters) : base(xmlAdditionalParameters) 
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
