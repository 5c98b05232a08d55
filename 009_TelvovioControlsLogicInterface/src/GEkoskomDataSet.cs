/*
 * Defines a DataSet whose single table, Seznam, has seventeen columns: fifteen strings, most with
 * a length limit, and two shorts, priz_kom and aktivita. Each row is a SeznamRow whose properties
 * convert between the raw cell and GString or GInt16, reading through the Parse methods and
 * writing through one shared SetValue. The table class supplies typed indexing, counting, row
 * creation and enumeration over the ordinary DataRowCollection. Its override hooks make sure that
 * rows created by DataTable internals, and copies of the table, come back as these typed classes.
 * Rows must be made with NewSeznamRow and then added with AddSeznamRow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ekoskom (table Seznam): the columns that GReaderEkoskom reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GEkoskomDataSet : GDataSet
    {
        /// <summary>
        /// The field is assigned in the parameterless constructor and is never replaced, so it
        /// stays the same table that was added to Tables.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GEkoskomDataSet() : base("GEkoskomDataSet")
        {
            // Creating the table here means the set is never without its Seznam table, even before
            // any rows exist.
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        protected GEkoskomDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            // Because of the this() chain the typed table already exists when ReadSerializedData
            // is called; a set built only by this constructor would otherwise leave tableSeznam
            // null.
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
                // Each MaxLength set here is enforced by the column when a string is stored, and
                // the matching getter reads it back, so the limits for ico, nazev and the other
                // string columns live in one place.
                Columns.Add(new DataColumn("ico", typeof(string)) { MaxLength = 10 });
                Columns.Add(new DataColumn("ixs_fun", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("nazev_ref", typeof(string)) { MaxLength = 200 });
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 25 });
                Columns.Add(new DataColumn("cis_real", typeof(string)) { MaxLength = 6 });
                Columns.Add(new DataColumn("num_komp", typeof(string)) { MaxLength = 4 });
                Columns.Add(new DataColumn("priz_kom", typeof(short)));
                Columns.Add(new DataColumn("zkratka", typeof(string)) { MaxLength = 16 });
                Columns.Add(new DataColumn("nazev_rf", typeof(string)) { MaxLength = 200 });
                Columns.Add(new DataColumn("ixs_su", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("nazev_su", typeof(string)) { MaxLength = 25 });
                Columns.Add(new DataColumn("zkratka_su", typeof(string)) { MaxLength = 16 });
                Columns.Add(new DataColumn("ixs_orj", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("nazev_orj", typeof(string)) { MaxLength = 25 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                // ucs and uus are given no MaxLength, so the column keeps DataColumn's default of
                // -1, which means no limit; that -1 is what their getters pass to GString.Parse.
                Columns.Add(new DataColumn("ucs", typeof(string)));
                Columns.Add(new DataColumn("uus", typeof(string)));
            }

            /// <summary>
            /// The base constructor restores the table from the serialized data, and no columns are
            /// added here, so the columns come only from what was serialized.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // The cast works because NewRowFromBuilder produces only SeznamRow; an index that
                // is negative or not below Count throws.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // The row returned is detached: its properties can be set, but it is not counted
                // or enumerated until AddSeznamRow puts it into Rows.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // A row that was created by another table, or that has already been added, is
                // rejected by Rows.Add with an exception.
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Casting happens as each element is requested, so a caller that stops early never
                // touches the remaining rows.
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy on a DataTable obtain their new instance from this method, which
                // keeps the copy typed and carrying the seventeen columns.
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            protected override Type GetRowType()
            {
                // DataTable uses this type when it allocates arrays of rows, so those arrays hold
                // SeznamRow.
                return typeof(SeznamRow);
            }
        }

        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// The attribute's 10 must match the ico column's MaxLength set in the table
            /// constructor; the getter passes the column's value, not the attribute's.
            /// </summary>
            [GLength(10, 0)]
            public GString ico
            {
                get { return GString.Parse(this["ico"], Table.Columns["ico"].MaxLength, true); }
                set { SetValue("ico", value); }
            }

            [GLength(12, 0)]
            public GString ixs_fun
            {
                get { return GString.Parse(this["ixs_fun"], Table.Columns["ixs_fun"].MaxLength, true); }
                set { SetValue("ixs_fun", value); }
            }

            [GLength(200, 0)]
            public GString nazev_ref
            {
                get { return GString.Parse(this["nazev_ref"], Table.Columns["nazev_ref"].MaxLength, true); }
                set { SetValue("nazev_ref", value); }
            }

            [GLength(25, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            [GLength(6, 0)]
            public GString cis_real
            {
                get { return GString.Parse(this["cis_real"], Table.Columns["cis_real"].MaxLength, true); }
                set { SetValue("cis_real", value); }
            }

            [GLength(4, 0)]
            public GString num_komp
            {
                get { return GString.Parse(this["num_komp"], Table.Columns["num_komp"].MaxLength, true); }
                set { SetValue("num_komp", value); }
            }

            /// <summary>
            /// priz_kom is a short column, so GInt16.Parse receives either a short or DBNull when
            /// the cell is empty.
            /// </summary>
            public GInt16 priz_kom
            {
                get { return GInt16.Parse(this["priz_kom"]); }
                set { SetValue("priz_kom", value); }
            }

            [GLength(16, 0)]
            public GString zkratka
            {
                get { return GString.Parse(this["zkratka"], Table.Columns["zkratka"].MaxLength, true); }
                set { SetValue("zkratka", value); }
            }

            [GLength(200, 0)]
            public GString nazev_rf
            {
                get { return GString.Parse(this["nazev_rf"], Table.Columns["nazev_rf"].MaxLength, true); }
                set { SetValue("nazev_rf", value); }
            }

            [GLength(12, 0)]
            public GString ixs_su
            {
                get { return GString.Parse(this["ixs_su"], Table.Columns["ixs_su"].MaxLength, true); }
                set { SetValue("ixs_su", value); }
            }

            [GLength(25, 0)]
            public GString nazev_su
            {
                get { return GString.Parse(this["nazev_su"], Table.Columns["nazev_su"].MaxLength, true); }
                set { SetValue("nazev_su", value); }
            }

            [GLength(16, 0)]
            public GString zkratka_su
            {
                get { return GString.Parse(this["zkratka_su"], Table.Columns["zkratka_su"].MaxLength, true); }
                set { SetValue("zkratka_su", value); }
            }

            [GLength(12, 0)]
            public GString ixs_orj
            {
                get { return GString.Parse(this["ixs_orj"], Table.Columns["ixs_orj"].MaxLength, true); }
                set { SetValue("ixs_orj", value); }
            }

            [GLength(25, 0)]
            public GString nazev_orj
            {
                get { return GString.Parse(this["nazev_orj"], Table.Columns["nazev_orj"].MaxLength, true); }
                set { SetValue("nazev_orj", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            /// <summary>
            /// No GLength attribute here, because the ucs column has no length limit.
            /// </summary>
            public GString ucs
            {
                get { return GString.Parse(this["ucs"], Table.Columns["ucs"].MaxLength, true); }
                set { SetValue("ucs", value); }
            }

            public GString uus
            {
                get { return GString.Parse(this["uus"], Table.Columns["uus"].MaxLength, true); }
                set { SetValue("uus", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // When value is null or reports IsNull the cell becomes DBNull, so a getter then
                // hands DBNull to Parse. For the string columns ChangeType returns the string
                // itself, so only MaxLength can refuse it: a zkratka of 17 characters is rejected
                // by the column. For priz_kom and aktivita the number is narrowed to short, and a
                // value outside the Int16 range throws OverflowException.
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
