/*
 * Defines typed ADO.NET tables nested in GPpoDataSet for sent documents, received documents and
 * the list of a document's electronic files. Each table caches its DataColumn objects in fields,
 * offers typed row access, typed add and remove methods, and typed change events. The public
 * constructor builds the columns once in InitClass; every other way a table gets its columns
 * (deserialization, Clone) must call InitVars to bind the cached fields again by column name.
 * NewRowFromBuilder makes each table create only its own row type, which is what the casts in the
 * indexer, the NewRow wrappers and the event raisers rely on. GetTypedTableSchema serves XML
 * serialization and adds the dataset schema to a schema set only when no equal schema is already
 * there.
 */
namespace Telvovio.Wfl.Interface {
    // The tables of sent and received documents (GPpoDataSet.DokumentyRows.cs has their rows, GPpoDataSet.ColumnEnumsRowEvents.cs their
    // column enums and events); written like GDokumentyZmeneneDataTable in GPpoDataSet.Designer.cs.
    // Also the missing members of GSeznamElSouboruDokumentuDataTable.
    public partial class GPpoDataSet {
        /// <summary>
        /// Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class GDokumentyOdeslaneDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<GDokumentyOdeslaneRow> {
            
            /// <summary>
            /// Cached column objects, filled by InitClass for a new table and by InitVars after
            /// deserialization or Clone; the ...Column accessors just return them, so they are null
            /// if neither has run.
            /// </summary>
            private global::System.Data.DataColumn columnixp;
            
            private global::System.Data.DataColumn columnzpusob_dor;
            
            private global::System.Data.DataColumn columndat_odes;
            
            private global::System.Data.DataColumn columnpoc_soub;
            
            /// <summary>
            /// Returns the cached column, so code can address it by object instead of by the name
            /// string "ixp".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn zpusob_dorColumn {
                get {
                    return this.columnzpusob_dor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dat_odesColumn {
                get {
                    return this.columndat_odes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn poc_soubColumn {
                get {
                    return this.columnpoc_soub;
                }
            }
            
            /// <summary>
            /// Counts through the typed Rows property below, which wraps base.Rows in a new
            /// GDataRowCollection on every access; Browsable(false) hides it from designers and
            /// property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Index is zero-based; the cast holds because NewRowFromBuilder makes every row this
            /// table creates a GDokumentyOdeslaneRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GDokumentyOdeslaneRow this[int index] {
                get {
                    return ((GDokumentyOdeslaneRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The four typed events are raised by the OnRow... overrides below, each after the
            /// base DataTable handler has run, and they carry the typed row plus the DataRowAction.
            /// </summary>
            public event GDokumentyOdeslaneRowChangeEventHandler GDokumentyOdeslaneRowChanging;
            
            public event GDokumentyOdeslaneRowChangeEventHandler GDokumentyOdeslaneRowChanged;
            
            public event GDokumentyOdeslaneRowChangeEventHandler GDokumentyOdeslaneRowDeleting;
            
            public event GDokumentyOdeslaneRowChangeEventHandler GDokumentyOdeslaneRowDeleted;
            
            /// <summary>
            /// Sets the name before building columns; BeginInit and EndInit bracket InitClass so
            /// the column set-up is done as one initialization step.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GDokumentyOdeslaneDataTable() {
                this.TableName = "GDokumentyOdeslane";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies only table settings (name, prefix, minimum capacity) and overrides
            /// CaseSensitive, Locale and Namespace only where they differ from the source table's
            /// DataSet, so equal settings keep following this table's own DataSet. table.DataSet is
            /// dereferenced, so the source table must belong to a DataSet; no columns or rows are
            /// copied and InitVars is not called here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal GDokumentyOdeslaneDataTable(global::System.Data.DataTable table) {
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
            /// The base constructor restores columns and rows from the serialized data, so InitVars
            /// is needed to bind the cached column fields to those restored columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected GDokumentyOdeslaneDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// The row should come from NewGDokumentyOdeslaneRow on this table; the add goes
            /// through the typed Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddGDokumentyOdeslaneRow(GDokumentyOdeslaneRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// The non-generic enumerator also goes through the typed Rows wrapper, so foreach over
            /// this table yields the same rows either way.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone builds the copy through CreateInstance, so the cast to this type holds;
            /// the copy has its own column objects, which is why InitVars must look them up again
            /// before the clone's accessors are used.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                GDokumentyOdeslaneDataTable cln = ((GDokumentyOdeslaneDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Used by DataTable when it copies or clones the table, so copies are of this typed
            /// class rather than a plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GDokumentyOdeslaneDataTable();
            }
            
            /// <summary>
            /// Looks up each column by its name; DataColumnCollection returns null for a missing
            /// name, so renaming a column in InitClass without renaming it here leaves that field
            /// null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnzpusob_dor = base.Columns["zpusob_dor"];
                this.columndat_odes = base.Columns["dat_odes"];
                this.columnpoc_soub = base.Columns["poc_soub"];
            }
            
            /// <summary>
            /// Column order here fixes the ItemArray order that AddGDokumentyOdeslaneRow relies on:
            /// ixp, zpusob_dor, dat_odes, poc_soub.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnzpusob_dor = new global::System.Data.DataColumn("zpusob_dor", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpusob_dor);
                this.columndat_odes = new global::System.Data.DataColumn("dat_odes", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_odes);
                this.columnpoc_soub = new global::System.Data.DataColumn("poc_soub", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoc_soub);
                // ixp is the only constrained column: it may not be DBNull and holds at most 12
                // characters, so a row without ixp or with a longer value is rejected when it is
                // added or changed.
                this.columnixp.AllowDBNull = false;
                this.columnixp.MaxLength = 12;
            }
            
            /// <summary>
            /// Returns a detached row with this table's schema; it is not part of the table until
            /// one of the Add methods adds it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GDokumentyOdeslaneRow NewGDokumentyOdeslaneRow() {
                return ((GDokumentyOdeslaneRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Overrides the row factory so every NewRow call here produces a
            /// GDokumentyOdeslaneRow, which the casts elsewhere in this class depend on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GDokumentyOdeslaneRow(builder);
            }
            
            /// <summary>
            /// The base handler runs first, then the typed event is raised only when someone has
            /// subscribed; e.Row is cast to the typed row for the handler.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.GDokumentyOdeslaneRowChanged != null)) {
                    this.GDokumentyOdeslaneRowChanged(this, new GDokumentyOdeslaneRowChangeEvent(((GDokumentyOdeslaneRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.GDokumentyOdeslaneRowChanging != null)) {
                    this.GDokumentyOdeslaneRowChanging(this, new GDokumentyOdeslaneRowChangeEvent(((GDokumentyOdeslaneRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.GDokumentyOdeslaneRowDeleted != null)) {
                    this.GDokumentyOdeslaneRowDeleted(this, new GDokumentyOdeslaneRowChangeEvent(((GDokumentyOdeslaneRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.GDokumentyOdeslaneRowDeleting != null)) {
                    this.GDokumentyOdeslaneRowDeleting(this, new GDokumentyOdeslaneRowChangeEvent(((GDokumentyOdeslaneRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes through the typed Rows wrapper; the row must belong to this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveGDokumentyOdeslaneRow(GDokumentyOdeslaneRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Describes this table for XML serialization as a sequence of any XML Schema elements
            /// plus one diffgram element, tagged with the dataset namespace and the table type
            /// name. It then makes sure the dataset's own schema is in xs, adding it only when no
            /// schema with the same target namespace has the same serialized bytes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh dataset is created only to read its Namespace and its serializable
                // schema.
                GPpoDataSet ds = new GPpoDataSet();
                // Any number (0 to unbounded) of elements from the XML Schema namespace are
                // allowed, checked leniently.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // At least one diffgram element is required; with MaxOccurs left unset, the schema
                // default of one applies.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The fixed namespace and tableTypeName attributes let a reader map the XML back
                // to this dataset and to GDokumentyOdeslaneDataTable.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "GDokumentyOdeslaneDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The dataset schema that must end up in xs exactly once.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Only when xs already holds schemas for this target namespace is a byte
                // comparison needed; otherwise the schema is added straight away below.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // The dataset schema is written once into s1 and reused for every
                        // candidate.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is emptied before each candidate so that the length and byte
                            // checks see only that candidate.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Candidates of a different length are skipped without a byte scan.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Reads one byte from each stream per step until one differs or s1
                                // ends. Example: for two 100-byte schemas that differ at byte 5,
                                // reading stops with Position 5, not 100, so the next candidate is
                                // tried; if all 100 bytes match, Position reaches 100.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // s1 was read to its end, so the schema counts as already present
                                // and xs is left unchanged.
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
                // No equal schema was found (or none existed for the namespace), so the dataset
                // schema is added; the type is returned either way.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Hides DataTable.Rows with a typed wrapper, and every use of this.Rows in this class
            /// goes through it; a new wrapper over base.Rows is built on each access.
            /// </summary>
            public Telvovio.General.GDataRowCollection<GDokumentyOdeslaneRow> Rows { get => new Telvovio.General.GDataRowCollection<GDokumentyOdeslaneRow>(base.Rows); }

            /// <summary>
            /// Each argument equal to its type's default becomes null, anything else becomes its
            /// DbValue. A null in ItemArray makes the row take the column's default value, which is
            /// DBNull here since no defaults are set. Because ixp may not be DBNull, callers must
            /// pass a non-default ixp for the add to succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GDokumentyOdeslaneRow AddGDokumentyOdeslaneRow(global::Telvovio.General.GString ixp, global::Telvovio.General.GInt16 zpusob_dor, global::Telvovio.General.GDateTime dat_odes, global::Telvovio.General.GInt16 poc_soub) {
                GDokumentyOdeslaneRow rowGDokumentyOdeslaneRow = ((GDokumentyOdeslaneRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        (ixp == default(global::Telvovio.General.GString) ? null : ((Telvovio.General.GDbType)ixp).DbValue),
                        (zpusob_dor == default(global::Telvovio.General.GInt16) ? null : ((Telvovio.General.GDbType)zpusob_dor).DbValue),
                        (dat_odes == default(global::Telvovio.General.GDateTime) ? null : ((Telvovio.General.GDbType)dat_odes).DbValue),
                        (poc_soub == default(global::Telvovio.General.GInt16) ? null : ((Telvovio.General.GDbType)poc_soub).DbValue)};
                // The array order must match the column order set in InitClass, because ItemArray
                // assigns values by position.
                rowGDokumentyOdeslaneRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowGDokumentyOdeslaneRow);
                return rowGDokumentyOdeslaneRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GDokumentyOdeslaneRow AddGDokumentyOdeslaneRow() {
                GDokumentyOdeslaneRow rowGDokumentyOdeslaneRow = ((GDokumentyOdeslaneRow)(this.NewRow()));
                this.Rows.Add(rowGDokumentyOdeslaneRow);
                return rowGDokumentyOdeslaneRow;
            }

            /// <summary>
            /// Virtual so a derived table can change how typed enumeration works; it enumerates
            /// through the typed Rows wrapper.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<GDokumentyOdeslaneRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }
        
        
        /// <summary>
        /// Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class GDokumentyPrijateDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<GDokumentyPrijateRow> {
            
            /// <summary>
            /// Cached columns of the received-documents table; like the sent-documents table but
            /// with puvod added and dat_mpd0 in place of dat_odes.
            /// </summary>
            private global::System.Data.DataColumn columnixp;
            
            private global::System.Data.DataColumn columnpuvod;
            
            private global::System.Data.DataColumn columnzpusob_dor;
            
            private global::System.Data.DataColumn columndat_mpd0;
            
            private global::System.Data.DataColumn columnpoc_soub;
            
            /// <summary>
            /// Column accessors return the cached fields and are null until InitClass or InitVars
            /// has run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn puvodColumn {
                get {
                    return this.columnpuvod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn zpusob_dorColumn {
                get {
                    return this.columnzpusob_dor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dat_mpd0Column {
                get {
                    return this.columndat_mpd0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn poc_soubColumn {
                get {
                    return this.columnpoc_soub;
                }
            }
            
            /// <summary>
            /// Counts through the typed Rows wrapper, which is built anew over base.Rows on every
            /// access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The cast holds because NewRowFromBuilder creates only GDokumentyPrijateRow instances
            /// for this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GDokumentyPrijateRow this[int index] {
                get {
                    return ((GDokumentyPrijateRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Raised by the OnRow... overrides after the base handlers, only when subscribed, with
            /// the typed row.
            /// </summary>
            public event GDokumentyPrijateRowChangeEventHandler GDokumentyPrijateRowChanging;
            
            public event GDokumentyPrijateRowChangeEventHandler GDokumentyPrijateRowChanged;
            
            public event GDokumentyPrijateRowChangeEventHandler GDokumentyPrijateRowDeleting;
            
            public event GDokumentyPrijateRowChangeEventHandler GDokumentyPrijateRowDeleted;
            
            /// <summary>
            /// Builds the five columns between BeginInit and EndInit under the table name
            /// GDokumentyPrijate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GDokumentyPrijateDataTable() {
                this.TableName = "GDokumentyPrijate";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies settings only, and only where they differ from the source table's DataSet;
            /// the source table must belong to a DataSet, and columns and rows are not copied.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal GDokumentyPrijateDataTable(global::System.Data.DataTable table) {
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
            /// After the base restores the table from serialized data, InitVars binds the cached
            /// fields to the restored columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected GDokumentyPrijateDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddGDokumentyPrijateRow(GDokumentyPrijateRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The clone has new column objects, so InitVars must bind its fields to them by name;
            /// the cast holds because CreateInstance returns this type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                GDokumentyPrijateDataTable cln = ((GDokumentyPrijateDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GDokumentyPrijateDataTable();
            }
            
            /// <summary>
            /// Name lookups return null for a missing column, so these names must match those given
            /// in InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnpuvod = base.Columns["puvod"];
                this.columnzpusob_dor = base.Columns["zpusob_dor"];
                this.columndat_mpd0 = base.Columns["dat_mpd0"];
                this.columnpoc_soub = base.Columns["poc_soub"];
            }
            
            /// <summary>
            /// Order fixes ItemArray positions for AddGDokumentyPrijateRow: ixp, puvod, zpusob_dor,
            /// dat_mpd0, poc_soub; puvod, zpusob_dor and poc_soub are short and dat_mpd0 is
            /// DateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnpuvod = new global::System.Data.DataColumn("puvod", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuvod);
                this.columnzpusob_dor = new global::System.Data.DataColumn("zpusob_dor", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpusob_dor);
                this.columndat_mpd0 = new global::System.Data.DataColumn("dat_mpd0", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_mpd0);
                this.columnpoc_soub = new global::System.Data.DataColumn("poc_soub", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoc_soub);
                // ixp must be present and no longer than 12 characters; the other four columns
                // accept DBNull.
                this.columnixp.AllowDBNull = false;
                this.columnixp.MaxLength = 12;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GDokumentyPrijateRow NewGDokumentyPrijateRow() {
                return ((GDokumentyPrijateRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes NewRow return GDokumentyPrijateRow, which the NewGDokumentyPrijateRow cast
            /// depends on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GDokumentyPrijateRow(builder);
            }
            
            /// <summary>
            /// Base handlers run first, then typed subscribers, if any, get the cast row and the
            /// action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.GDokumentyPrijateRowChanged != null)) {
                    this.GDokumentyPrijateRowChanged(this, new GDokumentyPrijateRowChangeEvent(((GDokumentyPrijateRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.GDokumentyPrijateRowChanging != null)) {
                    this.GDokumentyPrijateRowChanging(this, new GDokumentyPrijateRowChangeEvent(((GDokumentyPrijateRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.GDokumentyPrijateRowDeleted != null)) {
                    this.GDokumentyPrijateRowDeleted(this, new GDokumentyPrijateRowChangeEvent(((GDokumentyPrijateRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.GDokumentyPrijateRowDeleting != null)) {
                    this.GDokumentyPrijateRowDeleting(this, new GDokumentyPrijateRowChangeEvent(((GDokumentyPrijateRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveGDokumentyPrijateRow(GDokumentyPrijateRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Same schema handling as in the sent-documents table, but tagged with the type name
            /// GDokumentyPrijateDataTable; the dataset schema is added to xs only when no
            /// byte-equal schema is there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GPpoDataSet ds = new GPpoDataSet();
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
                attribute2.FixedValue = "GDokumentyPrijateDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        // Each schema registered for the target namespace is written to s2 and
                        // compared with s1, first by length, then byte by byte.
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
                // Reached when no candidate matched, so the dataset schema is added before the
                // type is returned.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Typed wrapper that hides DataTable.Rows for all code in this class; it is created
            /// anew on each access.
            /// </summary>
            public Telvovio.General.GDataRowCollection<GDokumentyPrijateRow> Rows { get => new Telvovio.General.GDataRowCollection<GDokumentyPrijateRow>(base.Rows); }

            /// <summary>
            /// Defaults become null and so DBNull; pass a non-default ixp, since that column
            /// rejects DBNull. Values are placed by position, so their order must stay in step with
            /// InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GDokumentyPrijateRow AddGDokumentyPrijateRow(global::Telvovio.General.GString ixp, global::Telvovio.General.GInt16 puvod, global::Telvovio.General.GInt16 zpusob_dor, global::Telvovio.General.GDateTime dat_mpd0, global::Telvovio.General.GInt16 poc_soub) {
                GDokumentyPrijateRow rowGDokumentyPrijateRow = ((GDokumentyPrijateRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        (ixp == default(global::Telvovio.General.GString) ? null : ((Telvovio.General.GDbType)ixp).DbValue),
                        (puvod == default(global::Telvovio.General.GInt16) ? null : ((Telvovio.General.GDbType)puvod).DbValue),
                        (zpusob_dor == default(global::Telvovio.General.GInt16) ? null : ((Telvovio.General.GDbType)zpusob_dor).DbValue),
                        (dat_mpd0 == default(global::Telvovio.General.GDateTime) ? null : ((Telvovio.General.GDbType)dat_mpd0).DbValue),
                        (poc_soub == default(global::Telvovio.General.GInt16) ? null : ((Telvovio.General.GDbType)poc_soub).DbValue)};
                rowGDokumentyPrijateRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowGDokumentyPrijateRow);
                return rowGDokumentyPrijateRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GDokumentyPrijateRow AddGDokumentyPrijateRow() {
                GDokumentyPrijateRow rowGDokumentyPrijateRow = ((GDokumentyPrijateRow)(this.NewRow()));
                this.Rows.Add(rowGDokumentyPrijateRow);
                return rowGDokumentyPrijateRow;
            }

            /// <summary>
            /// Virtual typed enumerator over the Rows wrapper; foreach on this table uses it.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<GDokumentyPrijateRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }
        
        // Columns, events, constructors and set-up of the list of electronic files; GPpoDataSet.Designer.cs
        // holds only the row events, the schema, Rows and the Add methods of this table.
        public partial class GSeznamElSouboruDokumentuDataTable {
            
            /// <summary>
            /// Cached columns of the electronic-file list; this part of the class supplies the
            /// columns, events, constructors and set-up that the rest of
            /// GSeznamElSouboruDokumentuDataTable uses.
            /// </summary>
            private global::System.Data.DataColumn columnixb;
            
            private global::System.Data.DataColumn columnixs_ulo;
            
            private global::System.Data.DataColumn columnser_cislo;
            
            private global::System.Data.DataColumn columnsoubor;
            
            private global::System.Data.DataColumn columnvelikost;
            
            private global::System.Data.DataColumn columnsoubor_h;
            
            private global::System.Data.DataColumn columnsoubor_h2;
            
            private global::System.Data.DataColumn columnalg_h;
            
            private global::System.Data.DataColumn columnalg_h2;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columntyp_elp;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columntyp_sgn;
            
            private global::System.Data.DataColumn columnsgn_txt;
            
            private global::System.Data.DataColumn columnaktivita;
            
            /// <summary>
            /// Accessors return the cached fields, which are null until InitClass or InitVars has
            /// run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixbColumn {
                get {
                    return this.columnixb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_uloColumn {
                get {
                    return this.columnixs_ulo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ser_cisloColumn {
                get {
                    return this.columnser_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn souborColumn {
                get {
                    return this.columnsoubor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn velikostColumn {
                get {
                    return this.columnvelikost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn soubor_hColumn {
                get {
                    return this.columnsoubor_h;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn soubor_h2Column {
                get {
                    return this.columnsoubor_h2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn alg_hColumn {
                get {
                    return this.columnalg_h;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn alg_h2Column {
                get {
                    return this.columnalg_h2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_elpColumn {
                get {
                    return this.columntyp_elp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_sgnColumn {
                get {
                    return this.columntyp_sgn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn sgn_txtColumn {
                get {
                    return this.columnsgn_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            /// <summary>
            /// Counts through the typed Rows property, which is created anew on every access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The cast holds because NewRowFromBuilder produces only GSeznamElSouboruDokumentuRow
            /// instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GSeznamElSouboruDokumentuRow this[int index] {
                get {
                    return ((GSeznamElSouboruDokumentuRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Of these four typed events, only the 'changed' one is raised by an override in this
            /// part.
            /// </summary>
            public event GSeznamElSouboruDokumentuRowChangeEventHandler GSeznamElSouboruDokumentuRowChanging;
            
            public event GSeznamElSouboruDokumentuRowChangeEventHandler GSeznamElSouboruDokumentuRowChanged;
            
            public event GSeznamElSouboruDokumentuRowChangeEventHandler GSeznamElSouboruDokumentuRowDeleting;
            
            public event GSeznamElSouboruDokumentuRowChangeEventHandler GSeznamElSouboruDokumentuRowDeleted;
            
            /// <summary>
            /// Builds all fifteen columns in InitClass between BeginInit and EndInit under the name
            /// GSeznamElSouboruDokumentu.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GSeznamElSouboruDokumentuDataTable() {
                this.TableName = "GSeznamElSouboruDokumentu";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies settings only, overriding CaseSensitive, Locale and Namespace where they
            /// differ from the source table's DataSet, which must be non-null; columns are not
            /// copied and InitVars is not called.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal GSeznamElSouboruDokumentuDataTable(global::System.Data.DataTable table) {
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
            /// InitVars binds the cached fields to the columns that the base restored from
            /// serialized data.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected GSeznamElSouboruDokumentuDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddGSeznamElSouboruDokumentuRow(GSeznamElSouboruDokumentuRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The clone has its own column objects, so InitVars must look them up by name; the
            /// cast relies on CreateInstance returning this type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                GSeznamElSouboruDokumentuDataTable cln = ((GSeznamElSouboruDokumentuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GSeznamElSouboruDokumentuDataTable();
            }
            
            /// <summary>
            /// All fifteen names must match those in InitClass, because a missing name leaves its
            /// field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnixb = base.Columns["ixb"];
                this.columnixs_ulo = base.Columns["ixs_ulo"];
                this.columnser_cislo = base.Columns["ser_cislo"];
                this.columnsoubor = base.Columns["soubor"];
                this.columnvelikost = base.Columns["velikost"];
                this.columnsoubor_h = base.Columns["soubor_h"];
                this.columnsoubor_h2 = base.Columns["soubor_h2"];
                this.columnalg_h = base.Columns["alg_h"];
                this.columnalg_h2 = base.Columns["alg_h2"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columntyp_elp = base.Columns["typ_elp"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columntyp_sgn = base.Columns["typ_sgn"];
                this.columnsgn_txt = base.Columns["sgn_txt"];
                this.columnaktivita = base.Columns["aktivita"];
            }
            
            /// <summary>
            /// Column types: ser_cislo and velikost are int; typ_elp, typ_sgn and aktivita are
            /// short; dat_zmena is DateTime; the rest are strings. soubor_h pairs with alg_h and
            /// soubor_h2 with alg_h2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnixb = new global::System.Data.DataColumn("ixb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb);
                this.columnixs_ulo = new global::System.Data.DataColumn("ixs_ulo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulo);
                this.columnser_cislo = new global::System.Data.DataColumn("ser_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnser_cislo);
                this.columnsoubor = new global::System.Data.DataColumn("soubor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor);
                this.columnvelikost = new global::System.Data.DataColumn("velikost", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvelikost);
                this.columnsoubor_h = new global::System.Data.DataColumn("soubor_h", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor_h);
                this.columnsoubor_h2 = new global::System.Data.DataColumn("soubor_h2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor_h2);
                this.columnalg_h = new global::System.Data.DataColumn("alg_h", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalg_h);
                this.columnalg_h2 = new global::System.Data.DataColumn("alg_h2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalg_h2);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columntyp_elp = new global::System.Data.DataColumn("typ_elp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_elp);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columntyp_sgn = new global::System.Data.DataColumn("typ_sgn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_sgn);
                this.columnsgn_txt = new global::System.Data.DataColumn("sgn_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsgn_txt);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                // ixb is the only constrained column: it may not be DBNull and holds at most 12
                // characters; every other column accepts DBNull.
                this.columnixb.AllowDBNull = false;
                this.columnixb.MaxLength = 12;
            }
            
            /// <summary>
            /// Returns a detached typed row that must be added before it becomes part of the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GSeznamElSouboruDokumentuRow NewGSeznamElSouboruDokumentuRow() {
                return ((GSeznamElSouboruDokumentuRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes NewRow build GSeznamElSouboruDokumentuRow instances, which the typed casts in
            /// this class rely on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GSeznamElSouboruDokumentuRow(builder);
            }
            
            /// <summary>
            /// The base handler runs first; GSeznamElSouboruDokumentuRowChanged is raised only when
            /// it has subscribers, with e.Row cast to the typed row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.GSeznamElSouboruDokumentuRowChanged != null)) {
                    this.GSeznamElSouboruDokumentuRowChanged(this, new GSeznamElSouboruDokumentuRowChangeEvent(((GSeznamElSouboruDokumentuRow)(e.Row)), e.Action));
                }
            }
        }
    }
}
