/*
 * Exercises Eft against pepper.dll with xUnit. xUnit builds a new instance for each test, so the
 * constructor initializes the library and Dispose finalizes it around every single test. The tests
 * check that configuration values are echoed, the terminal list, version reading, shift opening
 * and closing with its count, and payments with and without an open shift. They also cover status,
 * the end-of-day, init and utility operations, the callback round trip with buffer truncation, and
 * the trimming of XML additional parameters.
 */
using System;
using PepperAssembly;
using Xunit;

namespace PepperAssembly.Tests
{
	public class EftTests : IDisposable
	{
		private class AnsweringCallback : CallbackInterface
		{
			/// <summary>
			/// Holds the last XML request the driver sent, so a test can check what reached the
			/// callback.
			/// </summary>
			public string request;
			/// <summary>
			/// Public and writable, so a test can change the answer between transactions.
			/// </summary>
			public string response = "<answer/>";

			public override string Callback(uint uEventId, uint uOptionId, uint uInstanceId, string strXmlRequest)
			{
				request = strXmlRequest;
				return response;
			}
		}

		private readonly Eft eft = new Eft();

		public EftTests()
		{
			eft.initializeLibrary(new EftInitializeLibraryParam());
		}

		public void Dispose()
		{
			eft.finalizeLibrary();
		}

		private EftConfigDriverResult configure(ushort payTermType, ushort cashRegisterNbr, string xmlAdditionalParameters)
		{
			// The receipt format is fixed at "A4", and the configuration test expects it echoed
			// back.
			EftConfigDriverParam param = new EftConfigDriverParam();
			param.setPayTermType(payTermType);
			param.setCashRegisterNbr(cashRegisterNbr);
			param.setReceiptFormat("A4");
			param.setXmlAdditionalParameters(xmlAdditionalParameters);
			return eft.configDriver(param);
		}

		private EftTrxResult pay(string amount, string cardInformation)
		{
			// Every payment uses transaction type 0, currency CHF and track presence 0.
			return eft.trx(new EftTrxParam(0, amount, "CHF", 0, cardInformation, "", ""));
		}

		[Fact]
		public void LibraryStartsAndStops()
		{
			// Initializes a second time on top of the constructor's call and expects success.
			// Dispose then finalizes again after this test's own finalize.
			Assert.Equal(0, eft.initializeLibrary(new EftInitializeLibraryParam(0)).getResultCode());
			Assert.Equal(0, eft.finalizeLibrary().getResultCode());
		}

		[Fact]
		public void DriverIsConfiguredAndCleanedUp()
		{
			EftConfigDriverResult result = configure(5, 3, "");
			Assert.Equal(0, result.getResultCode());
			Assert.Contains("type 5", result.getDisplayText());
			Assert.Contains("register 3", result.getDisplayText());
			Assert.Equal("A4", result.getReceiptFormat());
			Assert.Equal(0, eft.cleanupDriver().getResultCode());
		}

		[Fact]
		public void TerminalListHoldsTheConfiguredPayTermType()
		{
			configure(5, 3, "");
			EftGetTerminalEntry terminal = Assert.Single(eft.getTerminal().getTerminals());
			Assert.Equal(5, terminal.getPayTermType());
			Assert.NotEmpty(terminal.getTerminalDescription());
		}

		[Fact]
		public void VersionIsRead()
		{
			EftVersionResult result = eft.getVersion();
			Assert.Equal(0, result.getResultCode());
			Assert.NotEmpty(result.getVersion());
		}

		[Fact]
		public void ShiftIsOpenedAndClosedWithItsTransactionCount()
		{
			Assert.Equal(0, eft.open(new EftOpenParam(7)).getResultCode());
			pay("12.50", "4000000000000002");
			EftCloseResult result = eft.close();
			Assert.Equal(0, result.getResultCode());
			// One payment in the shift is expected to give a count of "1".
			Assert.Equal("1", result.getDiffCounter());
		}

		[Fact]
		public void TransactionAnswersAmountCardAndReference()
		{
			eft.open(new EftOpenParam(7));
			EftTrxResult result = pay("12.50", "4000000000000002");
			Assert.Equal(0, result.getResultCode());
			Assert.Equal("12.50", result.getAmount());
			Assert.Equal("4000000000000002", result.getCardNbr());
			Assert.Equal("1", result.getTrxRefNbrOut());
		}

		[Fact]
		public void TransactionWithNoShiftOpenIsRefused()
		{
			// No shift is opened here, so the driver is expected to refuse the payment.
			EftTrxResult result = pay("12.50", "4000000000000002");
			Assert.NotEqual(0, result.getResultCode());
			Assert.Contains("No shift", result.getDisplayText());
		}

		[Fact]
		public void StatusNamesTheOpenShiftAndLastCard()
		{
			eft.open(new EftOpenParam(7));
			pay("12.50", "4000000000000002");
			EftStatusResult result = eft.status(new EftStatusParam());
			Assert.Equal(0, result.getResultCode());
			Assert.Contains("open", result.getDisplayText());
			Assert.Equal("4000000000000002", result.getCardNbr());
		}

		[Fact]
		public void EndOfDayIsRunWithItsOpCode()
		{
			EftEndOfDayResult result = eft.endOfDay(new EftEndOfDayParam(2));
			Assert.Equal(0, result.getResultCode());
			Assert.Contains("opCode 2", result.getDisplayText());
		}

		[Fact]
		public void TerminalIsInitialisedWithItsOpCode()
		{
			EftInitResult result = eft.init(new EftInitParam(3));
			Assert.Equal(0, result.getResultCode());
			Assert.Contains("opCode 3", result.getDisplayText());
		}

		[Fact]
		public void UtilityIsRun()
		{
			Assert.Equal(0, eft.utility(new EftUtilityParam(1)).getResultCode());
		}

		[Fact]
		public void RegisteredCallbackAnswersTheDriverDuringATransaction()
		{
			AnsweringCallback callback = new AnsweringCallback();
			Assert.Equal(0, eft.registerCallback(new EftRegisterCallbackParam(callback, 1, 2)).getResultCode());
			eft.open(new EftOpenParam(7));
			EftTrxResult result = pay("12.50", "4000000000000002");
			Assert.Contains("12.50", callback.request);
			Assert.Equal("<answer/>", result.getXmlAdditionalParameters());

			// A 3000-character answer is expected back cut to 2047 characters, one fewer than the
			// 2048-character output buffer.
			callback.response = new string('x', 3000);
			Assert.Equal(new string('x', 2047), pay("12.50", "4000000000000002").getXmlAdditionalParameters());
		}

		[Fact]
		public void XmlAdditionalParametersReachTheDriverAndComeBack()
		{
			// The two trailing spaces are expected to be gone from the returned text.
			Assert.Equal("<extra>1</extra>", configure(5, 3, "<extra>1</extra>  ").getXmlAdditionalParameters());
		}
	}
}
