using System;
using System.Linq;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.Adm.Server.Tests
{
    /// <summary>
    /// The ISZR agendas (IGAgendyIszr activated by the session's server context → 005 GAgendyIszr on vas.szrsage):
    /// a new agenda is written with its level of assignment and read back by the overview; a level that
    /// vas.ginsurp does not hold is refused and nothing is written.
    /// </summary>
    public class AgendyIszrTests : IDisposable
    {
        private readonly AdmServerSession m_Session = new AdmServerSession();
        private readonly IGAgendyIszr m_Agendy;

        public AgendyIszrTests()
        {
            m_Session.Db.Sql("INSERT INTO vas.ginsurp (ur_pri, nazev) VALUES (1, ?)", (GString)"Obec");
            m_Session.Db.Db.Commit();
            m_Agendy = (IGAgendyIszr)((IGServerContext)m_Session.Context).CreateObject(Guid.NewGuid().ToString("N"), typeof(IGAgendyIszr).FullName);
        }

        public void Dispose() { m_Session.Dispose(); }

        [Fact]
        public void NewAgenda_IsListedByTheOverview_WithItsLevelAndDefaultActivity()
        {
            m_Agendy.ZalozAgendu((GString)"A121", (GString)"Evidence obyvatel", null, null, new GInt16(1), null);
            m_Agendy.ZalozAgendu((GString)"A343", (GString)"Matriky", null, null, new GInt16(1), null);

            var row = m_Agendy.PrehledAgend(new GFilter<FilterSzrsage>(FilterSzrsage.agenda, OperatorEnum.Equals, (GString)"A121")).Seznam.Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal("Evidence obyvatel", row["nazev"].ToString());
            Assert.Equal(100, Convert.ToInt32(row["aktivita"]));
            Assert.Equal("0000ZMP00001", row["zmenu_prov"].ToString().Trim());
        }

        [Fact]
        public void NewAgenda_WithALevelNotInTheRegister_IsRefused()
        {
            GException refusal = Assert.ThrowsAny<GException>(() => m_Agendy.ZalozAgendu((GString)"A121", (GString)"Evidence obyvatel", null, null, new GInt16(7), null));
            // the code's own check of the level (not a database failure), naming the level
            Assert.Contains("7", Assert.IsType<GException>(refusal.InnerException).Message);
            Assert.Equal(0L, (long)m_Session.Db.Db.DbSelectCount(1, "SELECT COUNT(*) FROM vas.szrsage"));
        }
    }
}
