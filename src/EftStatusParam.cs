namespace PepperAssembly
{
	/// <summary>
	/// This class encapsulates the config of the status-function. 
	/// </summary>
	public class EftStatusParam : EftParam
	{
		/// <summary>
		/// The default uses empty additional parameters.
		/// </summary>
		public EftStatusParam() : this("")
		{
		}

		public EftStatusParam(string xmlAdditionalParameters) : base(xmlAdditionalParameters) 
		{
		}
	}
}
