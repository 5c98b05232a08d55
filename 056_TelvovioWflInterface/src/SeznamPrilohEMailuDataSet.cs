using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the list eznamprilohemailu (table SeznamPrilohEMailu): the columns that GPrilohaEmailuDto reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class SeznamPrilohEMailuDataSet : GDataSet
    {
        private SeznamPrilohEMailuDataTable tableSeznamPrilohEMailu;

        public SeznamPrilohEMailuDataSet() : base("SeznamPrilohEMailuDataSet")
        {
            tableSeznamPrilohEMailu = new SeznamPrilohEMailuDataTable();
            Tables.Add(tableSeznamPrilohEMailu);
        }

        public SeznamPrilohEMailuDataTable SeznamPrilohEMailu
        {
            get { return tableSeznamPrilohEMailu; }
        }

        [Serializable]
        public class SeznamPrilohEMailuDataTable : DataTable, IEnumerable<SeznamPrilohEMailuRow>
        {
            public SeznamPrilohEMailuDataTable() : base("SeznamPrilohEMailu")
            {
                Columns.Add(new DataColumn("Lic", typeof(string)));
                Columns.Add(new DataColumn("PorCislo", typeof(int)));
                Columns.Add(new DataColumn("PriCislo", typeof(int)));
                Columns.Add(new DataColumn("Nazev", typeof(string)));
                Columns.Add(new DataColumn("Ixb", typeof(string)));
                Columns.Add(new DataColumn("SSign", typeof(short)));
                Columns.Add(new DataColumn("SCrypt", typeof(short)));
                Columns.Add(new DataColumn("IxsUlo", typeof(string)));
            }

            protected SeznamPrilohEMailuDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamPrilohEMailuRow this[int index]
            {
                get { return (SeznamPrilohEMailuRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamPrilohEMailuRow NewSeznamPrilohEMailuRow()
            {
                return (SeznamPrilohEMailuRow)NewRow();
            }

            public void AddSeznamPrilohEMailuRow(SeznamPrilohEMailuRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<SeznamPrilohEMailuRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamPrilohEMailuRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                return new SeznamPrilohEMailuDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamPrilohEMailuRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(SeznamPrilohEMailuRow);
            }
        }

        public class SeznamPrilohEMailuRow : GDataRow
        {
            internal SeznamPrilohEMailuRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GString Lic
            {
                get { return GString.Parse(this["Lic"], Table.Columns["Lic"].MaxLength, true); }
                set { SetValue("Lic", value); }
            }

            public GInt32 PorCislo
            {
                get { return GInt32.Parse(this["PorCislo"]); }
                set { SetValue("PorCislo", value); }
            }

            public GInt32 PriCislo
            {
                get { return GInt32.Parse(this["PriCislo"]); }
                set { SetValue("PriCislo", value); }
            }

            public GString Nazev
            {
                get { return GString.Parse(this["Nazev"], Table.Columns["Nazev"].MaxLength, true); }
                set { SetValue("Nazev", value); }
            }

            public GString Ixb
            {
                get { return GString.Parse(this["Ixb"], Table.Columns["Ixb"].MaxLength, true); }
                set { SetValue("Ixb", value); }
            }

            public GInt16 SSign
            {
                get { return GInt16.Parse(this["SSign"]); }
                set { SetValue("SSign", value); }
            }

            public GInt16 SCrypt
            {
                get { return GInt16.Parse(this["SCrypt"]); }
                set { SetValue("SCrypt", value); }
            }

            public GString IxsUlo
            {
                get { return GString.Parse(this["IxsUlo"], Table.Columns["IxsUlo"].MaxLength, true); }
                set { SetValue("IxsUlo", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else if (Table.Columns[column].DataType == typeof(byte[]))
                    this[column] = value.DbValue;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
