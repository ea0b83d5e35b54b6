/*
 * Carries the settings for the config-driver call as plain fields: ushort port, terminal type,
 * language and register values, IP address and receipt-format strings, the mbx values, and one
 * path per print file. Values are set once through a constructor or later through setters and read
 * back with getters; nothing here checks, converts or uses them, and the extra XML string is held
 * by the base class untouched.
 */
namespace PepperAssembly
{
	/// <summary>
	/// This class encapsulates the config of the config-driver-function. 
	/// </summary>
	public class EftConfigDriverParam : EftParam
	{
		/// <summary>
		/// Numeric settings are ushort, so each holds 0 to 65535; the rest are strings stored
		/// exactly as given, including null.
		/// </summary>
		private ushort comPort;
		private string ipAddress;
		private ushort payTermType;
		private ushort languageCode;
		private ushort cashRegisterNbr;
		private string receiptFormat;
		private ushort mbxFileSw;
		private string mbxCompanyId;
		private string mbxShopId;
		private string mbxPosId;
		private string mbxFile;
		private string openPrintFile;
		private string closePrintFile;
		private string trxPrintFile;
		private string ccTrxPrintFile;
		private string diffPrintFile;
		private string eodPrintFile;
		private string jourPrintFile;
		private string iniPrintFile;

		/// <summary>
		/// Default configuration: every numeric field 0, every string empty and no additional XML;
		/// it goes through the 19-argument overload to the full constructor.
		/// </summary>
		public EftConfigDriverParam() : this(0, "", 0, 0, 0, "", 0, "", "", "", "", "", "", "", "", "", "", "", "")
		{
		}

		/// <summary>
		/// Forwards its arguments in the same order and adds an empty XML string; since most
		/// neighbouring parameters are strings, swapping two of them, such as two print-file paths,
		/// still compiles and silently stores them in the wrong fields.
		/// </summary>
		public EftConfigDriverParam(ushort comPort, string ipAddress, ushort payTermType, ushort languageCode, ushort cashRegisterNbr, string receiptFormat,
			ushort mbxFileSw, string mbxCompanyId, string mbxShopId, string mbxPosId, string mbxFile,
			string openPrintFile, string closePrintFile, string trxPrintFile, string ccTrxPrintFile, string diffPrintFile,
			string eodPrintFile, string jourPrintFile, string iniPrintFile) : this(comPort, ipAddress, payTermType, languageCode, cashRegisterNbr, receiptFormat,
			mbxFileSw, mbxCompanyId, mbxShopId, mbxPosId, mbxFile,
			openPrintFile, closePrintFile, trxPrintFile, ccTrxPrintFile, diffPrintFile,
			eodPrintFile, jourPrintFile, iniPrintFile,
			"")
		{
		}
		
		/// <summary>
		/// Full constructor, the one the others end in; it hands the XML string to the base before
		/// storing the 19 settings.
		/// </summary>
		public EftConfigDriverParam(ushort comPort, string ipAddress, ushort payTermType, ushort languageCode, ushort cashRegisterNbr, string receiptFormat,
			ushort mbxFileSw, string mbxCompanyId, string mbxShopId, string mbxPosId, string mbxFile,
			string openPrintFile, string closePrintFile, string trxPrintFile, string ccTrxPrintFile, string diffPrintFile,
			string eodPrintFile, string jourPrintFile, string iniPrintFile, string xmlAdditionalParameters) : base(xmlAdditionalParameters)
		{
			// Plain field-by-field copies with no range, format or null checks.
			this.comPort = comPort;
			this.ipAddress = ipAddress;
			this.payTermType = payTermType;
			this.languageCode = languageCode;
			this.cashRegisterNbr = cashRegisterNbr;
			this.receiptFormat = receiptFormat;
			this.mbxFileSw = mbxFileSw;
			this.mbxCompanyId = mbxCompanyId;
			this.mbxShopId = mbxShopId;
			this.mbxPosId = mbxPosId;
			this.mbxFile = mbxFile;
			this.openPrintFile = openPrintFile;
			this.closePrintFile = closePrintFile;
			this.trxPrintFile = trxPrintFile;
			this.ccTrxPrintFile = ccTrxPrintFile;
			this.diffPrintFile = diffPrintFile;
			this.eodPrintFile = eodPrintFile;
			this.jourPrintFile = jourPrintFile;
			this.iniPrintFile = iniPrintFile;
		}

		/// <summary>
		/// Accessors come in get/set pairs, each reading or replacing one field with no side
		/// effects.
		/// </summary>
		public ushort getComPort() 
		{
			return comPort;
		}

		public void setComPort(ushort comPort) 
		{
			this.comPort = comPort;
		}

		/// <summary>
		/// Spelled getIPAddress and setIPAddress, unlike the field name, so callers must use this
		/// casing.
		/// </summary>
		public string getIPAddress() 
		{
			return ipAddress;
		}

		public void setIPAddress(string ipAddress) 
		{
			this.ipAddress = ipAddress;
		}

		public ushort getPayTermType() 
		{
			return payTermType;
		}

		public void setPayTermType(ushort payTermType) 
		{
			this.payTermType = payTermType;
		}

		public ushort getLanguageCode() 
		{
			return languageCode;
		}

		public void setLanguageCode(ushort languageCode) 
		{
			this.languageCode = languageCode;
		}

		public ushort getCashRegisterNbr() 
		{
			return cashRegisterNbr;
		}

		public void setCashRegisterNbr(ushort cashRegisterNbr) 
		{
			this.cashRegisterNbr = cashRegisterNbr;
		}

		public string getReceiptFormat() 
		{
			return receiptFormat;
		}

		public void setReceiptFormat(string receiptFormat) 
		{
			this.receiptFormat = receiptFormat;
		}

		/// <summary>
		/// mbxFileSw is a number, not a string like the other mbx values, so it takes a ushort.
		/// </summary>
		public ushort getMbxFileSw() 
		{
			return mbxFileSw;
		}

		public void setMbxFileSw(ushort mbxFileSw) 
		{
			this.mbxFileSw = mbxFileSw;
		}

		public string getMbxCompanyId() 
		{
			return mbxCompanyId;
		}

		public void setMbxCompanyId(string mbxCompanyId) 
		{
			this.mbxCompanyId = mbxCompanyId;
		}

		public string getMbxShopId() 
		{
			return mbxShopId;
		}

		public void setMbxShopId(string mbxShopId) 
		{
			this.mbxShopId = mbxShopId;
		}

		public string getMbxPosId() 
		{
			return mbxPosId;
		}

		public void setMbxPosId(string mbxPosId) 
		{
			this.mbxPosId = mbxPosId;
		}

		public string getMbxFile() 
		{
			return mbxFile;
		}

		public void setMbxFile(string mbxFile) 
		{
			this.mbxFile = mbxFile;
		}

		public string getOpenPrintFile()
		{
			return openPrintFile;
		}

        public void setOpenPrintFile(string openPrintFile)
		{
			this.openPrintFile = openPrintFile;
		}

		public string getClosePrintFile() 
		{
			return closePrintFile;
		}

		public void setClosePrintFile(string closePrintFile) 
		{
			this.closePrintFile = closePrintFile;
		}

		public string getTrxPrintFile() 
		{
			return trxPrintFile;
		}

		public void setTrxPrintFile(string trxPrintFile) 
		{
			this.trxPrintFile = trxPrintFile;
		}

		/// <summary>
		/// The getter and setter here use the CCTrx casing, which differs from the field
		/// ccTrxPrintFile.
		/// </summary>
		public string getCCTrxPrintFile()
		{
			return ccTrxPrintFile;
		}

		public void setCCTrxPrintFile(string ccTrxPrintFile)
		{
			this.ccTrxPrintFile = ccTrxPrintFile;
		}

		public string getDiffPrintFile() 
		{
			return diffPrintFile;
		}

		public void setDiffPrintFile(string diffPrintFile) 
		{
			this.diffPrintFile = diffPrintFile;
		}

		public string getEodPrintFile() 
		{
			return eodPrintFile;
		}

		public void setEodPrintFile(string eodPrintFile) 
		{
			this.eodPrintFile = eodPrintFile;
		}

		public string getJourPrintFile() 
		{
			return jourPrintFile;
		}

		public void setJourPrintFile(string jourPrintFile) 
		{
			this.jourPrintFile = jourPrintFile;
		}

		/// <summary>
		/// iniPrintFile is the last positional argument before the XML string in both long
		/// constructors.
		/// </summary>
		public string getIniPrintFile() 
		{
			return iniPrintFile;
		}

		public void setIniPrintFile(string iniPrintFile) 
		{
			this.iniPrintFile = iniPrintFile;
		}
	}
}
