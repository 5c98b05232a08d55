/*
 * Round-trips GSoapHeaderTicket through its XML element and through its string key. It also checks
 * two rejections: a ticket with a seven-character licence gives an empty key, and a key cut short
 * fails to parse.
 */
using System;
using System.Xml;
using Telvovio.General;
using Telvovio.General.WebService;
using Xunit;

namespace Telvovio.General.WebService.Tests
{
  public class SoapHeaderTicketTests
  {
    /// <summary>
    /// Includes milliseconds, so both round trips must keep sub-second precision.
    /// </summary>
    private static readonly DateTime Login = new DateTime(2026, 12, 13, 14, 5, 6, 789);

    [Fact]
    public void TicketHeader_WrittenAsXml_IsReadBackFromTheElement()
    {
      GSoapHeaderTicket ticket = new GSoapHeaderTicket("AB12", 4711, Login);

      XmlNode element = ticket.ToXml();
      GSoapHeaderTicket read = new GSoapHeaderTicket(element);

      Assert.Equal("Ticket", element.LocalName);
      Assert.Equal("AB12", read.Licence);
      Assert.Equal(4711, read.LogPorCislo);
      Assert.Equal(Login, read.DatumPrihlaseni);
      Assert.True(read.IsValid);
    }

    [Fact]
    public void SoftwareKey_ParseReadsWhatToStringWrote()
    {
      string key = new GSoapHeaderTicket("AB12", 4711, Login).ToString();

      GSoapHeaderTicket parsed = GSoapHeaderTicket.Parse(key);

      // The key is the licence, then the login time as seventeen digits in yyyyMMddHHmmssfff
      // order, then LogPorCislo.
      Assert.Equal("AB1220261213140506789" + "4711", key);
      Assert.Equal("AB12", parsed.Licence);
      Assert.Equal(4711, parsed.LogPorCislo);
      Assert.Equal(Login, parsed.DatumPrihlaseni);
    }

    [Fact]
    public void InvalidTicket_HasNoKey_AndAShortKeyIsRefused()
    {
      Assert.Equal(string.Empty, new GSoapHeaderTicket("TOOLONG", 1, Login).ToString());
      // Eight characters give the licence and only part of the timestamp, too short for Parse.
      Assert.Throws<GException>(() => GSoapHeaderTicket.Parse("AB122026"));
    }
  }
}
