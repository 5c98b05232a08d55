/*
 * Defines a typed DataSet with one table, Seznam, of function-rights rows: two 12-character keys,
 * four short values, a change date and two strings. The constructor creates the table, stores it
 * in tableSeznam and adds it to Tables, so Seznam and Tables refer to the same table. New rows are
 * SeznamRow through NewRowFromBuilder, and each row property parses its cell on read and writes
 * through SetValue, which maps null or IsNull values to DBNull.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Rights of functions on a schedule code list (vas.ekovrcp with the function's name, table Seznam): the columns of GEkovrcpDto.
    /// </summary>
    [Serializable]
    public class GEkovrcpDataSet : GDataSet
    {
        /// <summary>
        /// Holds the single Seznam table; it is set only by the constructor and is the object added
        /// to Tables.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GEkovrcpDataSet() : base("GEkovrcpDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        protected GEkovrcpDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            // Because this() runs first, tableSeznam exists and sits in Tables before
            // ReadSerializedData is called.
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
                // DataTable enforces MaxLength 12 on assignment: a 13-character value for ixs_rci,
                // ixs_fun or zmenu_prov throws ArgumentException, whether it is set through
                // SetValue or the row indexer.
                Columns.Add(new DataColumn("ixs_rci", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("ixs_fun", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("prava_rci", typeof(short)));
                Columns.Add(new DataColumn("prava_aktualizace", typeof(short)));
                Columns.Add(new DataColumn("prava_synchronizace", typeof(short)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
                // nazev_rf gets no MaxLength, so it keeps the default of -1 and its getter passes
                // -1 to GString.Parse; it also has no GLength attribute.
                Columns.Add(new DataColumn("nazev_rf", typeof(string)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Each accessor searches Columns by name on every call and returns null if the name is
            /// not one of those added in the constructor.
            /// </summary>
            public DataColumn ixs_rciColumn => Columns["ixs_rci"];
            public DataColumn ixs_funColumn => Columns["ixs_fun"];
            public DataColumn prava_rciColumn => Columns["prava_rci"];
            public DataColumn prava_aktualizaceColumn => Columns["prava_aktualizace"];
            public DataColumn prava_synchronizaceColumn => Columns["prava_synchronizace"];
            public DataColumn aktivitaColumn => Columns["aktivita"];
            public DataColumn dat_zmenaColumn => Columns["dat_zmena"];
            public DataColumn zmenu_provColumn => Columns["zmenu_prov"];
            public DataColumn nazev_rfColumn => Columns["nazev_rf"];

            public SeznamRow this[int index]
            {
                // Every row here is a SeznamRow because NewRowFromBuilder creates them, so the
                // cast succeeds; an index outside 0 to Count-1 throws IndexOutOfRangeException.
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
                // Rows.Add throws ArgumentException if the row already belongs to a table, this
                // one included, so a SeznamRow can be added only once.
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

            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // NewRow calls this method, which is why NewSeznamRow, the indexer and the
                // enumerator can cast to SeznamRow.
                return new SeznamRow(builder);
            }

            protected override Type GetRowType()
            {
                // DataTable uses this row type when it builds row arrays, for example the result
                // of Select.
                return typeof(SeznamRow);
            }
        }

        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            [GLength(12, 0)]
            public GString ixs_rci
            {
                get { return GString.Parse(this["ixs_rci"], Table.Columns["ixs_rci"].MaxLength, true); }
                set { SetValue("ixs_rci", value); }
            }

            [GLength(12, 0)]
            public GString ixs_fun
            {
                get { return GString.Parse(this["ixs_fun"], Table.Columns["ixs_fun"].MaxLength, true); }
                set { SetValue("ixs_fun", value); }
            }

            public GInt16 prava_rci
            {
                get { return GInt16.Parse(this["prava_rci"], true); }
                set { SetValue("prava_rci", value); }
            }

            public GInt16 prava_aktualizace
            {
                get { return GInt16.Parse(this["prava_aktualizace"], true); }
                set { SetValue("prava_aktualizace", value); }
            }

            public GInt16 prava_synchronizace
            {
                get { return GInt16.Parse(this["prava_synchronizace"], true); }
                set { SetValue("prava_synchronizace", value); }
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

            [GLength(12, 0)]
            public GString zmenu_prov
            {
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            public GString nazev_rf
            {
                get { return GString.Parse(this["nazev_rf"], Table.Columns["nazev_rf"].MaxLength, true); }
                set { SetValue("nazev_rf", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // For dat_zmena the target type is DateTime, so a DateTime DbValue passes through
                // unchanged and a string DbValue is parsed with the current culture. For the short
                // columns, a DbValue above 32767 throws OverflowException.
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
