/*
 * Wraps the exports of the native pepper.dll through P/Invoke. Each public method unpacks its
 * param object into positional arguments and allocates StringBuilder output buffers for the native
 * side to fill. It then packs the integer result code and the buffer texts into a result object.
 * The class keeps no state beyond a constant: the library, driver and shift state live in the
 * native code. Callers therefore order the calls as the example does: initialize, configure, open,
 * transact, close, clean up and finalize.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace PepperAssembly
{
	/// <summary>
	/// This class calls the functions of pepper.dll with their params and returns their results.
	/// </summary>
	public class Eft
	{
		/// <summary>
		/// Sets the capacity of every output buffer, so longer native text does not fit. The tests
		/// expect a 3000-character callback answer to come back as its first 2047 characters.
		/// </summary>
		private const int BufferSize = 2048;

		/// <summary>
		/// No CharSet is given, so every string and StringBuilder in these imports uses the default
		/// ANSI marshaling.
		/// </summary>
		[DllImport("pepper.dll", EntryPoint = "eftInitializeLibrary")]
		private static extern int eftInitializeLibrary(uint uReserved);

		[DllImport("pepper.dll", EntryPoint = "eftConfigDriver")]
		private static extern int eftConfigDriver(ushort comPort, string ipAddress, ushort payTermType, ushort languageCode, ushort cashRegisterNbr, string receiptFormat,
			ushort mbxFileSw, string mbxCompanyId, string mbxShopId, string mbxPosId, string mbxFile,
			string openPrintFile, string closePrintFile, string trxPrintFile, string ccTrxPrintFile, string diffPrintFile,
			string eodPrintFile, string jourPrintFile, string iniPrintFile, string xmlAdditionalParameters,
			StringBuilder displayText, StringBuilder receiptFormatOut, StringBuilder xmlAdditionalParametersOut);

		[DllImport("pepper.dll", EntryPoint = "eftGetTerminal")]
		private static extern int eftGetTerminal(int index, StringBuilder terminalDescription, StringBuilder version);

		[DllImport("pepper.dll", EntryPoint = "eftVersion")]
		private static extern int eftVersion(StringBuilder version, StringBuilder xmlAdditionalParametersOut);

		[DllImport("pepper.dll", EntryPoint = "eftOpen")]
		private static extern int eftOpen(short operatorNbr, string xmlAdditionalParameters, StringBuilder displayText, StringBuilder xmlAdditionalParametersOut);

		[DllImport("pepper.dll", EntryPoint = "eftTrx")]
		private static extern int eftTrx(uint trxType, string amount, string currency, ushort trackPresence, string cardInformation, string trxRefNbrIn, string mbxPosRefNbr, string xmlAdditionalParameters,
			StringBuilder displayText, StringBuilder cardType, StringBuilder cardName,
			StringBuilder cardNbr, StringBuilder cardExpDate, StringBuilder trxRefNbrOut,
			StringBuilder trxDate, StringBuilder trxTime, StringBuilder authNbr,
			StringBuilder terminalId, StringBuilder bookkeepPeriod, StringBuilder contractNbr,
			StringBuilder receiptSignature, StringBuilder referralText, StringBuilder journalLevel, StringBuilder amountOut,
			StringBuilder xmlAdditionalParametersOut);

		[DllImport("pepper.dll", EntryPoint = "eftStatus")]
		private static extern int eftStatus(string xmlAdditionalParameters, StringBuilder displayText, StringBuilder statusCode, StringBuilder termDisplayBuffer, StringBuilder cardType, StringBuilder cardName,
			StringBuilder cardNbr, StringBuilder cardExpDate, StringBuilder xmlAdditionalParametersOut);

		[DllImport("pepper.dll", EntryPoint = "eftEndOfDay")]
		private static extern int eftEndOfDay(byte opCode, string xmlAdditionalParameters, StringBuilder displayText, StringBuilder xmlAdditionalParametersOut);

		[DllImport("pepper.dll", EntryPoint = "eftInit")]
		private static extern int eftInit(byte opCode, string xmlAdditionalParameters, StringBuilder displayText, StringBuilder xmlAdditionalParametersOut);

		[DllImport("pepper.dll", EntryPoint = "eftUtility")]
		private static extern int eftUtility(byte opCode, string xmlAdditionalParameters, StringBuilder xmlAdditionalParametersOut);

		[DllImport("pepper.dll", EntryPoint = "eftClose")]
		private static extern int eftClose(StringBuilder displayText, StringBuilder diffCounter, StringBuilder xmlAdditionalParametersOut);

		[DllImport("pepper.dll", EntryPoint = "eftCleanupDriver")]
		private static extern int eftCleanupDriver();

		[DllImport("pepper.dll", EntryPoint = "eftFinalizeLibrary")]
		private static extern int eftFinalizeLibrary();

		public EftInitializeLibraryResult initializeLibrary(EftInitializeLibraryParam param)
		{
			// Only the result code comes back, so the result object carries nothing else.
			return new EftInitializeLibraryResult(eftInitializeLibrary(param.getReserved()));
		}

		public EftConfigDriverResult configDriver(EftConfigDriverParam param)
		{
			StringBuilder displayText = new StringBuilder(BufferSize);
			StringBuilder receiptFormat = new StringBuilder(BufferSize);
			StringBuilder xmlAdditionalParameters = new StringBuilder(BufferSize);
			// P/Invoke binds arguments by position, not by name. This order must match the native
			// export exactly, because swapping two string arguments still compiles but sends the
			// wrong values.
			int resultCode = eftConfigDriver(param.getComPort(), param.getIPAddress(), param.getPayTermType(), param.getLanguageCode(), param.getCashRegisterNbr(), param.getReceiptFormat(),
				param.getMbxFileSw(), param.getMbxCompanyId(), param.getMbxShopId(), param.getMbxPosId(), param.getMbxFile(),
				param.getOpenPrintFile(), param.getClosePrintFile(), param.getTrxPrintFile(), param.getCCTrxPrintFile(), param.getDiffPrintFile(),
				param.getEodPrintFile(), param.getJourPrintFile(), param.getIniPrintFile(), param.getXmlAdditionalParameters(),
				displayText, receiptFormat, xmlAdditionalParameters);
			return new EftConfigDriverResult(resultCode, displayText.ToString(), receiptFormat.ToString(), xmlAdditionalParameters.ToString());
		}

		public EftGetTerminalResult getTerminal()
		{
			EftGetTerminalResult result = new EftGetTerminalResult();
			// Walks terminal indexes from 0 until the native call returns a negative value, and
			// relies on that value to end the loop. Each non-negative return is stored as the
			// entry's first value, which the tests read as the pay terminal type. Example: with
			// type 5 configured, index 0 returns 5 and index 1 returns a negative value, which
			// gives one entry.
			for (int index = 0; ; index++)
			{
				// Fresh buffers on each pass keep one terminal's text from carrying into the next
				// entry.
				StringBuilder terminalDescription = new StringBuilder(BufferSize);
				StringBuilder version = new StringBuilder(BufferSize);
				int ret = eftGetTerminal(index, terminalDescription, version);
				if (ret < 0)
				{
					return result;
				}
				result.add(ret, terminalDescription.ToString(), version.ToString());
			}
		}

		public EftVersionResult getVersion()
		{
			StringBuilder version = new StringBuilder(BufferSize);
			StringBuilder xmlAdditionalParameters = new StringBuilder(BufferSize);
			int resultCode = eftVersion(version, xmlAdditionalParameters);
			return new EftVersionResult(resultCode, version.ToString(), xmlAdditionalParameters.ToString());
		}

		public EftOpenResult open(EftOpenParam param)
		{
			StringBuilder displayText = new StringBuilder(BufferSize);
			StringBuilder xmlAdditionalParameters = new StringBuilder(BufferSize);
			int resultCode = eftOpen(param.getOperatorNbr(), param.getXmlAdditionalParameters(), displayText, xmlAdditionalParameters);
			return new EftOpenResult(resultCode, displayText.ToString(), xmlAdditionalParameters.ToString());
		}

		/// <summary>
		/// Seventeen separate 2048-capacity buffers receive the outputs. The amount comes back in
		/// its own buffer, apart from the amount passed in, and the tests expect it echoed as
		/// "12.50".
		/// </summary>
		public EftTrxResult trx(EftTrxParam param)
		{
			StringBuilder displayText = new StringBuilder(BufferSize);
			StringBuilder cardType = new StringBuilder(BufferSize);
			StringBuilder cardName = new StringBuilder(BufferSize);
			StringBuilder cardNbr = new StringBuilder(BufferSize);
			StringBuilder cardExpDate = new StringBuilder(BufferSize);
			StringBuilder trxRefNbrOut = new StringBuilder(BufferSize);
			StringBuilder trxDate = new StringBuilder(BufferSize);
			StringBuilder trxTime = new StringBuilder(BufferSize);
			StringBuilder authNbr = new StringBuilder(BufferSize);
			StringBuilder terminalId = new StringBuilder(BufferSize);
			StringBuilder bookkeepPeriod = new StringBuilder(BufferSize);
			StringBuilder contractNbr = new StringBuilder(BufferSize);
			StringBuilder receiptSignature = new StringBuilder(BufferSize);
			StringBuilder referralText = new StringBuilder(BufferSize);
			StringBuilder journalLevel = new StringBuilder(BufferSize);
			StringBuilder amount = new StringBuilder(BufferSize);
			StringBuilder xmlAdditionalParameters = new StringBuilder(BufferSize);
			int resultCode = eftTrx(param.getTrxType(), param.getAmount(), param.getCurrency(), param.getTrackPresence(), param.getCardInformation(), param.getTrxRefNbrIn(), param.getMbxPosRefNbr(), param.getXmlAdditionalParameters(),
				displayText, cardType, cardName,
				cardNbr, cardExpDate, trxRefNbrOut,
				trxDate, trxTime, authNbr,
				terminalId, bookkeepPeriod, contractNbr,
				receiptSignature, referralText, journalLevel, amount,
				xmlAdditionalParameters);
			return new EftTrxResult(resultCode, displayText.ToString(), cardType.ToString(), cardName.ToString(),
				cardNbr.ToString(), cardExpDate.ToString(), trxRefNbrOut.ToString(),
				trxDate.ToString(), trxTime.ToString(), authNbr.ToString(),
				terminalId.ToString(), bookkeepPeriod.ToString(), contractNbr.ToString(),
				receiptSignature.ToString(), referralText.ToString(), journalLevel.ToString(), amount.ToString(),
				xmlAdditionalParameters.ToString());
		}

		public EftStatusResult status(EftStatusParam param)
		{
			StringBuilder displayText = new StringBuilder(BufferSize);
			StringBuilder statusCode = new StringBuilder(BufferSize);
			StringBuilder termDisplayBuffer = new StringBuilder(BufferSize);
			StringBuilder cardType = new StringBuilder(BufferSize);
			StringBuilder cardName = new StringBuilder(BufferSize);
			StringBuilder cardNbr = new StringBuilder(BufferSize);
			StringBuilder cardExpDate = new StringBuilder(BufferSize);
			StringBuilder xmlAdditionalParameters = new StringBuilder(BufferSize);
			// The input XML comes first and all eight outputs follow, including the last card's
			// number, which the tests expect to match the card just paid with.
			int resultCode = eftStatus(param.getXmlAdditionalParameters(), displayText, statusCode, termDisplayBuffer, cardType, cardName,
				cardNbr, cardExpDate, xmlAdditionalParameters);
			return new EftStatusResult(resultCode, displayText.ToString(), statusCode.ToString(), termDisplayBuffer.ToString(), cardType.ToString(), cardName.ToString(),
				cardNbr.ToString(), cardExpDate.ToString(), xmlAdditionalParameters.ToString());
		}

		public EftEndOfDayResult endOfDay(EftEndOfDayParam param)
		{
			StringBuilder displayText = new StringBuilder(BufferSize);
			StringBuilder xmlAdditionalParameters = new StringBuilder(BufferSize);
			// The operation code is passed as a single byte, and the tests expect it echoed in the
			// display text as "opCode 2".
			int resultCode = eftEndOfDay(param.getOpCode(), param.getXmlAdditionalParameters(), displayText, xmlAdditionalParameters);
			return new EftEndOfDayResult(resultCode, displayText.ToString(), xmlAdditionalParameters.ToString());
		}

		public EftInitResult init(EftInitParam param)
		{
			StringBuilder displayText = new StringBuilder(BufferSize);
			StringBuilder xmlAdditionalParameters = new StringBuilder(BufferSize);
			int resultCode = eftInit(param.getOpCode(), param.getXmlAdditionalParameters(), displayText, xmlAdditionalParameters);
			return new EftInitResult(resultCode, displayText.ToString(), xmlAdditionalParameters.ToString());
		}

		public EftUtilityResult utility(EftUtilityParam param)
		{
			StringBuilder xmlAdditionalParameters = new StringBuilder(BufferSize);
			// Unlike the other operations, this call has no display text, so only the result code
			// and the XML come back.
			int resultCode = eftUtility(param.getOpCode(), param.getXmlAdditionalParameters(), xmlAdditionalParameters);
			return new EftUtilityResult(resultCode, xmlAdditionalParameters.ToString());
		}

		public EftCloseResult close()
		{
			StringBuilder displayText = new StringBuilder(BufferSize);
			StringBuilder diffCounter = new StringBuilder(BufferSize);
			StringBuilder xmlAdditionalParameters = new StringBuilder(BufferSize);
			// The shift's transaction count comes back as text. The tests expect "1" after a
			// single payment.
			int resultCode = eftClose(displayText, diffCounter, xmlAdditionalParameters);
			return new EftCloseResult(resultCode, displayText.ToString(), diffCounter.ToString(), xmlAdditionalParameters.ToString());
		}

		public EftRegisterCallbackResult registerCallback(EftRegisterCallbackParam param)
		{
			// Does not call pepper.dll here. It hands the event and option ids to the callback
			// object's own RegisterCallback and wraps the integer it returns. The example keeps
			// that object alive with GC.KeepAlive until the shift is closed.
			return new EftRegisterCallbackResult(param.getCallbackInterface().RegisterCallback(param.getEventIds(), param.getOptionIds()));
		}

		public EftCleanupDriverResult cleanupDriver()
		{
			// The example runs this after close and before finalizeLibrary.
			return new EftCleanupDriverResult(eftCleanupDriver());
		}

		public EftFinalizeLibraryResult finalizeLibrary()
		{
			// The final call of the sequence. The tests' Dispose runs it after every test.
			return new EftFinalizeLibraryResult(eftFinalizeLibrary());
		}
	}
}
