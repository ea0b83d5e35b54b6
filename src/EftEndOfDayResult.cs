/*
 * Result of the end-of-day call: base result code and trailing-space-trimmed XML plus one display
 * text.
 */
namespace PepperAssembly
{
	/// <summary>
	/// This class encapsulates the result data of the end-of-day-function. 
	/// </summary>
	public class EftEndOfDayResult : EftResult
	{
		private string displayText;

		/// <summary>
		/// Defaults go to the three-argument constructor with code 0 and two empty strings.
		/// </summary>
		public EftEndOfDayResult() : this(0, "", "")
		{
		}

		public EftEndOfDayResult(int resultCode, string displayText) : this(resultCode, displayText, "")
		{
		}

		public EftEndOfDayResult(int resultCode, string displayText, string xmlAdditionalParameters) : base(resultCode, xmlAdditionalParameters) 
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
