/*
 * Runs one payment through pepper.dll from the command line. It initializes the library, registers
 * a printing callback, configures the driver and reads the version. It then opens a shift, pays
 * the amount and currency given as arguments, queries status and closes the shift, before cleaning
 * up the driver and finalizing the library. Each step prints its result code and texts. No result
 * is checked, so later steps still run after an earlier one fails.
 */
using System;
using PepperAssembly;

namespace PepperAssembly.Example
{
	/// <summary>
	/// Pays the amount and currency given as the two arguments through pepper.dll, printing each result.
	/// </summary>
	public class Program
	{
		private class PrintingCallback : CallbackInterface
		{
			public override string Callback(uint uEventId, uint uOptionId, uint uInstanceId, string strXmlRequest)
			{
				Console.WriteLine("callback request: " + strXmlRequest);
				// The returned string goes back to the driver as the answer. The tests expect such
				// an answer to reappear as the transaction's XML additional parameters.
				return "<response/>";
			}
		}

		private static void print(string function, EftResult result, params string[] texts)
		{
			// When no texts are given, the line ends with the code followed by a single space.
			Console.WriteLine(function + ": code " + result.getResultCode() + " " + string.Join(" | ", texts));
		}

		public static void Main(string[] args)
		{
			if (args.Length < 2)
			{
				Console.WriteLine("usage: dotnet run --project example -- <amount> <currency>");
				return;
			}
			Eft eft = new Eft();
			print("initializeLibrary", eft.initializeLibrary(new EftInitializeLibraryParam()));
			PrintingCallback callback = new PrintingCallback();
			print("registerCallback", eft.registerCallback(new EftRegisterCallbackParam(callback, 1, 0)));

			EftConfigDriverParam config = new EftConfigDriverParam();
			config.setPayTermType(5);
			config.setCashRegisterNbr(3);
			EftConfigDriverResult configResult = eft.configDriver(config);
			print("configDriver", configResult, configResult.getDisplayText());
			EftVersionResult version = eft.getVersion();
			print("getVersion", version, version.getVersion());

			EftOpenResult open = eft.open(new EftOpenParam(1));
			print("open", open, open.getDisplayText());
			// The two arguments are passed through as text, unparsed, so the driver receives the
			// amount exactly as typed.
			EftTrxResult trx = eft.trx(new EftTrxParam(0, args[0], args[1], 0, "", "", ""));
			print("trx", trx, trx.getDisplayText(), "amount " + trx.getAmount(), trx.getTrxDate(), trx.getTrxTime(), trx.getXmlAdditionalParameters());
			EftStatusResult status = eft.status(new EftStatusParam());
			print("status", status, status.getDisplayText());
			EftCloseResult close = eft.close();
			print("close", close, close.getDisplayText(), "diffCounter " + close.getDiffCounter());
			// Keeps the callback object reachable until the shift is closed, so it is not
			// collected while open, trx, status or close may still invoke it.
			GC.KeepAlive(callback);

			print("cleanupDriver", eft.cleanupDriver());
			print("finalizeLibrary", eft.finalizeLibrary());
		}
	}
}
