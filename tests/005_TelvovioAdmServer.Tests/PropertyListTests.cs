/*
 * Tests the allowed-values list of a property. Property VLA000000001 is named Barva and has value
 * R; one more value belongs to VLA000000002. The ixs_vla filter has to keep only R, and the row
 * has to carry the property's name in ixs_vla_txt.
 */
using System;
using System.Linq;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.Adm.Server.Tests
{
    /// <summary>
    /// A property list of the list engine (.17's case "seznam_ginshvl_full" → Telvovio.Adm.Server.cs's
    /// builder → vas.ginshvl joined to its property in vas.ginsvla).
    /// </summary>
    public class PropertyListTests : IDisposable
    {
        private readonly AdmServerSession m_Session = new AdmServerSession();

        public void Dispose() { m_Session.Dispose(); }

        [Fact]
        public void AllowedValuesList_ReturnsTheRowsOfTheFilteredPropertyWithItsName()
        {
            m_Session.Db.Sql("INSERT INTO vas.ginsvla (ixs_vla, nazev, kod, aktivita, priz_edit, priz_add, typ_vla, dat_typ, priz_del, uroven_vla, s_view_detail) VALUES (?, ?, 'BAR', 100, 1, 1, 1, 1, 0, 0, 0)", (GString)"VLA000000001", (GString)"Barva");
            m_Session.Db.Sql("INSERT INTO vas.ginshvl (ixs_vla, hovla, hovla_txt, aktivita) VALUES (?, ?, ?, 100)", (GString)"VLA000000001", (GString)"R", (GString)"Red");
            // This value belongs to a different property, and the result must not include it.
            m_Session.Db.Sql("INSERT INTO vas.ginshvl (ixs_vla, hovla, hovla_txt, aktivita) VALUES (?, ?, ?, 100)", (GString)"VLA000000002", (GString)"M", (GString)"Modra");
            m_Session.Db.Db.Commit();
            // The factory is created under a new GUID name through the session's server context.
            var lists = (IGAdmDataListFactory)((IGServerContext)m_Session.Context).CreateObject(Guid.NewGuid().ToString("N"), typeof(IGAdmDataListFactory).FullName);

            GDataList list = lists.GetDataList(new GDataListRequest<GFilterGinshvl>
            {
                list_name = "seznam_ginshvl_full",
                list_filters = new[] { new GFilter<GFilterGinshvl>(GFilterGinshvl.ixs_vla, OperatorEnum.Equals, new GString("VLA000000001")) },
            }).data_list;

            Assert.Equal("detail_ginshvl_full", list.list_description.detail_name);
            // The key fields are ixs_vla and then hovla, in that order, and together they identify
            // a ginshvl row.
            Assert.Equal(new[] { "ixs_vla", "hovla" }, list.list_description.list_pk_fields);
            var row = Assert.Single(list.list_data);
            // hovla_txt is compared without Trim, so it must come back exactly as stored.
            Assert.Equal("Red", row["hovla_txt"].ToString());
            // ixs_vla_txt is the nazev of the matching ginsvla row.
            Assert.Equal("Barva", row["ixs_vla_txt"].ToString().Trim());
        }
    }
}
