/*
 * Gives a typed, serializable DataSet with one table, Seznam, of twelve columns, plus the
 * RecordStatus values kept in its aktivita column. The constructor builds SeznamDataTable and adds
 * it, and the field keeps that instance for the Seznam property. SeznamDataTable creates SeznamRow
 * objects through NewRowFromBuilder, so the rows it holds, clones and enumerates cast to
 * SeznamRow. Row properties read through G type Parse calls and write through SetValue, which
 * stores DBNull for null values and converts the rest to the column's .NET type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Values of a schedule code list by year (vas.ekodrci with the author's name, table Seznam): the columns of GEkodrciDto.
    /// </summary>
    [Serializable]
    public class GEkodrciDataSet : GDataSet
    {
        /// <summary>
        /// Activity of a value (aktivita): allowed, allowed with a name longer than the short name that
        /// wants editing (its number is our own), cancelled (900, as every table here).
        /// </summary>
        public enum RecordStatus : short
        {
            /// <summary>
            /// The underlying type is short, like the aktivita column, so
            /// (short)RecordStatus.Zrusena compares directly with a stored value. An undefined
            /// number such as 300 still casts to RecordStatus without error.
            /// </summary>
            Povolena = 100,
            UprNazevData = 200,
            Zrusena = 900
        }

        /// <summary>
        /// Assigned once in the constructor; Seznam hands out this same instance.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GEkodrciDataSet() : base("GEkodrciDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// The table is created and added by this() before ReadSerializedData is called.
        /// </summary>
        protected GEkodrciDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // ixs_rci and zmenu_prov are limited to 12 characters, so storing a 13-character
                // value throws ArgumentException; the other string columns keep the default -1.
                Columns.Add(new DataColumn("ixs_rci", typeof(string)) { MaxLength = 12 });
                // rok is short, so SetValue converts the stored number to a short, and anything
                // above 32767 throws OverflowException.
                Columns.Add(new DataColumn("rok", typeof(short)));
                Columns.Add(new DataColumn("uete_prc", typeof(string)));
                Columns.Add(new DataColumn("zkratka_prc", typeof(string)));
                Columns.Add(new DataColumn("nazev_prc", typeof(string)));
                Columns.Add(new DataColumn("s_akt_rzv", typeof(short)));
                // dat_akt_rzv, dat_synch_sc and dat_zmena are DateTime columns, each read back
                // through GDateTime.Parse.
                Columns.Add(new DataColumn("dat_akt_rzv", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_synch_sc", typeof(DateTime)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
                // nazev_ref is the last column, at ordinal 11, and has no length limit.
                Columns.Add(new DataColumn("nazev_ref", typeof(string)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Looked up by name on each call; a name that no longer matches a column makes the
            /// accessor return null.
            /// </summary>
            public DataColumn ixs_rciColumn => Columns["ixs_rci"];
            public DataColumn rokColumn => Columns["rok"];
            public DataColumn uete_prcColumn => Columns["uete_prc"];
            public DataColumn zkratka_prcColumn => Columns["zkratka_prc"];
            public DataColumn nazev_prcColumn => Columns["nazev_prc"];
            public DataColumn s_akt_rzvColumn => Columns["s_akt_rzv"];
            public DataColumn dat_akt_rzvColumn => Columns["dat_akt_rzv"];
            public DataColumn dat_synch_scColumn => Columns["dat_synch_sc"];
            public DataColumn aktivitaColumn => Columns["aktivita"];
            public DataColumn dat_zmenaColumn => Columns["dat_zmena"];
            public DataColumn zmenu_provColumn => Columns["zmenu_prov"];
            public DataColumn nazev_refColumn => Columns["nazev_ref"];

            /// <summary>
            /// An index outside 0..Count-1 throws IndexOutOfRangeException.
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
            /// The cast holds because NewRow calls NewRowFromBuilder; the row stays detached until
            /// AddSeznamRow.
            /// </summary>
            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Yields rows in Rows order, including rows marked Deleted until AcceptChanges removes
            /// them.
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

            protected override Type GetRowType()
            {
                return typeof(SeznamRow);
            }
        }

        public class SeznamRow : GDataRow
        {
            /// <summary>
            /// Internal, so rows are only created by the table's NewSeznamRow.
            /// </summary>
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// The 12 here mirrors the MaxLength of the ixs_rci column; the same holds for
            /// zmenu_prov below.
            /// </summary>
            [GLength(12, 0)]
            public GString ixs_rci
            {
                get { return GString.Parse(this["ixs_rci"], Table.Columns["ixs_rci"].MaxLength, true); }
                set { SetValue("ixs_rci", value); }
            }

            public GInt16 rok
            {
                get { return GInt16.Parse(this["rok"], true); }
                set { SetValue("rok", value); }
            }

            public GString uete_prc
            {
                get { return GString.Parse(this["uete_prc"], Table.Columns["uete_prc"].MaxLength, true); }
                set { SetValue("uete_prc", value); }
            }

            public GString zkratka_prc
            {
                get { return GString.Parse(this["zkratka_prc"], Table.Columns["zkratka_prc"].MaxLength, true); }
                set { SetValue("zkratka_prc", value); }
            }

            public GString nazev_prc
            {
                get { return GString.Parse(this["nazev_prc"], Table.Columns["nazev_prc"].MaxLength, true); }
                set { SetValue("nazev_prc", value); }
            }

            public GInt16 s_akt_rzv
            {
                get { return GInt16.Parse(this["s_akt_rzv"], true); }
                set { SetValue("s_akt_rzv", value); }
            }

            public GDateTime dat_akt_rzv
            {
                get { return GDateTime.Parse(this["dat_akt_rzv"], true); }
                set { SetValue("dat_akt_rzv", value); }
            }

            public GDateTime dat_synch_sc
            {
                get { return GDateTime.Parse(this["dat_synch_sc"], true); }
                set { SetValue("dat_synch_sc", value); }
            }

            /// <summary>
            /// Holds the RecordStatus numbers as a short; the getter returns a GInt16, not the
            /// enum, so comparisons go through (short)RecordStatus values.
            /// </summary>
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

            [GLength(12, 0)]
            public GString zmenu_prov
            {
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            public GString nazev_ref
            {
                get { return GString.Parse(this["nazev_ref"], Table.Columns["nazev_ref"].MaxLength, true); }
                set { SetValue("nazev_ref", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: a GInt16 of 900 set on aktivita is stored as the short 900, and a
                // GDateTime set on dat_zmena is stored as a DateTime. A GString of 13 characters
                // set on ixs_rci throws ArgumentException from the column.
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
