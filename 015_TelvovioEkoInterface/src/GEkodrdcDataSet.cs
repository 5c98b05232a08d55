/*
 * Keeps rows in one typed table, Seznam, which the data set builds in its constructor and returns
 * through a read-only property. The table adds ten columns in a fixed order. It creates only
 * SeznamRow instances, so the casts in its indexer, enumerator and NewSeznamRow always hold. Each
 * SeznamRow property reads its column through a Parse call of the matching G type. Each property
 * writes through one private SetValue, which stores DBNull for a null or IsNull value and
 * otherwise converts the value to the column's type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Values of a global code list item by month interval (vas.ekodrdc, table Seznam), as GGlobCis selects and stores them.
    /// </summary>
    [Serializable]
    public class GEkodrdcDataSet : GDataSet
    {
        /// <summary>
        /// The constructor creates this instance and adds it to Tables, and the Seznam property
        /// returns it, so callers and Tables see the same table.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// The table is created and registered here, so Seznam is never null once construction
        /// ends.
        /// </summary>
        public GEkodrdcDataSet() : base("GEkodrdcDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Chaining to this() builds the Seznam table and sets tableSeznam before
        /// ReadSerializedData runs on the serialized info.
        /// </summary>
        protected GEkodrdcDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
            /// Column order fixes the ordinals, from sysalix at 0 to zmenu_prov at 9, and
            /// positional access such as ItemArray depends on it. Only zmenu_prov sets MaxLength;
            /// the other string columns keep the DataColumn default of -1, meaning no limit.
            /// </summary>
            public SeznamDataTable() : base("Seznam")
            {
                Columns.Add(new DataColumn("sysalix", typeof(short)));
                Columns.Add(new DataColumn("rokmes_od", typeof(string)));
                Columns.Add(new DataColumn("hodnota_rdc", typeof(string)));
                Columns.Add(new DataColumn("kod_sysalix", typeof(int)));
                Columns.Add(new DataColumn("nazev_rdc", typeof(string)));
                Columns.Add(new DataColumn("rokmes_do", typeof(string)));
                Columns.Add(new DataColumn("poznamka", typeof(string)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                // With MaxLength 12, DataTable throws ArgumentException when a longer string is
                // assigned to this column, whether through the row property or through the
                // indexer.
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
            }

            /// <summary>
            /// Runs on deserialization: the base constructor restores the columns from the
            /// serialized info, and the column list of the parameterless constructor is not run.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Each accessor looks the column up by name on every call, and the
            /// DataColumnCollection indexer returns null for a name it does not hold.
            /// </summary>
            public DataColumn sysalixColumn => Columns["sysalix"];
            public DataColumn rokmes_odColumn => Columns["rokmes_od"];
            public DataColumn hodnota_rdcColumn => Columns["hodnota_rdc"];
            public DataColumn kod_sysalixColumn => Columns["kod_sysalix"];
            public DataColumn nazev_rdcColumn => Columns["nazev_rdc"];
            public DataColumn rokmes_doColumn => Columns["rokmes_do"];
            public DataColumn poznamkaColumn => Columns["poznamka"];
            public DataColumn aktivitaColumn => Columns["aktivita"];
            public DataColumn dat_zmenaColumn => Columns["dat_zmena"];
            public DataColumn zmenu_provColumn => Columns["zmenu_prov"];

            /// <summary>
            /// An index outside 0..Count-1 throws IndexOutOfRangeException from Rows. The cast
            /// holds because NewRowFromBuilder creates only SeznamRow.
            /// </summary>
            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            /// <summary>
            /// Counts every row in Rows, including rows marked deleted, until AcceptChanges removes
            /// them.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Returns a detached row with this table's columns. It appears in Count and in
            /// enumeration only after AddSeznamRow.
            /// </summary>
            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            /// <summary>
            /// Rows.Add throws ArgumentException for a row that already belongs to this table or to
            /// another one.
            /// </summary>
            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Deferred iterator that casts each DataRow to SeznamRow as the caller advances.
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
            /// DataTable.Clone calls this, so a clone is again a SeznamDataTable with typed rows.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            /// <summary>
            /// Every row the table builds, through NewRow or while loading, comes from here, which
            /// keeps all casts to SeznamRow valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// Tells DataTable which type its row arrays hold. This must agree with
            /// NewRowFromBuilder.
            /// </summary>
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

            /// <summary>
            /// The getter passes the raw value, DBNull included, to GInt16.Parse with a true flag;
            /// the setter goes through SetValue.
            /// </summary>
            public GInt16 sysalix
            {
                get { return GInt16.Parse(this["sysalix"], true); }
                set { SetValue("sysalix", value); }
            }

            public GString rokmes_od
            {
                // This column sets no MaxLength, so GString.Parse receives -1 here; the same holds
                // for every string column except zmenu_prov.
                get { return GString.Parse(this["rokmes_od"], Table.Columns["rokmes_od"].MaxLength, true); }
                set { SetValue("rokmes_od", value); }
            }

            public GString hodnota_rdc
            {
                get { return GString.Parse(this["hodnota_rdc"], Table.Columns["hodnota_rdc"].MaxLength, true); }
                set { SetValue("hodnota_rdc", value); }
            }

            public GInt32 kod_sysalix
            {
                // kod_sysalix is the only int column, so SetValue converts its value to Int32
                // rather than Int16.
                get { return GInt32.Parse(this["kod_sysalix"], true); }
                set { SetValue("kod_sysalix", value); }
            }

            public GString nazev_rdc
            {
                get { return GString.Parse(this["nazev_rdc"], Table.Columns["nazev_rdc"].MaxLength, true); }
                set { SetValue("nazev_rdc", value); }
            }

            public GString rokmes_do
            {
                get { return GString.Parse(this["rokmes_do"], Table.Columns["rokmes_do"].MaxLength, true); }
                set { SetValue("rokmes_do", value); }
            }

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

            public GDateTime dat_zmena
            {
                get { return GDateTime.Parse(this["dat_zmena"], true); }
                set { SetValue("dat_zmena", value); }
            }

            /// <summary>
            /// The 12 in GLength matches MaxLength 12 on the column, which the getter passes to
            /// GString.Parse.
            /// </summary>
            [GLength(12, 0)]
            public GString zmenu_prov
            {
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: a DbValue of int 1 stays int 1 on kod_sysalix but is stored as short 1
                // on sysalix. An int of 40000 sent to a short column makes Convert.ChangeType
                // throw OverflowException.
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
