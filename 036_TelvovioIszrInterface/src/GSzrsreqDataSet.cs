/*
 * Defines a typed DataSet that holds one table, szrsreq, with 24 columns keyed by the string
 * agenda_zadost_id, together with typed row and row-event classes for it. The DataSet's InitClass
 * creates the table, and the table's own InitClass creates the columns and the primary-key
 * constraint. Both classes cache these objects in fields and re-read them by name in InitVars
 * after cloning, deserialization or XML reads. Row properties hand each raw cell to a GString,
 * GDateTime, GInt32 or GInt16 Parse method, and their setters write only when the stored value
 * would change, storing DBNull for null input. Two static schema helpers add the DataSet's XML
 * schema to a schema set unless an equal one is already registered.
 */
#pragma warning disable 1591

namespace Telvovio.Iszr.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GSzrsreqDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class GSzrsreqDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        /// Cached reference to the typed table. InitClass sets it to the table it creates, and
        /// InitVars re-reads it from Tables by the name "szrsreq". It therefore becomes null when
        /// InitVars runs after that table has been removed, or when a deserialized schema has no
        /// table of that name.
        /// </summary>
        private szrsreqDataTable tableszrsreq;

        /// <summary>
        ///Represents the method that handles the row events of szrsreqDataTable.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void szrsreqRowChangeEventHandler(object sender, szrsreqRowChangeEvent e);
        
		/// <summary>
        /// Represents the column ordinals of the szrsreq table.
        /// </summary>
        public enum Colszrsreq {

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="szrsreqRow.agenda_zadost_id"/>.
            ///</summary>
            agenda_zadost_id = 0,
            
            /// <summary>
            ///Represents the strongly named DataColumn <see cref="szrsreqRow.cas_zadosti"/>.
            ///</summary>
            cas_zadosti = 1,
            
            /// <summary>
            ///Represents the strongly named DataColumn <see cref="szrsreqRow.agenda"/>.
            ///</summary>
            agenda = 2,
            
            /// <summary>
            ///Represents the strongly named DataColumn <see cref="szrsreqRow.agendova_role"/>.
            ///</summary>
            agendova_role = 3,
            
            /// <summary>
            ///Represents the strongly named DataColumn <see cref="szrsreqRow.ovm"/>.
            ///</summary>
            ovm = 4,
            
            /// <summary>
            ///Represents the strongly named DataColumn <see cref="szrsreqRow.typ_sluzby"/>.
            ///</summary>
            typ_sluzby = 5,
            
            /// <summary>
            ///Represents the strongly named DataColumn <see cref="szrsreqRow.ais"/>.
            ///</summary>
            ais = 6,
            
            /// <summary>
            ///Represents the strongly named DataColumn <see cref="szrsreqRow.subjekt"/>.
            ///</summary>
            subjekt = 7,
            
            /// <summary>
            ///Represents the strongly named DataColumn <see cref="szrsreqRow.uzivatel"/>.
            ///</summary>
            uzivatel = 8,
            
            /// <summary>
            ///Represents the strongly named DataColumn <see cref="szrsreqRow.duvod_ucel"/>.
            ///</summary>
            duvod_ucel = 9,
            
            /// <summary>
            ///Represents the strongly named DataColumn <see cref="szrsreqRow.predch_zadost_id"/>.
            ///</summary>
            predch_zadost_id = 10,
            
            /// <summary>
            ///Represents the strongly named DataColumn <see cref="szrsreqRow.iszr_zadost_id"/>.
            ///</summary>
            iszr_zadost_id = 11,
            
            /// <summary>
            ///Represents the strongly named DataColumn <see cref="szrsreqRow.priorita_ais"/>.
            ///</summary>
            priorita_ais = 12,
            
            /// <summary>
            ///Represents the strongly named DataColumn <see cref="szrsreqRow.cas_odpovedi"/>.
            ///</summary>
            cas_odpovedi = 13,
            
            /// <summary>
            ///Represents the strongly named DataColumn <see cref="szrsreqRow.vysledek_kod"/>.
            ///</summary>
            vysledek_kod = 14,
            
            /// <summary>
            ///Represents the strongly named DataColumn <see cref="szrsreqRow.req_odpoved_id"/>.
            ///</summary>
            req_odpoved_id = 15,
            
            /// <summary>
            ///Represents the strongly named DataColumn <see cref="szrsreqRow.typ_registr"/>.
            ///</summary>
            typ_registr = 16,
            
            /// <summary>
            ///Represents the strongly named DataColumn <see cref="szrsreqRow.ixs_lpc"/>.
            ///</summary>
            ixs_lpc = 17,
            
            /// <summary>
            ///Represents the strongly named DataColumn <see cref="szrsreqRow.dat_zmena"/>.
            ///</summary>
            dat_zmena = 18,
            
            /// <summary>
            ///Represents the strongly named DataColumn <see cref="szrsreqRow.nazev_su"/>.
            ///</summary>
            nazev_su = 19,
            
            /// <summary>
            ///Represents the strongly named DataColumn <see cref="szrsreqRow.zmenu_prov"/>.
            ///</summary>
            zmenu_prov = 20,
            
            /// <summary>
            ///Represents the strongly named DataColumn <see cref="szrsreqRow.ixp"/>.
            ///</summary>
            ixp = 21,
            
            /// <summary>
            ///Represents the strongly named DataColumn <see cref="szrsreqRow.akt_znacka"/>.
            ///</summary>
            akt_znacka = 22,
            
            /// <summary>
            ///Represents the strongly named DataColumn <see cref="szrsreqRow.dotaz"/>.
            ///</summary>
            dotaz = 23,
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class szrsreqDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<szrsreqRow> {
            #region Columns
            /// <summary>
            /// The cached column objects below are created in InitClass and re-fetched by name in
            /// InitVars, and every typed row accessor and *Column property reads through them. This
            /// one is the string primary key, limited to 36 characters, and the only column with
            /// AllowDBNull set to false.
            /// </summary>
            private global::System.Data.DataColumn columnagenda_zadost_id;
            
            /// <summary>
            /// DateTime column with no MaxLength, read through GDateTime.Parse with no length
            /// argument.
            /// </summary>
            private global::System.Data.DataColumn columncas_zadosti;
            
            /// <summary>
            /// String column limited to 15 characters; its row getter passes 15 to GString.Parse.
            /// </summary>
            private global::System.Data.DataColumn columnagenda;
            
            /// <summary>
            /// String column limited to 15 characters, the same limit as agenda.
            /// </summary>
            private global::System.Data.DataColumn columnagendova_role;
            
            /// <summary>
            /// String column limited to 36 characters.
            /// </summary>
            private global::System.Data.DataColumn columnovm;
            
            /// <summary>
            /// String column limited to 10 characters.
            /// </summary>
            private global::System.Data.DataColumn columntyp_sluzby;
            
            /// <summary>
            /// Int32 column; its row setter unboxes the wrapper's BaseValue as int.
            /// </summary>
            private global::System.Data.DataColumn columnais;
            
            /// <summary>
            /// String column limited to 65 characters.
            /// </summary>
            private global::System.Data.DataColumn columnsubjekt;
            
            /// <summary>
            /// String column limited to 100 characters.
            /// </summary>
            private global::System.Data.DataColumn columnuzivatel;
            
            /// <summary>
            /// String column limited to 255 characters, the widest limit in the table.
            /// </summary>
            private global::System.Data.DataColumn columnduvod_ucel;
            
            /// <summary>
            /// String column limited to 36 characters, the same width as the primary key.
            /// </summary>
            private global::System.Data.DataColumn columnpredch_zadost_id;
            
            /// <summary>
            /// String column limited to 36 characters.
            /// </summary>
            private global::System.Data.DataColumn columniszr_zadost_id;
            
            /// <summary>
            /// Int32 column, handled the same way as ais.
            /// </summary>
            private global::System.Data.DataColumn columnpriorita_ais;
            
            /// <summary>
            /// DateTime column with no length limit.
            /// </summary>
            private global::System.Data.DataColumn columncas_odpovedi;
            
            /// <summary>
            /// String column limited to 10 characters.
            /// </summary>
            private global::System.Data.DataColumn columnvysledek_kod;
            
            /// <summary>
            /// String column limited to 36 characters.
            /// </summary>
            private global::System.Data.DataColumn columnreq_odpoved_id;
            
            /// <summary>
            /// Int16 column, the only short-typed column; its setter unboxes BaseValue as short.
            /// </summary>
            private global::System.Data.DataColumn columntyp_registr;
            
            /// <summary>
            /// String column limited to 12 characters.
            /// </summary>
            private global::System.Data.DataColumn columnixs_lpc;
            
            /// <summary>
            /// DateTime column, the third of the three DateTime columns alongside cas_zadosti and
            /// cas_odpovedi.
            /// </summary>
            private global::System.Data.DataColumn columndat_zmena;
            
            /// <summary>
            /// String column limited to 100 characters.
            /// </summary>
            private global::System.Data.DataColumn columnnazev_su;
            
            /// <summary>
            /// String column limited to 12 characters.
            /// </summary>
            private global::System.Data.DataColumn columnzmenu_prov;
            
            /// <summary>
            /// String column limited to 12 characters.
            /// </summary>
            private global::System.Data.DataColumn columnixp;
            
            /// <summary>
            /// String column limited to 50 characters.
            /// </summary>
            private global::System.Data.DataColumn columnakt_znacka;
            
            /// <summary>
            /// String column limited to 254 characters; it is the last column, at ordinal 23.
            /// </summary>
            private global::System.Data.DataColumn columndotaz;
            #endregion

            /// <summary>
            ///Represents strongly named DataColumn <see cref="szrsreqRow.agenda_zadost_id"/>.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn agenda_zadost_idColumn {
                get {
                    // Returns the cached field without a lookup. The field is null until InitClass
                    // or InitVars has run, and it stays null if InitVars finds no column of this
                    // name. The same holds for every *Column property below.
                    return this.columnagenda_zadost_id;
                }
            }

            /// <summary>
            ///Represents strongly named DataColumn <see cref="szrsreqRow.cas_zadosti"/>.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn cas_zadostiColumn {
                get {
                    return this.columncas_zadosti;
                }
            }

            /// <summary>
            ///Represents strongly named DataColumn <see cref="szrsreqRow.agenda"/>.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn agendaColumn {
                get {
                    return this.columnagenda;
                }
            }

            /// <summary>
            ///Represents strongly named DataColumn <see cref="szrsreqRow.agendova_role"/>.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn agendova_roleColumn {
                get {
                    return this.columnagendova_role;
                }
            }

            /// <summary>
            ///Represents strongly named DataColumn <see cref="szrsreqRow.ovm"/>.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ovmColumn {
                get {
                    return this.columnovm;
                }
            }
            
            /// <summary>
            ///Represents strongly named DataColumn <see cref="szrsreqRow.typ_sluzby"/>.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_sluzbyColumn {
                get {
                    return this.columntyp_sluzby;
                }
            }
            
            /// <summary>
            ///Represents strongly named DataColumn <see cref="szrsreqRow.ais"/>.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn aisColumn {
                get {
                    return this.columnais;
                }
            }
            
            /// <summary>
            ///Represents strongly named DataColumn <see cref="szrsreqRow.subjekt"/>.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn subjektColumn {
                get {
                    return this.columnsubjekt;
                }
            }
            
            /// <summary>
            ///Represents strongly named DataColumn <see cref="szrsreqRow.uzivatel"/>.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn uzivatelColumn {
                get {
                    return this.columnuzivatel;
                }
            }

            /// <summary>
            ///Represents strongly named DataColumn <see cref="szrsreqRow.duvod_ucel"/>.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn duvod_ucelColumn {
                get {
                    return this.columnduvod_ucel;
                }
            }

            /// <summary>
            ///Represents strongly named DataColumn <see cref="szrsreqRow.predch_zadost_id"/>.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn predch_zadost_idColumn {
                get {
                    return this.columnpredch_zadost_id;
                }
            }

            /// <summary>
            ///Represents strongly named DataColumn <see cref="szrsreqRow.iszr_zadost_id"/>.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iszr_zadost_idColumn {
                get {
                    return this.columniszr_zadost_id;
                }
            }

            /// <summary>
            ///Represents strongly named DataColumn <see cref="szrsreqRow.priorita_ais"/>.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn priorita_aisColumn {
                get {
                    return this.columnpriorita_ais;
                }
            }

            /// <summary>
            ///Represents strongly named DataColumn <see cref="szrsreqRow.cas_odpovedi"/>.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn cas_odpovediColumn {
                get {
                    return this.columncas_odpovedi;
                }
            }

            /// <summary>
            ///Represents strongly named DataColumn <see cref="szrsreqRow.vysledek_kod"/>.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn vysledek_kodColumn {
                get {
                    return this.columnvysledek_kod;
                }
            }

            /// <summary>
            ///Represents strongly named DataColumn <see cref="szrsreqRow.req_odpoved_id"/>.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn req_odpoved_idColumn {
                get {
                    return this.columnreq_odpoved_id;
                }
            }

            /// <summary>
            ///Represents strongly named DataColumn <see cref="szrsreqRow.typ_registr"/>.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_registrColumn {
                get {
                    return this.columntyp_registr;
                }
            }

            /// <summary>
            ///Represents strongly named DataColumn <see cref="szrsreqRow.ixs_lpc"/>.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_lpcColumn {
                get {
                    return this.columnixs_lpc;
                }
            }

            /// <summary>
            ///Represents strongly named DataColumn <see cref="szrsreqRow.dat_zmena"/>.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            /// <summary>
            ///Represents strongly named DataColumn <see cref="szrsreqRow.nazev_su"/>.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn nazev_suColumn {
                get {
                    return this.columnnazev_su;
                }
            }
            
            /// <summary>
            ///Represents strongly named DataColumn <see cref="szrsreqRow.zmenu_prov"/>.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            /// <summary>
            ///Represents strongly named DataColumn <see cref="szrsreqRow.ixp"/>.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            /// <summary>
            ///Represents strongly named DataColumn <see cref="szrsreqRow.akt_znacka"/>.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn akt_znackaColumn {
                get {
                    return this.columnakt_znacka;
                }
            }
            
            /// <summary>
            ///Represents strongly named DataColumn <see cref="szrsreqRow.dotaz"/>.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dotazColumn {
                get {
                    return this.columndotaz;
                }
            }
            
            /// <summary>
            ///Gets count the Rows in DataTable for Debug porpouse
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Counts through the typed Rows wrapper declared further down, not through
                    // base.Rows, because that new property hides DataTable.Rows everywhere inside
                    // this class.
                    return this.Rows.Count;
                }
            }
            
            #region Row
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public szrsreqRow this[int index] {
                get {
                    // The index is a position in the row collection, not a key lookup. The cast
                    // holds because NewRowFromBuilder creates every row of this table as a
                    // szrsreqRow.
                    return (szrsreqRow)(this.Rows[index]);
                }
            }
            
            /// <summary>
            ///Gets or sets the event to be rised before the Row is Changing
            ///</summary>
            public event szrsreqRowChangeEventHandler szrsreqRowChanging;
            
            /// <summary>
            ///Gets or sets the event to be rised after the Row has changed
            ///</summary>
            public event szrsreqRowChangeEventHandler szrsreqRowChanged;
            
            /// <summary>
            ///Gets or sets the event to be rised before the Row is Deleting
            ///</summary>
            public event szrsreqRowChangeEventHandler szrsreqRowDeleting;
            
            /// <summary>
            ///Gets or sets the event to be rised after the Row has deleted
            ///</summary>
            public event szrsreqRowChangeEventHandler szrsreqRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public szrsreqDataTable() {
                // The table name must be set before InitClass runs, and it is the exact name the
                // DataSet's InitVars later looks up in Tables.
                this.TableName = "szrsreq";
                // BeginInit and EndInit bracket the column and constraint setup in InitClass,
                // using DataTable's ISupportInitialize pattern.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copy constructor used when rebuilding from a schema-only DataSet. It copies
            /// table-level settings but no columns; those arrive later, when the owning DataSet
            /// merges with MissingSchemaAction.Add. It reads table.DataSet, so the source table
            /// must belong to a DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal szrsreqDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source table
                // overrides its DataSet's value. Otherwise this table keeps inheriting those
                // settings from whatever DataSet it joins. Locale is compared by its ToString
                // name, so en-US against en-US counts as equal and nothing is copied.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, whether or not they
                // differ from the DataSet's values.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Binary deserialization path. The base constructor restores the columns and rows, and
            /// InitVars then binds the cached column fields by name. This is why the DataSet's
            /// binary path can call InitVars(false) and skip rebinding the table's columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected szrsreqDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            ///Adds a szrsreqRow to the szrsreqDataTable.
            ///</summary>
            ///<param name="row">szrsreqRow to be added
            ///<seealso cref="szrsreqRow"/>
            ///</param>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddszrsreqRow(szrsreqRow row) {
                // Adds through the typed Rows wrapper, not through base.Rows.
                this.Rows.Add(row);
            }

            #region Find
            /// <summary>
            ///Finds and gets a szrsreqRow by agenda_zadost_id	DataColumn.
            ///</summary>
            ///<param name="agenda_zadost_id">agenda_zadost_id value to search for
            ///<seealso cref="szrsreqDataTable.agenda_zadost_idColumn"/>
            ///</param>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public szrsreqRow FindByagenda_zadost_id(string agenda_zadost_id) {
                // Searches by the primary key that InitClass declares through the PrimaryKey
                // unique constraint. The key array has a single element because the key has one
                // column. The lookup goes through the typed Rows wrapper.
                return (szrsreqRow)this.Rows.Find(new object[] {
                            agenda_zadost_id});
            }
            #endregion

            #region IEnumerable Members
            
            /// <summary>
            ///Method needed by interface IEnumerable.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                // Non-generic enumeration over the same Rows wrapper that the generic
                // GetEnumerator at the end of the class uses.
                return this.Rows.GetEnumerator();
            }
            #endregion

            /// <summary>
            ///Clone this DataTable.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone builds the copy through CreateInstance, so the result is a
                // szrsreqDataTable. InitVars then looks up each column by name on the copy, so the
                // copy's typed accessors read its own columns rather than this table's.
                szrsreqDataTable cln = ((szrsreqDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Returns a fully initialised typed table with every column from InitClass.
                // DataTable operations that create fresh instances, such as Clone, therefore keep
                // the typed class.
                return new szrsreqDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                // Rebinds each cached field to the column of the same name in the current Columns
                // collection. The names must match those used in InitClass exactly. An absent name
                // yields null rather than an exception, because the string indexer of
                // DataColumnCollection returns null for unknown names.
                this.columnagenda_zadost_id = base.Columns["agenda_zadost_id"];
                this.columncas_zadosti = base.Columns["cas_zadosti"];
                this.columnagenda = base.Columns["agenda"];
                this.columnagendova_role = base.Columns["agendova_role"];
                this.columnovm = base.Columns["ovm"];
                this.columntyp_sluzby = base.Columns["typ_sluzby"];
                this.columnais = base.Columns["ais"];
                this.columnsubjekt = base.Columns["subjekt"];
                this.columnuzivatel = base.Columns["uzivatel"];
                this.columnduvod_ucel = base.Columns["duvod_ucel"];
                this.columnpredch_zadost_id = base.Columns["predch_zadost_id"];
                this.columniszr_zadost_id = base.Columns["iszr_zadost_id"];
                this.columnpriorita_ais = base.Columns["priorita_ais"];
                this.columncas_odpovedi = base.Columns["cas_odpovedi"];
                this.columnvysledek_kod = base.Columns["vysledek_kod"];
                this.columnreq_odpoved_id = base.Columns["req_odpoved_id"];
                this.columntyp_registr = base.Columns["typ_registr"];
                this.columnixs_lpc = base.Columns["ixs_lpc"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnnazev_su = base.Columns["nazev_su"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnixp = base.Columns["ixp"];
                this.columnakt_znacka = base.Columns["akt_znacka"];
                this.columndotaz = base.Columns["dotaz"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                // Columns are added in the order of the Colszrsreq ordinals, 0 for
                // agenda_zadost_id through 23 for dotaz, and the array in the valued AddszrsreqRow
                // overload relies on the same order. Inserting or reordering a column means
                // changing all three together. MappingType.Element makes each column a child
                // element in XML.
                this.columnagenda_zadost_id = new global::System.Data.DataColumn("agenda_zadost_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnagenda_zadost_id);
                // DateTime columns get no MaxLength.
                this.columncas_zadosti = new global::System.Data.DataColumn("cas_zadosti", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncas_zadosti);
                this.columnagenda = new global::System.Data.DataColumn("agenda", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnagenda);
                this.columnagendova_role = new global::System.Data.DataColumn("agendova_role", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnagendova_role);
                this.columnovm = new global::System.Data.DataColumn("ovm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnovm);
                this.columntyp_sluzby = new global::System.Data.DataColumn("typ_sluzby", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_sluzby);
                // Int32 column; like the other value-type columns, it gets no MaxLength.
                this.columnais = new global::System.Data.DataColumn("ais", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnais);
                this.columnsubjekt = new global::System.Data.DataColumn("subjekt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsubjekt);
                this.columnuzivatel = new global::System.Data.DataColumn("uzivatel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuzivatel);
                this.columnduvod_ucel = new global::System.Data.DataColumn("duvod_ucel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnduvod_ucel);
                this.columnpredch_zadost_id = new global::System.Data.DataColumn("predch_zadost_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpredch_zadost_id);
                this.columniszr_zadost_id = new global::System.Data.DataColumn("iszr_zadost_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniszr_zadost_id);
                this.columnpriorita_ais = new global::System.Data.DataColumn("priorita_ais", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriorita_ais);
                this.columncas_odpovedi = new global::System.Data.DataColumn("cas_odpovedi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncas_odpovedi);
                this.columnvysledek_kod = new global::System.Data.DataColumn("vysledek_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvysledek_kod);
                this.columnreq_odpoved_id = new global::System.Data.DataColumn("req_odpoved_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreq_odpoved_id);
                // The only Int16 column in the table.
                this.columntyp_registr = new global::System.Data.DataColumn("typ_registr", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_registr);
                this.columnixs_lpc = new global::System.Data.DataColumn("ixs_lpc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_lpc);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnnazev_su = new global::System.Data.DataColumn("nazev_su", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_su);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnakt_znacka = new global::System.Data.DataColumn("akt_znacka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnakt_znacka);
                this.columndotaz = new global::System.Data.DataColumn("dotaz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndotaz);
                // The third argument, true, makes this unique constraint the table's PrimaryKey,
                // which FindByagenda_zadost_id depends on. Checking is still governed by the
                // owning DataSet's EnforceConstraints, which the DataSet's InitClass sets to
                // false.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnagenda_zadost_id}, true));
                // Only the key column forbids DBNull. Every other column accepts it, and DBNull is
                // what the row setters write for null or IsNull input.
                this.columnagenda_zadost_id.AllowDBNull = false;
                this.columnagenda_zadost_id.Unique = true;
                // Each MaxLength set here is also the value the matching row getter casts to
                // ushort and passes to GString.Parse; for example, agenda gets 15. Columns not
                // listed here (the DateTime, Int32 and Int16 ones) keep the DataColumn default of
                // -1, and their getters take no length.
                this.columnagenda_zadost_id.MaxLength = 36;
                this.columnagenda.MaxLength = 15;
                this.columnagendova_role.MaxLength = 15;
                this.columnovm.MaxLength = 36;
                this.columntyp_sluzby.MaxLength = 10;
                this.columnsubjekt.MaxLength = 65;
                this.columnuzivatel.MaxLength = 100;
                this.columnduvod_ucel.MaxLength = 255;
                this.columnpredch_zadost_id.MaxLength = 36;
                this.columniszr_zadost_id.MaxLength = 36;
                this.columnvysledek_kod.MaxLength = 10;
                this.columnreq_odpoved_id.MaxLength = 36;
                this.columnixs_lpc.MaxLength = 12;
                this.columnnazev_su.Caption = "zmenu_prov";
                this.columnnazev_su.MaxLength = 100;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnixp.MaxLength = 12;
                this.columnakt_znacka.MaxLength = 50;
                this.columndotaz.MaxLength = 254;
            }
            
            /// <summary>
            /// Creates a new szrsreqRow with the schema of the DataTable and returns it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public szrsreqRow NewszrsreqRow() {
				// NewRow routes through NewRowFromBuilder, so the cast always succeeds. The row is
				// detached: it is not in Rows until it is passed to AddszrsreqRow.
				return (szrsreqRow)(this.NewRow());
            }
            
            /// <summary>
            /// Creates a new szrsreqRow from the row passed with the builder. Internal only
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // This is the only place the shown code constructs rows of this table. It is what
                // lets the indexer, the event overrides and each row's constructor cast a row to
                // szrsreqRow or its table to szrsreqDataTable.
                return new szrsreqRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base handler runs first, so untyped RowChanged subscribers see the change
                // before typed szrsreqRowChanged subscribers. The typed argument object is
                // allocated only when a typed handler is attached.
                base.OnRowChanged(e);
                if ((this.szrsreqRowChanged != null)) {
                    this.szrsreqRowChanged(this, new szrsreqRowChangeEvent(((szrsreqRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // Same ordering for the changing notification: base RowChanging first, then the
                // typed handler, which receives the row cast to szrsreqRow and the DataRowAction
                // taken from e.
                base.OnRowChanging(e);
                if ((this.szrsreqRowChanging != null)) {
                    this.szrsreqRowChanging(this, new szrsreqRowChangeEvent(((szrsreqRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                // For deletions, e.Action carries DataRowAction.Delete from the base event, and it
                // is passed to typed handlers unchanged.
                base.OnRowDeleted(e);
                if ((this.szrsreqRowDeleted != null)) {
                    this.szrsreqRowDeleted(this, new szrsreqRowChangeEvent(((szrsreqRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // Raised before the row is marked deleted, so typed handlers can still read its
                // current values.
                base.OnRowDeleting(e);
                if ((this.szrsreqRowDeleting != null)) {
                    this.szrsreqRowDeleting(this, new szrsreqRowChangeEvent(((szrsreqRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            ///Removes a szrsreqRow from the szrsreqDataTable.
            ///</summary>
            ///<param name="row">szrsreqRow to be removed
            ///<seealso cref="szrsreqRow"/>
            ///</param>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveszrsreqRow(szrsreqRow row) {
                this.Rows.Remove(row);
            }
            #endregion

            /// <summary>
            ///Gets complex type of the corresponding column
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                // Builds the XML schema type used when this table is serialized on its own. The
                // type has a sequence of any XML Schema elements, zero or more, followed by one
                // diffgram element, plus two fixed attributes naming the namespace and the table
                // type. It also ensures the DataSet's schema is in the schema set.
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A throwaway DataSet instance supplies the namespace value and the schema text;
                // its constructor runs the full InitClass, table included.
                GSzrsreqDataSet ds = new GSzrsreqDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 with MaxOccurs set to decimal.MaxValue makes this element optional
                // and unbounded.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1, with MaxOccurs left at its default of 1, requires exactly one
                // diffgram element.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Fixed to the DataSet's Namespace as set in its InitClass, so a change there
                // changes this attribute too.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "szrsreqDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The DataSet schema is serialized and compared against schemas already registered
                // under the same target namespace, so repeated calls do not add copies of it.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // Both streams are closed in the finally block, including on the early return
                    // from inside the loop.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        // Each candidate schema is rewritten into s2 after SetLength(0) truncates
                        // it, so bytes from an earlier, longer candidate do not carry over.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Unequal lengths skip the byte walk. With equal lengths, both
                            // positions are rewound and bytes are read in step until s1 ends or a
                            // pair differs.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 counts as a match: the registered schema
                                // is kept, and the type is returned without adding anything.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when no candidate matched or when the set had nothing under this
                // namespace; the DataSet schema is added and the type returned.
                xs.Add(dsSchema);
                return type;
            }
            
            /// <summary>
            /// Gets strongly typed indexer collection, to enumerate and search for the correct type
            /// Example of search a specific key A:
            /// <c>DataTable[0].Foreach(r => (A)r["A"]==someval)</c>
            /// see also <seealso cref="szrsreqRow"/>
            /// </summary>
            public Telvovio.General.GDataRowCollection<szrsreqRow> Rows {
                // Hides DataTable.Rows with a typed wrapper around base.Rows, built fresh on each
                // access. Every Rows use inside this class, such as Count, Find, Add and Remove,
                // goes through it.
                get { return new Telvovio.General.GDataRowCollection<szrsreqRow>(base.Rows); }
            }

            #region GetRows
            /// <summary>
            /// Adds a typed row with the given column values
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public szrsreqRow AddszrsreqRow(
                        Telvovio.General.GString agenda_zadost_id,
                        Telvovio.General.GDateTime cas_zadosti,
                        Telvovio.General.GString agenda,
                        Telvovio.General.GString agendova_role,
                        Telvovio.General.GString ovm,
                        Telvovio.General.GString typ_sluzby,
                        Telvovio.General.GInt32 ais,
                        Telvovio.General.GString subjekt,
                        Telvovio.General.GString uzivatel,
                        Telvovio.General.GString duvod_ucel,
                        Telvovio.General.GString predch_zadost_id,
                        Telvovio.General.GString iszr_zadost_id,
                        Telvovio.General.GInt32 priorita_ais,
                        Telvovio.General.GDateTime cas_odpovedi,
                        Telvovio.General.GString vysledek_kod,
                        Telvovio.General.GString req_odpoved_id,
                        Telvovio.General.GInt16 typ_registr,
                        Telvovio.General.GString ixs_lpc,
                        Telvovio.General.GDateTime dat_zmena,
                        Telvovio.General.GString nazev_su,
                        Telvovio.General.GString zmenu_prov,
                        Telvovio.General.GString ixp,
                        Telvovio.General.GString akt_znacka,
                        Telvovio.General.GString dotaz) {
                // Creates a detached typed row, fills every column at once through ItemArray, and
                // only then adds it to the table.
                szrsreqRow rowszrsreqRow = ((szrsreqRow)(this.NewRow()));
                // Element order must match the column order from InitClass. A non-null wrapper
                // contributes its DbValue. A null argument becomes a null element, which ItemArray
                // treats as no value given, so that cell keeps the new row's default. No column
                // sets a DefaultValue, so the default is DBNull; passing null for ais, for
                // example, leaves ais as DBNull.
                object[] columnValuesArray = new object[] {
                            ((agenda_zadost_id != null) ? agenda_zadost_id.DbValue : null),
                            ((cas_zadosti != null) ? cas_zadosti.DbValue : null),
                            ((agenda != null) ? agenda.DbValue : null),
                            ((agendova_role != null) ? agendova_role.DbValue : null),
                            ((ovm != null) ? ovm.DbValue : null),
                            ((typ_sluzby != null) ? typ_sluzby.DbValue : null),
                            ((ais != null) ? ais.DbValue : null),
                            ((subjekt != null) ? subjekt.DbValue : null),
                            ((uzivatel != null) ? uzivatel.DbValue : null),
                            ((duvod_ucel != null) ? duvod_ucel.DbValue : null),
                            ((predch_zadost_id != null) ? predch_zadost_id.DbValue : null),
                            ((iszr_zadost_id != null) ? iszr_zadost_id.DbValue : null),
                            ((priorita_ais != null) ? priorita_ais.DbValue : null),
                            ((cas_odpovedi != null) ? cas_odpovedi.DbValue : null),
                            ((vysledek_kod != null) ? vysledek_kod.DbValue : null),
                            ((req_odpoved_id != null) ? req_odpoved_id.DbValue : null),
                            ((typ_registr != null) ? typ_registr.DbValue : null),
                            ((ixs_lpc != null) ? ixs_lpc.DbValue : null),
                            ((dat_zmena != null) ? dat_zmena.DbValue : null),
                            ((nazev_su != null) ? nazev_su.DbValue : null),
                            ((zmenu_prov != null) ? zmenu_prov.DbValue : null),
                            ((ixp != null) ? ixp.DbValue : null),
                            ((akt_znacka != null) ? akt_znacka.DbValue : null),
                            ((dotaz != null) ? dotaz.DbValue : null)};
                // Assigning ItemArray on the detached row sets all cells in one step. The array
                // has one element per column, 24 in all.
                rowszrsreqRow.ItemArray = columnValuesArray;
                // The add comes after all values are set, so the row is added complete, key column
                // included, rather than with default cells.
                this.Rows.Add(rowszrsreqRow);
                return rowszrsreqRow;
            }

            /// <summary>
            /// Adds a typed row with default values
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public szrsreqRow AddszrsreqRow() {
                // Adds a row whose cells are all at their defaults, which is DBNull for every
                // column here, the key column included. Callers fill the cells afterwards through
                // the typed setters.
                szrsreqRow rowszrsreqRow = ((szrsreqRow)(this.NewRow()));
                this.Rows.Add(rowszrsreqRow);
                return rowszrsreqRow;
            }
            #endregion

            public virtual System.Collections.Generic.IEnumerator<szrsreqRow> GetEnumerator() {
                // Generic enumeration through the typed row wrapper; it is virtual, so a derived
                // table can replace it.
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class szrsreqRow : Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            /// <summary>
            /// The owning typed table, cached at construction so each accessor reaches its column
            /// object without casting Table again.
            /// </summary>
            private szrsreqDataTable tableszrsreq;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal szrsreqRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // this.Table is the table whose NewRowFromBuilder created the row, so the cast to
                // szrsreqDataTable holds. Because accessors read tableszrsreq's column fields at
                // each call, a later InitVars on the table is seen by existing rows.
                this.tableszrsreq = ((szrsreqDataTable)(this.Table));
            }

            /// <summary>
            /// DataColumn agenda_zadost_id Typed
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(36, 0)]
            public Telvovio.General.GString agenda_zadost_id {
                get {
                    // Reads the raw cell, which may be DBNull, and hands it to GString.Parse
                    // together with the column's MaxLength cast to ushort, 36 here. The cast is
                    // unchecked, so a MaxLength left at the default -1 would arrive as 65535.
                    return Telvovio.General.GString.Parse(this[this.tableszrsreq.agenda_zadost_idColumn], (ushort)tableszrsreq.agenda_zadost_idColumn.MaxLength, true);
                }
                set {
                    // The current cell is read first so the setter can skip writes that change
                    // nothing. Only a write through the indexer raises the table's change events,
                    // so a skipped write raises none.
                    object __cValue = this[this.tableszrsreq.agenda_zadost_idColumn];
					// A null wrapper and a wrapper whose IsNull is set are treated alike: the cell
					// becomes DBNull, but only if it is not DBNull already. DBNull.Value is a
					// singleton, so the reference comparison is reliable.
					if (value == null || value.IsNull) {
						if ((__cValue != global::System.DBNull.Value)) {
							this[this.tableszrsreq.agenda_zadost_idColumn] = global::System.DBNull.Value;
						}
					} else {
					// A reference cast; it throws InvalidCastException if BaseValue holds anything
					// but a string.
					string __newValue = ((string)value.BaseValue);
					// The type test comes first so a DBNull cell is never cast to string: DBNull's
					// type differs, the OR short-circuits, and the value is written. Otherwise the
					// string comparison is ordinal and case-sensitive, so changing "abc" to "ABC"
					// writes, while assigning "abc" again does not.
					if (__cValue.GetType() != typeof(string) || __newValue != ((string)__cValue)) {
						this[this.tableszrsreq.agenda_zadost_idColumn] = __newValue;
					}
					}
                }
            }

            /// <summary>
            /// DataColumn cas_zadosti Typed
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GDateTime cas_zadosti {
                get {
                    // GDateTime.Parse takes only the raw cell, boxed DateTime or DBNull; DateTime
                    // columns have no length to pass.
                    return Telvovio.General.GDateTime.Parse(this[this.tableszrsreq.cas_zadostiColumn]);
                }
                set {
                    object __cValue = this[this.tableszrsreq.cas_zadostiColumn];
					if (value == null || value.IsNull) {
						if ((__cValue != global::System.DBNull.Value)) {
							this[this.tableszrsreq.cas_zadostiColumn] = global::System.DBNull.Value;
						}
					} else {
					// Unboxing requires BaseValue to hold exactly a boxed DateTime; anything else
					// throws InvalidCastException.
					System.DateTime __newValue = ((System.DateTime)value.BaseValue);
					// DateTime inequality compares Ticks only and ignores Kind. A new value with
					// the same ticks but a different Kind is therefore treated as unchanged, and
					// the stored Kind stays as it was.
					if (__cValue.GetType() != typeof(System.DateTime) || __newValue != ((System.DateTime)__cValue)) {
						this[this.tableszrsreq.cas_zadostiColumn] = __newValue;
					}
					}
                }
            }

            /// <summary>
            /// DataColumn agenda Typed
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(15, 0)]
            public Telvovio.General.GString agenda {
                get {
                    // Same pattern as agenda_zadost_id, with 15 as the length passed.
                    return Telvovio.General.GString.Parse(this[this.tableszrsreq.agendaColumn], (ushort)tableszrsreq.agendaColumn.MaxLength, true);
                }
                set {
                    object __cValue = this[this.tableszrsreq.agendaColumn];
					if (value == null || value.IsNull) {
						if ((__cValue != global::System.DBNull.Value)) {
							this[this.tableszrsreq.agendaColumn] = global::System.DBNull.Value;
						}
					} else {
					string __newValue = ((string)value.BaseValue);
					// A write happens when the cell is DBNull or holds a different string.
					if (__cValue.GetType() != typeof(string) || __newValue != ((string)__cValue)) {
						this[this.tableszrsreq.agendaColumn] = __newValue;
					}
					}
                }
            }

            /// <summary>
            /// DataColumn agendova_role Typed
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(15, 0)]
            public Telvovio.General.GString agendova_role {
                get {
                    // Length passed is 15, matching agenda.
                    return Telvovio.General.GString.Parse(this[this.tableszrsreq.agendova_roleColumn], (ushort)tableszrsreq.agendova_roleColumn.MaxLength, true);
                }
                set {
                    object __cValue = this[this.tableszrsreq.agendova_roleColumn];
					if (value == null || value.IsNull) {
						if ((__cValue != global::System.DBNull.Value)) {
							this[this.tableszrsreq.agendova_roleColumn] = global::System.DBNull.Value;
						}
					} else {
					string __newValue = ((string)value.BaseValue);
					if (__cValue.GetType() != typeof(string) || __newValue != ((string)__cValue)) {
						this[this.tableszrsreq.agendova_roleColumn] = __newValue;
					}
					}
                }
            }

            /// <summary>
            /// DataColumn ovm Typed
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(36, 0)]
            public Telvovio.General.GString ovm {
                get {
                    // Length passed is 36.
                    return Telvovio.General.GString.Parse(this[this.tableszrsreq.ovmColumn], (ushort)tableszrsreq.ovmColumn.MaxLength, true);
                }
                set {
                    object __cValue = this[this.tableszrsreq.ovmColumn];
					if (value == null || value.IsNull) {
						if ((__cValue != global::System.DBNull.Value)) {
							this[this.tableszrsreq.ovmColumn] = global::System.DBNull.Value;
						}
					} else {
					string __newValue = ((string)value.BaseValue);
					if (__cValue.GetType() != typeof(string) || __newValue != ((string)__cValue)) {
						this[this.tableszrsreq.ovmColumn] = __newValue;
					}
					}
                }
            }

            /// <summary>
            /// DataColumn typ_sluzby Typed
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(10, 0)]
            public Telvovio.General.GString typ_sluzby {
                get {
                    // Length passed is 10.
                    return Telvovio.General.GString.Parse(this[this.tableszrsreq.typ_sluzbyColumn], (ushort)tableszrsreq.typ_sluzbyColumn.MaxLength, true);
                }
                set {
                    object __cValue = this[this.tableszrsreq.typ_sluzbyColumn];
					if (value == null || value.IsNull) {
						if ((__cValue != global::System.DBNull.Value)) {
							this[this.tableszrsreq.typ_sluzbyColumn] = global::System.DBNull.Value;
						}
					} else {
					string __newValue = ((string)value.BaseValue);
					if (__cValue.GetType() != typeof(string) || __newValue != ((string)__cValue)) {
						this[this.tableszrsreq.typ_sluzbyColumn] = __newValue;
					}
					}
                }
            }
            
            /// <summary>
            /// DataColumn ais Typed
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt32 ais {
                get {
                    // GInt32.Parse receives the raw cell, either a boxed int or DBNull.
                    return Telvovio.General.GInt32.Parse(this[this.tableszrsreq.aisColumn]);
                }
                set {
                    object __cValue = this[this.tableszrsreq.aisColumn];
					if (value == null || value.IsNull) {
						if ((__cValue != global::System.DBNull.Value)) {
							this[this.tableszrsreq.aisColumn] = global::System.DBNull.Value;
						}
					} else {
					// Unboxing to int succeeds only for a boxed int; a boxed long or short in
					// BaseValue would throw InvalidCastException, since unboxing does not convert.
					int __newValue = ((int)value.BaseValue);
					// Integer comparison. A DBNull cell fails the type test first, so the int
					// unboxing of __cValue is never reached for it.
					if (__cValue.GetType() != typeof(int) || __newValue != ((int)__cValue)) {
						this[this.tableszrsreq.aisColumn] = __newValue;
					}
					}
                }
            }
            
            /// <summary>
            /// DataColumn subjekt Typed
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(65, 0)]
            public Telvovio.General.GString subjekt {
                get {
                    // Length passed is 65.
                    return Telvovio.General.GString.Parse(this[this.tableszrsreq.subjektColumn], (ushort)tableszrsreq.subjektColumn.MaxLength, true);
                }
                set {
                    object __cValue = this[this.tableszrsreq.subjektColumn];
					if (value == null || value.IsNull) {
						if ((__cValue != global::System.DBNull.Value)) {
							this[this.tableszrsreq.subjektColumn] = global::System.DBNull.Value;
						}
					} else {
					string __newValue = ((string)value.BaseValue);
					if (__cValue.GetType() != typeof(string) || __newValue != ((string)__cValue)) {
						this[this.tableszrsreq.subjektColumn] = __newValue;
					}
					}
                }
            }
            
            /// <summary>
            /// DataColumn uzivatel Typed
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(100, 0)]
            public Telvovio.General.GString uzivatel {
                get {
                    // Length passed is 100.
                    return Telvovio.General.GString.Parse(this[this.tableszrsreq.uzivatelColumn], (ushort)tableszrsreq.uzivatelColumn.MaxLength, true);
                }
                set {
                    object __cValue = this[this.tableszrsreq.uzivatelColumn];
					if (value == null || value.IsNull) {
						if ((__cValue != global::System.DBNull.Value)) {
							this[this.tableszrsreq.uzivatelColumn] = global::System.DBNull.Value;
						}
					} else {
					string __newValue = ((string)value.BaseValue);
					if (__cValue.GetType() != typeof(string) || __newValue != ((string)__cValue)) {
						this[this.tableszrsreq.uzivatelColumn] = __newValue;
					}
					}
                }
            }
            
            /// <summary>
            /// DataColumn duvod_ucel Typed
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(255, 0)]
            public Telvovio.General.GString duvod_ucel {
                get {
                    // Length passed is 255, the largest in the table; ushort holds it without
                    // loss.
                    return Telvovio.General.GString.Parse(this[this.tableszrsreq.duvod_ucelColumn], (ushort)tableszrsreq.duvod_ucelColumn.MaxLength, true);
                }
                set {
                    object __cValue = this[this.tableszrsreq.duvod_ucelColumn];
					if (value == null || value.IsNull) {
						if ((__cValue != global::System.DBNull.Value)) {
							this[this.tableszrsreq.duvod_ucelColumn] = global::System.DBNull.Value;
						}
					} else {
					string __newValue = ((string)value.BaseValue);
					if (__cValue.GetType() != typeof(string) || __newValue != ((string)__cValue)) {
						this[this.tableszrsreq.duvod_ucelColumn] = __newValue;
					}
					}
                }
            }

            /// <summary>
            /// DataColumn predch_zadost_id Typed
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(36, 0)]
            public Telvovio.General.GString predch_zadost_id {
                get {
                    // Length passed is 36, the same as the primary key.
                    return Telvovio.General.GString.Parse(this[this.tableszrsreq.predch_zadost_idColumn], (ushort)tableszrsreq.predch_zadost_idColumn.MaxLength, true);
                }
                set {
                    object __cValue = this[this.tableszrsreq.predch_zadost_idColumn];
					if (value == null || value.IsNull) {
						if ((__cValue != global::System.DBNull.Value)) {
							this[this.tableszrsreq.predch_zadost_idColumn] = global::System.DBNull.Value;
						}
					} else {
					string __newValue = ((string)value.BaseValue);
					if (__cValue.GetType() != typeof(string) || __newValue != ((string)__cValue)) {
						this[this.tableszrsreq.predch_zadost_idColumn] = __newValue;
					}
					}
                }
            }

            /// <summary>
            /// DataColumn iszr_zadost_id Typed
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(36, 0)]
            public Telvovio.General.GString iszr_zadost_id {
                get {
                    // Length passed is 36.
                    return Telvovio.General.GString.Parse(this[this.tableszrsreq.iszr_zadost_idColumn], (ushort)tableszrsreq.iszr_zadost_idColumn.MaxLength, true);
                }
                set {
                    object __cValue = this[this.tableszrsreq.iszr_zadost_idColumn];
					if (value == null || value.IsNull) {
						if ((__cValue != global::System.DBNull.Value)) {
							this[this.tableszrsreq.iszr_zadost_idColumn] = global::System.DBNull.Value;
						}
					} else {
					string __newValue = ((string)value.BaseValue);
					if (__cValue.GetType() != typeof(string) || __newValue != ((string)__cValue)) {
						this[this.tableszrsreq.iszr_zadost_idColumn] = __newValue;
					}
					}
                }
            }

            /// <summary>
            /// DataColumn priorita_ais Typed
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt32 priorita_ais {
                get {
                    // Same int handling as ais: raw cell in, GInt32 out.
                    return Telvovio.General.GInt32.Parse(this[this.tableszrsreq.priorita_aisColumn]);
                }
                set {
                    object __cValue = this[this.tableszrsreq.priorita_aisColumn];
					if (value == null || value.IsNull) {
						if ((__cValue != global::System.DBNull.Value)) {
							this[this.tableszrsreq.priorita_aisColumn] = global::System.DBNull.Value;
						}
					} else {
					// As for ais, BaseValue must be a boxed int exactly.
					int __newValue = ((int)value.BaseValue);
					if (__cValue.GetType() != typeof(int) || __newValue != ((int)__cValue)) {
						this[this.tableszrsreq.priorita_aisColumn] = __newValue;
					}
					}
                }
            }

            /// <summary>
            /// DataColumn cas_odpovedi Typed
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GDateTime cas_odpovedi {
                get {
                    // Same DateTime read as cas_zadosti.
                    return Telvovio.General.GDateTime.Parse(this[this.tableszrsreq.cas_odpovediColumn]);
                }
                set {
                    object __cValue = this[this.tableszrsreq.cas_odpovediColumn];
					if (value == null || value.IsNull) {
						if ((__cValue != global::System.DBNull.Value)) {
							this[this.tableszrsreq.cas_odpovediColumn] = global::System.DBNull.Value;
						}
					} else {
					System.DateTime __newValue = ((System.DateTime)value.BaseValue);
					// Same rule as cas_zadosti: equal ticks with a different Kind count as
					// unchanged, so no write happens.
					if (__cValue.GetType() != typeof(System.DateTime) || __newValue != ((System.DateTime)__cValue)) {
						this[this.tableszrsreq.cas_odpovediColumn] = __newValue;
					}
					}
                }
            }

            /// <summary>
            /// DataColumn vysledek_kod Typed
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(10, 0)]
            public Telvovio.General.GString vysledek_kod {
                get {
                    // Length passed is 10.
                    return Telvovio.General.GString.Parse(this[this.tableszrsreq.vysledek_kodColumn], (ushort)tableszrsreq.vysledek_kodColumn.MaxLength, true);
                }
                set {
                    object __cValue = this[this.tableszrsreq.vysledek_kodColumn];
					if (value == null || value.IsNull) {
						if ((__cValue != global::System.DBNull.Value)) {
							this[this.tableszrsreq.vysledek_kodColumn] = global::System.DBNull.Value;
						}
					} else {
					string __newValue = ((string)value.BaseValue);
					if (__cValue.GetType() != typeof(string) || __newValue != ((string)__cValue)) {
						this[this.tableszrsreq.vysledek_kodColumn] = __newValue;
					}
					}
                }
            }

            /// <summary>
            /// DataColumn req_odpoved_id Typed
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(36, 0)]
            public Telvovio.General.GString req_odpoved_id {
                get {
                    // Length passed is 36.
                    return Telvovio.General.GString.Parse(this[this.tableszrsreq.req_odpoved_idColumn], (ushort)tableszrsreq.req_odpoved_idColumn.MaxLength, true);
                }
                set {
                    object __cValue = this[this.tableszrsreq.req_odpoved_idColumn];
					if (value == null || value.IsNull) {
						if ((__cValue != global::System.DBNull.Value)) {
							this[this.tableszrsreq.req_odpoved_idColumn] = global::System.DBNull.Value;
						}
					} else {
					string __newValue = ((string)value.BaseValue);
					if (__cValue.GetType() != typeof(string) || __newValue != ((string)__cValue)) {
						this[this.tableszrsreq.req_odpoved_idColumn] = __newValue;
					}
					}
                }
            }

            /// <summary>
            /// DataColumn typ_registr Typed
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 typ_registr {
                get {
                    // GInt16.Parse receives a boxed short or DBNull.
                    return Telvovio.General.GInt16.Parse(this[this.tableszrsreq.typ_registrColumn]);
                }
                set {
                    object __cValue = this[this.tableszrsreq.typ_registrColumn];
					if (value == null || value.IsNull) {
						if ((__cValue != global::System.DBNull.Value)) {
							this[this.tableszrsreq.typ_registrColumn] = global::System.DBNull.Value;
						}
					} else {
					// Unboxing requires a boxed short exactly. A boxed int holding, say, 3 would
					// still throw InvalidCastException, because unboxing does not convert between
					// numeric types.
					short __newValue = ((short)value.BaseValue);
					if (__cValue.GetType() != typeof(short) || __newValue != ((short)__cValue)) {
						this[this.tableszrsreq.typ_registrColumn] = __newValue;
					}
					}
                }
            }

            /// <summary>
            /// DataColumn ixs_lpc Typed
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_lpc {
                get {
                    // Length passed is 12.
                    return Telvovio.General.GString.Parse(this[this.tableszrsreq.ixs_lpcColumn], (ushort)tableszrsreq.ixs_lpcColumn.MaxLength, true);
                }
                set {
                    object __cValue = this[this.tableszrsreq.ixs_lpcColumn];
					if (value == null || value.IsNull) {
						if ((__cValue != global::System.DBNull.Value)) {
							this[this.tableszrsreq.ixs_lpcColumn] = global::System.DBNull.Value;
						}
					} else {
					string __newValue = ((string)value.BaseValue);
					if (__cValue.GetType() != typeof(string) || __newValue != ((string)__cValue)) {
						this[this.tableszrsreq.ixs_lpcColumn] = __newValue;
					}
					}
                }
            }

            /// <summary>
            /// DataColumn dat_zmena Typed
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    // Same DateTime read as the other two DateTime columns.
                    return Telvovio.General.GDateTime.Parse(this[this.tableszrsreq.dat_zmenaColumn]);
                }
                set {
                    object __cValue = this[this.tableszrsreq.dat_zmenaColumn];
					if (value == null || value.IsNull) {
						if ((__cValue != global::System.DBNull.Value)) {
							this[this.tableszrsreq.dat_zmenaColumn] = global::System.DBNull.Value;
						}
					} else {
					System.DateTime __newValue = ((System.DateTime)value.BaseValue);
					// The ticks-only comparison applies here as well.
					if (__cValue.GetType() != typeof(System.DateTime) || __newValue != ((System.DateTime)__cValue)) {
						this[this.tableszrsreq.dat_zmenaColumn] = __newValue;
					}
					}
                }
            }
            
            /// <summary>
            /// DataColumn nazev_su Typed
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(100, 0)]
            public Telvovio.General.GString nazev_su {
                get {
                    // Length passed is 100.
                    return Telvovio.General.GString.Parse(this[this.tableszrsreq.nazev_suColumn], (ushort)tableszrsreq.nazev_suColumn.MaxLength, true);
                }
                set {
                    object __cValue = this[this.tableszrsreq.nazev_suColumn];
					if (value == null || value.IsNull) {
						if ((__cValue != global::System.DBNull.Value)) {
							this[this.tableszrsreq.nazev_suColumn] = global::System.DBNull.Value;
						}
					} else {
					string __newValue = ((string)value.BaseValue);
					if (__cValue.GetType() != typeof(string) || __newValue != ((string)__cValue)) {
						this[this.tableszrsreq.nazev_suColumn] = __newValue;
					}
					}
                }
            }
            
            /// <summary>
            /// DataColumn zmenu_prov Typed
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    // Length passed is 12.
                    return Telvovio.General.GString.Parse(this[this.tableszrsreq.zmenu_provColumn], (ushort)tableszrsreq.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object __cValue = this[this.tableszrsreq.zmenu_provColumn];
					if (value == null || value.IsNull) {
						if ((__cValue != global::System.DBNull.Value)) {
							this[this.tableszrsreq.zmenu_provColumn] = global::System.DBNull.Value;
						}
					} else {
					string __newValue = ((string)value.BaseValue);
					if (__cValue.GetType() != typeof(string) || __newValue != ((string)__cValue)) {
						this[this.tableszrsreq.zmenu_provColumn] = __newValue;
					}
					}
                }
            }
            
            /// <summary>
            /// DataColumn ixp Typed
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixp {
                get {
                    // Length passed is 12.
                    return Telvovio.General.GString.Parse(this[this.tableszrsreq.ixpColumn], (ushort)tableszrsreq.ixpColumn.MaxLength, true);
                }
                set {
                    object __cValue = this[this.tableszrsreq.ixpColumn];
					if (value == null || value.IsNull) {
						if ((__cValue != global::System.DBNull.Value)) {
							this[this.tableszrsreq.ixpColumn] = global::System.DBNull.Value;
						}
					} else {
					string __newValue = ((string)value.BaseValue);
					if (__cValue.GetType() != typeof(string) || __newValue != ((string)__cValue)) {
						this[this.tableszrsreq.ixpColumn] = __newValue;
					}
					}
                }
            }
            
            /// <summary>
            /// DataColumn akt_znacka Typed
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString akt_znacka {
                get {
                    // Length passed is 50.
                    return Telvovio.General.GString.Parse(this[this.tableszrsreq.akt_znackaColumn], (ushort)tableszrsreq.akt_znackaColumn.MaxLength, true);
                }
                set {
                    object __cValue = this[this.tableszrsreq.akt_znackaColumn];
					if (value == null || value.IsNull) {
						if ((__cValue != global::System.DBNull.Value)) {
							this[this.tableszrsreq.akt_znackaColumn] = global::System.DBNull.Value;
						}
					} else {
					string __newValue = ((string)value.BaseValue);
					if (__cValue.GetType() != typeof(string) || __newValue != ((string)__cValue)) {
						this[this.tableszrsreq.akt_znackaColumn] = __newValue;
					}
					}
                }
            }
            
            /// <summary>
            /// DataColumn dotaz Typed
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString dotaz {
                get {
                    // Length passed is 254.
                    return Telvovio.General.GString.Parse(this[this.tableszrsreq.dotazColumn], (ushort)tableszrsreq.dotazColumn.MaxLength, true);
                }
                set {
                    object __cValue = this[this.tableszrsreq.dotazColumn];
					if (value == null || value.IsNull) {
						if ((__cValue != global::System.DBNull.Value)) {
							this[this.tableszrsreq.dotazColumn] = global::System.DBNull.Value;
						}
					} else {
					string __newValue = ((string)value.BaseValue);
					if (__cValue.GetType() != typeof(string) || __newValue != ((string)__cValue)) {
						this[this.tableszrsreq.dotazColumn] = __newValue;
					}
					}
                }
            }
		}
        
        /// <summary>
        ///Row event argument class
        ///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class szrsreqRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            /// <summary>
            /// The row the event refers to, fixed at construction; the class offers no setter.
            /// </summary>
            private szrsreqRow eventRow;
            
            /// <summary>
            /// The action copied from the base DataRowChangeEventArgs, for example Add, Change or
            /// Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Built by the table's On* overrides from e.Row cast to szrsreqRow and from e.Action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public szrsreqRowChangeEvent(szrsreqRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public szrsreqRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Gets or sets a property of the type of <see cref="GSzrsreqDataSet.szrsreqDataTable"/>.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public szrsreqDataTable szrsreq {
            // Returns the cached field, not a lookup in Tables, so it reflects the last InitClass
            // or InitVars call. When a removal triggers SchemaChanged and the table is gone, this
            // returns null.
            get {
                return this.tableszrsreq;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        /// <summary>
        /// Backing field for SchemaSerializationMode. The initializer sets IncludeSchema before any
        /// constructor body runs. Clone copies it explicitly because this private field belongs to
        /// this class alone.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public GSzrsreqDataSet() {
            // BeginInit and EndInit bracket InitClass, which creates the table and adds it to
            // Tables.
            this.BeginInit();
            this.InitClass();
            // One handler instance is attached to both Tables and Relations after InitClass. It
            // reacts only to removals, so the table added in InitClass needs no handling.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. The false passed to the base asks DataSet not to construct
        /// the schema itself, leaving that to the code below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected GSzrsreqDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary format: the base has already restored the tables, and each szrsreqDataTable
            // bound its own columns in its serialization constructor. InitVars(false) therefore
            // only re-reads the table field. The handler is attached, and the method returns
            // before the XML path.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // XML format: the schema arrives as a string stored under the key XmlSchema.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema is read into a plain DataSet, and a typed table with
            // the same settings is added here. The DataSet-level settings are copied, and Merge
            // with MissingSchemaAction.Add brings in the columns and any other tables. InitVars
            // then binds the typed fields to the merged columns.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // If the schema has no szrsreq table, no typed table is added, and InitVars later
                // leaves tableszrsreq null.
                if ((ds.Tables["szrsreq"] != null)) {
                    base.Tables.Add(new szrsreqDataTable(ds.Tables["szrsreq"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // preserveChanges is false, so incoming values replace current ones. At this point
                // ds holds only the schema read from the string.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Otherwise, the schema text is read straight into this DataSet.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Reads the serialized row data after the schema is in place, because rows need their
            // columns to exist.
            this.GetSerializationData(info, context);
            // Attached last, so the schema work above does not trigger InitVars through
            // SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            // Runs the same initialisation as the public constructor but attaches no SchemaChanged
            // handler.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            // The cast relies on base.Clone returning an instance of this class. InitVars then
            // rebinds the copy's table and columns, and SchemaSerializationMode is copied
            // explicitly because it lives in this class's own field.
            GSzrsreqDataSet cln = ((GSzrsreqDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            // Returning false keeps designer serialization from writing the Tables collection,
            // which the constructor rebuilds.
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            // Likewise for Relations; the shown schema defines none.
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // IncludeSchema path: Reset clears this DataSet's tables and relations, the XML is
            // read into a plain DataSet, and the result is merged in through a typed table, as in
            // the deserialization constructor. InitVars runs last so the fields point at the
            // merged objects.
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["szrsreq"] != null)) {
                    base.Tables.Add(new szrsreqDataTable(ds.Tables["szrsreq"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an included schema, the XML is read against this DataSet's existing
                // schema, and InitVars rebinds the fields afterwards.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // Writes this DataSet's schema to memory and parses it back into an XmlSchema object.
            // Rewinding to position 0 is required, or the reader would start at the end of what
            // was written.
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            // Parameterless form: rebinds both the table field and, through the table's InitVars,
            // its column fields.
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable) {
            // Looks the table up by name; the result is null if it is absent, and the cast would
            // throw if a table of that name were a plain DataTable.
            this.tableszrsreq = ((szrsreqDataTable)(base.Tables["szrsreq"]));
            // initTable false is used by the binary deserialization path, where the table has
            // already bound its columns. The null check keeps a missing table from causing a call
            // on null.
            if ((initTable == true)
                        && (this.tableszrsreq != null)) {
                this.tableszrsreq.InitVars();
            }
            this.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            // Sets the DataSet name, XML namespace and en-US locale used by XML serialization.
            // GetTypedTableSchema and GetTypedDataSetSchema read this Namespace from a fresh
            // instance.
            this.DataSetName = "GSzrsreqDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Gex.GSzrsreq/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // Constraints, including the table's primary key and the non-null key column, are
            // defined but not checked while this is false.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table is created before being added, so the field and Tables["szrsreq"] refer to
            // the same object.
            this.tableszrsreq = new szrsreqDataTable();
            base.Tables.Add(this.tableszrsreq);
            this.m_ixsxme = "Gex.GSzrsreq";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeszrsreq() {
            // Keeps designer serialization from writing the szrsreq property, whose table
            // InitClass recreates.
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            // Only removals are handled: removing the table or any relation reruns InitVars, so
            // tableszrsreq follows what remains in Tables. Additions are ignored, so a table named
            // szrsreq added later is picked up only when something calls InitVars.
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // Builds the schema type used when the whole DataSet is serialized: a sequence holding
            // one any element in the DataSet's own namespace. It registers the DataSet schema in
            // the set with the same byte-by-byte duplicate check as GetTypedTableSchema.
            GSzrsreqDataSet ds = new GSzrsreqDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Equal lengths lead to a byte-by-byte walk; unequal lengths move on to
                        // the next registered schema.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match, and the type is returned
                            // without adding the schema.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // No registered schema matched, so the DataSet schema is added before the type is
            // returned.
            xs.Add(dsSchema);
            return type;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            // Hides DataSet.Tables only to mark it hidden from designer serialization; it returns
            // the same base collection.
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            // Same purpose for Relations: the base collection, hidden from designer serialization.
            get {
                return base.Relations;
            }
        }
    }
}

#pragma warning restore 1591
