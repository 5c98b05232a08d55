/*
 * Holds the rows of one list in a single Seznam DataTable, with typed row properties over its
 * seven columns. None of the string columns sets MaxLength, so each keeps the DataColumn default
 * of -1. The DataTable therefore enforces no length limit, and every getter passes -1 to
 * GString.Parse. Rows are made through NewSeznamRow and attached with either AddSeznamRow
 * overload. The value-taking overload fills every column through the same SetValue path the
 * property setters use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ginssoz (table Seznam): the columns that GReaderGinssoz reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GGinssozDataSet : GDataSet
    {
        /// <summary>
        /// Assigned once in the constructor; the Seznam property hands out this same table.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GGinssozDataSet() : base("GGinssozDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Calls this() first, so the Seznam table exists and is registered before
        /// ReadSerializedData fills the DataSet.
        /// </summary>
        protected GGinssozDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // No MaxLength is set here, so a faze or nazev of any length is accepted on
                // assignment.
                Columns.Add(new DataColumn("faze", typeof(string)));
                Columns.Add(new DataColumn("ip_adr", typeof(string)));
                Columns.Add(new DataColumn("nazev", typeof(string)));
                Columns.Add(new DataColumn("poznamka", typeof(string)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // Every row here is a SeznamRow because NewRowFromBuilder creates them all, so the
                // cast cannot fail for a valid index.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // The new row is detached and all its columns are DBNull until it is added.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // Rows.Add throws if the row is already attached to this or another table.
                Rows.Add(row);
            }

            public SeznamRow AddSeznamRow(GString faze, GString ip_adr, GString nazev, GString poznamka, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov)
            {
                // Every column is set on the detached row before Rows.Add. If a setter throws, for
                // example when aktivita cannot convert, the row is never added and the table is
                // unchanged. A null argument clears its column to DBNull.
                SeznamRow row = NewSeznamRow();
                row.faze = faze;
                row.ip_adr = ip_adr;
                row.nazev = nazev;
                row.poznamka = poznamka;
                row.aktivita = aktivita;
                row.dat_zmena = dat_zmena;
                row.zmenu_prov = zmenu_prov;
                Rows.Add(row);
                return row;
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

            protected override DataTable CreateInstance()
            {
                // Makes Clone and Copy of this table produce a SeznamDataTable.
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // The single point where rows of this table are built, which keeps every row a
                // SeznamRow.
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

            public GString faze
            {
                // MaxLength is -1 for this column, and that -1 is what GString.Parse receives.
                get { return GString.Parse(this["faze"], Table.Columns["faze"].MaxLength, true); }
                set { SetValue("faze", value); }
            }

            public GString ip_adr
            {
                get { return GString.Parse(this["ip_adr"], Table.Columns["ip_adr"].MaxLength, true); }
                set { SetValue("ip_adr", value); }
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
                set { SetValue("dat_zmena", value); }
            }

            public GString zmenu_prov
            {
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Because the conversion runs before the assignment, a DbValue that cannot convert
                // to the column's type throws and leaves the old value in place.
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
