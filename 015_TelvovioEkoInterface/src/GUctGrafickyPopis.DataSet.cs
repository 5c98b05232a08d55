/*
 * Holds one table of eleven columns in memory and gives typed access to it, keyed by a required
 * klic string of at most ten characters. The set's InitClass creates the table, whose own
 * InitClass creates the columns; rows are always GrafickyPopisRow, and their properties move
 * values between cells and the Telvovio.General G-types. Every path that rebuilds the schema
 * (binary or XML deserialization, Clone, ReadXmlSerializable, removing a table) must end in
 * InitVars, which looks up the table and columns by name and stores them again in the cached
 * fields the accessors read. The two static schema methods add this set's XML schema to a shared
 * XmlSchemaSet only when a byte-identical copy is not already there.
 */
namespace Telvovio.Eko.Interface {
    using System;
    using System.Data;
    using System.Xml;
    using System.Runtime.Serialization;
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GUctGrafickyPopisDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator466", "468.6.0.0")]
    public class GUctGrafickyPopisDataSet : Telvovio.General.GDataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator466", "468.6.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class GrafickyPopisDataTable : System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Cached reference that the row accessors use instead of a name lookup. InitClass sets
            /// it when the table is constructed, and InitVars sets it again after deserialization
            /// or cloning.
            /// </summary>
            private System.Data.DataColumn columnklic;
            
            /// <summary>
            /// Like columnklic, each of these fields is valid only after InitClass or InitVars has
            /// run on this instance. While a field is null, indexing a row with it throws, so every
            /// accessor for that column fails.
            /// </summary>
            private System.Data.DataColumn columnhodnota;
            
            private System.Data.DataColumn columndrd;
            
            private System.Data.DataColumn columndat_zmena;
            
            private System.Data.DataColumn columnzmenu_prov;
            
            private System.Data.DataColumn columnklic_txt;
            
            private System.Data.DataColumn columnklic_typ;
            
            private System.Data.DataColumn columnklic_format;
            
            private System.Data.DataColumn columnk_v;
            
            private System.Data.DataColumn columnk_s;
            
            private System.Data.DataColumn columnk_xml;

            /// <summary>
            /// Hides DataTable.Rows, and each read builds a new GDataRowCollection over base.Rows.
            /// Count, the indexer, enumeration, AddGrafickyPopisRow and RemoveGrafickyPopisRow all
            /// go through such a wrapper, while the rows themselves stay in base.Rows.
            /// </summary>
            public Telvovio.General.GDataRowCollection<GrafickyPopisRow> Rows => new Telvovio.General.GDataRowCollection<GrafickyPopisRow>(base.Rows);

            /// <summary>
            /// Builds a row with NewRow (a GrafickyPopisRow, because of NewRowFromBuilder), fills
            /// all eleven cells with one ItemArray assignment, then attaches it and hands it back.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GrafickyPopisRow AddGrafickyPopisRow(Telvovio.General.GString klic, Telvovio.General.GString hodnota, Telvovio.General.GInt16 drd, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GString klic_txt, Telvovio.General.GInt16 klic_typ, Telvovio.General.GString klic_format, Telvovio.General.GInt16 k_v, Telvovio.General.GString k_s, Telvovio.General.GString k_xml) {
                GrafickyPopisRow rowGrafickyPopisRow = ((GrafickyPopisRow)(this.NewRow()));
                // The slots must follow the column order set in InitClass (klic first, k_xml
                // last), because ItemArray assigns by position. A null argument puts null in its
                // slot without reading DbValue.
                object[] columnValuesArray = new object[] {
                        ((klic == null) 
                                ? null 
                                : klic.DbValue),
                        ((hodnota == null) 
                                ? null 
                                : hodnota.DbValue),
                        ((drd == null) 
                                ? null 
                                : drd.DbValue),
                        ((dat_zmena == null) 
                                ? null 
                                : dat_zmena.DbValue),
                        ((zmenu_prov == null) 
                                ? null 
                                : zmenu_prov.DbValue),
                        ((klic_txt == null) 
                                ? null 
                                : klic_txt.DbValue),
                        ((klic_typ == null) 
                                ? null 
                                : klic_typ.DbValue),
                        ((klic_format == null) 
                                ? null 
                                : klic_format.DbValue),
                        ((k_v == null) 
                                ? null 
                                : k_v.DbValue),
                        ((k_s == null) 
                                ? null 
                                : k_s.DbValue),
                        ((k_xml == null) 
                                ? null 
                                : k_xml.DbValue)};
                // The row is still detached at this point. A klic string longer than 10 characters
                // is already refused here by the column's MaxLength, before the row reaches the
                // table.
                rowGrafickyPopisRow.ItemArray = columnValuesArray;
                // Attaching is where AllowDBNull on klic is checked. If the klic slot gave no
                // value, the add fails and the row stays out of the table.
                this.Rows.Add(rowGrafickyPopisRow);
                // Returns the instance that is now in the table, so callers can go on editing it
                // through its typed properties.
                return rowGrafickyPopisRow;
            }

            /// <summary>
            /// These getters hand back the cached column fields as they are, so they return null
            /// until InitClass or InitVars has filled them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn klicColumn {
                get {
                    return this.columnklic;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn hodnotaColumn {
                get {
                    return this.columnhodnota;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn drdColumn {
                get {
                    return this.columndrd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn klic_txtColumn {
                get {
                    return this.columnklic_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn klic_typColumn {
                get {
                    return this.columnklic_typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn klic_formatColumn {
                get {
                    return this.columnklic_format;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn k_vColumn {
                get {
                    return this.columnk_v;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn k_sColumn {
                get {
                    return this.columnk_s;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn k_xmlColumn {
                get {
                    return this.columnk_xml;
                }
            }
            
            /// <summary>
            /// Reads the Count of a fresh Rows wrapper, so it always reflects base.Rows at the
            /// moment of the call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the wrapper's element to GrafickyPopisRow. The cast cannot fail, because
            /// NewRowFromBuilder makes every row of this table that type; an out-of-range index is
            /// left to the collection to reject.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GrafickyPopisRow this[int index] {
                get {
                    return ((GrafickyPopisRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// These four typed events are raised by the On* overrides below, after the standard
            /// DataTable events, and carry the row already cast together with the DataRowAction.
            /// </summary>
            public event GrafickyPopisRowChangeEventHandler GrafickyPopisRowChanging;
            
            public event GrafickyPopisRowChangeEventHandler GrafickyPopisRowChanged;
            
            public event GrafickyPopisRowChangeEventHandler GrafickyPopisRowDeleting;
            
            public event GrafickyPopisRowChangeEventHandler GrafickyPopisRowDeleted;

            /// <summary>
            /// Default construction names the table "GrafickyPopis", the name the DataSet later
            /// uses in Tables["GrafickyPopis"] lookups, and creates the columns between BeginInit
            /// and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GrafickyPopisDataTable() {
                this.TableName = "GrafickyPopis";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            // Méně obvyklý konstruktor (vytvoření dvojníka)
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal GrafickyPopisDataTable(DataTable table) {
                // Copies only table-level settings and creates no columns. In both DataSet load
                // paths the columns arrive afterwards through Merge, and InitVars then binds them.
                // The source table must belong to a DataSet, because its settings are compared
                // with table.DataSet.
                this.TableName = table.TableName;
                // A setting is copied only when it differs from the source DataSet's value;
                // otherwise it stays unset here and keeps following the DataSet this table joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their culture name, so "en-US" against "en-US" counts as
                // equal and Locale is left unset.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            // Další konstruktor
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected GrafickyPopisDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                // The base restores columns and rows from the serialized data, but this
                // constructor never sets the cached column fields, so InitVars binds them by name.
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddGrafickyPopisRow(GrafickyPopisRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            ///Metoda podporující WF/RAD a vracející typovanou výčetní hodnotu.
            ///</summary>
            /// <returns>
            ///Naplněný <see cref="System.Collections.IEnumerator"/>.
            ///</returns>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                // Walks a Rows wrapper, so each item is a GrafickyPopisRow typed as object.
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                // base.Clone copies the schema into a new instance obtained from CreateInstance;
                // the cast holds because CreateInstance always returns this class.
                GrafickyPopisDataTable cln = ((GrafickyPopisDataTable)(base.Clone()));
                // Reads the cached column fields again from the clone's own Columns, so the
                // clone's accessors use its columns by name.
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Makes base cloning and copying produce this typed class rather than a plain
                // DataTable.
                return new GrafickyPopisDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                // Each lookup goes by the exact name used in InitClass. If no column has that name
                // the field becomes null, so renaming a column means changing both methods.
                this.columnklic = base.Columns["klic"];
                this.columnhodnota = base.Columns["hodnota"];
                this.columndrd = base.Columns["drd"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnklic_txt = base.Columns["klic_txt"];
                this.columnklic_typ = base.Columns["klic_typ"];
                this.columnklic_format = base.Columns["klic_format"];
                this.columnk_v = base.Columns["k_v"];
                this.columnk_s = base.Columns["k_s"];
                this.columnk_xml = base.Columns["k_xml"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                // The order of these adds fixes the ordinals 0 to 10. They must match the
                // ColGrafickyPopis values and the slot order in AddGrafickyPopisRow, and
                // reordering the adds breaks both silently.
                this.columnklic = new System.Data.DataColumn("klic", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnklic);
                this.columnhodnota = new System.Data.DataColumn("hodnota", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnhodnota);
                // drd, klic_typ and k_v hold short values and dat_zmena holds DateTime. All other
                // columns are strings, and none of them has a default value.
                this.columndrd = new System.Data.DataColumn("drd", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndrd);
                this.columndat_zmena = new System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new System.Data.DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnklic_txt = new System.Data.DataColumn("klic_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnklic_txt);
                this.columnklic_typ = new System.Data.DataColumn("klic_typ", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnklic_typ);
                this.columnklic_format = new System.Data.DataColumn("klic_format", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnklic_format);
                this.columnk_v = new System.Data.DataColumn("k_v", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnk_v);
                this.columnk_s = new System.Data.DataColumn("k_s", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnk_s);
                this.columnk_xml = new System.Data.DataColumn("k_xml", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnk_xml);
                // klic is the only column with constraints: it is required and limited to 10
                // characters. The other string columns keep the default MaxLength of -1, which the
                // row getters pass on as 65535 after the unchecked ushort cast.
                this.columnklic.AllowDBNull = false;
                this.columnklic.MaxLength = 10;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GrafickyPopisRow NewGrafickyPopisRow() {
                // Returns a detached row; it joins the table only after AddGrafickyPopisRow(row).
                return ((GrafickyPopisRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                // Every row this table creates, including rows made while merging or loading, goes
                // through here, which is what makes the GrafickyPopisRow casts elsewhere valid.
                return new GrafickyPopisRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                // The base call comes first, so standard RowChanged handlers run before the typed
                // event. The null check means no event object is created when nothing is
                // subscribed.
                base.OnRowChanged(e);
                if ((this.GrafickyPopisRowChanged != null)) {
                    this.GrafickyPopisRowChanged(this, new GrafickyPopisRowChangeEvent(((GrafickyPopisRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                // Raised before the change is applied. An exception thrown by a typed handler
                // propagates out of the assignment or add that caused it.
                base.OnRowChanging(e);
                if ((this.GrafickyPopisRowChanging != null)) {
                    this.GrafickyPopisRowChanging(this, new GrafickyPopisRowChangeEvent(((GrafickyPopisRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                // By now the row is marked Deleted, so handlers that read its current values
                // through the typed properties get an exception.
                base.OnRowDeleted(e);
                if ((this.GrafickyPopisRowDeleted != null)) {
                    this.GrafickyPopisRowDeleted(this, new GrafickyPopisRowChangeEvent(((GrafickyPopisRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                // Raised while the row is still readable, the last point at which handlers can
                // read its values normally.
                base.OnRowDeleting(e);
                if ((this.GrafickyPopisRowDeleting != null)) {
                    this.GrafickyPopisRowDeleting(this, new GrafickyPopisRowChangeEvent(((GrafickyPopisRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveGrafickyPopisRow(GrafickyPopisRow row) {
                // Removes through the Rows wrapper; the row must be one of this table's.
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                // Schema provider named in the table's XmlSchemaProvider attribute. It describes
                // the table as open XSD content followed by a diffgram, and it registers the set's
                // full schema in xs as a side effect.
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GUctGrafickyPopisDataSet ds = new GUctGrafickyPopisDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // Any number of schema elements, from zero up; decimal.MaxValue stands for
                // unbounded, and Lax validates only what the set knows.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // The diffgram element must appear exactly once, since MaxOccurs keeps its default
                // of 1.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The fixed attributes tie the type to this set's namespace and to the name
                // GrafickyPopisDataTable. The namespace comes from a freshly built set, so it is
                // always the one assigned in InitClass.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "GrafickyPopisDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The set's schema, produced by writing it out and parsing it back in
                // GetSchemaSerializable.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // A comparison is needed only when xs already holds schemas for the same target
                // namespace; otherwise the schema is added directly below.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // Serialized once into s1. Each candidate overwrites s2 after it is
                        // truncated, so a longer earlier candidate leaves no trailing bytes
                        // behind.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Streams of different lengths cannot match, so the byte loop is
                            // skipped. For example, 500 bytes against 498 moves straight on to the
                            // next candidate.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // ReadByte advances both streams before comparing. With 500 bytes
                                // each and the first difference at offset 120, the loop stops with
                                // s1.Position at 121, not 500, so the candidate is rejected.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    // A byte-identical schema is already registered, so the type
                                    // is returned without adding a duplicate.
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Runs on every exit, including the early return inside the loop, so both
                        // memory streams are always closed.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when the namespace is absent or no candidate matched exactly. A schema
                // that differs in any byte is added alongside the existing ones.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator466", "468.6.0.0")]
        public class GrafickyPopisRow : Telvovio.General.GDataRow {
            
            /// <summary>
            /// Set once in the constructor, so the accessors find their columns through the owning
            /// table without a cast on each call.
            /// </summary>
            private GrafickyPopisDataTable tableGrafickyPopis;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal GrafickyPopisRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The builder has already linked the row to its table. The cast holds because only
                // GrafickyPopisDataTable.NewRowFromBuilder constructs this row type.
                this.tableGrafickyPopis = ((GrafickyPopisDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString klic {
                get {
                    // Passes the raw cell (DBNull when empty), the column's MaxLength cast to
                    // ushort (10 for klic) and true to GString.Parse. Reading a Deleted row throws
                    // here.
                    return Telvovio.General.GString.Parse(this[this.tableGrafickyPopis.klicColumn], (ushort)this.tableGrafickyPopis.klicColumn.MaxLength, true);
                }
                set {
                    // The current cell is read first, so the setter can skip writes that change
                    // nothing.
                    object dbVal = this[this.tableGrafickyPopis.klicColumn];
                    // A null or IsNull value stores DBNull, and only when the cell is not already
                    // DBNull. Because klic disallows DBNull, that write does not succeed while the
                    // row is in the table.
                    if ((value == null) || value.IsNull) {
                        if ((dbVal != System.DBNull.Value)) {
                            this[this.tableGrafickyPopis.klicColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string paramVal = value.BaseValue;
                        // Writes when the stored value is not a string (for example DBNull) or
                        // differs by ordinal comparison. Stored "A1" with "A1" assigned is
                        // skipped, so no change event fires and the row state is untouched; "a1"
                        // is written.
                        if ((dbVal.GetType() != typeof(string)
                            || (paramVal != ((string)(dbVal))))) {
                            // Still subject to MaxLength: an 11-character BaseValue makes this
                            // assignment throw.
                            this[this.tableGrafickyPopis.klicColumn] = paramVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString hodnota {
                get {
                    // Same pattern as klic, but hodnota has no MaxLength set, so the cast turns -1
                    // into 65535 for GString.Parse.
                    return Telvovio.General.GString.Parse(this[this.tableGrafickyPopis.hodnotaColumn], (ushort)this.tableGrafickyPopis.hodnotaColumn.MaxLength, true);
                }
                set {
                    object dbVal = this[this.tableGrafickyPopis.hodnotaColumn];
                    // hodnota allows DBNull, so clearing it works whether or not the row is in the
                    // table.
                    if ((value == null) || value.IsNull) {
                        if ((dbVal != System.DBNull.Value)) {
                            this[this.tableGrafickyPopis.hodnotaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string paramVal = value.BaseValue;
                        if ((dbVal.GetType() != typeof(string)
                            || (paramVal != ((string)(dbVal))))) {
                            this[this.tableGrafickyPopis.hodnotaColumn] = paramVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 drd {
                get {
                    // No length is involved for short columns; the raw cell, DBNull included, goes
                    // straight to GInt16.Parse.
                    return Telvovio.General.GInt16.Parse(this[this.tableGrafickyPopis.drdColumn]);
                }
                set {
                    object dbVal = this[this.tableGrafickyPopis.drdColumn];
                    if ((value == null) || value.IsNull) {
                        if ((dbVal != System.DBNull.Value)) {
                            this[this.tableGrafickyPopis.drdColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short paramVal = value.BaseValue;
                        // DBNull has a different type from short, so it always leads to a write. A
                        // stored (short)3 with 3 assigned is skipped, and 4 is written.
                        if ((dbVal.GetType() != typeof(short)
                            || (paramVal != ((short)(dbVal))))) {
                            this[this.tableGrafickyPopis.drdColumn] = paramVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    // The raw cell, DBNull or a DateTime, goes to GDateTime.Parse.
                    return Telvovio.General.GDateTime.Parse(this[this.tableGrafickyPopis.dat_zmenaColumn]);
                }
                set {
                    object dbVal = this[this.tableGrafickyPopis.dat_zmenaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((dbVal != System.DBNull.Value)) {
                            this[this.tableGrafickyPopis.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime paramVal = value.BaseValue;
                        // DateTime inequality compares ticks only, so a value with the same ticks
                        // but a different Kind counts as equal and is not written.
                        if ((dbVal.GetType() != typeof(System.DateTime)
                            || (paramVal != ((System.DateTime)(dbVal))))) {
                            this[this.tableGrafickyPopis.dat_zmenaColumn] = paramVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString zmenu_prov {
                get {
                    // Same string pattern; zmenu_prov has no length limit, so 65535 is passed
                    // after the cast.
                    return Telvovio.General.GString.Parse(this[this.tableGrafickyPopis.zmenu_provColumn], (ushort)this.tableGrafickyPopis.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object dbVal = this[this.tableGrafickyPopis.zmenu_provColumn];
                    if ((value == null) || value.IsNull) {
                        if ((dbVal != System.DBNull.Value)) {
                            this[this.tableGrafickyPopis.zmenu_provColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string paramVal = value.BaseValue;
                        if ((dbVal.GetType() != typeof(string)
                            || (paramVal != ((string)(dbVal))))) {
                            // Only an ordinally different string or a non-string stored value
                            // leads to this write.
                            this[this.tableGrafickyPopis.zmenu_provColumn] = paramVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString klic_txt {
                get {
                    // klic_txt follows the hodnota pattern: no length limit, DBNull allowed.
                    return Telvovio.General.GString.Parse(this[this.tableGrafickyPopis.klic_txtColumn], (ushort)this.tableGrafickyPopis.klic_txtColumn.MaxLength, true);
                }
                set {
                    object dbVal = this[this.tableGrafickyPopis.klic_txtColumn];
                    if ((value == null) || value.IsNull) {
                        if ((dbVal != System.DBNull.Value)) {
                            this[this.tableGrafickyPopis.klic_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string paramVal = value.BaseValue;
                        if ((dbVal.GetType() != typeof(string)
                            || (paramVal != ((string)(dbVal))))) {
                            // The same skip-if-equal rule keeps repeated assignments of one text
                            // from marking the row changed.
                            this[this.tableGrafickyPopis.klic_txtColumn] = paramVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 klic_typ {
                get {
                    // Parsed exactly like drd.
                    return Telvovio.General.GInt16.Parse(this[this.tableGrafickyPopis.klic_typColumn]);
                }
                set {
                    object dbVal = this[this.tableGrafickyPopis.klic_typColumn];
                    if ((value == null) || value.IsNull) {
                        if ((dbVal != System.DBNull.Value)) {
                            this[this.tableGrafickyPopis.klic_typColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short paramVal = value.BaseValue;
                        // Same comparison as drd: a stored DBNull always leads to a write, and an
                        // equal short is skipped.
                        if ((dbVal.GetType() != typeof(short)
                            || (paramVal != ((short)(dbVal))))) {
                            this[this.tableGrafickyPopis.klic_typColumn] = paramVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString klic_format {
                get {
                    // klic_format has no MaxLength, so GString.Parse gets 65535.
                    return Telvovio.General.GString.Parse(this[this.tableGrafickyPopis.klic_formatColumn], (ushort)this.tableGrafickyPopis.klic_formatColumn.MaxLength, true);
                }
                set {
                    object dbVal = this[this.tableGrafickyPopis.klic_formatColumn];
                    if ((value == null) || value.IsNull) {
                        if ((dbVal != System.DBNull.Value)) {
                            this[this.tableGrafickyPopis.klic_formatColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string paramVal = value.BaseValue;
                        if ((dbVal.GetType() != typeof(string)
                            || (paramVal != ((string)(dbVal))))) {
                            // Written only when the value really differs, as in the other string
                            // setters.
                            this[this.tableGrafickyPopis.klic_formatColumn] = paramVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 k_v {
                get {
                    // Parsed exactly like drd and klic_typ.
                    return Telvovio.General.GInt16.Parse(this[this.tableGrafickyPopis.k_vColumn]);
                }
                set {
                    object dbVal = this[this.tableGrafickyPopis.k_vColumn];
                    if ((value == null) || value.IsNull) {
                        if ((dbVal != System.DBNull.Value)) {
                            this[this.tableGrafickyPopis.k_vColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short paramVal = value.BaseValue;
                        // DBNull or a different short leads to a write; an equal short leaves the
                        // row untouched.
                        if ((dbVal.GetType() != typeof(short)
                            || (paramVal != ((short)(dbVal))))) {
                            this[this.tableGrafickyPopis.k_vColumn] = paramVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString k_s {
                get {
                    // k_s follows the unbounded string pattern.
                    return Telvovio.General.GString.Parse(this[this.tableGrafickyPopis.k_sColumn], (ushort)this.tableGrafickyPopis.k_sColumn.MaxLength, true);
                }
                set {
                    object dbVal = this[this.tableGrafickyPopis.k_sColumn];
                    if ((value == null) || value.IsNull) {
                        if ((dbVal != System.DBNull.Value)) {
                            this[this.tableGrafickyPopis.k_sColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string paramVal = value.BaseValue;
                        if ((dbVal.GetType() != typeof(string)
                            || (paramVal != ((string)(dbVal))))) {
                            // Same ordinal, skip-if-equal write as the other string properties.
                            this[this.tableGrafickyPopis.k_sColumn] = paramVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString k_xml {
                get {
                    // k_xml is stored as a plain string column, with no length limit and no
                    // parsing beyond GString.Parse.
                    return Telvovio.General.GString.Parse(this[this.tableGrafickyPopis.k_xmlColumn], (ushort)this.tableGrafickyPopis.k_xmlColumn.MaxLength, true);
                }
                set {
                    object dbVal = this[this.tableGrafickyPopis.k_xmlColumn];
                    if ((value == null) || value.IsNull) {
                        if ((dbVal != System.DBNull.Value)) {
                            this[this.tableGrafickyPopis.k_xmlColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string paramVal = value.BaseValue;
                        if ((dbVal.GetType() != typeof(string)
                            || (paramVal != ((string)(dbVal))))) {
                            // The whole string is compared ordinally, so even a one-character
                            // difference causes a full write.
                            this[this.tableGrafickyPopis.k_xmlColumn] = paramVal;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator466", "468.6.0.0")]
        public class GrafickyPopisRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row that raised the event, already typed; the event object never changes it
            /// after construction.
            /// </summary>
            private GrafickyPopisRow eventRow;
            
            /// <summary>
            /// The DataRowAction passed on unchanged from the DataTable event arguments.
            /// </summary>
            private DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GrafickyPopisRowChangeEvent(GrafickyPopisRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GrafickyPopisRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents the parameters of the ia field of the table for user interaction purposes
        ///</summary>
        public enum ColGrafickyPopis {
            
            /// <summary>
            /// Each value equals the ordinal its column receives from the add order in InitClass,
            /// so an index built from this enum addresses the matching column.
            /// </summary>
            klic = 0,
            
            hodnota = 1,
            
            drd = 2,
            
            dat_zmena = 3,
            
            zmenu_prov = 4,
            
            klic_txt = 5,
            
            klic_typ = 6,
            
            klic_format = 7,
            
            k_v = 8,
            
            k_s = 9,
            
            k_xml = 10,
        }
        
        /// <summary>
        /// Signature shared by the four typed row events of GrafickyPopisDataTable.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator466", "468.6.0.0")]
        public delegate void GrafickyPopisRowChangeEventHandler(object sender, GrafickyPopisRowChangeEvent e);

        /// <summary>
        /// Cached table reference. InitClass sets it, and InitVars sets it again after any rebuild
        /// or table removal.
        /// </summary>
        private GrafickyPopisDataTable tableGrafickyPopis;
        
        /// <summary>
        /// Starts as IncludeSchema; InitClass sets the same value, and Clone carries it over.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GrafickyPopisDataTable GrafickyPopis {
            get {
                return this.tableGrafickyPopis;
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

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public GUctGrafickyPopisDataSet() {
            // Sets up the schema inside BeginInit and EndInit, then subscribes SchemaChanged to
            // both collections, so later table or relation removals refresh the cached table.
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected GUctGrafickyPopisDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            // Binary path: the table's own serialization constructor has already bound its
            // columns, so InitVars(false) only refreshes the DataSet field before the handler is
            // attached.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // For XML-based data the schema comes as a string stored under "XmlSchema".
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema is read into a plain DataSet first, then rebuilt here
            // as typed tables and settings.
            if ((this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["GrafickyPopis"] != null)) {
                    // The typed copy takes only table settings. It is added only when the schema
                    // has a table named "GrafickyPopis"; otherwise no table is added here and
                    // InitVars leaves the field null.
                    base.Tables.Add(new GrafickyPopisDataTable(ds.Tables["GrafickyPopis"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add brings in the columns the typed copy lacks,
                // plus anything else in ds; false means incoming values do not yield to local
                // changes.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                // Must follow Merge, because only then do the columns exist for the table's
                // InitVars to bind.
                this.InitVars();
            }
            else {
                // With ExcludeSchema the schema string is read straight into this set, which
                // already has its schema from the base setup.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Rows are loaded only after the schema is in place, so the data finds its columns.
            this.GetSerializationData(info, context);
            // The handler is subscribed last, so removals during loading do not rebind halfway
            // through.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            // Builds the full schema through InitClass when the base asks this set to set itself
            // up.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override DataSet Clone() {
            // The base copy carries the schema but not the cached fields, so InitVars sets them
            // again and the serialization mode is copied explicitly.
            GUctGrafickyPopisDataSet cln = ((GUctGrafickyPopisDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            // Returning false keeps the Tables and Relations collections out of designer
            // serialization.
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            // Same split as the XML deserialization constructor, driven here by the reader.
            if ((this.DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the table that InitClass created, so the typed copy added below is
                // the only GrafickyPopis table.
                this.Reset();
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["GrafickyPopis"] != null)) {
                    base.Tables.Add(new GrafickyPopisDataTable(ds.Tables["GrafickyPopis"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // As in the constructor, Merge supplies the columns and data that the typed copy
                // lacks.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Reads directly into the existing schema, then InitVars binds the cached fields.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // Writes the set's schema into memory and parses it back as an XmlSchema object.
            global::System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds so the reader starts at the first byte; without it the reader would start at
            // the end and get no schema.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            // Convenience overload that also binds the table's column fields.
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable) {
            // Looks the table up by name, giving null when it is absent.
            this.tableGrafickyPopis = ((GrafickyPopisDataTable)(base.Tables["GrafickyPopis"]));
            if ((initTable == true)) {
                if ((this.tableGrafickyPopis != null)) {
                    // Column binding runs only for the true overload and only when the table
                    // exists, so a missing table gives no exception here.
                    this.tableGrafickyPopis.InitVars();
                }
            }
            // Called on every rebind, after the table lookup.
            this.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            // Fixes the set name, an empty prefix and the namespace that the schema methods later
            // read from a fresh instance.
            this.DataSetName = "GUctGrafickyPopisDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.example/TR/data/GUctGrafickyPopis/1.0";
            // The locale is fixed to en-US whatever the machine culture is, so culture-dependent
            // string handling in the set behaves the same everywhere.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Created and added after the set settings, so the table joins a fully configured set;
            // its name must stay "GrafickyPopis" for the lookups elsewhere.
            this.tableGrafickyPopis = new GrafickyPopisDataTable();
            base.Tables.Add(this.tableGrafickyPopis);
            // Sets the inherited m_ixsxme, m_xmeta_ver and m_xmeta_subver fields to
            // "GUctGrafickyPopis", 1 and 0.
            m_ixsxme = "GUctGrafickyPopis";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeGrafickyPopis() {
            // Always false, so the table property is not written out by designer serialization.
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            // Only removals trigger a rebind; adding a table or relation leaves the cached fields
            // unchanged.
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // Schema provider named in the set's attribute. A fresh instance supplies the
            // namespace and the schema, so any changes made to a live instance are not reflected.
            GUctGrafickyPopisDataSet ds = new GUctGrafickyPopisDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            // The whole set is described as one element from the set's own namespace.
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Uses the same byte-by-byte duplicate check as GetTypedTableSchema before adding
            // anything to xs.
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
            // Added when no byte-identical schema for the namespace is registered yet.
            xs.Add(dsSchema);
            return type;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
    }
}
