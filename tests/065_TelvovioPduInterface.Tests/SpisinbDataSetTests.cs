using System;
using System.Data;
using System.IO;
using Telvovio.General;
using Telvovio.Pdu.Interface;
using Xunit;

namespace Telvovio.Pdu.Interface.Tests
{
    public class SpisinbDataSetTests
    {
        private static GSpisinbDataSet.spisinbRow AddSip(GSpisinbDataSet ds, string ixb)
        {
            GSpisinbDataSet.spisinbRow row = ds.spisinb.AddspisinbRow();
            row.ixb_sip = new GString(ixb);
            row.ixs_isu = new GString("ISU1");
            row.ixs_su_isu = new GString("SU1");
            row.ixs_fun_isu = new GString("FUN1");
            row.zpusob_dor = new GInt16(2);
            row.stav_sip_inb = new GInt16(1);
            return row;
        }

        [Fact]
        public void TypedRow_KeepsValuesAndFindsByKey()
        {
            GSpisinbDataSet ds = new GSpisinbDataSet();
            GSpisinbDataSet.spisinbRow row = AddSip(ds, "SIP0001");
            row.dat_prij_sip = new GDateTime(new DateTime(2024, 3, 1, 10, 0, 0));

            GSpisinbDataSet.spisinbRow found = ds.spisinb.FindByixb_sip("SIP0001");
            Assert.Same(row, found);
            Assert.Equal("ISU1", found.ixs_isu.Value);
            Assert.Equal((short)2, found.zpusob_dor.Value);
            Assert.Equal(new DateTime(2024, 3, 1, 10, 0, 0), found.dat_prij_sip.Value);
            Assert.Null(ds.spisinb.FindByixb_sip("SIP0002"));
            Assert.Equal(1, ds.spisinb.Count);
        }

        [Fact]
        public void TypedRow_NullValueIsDbNullAndReadsAsNull()
        {
            GSpisinbDataSet ds = new GSpisinbDataSet();
            GSpisinbDataSet.spisinbRow row = AddSip(ds, "SIP0001");
            row.popis = new GString("popis");
            row.popis = null;
            row.dat_overeni = GDateTime.Null;

            Assert.Equal(DBNull.Value, row[ds.spisinb.popisColumn]);
            Assert.True(row.popis.IsNull);
            Assert.True(row.dat_overeni.IsNull);
        }

        [Fact]
        public void TypedRow_SameValueLeavesRowUnchanged()
        {
            GSpisinbDataSet ds = new GSpisinbDataSet();
            GSpisinbDataSet.spisinbRow row = AddSip(ds, "SIP0001");
            ds.AcceptChanges();

            row.ixs_isu = new GString("ISU1");
            row.zpusob_dor = new GInt16(2);
            Assert.Equal(DataRowState.Unchanged, row.RowState);

            row.zpusob_dor = new GInt16(3);
            Assert.Equal(DataRowState.Modified, row.RowState);
        }

        [Fact]
        public void DataSet_XmlRoundTripKeepsTypedRows()
        {
            GSpisinbDataSet ds = new GSpisinbDataSet();
            AddSip(ds, "SIP0001");
            AddSip(ds, "SIP0002");
            StringWriter sw = new StringWriter();
            ds.WriteXml(sw, XmlWriteMode.WriteSchema);

            GSpisinbDataSet read = new GSpisinbDataSet();
            read.ReadXml(new StringReader(sw.ToString()));

            Assert.Equal(2, read.spisinb.Count);
            Assert.Equal("SIP0002", read.spisinb[1].ixb_sip.Value);
            Assert.IsType<GSpisinbDataSet.spisinbRow>(read.spisinb.Rows[0]);
        }
    }
}
