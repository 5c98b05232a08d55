/*
 * Gives a typed, serializable DataSet with one table, Seznam, of fifteen columns and a typed
 * row-changed event. The constructor builds SeznamDataTable and adds it, and the field keeps that
 * instance for the Seznam property. SeznamDataTable creates SeznamRow objects through
 * NewRowFromBuilder. After each standard RowChanged notification it raises SeznamRowChanged,
 * passing the row cast to SeznamRow and the same DataRowAction. Row properties read through G type
 * Parse calls and write through SetValue, and the ColSeznam enum gives the ordinals of the first
 * thirteen columns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Typed DataSet of the VAT control statement lines vas.ekodkpl (table Seznam): the columns that GEkodkpl saves and
    /// copies, and the texts its subselects add (nazev_kod, dan_typ_txt).
    /// </summary>
    [Serializable]
    public class GEkodkplDataSet : GDataSet
    {
        /// <summary>
        /// Assigned only in the constructor, so Seznam always returns the table that was added to
        /// Tables.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GEkodkplDataSet() : base("GEkodkplDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// this() runs first and adds the Seznam table, then ReadSerializedData is called on the
        /// finished data set.
        /// </summary>
        protected GEkodkplDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam
        {
            get { return tableSeznam; }
        }

        /// <summary>
        /// Signature of SeznamRowChanged, so subscribers receive the typed row instead of a
        /// DataRow.
        /// </summary>
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);

        [Serializable]
        public class SeznamDataTable : DataTable, IEnumerable<SeznamRow>
        {
            public SeznamDataTable() : base("Seznam")
            {
                // Column order here has to match ColSeznam: ixp is ordinal 0 and zmenu_prov is 12.
                // nazev_kod and dan_typ_txt follow at 13 and 14 and have no enum member.
                Columns.Add(new DataColumn("ixp", typeof(string)));
                Columns.Add(new DataColumn("radek_pde", typeof(int)));
                Columns.Add(new DataColumn("typ_klas", typeof(short)));
                Columns.Add(new DataColumn("kod_klas", typeof(short)));
                Columns.Add(new DataColumn("dan_typ", typeof(short)));
                Columns.Add(new DataColumn("dan_proc", typeof(decimal)));
                Columns.Add(new DataColumn("c_z", typeof(decimal)));
                Columns.Add(new DataColumn("c_d", typeof(decimal)));
                Columns.Add(new DataColumn("radek_z", typeof(short)));
                Columns.Add(new DataColumn("d_opr", typeof(DateTime)));
                Columns.Add(new DataColumn("uz_jm", typeof(string)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)));
                Columns.Add(new DataColumn("nazev_kod", typeof(string)));
                Columns.Add(new DataColumn("dan_typ_txt", typeof(string)));
                // Only ixp gets a length limit, so assigning a 13-character ixp throws
                // ArgumentException; uz_jm, zmenu_prov, nazev_kod and dan_typ_txt keep the default
                // -1.
                Columns["ixp"].MaxLength = 12;
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Raised from OnRowChanged for every change the table reports, after the base
            /// RowChanged event.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanged;

            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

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
            /// base.OnRowChanged runs first, so ordinary RowChanged handlers see the change before
            /// SeznamRowChanged subscribers. The cast holds because NewRowFromBuilder makes every
            /// row a SeznamRow.
            /// </summary>
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                // With no subscribers the event field is null and nothing extra is raised.
                if (SeznamRowChanged != null)
                    SeznamRowChanged(this, new SeznamRowChangeEvent((SeznamRow)e.Row, e.Action));
            }

            /// <summary>
            /// Clone and Copy call this, so a copied table is again a SeznamDataTable with the
            /// SeznamRowChanged event.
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
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GString ixp
            {
                // Parse receives the column's MaxLength, 12; for uz_jm and zmenu_prov below it
                // receives -1.
                get { return GString.Parse(this["ixp"], Table.Columns["ixp"].MaxLength, true); }
                set { SetValue("ixp", value); }
            }

            public GInt32 radek_pde
            {
                // Unlike the string getters, the numeric and date getters of this row call Parse
                // without a second argument.
                get { return GInt32.Parse(this["radek_pde"]); }
                set { SetValue("radek_pde", value); }
            }

            public GInt16 typ_klas
            {
                get { return GInt16.Parse(this["typ_klas"]); }
                set { SetValue("typ_klas", value); }
            }

            public GInt16 kod_klas
            {
                get { return GInt16.Parse(this["kod_klas"]); }
                set { SetValue("kod_klas", value); }
            }

            public GInt16 dan_typ
            {
                get { return GInt16.Parse(this["dan_typ"]); }
                set { SetValue("dan_typ", value); }
            }

            public GDecimal dan_proc
            {
                get { return GDecimal.Parse(this["dan_proc"]); }
                set { SetValue("dan_proc", value); }
            }

            public GDecimal c_z
            {
                get { return GDecimal.Parse(this["c_z"]); }
                set { SetValue("c_z", value); }
            }

            public GDecimal c_d
            {
                get { return GDecimal.Parse(this["c_d"]); }
                set { SetValue("c_d", value); }
            }

            public GInt16 radek_z
            {
                get { return GInt16.Parse(this["radek_z"]); }
                set { SetValue("radek_z", value); }
            }

            /// <summary>
            /// d_opr is read as GDate, while dat_zmena below is read as GDateTime, although both
            /// columns are DateTime.
            /// </summary>
            public GDate d_opr
            {
                get { return GDate.Parse(this["d_opr"]); }
                set { SetValue("d_opr", value); }
            }

            public GString uz_jm
            {
                get { return GString.Parse(this["uz_jm"], Table.Columns["uz_jm"].MaxLength, true); }
                set { SetValue("uz_jm", value); }
            }

            public GDateTime dat_zmena
            {
                get { return GDateTime.Parse(this["dat_zmena"]); }
                set { SetValue("dat_zmena", value); }
            }

            public GString zmenu_prov
            {
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            public GString nazev_kod
            {
                get { return GString.Parse(this["nazev_kod"], Table.Columns["nazev_kod"].MaxLength, true); }
                set { SetValue("nazev_kod", value); }
            }

            public GString dan_typ_txt
            {
                get { return GString.Parse(this["dan_typ_txt"], Table.Columns["dan_typ_txt"].MaxLength, true); }
                set { SetValue("dan_typ_txt", value); }
            }
            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: a GDecimal set on dan_proc is converted to decimal and a GInt16 set on
                // typ_klas to short. A GString longer than 12 characters set on ixp throws
                // ArgumentException from the column.
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }

        /// <summary>
        /// Carries the row and the action that DataTable reported. Both properties have private
        /// setters, so handlers can read them but not replace them.
        /// </summary>
        public class SeznamRowChangeEvent : EventArgs
        {
            public SeznamRowChangeEvent(SeznamRow row, DataRowAction action)
            {
                Row = row;
                Action = action;
            }

            public SeznamRow Row { get; private set; }

            public DataRowAction Action { get; private set; }
        }

        /// <summary>The stored columns of vas.ekodkpl, named as the table names them.</summary>
        public enum ColSeznam
        {
            /// <summary>
            /// Values equal the column ordinals set in the SeznamDataTable constructor, so
            /// Columns[(int)ColSeznam.dan_typ] is the dan_typ column. Inserting a column before
            /// zmenu_prov shifts the ordinals and breaks this match.
            /// </summary>
            ixp = 0,
            radek_pde = 1,
            typ_klas = 2,
            kod_klas = 3,
            dan_typ = 4,
            dan_proc = 5,
            c_z = 6,
            c_d = 7,
            radek_z = 8,
            d_opr = 9,
            uz_jm = 10,
            dat_zmena = 11,
            zmenu_prov = 12
        }
    }
}
