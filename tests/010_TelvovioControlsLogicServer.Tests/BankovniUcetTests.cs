/*
 * Runs RozdelCisloUctu over four account formats and compares the two parts it returns.
 */
using Telvovio.ControlsLogic.Server;
using Telvovio.General;
using Xunit;

namespace Telvovio.ControlsLogic.Server.Tests
{
    /// <summary>Account-number rules of GBankovniUcet: prefix and number of a Czech account.</summary>
    public class BankovniUcetTests
    {
        /// <summary>
        /// Leading zeros are dropped from both parts. Without a dash, '192000145399' still gives 19
        /// and 2000145399, and '000123' gives no prefix and 123.
        /// </summary>
        [Theory]
        [InlineData("19-2000145399", "19", "2000145399")]
        [InlineData("0019-0002000145399", "19", "2000145399")]
        [InlineData("192000145399", "19", "2000145399")]
        [InlineData("000123", "", "123")]
        public void AccountNumberSplitsIntoPrefixAndNumber(string ucet, string predcisli, string cislo)
        {
            GString p, c;
            new GBankovniUcet().RozdelCisloUctu(ucet, out p, out c);

            // An empty prefix may come back null, so null counts as empty.
            Assert.Equal(predcisli, p.BaseValue ?? "");
            Assert.Equal(cislo, c.BaseValue);
        }
    }
}
