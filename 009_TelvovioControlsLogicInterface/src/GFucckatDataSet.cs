/*
 * Keeps one table, Seznam, of four columns inside a GDataSet: an Int16 ktg_typ with its text
 * ktg_typ_txt, limited to 50 characters, and two further Int16 columns, ktg_upr and drd. Each row
 * is exposed as a SeznamRow whose properties convert to and from GInt16 and GString. The dataset
 * constructor creates the table and keeps it in tableSeznam. The table's overrides make every row
 * a SeznamRow, which the indexer, NewSeznamRow and the enumerator rely on when they cast. Rows are
 * made with NewSeznamRow, filled through the properties and attached with AddSeznamRow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list fucckat (table Seznam): the columns that GReaderFucckat reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GFucckatDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        public GFucckatDataSet() : base("GFucckatDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// this() builds the Seznam table first, so it exists before ReadSerializedData receives
        /// the serialized info.
        /// </summary>
        protected GFucckatDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                Columns.Add(new DataColumn("ktg_typ", typeof(short)));
                // ktg_typ_txt is the only column given a MaxLength; assigning a longer string
                // through the column makes DataTable throw ArgumentException, so a 51 character
                // string is refused and 50 are accepted.
                Columns.Add(new DataColumn("ktg_typ_txt", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("ktg_upr", typeof(short)));
                Columns.Add(new DataColumn("drd", typeof(short)));
            }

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
                // The row is detached and all four columns are DBNull until values are set through
                // the properties.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // Rows.Add throws ArgumentException if the row is already in a table.
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Rows marked Deleted are still yielded until AcceptChanges, and reading their
                // properties throws DeletedRowInaccessibleException.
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
                // Makes each row from NewRow a SeznamRow, so the casts in this table succeed.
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

            public GInt16 ktg_typ
            {
                get { return GInt16.Parse(this["ktg_typ"]); }
                set { SetValue("ktg_typ", value); }
            }

            /// <summary>
            /// This 50 matches the MaxLength set on the column; the getter reads the limit from the
            /// column, not from this attribute.
            /// </summary>
            [GLength(50, 0)]
            public GString ktg_typ_txt
            {
                // The MaxLength passed here is 50, taken from the column, together with the raw
                // value or DBNull.Value.
                get { return GString.Parse(this["ktg_typ_txt"], Table.Columns["ktg_typ_txt"].MaxLength, true); }
                set { SetValue("ktg_typ_txt", value); }
            }

            public GInt16 ktg_upr
            {
                get { return GInt16.Parse(this["ktg_upr"]); }
                set { SetValue("ktg_upr", value); }
            }

            public GInt16 drd
            {
                get { return GInt16.Parse(this["drd"]); }
                set { SetValue("drd", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: a ktg_typ_txt whose DbValue is a 60 character string passes ChangeType
                // but fails the column's MaxLength of 50, so the assignment throws
                // ArgumentException; for the Int16 columns, an Int32 DbValue above 32767 throws
                // OverflowException.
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
