/*
 * Holds the Fucstup DataTable of a GDataSet: two string columns, typ_upr and nazev_upr, with no
 * length limit, and two short columns, aktivita and ktg_typ. FucstupDataTable makes all of its
 * rows through NewRowFromBuilder as FucstupRow, so its indexer and enumerator can cast each one.
 * Row getters parse the stored value into GString or GInt16, and setters pass through SetValue,
 * which stores DBNull or a value converted to the column's type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list fucstup (table Fucstup): the columns that _GReaderFucstup.generated reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GFucstupDataSet : GDataSet
    {
        private FucstupDataTable tableFucstup;

        /// <summary>
        /// Builds the single Fucstup table and registers it, so the Fucstup property always returns
        /// it.
        /// </summary>
        public GFucstupDataSet() : base("GFucstupDataSet")
        {
            tableFucstup = new FucstupDataTable();
            Tables.Add(tableFucstup);
        }

        /// <summary>
        /// Chains to this() first, so the table exists before ReadSerializedData reads into it.
        /// </summary>
        protected GFucstupDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public FucstupDataTable Fucstup
        {
            get { return tableFucstup; }
        }

        [Serializable]
        public class FucstupDataTable : DataTable, IEnumerable<FucstupRow>
        {
            public FucstupDataTable() : base("Fucstup")
            {
                // Neither string column is given a MaxLength, so both keep -1 and take text of any
                // length.
                Columns.Add(new DataColumn("typ_upr", typeof(string)));
                Columns.Add(new DataColumn("nazev_upr", typeof(string)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("ktg_typ", typeof(short)));
            }

            /// <summary>
            /// Restores schema and data from the serialized info without running the column setup
            /// above.
            /// </summary>
            protected FucstupDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public FucstupRow this[int index]
            {
                // Throws IndexOutOfRangeException for an index outside 0 to Count - 1.
                get { return (FucstupRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public FucstupRow NewFucstupRow()
            {
                // The row is detached, with all columns DBNull, until AddFucstupRow adds it.
                return (FucstupRow)NewRow();
            }

            public void AddFucstupRow(FucstupRow row)
            {
                // Throws ArgumentException if the row is already in this table or in another one.
                Rows.Add(row);
            }

            public IEnumerator<FucstupRow> GetEnumerator()
            {
                // Lazy loop; adding or removing rows while it runs throws
                // InvalidOperationException.
                foreach (DataRow row in Rows)
                    yield return (FucstupRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                return new FucstupDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // All rows of the table are created here, which keeps the casts to FucstupRow
                // valid.
                return new FucstupRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(FucstupRow);
            }
        }

        public class FucstupRow : GDataRow
        {
            internal FucstupRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GString typ_upr
            {
                // GString.Parse receives -1 as the length here, since typ_upr has no MaxLength.
                get { return GString.Parse(this["typ_upr"], Table.Columns["typ_upr"].MaxLength, true); }
                set { SetValue("typ_upr", value); }
            }

            public GString nazev_upr
            {
                get { return GString.Parse(this["nazev_upr"], Table.Columns["nazev_upr"].MaxLength, true); }
                set { SetValue("nazev_upr", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            public GInt16 ktg_typ
            {
                get { return GInt16.Parse(this["ktg_typ"]); }
                set { SetValue("ktg_typ", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: an IGDbType whose DbValue is the int 1, set into aktivita, is stored as
                // short 1; a value with IsNull true stores DBNull.Value.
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
