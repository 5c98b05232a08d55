/*
 * Holds one ADO.NET table, HodnotyRP, with 26 fixed columns, inside a typed DataSet, together with
 * a typed row class whose properties turn column values into G-prefixed value wrappers and back.
 * HodnotyRPDataSet builds the table in InitClass and keeps a cached reference to it. The table in
 * turn caches its DataColumn objects, and both caches are rebound by their InitVars methods after
 * deserialization, cloning, XML reading or a table removal. Row getters pass the raw cell value to
 * a Parse method. Row setters store DBNull for a null wrapper and otherwise write only when the
 * value differs from the stored one. Two static schema providers publish the DataSet schema into
 * an XmlSchemaSet and skip adding it when an identical schema is already registered under the same
 * namespace.
 */
namespace Telvovio.Wfl.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("HodnotyRPDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator470", "472.5.0.0")]
    public class HodnotyRPDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator470 {
        
        /// <summary>
        /// Cached typed reference to the table named HodnotyRP in base.Tables. InitVars sets it by
        /// looking up that name, so it is null whenever no such table is present, for example after
        /// the table has been removed. The direct cast in InitVars throws if a table with that name
        /// exists but is a plain DataTable.
        /// </summary>
        private HodnotyRPDataTable tableHodnotyRP;

        /// <summary>
        /// Returns the cached field rather than searching Tables, so it reflects the last InitClass
        /// or InitVars call. It is hidden from the property grid, and the designer serializes its
        /// contents rather than the reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public HodnotyRPDataTable HodnotyRP {
            get {
                return this.tableHodnotyRP;
            }
        }

        /// <summary>
        /// Backed by a private field instead of base DataSet storage. Clone copies it explicitly,
        /// so a clone keeps the source's mode rather than falling back to the IncludeSchema
        /// default.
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
        
        /// <summary>
        /// Starts as IncludeSchema, and InitClass assigns the same value again through the
        /// property.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// Builds the schema between BeginInit and EndInit, then hooks SchemaChanged to both the
        /// table and the relation collections so that a removal from either rebinds the cached
        /// field. The handler is attached after InitClass, so adding the HodnotyRP table during
        /// construction never reaches SchemaChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public HodnotyRPDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Restores an instance from SerializationInfo in one of three ways. For binary form,
        /// InitVars(false) looks the table up by name without rebinding its columns; the table
        /// type's own serialization constructor does that by calling its InitVars. For XML form
        /// with IncludeSchema, the schema string is parsed into a scratch DataSet, and its
        /// HodnotyRP table is replaced here by a typed shell that Merge then fills with columns.
        /// Otherwise the schema is read directly into this instance. Both XML paths then load rows
        /// through GetSerializationData.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected HodnotyRPDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The schema travels as a string under the key XmlSchema. SerializationInfo.GetValue
            // throws if that entry is absent.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // When the parsed schema has a HodnotyRP table, the typed shell is added first so
                // that the Merge below fills this typed table instead of creating an untyped one.
                // The shell copies only settings such as name, casing, locale and prefix, not
                // columns.
                if ((ds.Tables["HodnotyRP"] != null)) {
                    base.Tables.Add(new HodnotyRPDataTable(ds.Tables["HodnotyRP"]));
                }
                // Carries the parsed DataSet's name, prefix, namespace, locale, case sensitivity
                // and constraint setting onto this instance before any data arrives.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // MissingSchemaAction.Add makes Merge copy every column, and any other table, from
                // the scratch DataSet into this one. Without it the typed shell would stay
                // columnless, and InitVars would bind every column field to null.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Runs after Merge so the cached table and column fields bind to the objects the
                // merge just created.
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Rows are loaded only once the schema is in place. The collection handlers are
            // attached last, so tables added during deserialization never trigger SchemaChanged.
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Base hook for building this type's schema. It repeats the public constructor's
        /// BeginInit, InitClass and EndInit sequence but attaches no SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// The clone's cached table and column fields must point at the clone's own objects rather
        /// than this instance's, so InitVars rebinds them by name. The serialization mode is copied
        /// separately because it lives in a field of this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            HodnotyRPDataSet cln = ((HodnotyRPDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false keeps the designer's code serializer from writing out the Tables
        /// collection; the schema comes from InitClass instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        /// <summary>
        /// Same as ShouldSerializeTables, for the Relations collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// Read path of the DataSet's XML serialization. With IncludeSchema, the instance is Reset
        /// to empty, the schema and data are read into a scratch DataSet, that DataSet's HodnotyRP
        /// table is swapped for the typed class, and Merge copies schema and rows across. Otherwise
        /// ReadXml reads straight into this instance. Both paths end in InitVars so the cached
        /// fields point at the live table and columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset removes the table that InitClass created. Without it, adding the typed
                // HodnotyRP shell below would collide with the existing table name and throw a
                // DuplicateNameException.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // The scratch DataSet is untyped, so its HodnotyRP table comes back as a plain
                // DataTable whose columns follow the embedded schema.
                ds.ReadXml(reader);
                if ((ds.Tables["HodnotyRP"] != null)) {
                    base.Tables.Add(new HodnotyRPDataTable(ds.Tables["HodnotyRP"]));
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
        /// Round-trips the schema through memory. WriteXmlSchema fills the stream, Position is set
        /// back to 0, and XmlSchema.Read parses it back. Without the rewind the reader would start
        /// at the end of the written bytes and find nothing to read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        /// <summary>
        /// Full rebind: the table field and also the column fields of the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks up HodnotyRP by name. When initTable is true and the table exists, it also rebinds
        /// that table's column fields. UpdateFromNamespace(true) is called on the base in every
        /// case, including when the table is missing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableHodnotyRP = ((HodnotyRPDataTable)(base.Tables["HodnotyRP"]));
            if ((initTable == true)) {
                if ((this.tableHodnotyRP != null)) {
                    this.tableHodnotyRP.InitVars();
                }
            }
			base.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Sets the DataSet's fixed identity: its name, an empty prefix, the XML namespace that
        /// both schema providers reuse, the en-US locale, and EnforceConstraints false. It then
        /// creates and adds the table and assigns three base fields with the string Wfl.HodnotyRP
        /// and the numbers 1 and 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "HodnotyRPDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Wfl.HodnotyRP/1.0";
            // Fixes the locale instead of inheriting the current culture, so culture-sensitive
            // operations inside the DataSet, such as string comparisons in sorting and Select,
            // behave the same on every machine.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The field is assigned before Tables.Add, because SchemaChanged is not attached yet
            // and would not rebind it.
            this.tableHodnotyRP = new HodnotyRPDataTable();
            base.Tables.Add(this.tableHodnotyRP);
			this.m_ixsxme = "Wfl.HodnotyRP";
			this.m_xmeta_ver = 1;
			this.m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// The designer finds this method by its ShouldSerialize naming convention. Returning false
        /// keeps the HodnotyRP property out of designer-written code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeHodnotyRP() {
            return false;
        }

        /// <summary>
        /// Only removals trigger a rebind. After HodnotyRP itself is removed, the name lookup in
        /// InitVars finds nothing and the field becomes null. Additions are ignored, so a table
        /// added later under that name is picked up only by the next InitVars, for example after
        /// any table or relation is removed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named by the XmlSchemaProviderAttribute on the class. It returns a
        /// complex type holding one xs:any element in the DataSet's namespace. It also makes sure
        /// the full DataSet schema is in xs: if xs already holds schemas for the target namespace,
        /// each is written to s2 and compared byte by byte with this schema in s1, and a match
        /// returns without adding anything. Otherwise the schema is added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A fresh instance supplies both the namespace and the schema, so every call builds a
            // complete DataSet with its table.
            HodnotyRPDataSet ds = new HodnotyRPDataSet();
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
                    // Walks only the schemas registered under the same target namespace as this
                    // DataSet's schema.
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // SetLength(0) empties s2 and moves its position back to the start, so
                        // each candidate is written from byte 0 and the length test compares that
                        // candidate alone rather than an accumulation of earlier ones.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Lengths must agree before any byte is read, so a candidate of, say, 1200
                        // bytes against a 1180-byte s1 is rejected at once.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop has an empty body and compares in its condition. It stops
                            // at the end of s1 or after the first pair of bytes that differ, and
                            // s1 being at its end afterwards is taken as a match.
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
                    // Both streams are closed on every exit path, including the early return when
                    // a match is found.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when xs had no schema for the namespace or none of them matched; the DataSet
            // schema is then registered.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// Redeclared with new only to hide the collection from designer serialization; it returns
        /// the same base collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Same as Tables, for the relation collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        /// <summary>
        /// Ordinal of each column, in the same order that InitClass adds the columns and
        /// AddHodnotyRPRow fills ItemArray: ixp is 0 and vtext5 is 25, 26 columns in all. The
        /// values stay correct only while that order is unchanged, so a column inserted in
        /// InitClass must be inserted at the same position here and in AddHodnotyRPRow.
        /// </summary>
        public enum ColHodnotyRP
        {
            ixp = 0,
            ixs_rpp = 1,
            aktivita = 2,
            text1 = 3,
            text2 = 4,
            text3 = 5,
            text4 = 6,
            text5 = 7,
            vtext1 = 8,
            vtext2 = 9,
            int1 = 10,
            int2 = 11,
            int3 = 12,
            int4 = 13,
            c1 = 14,
            c2 = 15,
            c3 = 16,
            c4 = 17,
            dat1 = 18,
            dat2 = 19,
            dat3 = 20,
            dat_zmena = 21,
            zmenu_prov = 22,
            vtext3 = 23,
            vtext4 = 24,
            vtext5 = 25,
        }

		/// <summary>
		///Represents the strongly named DataTable class.
		///</summary>
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator470", "472.5.0.0")]
        public class HodnotyRPDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerable<HodnotyRPRow>, Telvovio.General.GeneratedBy.GDataSetGenerator470 {
  
            /// <summary>
            /// One cached DataColumn per column. InitClass sets them when the table is built, and
            /// InitVars sets them when columns arrive by cloning, deserialization or merge. The row
            /// properties read through these fields on every access.
            /// </summary>
            private global::System.Data.DataColumn columnixp;   
            private global::System.Data.DataColumn columnixs_rpp;
            private global::System.Data.DataColumn columnaktivita;
            private global::System.Data.DataColumn columntext1;   
            private global::System.Data.DataColumn columntext2;   
            private global::System.Data.DataColumn columntext3;   
            private global::System.Data.DataColumn columntext4;   
            private global::System.Data.DataColumn columntext5;   
            private global::System.Data.DataColumn columnvtext1;  
            private global::System.Data.DataColumn columnvtext2;  
            private global::System.Data.DataColumn columnint1;    
            private global::System.Data.DataColumn columnint2;    
            private global::System.Data.DataColumn columnint3;    
            private global::System.Data.DataColumn columnint4;    
            private global::System.Data.DataColumn columnc1;      
            private global::System.Data.DataColumn columnc2;      
            private global::System.Data.DataColumn columnc3;      
            private global::System.Data.DataColumn columnc4;      
            private global::System.Data.DataColumn columndat1;    
            private global::System.Data.DataColumn columndat2;    
            private global::System.Data.DataColumn columndat3;    
            private global::System.Data.DataColumn columndat_zmena;  
            private global::System.Data.DataColumn columnzmenu_prov;  
            private global::System.Data.DataColumn columnvtext3;  
            private global::System.Data.DataColumn columnvtext4;  
            private global::System.Data.DataColumn columnvtext5;  

			/// <summary>
			/// Each Column property returns its cached field unchanged. HodnotyRPRow uses these as
			/// indexer keys, so a field left null by a failed InitVars lookup shows up only when
			/// the matching row property is used.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_rppColumn {
                get {
                    return this.columnixs_rpp;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn text1Column {
                get {
                    return this.columntext1;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn text2Column {
                get {
                    return this.columntext2;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn text3Column {
                get {
                    return this.columntext3;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn text4Column {
                get {
                    return this.columntext4;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn text5Column {
                get {
                    return this.columntext5;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vtext1Column {
                get {
                    return this.columnvtext1;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vtext2Column {
                get {
                    return this.columnvtext2;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn int1Column {
                get {
                    return this.columnint1;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn int2Column {
                get {
                    return this.columnint2;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn int3Column {
                get {
                    return this.columnint3;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn int4Column {
                get {
                    return this.columnint4;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c1Column {
                get {
                    return this.columnc1;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c2Column {
                get {
                    return this.columnc2;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c3Column {
                get {
                    return this.columnc3;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c4Column {
                get {
                    return this.columnc4;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat1Column {
                get {
                    return this.columndat1;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat2Column {
                get {
                    return this.columndat2;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat3Column {
                get {
                    return this.columndat3;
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
            public global::System.Data.DataColumn vtext3Column {
                get {
                    return this.columnvtext3;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vtext4Column {
                get {
                    return this.columnvtext4;
                }
            }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vtext5Column {
                get {
                    return this.columnvtext5;
                }
            }

			/// <summary>
			/// Hidden from the property grid; the number comes from the Rows wrapper built over
			/// base.Rows.
			/// </summary>
			[global::System.ComponentModel.Browsable(false)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

			/// <summary>
			/// Position-based access that casts the stored row to HodnotyRPRow. The cast holds for
			/// rows made through NewRow, because NewRowFromBuilder creates every such row as a
			/// HodnotyRPRow.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HodnotyRPRow this[int index] {
                get {
                    return ((HodnotyRPRow)(this.Rows[index]));
                }
            }

			/// <summary>
			/// Typed counterparts of the DataTable row events. The On overrides below raise them
			/// after the base events, with the row already cast for the handler.
			/// </summary>
			public event HodnotyRPRowChangeEventHandler HodnotyRPRowChanging;
            
            public event HodnotyRPRowChangeEventHandler HodnotyRPRowChanged;
            
            public event HodnotyRPRowChangeEventHandler HodnotyRPRowDeleting;
            
            public event HodnotyRPRowChangeEventHandler HodnotyRPRowDeleted;
            
            /// <summary>
            /// Sets the name HodnotyRP, which the DataSet's InitVars lookup depends on, and builds
            /// the 26 columns between BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HodnotyRPDataTable() {
                this.TableName = "HodnotyRP";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Creates a typed shell from an untyped table read from XML. It copies the name,
            /// prefix and capacity. It copies case sensitivity, locale and namespace only when they
            /// differ from the source's DataSet, otherwise leaving them to follow this table's own
            /// DataSet. It adds no columns; the caller's Merge supplies them. table.DataSet is
            /// dereferenced, so the source table must belong to a DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HodnotyRPDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by name, so two separate CultureInfo objects both named
                // en-US count as equal and nothing is copied.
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
			/// The base DataTable constructor restores the columns from the serialized data, and
			/// InitVars then binds the column fields to them by name.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected HodnotyRPDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

			/// <summary>
			/// Adds through the typed Rows wrapper. Pass a row created by NewHodnotyRPRow on this
			/// table.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddHodnotyRPRow(HodnotyRPRow row) {
                this.Rows.Add(row);
            }

			/// <summary>
			/// Explicit non-generic IEnumerable. Both this and the public generic GetEnumerator
			/// delegate to the Rows wrapper.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone builds the copy through CreateInstance, so it is a HodnotyRPDataTable.
            /// InitVars then rebinds its column fields by name to whatever columns the clone ends
            /// up holding.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                HodnotyRPDataTable cln = ((HodnotyRPDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Factory the DataTable base calls when it needs a new table of this exact type, for
            /// example while cloning.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new HodnotyRPDataTable();
            }
            
            /// <summary>
            /// Rebinds every column field by name. DataColumnCollection returns null for a name it
            /// lacks, so a table without, say, vtext5 leaves columnvtext5 null, and the vtext5 row
            /// property fails when used.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnixs_rpp = base.Columns["ixs_rpp"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columntext1 = base.Columns["text1"];
                this.columntext2 = base.Columns["text2"];
                this.columntext3 = base.Columns["text3"];
                this.columntext4 = base.Columns["text4"];
                this.columntext5 = base.Columns["text5"];
                this.columnvtext1 = base.Columns["vtext1"];
                this.columnvtext2 = base.Columns["vtext2"];
                this.columnint1 = base.Columns["int1"];
                this.columnint2 = base.Columns["int2"];
                this.columnint3 = base.Columns["int3"];
                this.columnint4 = base.Columns["int4"];
                this.columnc1 = base.Columns["c1"];
                this.columnc2 = base.Columns["c2"];
                this.columnc3 = base.Columns["c3"];
                this.columnc4 = base.Columns["c4"];
                this.columndat1 = base.Columns["dat1"];
                this.columndat2 = base.Columns["dat2"];
                this.columndat3 = base.Columns["dat3"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnvtext3 = base.Columns["vtext3"];
                this.columnvtext4 = base.Columns["vtext4"];
                this.columnvtext5 = base.Columns["vtext5"];
            }

			/// <summary>
			/// Creates the 26 columns in the fixed order that the enum and AddHodnotyRPRow assume.
			/// Each is an XML element with no expression. MaxLength is then set on every string
			/// column. Non-string columns keep the default of -1, which no getter reads.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnixs_rpp = new global::System.Data.DataColumn("ixs_rpp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_rpp);
                // aktivita is the only Int16 column; its row property works with short values.
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columntext1 = new global::System.Data.DataColumn("text1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntext1);
                this.columntext2 = new global::System.Data.DataColumn("text2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntext2);
                this.columntext3 = new global::System.Data.DataColumn("text3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntext3);
                this.columntext4 = new global::System.Data.DataColumn("text4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntext4);
                this.columntext5 = new global::System.Data.DataColumn("text5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntext5);
                this.columnvtext1 = new global::System.Data.DataColumn("vtext1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvtext1);
                this.columnvtext2 = new global::System.Data.DataColumn("vtext2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvtext2);
                // int1 to int4 hold Int32 values.
                this.columnint1 = new global::System.Data.DataColumn("int1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnint1);
                this.columnint2 = new global::System.Data.DataColumn("int2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnint2);
                this.columnint3 = new global::System.Data.DataColumn("int3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnint3);
                this.columnint4 = new global::System.Data.DataColumn("int4", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnint4);
                // c1 to c4 hold decimal values.
                this.columnc1 = new global::System.Data.DataColumn("c1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc1);
                this.columnc2 = new global::System.Data.DataColumn("c2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc2);
                this.columnc3 = new global::System.Data.DataColumn("c3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc3);
                this.columnc4 = new global::System.Data.DataColumn("c4", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc4);
                // The four DateTime columns are dat1 to dat3 and dat_zmena.
                this.columndat1 = new global::System.Data.DataColumn("dat1", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat1);
                this.columndat2 = new global::System.Data.DataColumn("dat2", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat2);
                this.columndat3 = new global::System.Data.DataColumn("dat3", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat3);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnvtext3 = new global::System.Data.DataColumn("vtext3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvtext3);
                this.columnvtext4 = new global::System.Data.DataColumn("vtext4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvtext4);
                this.columnvtext5 = new global::System.Data.DataColumn("vtext5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvtext5);
                // The DataColumn enforces MaxLength when a string is stored: ixp, ixs_rpp and
                // zmenu_prov accept up to 12 characters, text1 to text5 up to 100, and vtext1 to
                // vtext5 up to 254. A 13-character ixp therefore makes the setter throw. The
                // getters pass the same limits to GString.Parse.
                this.columnixp.MaxLength = 12;
                this.columnixs_rpp.MaxLength = 12;
                this.columntext1.MaxLength = 100;
                this.columntext2.MaxLength = 100;
                this.columntext3.MaxLength = 100;
                this.columntext4.MaxLength = 100;
                this.columntext5.MaxLength = 100;
                this.columnvtext1.MaxLength = 254;
                this.columnvtext2.MaxLength = 254;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnvtext3.MaxLength = 254;
                this.columnvtext4.MaxLength = 254;
                this.columnvtext5.MaxLength = 254;
            }
            
			/// <summary>
			/// NewRow goes through NewRowFromBuilder, so the cast succeeds. The row starts
			/// detached, with every column DBNull, until it is added.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HodnotyRPRow NewHodnotyRPRow() {
                return ((HodnotyRPRow)(this.NewRow()));
            }

			/// <summary>
			/// Makes the base DataTable build HodnotyRPRow instances; the row constructor caches
			/// this table as it runs.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new HodnotyRPRow(builder);
            }

            /// <summary>
            /// The base handler runs first, so untyped RowChanged subscribers see the change before
            /// HodnotyRPRowChanged. The typed event receives the same row and action wrapped in
            /// HodnotyRPRowChangeEvent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.HodnotyRPRowChanged != null)) {
                    this.HodnotyRPRowChanged(this, new HodnotyRPRowChangeEvent(((HodnotyRPRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Same ordering for the pre-change event. A new event-args object is allocated only
            /// when a typed handler is attached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.HodnotyRPRowChanging != null)) {
                    this.HodnotyRPRowChanging(this, new HodnotyRPRowChangeEvent(((HodnotyRPRow)(e.Row)), e.Action));
                }
            }

			/// <summary>
			/// Raises HodnotyRPRowDeleted after the base RowDeleted, with the same row and action.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.HodnotyRPRowDeleted != null)) {
                    this.HodnotyRPRowDeleted(this, new HodnotyRPRowChangeEvent(((HodnotyRPRow)(e.Row)), e.Action));
                }
            }

			/// <summary>
			/// Raises HodnotyRPRowDeleting after the base RowDeleting, before the deletion
			/// completes.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.HodnotyRPRowDeleting != null)) {
                    this.HodnotyRPRowDeleting(this, new HodnotyRPRowChangeEvent(((HodnotyRPRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes through the Rows wrapper over base.Rows. By contrast, calling Delete on the
            /// row only marks it Deleted and keeps it until AcceptChanges.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveHodnotyRPRow(HodnotyRPRow row) {
                this.Rows.Remove(row);
            }

			/// <summary>
			/// Schema provider for the table type. The returned complex type allows any number of
			/// elements from the XML Schema namespace, optionally, followed by at least one element
			/// from the diffgram namespace. It carries fixed attributes naming the DataSet
			/// namespace and the table type. The full DataSet schema is then added to xs using the
			/// same byte-comparison check as GetTypedDataSetSchema.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                HodnotyRPDataSet ds = new HodnotyRPDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 together with MaxOccurs decimal.MaxValue makes the inline-schema
                // part optional and unbounded; decimal.MaxValue is how an XmlSchemaParticle
                // expresses unbounded.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 with the default MaxOccurs of 1 requires exactly one diffgram
                // element.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // FixedValue pins the attribute to the namespace that InitClass assigned, read
                // from the fresh DataSet.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "HodnotyRPDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Identical duplicate check to the DataSet provider: a byte-equal schema under the
                // same namespace returns the type without registering a second copy.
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
			/// Hides DataTable.Rows with a typed wrapper over base.Rows. A new wrapper object is
			/// built on every access, including the calls made by Count, the indexer, the Add
			/// methods and GetEnumerator.
			/// </summary>
			public new Telvovio.General.GDataRowCollection<HodnotyRPRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<HodnotyRPRow>(base.Rows);
                }
            }

			/// <summary>
			/// Builds a row from 26 wrapper values in column order and adds it. A null argument
			/// becomes null in ItemArray, which DataRow treats as the column's default value,
			/// DBNull here since no column sets one. A non-null wrapper contributes its DbValue.
			/// Passing null for every argument except ixp, for example, yields a row with only ixp
			/// filled.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HodnotyRPRow AddHodnotyRPRow(Telvovio.General.GString ixp, Telvovio.General.GString ixs_rpp, Telvovio.General.GInt16 aktivita, Telvovio.General.GString text1, Telvovio.General.GString text2, Telvovio.General.GString text3, Telvovio.General.GString text4, Telvovio.General.GString text5, Telvovio.General.GString vtext1, Telvovio.General.GString vtext2, Telvovio.General.GInt32 int1, Telvovio.General.GInt32 int2, Telvovio.General.GInt32 int3, Telvovio.General.GInt32 int4, Telvovio.General.GDecimal c1, Telvovio.General.GDecimal c2, Telvovio.General.GDecimal c3, Telvovio.General.GDecimal c4, Telvovio.General.GDateTime dat1, Telvovio.General.GDateTime dat2, Telvovio.General.GDateTime dat3, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GString vtext3, Telvovio.General.GString vtext4, Telvovio.General.GString vtext5) {
                HodnotyRPRow row = ((HodnotyRPRow)(this.NewRow()));
                // Values are matched to columns by position, not by name, so this order must equal
                // the column order in InitClass.
                object[] columnValuesArray = new object[] {
                        ((ixp == null) ? ((object)(null)) : ixp.DbValue),
                        ((ixs_rpp == null) ? ((object)(null)) : ixs_rpp.DbValue),
                        ((aktivita == null) ? ((object)(null)) : aktivita.DbValue),
                        ((text1 == null) ? ((object)(null)) : text1.DbValue),
                        ((text2 == null) ? ((object)(null)) : text2.DbValue),
                        ((text3 == null) ? ((object)(null)) : text3.DbValue),
                        ((text4 == null) ? ((object)(null)) : text4.DbValue),
                        ((text5 == null) ? ((object)(null)) : text5.DbValue),
                        ((vtext1 == null) ? ((object)(null)) : vtext1.DbValue),
                        ((vtext2 == null) ? ((object)(null)) : vtext2.DbValue),
                        ((int1 == null) ? ((object)(null)) : int1.DbValue),
                        ((int2 == null) ? ((object)(null)) : int2.DbValue),
                        ((int3 == null) ? ((object)(null)) : int3.DbValue),
                        ((int4 == null) ? ((object)(null)) : int4.DbValue),
                        ((c1 == null) ? ((object)(null)) : c1.DbValue),
                        ((c2 == null) ? ((object)(null)) : c2.DbValue),
                        ((c3 == null) ? ((object)(null)) : c3.DbValue),
                        ((c4 == null) ? ((object)(null)) : c4.DbValue),
                        ((dat1 == null) ? ((object)(null)) : dat1.DbValue),
                        ((dat2 == null) ? ((object)(null)) : dat2.DbValue),
                        ((dat3 == null) ? ((object)(null)) : dat3.DbValue),
                        ((dat_zmena == null) ? ((object)(null)) : dat_zmena.DbValue),
                        ((zmenu_prov == null) ? ((object)(null)) : zmenu_prov.DbValue),
                        ((vtext3 == null) ? ((object)(null)) : vtext3.DbValue),
                        ((vtext4 == null) ? ((object)(null)) : vtext4.DbValue),
                        ((vtext5 == null) ? ((object)(null)) : vtext5.DbValue)};
                // ItemArray is assigned while the row is still detached, so a value that breaks a
                // MaxLength limit or a column type throws before the table changes.
                row.ItemArray = columnValuesArray;
                this.Rows.Add(row);
                return row;
            }

			/// <summary>
			/// Adds a row whose columns all hold DBNull, ready for its properties to be set. Each
			/// later property write on the attached row raises the row change events.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HodnotyRPRow AddHodnotyRPRow(
                ) {
                HodnotyRPRow rowHodnotyRPRow = ((HodnotyRPRow)(this.NewRow()));
                this.Rows.Add(rowHodnotyRPRow);
                return rowHodnotyRPRow;
            }

            /// <summary>
            /// Virtual, so a derived table can change how it enumerates. It enumerates through a
            /// fresh Rows wrapper.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<HodnotyRPRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
  
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator470", "472.5.0.0")]
        public class HodnotyRPRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator470 {
            
            /// <summary>
            /// Owning table, cast once in the constructor so that each property reaches its cached
            /// column without a lookup by name.
            /// </summary>
            private HodnotyRPDataTable tableHodnotyRP;

            /// <summary>
            /// Called from NewRowFromBuilder. base(rb) has already attached the row to its table
            /// when this cast reads this.Table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HodnotyRPRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableHodnotyRP = ((HodnotyRPDataTable)(this.Table));
            }

			/// <summary>
			/// The getter hands the raw cell value, which may be DBNull, to GString.Parse together
			/// with the column's MaxLength of 12 and true. The setter pattern below recurs, with
			/// type changes, in every property of this class.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableHodnotyRP.ixpColumn], (ushort) this.tableHodnotyRP.ixpColumn.MaxLength, true);
                }
                set {
                    object currValue = this[this.tableHodnotyRP.ixpColumn];
                    // A null wrapper and a wrapper reporting IsNull are handled alike: both clear
                    // the cell to DBNull.
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        // The DBNull check skips a redundant write, so clearing a cell that is
                        // already empty raises no change events.
                        if ((currValue != global::System.DBNull.Value)) {
                            this[this.tableHodnotyRP.ixpColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    // The string cast requires BaseValue to hold a string.
                    string baseValue = ((string)(value.BaseValue));
                    // currValue is DBNull on a new or cleared row, so the type test makes the
                    // first assignment always write. After that, ordinal string inequality
                    // decides: replacing a stored abc with abc is skipped, and replacing it with
                    // ABC is written. A skipped write raises no events and leaves the row state
                    // untouched.
                    if (((currValue.GetType() != typeof(string)) 
                                || (baseValue != ((string)(currValue))))) {
                        this[this.tableHodnotyRP.ixpColumn] = baseValue;
                    }
                }
            }

			/// <summary>
			/// Same pattern as ixp, with the 12-character limit of ixs_rpp.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_rpp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableHodnotyRP.ixs_rppColumn], (ushort) this.tableHodnotyRP.ixs_rppColumn.MaxLength, true);
                }
                set {
                    object currValue = this[this.tableHodnotyRP.ixs_rppColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((currValue != global::System.DBNull.Value)) {
                            this[this.tableHodnotyRP.ixs_rppColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = ((string)(value.BaseValue));
                    if (((currValue.GetType() != typeof(string)) 
                                || (baseValue != ((string)(currValue))))) {
                        this[this.tableHodnotyRP.ixs_rppColumn] = baseValue;
                    }
                }
            }

			/// <summary>
			/// Int16 variant of the pattern. The getter calls GInt16.Parse with no length, and the
			/// setter compares short values numerically, so setting 5 over a stored 5 writes
			/// nothing.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableHodnotyRP.aktivitaColumn]);
                }
                set {
                    object currValue = this[this.tableHodnotyRP.aktivitaColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((currValue != global::System.DBNull.Value)) {
                            this[this.tableHodnotyRP.aktivitaColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short baseValue = ((short)(value.BaseValue));
                    if (((currValue.GetType() != typeof(short)) 
                                || (baseValue != ((short)(currValue))))) {
                        this[this.tableHodnotyRP.aktivitaColumn] = baseValue;
                    }
                }
            }

			/// <summary>
			/// Uses the 100-character limit. A longer string passes the equality check and is then
			/// refused by the column when written.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString text1 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableHodnotyRP.text1Column], (ushort) this.tableHodnotyRP.text1Column.MaxLength, true);
                }
                set {
                    object currValue = this[this.tableHodnotyRP.text1Column];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((currValue != global::System.DBNull.Value)) {
                            this[this.tableHodnotyRP.text1Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = ((string)(value.BaseValue));
                    if (((currValue.GetType() != typeof(string)) 
                                || (baseValue != ((string)(currValue))))) {
                        this[this.tableHodnotyRP.text1Column] = baseValue;
                    }
                }
            }

			/// <summary>
			/// Same as text1, for text2.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString text2 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableHodnotyRP.text2Column], (ushort) this.tableHodnotyRP.text2Column.MaxLength, true);
                }
                set {
                    object currValue = this[this.tableHodnotyRP.text2Column];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((currValue != global::System.DBNull.Value)) {
                            this[this.tableHodnotyRP.text2Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = ((string)(value.BaseValue));
                    if (((currValue.GetType() != typeof(string)) 
                                || (baseValue != ((string)(currValue))))) {
                        this[this.tableHodnotyRP.text2Column] = baseValue;
                    }
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString text3 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableHodnotyRP.text3Column], (ushort) this.tableHodnotyRP.text3Column.MaxLength, true);
                }
                set {
                    object currValue = this[this.tableHodnotyRP.text3Column];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((currValue != global::System.DBNull.Value)) {
                            this[this.tableHodnotyRP.text3Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = ((string)(value.BaseValue));
                    if (((currValue.GetType() != typeof(string)) 
                                || (baseValue != ((string)(currValue))))) {
                        this[this.tableHodnotyRP.text3Column] = baseValue;
                    }
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString text4 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableHodnotyRP.text4Column], (ushort) this.tableHodnotyRP.text4Column.MaxLength, true);
                }
                set {
                    object currValue = this[this.tableHodnotyRP.text4Column];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((currValue != global::System.DBNull.Value)) {
                            this[this.tableHodnotyRP.text4Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = ((string)(value.BaseValue));
                    if (((currValue.GetType() != typeof(string)) 
                                || (baseValue != ((string)(currValue))))) {
                        this[this.tableHodnotyRP.text4Column] = baseValue;
                    }
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString text5 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableHodnotyRP.text5Column], (ushort) this.tableHodnotyRP.text5Column.MaxLength, true);
                }
                set {
                    object currValue = this[this.tableHodnotyRP.text5Column];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((currValue != global::System.DBNull.Value)) {
                            this[this.tableHodnotyRP.text5Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = ((string)(value.BaseValue));
                    if (((currValue.GetType() != typeof(string)) 
                                || (baseValue != ((string)(currValue))))) {
                        this[this.tableHodnotyRP.text5Column] = baseValue;
                    }
                }
            }

			/// <summary>
			/// 254-character limit; otherwise the same as text1.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString vtext1 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableHodnotyRP.vtext1Column], (ushort) this.tableHodnotyRP.vtext1Column.MaxLength, true);
                }
                set {
                    object currValue = this[this.tableHodnotyRP.vtext1Column];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((currValue != global::System.DBNull.Value)) {
                            this[this.tableHodnotyRP.vtext1Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = ((string)(value.BaseValue));
                    if (((currValue.GetType() != typeof(string)) 
                                || (baseValue != ((string)(currValue))))) {
                        this[this.tableHodnotyRP.vtext1Column] = baseValue;
                    }
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString vtext2 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableHodnotyRP.vtext2Column], (ushort) this.tableHodnotyRP.vtext2Column.MaxLength, true);
                }
                set {
                    object currValue = this[this.tableHodnotyRP.vtext2Column];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((currValue != global::System.DBNull.Value)) {
                            this[this.tableHodnotyRP.vtext2Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = ((string)(value.BaseValue));
                    if (((currValue.GetType() != typeof(string)) 
                                || (baseValue != ((string)(currValue))))) {
                        this[this.tableHodnotyRP.vtext2Column] = baseValue;
                    }
                }
            }

			/// <summary>
			/// Int32 variant. GInt32.Parse reads the raw value with no length, and an equal int is
			/// not rewritten.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 int1 {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableHodnotyRP.int1Column]);
                }
                set {
                    object currValue = this[this.tableHodnotyRP.int1Column];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((currValue != global::System.DBNull.Value)) {
                            this[this.tableHodnotyRP.int1Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int baseValue = ((int)(value.BaseValue));
                    if (((currValue.GetType() != typeof(int)) 
                                || (baseValue != ((int)(currValue))))) {
                        this[this.tableHodnotyRP.int1Column] = baseValue;
                    }
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 int2 {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableHodnotyRP.int2Column]);
                }
                set {
                    object currValue = this[this.tableHodnotyRP.int2Column];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((currValue != global::System.DBNull.Value)) {
                            this[this.tableHodnotyRP.int2Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int baseValue = ((int)(value.BaseValue));
                    if (((currValue.GetType() != typeof(int)) 
                                || (baseValue != ((int)(currValue))))) {
                        this[this.tableHodnotyRP.int2Column] = baseValue;
                    }
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 int3 {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableHodnotyRP.int3Column]);
                }
                set {
                    object currValue = this[this.tableHodnotyRP.int3Column];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((currValue != global::System.DBNull.Value)) {
                            this[this.tableHodnotyRP.int3Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int baseValue = ((int)(value.BaseValue));
                    if (((currValue.GetType() != typeof(int)) 
                                || (baseValue != ((int)(currValue))))) {
                        this[this.tableHodnotyRP.int3Column] = baseValue;
                    }
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 int4 {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableHodnotyRP.int4Column]);
                }
                set {
                    object currValue = this[this.tableHodnotyRP.int4Column];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((currValue != global::System.DBNull.Value)) {
                            this[this.tableHodnotyRP.int4Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int baseValue = ((int)(value.BaseValue));
                    if (((currValue.GetType() != typeof(int)) 
                                || (baseValue != ((int)(currValue))))) {
                        this[this.tableHodnotyRP.int4Column] = baseValue;
                    }
                }
            }

			/// <summary>
			/// Decimal variant. Decimal equality ignores scale, so setting 1.50 over a stored 1.5
			/// counts as equal and is not written, which leaves the stored value at one decimal
			/// digit.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal c1 {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableHodnotyRP.c1Column]);
                }
                set {
                    object currValue = this[this.tableHodnotyRP.c1Column];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((currValue != global::System.DBNull.Value)) {
                            this[this.tableHodnotyRP.c1Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    decimal baseValue = ((decimal)(value.BaseValue));
                    if (((currValue.GetType() != typeof(decimal)) 
                                || (baseValue != ((decimal)(currValue))))) {
                        this[this.tableHodnotyRP.c1Column] = baseValue;
                    }
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal c2 {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableHodnotyRP.c2Column]);
                }
                set {
                    object currValue = this[this.tableHodnotyRP.c2Column];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((currValue != global::System.DBNull.Value)) {
                            this[this.tableHodnotyRP.c2Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    decimal baseValue = ((decimal)(value.BaseValue));
                    if (((currValue.GetType() != typeof(decimal)) 
                                || (baseValue != ((decimal)(currValue))))) {
                        this[this.tableHodnotyRP.c2Column] = baseValue;
                    }
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal c3 {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableHodnotyRP.c3Column]);
                }
                set {
                    object currValue = this[this.tableHodnotyRP.c3Column];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((currValue != global::System.DBNull.Value)) {
                            this[this.tableHodnotyRP.c3Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    decimal baseValue = ((decimal)(value.BaseValue));
                    if (((currValue.GetType() != typeof(decimal)) 
                                || (baseValue != ((decimal)(currValue))))) {
                        this[this.tableHodnotyRP.c3Column] = baseValue;
                    }
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal c4 {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableHodnotyRP.c4Column]);
                }
                set {
                    object currValue = this[this.tableHodnotyRP.c4Column];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((currValue != global::System.DBNull.Value)) {
                            this[this.tableHodnotyRP.c4Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    decimal baseValue = ((decimal)(value.BaseValue));
                    if (((currValue.GetType() != typeof(decimal)) 
                                || (baseValue != ((decimal)(currValue))))) {
                        this[this.tableHodnotyRP.c4Column] = baseValue;
                    }
                }
            }

			/// <summary>
			/// DateTime variant. DateTime equality compares ticks only, so a value that differs
			/// from the stored one only in Kind, such as Local against Utc with the same ticks, is
			/// not written and the old Kind remains.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat1 {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableHodnotyRP.dat1Column]);
                }
                set {
                    object currValue = this[this.tableHodnotyRP.dat1Column];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((currValue != global::System.DBNull.Value)) {
                            this[this.tableHodnotyRP.dat1Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime baseValue = ((System.DateTime)(value.BaseValue));
                    if (((currValue.GetType() != typeof(System.DateTime)) 
                                || (baseValue != ((System.DateTime)(currValue))))) {
                        this[this.tableHodnotyRP.dat1Column] = baseValue;
                    }
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat2 {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableHodnotyRP.dat2Column]);
                }
                set {
                    object currValue = this[this.tableHodnotyRP.dat2Column];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((currValue != global::System.DBNull.Value)) {
                            this[this.tableHodnotyRP.dat2Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime baseValue = ((System.DateTime)(value.BaseValue));
                    if (((currValue.GetType() != typeof(System.DateTime)) 
                                || (baseValue != ((System.DateTime)(currValue))))) {
                        this[this.tableHodnotyRP.dat2Column] = baseValue;
                    }
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat3 {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableHodnotyRP.dat3Column]);
                }
                set {
                    object currValue = this[this.tableHodnotyRP.dat3Column];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((currValue != global::System.DBNull.Value)) {
                            this[this.tableHodnotyRP.dat3Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime baseValue = ((System.DateTime)(value.BaseValue));
                    if (((currValue.GetType() != typeof(System.DateTime)) 
                                || (baseValue != ((System.DateTime)(currValue))))) {
                        this[this.tableHodnotyRP.dat3Column] = baseValue;
                    }
                }
            }

			/// <summary>
			/// Nothing in this class fills dat_zmena or zmenu_prov on its own. They change only
			/// through these properties or through ItemArray.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableHodnotyRP.dat_zmenaColumn]);
                }
                set {
                    object currValue = this[this.tableHodnotyRP.dat_zmenaColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((currValue != global::System.DBNull.Value)) {
                            this[this.tableHodnotyRP.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime baseValue = ((System.DateTime)(value.BaseValue));
                    if (((currValue.GetType() != typeof(System.DateTime)) 
                                || (baseValue != ((System.DateTime)(currValue))))) {
                        this[this.tableHodnotyRP.dat_zmenaColumn] = baseValue;
                    }
                }
            }

			/// <summary>
			/// 12-character string column, handled the same way as ixp.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableHodnotyRP.zmenu_provColumn], (ushort) this.tableHodnotyRP.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object currValue = this[this.tableHodnotyRP.zmenu_provColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((currValue != global::System.DBNull.Value)) {
                            this[this.tableHodnotyRP.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = ((string)(value.BaseValue));
                    if (((currValue.GetType() != typeof(string)) 
                                || (baseValue != ((string)(currValue))))) {
                        this[this.tableHodnotyRP.zmenu_provColumn] = baseValue;
                    }
                }
            }

			/// <summary>
			/// 254-character limit, as for vtext1.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString vtext3 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableHodnotyRP.vtext3Column], (ushort) this.tableHodnotyRP.vtext3Column.MaxLength, true);
                }
                set {
                    object currValue = this[this.tableHodnotyRP.vtext3Column];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((currValue != global::System.DBNull.Value)) {
                            this[this.tableHodnotyRP.vtext3Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = ((string)(value.BaseValue));
                    if (((currValue.GetType() != typeof(string)) 
                                || (baseValue != ((string)(currValue))))) {
                        this[this.tableHodnotyRP.vtext3Column] = baseValue;
                    }
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString vtext4 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableHodnotyRP.vtext4Column], (ushort) this.tableHodnotyRP.vtext4Column.MaxLength, true);
                }
                set {
                    object currValue = this[this.tableHodnotyRP.vtext4Column];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((currValue != global::System.DBNull.Value)) {
                            this[this.tableHodnotyRP.vtext4Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = ((string)(value.BaseValue));
                    if (((currValue.GetType() != typeof(string)) 
                                || (baseValue != ((string)(currValue))))) {
                        this[this.tableHodnotyRP.vtext4Column] = baseValue;
                    }
                }
            }

			/// <summary>
			/// Last column, ordinal 25 in ColHodnotyRP. A column added after it needs matching
			/// entries in the enum, the fields, InitClass, InitVars, the parameter list and array
			/// of AddHodnotyRPRow, and a property here.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString vtext5 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableHodnotyRP.vtext5Column], (ushort) this.tableHodnotyRP.vtext5Column.MaxLength, true);
                }
                set {
                    object currValue = this[this.tableHodnotyRP.vtext5Column];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((currValue != global::System.DBNull.Value)) {
                            this[this.tableHodnotyRP.vtext5Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string baseValue = ((string)(value.BaseValue));
                    if (((currValue.GetType() != typeof(string)) 
                                || (baseValue != ((string)(currValue))))) {
                        this[this.tableHodnotyRP.vtext5Column] = baseValue;
                    }
                }
            }
        }
  
		/// <summary>
		///Row event argument class.
		///</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator470", "472.5.0.0")]
        public class HodnotyRPRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator470 {
            
            /// <summary>
            /// The row and action are fixed at construction. The table's On overrides supply them
            /// from the base DataRowChangeEventArgs.
            /// </summary>
            private HodnotyRPRow eventRow;

			private global::System.Data.DataRowAction eventAction;
    
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HodnotyRPRowChangeEvent(HodnotyRPRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HodnotyRPRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// DataRowAction taken from the base event, for example Add when a row joins the table,
            /// Change for an edit, or Delete for a deletion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Handler signature shared by the four typed row events; the sender is the
        /// HodnotyRPDataTable that raised them.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator470", "472.5.0.0")]
        public delegate void HodnotyRPRowChangeEventHandler(object sender, HodnotyRPRowChangeEvent e);
	}
}
