/*
 * Holds the classification levels of a year in one Seznam table. rok, uroven_num, typ_ag, priz_kry
 * and priz_lik are shorts, and cfu (1 character) and zkr_ag (3 characters) are strings. SeznamRow
 * maps each short column to GInt16 and each string column to GString, reading through Parse and
 * writing through SetValue. SetValue stores DBNull for a null or IsNull wrapper and otherwise
 * converts the base value to the column's type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Typed DataSet of the classification levels of a year (ekodcfu, template ekocdcf; table Seznam): the columns of GEkodcfuDto, which 016's GEkoOpen selects and saves.
    /// </summary>
    [Serializable]
    public class GEkodcfuDataSet : GDataSet
    {
        /// <summary>
        /// Created and registered in Tables by the constructor; the Seznam property returns this
        /// instance.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GEkodcfuDataSet() : base("GEkodcfuDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// this() builds the Seznam table before ReadSerializedData fills it.
        /// </summary>
        protected GEkodcfuDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // rok and the other level columns are shorts, so converting a value above 32767 in
                // SetValue throws OverflowException.
                Columns.Add(new DataColumn("rok", typeof(short)));
                Columns.Add(new DataColumn("cfu", typeof(string)) { MaxLength = 1 });
                Columns.Add(new DataColumn("uroven_num", typeof(short)));
                Columns.Add(new DataColumn("typ_ag", typeof(short)));
                Columns.Add(new DataColumn("priz_kry", typeof(short)));
                Columns.Add(new DataColumn("priz_lik", typeof(short)));
                // zkr_ag allows three characters; storing a four-character string throws
                // ArgumentException.
                Columns.Add(new DataColumn("zkr_ag", typeof(string)) { MaxLength = 3 });
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public DataColumn rokColumn => Columns["rok"];
            public DataColumn cfuColumn => Columns["cfu"];
            public DataColumn uroven_numColumn => Columns["uroven_num"];
            public DataColumn typ_agColumn => Columns["typ_ag"];
            public DataColumn priz_kryColumn => Columns["priz_kry"];
            public DataColumn priz_likColumn => Columns["priz_lik"];
            public DataColumn zkr_agColumn => Columns["zkr_ag"];

            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Returns a detached row whose columns are all DBNull until they are set.
            /// </summary>
            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            /// <summary>
            /// Appending checks the table's constraints; a row that already belongs to this or
            /// another table throws ArgumentException.
            /// </summary>
            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Enumerates lazily over Rows in their current order, casting each row to SeznamRow.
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

            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            /// <summary>
            /// This override is what makes rows from NewRow, and rows loaded into the table,
            /// SeznamRow instances.
            /// </summary>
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

            public GInt16 rok
            {
                // GInt16.Parse receives the raw column value, which is DBNull for an unset column.
                get { return GInt16.Parse(this["rok"], true); }
                set { SetValue("rok", value); }
            }

            [GLength(1, 0)]
            public GString cfu
            {
                get { return GString.Parse(this["cfu"], Table.Columns["cfu"].MaxLength, true); }
                set { SetValue("cfu", value); }
            }

            public GInt16 uroven_num
            {
                get { return GInt16.Parse(this["uroven_num"], true); }
                set { SetValue("uroven_num", value); }
            }

            public GInt16 typ_ag
            {
                get { return GInt16.Parse(this["typ_ag"], true); }
                set { SetValue("typ_ag", value); }
            }

            public GInt16 priz_kry
            {
                get { return GInt16.Parse(this["priz_kry"], true); }
                set { SetValue("priz_kry", value); }
            }

            public GInt16 priz_lik
            {
                get { return GInt16.Parse(this["priz_lik"], true); }
                set { SetValue("priz_lik", value); }
            }

            /// <summary>
            /// GLength(3, 0) repeats the column's MaxLength of 3; change both together.
            /// </summary>
            [GLength(3, 0)]
            public GString zkr_ag
            {
                get { return GString.Parse(this["zkr_ag"], Table.Columns["zkr_ag"].MaxLength, true); }
                set { SetValue("zkr_ag", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: setting uroven_num from a GInt16 holding 3 stores the short 3; a null
                // or IsNull wrapper stores DBNull.Value.
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
