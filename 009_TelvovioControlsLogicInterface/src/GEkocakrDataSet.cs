/*
 * Keeps a two-column typed table in a GDataSet, pairing a short column with a text column of at
 * most 50 characters. Construction adds the single table to Tables and the Ekocakr property
 * returns it. Rows are made with NewEkocakrRow, filled through typed properties and attached with
 * AddEkocakrRow. Getters parse into GInt16 or GString, and setters store through SetValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ekocakr (table Ekocakr): the columns that GReaderEkocakr reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GEkocakrDataSet : GDataSet
    {
        /// <summary>
        /// Assigned only in the constructor, so every read of Ekocakr sees the table that Tables
        /// holds.
        /// </summary>
        private EkocakrDataTable tableEkocakr;

        public GEkocakrDataSet() : base("GEkocakrDataSet")
        {
            tableEkocakr = new EkocakrDataTable();
            Tables.Add(tableEkocakr);
        }

        /// <summary>
        /// this() runs first and creates the table, so ReadSerializedData is called on a dataset
        /// that already contains it.
        /// </summary>
        protected GEkocakrDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public EkocakrDataTable Ekocakr
        {
            get { return tableEkocakr; }
        }

        [Serializable]
        public class EkocakrDataTable : DataTable, IEnumerable<EkocakrRow>
        {
            public EkocakrDataTable() : base("Ekocakr")
            {
                // akt_subrady has no length limit; akt_subrady_txt is capped at 50 by MaxLength,
                // and GLength(50, 0) on its property repeats that.
                Columns.Add(new DataColumn("akt_subrady", typeof(short)));
                Columns.Add(new DataColumn("akt_subrady_txt", typeof(string)) { MaxLength = 50 });
            }

            protected EkocakrDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public EkocakrRow this[int index]
            {
                get { return (EkocakrRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public EkocakrRow NewEkocakrRow()
            {
                return (EkocakrRow)NewRow();
            }

            /// <summary>
            /// Rows.Add throws for a row already in a table; an added row has RowState Added until
            /// AcceptChanges.
            /// </summary>
            public void AddEkocakrRow(EkocakrRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<EkocakrRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (EkocakrRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// Lets Clone and Copy return an EkocakrDataTable, so the copied table keeps its typed
            /// indexer and row factory.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new EkocakrDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new EkocakrRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(EkocakrRow);
            }
        }

        public class EkocakrRow : GDataRow
        {
            internal EkocakrRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// The value is read from the column by name and wrapped by GInt16.Parse; writes go to
            /// SetValue, which converts to short.
            /// </summary>
            public GInt16 akt_subrady
            {
                get { return GInt16.Parse(this["akt_subrady"]); }
                set { SetValue("akt_subrady", value); }
            }

            [GLength(50, 0)]
            public GString akt_subrady_txt
            {
                get { return GString.Parse(this["akt_subrady_txt"], Table.Columns["akt_subrady_txt"].MaxLength, true); }
                set { SetValue("akt_subrady_txt", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: an akt_subrady DbValue of int 2 is stored as short 2; a value of 40000
                // exceeds short, and Convert.ChangeType throws OverflowException before anything
                // is written.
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
