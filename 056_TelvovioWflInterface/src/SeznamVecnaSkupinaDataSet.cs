using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the documents of a subject group (GWflLists.SeznamVecnaSkupina); further columns come from the SELECT that fills it.
    /// </summary>
    [Serializable]
    public class SeznamVecnaSkupinaDataSet : GDataSet
    {
        private SeznamVecnaSkupinaDataTable tableSeznamVecnaSkupina;

        public SeznamVecnaSkupinaDataSet() : base("SeznamVecnaSkupinaDataSet")
        {
            tableSeznamVecnaSkupina = new SeznamVecnaSkupinaDataTable();
            Tables.Add(tableSeznamVecnaSkupina);
        }

        public SeznamVecnaSkupinaDataTable SeznamVecnaSkupina
        {
            get { return tableSeznamVecnaSkupina; }
        }

        [Serializable]
        public class SeznamVecnaSkupinaDataTable : DataTable, IEnumerable<SeznamVecnaSkupinaRow>
        {
            public SeznamVecnaSkupinaDataTable() : base("SeznamVecnaSkupina")
            {
                Columns.Add(new DataColumn("priz_spis", typeof(short)));
                Columns.Add(new DataColumn("typ_ag", typeof(short)));
                Columns.Add(new DataColumn("s_fyz", typeof(short)));
                Columns.Add(new DataColumn("s_ele", typeof(short)));
                Columns.Add(new DataColumn("s_prij", typeof(short)));
                Columns.Add(new DataColumn("puvod", typeof(short)));
                Columns.Add(new DataColumn("typ_spis", typeof(short)));
                Columns.Add(new DataColumn("s_sgn", typeof(short)));
                Columns.Add(new DataColumn("skar_lhuta", typeof(short)));
                Columns.Add(new DataColumn("skar_znak", typeof(string)));
            }

            protected SeznamVecnaSkupinaDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public IEnumerator<SeznamVecnaSkupinaRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamVecnaSkupinaRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamVecnaSkupinaRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(SeznamVecnaSkupinaRow);
            }

            protected override DataTable CreateInstance()
            {
                return new SeznamVecnaSkupinaDataTable();
            }
        }

        public class SeznamVecnaSkupinaRow : GDataRow
        {
            internal SeznamVecnaSkupinaRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 priz_spis
            {
                get { return GInt16.Parse(this["priz_spis"]); }
                set { SetValue("priz_spis", value); }
            }

            public GInt16 typ_ag
            {
                get { return GInt16.Parse(this["typ_ag"]); }
                set { SetValue("typ_ag", value); }
            }

            public GInt16 s_fyz
            {
                get { return GInt16.Parse(this["s_fyz"]); }
                set { SetValue("s_fyz", value); }
            }

            public GInt16 s_ele
            {
                get { return GInt16.Parse(this["s_ele"]); }
                set { SetValue("s_ele", value); }
            }

            public GInt16 s_prij
            {
                get { return GInt16.Parse(this["s_prij"]); }
                set { SetValue("s_prij", value); }
            }

            public GInt16 puvod
            {
                get { return GInt16.Parse(this["puvod"]); }
                set { SetValue("puvod", value); }
            }

            public GInt16 typ_spis
            {
                get { return GInt16.Parse(this["typ_spis"]); }
                set { SetValue("typ_spis", value); }
            }

            public GInt16 s_sgn
            {
                get { return GInt16.Parse(this["s_sgn"]); }
                set { SetValue("s_sgn", value); }
            }

            public GInt16 skar_lhuta
            {
                get { return GInt16.Parse(this["skar_lhuta"]); }
                set { SetValue("skar_lhuta", value); }
            }

            public GString skar_znak
            {
                get { return GString.Parse(this["skar_znak"], Table.Columns["skar_znak"].MaxLength, true); }
                set { SetValue("skar_znak", value); }
            }

            private void SetValue(string column, IGDbType value)
            {
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
