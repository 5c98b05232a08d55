/*
 * Defines three typed tables, each with its own row class. Log has nine columns mixing int, string
 * and DateTime. IxsList has a single 12-character ixs column. IxList has five string columns.
 * Every table builds its columns in InitClass between BeginInit and EndInit, keeps them in fields,
 * and rebinds those fields by name in InitVars after cloning or deserialization. Each row caches
 * its table on construction and exposes its columns as GString, GInt32 or GDateTime, writing only
 * when the stored value would change.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Telvovio.General;

// Typed tables of the IXS generator (IGGeneratorIxs): requests from vas.ginlixg joined with
// vas.gincixs (Log), the ids issued for one request from vas.ginlixd (IxsList) and the id kinds
// of vas.gincixs (IxList). Columns are the ones the server selects.
namespace Telvovio.Gin.Interface.GeneratorIxsDataSet {

    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    public class LogDataTable : DataTable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<LogRow> {

        /// <summary>
        /// Filled by InitClass on construction and by InitVars after Clone or deserialization;
        /// LogRow properties reach their columns only through these fields.
        /// </summary>
        private DataColumn columnid_ixg;

        private DataColumn columnlogin_uziv;

        private DataColumn columnix;

        private DataColumn columnr_tab;

        private DataColumn columnnazev_ixs;

        private DataColumn columnpocet;

        private DataColumn columnpoznamka;

        private DataColumn columnzdroj;

        private DataColumn columndat_zmena;

        /// <summary>
        /// Row properties use these accessors to reach the column object directly rather than
        /// looking it up by name on every access.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn id_ixgColumn {
            get {
                return this.columnid_ixg;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn login_uzivColumn {
            get {
                return this.columnlogin_uziv;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn ixColumn {
            get {
                return this.columnix;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn r_tabColumn {
            get {
                return this.columnr_tab;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn nazev_ixsColumn {
            get {
                return this.columnnazev_ixs;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn pocetColumn {
            get {
                return this.columnpocet;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn poznamkaColumn {
            get {
                return this.columnpoznamka;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn zdrojColumn {
            get {
                return this.columnzdroj;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn dat_zmenaColumn {
            get {
                return this.columndat_zmena;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        public int Count {
            get {
                // Rows is the hiding GDataRowCollection property below, so each read builds a
                // fresh wrapper over base.Rows and returns its count.
                return this.Rows.Count;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public LogRow this[int index] {
            get {
                // Uses base.Rows directly; every row is a LogRow because NewRowFromBuilder creates
                // only LogRow instances.
                return ((LogRow)(base.Rows[index]));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public LogDataTable() {
            // The table name is set before InitClass; Log is also the name a containing dataset
            // would find it under.
            this.TableName = "Log";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected LogDataTable(SerializationInfo info, StreamingContext context) :
                base(info, context) {
            // base(info, context) restores the serialized columns but does not run InitClass, so
            // InitVars binds the nine column fields before any row property can use them.
            this.InitVars();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            // The non-generic enumerator walks base.Rows and yields DataRow references that are
            // LogRow instances.
            return base.Rows.GetEnumerator();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataTable Clone() {
            // base.Clone returns a copy with the schema only. InitVars then points the column
            // fields at the copy's own columns, so the copy's rows do not touch this table's
            // columns.
            LogDataTable cln = ((LogDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override DataTable CreateInstance() {
            // DataTable creates copies through this, for example in Clone, so they are
            // LogDataTable instances with LogRow rows.
            return new LogDataTable();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // Columns are found by name; one missing from a restored schema leaves its field null,
            // and the matching LogRow property throws when used.
            this.columnid_ixg = base.Columns["id_ixg"];
            this.columnlogin_uziv = base.Columns["login_uziv"];
            this.columnix = base.Columns["ix"];
            this.columnr_tab = base.Columns["r_tab"];
            this.columnnazev_ixs = base.Columns["nazev_ixs"];
            this.columnpocet = base.Columns["pocet"];
            this.columnpoznamka = base.Columns["poznamka"];
            this.columnzdroj = base.Columns["zdroj"];
            this.columndat_zmena = base.Columns["dat_zmena"];
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // id_ixg and pocet are int, dat_zmena is DateTime and the rest are strings; each row
            // setter compares against exactly these types.
            this.columnid_ixg = new System.Data.DataColumn("id_ixg", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this.columnid_ixg);
            this.columnlogin_uziv = new System.Data.DataColumn("login_uziv", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.columnlogin_uziv);
            this.columnix = new System.Data.DataColumn("ix", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.columnix);
            this.columnr_tab = new System.Data.DataColumn("r_tab", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.columnr_tab);
            this.columnnazev_ixs = new System.Data.DataColumn("nazev_ixs", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.columnnazev_ixs);
            this.columnpocet = new System.Data.DataColumn("pocet", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this.columnpocet);
            this.columnpoznamka = new System.Data.DataColumn("poznamka", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.columnpoznamka);
            this.columnzdroj = new System.Data.DataColumn("zdroj", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.columnzdroj);
            this.columndat_zmena = new System.Data.DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this.columndat_zmena);
            // Only login_uziv gets a limit, 18, matching its GLength attribute; the other string
            // columns keep the DataColumn default of -1 and accept strings of any length.
            this.columnlogin_uziv.MaxLength = 18;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public LogRow NewLogRow() {
            // Returns a detached LogRow with this table's columns; it joins the table only when
            // added to its rows.
            return ((LogRow)(this.NewRow()));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            // Called by DataTable for every new or loaded row, which makes the casts to LogRow in
            // this file hold.
            return new LogRow(builder);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Type GetRowType() {
            // Reports LogRow as the row type, which DataTable uses when it creates arrays of rows.
            return typeof(LogRow);
        }

        /// <summary>
        /// Hides DataTable.Rows with a new typed wrapper on each access over the same base.Rows;
        /// code holding a plain DataTable reference still gets the untyped collection.
        /// </summary>
        public new GDataRowCollection<LogRow> Rows {
            get {
                return new GDataRowCollection<LogRow>(base.Rows);
            }
        }

        /// <summary>
        /// foreach over a LogDataTable binds to this public method and goes through the typed
        /// wrapper.
        /// </summary>
        public virtual System.Collections.Generic.IEnumerator<LogRow> GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
    }

    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public class LogRow : GDataRow {

        /// <summary>
        /// Set once from Table in the constructor; every property reads its column through it.
        /// </summary>
        private LogDataTable tableLog;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal LogRow(DataRowBuilder rb) :
                base(rb) {
            this.tableLog = ((LogDataTable)(this.Table));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GInt32 id_ixg {
            get {
                // GInt32.Parse receives the stored int or DBNull; numeric columns pass no length.
                return GInt32.Parse(this[this.tableLog.id_ixgColumn]);
            }
            set {
                object rowValue = this[this.tableLog.id_ixgColumn];
                if (value == null || value.IsNull) {
                    if (rowValue != System.DBNull.Value) {
                        this[this.tableLog.id_ixgColumn] = System.DBNull.Value;
                    }
                } else {
                    int newValue = value.BaseValue;
                    // The type check must stay before the ||, because unboxing DBNull as int would
                    // throw. Example: stored 7 and new 7 give false, and no write happens.
                    bool valueChanged = (rowValue.GetType() != typeof(int) || newValue != (int)rowValue);
                    if (valueChanged) {
                        this[this.tableLog.id_ixgColumn] = newValue;
                    }
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [Telvovio.General.GLengthAttribute(18, 0)]
        public GString login_uziv {
            get {
                // login_uziv has MaxLength 18, so GString.Parse gets 18 after the cast to ushort.
                return GString.Parse(this[this.tableLog.login_uzivColumn], (ushort)this.tableLog.login_uzivColumn.MaxLength, true);
            }
            set {
                object rowValue = this[this.tableLog.login_uzivColumn];
                if (value == null || value.IsNull) {
                    if (rowValue != System.DBNull.Value) {
                        this[this.tableLog.login_uzivColumn] = System.DBNull.Value;
                    }
                } else {
                    string newValue = value.BaseValue;
                    // Ordinal comparison: stored abc and new ABC differ and are written, while the
                    // same text again is skipped, which avoids column-change events and row-state
                    // changes.
                    bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                    if (valueChanged) {
                        this[this.tableLog.login_uzivColumn] = newValue;
                    }
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString ix {
            get {
                // ix has no MaxLength set, so the column reports -1, and the cast in the default
                // unchecked context passes 65535 to GString.Parse.
                return GString.Parse(this[this.tableLog.ixColumn], (ushort)this.tableLog.ixColumn.MaxLength, true);
            }
            set {
                object rowValue = this[this.tableLog.ixColumn];
                if (value == null || value.IsNull) {
                    if (rowValue != System.DBNull.Value) {
                        this[this.tableLog.ixColumn] = System.DBNull.Value;
                    }
                } else {
                    string newValue = value.BaseValue;
                    // When the column holds DBNull, its type is not string, so any non-null value
                    // is written without the cast being reached.
                    bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                    if (valueChanged) {
                        this[this.tableLog.ixColumn] = newValue;
                    }
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString r_tab {
            get {
                // r_tab also has no MaxLength, so the length given to GString.Parse is 65535 here
                // as well.
                return GString.Parse(this[this.tableLog.r_tabColumn], (ushort)this.tableLog.r_tabColumn.MaxLength, true);
            }
            set {
                object rowValue = this[this.tableLog.r_tabColumn];
                if (value == null || value.IsNull) {
                    if (rowValue != System.DBNull.Value) {
                        this[this.tableLog.r_tabColumn] = System.DBNull.Value;
                    }
                } else {
                    string newValue = value.BaseValue;
                    // Example: with DBNull stored and new text t1, valueChanged is true and t1 is
                    // written; setting t1 again leaves the row unchanged.
                    bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                    if (valueChanged) {
                        this[this.tableLog.r_tabColumn] = newValue;
                    }
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString nazev_ixs {
            get {
                // nazev_ixs has no length limit in this table, so GString.Parse receives 65535
                // from the cast of -1.
                return GString.Parse(this[this.tableLog.nazev_ixsColumn], (ushort)this.tableLog.nazev_ixsColumn.MaxLength, true);
            }
            set {
                object rowValue = this[this.tableLog.nazev_ixsColumn];
                if (value == null || value.IsNull) {
                    if (rowValue != System.DBNull.Value) {
                        this[this.tableLog.nazev_ixsColumn] = System.DBNull.Value;
                    }
                } else {
                    string newValue = value.BaseValue;
                    // A null or IsNull value sent to a column that is already DBNull makes no
                    // assignment; otherwise this comparison decides whether to write.
                    bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                    if (valueChanged) {
                        this[this.tableLog.nazev_ixsColumn] = newValue;
                    }
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GInt32 pocet {
            get {
                // pocet is an int column read through GInt32.Parse, so a DBNull and a stored 0
                // reach the parser as different values.
                return GInt32.Parse(this[this.tableLog.pocetColumn]);
            }
            set {
                object rowValue = this[this.tableLog.pocetColumn];
                if (value == null || value.IsNull) {
                    if (rowValue != System.DBNull.Value) {
                        this[this.tableLog.pocetColumn] = System.DBNull.Value;
                    }
                } else {
                    int newValue = value.BaseValue;
                    // Example: stored DBNull and new 0 give true because the types differ, so 0 is
                    // written; stored 3 and new 3 give false.
                    bool valueChanged = (rowValue.GetType() != typeof(int) || newValue != (int)rowValue);
                    if (valueChanged) {
                        this[this.tableLog.pocetColumn] = newValue;
                    }
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString poznamka {
            get {
                // poznamka has no MaxLength here, so the cast yields 65535 for GString.Parse.
                return GString.Parse(this[this.tableLog.poznamkaColumn], (ushort)this.tableLog.poznamkaColumn.MaxLength, true);
            }
            set {
                object rowValue = this[this.tableLog.poznamkaColumn];
                if (value == null || value.IsNull) {
                    if (rowValue != System.DBNull.Value) {
                        this[this.tableLog.poznamkaColumn] = System.DBNull.Value;
                    }
                } else {
                    string newValue = value.BaseValue;
                    bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                    // Only a string that differs ordinally from the stored one, or any string over
                    // DBNull, is assigned.
                    if (valueChanged) {
                        this[this.tableLog.poznamkaColumn] = newValue;
                    }
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString zdroj {
            get {
                // zdroj is parsed with length 65535, the ushort value of the default MaxLength -1.
                return GString.Parse(this[this.tableLog.zdrojColumn], (ushort)this.tableLog.zdrojColumn.MaxLength, true);
            }
            set {
                object rowValue = this[this.tableLog.zdrojColumn];
                if (value == null || value.IsNull) {
                    if (rowValue != System.DBNull.Value) {
                        this[this.tableLog.zdrojColumn] = System.DBNull.Value;
                    }
                } else {
                    string newValue = value.BaseValue;
                    bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                    // Example: stored x and new x skip the write; stored x and new y write y.
                    if (valueChanged) {
                        this[this.tableLog.zdrojColumn] = newValue;
                    }
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GDateTime dat_zmena {
            get {
                // GDateTime.Parse gets the stored DateTime or DBNull, with no length.
                return GDateTime.Parse(this[this.tableLog.dat_zmenaColumn]);
            }
            set {
                object rowValue = this[this.tableLog.dat_zmenaColumn];
                if (value == null || value.IsNull) {
                    if (rowValue != System.DBNull.Value) {
                        this[this.tableLog.dat_zmenaColumn] = System.DBNull.Value;
                    }
                } else {
                    System.DateTime newValue = value.BaseValue;
                    // DateTime != compares ticks only, so two values with the same ticks but a
                    // different Kind count as equal and are not written. Unboxing as DateTime is
                    // reached only once the type test has passed.
                    bool valueChanged = (rowValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)rowValue);
                    if (valueChanged) {
                        this[this.tableLog.dat_zmenaColumn] = newValue;
                    }
                }
            }
        }
    }

    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    public class IxsListDataTable : DataTable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<IxsListRow> {

        /// <summary>
        /// The only column of IxsList; InitClass creates it and InitVars rebinds it by the name
        /// ixs.
        /// </summary>
        private DataColumn columnixs;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn ixsColumn {
            get {
                return this.columnixs;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public IxsListRow this[int index] {
            get {
                return ((IxsListRow)(base.Rows[index]));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public IxsListDataTable() {
            // The name IxsList is set before InitClass, and then the single column is added
            // between BeginInit and EndInit.
            this.TableName = "IxsList";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected IxsListDataTable(SerializationInfo info, StreamingContext context) :
                base(info, context) {
            // The serialized schema restores the ixs column, and InitVars binds the field to it
            // before IxsListRow uses it.
            this.InitVars();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return base.Rows.GetEnumerator();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataTable Clone() {
            // Without InitVars the copy's ixsColumn accessor would not refer to the copy's own
            // column; it is rebound before the clone is returned.
            IxsListDataTable cln = ((IxsListDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override DataTable CreateInstance() {
            return new IxsListDataTable();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.columnixs = base.Columns["ixs"];
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.columnixs = new System.Data.DataColumn("ixs", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.columnixs);
            // A length of 12 matches the GLength attribute on IxsListRow.ixs; a longer string
            // assigned to the column throws ArgumentException.
            this.columnixs.MaxLength = 12;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public IxsListRow NewIxsListRow() {
            // Returns a detached IxsListRow that still has to be added to the table's rows.
            return ((IxsListRow)(this.NewRow()));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            // Every row of this table is an IxsListRow, which is what the indexer and the
            // enumerators rely on.
            return new IxsListRow(builder);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Type GetRowType() {
            return typeof(IxsListRow);
        }

        /// <summary>
        /// Each access wraps the same base.Rows in a new GDataRowCollection, and Count reads
        /// through it.
        /// </summary>
        public new GDataRowCollection<IxsListRow> Rows {
            get {
                return new GDataRowCollection<IxsListRow>(base.Rows);
            }
        }

        /// <summary>
        /// foreach over an IxsListDataTable binds to this method and enumerates through the typed
        /// wrapper.
        /// </summary>
        public virtual System.Collections.Generic.IEnumerator<IxsListRow> GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
    }

    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public class IxsListRow : GDataRow {

        private IxsListDataTable tableIxsList;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal IxsListRow(DataRowBuilder rb) :
                base(rb) {
            // The table reference is cached once so the ixs property can reach ixsColumn without
            // casting Table each time.
            this.tableIxsList = ((IxsListDataTable)(this.Table));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [Telvovio.General.GLengthAttribute(12, 0)]
        public GString ixs {
            get {
                // The cast turns MaxLength 12 into the ushort 12 that GString.Parse receives along
                // with the stored value.
                return GString.Parse(this[this.tableIxsList.ixsColumn], (ushort)this.tableIxsList.ixsColumn.MaxLength, true);
            }
            set {
                object rowValue = this[this.tableIxsList.ixsColumn];
                if (value == null || value.IsNull) {
                    if (rowValue != System.DBNull.Value) {
                        this[this.tableIxsList.ixsColumn] = System.DBNull.Value;
                    }
                } else {
                    string newValue = value.BaseValue;
                    // Example: stored abc and new abc give false and nothing is written; DBNull
                    // stored and any new string give true.
                    bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                    if (valueChanged) {
                        this[this.tableIxsList.ixsColumn] = newValue;
                    }
                }
            }
        }
    }

    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    public class IxListDataTable : DataTable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<IxListRow> {

        /// <summary>
        /// Filled by InitClass or, after Clone and deserialization, by InitVars; IxListRow reads
        /// every column through these fields.
        /// </summary>
        private DataColumn columnix;

        private DataColumn columnsubjekt_txt;

        private DataColumn columnr_tab;

        private DataColumn columns_tab;

        private DataColumn columnnazev_ixs;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn ixColumn {
            get {
                return this.columnix;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn subjekt_txtColumn {
            get {
                return this.columnsubjekt_txt;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn r_tabColumn {
            get {
                return this.columnr_tab;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn s_tabColumn {
            get {
                return this.columns_tab;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn nazev_ixsColumn {
            get {
                return this.columnnazev_ixs;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public IxListRow this[int index] {
            get {
                return ((IxListRow)(base.Rows[index]));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public IxListDataTable() {
            // The table name is set first, then InitClass adds the five string columns between
            // BeginInit and EndInit.
            this.TableName = "IxList";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected IxListDataTable(SerializationInfo info, StreamingContext context) :
                base(info, context) {
            // The restored schema supplies the columns, and InitVars binds all five fields before
            // any IxListRow property is used.
            this.InitVars();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return base.Rows.GetEnumerator();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataTable Clone() {
            // The copy carries only the schema; InitVars rebinds its five column fields to its own
            // columns.
            IxListDataTable cln = ((IxListDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override DataTable CreateInstance() {
            return new IxListDataTable();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // Lookup by name; a missing column leaves its field null, and the matching row
            // property throws on use.
            this.columnix = base.Columns["ix"];
            this.columnsubjekt_txt = base.Columns["subjekt_txt"];
            this.columnr_tab = base.Columns["r_tab"];
            this.columns_tab = base.Columns["s_tab"];
            this.columnnazev_ixs = base.Columns["nazev_ixs"];
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // None of the five columns gets a MaxLength, so each keeps -1 and accepts strings of
            // any length.
            this.columnix = new System.Data.DataColumn("ix", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.columnix);
            this.columnsubjekt_txt = new System.Data.DataColumn("subjekt_txt", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.columnsubjekt_txt);
            this.columnr_tab = new System.Data.DataColumn("r_tab", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.columnr_tab);
            this.columns_tab = new System.Data.DataColumn("s_tab", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.columns_tab);
            this.columnnazev_ixs = new System.Data.DataColumn("nazev_ixs", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.columnnazev_ixs);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public IxListRow NewIxListRow() {
            // Returns a detached IxListRow; it becomes part of the table only once added to its
            // rows.
            return ((IxListRow)(this.NewRow()));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            // All rows created or loaded by this table are IxListRow, so the casts in the indexer
            // and the enumerators hold.
            return new IxListRow(builder);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Type GetRowType() {
            return typeof(IxListRow);
        }

        /// <summary>
        /// A new typed wrapper over base.Rows on each access; code holding a plain DataTable sees
        /// the untyped collection.
        /// </summary>
        public new GDataRowCollection<IxListRow> Rows {
            get {
                return new GDataRowCollection<IxListRow>(base.Rows);
            }
        }

        public virtual System.Collections.Generic.IEnumerator<IxListRow> GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
    }

    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public class IxListRow : GDataRow {

        private IxListDataTable tableIxList;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal IxListRow(DataRowBuilder rb) :
                base(rb) {
            // Cached once from Table, so each property reaches its typed column accessor directly.
            this.tableIxList = ((IxListDataTable)(this.Table));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString ix {
            get {
                // ix has no MaxLength in IxList, so the cast of -1 hands 65535 to GString.Parse.
                return GString.Parse(this[this.tableIxList.ixColumn], (ushort)this.tableIxList.ixColumn.MaxLength, true);
            }
            set {
                object rowValue = this[this.tableIxList.ixColumn];
                if (value == null || value.IsNull) {
                    if (rowValue != System.DBNull.Value) {
                        this[this.tableIxList.ixColumn] = System.DBNull.Value;
                    }
                } else {
                    string newValue = value.BaseValue;
                    // When the column is DBNull the type test is true, so the cast to string is
                    // never reached and the new value is written.
                    bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                    if (valueChanged) {
                        this[this.tableIxList.ixColumn] = newValue;
                    }
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString subjekt_txt {
            get {
                // subjekt_txt is parsed with length 65535, since its column keeps the default
                // MaxLength.
                return GString.Parse(this[this.tableIxList.subjekt_txtColumn], (ushort)this.tableIxList.subjekt_txtColumn.MaxLength, true);
            }
            set {
                object rowValue = this[this.tableIxList.subjekt_txtColumn];
                if (value == null || value.IsNull) {
                    if (rowValue != System.DBNull.Value) {
                        this[this.tableIxList.subjekt_txtColumn] = System.DBNull.Value;
                    }
                } else {
                    string newValue = value.BaseValue;
                    // Example: stored text a and new text a give false, so no column-change event
                    // is raised and the row state stays as it was.
                    bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                    if (valueChanged) {
                        this[this.tableIxList.subjekt_txtColumn] = newValue;
                    }
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString r_tab {
            get {
                // r_tab is read with the same 65535 length as the other IxList columns.
                return GString.Parse(this[this.tableIxList.r_tabColumn], (ushort)this.tableIxList.r_tabColumn.MaxLength, true);
            }
            set {
                object rowValue = this[this.tableIxList.r_tabColumn];
                if (value == null || value.IsNull) {
                    if (rowValue != System.DBNull.Value) {
                        this[this.tableIxList.r_tabColumn] = System.DBNull.Value;
                    }
                } else {
                    string newValue = value.BaseValue;
                    // Only a non-null value that differs ordinally from the stored string, or any
                    // value over DBNull, reaches the assignment.
                    bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                    if (valueChanged) {
                        this[this.tableIxList.r_tabColumn] = newValue;
                    }
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString s_tab {
            get {
                // s_tab has no length limit in this table, so GString.Parse receives 65535.
                return GString.Parse(this[this.tableIxList.s_tabColumn], (ushort)this.tableIxList.s_tabColumn.MaxLength, true);
            }
            set {
                object rowValue = this[this.tableIxList.s_tabColumn];
                if (value == null || value.IsNull) {
                    if (rowValue != System.DBNull.Value) {
                        this[this.tableIxList.s_tabColumn] = System.DBNull.Value;
                    }
                } else {
                    string newValue = value.BaseValue;
                    bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                    // Example: stored DBNull and new text s give true and s is written; writing s
                    // again is skipped.
                    if (valueChanged) {
                        this[this.tableIxList.s_tabColumn] = newValue;
                    }
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString nazev_ixs {
            get {
                // nazev_ixs is parsed with length 65535, the ushort value of the column's -1.
                return GString.Parse(this[this.tableIxList.nazev_ixsColumn], (ushort)this.tableIxList.nazev_ixsColumn.MaxLength, true);
            }
            set {
                object rowValue = this[this.tableIxList.nazev_ixsColumn];
                if (value == null || value.IsNull) {
                    if (rowValue != System.DBNull.Value) {
                        this[this.tableIxList.nazev_ixsColumn] = System.DBNull.Value;
                    }
                } else {
                    string newValue = value.BaseValue;
                    bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                    // Equal strings skip the write; a null or IsNull value instead takes the
                    // branch above, which clears the column only if it is not already DBNull.
                    if (valueChanged) {
                        this[this.tableIxList.nazev_ixsColumn] = newValue;
                    }
                }
            }
        }
    }
}
