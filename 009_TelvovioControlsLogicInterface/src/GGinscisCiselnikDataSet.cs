/*
 * Holds one typed table, Seznam, with just two string columns, created by the table constructor.
 * Both columns are read through GString.Parse and written through SetValue. Rows are made with
 * NewSeznamRow and attached with AddSeznamRow. The table's overrides keep every created, cloned or
 * deserialized row a SeznamRow, so the typed indexer and enumerator can cast without checks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ginscis (table Seznam): key and value of a code list as GGinscisCiselnik selects them (klic, hodnota); its extra columns col_N follow when the list has them.
    /// </summary>
    [Serializable]
    public class GGinscisCiselnikDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        public GGinscisCiselnikDataSet() : base("GGinscisCiselnikDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        protected GGinscisCiselnikDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam
        {
            get { return tableSeznam; }
        }

        [Serializable]
        public class SeznamDataTable : DataTable, IEnumerable<SeznamRow>
        {
            public SeznamDataTable() : base("Seznam")
            {
                Columns.Add(new DataColumn("klic", typeof(string)) { MaxLength = 254 });
                // hodnota sets no MaxLength, so it keeps DataColumn's default of -1 and DataTable
                // puts no length limit on it.
                Columns.Add(new DataColumn("hodnota", typeof(string)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Returns the row at that position in Rows; positions follow insertion order and shift
            /// down by one for each earlier row removed from Rows.
            /// </summary>
            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// Clone and Copy call this, so they return a SeznamDataTable whose constructor
            /// rebuilds the two columns.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(SeznamRow);
            }
        }

        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            [GLength(254, 0)]
            public GString klic
            {
                get { return GString.Parse(this["klic"], Table.Columns["klic"].MaxLength, true); }
                set { SetValue("klic", value); }
            }

            public GString hodnota
            {
                // Because hodnota has no MaxLength, this call passes -1 where the klic getter
                // passes 254, and no GLength attribute is declared on this property.
                get { return GString.Parse(this["hodnota"], Table.Columns["hodnota"].MaxLength, true); }
                set { SetValue("hodnota", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Both columns are strings, so Convert.ChangeType stores a non-string DbValue as
                // its string form, and a klic longer than 254 characters throws ArgumentException
                // on assignment.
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
