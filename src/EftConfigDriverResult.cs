/*
 * Result of the config-driver call: the base result code and trimmed XML plus a display text and a
 * receipt format, both strings stored as given.
 */
namespace PepperAssembly
{
	/// <summary>
	/// This class encapsulates the result data of the config-function. 
	/// </summary>
	public class EftConfigDriverResult : EftResult
	{
		private string displayText;
		private string receiptFormat;

		/// <summary>
		/// Defaults to code 0 with empty texts; the empty XML string keeps the base trim from
		/// getting null.
		/// </summary>
		public EftConfigDriverResult() : this(0, "", "")
        {
		}

		public EftConfigDriverResult(int resultCode, string displayText, string receiptFormat) : this(resultCode, displayText, receiptFormat, "")
		{
		}

		public EftConfigDriverResult(int resultCode, string displayText, string receiptFormat, string xmlAdditionalParameters) : base(resultCode, xmlAdditionalParameters) 
		{
			this.displayText = displayText;
			this.receiptFormat = receiptFormat;
		}

		public string getDisplayText() 
		{
			return displayText;
		}

		public void setDisplayText(string displayText) 
		{
			this.displayText = displayText;
		}

		public string getReceiptFormat() 
		{
			return receiptFormat;
		}

		/// <summary>
		/// Replaces the stored format without checking it.
		/// </summary>
		public void setReceiptFormat(string receiptFormat) 
		{
			this.receiptFormat = receiptFormat;
		}
	}
}
