/*
 * Gives a typed, serializable DataSet with a single table, Seznam, of five columns and typed row
 * accessors. The constructor builds SeznamDataTable and adds it to Tables, and the tableSeznam
 * field keeps that same instance for the Seznam property. SeznamDataTable creates SeznamRow
 * objects through NewRowFromBuilder, so every row it holds, clones or enumerates can be cast to
 * SeznamRow. Each row property reads its column through a Parse call on a G type and writes
 * through SetValue, which stores DBNull for null and converts anything else to the column's .NET
 * type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Levels of a global code list (vas.ekodgdu, table Seznam): the columns of GEkodgduDto.
    /// </summary>
    [Serializable]
    public class GEkodgduDataSet : GDataSet
    {
        /// <summary>
        /// Set once in the constructor and never reassigned, so Seznam returns the same table that
        /// Tables holds.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GEkodgduDataSet() : base("GEkodgduDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Chaining to this() builds and adds the Seznam table before ReadSerializedData runs, so
        /// the table already exists when the serialized data is read.
        /// </summary>
        protected GEkodgduDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // Columns are added in this order, which fixes their ordinals: sysalix is 0 and
                // aktivita is 4.
                Columns.Add(new DataColumn("sysalix", typeof(short)));
                Columns.Add(new DataColumn("naduroven", typeof(short)));
                // DataColumn enforces MaxLength on string columns, so storing a 51-character name
                // throws ArgumentException; the nazev getter passes the same 50 to GString.Parse.
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("poznamka", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public DataColumn sysalixColumn => Columns["sysalix"];
            public DataColumn nadurovenColumn => Columns["naduroven"];
            public DataColumn nazevColumn => Columns["nazev"];
            public DataColumn poznamkaColumn => Columns["poznamka"];
            public DataColumn aktivitaColumn => Columns["aktivita"];

            /// <summary>
            /// An index outside 0..Count-1 makes the DataRowCollection throw
            /// IndexOutOfRangeException.
            /// </summary>
            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast always succeeds; the row stays
            /// detached until AddSeznamRow adds it.
            /// </summary>
            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Yields rows in Rows order, which includes rows marked Deleted until AcceptChanges
            /// removes them.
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
            /// DataTable.Clone and Copy call this to make the new table, so a copy is again a
            /// SeznamDataTable whose rows cast to SeznamRow.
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
            /// <summary>
            /// Internal, so outside code gets rows only from NewSeznamRow, which keeps every row in
            /// the table a SeznamRow.
            /// </summary>
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 sysalix
            {
                get { return GInt16.Parse(this["sysalix"], true); }
                set { SetValue("sysalix", value); }
            }

            public GInt16 naduroven
            {
                get { return GInt16.Parse(this["naduroven"], true); }
                set { SetValue("naduroven", value); }
            }

            /// <summary>
            /// The 50 here mirrors the MaxLength set on the column in SeznamDataTable, and the two
            /// numbers have to change together.
            /// </summary>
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
                get { return GInt16.Parse(this["aktivita"], true); }
                set { SetValue("aktivita", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: a GInt16 whose DbValue is 7 is stored as the short 7. A DbValue that
                // does not fit a short, such as 40000, makes Convert.ChangeType throw
                // OverflowException before anything is assigned, so the column keeps its old
                // value.
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
