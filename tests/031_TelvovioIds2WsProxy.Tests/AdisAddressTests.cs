using System;
using Telvovio.Ids2.WsProxy;
using Xunit;

namespace Telvovio.Ids2.WsProxy.Tests
{
    /// <summary>
    /// The ADIS forwarding keeps its alternative base addresses in one setting separated by '#'; on a failed
    /// call it moves on to the next one and recognises replies from any of them.
    /// </summary>
    public class AdisAddressTests
    {
        [Fact]
        public void AdisContext_SplitsTheSettingAndMovesRoundTheAddresses()
        {
            var context = new RozhraniCRPDPHContext(" https://adis-a.example/ws # https://adis-b.example/ws##https://adis-c.example/ws ");

            Assert.Equal(3, context.UrlCount());
            Assert.Equal("https://adis-a.example/ws", context.Url);
            Assert.Equal(1, context.Next());
            Assert.Equal("https://adis-b.example/ws", context.Url);
            Assert.Equal(2, context.Next());
            Assert.Equal(0, context.Next());
            Assert.Equal("https://adis-a.example/ws", context.Url);
        }

        [Fact]
        public void AdisContext_RecognisesOnlyItsOwnAddressesExactly()
        {
            var context = new RozhraniCRPDPHContext("https://adis-a.example/ws#https://adis-b.example/ws");

            Assert.True(context.IsADISUri(new Uri("https://adis-b.example/ws")));
            Assert.False(context.IsADISUri(new Uri("https://adis-b.example/ws/other")));
            Assert.False(context.IsADISUri(new Uri("https://ADIS-C.example/ws")));
        }
    }
}
