/*
 * Builds a serializable DataSet with one table, Seznam, of nine columns: four strings capped at 12
 * or 50 characters and five shorts. Every row is wrapped in SeznamRow. The constructor creates the
 * table and adds it to Tables, and Seznam and nazevColumn give direct access to the table and to
 * its nazev column. Rows are created with NewSeznamRow, filled through the typed setters and
 * attached with AddSeznamRow. Every setter passes through SetValue, which writes DBNull for null
 * or IsNull input and the converted value otherwise.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list wflsulz (table Seznam): the columns that GReaderWflsulz reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GWflsulzDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        public GWflsulzDataSet() : base("GWflsulzDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Running this() first means tableSeznam is already created and in Tables when
        /// ReadSerializedData is called.
        /// </summary>
        protected GWflsulzDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
            /// <summary>
            /// Resolved by name on each access rather than cached, so it reflects the table's
            /// current Columns collection.
            /// </summary>
            public DataColumn nazevColumn => Columns["nazev"];

            public SeznamDataTable() : base("Seznam")
            {
                // ixs_ulz is limited to 12 characters, and nazev, poznamka and priz_verif_txt to
                // 50; a longer string makes the DataRow indexer throw ArgumentException. The five
                // short columns reject values outside -32768 to 32767 during conversion.
                Columns.Add(new DataColumn("ixs_ulz", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("poznamka", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("priz_pub", typeof(short)));
                Columns.Add(new DataColumn("priz_ud", typeof(short)));
                Columns.Add(new DataColumn("priz_verif", typeof(short)));
                Columns.Add(new DataColumn("priz_verif_txt", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("k_v", typeof(short)));
            }

            /// <summary>
            /// Restores the table's schema and data through the DataTable base constructor; the
            /// column list above does not run on this path.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder builds every row of this table; an
            /// out-of-range index throws IndexOutOfRangeException.
            /// </summary>
            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            /// <summary>
            /// Includes rows in the Deleted state until AcceptChanges removes them.
            /// </summary>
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

            /// <summary>
            /// Deleted rows are yielded too, and reading their typed properties throws
            /// DeletedRowInaccessibleException, because each getter reads the current value through
            /// the row indexer.
            /// </summary>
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
            /// Lets DataTable create further instances of this type, as in Clone, without losing
            /// the typed rows.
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

        /// <summary>
        /// Getters hand the raw column value to the Parse method of the property's G type, and
        /// setters pass the G value to SetValue.
        /// </summary>
        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            [GLength(12, 0)]
            public GString ixs_ulz
            {
                get { return GString.Parse(this["ixs_ulz"], Table.Columns["ixs_ulz"].MaxLength, true); }
                set { SetValue("ixs_ulz", value); }
            }

            [GLength(50, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            [GLength(50, 0)]
            public GString poznamka
            {
                get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); }
                set { SetValue("poznamka", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            public GInt16 priz_pub
            {
                get { return GInt16.Parse(this["priz_pub"]); }
                set { SetValue("priz_pub", value); }
            }

            public GInt16 priz_ud
            {
                get { return GInt16.Parse(this["priz_ud"]); }
                set { SetValue("priz_ud", value); }
            }

            public GInt16 priz_verif
            {
                get { return GInt16.Parse(this["priz_verif"]); }
                set { SetValue("priz_verif", value); }
            }

            [GLength(50, 0)]
            public GString priz_verif_txt
            {
                get { return GString.Parse(this["priz_verif_txt"], Table.Columns["priz_verif_txt"].MaxLength, true); }
                set { SetValue("priz_verif_txt", value); }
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
                // Example: setting priz_pub from a value whose DbValue is the int 0 stores the
                // short 0. Setting poznamka to a 60-character string gets through ChangeType but
                // fails in the indexer with ArgumentException, because that column's MaxLength is
                // 50.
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
