using Telvovio.Iszr.Interface;
using Xunit;

namespace Telvovio.Iszr.Interface.Tests
{
	/// <summary>The AIS binding rules of ISZRConfiguration, as the ISZR client picks and logs them.</summary>
	public class IszrConfigurationTests
	{
		[Fact]
		public void BindingRule_OnlyTheIpTextDefault_MakesTheDefaultRule()
		{
			ISZRConfiguration.AISBindingRule rule = new ISZRConfiguration.AISBindingRule { AIS = 7, IP = "10.1.2.3", Port = 8443 };
			ISZRConfiguration.AISBindingRule fallback = ISZRConfiguration.AISBindingRule.Default;
			fallback.AIS = 7;

			Assert.False(rule.IsDefault);
			Assert.True(fallback.IsDefault);
			Assert.Equal(0, ISZRConfiguration.AISBindingRule.Default.AIS);   // each read is a new rule
			Assert.Equal("AIS[7] IP[10.1.2.3]:[8443] ", rule.ToString());
			Assert.Equal("AIS[0] IP[]:[0] ", new ISZRConfiguration.AISBindingRule().ToString());
		}
	}
}
