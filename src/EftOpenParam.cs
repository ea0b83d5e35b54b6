/*
 * Parameter for the open call: a signed short operatorNbr, -32768 to 32767, and optional extra XML
 * held by the base.
 */
namespace PepperAssembly
{
	/// <summary>
	/// This class encapsulates the config of the open-function. 
	/// </summary>
	public class EftOpenParam : EftParam
	{
		private short operatorNbr;

		/// <summary>
		/// Default operatorNbr is 0 with empty XML.
		/// </summary>
		public EftOpenParam() : this (0, "")
		{
		}

		public EftOpenParam(short operatorNbr) : this(operatorNbr, "")
		{
		}

		public EftOpenParam(short operatorNbr, string xmlAdditionalParameters) : base(xmlAdditionalParameters) 
		{
			this.operatorNbr = operatorNbr;
		}

		public short getOperatorNbr() 
		{
			return operatorNbr;
		}

		public void setOperatorNbr(short operatorNbr) 
		{
			this.operatorNbr = operatorNbr;
		}
	}
}
