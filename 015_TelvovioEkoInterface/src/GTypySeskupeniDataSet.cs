/*
 * Holds one in-memory table of grouping types and levels, Seznam, whose rows are read and written
 * through typed properties. The DataSet constructor creates the table and registers it in Tables.
 * The table defines five columns and overrides the row factory, so every row it makes is a
 * SeznamRow. Row getters parse the raw column value into a G-type. Setters go through SetValue,
 * which stores DBNull for a null or IsNull value and otherwise converts DbValue to the column's
 * CLR type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Grouping types and levels (vas.ekoctyg, table Seznam), as GObecneSeskupeni.DostupneUrovneSeskupeni reads them: k_s is type$level, split into typ and level.
    /// </summary>
    [Serializable]
    public class GTypySeskupeniDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        public GTypySeskupeniDataSet() : base("GTypySeskupeniDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Chaining to this() creates and registers tableSeznam before ReadSerializedData runs, so
        /// Seznam already refers to a table when the serialized data is read.
        /// </summary>
        protected GTypySeskupeniDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // With MaxLength 30, the DataTable rejects any string longer than 30 characters
                // with an ArgumentException when it is assigned. The getters also read this limit
                // and pass it to GString.Parse.
                Columns.Add(new DataColumn("k_s", typeof(string)) { MaxLength = 30 });
                Columns.Add(new DataColumn("typ_ose", typeof(short)));
                Columns.Add(new DataColumn("typ_ose_txt", typeof(string)) { MaxLength = 100 });
                Columns.Add(new DataColumn("typ", typeof(string)) { MaxLength = 30 });
                Columns.Add(new DataColumn("level", typeof(int)));
            }

            /// <summary>
            /// Used when the table itself is deserialized: the base constructor restores columns
            /// and rows from info, so the constructor adds no columns here.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Each accessor looks the column up by name on every call and returns null if no
            /// column has that name, so these strings must match the names used in the constructor.
            /// </summary>
            public DataColumn k_sColumn => Columns["k_s"];
            public DataColumn typ_oseColumn => Columns["typ_ose"];
            public DataColumn typ_ose_txtColumn => Columns["typ_ose_txt"];
            public DataColumn typColumn => Columns["typ"];
            public DataColumn levelColumn => Columns["level"];

            public SeznamRow this[int index]
            {
                // Throws IndexOutOfRangeException for an index outside 0 to Count - 1. The cast
                // holds because NewRowFromBuilder makes every row of this table a SeznamRow.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // The returned row is detached: it has the table's columns but is not in Rows
                // until AddSeznamRow adds it.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Yields rows lazily in collection order, including rows marked deleted but not
                // yet accepted, whose values throw when read.
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// Called by Clone and Copy, so the copy is a SeznamDataTable with these typed members
            /// and not a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Makes NewRow, and every row loaded into the table, a SeznamRow, which each cast
                // in this class relies on.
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

            [GLength(30, 0)]
            public GString k_s
            {
                // MaxLength is read from the column at each call, so the getter always follows the
                // 30 set in the constructor.
                get { return GString.Parse(this["k_s"], Table.Columns["k_s"].MaxLength, true); }
                set { SetValue("k_s", value); }
            }

            public GInt16 typ_ose
            {
                get { return GInt16.Parse(this["typ_ose"]); }
                set { SetValue("typ_ose", value); }
            }

            [GLength(100, 0)]
            public GString typ_ose_txt
            {
                get { return GString.Parse(this["typ_ose_txt"], Table.Columns["typ_ose_txt"].MaxLength, true); }
                set { SetValue("typ_ose_txt", value); }
            }

            [GLength(30, 0)]
            public GString typ
            {
                get { return GString.Parse(this["typ"], Table.Columns["typ"].MaxLength, true); }
                set { SetValue("typ", value); }
            }

            public GInt32 level
            {
                get { return GInt32.Parse(this["level"]); }
                // level is an int column and typ_ose a short one, so a numeric DbValue outside
                // -32768 to 32767 stored into typ_ose makes Convert.ChangeType throw an
                // OverflowException.
                set { SetValue("level", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // If DbValue cannot be converted to the column's type, Convert.ChangeType throws
                // before the assignment. A string over MaxLength is rejected by the column. In
                // both cases the row keeps its previous value.
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
