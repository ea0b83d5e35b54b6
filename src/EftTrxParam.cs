/*
 * Input for a transaction call: a numeric transaction type and track presence plus strings for
 * amount, currency, card information and two reference numbers, with extra XML kept by the base.
 * Amount and currency are stored as text, so no parsing or rounding happens here; fields are read
 * back through getters.
 */
namespace PepperAssembly
{
	/// <summary>
	/// This class encapsulates the config of the trx-function. 
	/// </summary>
	public class EftTrxParam : EftParam
	{
        private uint trxType;
        private string amount;
        private string currency;
        private ushort trackPresence;
        private string cardInformation;
        private string trxRefNbrIn;
        private string mbxPosRefNbr;

        /// <summary>
        /// Default: type 0, trackPresence 0, all strings empty and no extra XML.
        /// </summary>
        public EftTrxParam()
            : this(0, "", "", 0, "", "", "", "")
        {
        }

        /// <summary>
        /// Its last parameter, named posRefNbr, lands in mbxPosRefNbr; the call forwards it
        /// positionally and appends an empty XML string.
        /// </summary>
        public EftTrxParam(uint trxType, string amount, string currency, ushort trackPresence, string cardInformation, string trxRefNbrIn, string posRefNbr)
            : this(trxType, amount, currency, trackPresence, cardInformation, trxRefNbrIn, posRefNbr, "") 
        {
		}

		/// <summary>
		/// Full constructor; neither the numbers nor the strings are checked, and EftParam stores
		/// the XML untrimmed, unlike EftResult.
		/// </summary>
		public EftTrxParam(uint trxType, string amount, string currency, ushort trackPresence, string cardInformation, string trxRefNbrIn, string mbxPosRefNbr, string xmlAdditionalParameters) : base(xmlAdditionalParameters) 
		{
			this.trxType = trxType;
			this.amount = amount;
			this.currency = currency;
			this.trackPresence = trackPresence;
			this.cardInformation = cardInformation;
			this.trxRefNbrIn = trxRefNbrIn;
			this.mbxPosRefNbr = mbxPosRefNbr;
		}
        
        public uint getTrxType() 
        {
            return trxType;
        }

        public void setTrxType(uint trxType) 
        {
            this.trxType = trxType;
        }

        public string getAmount() 
        {
            return amount;
        }

        /// <summary>
        /// Any string is accepted, so a value like "12.50" is kept exactly as written.
        /// </summary>
        public void setAmount(string amount) 
        {
            this.amount = amount;
        }

        public string getCurrency() 
        {
            return currency;
        }

        public void setCurrency(string currency) 
        {
            this.currency = currency;
        }

        /// <summary>
        /// trackPresence is a ushort, 0 to 65535.
        /// </summary>
        public ushort getTrackPresence() 
        {
            return trackPresence;
        }

        public void setTrackPresence(ushort trackPresence) 
        {
            this.trackPresence = trackPresence;
        }

        public string getCardInformation() 
        {
            return cardInformation;
        }

        public void setCardInformation(string cardInformation) 
        {
            this.cardInformation = cardInformation;
        }

        public string getTrxRefNbrIn() 
        {
            return trxRefNbrIn;
        }

        public void setTrxRefNbrIn(string trxRefNbrIn) 
        {
            this.trxRefNbrIn = trxRefNbrIn;
        }

        public string getMbxPosRefNbr() 
        {
            return mbxPosRefNbr;
        }

        public void setMbxPosRefNbr(string mbxPosRefNbr) 
        {
            this.mbxPosRefNbr = mbxPosRefNbr;
        }
	}
}
