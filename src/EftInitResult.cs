/*
 * Result of the init call: base result code and trimmed XML plus a display text.
 */
namespace PepperAssembly
{
	/// <summary>
	/// This class encapsulates the result data of the init-function. 
	/// </summary>
	public class EftInitResult : EftResult
	{
		private string displayText;

		/// <summary>
		/// Default: code 0, empty display text and empty XML, so the base trim never sees null.
		/// </summary>
		public EftInitResult() : this(0, "", "")
		{
		}

		public EftInitResult(int resultCode, string displayText) : this(resultCode, displayText, "")
		{
		}

		public EftInitResult(int resultCode, string displayText, string xmlAdditionalParameters) : base(resultCode, xmlAdditionalParameters) 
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
