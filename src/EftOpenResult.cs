/*
 * Result of the open call: base result code and trimmed XML plus one display text.
 */
namespace PepperAssembly
{
	/// <summary>
	/// This class encapsulates the result data of the open-function. 
	/// </summary>
	public class EftOpenResult : EftResult
	{
		private string displayText;

		/// <summary>
		/// Default: code 0 and empty strings for text and XML.
		/// </summary>
		public EftOpenResult() : this(0, "", "")
		{
		}

		public EftOpenResult(int resultCode, string displayText) : this(resultCode, displayText, "")
		{
		}

		/// <summary>
		/// The XML goes to the base first, which trims it and throws on null.
		/// </summary>
		public EftOpenResult(int resultCode, string displayText, string xmlAdditionalParameters) : base(resultCode, xmlAdditionalParameters) 
		{
			this.displayText = displayText;
		}

		public string getDisplayText() 
		{
			return displayText;
		}

		public void setDisplayText(string displayText) 
		{
			this.displayText = displayText;
		}
	}
}
