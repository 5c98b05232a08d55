/*
 * Gives a typed, serializable DataSet whose single table, Seznam, holds fifteen columns: the five
 * columns of GEkodgduDataSet's Seznam, in the same order, followed by ten more. Construction,
 * deserialization, row creation and enumeration follow the same path as in that data set. The
 * constructor builds and adds the table, SeznamDataTable makes SeznamRow objects through
 * NewRowFromBuilder, and each row property reads through a G type Parse call and writes through
 * SetValue. Only nazev and poznamka carry a length limit; every other string column takes text of
 * any length.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Items of a global code list with their level (vas.ekodgdt joined to vas.ekodgdu, table Seznam), as GGlobCis selects them and the client copies them.
    /// </summary>
    [Serializable]
    public class GEkodgduEkodgdtDataSet : GDataSet
    {
        /// <summary>
        /// Set once in the constructor and never reassigned, so Seznam and Tables refer to the same
        /// table.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GEkodgduEkodgdtDataSet() : base("GEkodgduEkodgdtDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// this() creates and adds the Seznam table first, so it exists before ReadSerializedData
        /// is called.
        /// </summary>
        protected GEkodgduEkodgdtDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // The first five columns repeat GEkodgduDataSet's Seznam in name, type and order,
                // so sysalix through aktivita sit at ordinals 0 to 4 in both tables.
                Columns.Add(new DataColumn("sysalix", typeof(short)));
                Columns.Add(new DataColumn("naduroven", typeof(short)));
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("poznamka", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                // kod_sysalix and kod_sysalix_nad are int, while sysalix and naduroven are short,
                // so SetValue converts to different widths: 40000 fits here but overflows in
                // sysalix.
                Columns.Add(new DataColumn("kod_sysalix", typeof(int)));
                Columns.Add(new DataColumn("kod_sysalix_nad", typeof(int)));
                // No MaxLength is set for zkratka, nazev_gdt, poznamka_gdt, rokmes_od or
                // rokmes_do, so DataColumn leaves it at -1 and accepts any length.
                Columns.Add(new DataColumn("zkratka", typeof(string)));
                Columns.Add(new DataColumn("nazev_gdt", typeof(string)));
                Columns.Add(new DataColumn("poznamka_gdt", typeof(string)));
                Columns.Add(new DataColumn("aktivitaEkodgdt", typeof(short)));
                // countEkodgdt and countEkodrdc are plain int columns that this class never fills,
                // so they hold whatever the caller stores, or DBNull.
                Columns.Add(new DataColumn("countEkodgdt", typeof(int)));
                Columns.Add(new DataColumn("countEkodrdc", typeof(int)));
                Columns.Add(new DataColumn("rokmes_od", typeof(string)));
                Columns.Add(new DataColumn("rokmes_do", typeof(string)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Each accessor looks its column up by name on every call; if a name here stops
            /// matching the constructor, the DataColumnCollection indexer returns null instead of
            /// failing at compile time.
            /// </summary>
            public DataColumn sysalixColumn => Columns["sysalix"];
            public DataColumn nadurovenColumn => Columns["naduroven"];
            public DataColumn nazevColumn => Columns["nazev"];
            public DataColumn poznamkaColumn => Columns["poznamka"];
            public DataColumn aktivitaColumn => Columns["aktivita"];
            public DataColumn kod_sysalixColumn => Columns["kod_sysalix"];
            public DataColumn kod_sysalix_nadColumn => Columns["kod_sysalix_nad"];
            public DataColumn zkratkaColumn => Columns["zkratka"];
            public DataColumn nazev_gdtColumn => Columns["nazev_gdt"];
            public DataColumn poznamka_gdtColumn => Columns["poznamka_gdt"];
            public DataColumn aktivitaEkodgdtColumn => Columns["aktivitaEkodgdt"];
            public DataColumn countEkodgdtColumn => Columns["countEkodgdt"];
            public DataColumn countEkodrdcColumn => Columns["countEkodrdc"];
            public DataColumn rokmes_odColumn => Columns["rokmes_od"];
            public DataColumn rokmes_doColumn => Columns["rokmes_do"];

            /// <summary>
            /// Casts the row at index; an index outside 0..Count-1 throws IndexOutOfRangeException.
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
            /// The cast holds because NewRow calls NewRowFromBuilder below; the new row is detached
            /// until AddSeznamRow.
            /// </summary>
            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            /// <summary>
            /// Rows.Add throws if the row already belongs to this or another table.
            /// </summary>
            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Adding or removing rows while this iterator is running makes the underlying
            /// enumeration throw InvalidOperationException.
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
            /// Clone and Copy use this, so copies keep the typed table and row classes.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// Reports SeznamRow as the row type, matching what NewRowFromBuilder creates.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(SeznamRow);
            }
        }

        public class SeznamRow : GDataRow
        {
            /// <summary>
            /// Internal, so rows can only come from the table's NewSeznamRow.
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
            /// Matches the column's MaxLength of 50 set in the table constructor.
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

            public GInt32 kod_sysalix
            {
                get { return GInt32.Parse(this["kod_sysalix"], true); }
                set { SetValue("kod_sysalix", value); }
            }

            public GInt32 kod_sysalix_nad
            {
                get { return GInt32.Parse(this["kod_sysalix_nad"], true); }
                set { SetValue("kod_sysalix_nad", value); }
            }

            /// <summary>
            /// zkratka's column MaxLength is -1, so GString.Parse receives -1 here, as it does for
            /// nazev_gdt, poznamka_gdt, rokmes_od and rokmes_do.
            /// </summary>
            public GString zkratka
            {
                get { return GString.Parse(this["zkratka"], Table.Columns["zkratka"].MaxLength, true); }
                set { SetValue("zkratka", value); }
            }

            public GString nazev_gdt
            {
                get { return GString.Parse(this["nazev_gdt"], Table.Columns["nazev_gdt"].MaxLength, true); }
                set { SetValue("nazev_gdt", value); }
            }

            public GString poznamka_gdt
            {
                get { return GString.Parse(this["poznamka_gdt"], Table.Columns["poznamka_gdt"].MaxLength, true); }
                set { SetValue("poznamka_gdt", value); }
            }

            public GInt16 aktivitaEkodgdt
            {
                get { return GInt16.Parse(this["aktivitaEkodgdt"], true); }
                set { SetValue("aktivitaEkodgdt", value); }
            }

            public GInt32 countEkodgdt
            {
                get { return GInt32.Parse(this["countEkodgdt"], true); }
                set { SetValue("countEkodgdt", value); }
            }

            public GInt32 countEkodrdc
            {
                get { return GInt32.Parse(this["countEkodrdc"], true); }
                set { SetValue("countEkodrdc", value); }
            }

            public GString rokmes_od
            {
                get { return GString.Parse(this["rokmes_od"], Table.Columns["rokmes_od"].MaxLength, true); }
                set { SetValue("rokmes_od", value); }
            }

            public GString rokmes_do
            {
                get { return GString.Parse(this["rokmes_do"], Table.Columns["rokmes_do"].MaxLength, true); }
                set { SetValue("rokmes_do", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: a GInt32 set on kod_sysalix is converted to int and a GInt16 set on
                // aktivitaEkodgdt to short. A GString of 60 characters is stored whole in
                // rokmes_od but makes the nazev column throw ArgumentException.
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
