using PepperAssembly;
using Xunit;

namespace PepperAssembly.Tests
{
	public class CallbackTests
	{
		private class AnsweringCallback : CallbackInterface
		{
			public override string Callback(uint uEventId, uint uOptionId, uint uInstanceId, string strXmlRequest)
			{
				return "<answer/>";
			}
		}

		[Fact]
		public void RegisterCallbackIsAcceptedByTheDriver()
		{
			Assert.Equal(0, new AnsweringCallback().RegisterCallback(1, 2));
		}
	}
}
