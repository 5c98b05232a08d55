/*
 * Holds one in-memory table named "Seznam" with seventeen typed columns keyed on "agenda", and
 * lets callers read and write its rows through typed wrapper properties instead of raw objects.
 * The outer data set builds the table in InitClass and keeps a reference to it. The nested table
 * class defines the columns and constraints, makes every new row a SeznamRow, and re-raises the
 * base row events as typed events. The row class reads and writes cells through column fields
 * cached on its table. The constructors, Clone and the XML read path all rebuild or copy the
 * schema first and then call InitVars, because the cached table and column fields are bound by
 * name and stay null until that runs.
 */
namespace Telvovio.Adm.Interface {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GSzrsageDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class GSzrsageDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamDataTable : System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            
            /// <summary>
            /// Each column field is set when InitClass creates the column, or is looked up by name
            /// in InitVars after cloning or deserialization. The row properties index cells through
            /// these fields, and DataRow's indexer rejects a null column, so an unbound field makes
            /// the matching row property throw.
            /// </summary>
            private global::System.Data.DataColumn columnagenda;

            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columnixs_lpc;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnur_pri;

            private global::System.Data.DataColumn columnpriz_agr;
            
            private global::System.Data.DataColumn columndat_od;
            
            private global::System.Data.DataColumn columndat_do;
            
            private global::System.Data.DataColumn columnag_role_num;
            
            private global::System.Data.DataColumn columnag_role_status;
            
            private global::System.Data.DataColumn columncs2_ag_role;
            
            private global::System.Data.DataColumn columnseznam_udaju;
            
            private global::System.Data.DataColumn columns_prist_rob;
            
            private global::System.Data.DataColumn columnseznam_udaju_ros;

            /// <summary>
            /// All the xxxColumn properties return the cached field for that column, so they give
            /// null until InitClass or InitVars has run on this instance.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn agendaColumn {
                get {
                    return this.columnagenda;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_lpcColumn {
                get {
                    return this.columnixs_lpc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ur_priColumn {
                get {
                    return this.columnur_pri;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_agrColumn {
                get {
                    return this.columnpriz_agr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_odColumn {
                get {
                    return this.columndat_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_doColumn {
                get {
                    return this.columndat_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ag_role_numColumn {
                get {
                    return this.columnag_role_num;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ag_role_statusColumn {
                get {
                    return this.columnag_role_status;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cs2_ag_roleColumn {
                get {
                    return this.columncs2_ag_role;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn seznam_udajuColumn {
                get {
                    return this.columnseznam_udaju;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_prist_robColumn {
                get {
                    return this.columns_prist_rob;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn seznam_udaju_rosColumn {
                get {
                    return this.columnseznam_udaju_ros;
                }
            }
            
            /// <summary>
            /// Counts through the typed Rows wrapper declared further down, which is built over
            /// base.Rows on each access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row of this table a SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// These four typed events are raised by the OnRow... overrides below, after the
            /// matching base DataTable events.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;

            /// <summary>
            /// The table name is set before InitClass, so the columns and the "PrimaryKey"
            /// constraint are created on a table already named "Seznam", the name InitVars in the
            /// data set looks up. BeginInit and EndInit bracket the schema setup.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Wraps a table read from a scratch schema during deserialization, copying only its
            /// settings and no columns; the columns arrive later when the caller merges with
            /// MissingSchemaAction.Add and then calls InitVars. table.DataSet is dereferenced here,
            /// so the source table must belong to a data set. CaseSensitive, Locale and Namespace
            /// are copied only where they differ from that data set's values, so a table that
            /// matches inherits them from the data set it is added to.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// The base constructor restores the columns from the serialized data, so InitVars only
            /// has to bind the cached fields to them by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// The row should come from NewSeznamRow on this table, since DataRowCollection.Add
            /// rejects a row that belongs to another table. Whether a duplicate agenda raises an
            /// error depends on the owning data set's EnforceConstraints, which InitClass sets to
            /// false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// The lookup uses the table's primary key, which is the single "agenda" column made
            /// the key in InitClass, so the key array has exactly one element. The result is cast
            /// to the typed row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByagenda(string agenda) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            agenda})));
            }
            
            /// <summary>
            /// The non-generic enumerator comes from the same typed Rows wrapper that the generic
            /// GetEnumerator uses.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone copies the schema into an instance made by CreateInstance, but the copy's
            /// cached column fields are not carried over, so InitVars rebinds them by name before
            /// the clone is returned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Makes base cloning and copying produce a SeznamDataTable, which is what lets Clone
            /// cast the result.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Binds each cached field to the column of the same name. DataColumnCollection returns
            /// null for a name it lacks, so a schema without one of these columns leaves that field
            /// null rather than failing here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnagenda = base.Columns["agenda"];
                this.columnnazev = base.Columns["nazev"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnixs_lpc = base.Columns["ixs_lpc"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnur_pri = base.Columns["ur_pri"];
                this.columnpriz_agr = base.Columns["priz_agr"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columnag_role_num = base.Columns["ag_role_num"];
                this.columnag_role_status = base.Columns["ag_role_status"];
                this.columncs2_ag_role = base.Columns["cs2_ag_role"];
                this.columnseznam_udaju = base.Columns["seznam_udaju"];
                this.columns_prist_rob = base.Columns["s_prist_rob"];
                this.columnseznam_udaju_ros = base.Columns["seznam_udaju_ros"];
            }
            
            /// <summary>
            /// The order in which columns are added sets their ordinals. AddSeznamRow assigns
            /// values by position through ItemArray and relies on this order, and the ColSeznam
            /// enum lists the columns in the same order. Example: "aktivita" is added third, so it
            /// has ordinal 2 and takes the third entry of the value array.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnagenda = new global::System.Data.DataColumn("agenda", typeof(string), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnagenda);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnixs_lpc = new global::System.Data.DataColumn("ixs_lpc", typeof(string), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_lpc);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnur_pri = new global::System.Data.DataColumn("ur_pri", typeof(short), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnur_pri);
                this.columnpriz_agr = new global::System.Data.DataColumn("priz_agr", typeof(short), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_agr);
                this.columndat_od = new global::System.Data.DataColumn("dat_od", typeof(global::System.DateTime), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new global::System.Data.DataColumn("dat_do", typeof(global::System.DateTime), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columnag_role_num = new global::System.Data.DataColumn("ag_role_num", typeof(int), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnag_role_num);
                this.columnag_role_status = new global::System.Data.DataColumn("ag_role_status", typeof(string), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnag_role_status);
                this.columncs2_ag_role = new global::System.Data.DataColumn("cs2_ag_role", typeof(string), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncs2_ag_role);
                this.columnseznam_udaju = new global::System.Data.DataColumn("seznam_udaju", typeof(string), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnseznam_udaju);
                this.columns_prist_rob = new global::System.Data.DataColumn("s_prist_rob", typeof(short), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_prist_rob);
                this.columnseznam_udaju_ros = new global::System.Data.DataColumn("seznam_udaju_ros", typeof(string), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnseznam_udaju_ros);
                // The constraint is created with isPrimaryKey true, which makes "agenda" the
                // table's primary key; FindByagenda searches on that key.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnagenda}, true));
                // Nine columns are non-nullable: agenda, nazev, aktivita, ixs_lpc, dat_zmena,
                // zmenu_prov, ur_pri, priz_agr and s_prist_rob. The MaxLength values set here are
                // also read by the row's string getters, which pass them to GString.Parse; for
                // example agenda passes 15 and nazev passes 254.
                this.columnagenda.AllowDBNull = false;
                this.columnagenda.Unique = true;
                this.columnagenda.MaxLength = 15;
                this.columnnazev.AllowDBNull = false;
                this.columnnazev.MaxLength = 254;
                this.columnaktivita.AllowDBNull = false;
                this.columnpoznamka.MaxLength = 254;
                this.columnixs_lpc.AllowDBNull = false;
                this.columnixs_lpc.MaxLength = 12;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnur_pri.AllowDBNull = false;
                this.columnpriz_agr.AllowDBNull = false;
                this.columnag_role_status.MaxLength = 100;
                this.columncs2_ag_role.MaxLength = 50;
                this.columnseznam_udaju.MaxLength = 254;
                this.columns_prist_rob.AllowDBNull = false;
                this.columnseznam_udaju_ros.MaxLength = 254;
            }
            
            /// <summary>
            /// The new row is detached until AddSeznamRow or Rows.Add puts it into the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The base NewRow calls this factory, so every row this table creates is a SeznamRow,
            /// and the casts in the indexer, NewSeznamRow and the event overrides rely on that.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            /// <summary>
            /// Calling base first lets handlers of the untyped RowChanged event run before handlers
            /// of SeznamRowChanged. The typed event is raised only when it has subscribers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change is committed, following the base event in the same way as the
            /// other three overrides.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a row is deleted. The row is cast to SeznamRow like the other events,
            /// which holds because this table only creates SeznamRow instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a row is deleted, after the base RowDeleting handlers have run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the typed Rows wrapper instead of marking it deleted with
            /// Delete.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Describes this table for XML serialization as a sequence of any number of lax
            /// elements from the XML Schema namespace, followed by at least one lax element from
            /// the diffgram namespace. Two fixed attributes carry the data set's namespace and the
            /// type name "SeznamDataTable". The full data set schema is then added to xs unless an
            /// identical one is already there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GSzrsageDataSet ds = new GSzrsageDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The schema is produced by a fresh GSzrsageDataSet, so it comes from the fixed
                // schema built in InitClass and not from any caller's instance.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Serializes this schema once into s1, then writes each schema already registered
                // under the same target namespace into s2. Candidates are compared only when the
                // lengths match, and then byte by byte.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is emptied before each candidate, so one stream can be reused for
                            // every schema in the loop.
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // The loop body is empty; reading both streams in the condition
                                // advances them until s1 runs out or two bytes differ.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // When the loop ends with s1 fully read, the candidate counts as
                                // the same schema, and the type is returned without adding a
                                // second copy to xs.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both streams are closed on every path, including the early return inside
                        // the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when no registered schema matched, or when xs held nothing for this
                // target namespace.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Hides DataTable.Rows with a typed collection made on each access over base.Rows.
            /// Inside this class, this.Rows refers to this property, so Count, Find, Add, Remove
            /// and enumeration all go through the wrapper.
            /// </summary>
            public Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<global::Telvovio.Adm.Interface.GSzrsageDataSet.SeznamRow>(base.Rows);
                }
            }

            /// <summary>
            /// Builds the value array in the column order set by InitClass. A null argument becomes
            /// a null entry, and DataRow.ItemArray leaves such a column at its default, which is
            /// DBNull here since no DefaultValue is set. A non-null argument contributes its
            /// DbValue. Example: passing null for poznamka leaves ordinal 3 at DBNull while the
            /// other entries are filled.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GString agenda, Telvovio.General.GString nazev, Telvovio.General.GInt16 aktivita, Telvovio.General.GString poznamka, Telvovio.General.GString ixs_lpc, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GInt16 ur_pri, Telvovio.General.GInt16 priz_agr, Telvovio.General.GDate dat_od, Telvovio.General.GDate dat_do, Telvovio.General.GInt32 ag_role_num, Telvovio.General.GString ag_role_status, Telvovio.General.GString cs2_ag_role, Telvovio.General.GString seznam_udaju, Telvovio.General.GInt16 s_prist_rob, Telvovio.General.GString seznam_udaju_ros) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((agenda != null)?((Telvovio.General.GDbType)(agenda)).DbValue:null),
                        ((nazev != null)?((Telvovio.General.GDbType)(nazev)).DbValue:null),
                        ((aktivita != null)?((Telvovio.General.GDbType)(aktivita)).DbValue:null),
                        ((poznamka != null)?((Telvovio.General.GDbType)(poznamka)).DbValue:null),
                        ((ixs_lpc != null)?((Telvovio.General.GDbType)(ixs_lpc)).DbValue:null),
                        ((dat_zmena != null)?((Telvovio.General.GDbType)(dat_zmena)).DbValue:null),
                        ((zmenu_prov != null)?((Telvovio.General.GDbType)(zmenu_prov)).DbValue:null),
                        ((ur_pri != null)?((Telvovio.General.GDbType)(ur_pri)).DbValue:null),
                        ((priz_agr != null)?((Telvovio.General.GDbType)(priz_agr)).DbValue:null),
                        ((dat_od != null)?(dat_od.DbValue):null),
                        ((dat_do != null)?(dat_do.DbValue):null),
                        ((ag_role_num != null)?((Telvovio.General.GDbType)(ag_role_num)).DbValue:null),
                        ((ag_role_status != null)?((Telvovio.General.GDbType)(ag_role_status)).DbValue:null),
                        ((cs2_ag_role != null)?((Telvovio.General.GDbType)(cs2_ag_role)).DbValue:null),
                        ((seznam_udaju != null)?((Telvovio.General.GDbType)(seznam_udaju)).DbValue:null),
                        ((s_prist_rob != null)?((Telvovio.General.GDbType)(s_prist_rob)).DbValue:null),
                        ((seznam_udaju_ros != null)?((Telvovio.General.GDbType)(seznam_udaju_ros)).DbValue:null)};
                // Setting ItemArray on the detached row fills all seventeen cells before the row
                // enters the table, so the add is a single insertion.
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            /// <summary>
            /// Adds a row with every column at its default, which is DBNull for all seventeen
            /// columns here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            /// <summary>
            /// Typed enumeration goes through the Rows wrapper, the same path the non-generic
            /// enumerator uses.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<global::Telvovio.Adm.Interface.GSzrsageDataSet.SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
    }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            /// <summary>
            /// The owning table is cached once at construction, so every property reaches its
            /// column through the table's bound fields.
            /// </summary>
            private SeznamDataTable tableSeznam;
            
            /// <summary>
            /// DataRow's constructor attaches the row to the table that owns the builder, so
            /// this.Table is already a SeznamDataTable by the time it is cast here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }

            /// <summary>
            /// The getter passes the raw cell, which may be DBNull, and the column's MaxLength of
            /// 15 to GString.Parse. The setter writes DBNull for a null or IsNull value, but only
            /// if the cell is not already DBNull. It writes BaseValue only when the old cell is not
            /// a string or holds different text. Skipping an unchanged value avoids the change
            /// events and the Modified row state that any DataRow assignment causes. Example: a
            /// cell holding "A1" set to "A1" is left alone, while "A2" is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(15, 0)]
            public Telvovio.General.GString agenda {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.agendaColumn], ((ushort)(this.tableSeznam.agendaColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.agendaColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) {
                            this[this.tableSeznam.agendaColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // The type test comes before the cast, so a DBNull old value counts as changed
                    // instead of throwing InvalidCastException. The same guard is repeated in
                    // every setter below.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.agendaColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Same read and write pattern as agenda, with MaxLength 254 passed to GString.Parse;
            /// nazev is non-nullable, so writing DBNull here produces a null in a column that
            /// disallows it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn], ((ushort)(this.tableSeznam.nazevColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.nazevColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) {
                            this[this.tableSeznam.nazevColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.nazevColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Short-valued variant: the getter parses the raw cell with GInt16.Parse, and the
            /// setter compares BaseValue numerically against the old cell, writing only when the
            /// cell is not a short or the numbers differ.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.aktivitaColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) {
                            this[this.tableSeznam.aktivitaColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short newValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(short)) 
                                || (newValue != ((short)(oldValue))))) {
                        this[this.tableSeznam.aktivitaColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable string column of length 254; it follows the same guarded write, so clearing
            /// it to DBNull happens only when it is not already DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString poznamka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.poznamkaColumn], ((ushort)(this.tableSeznam.poznamkaColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.poznamkaColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) {
                            this[this.tableSeznam.poznamkaColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.poznamkaColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Non-nullable string column with MaxLength 12, following the agenda pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_lpc {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_lpcColumn], ((ushort)(this.tableSeznam.ixs_lpcColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.ixs_lpcColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) {
                            this[this.tableSeznam.ixs_lpcColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.ixs_lpcColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// The comparison uses DateTime equality, which compares ticks, so a value that differs
            /// only in a fraction of a second is still written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.dat_zmenaColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) {
                            this[this.tableSeznam.dat_zmenaColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime newValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(System.DateTime)) 
                                || (newValue != ((System.DateTime)(oldValue))))) {
                        this[this.tableSeznam.dat_zmenaColumn] = newValue;
                    }
                }
            }

            /// <summary>
            /// String column with MaxLength 12, following the agenda pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], ((ushort)(this.tableSeznam.zmenu_provColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.zmenu_provColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) {
                            this[this.tableSeznam.zmenu_provColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.zmenu_provColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Non-nullable short column with the same compare-then-write setter as aktivita.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 ur_pri {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.ur_priColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.ur_priColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) {
                            this[this.tableSeznam.ur_priColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short newValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(short)) 
                                || (newValue != ((short)(oldValue))))) {
                        this[this.tableSeznam.ur_priColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Non-nullable short column with the same compare-then-write setter as aktivita.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_agr {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_agrColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.priz_agrColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) {
                            this[this.tableSeznam.priz_agrColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short newValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(short)) 
                                || (newValue != ((short)(oldValue))))) {
                        this[this.tableSeznam.priz_agrColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// The property type is GDate, but the column stores a System.DateTime, so BaseValue is
            /// taken and compared as a DateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_od {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_odColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.dat_odColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) {
                            this[this.tableSeznam.dat_odColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime newValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(System.DateTime)) 
                                || (newValue != ((System.DateTime)(oldValue))))) {
                        this[this.tableSeznam.dat_odColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Same as dat_od: a GDate property over a nullable DateTime column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_do {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_doColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.dat_doColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) {
                            this[this.tableSeznam.dat_doColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime newValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(System.DateTime)) 
                                || (newValue != ((System.DateTime)(oldValue))))) {
                        this[this.tableSeznam.dat_doColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// The only int column; GInt32 wraps it, and the old cell must be an int for the
            /// numeric comparison to run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 ag_role_num {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.ag_role_numColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.ag_role_numColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) {
                            this[this.tableSeznam.ag_role_numColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    int newValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(int)) 
                                || (newValue != ((int)(oldValue))))) {
                        this[this.tableSeznam.ag_role_numColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable string column with MaxLength 100.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public Telvovio.General.GString ag_role_status {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ag_role_statusColumn], ((ushort)(this.tableSeznam.ag_role_statusColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.ag_role_statusColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) {
                            this[this.tableSeznam.ag_role_statusColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.ag_role_statusColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable string column with MaxLength 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50, 0)]
            public Telvovio.General.GString cs2_ag_role {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.cs2_ag_roleColumn], ((ushort)(this.tableSeznam.cs2_ag_roleColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.cs2_ag_roleColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) {
                            this[this.tableSeznam.cs2_ag_roleColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.cs2_ag_roleColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable string column with MaxLength 254.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString seznam_udaju {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.seznam_udajuColumn], ((ushort)(this.tableSeznam.seznam_udajuColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.seznam_udajuColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) {
                            this[this.tableSeznam.seznam_udajuColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.seznam_udajuColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Non-nullable short column, declared last among the short columns in InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_prist_rob {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_prist_robColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.s_prist_robColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) {
                            this[this.tableSeznam.s_prist_robColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short newValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(short)) 
                                || (newValue != ((short)(oldValue))))) {
                        this[this.tableSeznam.s_prist_robColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable string column with MaxLength 254, the last of the seventeen columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString seznam_udaju_ros {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.seznam_udaju_rosColumn], ((ushort)(this.tableSeznam.seznam_udaju_rosColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznam.seznam_udaju_rosColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) {
                            this[this.tableSeznam.seznam_udaju_rosColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.seznam_udaju_rosColumn] = newValue;
                    }
                }
            }
    }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The row and action are fixed at construction and exposed read-only, so a handler
            /// sees the values passed by the table's OnRow... override.
            /// </summary>
            private SeznamRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRowChangeEvent(SeznamRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
    }
        
        /// <summary>
        /// The members follow the order in which InitClass adds the columns, so each member's
        /// numeric value equals that column's ordinal, from agenda = 0 to seznam_udaju_ros = 16.
        /// </summary>
        public enum ColSeznam {
            
            agenda,
            
            nazev,
            
            aktivita,
            
            poznamka,
            
            ixs_lpc,
            
            dat_zmena,
            
            zmenu_prov,
            
            ur_pri,
            
            priz_agr,
            
            dat_od,
            
            dat_do,
            
            ag_role_num,
            
            ag_role_status,
            
            cs2_ag_role,
            
            seznam_udaju,
            
            s_prist_rob,
            
            seznam_udaju_ros,
    }
        
        /// <summary>
        ///Row event handler
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);

        /// <summary>
        /// Set by InitClass, and set again by InitVars from Tables["Seznam"]; it becomes null if
        /// that table is removed.
        /// </summary>
        private SeznamDataTable tableSeznam;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }
        
        /// <summary>
        /// Backed by a field of this class that starts at IncludeSchema, which is why Clone copies
        /// it onto the clone explicitly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// The schema is built before the collection handlers are attached, and SchemaChanged
        /// reacts only to removals, so adding the Seznam table during setup causes no rebinding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GSzrsageDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// The base constructor is told not to build the schema. Binary data restores the tables
        /// directly, so only the table field is bound, with initTable false so the columns are not
        /// rebound. Otherwise the schema string is read first; in IncludeSchema mode the Seznam
        /// table from a scratch data set is wrapped as a typed table, the data set settings are
        /// copied, and Merge with MissingSchemaAction.Add brings in the columns before InitVars
        /// binds everything. GetSerializationData then loads the row data into that schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GSzrsageDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler2 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler2;
                this.Relations.CollectionChanged += schemaChangedHandler2;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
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
                // In the other mode the serialized schema is read straight into this instance.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
        }
        
        /// <summary>
        /// The base DataSet calls this to build the fixed schema when it does not read one from the
        /// serialized data; it repeats the setup done by the public constructor, without the
        /// collection handlers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// The base clone copies tables but not the cached fields or this class's own mode field,
        /// so both are restored before returning.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GSzrsageDataSet cln = ((GSzrsageDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false here and in ShouldSerializeRelations keeps designers from writing the
        /// tables and relations as separate code, since the schema is fixed by InitClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Reset clears the current schema and data before reading, so a schema-carrying reader
        /// replaces the table instead of adding beside it. The table is rebuilt the same way as in
        /// the serialization constructor, through a scratch data set, a typed wrapper and Merge,
        /// and then InitVars rebinds the fields. Without an included schema the XML is read into
        /// the existing schema and the fields are rebound afterwards.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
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
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// The schema is written to memory and read back as an XmlSchema object. Rewinding to
        /// position 0 is required because the writer leaves the stream at its end, where the reader
        /// would find nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks up the table by name and gets null if it is missing, so callers must allow for a
        /// null Seznam. When initTable is true, the table's column fields are rebound too; the
        /// binary deserialization path passes false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Sets the name, namespace, en-US locale and schema mode, then creates and adds the one
        /// table. EnforceConstraints is false, so the unique key on agenda is not enforced while it
        /// stays that way.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GSzrsageDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Adm.GAdmSzrsage/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
// Fills three members inherited from the base class with fixed values after the table has been
// added.
m_ixsxme = "Adm.GAdmSzrsage"; m_xmeta_ver = 1; m_xmeta_subver = 0; 
        }
        
        /// <summary>
        /// Returning false keeps designers from writing the Seznam table as a separate property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        /// <summary>
        /// Only removals trigger rebinding, so a removed Seznam table leaves the field null instead
        /// of pointing at a table that is no longer in the data set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        /// Describes the whole data set as a sequence holding one wildcard element from the data
        /// set's namespace. It then adds the full schema to xs unless a schema that compares equal
        /// byte by byte is already registered under that namespace, using the same stream
        /// comparison as GetTypedTableSchema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            GSzrsageDataSet ds = new GSzrsageDataSet();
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
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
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
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// Hides the base property only to keep it out of designer serialization; it returns
        /// base.Tables unchanged, and Relations below does the same for base.Relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
    }
}
#pragma warning restore 1591
