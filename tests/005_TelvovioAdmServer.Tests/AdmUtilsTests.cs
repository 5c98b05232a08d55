using System;
using Telvovio.General;
using Xunit;

namespace Telvovio.Adm.Server.Tests
{
    /// <summary>
    /// GAdmUtils.GetTypVps: the kind of an identifier a property is assigned to, read from vas.ginspro
    /// (0), vas.ginsstv (10), else a subject (20).
    /// </summary>
    public class AdmUtilsTests : IDisposable
    {
        private readonly AdmDatabase m_Db = new AdmDatabase();

        public void Dispose() { m_Db.Dispose(); }

        [Fact]
        public void TypVps_TellsAProjectAnInvestigationAndASubjectApart()
        {
            m_Db.Sql("INSERT INTO vas.ginspro (ixs_pro, nazev, aktivita, priz_vir) VALUES ('PRO000000001', 'Projekt', 100, 0)");
            m_Db.Sql("INSERT INTO vas.ginsstv (ixs_stv, nazev, aktivita, priz_vir) VALUES ('STV000000001', 'Setreni', 100, 0)");
            m_Db.Db.Commit();

            Assert.Equal(0, (short)GAdmUtils.GetTypVps((GString)"PRO000000001", m_Db.Db));
            Assert.Equal(10, (short)GAdmUtils.GetTypVps((GString)"STV000000001", m_Db.Db));
            Assert.Equal(20, (short)GAdmUtils.GetTypVps((GString)"SUB000000001", m_Db.Db));
        }
    }
}
