/*
 * Typed ADO.NET container for SeznamKrokuTrasy rows. The DataSet keeps a direct reference to its
 * single table, which defines nineteen fixed columns and creates SeznamKrokuTrasyRow objects
 * through its row factory. Reads parse each column into a G wrapper type. Every write goes through
 * the row's private SetValue, which clears the column for a null or IsNull value and otherwise
 * converts DbValue to the column's DataType with Convert.ChangeType. Callers create a detached
 * row, set its properties, then add it; the enumerator yields the rows lazily.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the list eznamkrokutrasy (table SeznamKrokuTrasy): the columns that GSeznamKrokuTrasyDto reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class SeznamKrokuTrasyDataSet : GDataSet
    {
        /// <summary>
        /// Assigned only in the constructor, and returned by the property without a lookup by name.
        /// </summary>
        private SeznamKrokuTrasyDataTable tableSeznamKrokuTrasy;

        /// <summary>
        /// Creates and registers the table at once, so a fresh set already has the full schema.
        /// </summary>
        public SeznamKrokuTrasyDataSet() : base("SeznamKrokuTrasyDataSet")
        {
            tableSeznamKrokuTrasy = new SeznamKrokuTrasyDataTable();
            Tables.Add(tableSeznamKrokuTrasy);
        }

        /// <summary>
        /// this() builds the table before ReadSerializedData runs, so the restored data finds
        /// matching columns.
        /// </summary>
        protected SeznamKrokuTrasyDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamKrokuTrasyDataTable SeznamKrokuTrasy
        {
            // Returns the instance created in the constructor.
            get { return tableSeznamKrokuTrasy; }
        }

        [Serializable]
        public class SeznamKrokuTrasyDataTable : DataTable, IEnumerable<SeznamKrokuTrasyRow>
        {
            /// <summary>
            /// The order of the Add calls fixes the column ordinals, from ixs_tra at 0 to
            /// dnu_termin at 18. DataColumn(name, type) leaves MaxLength at -1, and that -1 is the
            /// value the string getters pass on.
            /// </summary>
            public SeznamKrokuTrasyDataTable() : base("SeznamKrokuTrasy")
            {
                Columns.Add(new DataColumn("ixs_tra", typeof(string)));
                Columns.Add(new DataColumn("por_cislo", typeof(int)));
                Columns.Add(new DataColumn("ixs_su", typeof(string)));
                Columns.Add(new DataColumn("nazev_su", typeof(string)));
                Columns.Add(new DataColumn("ixs_fun", typeof(string)));
                Columns.Add(new DataColumn("nazev_fun_ref", typeof(string)));
                // priz_pov, priz_edit, aktivita, priz_pov_porad, typ_krok and dnu_termin are short
                // columns, so SetValue must narrow each written value to Int16.
                Columns.Add(new DataColumn("priz_pov", typeof(short)));
                Columns.Add(new DataColumn("priz_edit", typeof(short)));
                Columns.Add(new DataColumn("nazev", typeof(string)));
                Columns.Add(new DataColumn("poznamka", typeof(string)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)));
                Columns.Add(new DataColumn("nazev_zmenu_prov", typeof(string)));
                // poradi and por_cislo are the two int columns.
                Columns.Add(new DataColumn("poradi", typeof(int)));
                Columns.Add(new DataColumn("priz_pov_porad", typeof(short)));
                Columns.Add(new DataColumn("typ_krok", typeof(short)));
                Columns.Add(new DataColumn("typ_krok_txt", typeof(string)));
                Columns.Add(new DataColumn("dnu_termin", typeof(short)));
            }

            protected SeznamKrokuTrasyDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Casts the row at that position; an index outside 0..Count-1 makes Rows throw.
            /// </summary>
            public SeznamKrokuTrasyRow this[int index]
            {
                get { return (SeznamKrokuTrasyRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// The row is detached until AddSeznamKrokuTrasyRow adds it, so setting its properties
            /// leaves the table unchanged.
            /// </summary>
            public SeznamKrokuTrasyRow NewSeznamKrokuTrasyRow()
            {
                return (SeznamKrokuTrasyRow)NewRow();
            }

            public void AddSeznamKrokuTrasyRow(SeznamKrokuTrasyRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Lazy iterator over Rows; each row is cast as the caller advances.
            /// </summary>
            public IEnumerator<SeznamKrokuTrasyRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamKrokuTrasyRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// Overridden so that Clone and Copy produce this typed table with its row factory.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamKrokuTrasyDataTable();
            }

            /// <summary>
            /// The single place rows are created, which keeps every cast to SeznamKrokuTrasyRow
            /// valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamKrokuTrasyRow(builder);
            }

            /// <summary>
            /// Reports the same concrete row type that NewRowFromBuilder produces.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(SeznamKrokuTrasyRow);
            }
        }

        public class SeznamKrokuTrasyRow : GDataRow
        {
            /// <summary>
            /// Internal, so rows come only from the table's builder.
            /// </summary>
            internal SeznamKrokuTrasyRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GString ixs_tra
            {
                get { return GString.Parse(this["ixs_tra"], Table.Columns["ixs_tra"].MaxLength, true); }
                // Unlike the direct DbValue writes in the other row classes, this setter goes
                // through SetValue, so the value is converted to the column's string type.
                set { SetValue("ixs_tra", value); }
            }

            public GInt32 por_cislo
            {
                get { return GInt32.Parse(this["por_cislo"]); }
                // SetValue converts DbValue to Int32. For example, a DbValue of short 7 is stored
                // as int 7.
                set { SetValue("por_cislo", value); }
            }

            public GString ixs_su
            {
                get { return GString.Parse(this["ixs_su"], Table.Columns["ixs_su"].MaxLength, true); }
                set { SetValue("ixs_su", value); }
            }

            public GString nazev_su
            {
                get { return GString.Parse(this["nazev_su"], Table.Columns["nazev_su"].MaxLength, true); }
                set { SetValue("nazev_su", value); }
            }

            public GString ixs_fun
            {
                get { return GString.Parse(this["ixs_fun"], Table.Columns["ixs_fun"].MaxLength, true); }
                set { SetValue("ixs_fun", value); }
            }

            public GString nazev_fun_ref
            {
                get { return GString.Parse(this["nazev_fun_ref"], Table.Columns["nazev_fun_ref"].MaxLength, true); }
                set { SetValue("nazev_fun_ref", value); }
            }

            public GInt16 priz_pov
            {
                get { return GInt16.Parse(this["priz_pov"]); }
                // For a short column, a DbValue of int 1 is stored as (short)1, while 40000 makes
                // Convert.ChangeType throw OverflowException.
                set { SetValue("priz_pov", value); }
            }

            public GInt16 priz_edit
            {
                get { return GInt16.Parse(this["priz_edit"]); }
                set { SetValue("priz_edit", value); }
            }

            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            public GString poznamka
            {
                get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); }
                set { SetValue("poznamka", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            public GDateTime dat_zmena
            {
                get { return GDateTime.Parse(this["dat_zmena"]); }
                // The value is converted to DateTime; a DbValue that cannot convert makes
                // Convert.ChangeType throw.
                set { SetValue("dat_zmena", value); }
            }

            public GString zmenu_prov
            {
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            public GString nazev_zmenu_prov
            {
                get { return GString.Parse(this["nazev_zmenu_prov"], Table.Columns["nazev_zmenu_prov"].MaxLength, true); }
                set { SetValue("nazev_zmenu_prov", value); }
            }

            public GInt32 poradi
            {
                get { return GInt32.Parse(this["poradi"]); }
                set { SetValue("poradi", value); }
            }

            public GInt16 priz_pov_porad
            {
                get { return GInt16.Parse(this["priz_pov_porad"]); }
                set { SetValue("priz_pov_porad", value); }
            }

            public GInt16 typ_krok
            {
                get { return GInt16.Parse(this["typ_krok"]); }
                set { SetValue("typ_krok", value); }
            }

            public GString typ_krok_txt
            {
                get { return GString.Parse(this["typ_krok_txt"], Table.Columns["typ_krok_txt"].MaxLength, true); }
                set { SetValue("typ_krok_txt", value); }
            }

            public GInt16 dnu_termin
            {
                get { return GInt16.Parse(this["dnu_termin"]); }
                // dnu_termin is short, so only values in -32768..32767 can be written.
                set { SetValue("dnu_termin", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // No column in this table is byte[], so here every non-null value is written
                // through Convert.ChangeType.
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
