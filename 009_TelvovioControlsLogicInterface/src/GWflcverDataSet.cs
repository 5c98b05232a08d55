/*
 * Holds one list as a single table named Seznam with two short columns, one int column and one
 * string column limited to 50 characters, read and written through typed SeznamRow properties. The
 * table constructor declares the columns by name, and each row accessor finds its column by the
 * same string on every call, so nothing is cached and deserialization and cloning need no
 * rebinding. Writes go through SetValue, which converts the wrapped value to the column's type.
 * Reads pass the column's MaxLength to GString.Parse.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list wflcver (table Seznam): the columns that GReaderWflcver (in GReaderWflsulz.cs) reads and GWflcver selects.
    /// </summary>
    [Serializable]
    public class GWflcverDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        public GWflcverDataSet() : base("GWflcverDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        protected GWflcverDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                Columns.Add(new DataColumn("priz_verif", typeof(short)));
                Columns.Add(new DataColumn("priz_verif_txt", typeof(string)) { MaxLength = 50 });
                // priz_verif_rsx is the only int column, and SetValue converts to int, so a short
                // DbValue is widened when it is stored.
                Columns.Add(new DataColumn("priz_verif_rsx", typeof(int)));
                Columns.Add(new DataColumn("k_v", typeof(short)));
            }

            /// <summary>
            /// No fields cache columns, so nothing needs binding after the base constructor
            /// restores the schema.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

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
                // NewRow builds the row through NewRowFromBuilder, so the cast holds; the row
                // stays detached until AddSeznamRow.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // DataRowCollection.Add throws if the row already belongs to a table, including
                // this one.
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

            public GInt16 priz_verif
            {
                get { return GInt16.Parse(this["priz_verif"]); }
                set { SetValue("priz_verif", value); }
            }

            [GLength(50, 0)]
            public GString priz_verif_txt
            {
                // The length for GString.Parse comes from the column, so it follows the 50 set in
                // the table constructor.
                get { return GString.Parse(this["priz_verif_txt"], Table.Columns["priz_verif_txt"].MaxLength, true); }
                set { SetValue("priz_verif_txt", value); }
            }

            public GInt32 priz_verif_rsx
            {
                get { return GInt32.Parse(this["priz_verif_rsx"]); }
                set { SetValue("priz_verif_rsx", value); }
            }

            public GInt16 k_v
            {
                get { return GInt16.Parse(this["k_v"]); }
                set { SetValue("k_v", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // ChangeType stores a value in the column's type. For example, an int 3 set on k_v
                // becomes short 3, while 70000 throws OverflowException. Byte arrays skip
                // ChangeType because arrays do not implement IConvertible.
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
