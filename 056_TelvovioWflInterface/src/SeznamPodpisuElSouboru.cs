/*
 * Defines a typed DataSet with one table of ten columns, along with its typed table, row,
 * event-argument, column-index enum and handler delegate types. The set's constructors and XML
 * readers build or restore the table, then call InitVars so that the set's table field and the
 * table's column fields point at the live objects by name. The same rebinding runs after Clone and
 * whenever a table is removed from the set. Rows are read and written through typed properties
 * that convert between stored column values and the GString, GDateTime and GInt16 types through
 * their Parse, IsNull and BaseValue members. Table events are raised again as typed events after
 * the base handlers run. Both schema providers compare the set's XML schema with those already
 * held for its namespace before adding it to a schema set.
 */
namespace Telvovio.Wfl.Interface
{


    /// <summary>
    /// Represents a strongly typed in-memory cache of data.
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamPodpisuElSouboru")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class SeznamPodpisuElSouboru : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        /// The set's single typed table. InitVars reads it again from Tables by name, so it becomes
        /// null if that table is removed, and it is replaced after Clone or deserialization.
        /// </summary>
        private SeznamPodpisuElSouboruDataTable tableSeznamPodpisuElSouboru;

        /// <summary>
        /// Gets the strongly named DataTable.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamPodpisuElSouboruDataTable _SeznamPodpisuElSouboru {
            get {
                // Returns the cached field rather than looking the table up, so it reflects the
                // last InitVars call and is null once the table has been removed from Tables.
                return this.tableSeznamPodpisuElSouboru;
            }
        }

        /// <summary>
        /// Overrides the base mode with a plain field. Clone copies it to the copy, and InitClass
        /// sets it to IncludeSchema.
        /// </summary>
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
        /// Starts at IncludeSchema, so serialized forms carry the schema unless a caller changes
        /// the mode.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

		/// <summary>
		/// Builds an empty set. InitClass runs between BeginInit and EndInit so the table and
		/// settings are applied as one initialization, and SchemaChanged is attached only after the
		/// table has been added.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
        public SeznamPodpisuElSouboru() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Restores a set from serialization info, in one of two forms: binary, where the base
        /// constructor has already rebuilt the tables, or XML, where the schema and the data arrive
        /// separately and must be applied in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected SeznamPodpisuElSouboru(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary form: InitVars(false) binds only the set's table field and leaves the table's
            // column fields untouched, then the handler is attached and the constructor returns
            // early.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The schema arrives as a string under the key XmlSchema. It is applied before
            // GetSerializationData runs, so the data is read into a table that already has its
            // columns.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema is read into a scratch DataSet, and the typed table
            // is created from the scratch table's settings. The set-level settings are copied, and
            // Merge brings in the scratch table's columns. Example: a scratch table with only
            // ixb_orig and aktivita yields a typed table with those two columns, and InitVars
            // leaves the other eight column fields null.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // The typed table is added only when the schema names a table
                // SeznamPodpisuElSouboru; otherwise InitVars finds no such table and leaves the
                // field null.
                if ((ds.Tables["SeznamPodpisuElSouboru"] != null)) {
                    base.Tables.Add(new SeznamPodpisuElSouboruDataTable(ds.Tables["SeznamPodpisuElSouboru"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // MissingSchemaAction.Add lets Merge create the columns the empty typed table
                // lacks, as well as any other tables the scratch set holds.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Otherwise the schema string is read straight into this set without the scratch
                // DataSet, and no InitVars call follows in this branch.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            // The handler is attached last, so the table additions made while restoring pass
            // without it.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// The base DataSet calls this override to set up the derived schema. It repeats InitClass
        /// between BeginInit and EndInit but does not attach SchemaChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// The base clone gives the copy its own tables. InitVars makes the copy's table field and
        /// column fields name those tables and columns rather than this set's. The serialization
        /// mode is carried over by hand because it lives in a plain field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            SeznamPodpisuElSouboru cln = ((SeznamPodpisuElSouboru)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps the designer from serializing the Tables collection, which
        /// InitClass rebuilds on construction.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Reads the set from XML. With an inline schema, Reset first empties the set, so the typed
        /// table is rebuilt from the incoming document rather than kept from InitClass. The
        /// document goes into a scratch set whose settings, columns and rows are then moved over as
        /// in the serialization constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["SeznamPodpisuElSouboru"] != null)) {
                    base.Tables.Add(new SeznamPodpisuElSouboruDataTable(ds.Tables["SeznamPodpisuElSouboru"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Here Merge also brings the rows over, since the scratch set was filled with
                // ReadXml, which loads data as well as schema.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an inline schema, the XML is read into the existing schema, and InitVars
                // then binds the fields by name to whatever tables and columns are present.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Writes the set's schema into memory and parses it back into an XmlSchema object. The
        /// rewind to position 0 is needed because writing leaves the stream at its end, where the
        /// reader would find nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Binds both the set's table field and that table's column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks the table up by name on each call. A missing table leaves the field null and skips
        /// the column step. A table of that name that is not the typed class makes the cast throw
        /// InvalidCastException. Passing false binds only the table field. UpdateFromNamespace runs
        /// on every call, whichever branch is taken.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznamPodpisuElSouboru = ((SeznamPodpisuElSouboruDataTable)(base.Tables["SeznamPodpisuElSouboru"]));
            if ((initTable == true)) {
                if ((this.tableSeznamPodpisuElSouboru != null)) {
                    this.tableSeznamPodpisuElSouboru.InitVars();
                }
            }
			this.UpdateFromNamespace(true);
		}
        
        /// <summary>
        /// Sets the set's name, XML namespace, constraint checking and serialization mode, then
        /// creates the typed table with its ten columns and adds it to Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "SeznamPodpisuElSouboru";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Wfl.SeznamPodpisuElSouboru.ds/1.0";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznamPodpisuElSouboru = new SeznamPodpisuElSouboruDataTable();
            base.Tables.Add(this.tableSeznamPodpisuElSouboru);
			this.m_ixsxme = "Wfl.SeznamPodpisuElSouboru.ds";
			this.m_xmeta_ver = 1;
			this.m_xmeta_subver = 0;
		}
        
        /// <summary>
        /// Returning false keeps the designer from serializing the table property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerialize_SeznamPodpisuElSouboru() {
            return false;
        }

        /// <summary>
        /// Reacts only to removals. InitVars reads the table again by name, so removing it nulls
        /// the field, while additions leave the field as it was.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Supplies the XML schema type named by the XmlSchemaProvider attribute: a sequence
        /// holding one xs:any from the set's namespace. The set's full schema is placed in xs so
        /// that element can be resolved.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A throwaway set is built only to read its namespace and its schema.
            SeznamPodpisuElSouboru ds = new SeznamPodpisuElSouboru();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When xs already holds schemas for this target namespace, each one is written out and
            // compared with this schema's bytes. A candidate of equal length whose comparison
            // reaches the end of s1 counts as already present, and the type is returned without
            // adding the schema again.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // s1 is filled once with this schema's bytes, and each candidate is written
                    // into s2 for comparison.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is emptied before each candidate, so a shorter schema cannot keep
                        // trailing bytes from a longer earlier one.
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Reads both streams in step and stops at the first differing pair or
                            // when s1 runs out. The body is empty because the condition does the
                            // reading.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 ends the search with the type and leaves xs
                            // unchanged.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both streams on every exit, including the early
                    // return inside the loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when the namespace was new or no candidate matched, so the schema is added
            // to the set.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Returns the base collection unchanged; the attribute hides it from designer
        /// serialization. Relations below follows the same pattern.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }


        /// <summary>
        /// Represents the strongly named DataTable class.
        /// </summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamPodpisuElSouboruDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamPodpisuElSouboruRow> {
            /// <summary>
            /// Column fields are filled by InitClass for a new table and bound again by InitVars by
            /// name. A field is null when the table has no column of that name.
            /// </summary>
            private global::System.Data.DataColumn columnixb_orig;
            private global::System.Data.DataColumn columnixb_elp;
            private global::System.Data.DataColumn columndat_zmena;
            private global::System.Data.DataColumn columnzmenu_prov;
            private global::System.Data.DataColumn columnzmenu_prov_txt;
            private global::System.Data.DataColumn columnaktivita;
            private global::System.Data.DataColumn columnixs_ulo_orig;
            private global::System.Data.DataColumn columntyp_sgn;
            private global::System.Data.DataColumn columnixs_cer;
            private global::System.Data.DataColumn columncer_txt;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixb_origColumn {
                get {
                    return this.columnixb_orig;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixb_elpColumn {
                get {
                    return this.columnixb_elp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn zmenu_prov_txtColumn {
                get {
                    return this.columnzmenu_prov_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_ulo_origColumn {
                get {
                    return this.columnixs_ulo_orig;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_sgnColumn {
                get {
                    return this.columntyp_sgn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_cerColumn {
                get {
                    return this.columnixs_cer;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn cer_txtColumn {
                get {
                    return this.columncer_txt;
                }
            }
            
            /// <summary>
            /// Counts through the Rows wrapper, which is built anew on each access over the base
            /// row collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The cast throws if the row at that position is not of the typed row class. Rows made
            /// through NewRow pass, since NewRowFromBuilder creates that class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamPodpisuElSouboruRow this[int index] {
                get {
                    return ((SeznamPodpisuElSouboruRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the base row events, raised by the On… overrides below after
            /// the base handlers have run.
            /// </summary>
            public event SeznamPodpisuElSouboruRowChangeEventHandler SeznamPodpisuElSouboruRowChanging;
            
            public event SeznamPodpisuElSouboruRowChangeEventHandler SeznamPodpisuElSouboruRowChanged;
            
            public event SeznamPodpisuElSouboruRowChangeEventHandler SeznamPodpisuElSouboruRowDeleting;
            
            public event SeznamPodpisuElSouboruRowChangeEventHandler SeznamPodpisuElSouboruRowDeleted;
            
            /// <summary>
            /// Creates a standalone table with its ten columns. TableName is set before InitClass,
            /// so the table already carries the name the set looks it up by.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamPodpisuElSouboruDataTable() {
                this.TableName = "SeznamPodpisuElSouboru";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies settings, not columns, from a table read out of a schema. CaseSensitive,
            /// Locale and Namespace are taken only where they differ from the source's DataSet, so
            /// merely inherited values stay inherited. Example: the source's Locale is en-US and so
            /// is its set's, so this table's Locale is left alone. The source must belong to a
            /// DataSet, because table.DataSet is read without a null check. The columns arrive
            /// later through Merge.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal SeznamPodpisuElSouboruDataTable(global::System.Data.DataTable table) {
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
            /// The base constructor restores the columns from the serialization info, and InitVars
            /// then binds the column fields to them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected SeznamPodpisuElSouboruDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddSeznamPodpisuElSouboruRow(SeznamPodpisuElSouboruRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The base clone makes the copy through CreateInstance, so it is of this class.
            /// InitVars then binds the copy's column fields to the copy's own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                SeznamPodpisuElSouboruDataTable cln = ((SeznamPodpisuElSouboruDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base copying operations produce this typed class instead of a plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamPodpisuElSouboruDataTable();
            }
            
            /// <summary>
            /// Binds each column field by name; a name missing from Columns leaves that field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnixb_orig = base.Columns["ixb_orig"];
                this.columnixb_elp = base.Columns["ixb_elp"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnzmenu_prov_txt = base.Columns["zmenu_prov_txt"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnixs_ulo_orig = base.Columns["ixs_ulo_orig"];
                this.columntyp_sgn = base.Columns["typ_sgn"];
                this.columnixs_cer = base.Columns["ixs_cer"];
                this.columncer_txt = base.Columns["cer_txt"];
            }
            
            /// <summary>
            /// Adds the ten columns in a fixed order. The ItemArray in the ten-argument
            /// AddSeznamPodpisuElSouboruRow and the ColSeznamPodpisuElSouboru enum both follow this
            /// order, so reordering here would misplace values there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnixb_orig = new global::System.Data.DataColumn("ixb_orig", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_orig);
                this.columnixb_elp = new global::System.Data.DataColumn("ixb_elp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_elp);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnzmenu_prov_txt = new global::System.Data.DataColumn("zmenu_prov_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_txt);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnixs_ulo_orig = new global::System.Data.DataColumn("ixs_ulo_orig", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulo_orig);
                this.columntyp_sgn = new global::System.Data.DataColumn("typ_sgn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_sgn);
                this.columnixs_cer = new global::System.Data.DataColumn("ixs_cer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_cer);
                this.columncer_txt = new global::System.Data.DataColumn("cer_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncer_txt);
                // Six string columns get a default and a MaxLength. cer_txt, dat_zmena, aktivita
                // and typ_sgn get neither, and cer_txt's MaxLength stays at the DataColumn default
                // of -1.
                this.columnixb_orig.DefaultValue = "\"\"";
                // With MaxLength 12 the DataTable rejects longer strings in this column, and the
                // row getter passes the same 12 to GString.Parse.
                this.columnixb_orig.MaxLength = 12;
                this.columnixb_elp.DefaultValue = "\"\"";
                this.columnixb_elp.MaxLength = 12;
                this.columnzmenu_prov.DefaultValue = "\"\"";
                this.columnzmenu_prov.MaxLength = 12;
                this.columnzmenu_prov_txt.DefaultValue = "\"\"";
                this.columnzmenu_prov_txt.MaxLength = 200;
                this.columnixs_ulo_orig.DefaultValue = "\"\"";
                this.columnixs_ulo_orig.MaxLength = 12;
                this.columnixs_cer.DefaultValue = "\"\"";
                this.columnixs_cer.MaxLength = 12;
                // Records the table's property name and user table name as extended properties.
                this.ExtendedProperties.Add("Generator_TablePropName", "_SeznamPodpisuElSouboru");
				this.ExtendedProperties.Add("Generator_UserTableName", "SeznamPodpisuElSouboru");
			}
            
            /// <summary>
            /// NewRow goes through NewRowFromBuilder, which makes the cast hold. The row starts
            /// detached, holding column defaults, until it is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamPodpisuElSouboruRow NewSeznamPodpisuElSouboruRow() {
                return ((SeznamPodpisuElSouboruRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The hook the base NewRow uses to make row objects, which is how rows of this table
            /// come to be of the typed class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamPodpisuElSouboruRow(builder);
            }

            /// <summary>
            /// Base handlers run first. The typed event then gets the same row and action, with the
            /// row cast to the typed class. Example: after Rows.Add, both see DataRowAction.Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamPodpisuElSouboruRowChanged != null)) {
                    this.SeznamPodpisuElSouboruRowChanged(this, new SeznamPodpisuElSouboruRowChangeEvent(((SeznamPodpisuElSouboruRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order as OnRowChanged: base handlers, then the typed Changing event, before the
            /// change is committed to the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamPodpisuElSouboruRowChanging != null)) {
                    this.SeznamPodpisuElSouboruRowChanging(this, new SeznamPodpisuElSouboruRowChangeEvent(((SeznamPodpisuElSouboruRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// A row deleted after AcceptChanges is in the Deleted state here, so reading its
            /// current column values in a handler throws DeletedRowInaccessibleException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamPodpisuElSouboruRowDeleted != null)) {
                    this.SeznamPodpisuElSouboruRowDeleted(this, new SeznamPodpisuElSouboruRowChangeEvent(((SeznamPodpisuElSouboruRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamPodpisuElSouboruRowDeleting != null)) {
                    this.SeznamPodpisuElSouboruRowDeleting(this, new SeznamPodpisuElSouboruRowChangeEvent(((SeznamPodpisuElSouboruRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveSeznamPodpisuElSouboruRow(SeznamPodpisuElSouboruRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Supplies the table's XML schema type. It holds an optional, repeatable, lax xs:any
            /// from the XML Schema namespace for an inline schema, then one required lax xs:any
            /// from the diffgram namespace for the data. It also carries fixed namespace and
            /// tableTypeName attributes. decimal.MaxValue is how XmlSchemaParticle expresses an
            /// unbounded MaxOccurs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SeznamPodpisuElSouboru ds = new SeznamPodpisuElSouboru();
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
                attribute2.FixedValue = "SeznamPodpisuElSouboruDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Adds the set's schema to xs with the same compare-then-add steps as
                // GetTypedDataSetSchema, so both providers share one copy when the comparison
                // finds a match.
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
            /// Each access wraps base.Rows in a new GDataRowCollection, so repeated calls allocate
            /// a new wrapper over the same rows.
            /// </summary>
            public Telvovio.General.GDataRowCollection<SeznamPodpisuElSouboruRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<SeznamPodpisuElSouboruRow>(base.Rows);
                }
            }

            /// <summary>
            /// Creates, fills and adds a row in one call. A null argument becomes a null entry in
            /// ItemArray, and DataRow skips null entries, so that column keeps its default.
            /// Example: null for ixb_elp leaves its default text, while null for cer_txt leaves
            /// DBNull, since that column has no default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamPodpisuElSouboruRow AddSeznamPodpisuElSouboruRow(Telvovio.General.GString ixb_orig, Telvovio.General.GString ixb_elp, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GString zmenu_prov_txt, Telvovio.General.GInt16 aktivita, Telvovio.General.GString ixs_ulo_orig, 
                        Telvovio.General.GInt16 typ_sgn, 
                        Telvovio.General.GString ixs_cer, 
                        Telvovio.General.GString cer_txt) {
                SeznamPodpisuElSouboruRow rowSeznamPodpisuElSouboruRow = ((SeznamPodpisuElSouboruRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixb_orig == null)? null: ixb_orig.DbValue),
                        ((ixb_elp == null)? null: ixb_elp.DbValue),
                        ((dat_zmena == null)? null: dat_zmena.DbValue),
                        ((zmenu_prov == null)? null: zmenu_prov.DbValue),
                        ((zmenu_prov_txt == null)? null: zmenu_prov_txt.DbValue),
                        ((aktivita == null)? null: aktivita.DbValue),
                        ((ixs_ulo_orig == null)? null: ixs_ulo_orig.DbValue),
                        ((typ_sgn == null)? null: typ_sgn.DbValue),
                        ((ixs_cer == null)? null: ixs_cer.DbValue),
                        ((cer_txt == null)? null: cer_txt.DbValue)};
                // ItemArray assigns by position: entry 0 goes to ixb_orig and entry 9 to cer_txt,
                // matching the order of InitClass.
                rowSeznamPodpisuElSouboruRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamPodpisuElSouboruRow);
                return rowSeznamPodpisuElSouboruRow;
            }
            
            /// <summary>
            /// Adds a row holding only column defaults. The six defaulted string columns get their
            /// default text, and the other four columns stay DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamPodpisuElSouboruRow AddSeznamPodpisuElSouboruRow() {
                SeznamPodpisuElSouboruRow rowSeznamPodpisuElSouboruRow = ((SeznamPodpisuElSouboruRow)(this.NewRow()));
                this.Rows.Add(rowSeznamPodpisuElSouboruRow);
                return rowSeznamPodpisuElSouboruRow;
            }
           /// <summary>
           /// Enumerates through the Rows wrapper, as the non-generic GetEnumerator above does.
           /// </summary>
           public virtual global::System.Collections.Generic.IEnumerator<SeznamPodpisuElSouboruRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        /// Represents strongly named DataRow class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamPodpisuElSouboruRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            /// <summary>
            /// Cached once in the constructor, so each property reaches its column through the
            /// typed table's column fields.
            /// </summary>
            private SeznamPodpisuElSouboruDataTable tableSeznamPodpisuElSouboru;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal SeznamPodpisuElSouboruRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznamPodpisuElSouboru = ((SeznamPodpisuElSouboruDataTable)(this.Table));
            }
            
            /// <summary>
            /// The getter hands the stored value to GString.Parse together with the column's
            /// MaxLength cast to ushort, here 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixb_orig {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPodpisuElSouboru.ixb_origColumn], (ushort)this.tableSeznamPodpisuElSouboru.ixb_origColumn.MaxLength, true);
                }
                // A null wrapper, or one whose IsNull is true, stores DBNull, and only when the
                // cell is not DBNull already. Otherwise BaseValue is written only when the cell is
                // not yet a string or holds different text. Because equal writes are skipped,
                // assigning the current value raises no column change events.
                set {
                    object val = this[this.tableSeznamPodpisuElSouboru.ixb_origColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznamPodpisuElSouboru.ixb_origColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string cnv = value.BaseValue;
                        // The type test comes first, so a DBNull cell short-circuits the || before
                        // the string cast, which would otherwise throw InvalidCastException.
                        if (((val.GetType() != typeof(string)) 
                                    || (cnv != ((string)(val))))) {
                            this[this.tableSeznamPodpisuElSouboru.ixb_origColumn] = cnv;
                        }
                    }
                }
            }

            /// <summary>
            /// Same read and write rules as ixb_orig, applied to the ixb_elp column with MaxLength
            /// 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixb_elp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPodpisuElSouboru.ixb_elpColumn], (ushort)this.tableSeznamPodpisuElSouboru.ixb_elpColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPodpisuElSouboru.ixb_elpColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznamPodpisuElSouboru.ixb_elpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string cnv = value.BaseValue;
                        if (((val.GetType() != typeof(string)) 
                                    || (cnv != ((string)(val))))) {
                            this[this.tableSeznamPodpisuElSouboru.ixb_elpColumn] = cnv;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Unlike the string properties, the getter passes no length. The setter compares
            /// DateTime values with !=, which looks only at Ticks. A value equal in ticks but of
            /// another DateTimeKind is therefore not written, and the stored Kind stays.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznamPodpisuElSouboru.dat_zmenaColumn]);
                }
                set {
                    object val = this[this.tableSeznamPodpisuElSouboru.dat_zmenaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznamPodpisuElSouboru.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime cnv = value.BaseValue;
                        if (((val.GetType() != typeof(global::System.DateTime)) 
                                    || (cnv != ((global::System.DateTime)(val))))) {
                            this[this.tableSeznamPodpisuElSouboru.dat_zmenaColumn] = cnv;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Length 12. If BaseValue is longer than that, the column's MaxLength makes the cell
            /// write throw ArgumentException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPodpisuElSouboru.zmenu_provColumn], (ushort)this.tableSeznamPodpisuElSouboru.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPodpisuElSouboru.zmenu_provColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznamPodpisuElSouboru.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string cnv = value.BaseValue;
                        if (((val.GetType() != typeof(string)) 
                                    || (cnv != ((string)(val))))) {
                            this[this.tableSeznamPodpisuElSouboru.zmenu_provColumn] = cnv;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The only column with MaxLength 200, which the getter passes to GString.Parse as 200.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(200, 0)]
            public Telvovio.General.GString zmenu_prov_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPodpisuElSouboru.zmenu_prov_txtColumn], (ushort)this.tableSeznamPodpisuElSouboru.zmenu_prov_txtColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPodpisuElSouboru.zmenu_prov_txtColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznamPodpisuElSouboru.zmenu_prov_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string cnv = value.BaseValue;
                        if (((val.GetType() != typeof(string)) 
                                    || (cnv != ((string)(val))))) {
                            this[this.tableSeznamPodpisuElSouboru.zmenu_prov_txtColumn] = cnv;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Stored as short. A DBNull cell fails the type test and is overwritten. Example: with
            /// the cell at 3, assigning 3 writes nothing; with the cell DBNull, assigning 3 writes
            /// 3.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPodpisuElSouboru.aktivitaColumn]);
                }
                set {
                    object val = this[this.tableSeznamPodpisuElSouboru.aktivitaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznamPodpisuElSouboru.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short cnv = value.BaseValue;
                        if (((val.GetType() != typeof(short)) 
                                    || (cnv != ((short)(val))))) {
                            this[this.tableSeznamPodpisuElSouboru.aktivitaColumn] = cnv;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Length 12, with the same null and equality checks as the other string properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_ulo_orig {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPodpisuElSouboru.ixs_ulo_origColumn], (ushort)this.tableSeznamPodpisuElSouboru.ixs_ulo_origColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPodpisuElSouboru.ixs_ulo_origColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznamPodpisuElSouboru.ixs_ulo_origColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string cnv = value.BaseValue;
                        if (((val.GetType() != typeof(string)) 
                                    || (cnv != ((string)(val))))) {
                            this[this.tableSeznamPodpisuElSouboru.ixs_ulo_origColumn] = cnv;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same rules as aktivita: the value is written only when the cell is not a short or
            /// holds a different number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 typ_sgn {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPodpisuElSouboru.typ_sgnColumn]);
                }
                set {
                    object val = this[this.tableSeznamPodpisuElSouboru.typ_sgnColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznamPodpisuElSouboru.typ_sgnColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short cnv = value.BaseValue;
                        if (((val.GetType() != typeof(short)) 
                                    || (cnv != ((short)(val))))) {
                            this[this.tableSeznamPodpisuElSouboru.typ_sgnColumn] = cnv;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Length 12, with the same null and equality checks as the other string properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_cer {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPodpisuElSouboru.ixs_cerColumn], (ushort)this.tableSeznamPodpisuElSouboru.ixs_cerColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPodpisuElSouboru.ixs_cerColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznamPodpisuElSouboru.ixs_cerColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string cnv = value.BaseValue;
                        if (((val.GetType() != typeof(string)) 
                                    || (cnv != ((string)(val))))) {
                            this[this.tableSeznamPodpisuElSouboru.ixs_cerColumn] = cnv;
                        }
                    }
                }
            }
            
            /// <summary>
            /// No MaxLength is set, so the column keeps -1. The getter then passes (ushort)-1,
            /// which wraps to 65535, as the length to GString.Parse. This is also the one string
            /// property without a GLength attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString cer_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPodpisuElSouboru.cer_txtColumn], (ushort)this.tableSeznamPodpisuElSouboru.cer_txtColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPodpisuElSouboru.cer_txtColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznamPodpisuElSouboru.cer_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string cnv = value.BaseValue;
                        if (((val.GetType() != typeof(string)) 
                                    || (cnv != ((string)(val))))) {
                            this[this.tableSeznamPodpisuElSouboru.cer_txtColumn] = cnv;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Row event argument class
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamPodpisuElSouboruRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The row and action come from the table's On… overrides and are fixed at
            /// construction.
            /// </summary>
            private SeznamPodpisuElSouboruRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamPodpisuElSouboruRowChangeEvent(SeznamPodpisuElSouboruRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamPodpisuElSouboruRow Row {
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

        // Column Indexer enumerator
        public enum ColSeznamPodpisuElSouboru {
            /// <summary>
            /// Members follow InitClass's column order, so each member's numeric value is its
            /// column index: ixb_orig is 0, typ_sgn is 7 and cer_txt is 9.
            /// </summary>
            ixb_orig,
            ixb_elp,
            dat_zmena,
            zmenu_prov,
            zmenu_prov_txt,
            aktivita,
            ixs_ulo_orig,
            typ_sgn,
            ixs_cer,
            cer_txt,
        }

        /// <summary>
        /// Represents the method that handles the <see cref="SeznamPodpisuElSouboruDataTable.SeznamPodpisuElSouboruRowChanging"/>, <see cref="SeznamPodpisuElSouboruDataTable.SeznamPodpisuElSouboruRowChanged"/>, <see cref="SeznamPodpisuElSouboruDataTable.SeznamPodpisuElSouboruRowDeleting"/>, <see cref="SeznamPodpisuElSouboruDataTable.SeznamPodpisuElSouboruRowDeleted"/> events.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamPodpisuElSouboruRowChangeEventHandler(object sender, SeznamPodpisuElSouboruRowChangeEvent e);
    }
}
