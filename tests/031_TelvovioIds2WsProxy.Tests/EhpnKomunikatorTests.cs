using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;
using Telvovio.Ehpn.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.Ids2.WsProxy.Tests
{
    /// <summary>
    /// 013's eHPN communicator of an employer (IGEhpnKomunikator, created in a signed-in session on a SQLite database made
    /// from the site's core.sql and ehpn.sql): the new sick-leave records become DZNP 2.5 queries.
    /// </summary>
    public sealed class EhpnKomunikatorTests : IDisposable
    {
        private const string Vs = "12345678";
        private readonly ModuleSession m_Session = new ModuleSession("core.sql", "ehpn.sql");

        public EhpnKomunikatorTests()
        {
            // the session's server context registers the app server's services (027 GServiceRegistry); the gateway's tests
            // beside this class take the proxy factory and system configuration of their own host
            GComponentCatalog.Unregister<IGSystemConfiguration>();
            GComponentCatalog.Unregister<IGHttpProxyFactory>();
            // the employer's variable symbol (when the call names none)
            MethodInfo set = typeof(GConfiguration).GetMethod("SetDatabaseParameter", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(string), typeof(string) }, null);
            set.Invoke(m_Session.Context.GetConfiguration(), new object[] { "pam_ehpn_mulvs", Vs });
        }

        public void Dispose()
        {
            m_Session.Dispose();
        }

        private void Record(string idPodani, string idNes, short stav, string rc, string jmeno = null, GDate datNar = null)
        {
            m_Session.Sql("INSERT INTO vas.rpnsesg (id_podani, id_nes, vs, rc, jmeno, dat_nar, typ_segmentu, stav_zprac_nes, typ_rozhrani, aktivita) VALUES (?,?,?,?,?,?,?,?,?,?)",
                new GString(idPodani), new GString(idNes), new GString(Vs), rc == null ? GString.Null : new GString(rc), jmeno == null ? GString.Null : new GString(jmeno),
                datNar ?? GDate.Null, new GInt16(200), new GInt32(stav), new GInt32(20), new GInt32(100));
        }

        // the contract is in the server's assembly (013 builds Telvovio.Ehpn.Server), which its type name then says
        private IGEhpnKomunikator Komunikator()
        {
            return (IGEhpnKomunikator)((IGServerContext)m_Session.Context).CreateObject("IGEhpnKomunikator", typeof(IGEhpnKomunikator).AssemblyQualifiedName);
        }

        private short[] States()
        {
            return new[] { "P1", "P2", "P3" }.Select(id => (short)m_Session.Db.SQL.SelectGInt16("SELECT stav_zprac_nes FROM vas.rpnsesg WHERE id_podani=?", new GString(id)).Value).ToArray();
        }

        [Fact]
        public void NewSickLeaves_BecomeDznpQueries_ByBirthNumberOrByNameAndBirthDate_AndAreHandedOver()
        {
            Record("P1", "NES-1", 50, "8001011234");
            Record("P2", "NES-2", 50, null, "Novák", new GDate(1980, 2, 3));
            Record("P3", "NES-3", 60, "7001011234");

            Dictionary<string, string> queries = Komunikator().dznp25NewReq2XML();

            Assert.Equal(new[] { "NES-1", "NES-2" }, queries.Keys.OrderBy(k => k).ToArray());
            var ns = new XmlNamespaceManager(new NameTable());
            ns.AddNamespace("d", GEhpnDZNP25Common.Ns);
            var byRc = new XmlDocument();
            byRc.LoadXml(queries["NES-1"]);
            Assert.Equal("2025.1", byRc.DocumentElement.GetAttribute("verze"));
            Assert.Equal(Vs, byRc.SelectSingleNode("/d:DZNP/d:Zamestnavatel/d:VS", ns).InnerText);
            XmlNode dotaz = byRc.SelectSingleNode("/d:DZNP/d:VratDzNpDleCislaRozhodnuti/d:DzNpDleCislaRozhodnuti", ns);
            Assert.Equal("NES-1", dotaz.SelectSingleNode("d:CisloRozhodnuti", ns).InnerText);
            Assert.Equal("<RodneCislo>8001011234</RodneCislo>", dotaz.SelectSingleNode("d:Osoba", ns).InnerXml.Replace(" xmlns=\"" + GEhpnDZNP25Common.Ns + "\"", ""));
            var byName = new XmlDocument();
            byName.LoadXml(queries["NES-2"]);
            Assert.Equal("<Prijmeni>Novák</Prijmeni><DatumNarozeni>1980-02-03</DatumNarozeni>",
                byName.SelectSingleNode("//d:Osoba", ns).InnerXml.Replace(" xmlns=\"" + GEhpnDZNP25Common.Ns + "\"", ""));
            // handed over (state 60); nothing was sent, so no correlation id is kept
            Assert.Equal(new short[] { 60, 60, 60 }, States());
            Assert.Equal(0, (int)m_Session.Db.SQL.SelectGInt32("SELECT COUNT(*) FROM vas.rpnlcid").Value);
        }

        [Fact]
        public void TwoNewRecordsOfOneDecision_AreRefused_AndNoneIsHandedOver()
        {
            Record("P1", "NES-1", 50, "8001011234");
            Record("P2", "NES-1", 50, "8001011234");
            Record("P3", "NES-3", 60, "7001011234");

            Assert.Throws<ArgumentException>(() => Komunikator().dznp25NewReq2XML());

            Assert.Equal(new short[] { 50, 50, 60 }, States());
        }
    }
}
