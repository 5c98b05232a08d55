using System.Linq;
using Newtonsoft.Json.Linq;
using Telvovio.Calletix.ChromeFFNativeClient;
using Telvovio.Calletix.NativeClient;
using Xunit;

namespace Telvovio.Calletix.Tests
{
    public class MessagePartsTests
    {
        /// <summary>
        /// The extension's parts (gen 1) as the host receives them: each acknowledged, the last one completing the
        /// message, which decodes into the content of all chunks; more than 25 parts are staged in a temp file.
        /// </summary>
        [Theory]
        [InlineData("parts-0000000002", 2)]
        [InlineData("parts-0000000026", 26)]
        public void MessageInPartsIsJoinedFromItsParts(string msgID, int totalParts)
        {
            string[] pieces = Enumerable.Range(1, totalParts).Select(i => i == 1 ? "{\"type\":\"settings\",\"text\":\"" : "part" + i + (i == totalParts ? "\"}" : "-")).ToArray();
            string[] chunks = CalletixBrowser.Chunks(pieces);
            (string, GComunicateMessage) received = (null, null);
            for (int part = 1; part <= totalParts; part++)
            {
                JObject message = CalletixBrowser.Request("m1", msgID, new[] { chunks[part - 1] });
                message["gen"] = 1; message["part"] = part; message["totalParts"] = totalParts;
                received = Reciever.ProcessMsg(message.ToString());
                Assert.Equal(part < totalParts ? "getNextPart" : "confirmedIncomeMsg", received.Item1);
            }
            Reciever.RemoveMsg("m1_" + msgID);
            GComunicateMessage.Decode(received.Item2);

            Assert.Equal(string.Concat(pieces), received.Item2.MsgContent);
            Assert.Equal(CalletixBrowser.SendKey, received.Item2.SendID);
        }
    }
}
