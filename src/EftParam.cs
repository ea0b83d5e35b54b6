namespace PepperAssembly
{
	/// <summary>
	/// Base class for a parameter for a function call
	/// </summary>
	public abstract class EftParam
	{
		private string xmlAdditionalParameters;

		/// <summary>
		/// Stored as given, unlike EftResult, which trims trailing spaces.
		/// </summary>
		public EftParam(string xmlAdditionalParameters)
		{
			this.xmlAdditionalParameters = xmlAdditionalParameters;
		}

		public string getXmlAdditionalParameters() 
		{
			return xmlAdditionalParameters;
		}

		public void setXmlAdditionalParameters(string xmlAdditionalParameters) 
		{
			this.xmlAdditionalParameters = xmlAdditionalParameters;
		}
	}
}
