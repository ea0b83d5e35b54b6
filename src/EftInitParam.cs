/*
 * Parameter for the init call: one byte opCode, 0 to 255, plus optional extra XML held by the
 * base.
 */
namespace PepperAssembly
{
	/// <summary>
	/// This class encapsulates the config of the init-function. 
	/// </summary>
	public class EftInitParam : EftParam
	{
		private byte opCode;

		/// <summary>
		/// Default: opCode 0 and empty XML.
		/// </summary>
		public EftInitParam() : this(0, "")
		{
		}

		public EftInitParam(byte opCode) : this(opCode, "")
		{
		}

		public EftInitParam(byte opCode, string xmlAdditionalParameters) : base(xmlAdditionalParameters) 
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
