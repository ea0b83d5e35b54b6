using System;
using PepperAssembly;
using Xunit;

namespace PepperAssembly.Tests
{
	public class EftTests : IDisposable
	{
		private class AnsweringCallback : CallbackInterface
		{
			public override string Callback(uint uEventId, uint uOptionId, uint uInstanceId, string strXmlRequest)
			{
				return "<answer/>";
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
			EftConfigDriverParam param = new EftConfigDriverParam();
			param.setPayTermType(payTermType);
			param.setCashRegisterNbr(cashRegisterNbr);
			param.setReceiptFormat("A4");
			param.setXmlAdditionalParameters(xmlAdditionalParameters);
			return eft.configDriver(param);
		}

		[Fact]
		public void LibraryStartsAndStops()
		{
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
		public void CallbackIsRegistered()
		{
			EftRegisterCallbackParam param = new EftRegisterCallbackParam(new AnsweringCallback(), 1, 2);
			Assert.Equal(0, eft.registerCallback(param).getResultCode());
		}

		[Fact]
		public void XmlAdditionalParametersReachTheDriverAndComeBack()
		{
			Assert.Equal("<extra>1</extra>", configure(5, 3, "<extra>1</extra>  ").getXmlAdditionalParameters());
		}
	}
}
