/*
 * Result of the status call: base result code and trimmed XML plus seven strings for display text,
 * status code, terminal display buffer and card type, name, number and expiry date. All are stored
 * as given, and the status code and expiry date are text, so nothing here parses them.
 */
namespace PepperAssembly
{
	/// <summary>
	/// This class encapsulates the result data of the status-function. 
	/// </summary>
	public class EftStatusResult : EftResult
	{
		private string displayText;
		private string statusCode;
		private string termDisplayBuffer;
		private string cardType;
		private string cardName;
		private string cardNbr;
		private string cardExpDate;

		/// <summary>
		/// Default: code 0 and eight empty strings, seven fields plus the XML, passed straight to
		/// the full constructor.
		/// </summary>
		public EftStatusResult() : this(0, "", "", "", "", "", "", "", "")
		{
		}

		/// <summary>
		/// Adds an empty XML string; the seven strings are positional, so their order must match
		/// the full constructor's.
		/// </summary>
		public EftStatusResult(int resultCode, string displayText, string statusCode, string termDisplayBuffer, string cardType, string cardName,
			string cardNbr, string cardExpDate) : this(resultCode, displayText, statusCode, termDisplayBuffer, cardType, cardName,
			cardNbr, cardExpDate, "")
		{
		}

		/// <summary>
		/// Sends the XML to the base, which trims trailing spaces and throws on null; the other
		/// strings are not trimmed.
		/// </summary>
		public EftStatusResult(int resultCode, string displayText, string statusCode, string termDisplayBuffer, string cardType, string cardName,
			string cardNbr, string cardExpDate, string xmlAdditionalParameters) : base(resultCode, xmlAdditionalParameters) 
		{
			this.displayText = displayText;
			this.statusCode = statusCode;
			this.termDisplayBuffer = termDisplayBuffer;
			this.cardType = cardType;
			this.cardName = cardName;
			this.cardNbr = cardNbr;
			this.cardExpDate = cardExpDate;
		}

		public string getDisplayText() 
		{
			return displayText;
		}

		public void setDisplayText(string displayText) 
		{
			this.displayText = displayText;
		}

		public string getStatusCode() 
		{
			return statusCode;
		}

		public void setStatusCode(string statusCode) 
		{
			this.statusCode = statusCode;
		}

		public string getTermDisplayBuffer() 
		{
			return termDisplayBuffer;
		}

		public void setTermDisplayBuffer(string termDisplayBuffer) 
		{
			this.termDisplayBuffer = termDisplayBuffer;
		}

		public string getCardType() 
		{
			return cardType;
		}

		public void setCardType(string cardType) 
		{
			this.cardType = cardType;
		}

		public string getCardName() 
		{
			return cardName;
		}

		public void setCardName(string cardName) 
		{
			this.cardName = cardName;
		}

		public string getCardNbr() 
		{
			return cardNbr;
		}

		public void setCardNbr(string cardNbr) 
		{
			this.cardNbr = cardNbr;
		}

		public string getCardExpDate() 
		{
			return cardExpDate;
		}

		public void setCardExpDate(string cardExpDate) 
		{
			this.cardExpDate = cardExpDate;
		}
	}
}
