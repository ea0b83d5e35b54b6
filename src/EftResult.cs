/*
 * Base for every call result: an int result code and an extra XML string whose trailing spaces are
 * removed on every write.
 */
namespace PepperAssembly
{
	/// <summary>
	/// Base class for a result from a function call
	/// </summary>
	public abstract class EftResult
	{
		private int resultCode;
		private string xmlAdditionalParameters;

		public EftResult(int resultCode, string xmlAdditionalParameters)
		{
			this.resultCode = resultCode;
			// Only spaces are trimmed, so "<a/>  " becomes "<a/>" while a trailing tab or newline
			// stays; a null string throws here.
			this.xmlAdditionalParameters = xmlAdditionalParameters.TrimEnd(' ');
		}

		public int getResultCode() 
        {
            return resultCode;
        }

        public void setResultCode(int resultCode) 
        {
            this.resultCode = resultCode;
        }

        public string getXmlAdditionalParameters()
        {
            return xmlAdditionalParameters;
        }

        public void setXmlAdditionalParameters(string xmlAdditionalParameters)
        {
            this.xmlAdditionalParameters = xmlAdditionalParameters.TrimEnd(' ');
        }
	}
}
