/*
 * Builds a serializable DataSet that holds one table, Seznam, with nineteen columns of string,
 * DateTime and short type. Each row is wrapped in SeznamRow, so callers read and write columns
 * through G-typed properties instead of raw objects. The constructor creates the table and adds it
 * to Tables, and the Seznam property returns that same instance. Rows come from NewSeznamRow, are
 * filled through the typed setters and are attached with AddSeznamRow. Every setter passes through
 * the private SetValue, which stores DBNull for null or IsNull input and a converted value
 * otherwise.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list wflsssa (table Seznam): the columns that GReaderWflsssa reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GWflsssaDataSet : GDataSet
    {
        /// <summary>
        /// The one table this DataSet owns; it is set once in the public constructor and returned
        /// unchanged by Seznam.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GWflsssaDataSet() : base("GWflsssaDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Chaining to this() first creates tableSeznam and adds it to Tables, so the table already
        /// exists when ReadSerializedData runs.
        /// </summary>
        protected GWflsssaDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
            /// The column is looked up by name on every call, so it always reflects this table's
            /// current "nazev" column.
            /// </summary>
            public DataColumn nazevColumn => Columns["nazev"];

            public SeznamDataTable() : base("Seznam")
            {
                // String columns given a MaxLength reject longer values when assigned, while
                // krg_rsp_txt, ktg_typ_txt, podminka, podminka_txt and ixs_typ keep the DataColumn
                // default of -1, which means no limit.
                Columns.Add(new DataColumn("ixs_ssa", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 100 });
                Columns.Add(new DataColumn("krg_rsp_txt", typeof(string)));
                Columns.Add(new DataColumn("ktg_typ_txt", typeof(string)));
                Columns.Add(new DataColumn("ico", typeof(string)) { MaxLength = 10 });
                Columns.Add(new DataColumn("dat_od", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_do", typeof(DateTime)));
                Columns.Add(new DataColumn("sch_wfl_typ", typeof(short)));
                Columns.Add(new DataColumn("rezim_sch", typeof(short)));
                Columns.Add(new DataColumn("dnu_celk", typeof(short)));
                Columns.Add(new DataColumn("id_def_wwf", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("krg_rsp", typeof(short)));
                Columns.Add(new DataColumn("podminka", typeof(string)));
                Columns.Add(new DataColumn("podminka_txt", typeof(string)));
                Columns.Add(new DataColumn("ktg_typ", typeof(short)));
                Columns.Add(new DataColumn("ixs_typ", typeof(string)));
            }

            /// <summary>
            /// Used when the table is deserialized on its own: the DataTable base constructor
            /// restores the columns from the serialized state, and the column list in the public
            /// constructor does not run.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// The cast succeeds because NewRowFromBuilder makes every row of this table a
            /// SeznamRow; an index outside 0 to Count - 1 throws IndexOutOfRangeException.
            /// </summary>
            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            /// <summary>
            /// Counts every row in Rows, including rows marked Deleted that AcceptChanges has not
            /// yet removed.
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
            /// Rows.Add throws ArgumentException for a row created by a different table or for one
            /// that has already been added.
            /// </summary>
            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Yields rows lazily in Rows order, so adding or removing rows while a foreach is
            /// running makes the enumeration throw InvalidOperationException.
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
            /// DataTable calls this when it needs a new empty instance of this type, for example in
            /// Clone, so the result stays a SeznamDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            /// <summary>
            /// Makes NewRow, and so NewSeznamRow, produce SeznamRow objects; the casts in the
            /// indexer and the enumerator depend on this.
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

        /// <summary>
        /// Each getter passes the raw column value to the Parse method of the matching G type, and
        /// string getters also pass the column's MaxLength, which is -1 for columns declared
        /// without one. Each setter writes through SetValue.
        /// </summary>
        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// The 12 in GLength repeats the MaxLength that the table constructor gives ixs_ssa.
            /// </summary>
            [GLength(12, 0)]
            public GString ixs_ssa
            {
                get { return GString.Parse(this["ixs_ssa"], Table.Columns["ixs_ssa"].MaxLength, true); }
                set { SetValue("ixs_ssa", value); }
            }

            [GLength(100, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            public GString krg_rsp_txt
            {
                get { return GString.Parse(this["krg_rsp_txt"], Table.Columns["krg_rsp_txt"].MaxLength, true); }
                set { SetValue("krg_rsp_txt", value); }
            }

            public GString ktg_typ_txt
            {
                get { return GString.Parse(this["ktg_typ_txt"], Table.Columns["ktg_typ_txt"].MaxLength, true); }
                set { SetValue("ktg_typ_txt", value); }
            }

            [GLength(10, 0)]
            public GString ico
            {
                get { return GString.Parse(this["ico"], Table.Columns["ico"].MaxLength, true); }
                set { SetValue("ico", value); }
            }

            /// <summary>
            /// dat_od and dat_do are read through GDate, while dat_zmena further down is read
            /// through GDateTime, although all three columns hold DateTime.
            /// </summary>
            public GDate dat_od
            {
                get { return GDate.Parse(this["dat_od"]); }
                set { SetValue("dat_od", value); }
            }

            public GDate dat_do
            {
                get { return GDate.Parse(this["dat_do"]); }
                set { SetValue("dat_do", value); }
            }

            public GInt16 sch_wfl_typ
            {
                get { return GInt16.Parse(this["sch_wfl_typ"]); }
                set { SetValue("sch_wfl_typ", value); }
            }

            public GInt16 rezim_sch
            {
                get { return GInt16.Parse(this["rezim_sch"]); }
                set { SetValue("rezim_sch", value); }
            }

            public GInt16 dnu_celk
            {
                get { return GInt16.Parse(this["dnu_celk"]); }
                set { SetValue("dnu_celk", value); }
            }

            [GLength(254, 0)]
            public GString id_def_wwf
            {
                get { return GString.Parse(this["id_def_wwf"], Table.Columns["id_def_wwf"].MaxLength, true); }
                set { SetValue("id_def_wwf", value); }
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

            [GLength(12, 0)]
            public GString zmenu_prov
            {
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            public GInt16 krg_rsp
            {
                get { return GInt16.Parse(this["krg_rsp"]); }
                set { SetValue("krg_rsp", value); }
            }

            public GString podminka
            {
                get { return GString.Parse(this["podminka"], Table.Columns["podminka"].MaxLength, true); }
                set { SetValue("podminka", value); }
            }

            public GString podminka_txt
            {
                get { return GString.Parse(this["podminka_txt"], Table.Columns["podminka_txt"].MaxLength, true); }
                set { SetValue("podminka_txt", value); }
            }

            public GInt16 ktg_typ
            {
                get { return GInt16.Parse(this["ktg_typ"]); }
                set { SetValue("ktg_typ", value); }
            }

            public GString ixs_typ
            {
                get { return GString.Parse(this["ixs_typ"], Table.Columns["ixs_typ"].MaxLength, true); }
                set { SetValue("ixs_typ", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: a value whose DbValue is the int 3 is stored in aktivita as the short
                // 3, while an int of 40000 makes Convert.ChangeType throw OverflowException. A
                // 120-character string for nazev makes the indexer throw ArgumentException,
                // because that column's MaxLength is 100.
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
