using System.Runtime.InteropServices;
using System.Text;

namespace PepperAssembly
{
	/// <summary>
	/// This class calls the functions of pepper.dll with their params and returns their results.
	/// </summary>
	public class Eft
	{
		private const int BufferSize = 2048;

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

		[DllImport("pepper.dll", EntryPoint = "eftCleanupDriver")]
		private static extern int eftCleanupDriver();

		[DllImport("pepper.dll", EntryPoint = "eftFinalizeLibrary")]
		private static extern int eftFinalizeLibrary();

		public EftInitializeLibraryResult initializeLibrary(EftInitializeLibraryParam param)
		{
			return new EftInitializeLibraryResult(eftInitializeLibrary(param.getReserved()));
		}

		public EftConfigDriverResult configDriver(EftConfigDriverParam param)
		{
			StringBuilder displayText = new StringBuilder(BufferSize);
			StringBuilder receiptFormat = new StringBuilder(BufferSize);
			StringBuilder xmlAdditionalParameters = new StringBuilder(BufferSize);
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
			for (int index = 0; ; index++)
			{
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

		public EftRegisterCallbackResult registerCallback(EftRegisterCallbackParam param)
		{
			return new EftRegisterCallbackResult(param.getCallbackInterface().RegisterCallback(param.getEventIds(), param.getOptionIds()));
		}

		public EftCleanupDriverResult cleanupDriver()
		{
			return new EftCleanupDriverResult(eftCleanupDriver());
		}

		public EftFinalizeLibraryResult finalizeLibrary()
		{
			return new EftFinalizeLibraryResult(eftFinalizeLibrary());
		}
	}
}
