/*
 * Result of a close call: a result code and trailing-space-trimmed extra XML from the base, plus a
 * display text and a diff counter, both kept as unchecked strings.
 */
namespace PepperAssembly
{
	/// <summary>
	/// This class encapsulates the result data of the close-function. 
	/// </summary>
	public class EftCloseResult : EftResult
	{
		private string displayText;
		private string diffCounter;

		/// <summary>
		/// Default result: code 0 and empty strings, so the base trim never sees null.
		/// </summary>
		public EftCloseResult() : this(0, "", "", "")
		{
		}

		public EftCloseResult(int resultCode, string displayText, string diffCounter) : this(resultCode, displayText, diffCounter, "")
		{
		}

		public EftCloseResult(int resultCode, string displayText, string diffCounter, string xmlAdditionalParameters) : base(resultCode, xmlAdditionalParameters)
		{
			this.displayText = displayText;
			this.diffCounter = diffCounter;
		}

		public string getDisplayText() 
		{
			return displayText;
		}

		public void setDisplayText(string displayText) 
		{
			this.displayText = displayText;
		}

		public string getDiffCounter() 
		{
			return diffCounter;
		}

		public void setDiffCounter(string diffCounter) 
		{
			this.diffCounter = diffCounter;
		}
	}
}
