/*
 * Checks the XML round trip of session, login and ticket objects. Each is written with ToXml and
 * read into a fresh instance with ParseXml, and the test compares fields one by one. Unset fields
 * must stay null rather than turn into default values.
 */
using System;
using System.Xml;
using Telvovio.General;
using Xunit;

namespace Telvovio.Tests {
    public class SessionInfoTests {
        [Fact]
        public void SessionInfo_RoundTripsThroughXml_AndKeepsNullsNull() {
            IGSessionInfo source = new GSessionInfo {
                ErrCode = 0, ErrText = "OK", Sessid = 1234567890123L, TypAg = (short)2,
                DatLogin = new GDateTime(new DateTime(2026, 12, 13, 12, 30, 15, 250))
            };
            XmlNode xml = source.ToXml();
            Assert.Equal(GSessionInfo.SerializationName, xml.Name);
            // An unset field writes no child element at all, so IxsRef is absent from the XML and
            // reads back as null.
            Assert.Null(xml.SelectSingleNode("IxsRef"));

            IGSessionInfo copy = new GSessionInfo();
            copy.ParseXml(xml);
            Assert.Equal(0, (int)copy.ErrCode);
            // An ErrCode of 0 is a real value and must come back as 0, not as null.
            Assert.False(copy.ErrCode.IsNull);
            Assert.Equal("OK", (string)copy.ErrText);
            Assert.Equal(1234567890123L, copy.Sessid.Value);
            Assert.Equal((short)2, copy.TypAg.Value);
            Assert.Equal(new DateTime(2026, 12, 13, 12, 30, 15, 250), copy.DatLogin.Value);
            Assert.True(copy.IxsRef.IsNull);
            Assert.True(copy.DatExp.IsNull);
        }

        [Fact]
        public void LoginInfo_RoundTripsDatabaseKindAndFlags_CopyKeepsTicket() {
            GLoginInfo source = new GLoginInfo {
                Profile = "PROD", User = "novak", DatabaseType = GCommon.DatabaseType.Oracle,
                ProviderType = GCommon.ProviderType.ADO_NET, UseUnicode = true
            };
            IGLoginInfo copy = new GLoginInfo();
            copy.ParseXml(((IGLoginInfo)source).ToXml());
            Assert.Equal("PROD", (string)copy.Profile);
            Assert.Equal(GCommon.DatabaseType.Oracle, copy.DatabaseType);
            Assert.Equal(GCommon.ProviderType.ADO_NET, copy.ProviderType);
            Assert.True(copy.UseUnicode);
            // Flags not set in the source read back false and text fields not set read back null.
            Assert.False(copy.IsAzure);
            Assert.True(copy.CompName.IsNull);

            source.Ticket = new GTicket();
            // The copy constructor shares the Ticket instance rather than copying it.
            Assert.Same(source.Ticket, new GLoginInfo(source).Ticket);
        }

        [Fact]
        public void Ticket_GivesBackTheIssuedElementUnchanged() {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<Ticket id=\"7\"><Data>abc</Data></Ticket>");
            IGTicket ticket = new GTicket();
            ticket.ParseXml(doc.DocumentElement);
            IGTicket copy = new GTicket(ticket);
            // A parsed ticket keeps the whole element, attributes and children included, so its
            // XML matches the input exactly.
            Assert.Equal(doc.DocumentElement.OuterXml, copy.ToXml().OuterXml);
        }
    }
}
