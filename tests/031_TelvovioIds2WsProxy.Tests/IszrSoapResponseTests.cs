/*
 * Checks that SerializationPassThrough.MakeIszrSOAPResponse writes an empty SeznamUdaju as an
 * open-and-close tag pair, keeps the fields around it and closes the SOAP body.
 */
using Telvovio.Ids2.WsProxy;
using Xunit;

namespace Telvovio.Ids2.WsProxy.Tests
{
    /// <summary>The SOAP answer the ISZR proxy writes from a response object (SerializationPassThrough).</summary>
    public class IszrSoapResponseTests
    {
        public class Odpoved
        {
            public string Stav = "OK";
            /// <summary>
            /// The empty string is the case under test; the fields on either side show that nothing
            /// else is lost.
            /// </summary>
            public string SeznamUdaju = "";
            public string Poznamka = "bez udaju";
        }

        [Fact]
        public void AnEmptySeznamUdajuIsWrittenOpenAndClosed_AndTheRestOfTheResponseStays()
        {
            string soap = new SerializationPassThrough().MakeIszrSOAPResponse(new Odpoved(), null);

            Assert.Contains("<Stav>OK</Stav>", soap);
            Assert.Contains("<SeznamUdaju></SeznamUdaju>", soap);
            Assert.Contains("<Poznamka>bez udaju</Poznamka>", soap);
            Assert.Contains("</soapenv:Body>", soap);
        }
    }
}
