/*
 * Builds a serializable DataSet whose only table, Seznam, has seven columns: five strings capped
 * at 50, 100 or 254 characters and two shorts. Each row is presented as a SeznamRow with typed
 * properties. The constructor creates the table once and adds it to Tables, and Seznam returns
 * that instance. New rows come from NewSeznamRow, are filled through the property setters and are
 * attached with AddSeznamRow. All setters go through SetValue, which stores DBNull for null or
 * IsNull input and a converted value otherwise.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list wflsssl (table Seznam): the columns that GReaderWflsssl reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GWflssslDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        public GWflssslDataSet() : base("GWflssslDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// this() runs before ReadSerializedData, so the Seznam table is already created and
        /// registered when the serialized data is read.
        /// </summary>
        protected GWflssslDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // Assigning a string longer than a column's MaxLength throws ArgumentException, so
                // nazev and druh_zas_txt accept at most 50 characters and the two soubor_obr
                // columns at most 254.
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("druh_zas_txt", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("druh_zas", typeof(short)));
                Columns.Add(new DataColumn("sablona_sluzeb", typeof(string)) { MaxLength = 100 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("soubor_obr_m", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("soubor_obr_v", typeof(string)) { MaxLength = 254 });
            }

            /// <summary>
            /// Used when the table is deserialized on its own: the DataTable base constructor
            /// restores the columns from the stream instead of running this class's column list.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Valid indexes run from 0 to Count - 1, and the cast holds because this table builds
            /// only SeznamRow objects.
            /// </summary>
            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            /// <summary>
            /// Rows.Count includes rows marked Deleted until AcceptChanges removes them.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            /// <summary>
            /// Rows.Add throws ArgumentException for a row built by another table or for one
            /// already in this table.
            /// </summary>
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
            /// Gives DataTable a fresh SeznamDataTable whenever it must create an instance of this
            /// type, for example in Clone.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            /// <summary>
            /// Every row this table creates is a SeznamRow, which lets the indexer and the
            /// enumerator cast without checking.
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

            [GLength(50, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            [GLength(50, 0)]
            public GString druh_zas_txt
            {
                get { return GString.Parse(this["druh_zas_txt"], Table.Columns["druh_zas_txt"].MaxLength, true); }
                set { SetValue("druh_zas_txt", value); }
            }

            public GInt16 druh_zas
            {
                get { return GInt16.Parse(this["druh_zas"]); }
                set { SetValue("druh_zas", value); }
            }

            [GLength(100, 0)]
            public GString sablona_sluzeb
            {
                get { return GString.Parse(this["sablona_sluzeb"], Table.Columns["sablona_sluzeb"].MaxLength, true); }
                set { SetValue("sablona_sluzeb", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            [GLength(254, 0)]
            public GString soubor_obr_m
            {
                get { return GString.Parse(this["soubor_obr_m"], Table.Columns["soubor_obr_m"].MaxLength, true); }
                set { SetValue("soubor_obr_m", value); }
            }

            [GLength(254, 0)]
            public GString soubor_obr_v
            {
                get { return GString.Parse(this["soubor_obr_v"], Table.Columns["soubor_obr_v"].MaxLength, true); }
                set { SetValue("soubor_obr_v", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: a DbValue of type long holding 2 becomes the short 2 for druh_zas or
                // aktivita, while a value outside the short range of -32768 to 32767 makes
                // Convert.ChangeType throw OverflowException.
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
