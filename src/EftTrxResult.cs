/*
 * Result of a transaction call: the base result code and trimmed XML plus sixteen strings covering
 * display text, card fields, trxRefNbrOut, trxDate, trxTime, authNbr, terminalId, bookkeepPeriod,
 * contractNbr, receiptSignature, referralText, journalLevel and amount. Values come in through the
 * constructors or setters and go out through matching getters; none is parsed or checked, so
 * dates, times and the amount stay in whatever text form the caller supplied.
 */
namespace PepperAssembly
{
	/// <summary>
	/// This class encapsulates the result data of the trx-function. 
	/// </summary>
	public class EftTrxResult : EftResult
	{
		/// <summary>
		/// All sixteen fields are strings, including journalLevel and amount, so numeric-looking
		/// values need parsing by the caller.
		/// </summary>
		private string displayText;
		private string cardType;
		private string cardName;
		private string cardNbr;
		private string cardExpDate;
		private string trxRefNbrOut;
		private string trxDate;
		private string trxTime;
		private string authNbr;
		private string terminalId;
		private string bookkeepPeriod;
		private string contractNbr;
		private string receiptSignature;
		private string referralText;
		private string journalLevel;
        /// <summary>
        /// amount is the last field; in both long constructors it is the final argument before the
        /// XML string.
        /// </summary>
        private string amount;

        /// <summary>
        /// Default: code 0 and seventeen empty strings, the sixteen fields plus the XML, sent
        /// directly to the full constructor.
        /// </summary>
        public EftTrxResult() : this(0, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "")
        {
        }

		/// <summary>
		/// Appends an empty XML string; with sixteen adjacent string parameters, swapped arguments
		/// compile without error and end up in the wrong fields.
		/// </summary>
		public EftTrxResult(int resultCode, string displayText, string cardType, string cardName,
			string cardNbr, string cardExpDate, string trxRefNbrOut,
			string trxDate, string trxTime, string authNbr,
			string terminalId, string bookkeepPeriod, string contractNbr,
			string receiptSignature, string referralText, string journalLevel, string amount) : 
		this(resultCode, displayText, cardType, cardName,
			cardNbr, cardExpDate, trxRefNbrOut,
			trxDate, trxTime, authNbr,
			terminalId, bookkeepPeriod, contractNbr,
			receiptSignature, referralText, journalLevel, amount,
			"")
		{
		}

        /// <summary>
        /// Full constructor: the base trims trailing spaces from the XML and throws on null, while
        /// the sixteen strings are stored untrimmed.
        /// </summary>
        public EftTrxResult(int resultCode, string displayText, string cardType, string cardName,
            string cardNbr, string cardExpDate, string trxRefNbrOut,
            string trxDate, string trxTime, string authNbr,
            string terminalId, string bookkeepPeriod, string contractNbr,
            string receiptSignature, string referralText, string journalLevel, string amount,
            string xmlAdditionalParameters)
            : base(resultCode, xmlAdditionalParameters)
        {
            // Straight copies in parameter order; null is kept as null.
            this.displayText = displayText;
            this.cardType = cardType;
            this.cardName = cardName;
            this.cardNbr = cardNbr;
            this.cardExpDate = cardExpDate;
            this.trxRefNbrOut = trxRefNbrOut;
            this.trxDate = trxDate;
            this.trxTime = trxTime;
            this.authNbr = authNbr;
            this.terminalId = terminalId;
            this.bookkeepPeriod = bookkeepPeriod;
            this.contractNbr = contractNbr;
            this.receiptSignature = receiptSignature;
            this.referralText = referralText;
            this.journalLevel = journalLevel;
            this.amount = amount;
        }

		/// <summary>
		/// Each get/set pair reads or replaces one field with no side effects, so a setter can
		/// overwrite data the constructor received.
		/// </summary>
		public string getDisplayText() 
		{
			return displayText;
		}

		public void setDisplayText(string displayText) 
		{
			this.displayText = displayText;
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

		/// <summary>
		/// trxRefNbrOut pairs by name with trxRefNbrIn on EftTrxParam, but nothing here copies one
		/// to the other.
		/// </summary>
		public string getTrxRefNbrOut() 
		{
			return trxRefNbrOut;
		}

		public void setTrxRefNbrOut(string trxRefNbrOut) 
		{
			this.trxRefNbrOut = trxRefNbrOut;
		}

		public string getTrxDate() 
		{
			return trxDate;
		}

		public void setTrxDate(string trxDate) 
		{
			this.trxDate = trxDate;
		}

		public string getTrxTime() 
		{
			return trxTime;
		}

		public void setTrxTime(string trxTime) 
		{
			this.trxTime = trxTime;
		}

		public string getAuthNbr() 
		{
			return authNbr;
		}

		public void setAuthNbr(string authNbr) 
		{
			this.authNbr = authNbr;
		}

		public string getTerminalId() 
		{
			return terminalId;
		}

		public void setTerminalId(string terminalId) 
		{
			this.terminalId = terminalId;
		}

		public string getBookkeepPeriod() 
		{
			return bookkeepPeriod;
		}

		public void setBookkeepPeriod(string bookkeepPeriod) 
		{
			this.bookkeepPeriod = bookkeepPeriod;
		}

		public string getContractNbr() 
		{
			return contractNbr;
		}

		public void setContractNbr(string contractNbr) 
		{
			this.contractNbr = contractNbr;
		}

		public string getReceiptSignature() 
		{
			return receiptSignature;
		}

		public void setReceiptSignature(string receiptSignature) 
		{
			this.receiptSignature = receiptSignature;
		}

		public string getReferralText() 
		{
			return referralText;
		}

		public void setReferralText(string referralText) 
		{
			this.referralText = referralText;
		}

		public string getJournalLevel() 
		{
			return journalLevel;
		}

		public void setJournalLevel(string journalLevel) 
		{
			this.journalLevel = journalLevel;
		}

        /// <summary>
        /// Like the other fields, amount is text, and nothing in this class compares it with the
        /// amount given in EftTrxParam.
        /// </summary>
        public string getAmount()
        {
            return amount;
        }

        public void setAmount(string amount)
        {
            this.amount = amount;
        }
	}
}
