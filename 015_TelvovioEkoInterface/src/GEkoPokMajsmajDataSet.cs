/*
 * Holds one table, Majsmaj, with 28 typed columns inside a DataSet subclass. MajsmajRow gives each
 * column a typed accessor, and MajsmajDataTable gives typed wrappers for adding, removing,
 * indexing and enumerating rows. Every constructor, Clone and XML-read path ends in InitVars,
 * which looks up the table field and the table's column fields again by name. Any code that
 * replaces tables or columns must do the same, or those cached references point at objects the set
 * no longer holds. Row setters write to the underlying DataRow only when the stored value would
 * change, and they map null or IsNull wrappers to DBNull. Row events are raised again as typed
 * events, and two static schema providers add the set's schema to an XmlSchemaSet unless a
 * matching copy is already there.
 */
namespace Telvovio.Eko.Interface {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [Serializable()]
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [XmlSchemaProvider("GetTypedDataSetSchema")]
    [XmlRoot("GEkoPokMajsmajDataSet")]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
    public class GEkoPokMajsmajDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        /// Cached reference to the Majsmaj table in base.Tables. InitClass sets it and InitVars
        /// refreshes it. It is null when no table of that name is present after a schema load.
        /// </summary>
        private MajsmajDataTable tableMajsmaj;

        /// <summary>
        /// Returns the cached field instead of looking in base.Tables, so it shows the table only
        /// as of the last InitClass or InitVars call.
        /// </summary>
        [DebuggerNonUserCode()]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public MajsmajDataTable Majsmaj {
            get {
                return this.tableMajsmaj;
            }
        }

        /// <summary>
        /// Overridden so the mode lives in this class's own field. InitClass sets it to
        /// IncludeSchema, and Clone copies it to the clone explicitly.
        /// </summary>
        [DebuggerNonUserCode()]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        /// <summary>
        /// Starts as IncludeSchema, and InitClass assigns the same value again during construction.
        /// </summary>
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Builds the table between BeginInit and EndInit, then hooks SchemaChanged to both the
        /// table and relation collections so that a later removal rebinds the cached field. The
        /// hook is added after InitClass, so adding the first table never reaches the handler,
        /// which ignores additions in any case.
        /// </summary>
        [DebuggerNonUserCode()]
        public GEkoPokMajsmajDataSet() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        /// <summary>
        /// Rebuilds the set from serialization data along one of three paths. Binary data only
        /// rebinds the table field, and the method returns before GetSerializationData. XML with an
        /// included schema builds the typed table from a parsed plain DataSet and merges in its
        /// columns. Any other XML reads the schema string straight into this set, after which the
        /// data is loaded and the handler is hooked.
        /// </summary>
        [DebuggerNonUserCode()]
        protected GEkoPokMajsmajDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            // InitVars(false) rebinds the set-level field but leaves the table's column fields as
            // deserialization left them.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The schema string is read here for both XML paths, since the binary path has already
            // returned.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // Only the IncludeSchema mode takes the merge route. Any other mode lets ReadXmlSchema
            // build the schema into this set as it stands.
            if ((this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                // Parses the schema into a plain DataSet, so this set is not touched until the
                // pieces are copied over below.
                ds.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));
                // The MajsmajDataTable(DataTable) constructor copies only table-level settings, so
                // the typed table starts with no columns and gets them from the Merge below.
                if ((ds.Tables["Majsmaj"] != null)) {
                    base.Tables.Add(new MajsmajDataTable(ds.Tables["Majsmaj"]));
                }
                // These six set-level settings are copied before the merge, so this set takes the
                // naming, locale, case and constraint settings of the schema just read.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // MissingSchemaAction.Add lets the merge add the columns the schema defines, and
                // any other tables, to this set. Passing false for preserveChanges means incoming
                // values are not held back in favour of current ones.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                // Must follow Merge. Before it the typed table has no columns, so every by-name
                // lookup in the table's InitVars would give null.
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));
            }
            // Loads the row data into the schema built above, which is why the schema work has to
            // come first.
            this.GetSerializationData(info, context);
            // Hooked last, so none of the table and relation changes above pass through
            // SchemaChanged.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Runs when the base class asks the derived set to rebuild its schema. It repeats the
        /// constructor's InitClass inside BeginInit and EndInit but does not hook SchemaChanged.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// base.Clone gives a new instance of this type carrying the schema. Its cached table field
        /// is then bound to its own Majsmaj table by name, and the serialization mode is copied
        /// across because it lives in a field of this class.
        /// </summary>
        [DebuggerNonUserCode()]
        public override DataSet Clone() {
            GEkoPokMajsmajDataSet cln = ((GEkoPokMajsmajDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false keeps designer serialization from writing out the Tables collection;
        /// InitClass rebuilds it.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Returning false keeps designer serialization from writing out the Relations collection,
        /// which InitClass never fills.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// Reads the set through IXmlSerializable. With an included schema it clears this set,
        /// reads everything into a plain DataSet, and merges that in the same way as the
        /// serialization constructor. Otherwise it reads straight into this set. Both branches end
        /// in InitVars, so the cached fields point at what was read.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)) {
                // Reset drops the current contents, including the table InitClass made, so the
                // typed table and merge below start from an empty set and do not meet existing
                // columns.
                this.Reset();
                DataSet ds = new DataSet();
                // The plain DataSet takes both schema and data from the reader, so the merge below
                // brings rows as well as columns.
                ds.ReadXml(reader);
                if ((ds.Tables["Majsmaj"] != null)) {
                    base.Tables.Add(new MajsmajDataTable(ds.Tables["Majsmaj"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Reads into the set as it stands, keeping the table InitClass built. InitVars
                // then rebinds the table and column fields by name.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Writes the set's schema into a memory stream and parses it back as an XmlSchema. The two
        /// static schema providers compare and register this object.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override XmlSchema GetSchemaSerializable() {
            MemoryStream stream = new MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            // Rewinds after writing. Without this, the reader would start at the end of the stream
            // and find nothing to parse.
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }

        /// <summary>
        /// Full rebind: the table field and every column field of that table.
        /// </summary>
        [DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// Looks the table up by name and, when initTable is true and a table was found, rebinds
        /// its columns. In this file, false is passed only by the binary-serialization constructor.
        /// A missing table leaves the field null and skips the column rebind rather than failing.
        /// </summary>
        [DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable) {
            // The direct cast throws InvalidCastException if a table named Majsmaj exists but is a
            // plain DataTable, and gives null when no such table exists.
            this.tableMajsmaj = ((MajsmajDataTable)(base.Tables["Majsmaj"]));
            if ((initTable == true)) {
                if ((this.tableMajsmaj != null)) {
                    this.tableMajsmaj.InitVars();
                }
            }
            // Called on every rebind, whether or not the columns were rebound.
            this.UpdateFromNamespace(true);
        }

        /// <summary>
        /// Sets the set's fixed name, empty prefix, namespace and constraint enforcement, creates
        /// the single table, and writes three inherited fields. Both schema providers read the
        /// namespace through ds.Namespace, so changing it here changes the schema they register and
        /// the fixed attribute value in GetTypedTableSchema.
        /// </summary>
        [DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "GEkoPokMajsmajDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Telvovio.Hpl.Interface.Controls.DataSet.GBuccspo/1" +
                ".0";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // The new table already has its 28 columns, because its own constructor runs its
            // InitClass.
            this.tableMajsmaj = new MajsmajDataTable();
            base.Tables.Add(this.tableMajsmaj);
            // These inherited fields are only written here; nothing else in this file reads them.
            this.m_ixsxme = "Telvovio.Hpl.Interface.Controls.DataSet.GBuccspo";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        /// <summary>
        /// Returning false keeps designer serialization from writing the Majsmaj property
        /// separately.
        /// </summary>
        [DebuggerNonUserCode()]
        private bool ShouldSerializeMajsmaj() {
            return false;
        }

        /// <summary>
        /// Only removals trigger a rebind, so removing the Majsmaj table sets the cached field to
        /// null instead of leaving it on a detached table. Removing a relation also rebinds, which
        /// does no harm. Additions are ignored, so a table added later under that name is not
        /// picked up until something calls InitVars.
        /// </summary>
        [DebuggerNonUserCode()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        /// Schema provider that XmlSchemaProvider on the class points to. It returns a complex type
        /// holding one xs:any element in the set's namespace and makes sure the full set schema is
        /// in xs. A throwaway instance is built just to supply that namespace and schema.
        /// </summary>
        [DebuggerNonUserCode()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            GEkoPokMajsmajDataSet ds = new GEkoPokMajsmajDataSet();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            // A matching copy is searched for only when xs already holds schemas for this target
            // namespace; otherwise the schema is added straight away.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                // s1 holds the set's schema once, while s2 is truncated and refilled for each
                // candidate so the two lengths can be compared.
                MemoryStream s1 = new MemoryStream();
                MemoryStream s2 = new MemoryStream();
                try {
                    System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
                    dsSchema.Write(s1);
                    XmlSchema item;
                    while (schemas.MoveNext()) {
                        item = ((XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        item.Write(s2);
                        // A difference in length rules a candidate out without reading any bytes.
                        // With equal lengths, the loop advances both streams together and stops at
                        // the end of s1 or after the first read whose bytes differ.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match: the type is returned and
                            // xs is left unchanged.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Both streams are closed on every way out, including the early return from
                    // inside the loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when the namespace was absent or no candidate matched. The schema is added
            // so that later calls find it.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// Redeclared with new only to hide it from designer serialization; it returns base.Tables
        /// unchanged.
        /// </summary>
        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Same as Tables: hidden from designer serialization and returns base.Relations unchanged.
        /// </summary>
        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public class MajsmajRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Owner table cast once when the row is built, so each property reaches its column
            /// object through a field instead of looking it up by name.
            /// </summary>
            private MajsmajDataTable tableMajsmaj;

            /// <summary>
            /// In this file the builder comes from MajsmajDataTable.NewRowFromBuilder, and by then
            /// Table is already that MajsmajDataTable, so the cast succeeds.
            /// </summary>
            [DebuggerNonUserCode()]
            internal MajsmajRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMajsmaj = ((MajsmajDataTable)(this.Table));
            }
    
            /// <summary>
            /// The getter passes the raw cell (possibly DBNull), the column's MaxLength cast to
            /// ushort, and true to GString.Parse. InitClass sets no MaxLength, so it stays -1
            /// unless a loaded schema sets one. In the default unchecked context the cast turns -1
            /// into 65535.
            /// </summary>
            [DebuggerNonUserCode()]
            public global::Telvovio.General.GString ixs_maj {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableMajsmaj.ixs_majColumn], (ushort)this.tableMajsmaj.ixs_majColumn.MaxLength, true);
                }
                set {
                    // Reads the stored value first so the write can be skipped when it would
                    // change nothing.
                    object val = this[this.tableMajsmaj.ixs_majColumn];
                    // A null wrapper and a wrapper reporting IsNull both map to DBNull. DBNull is
                    // written only when the cell holds something else, so clearing an already
                    // empty cell raises no column-change events.
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableMajsmaj.ixs_majColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpVal = value.BaseValue;
                    // The type test comes first and short-circuits, so a DBNull cell never reaches
                    // the string cast, which would throw InvalidCastException. Such a cell always
                    // takes the write. Strings compare by value, so storing "abc" over a stored
                    // "abc" is skipped.
                    if (((val.GetType() != typeof(string))
                                || (tmpVal != ((string)(val))))) {
                        this[this.tableMajsmaj.ixs_majColumn] = tmpVal;
                    }
                }
            }
    
            /// <summary>
            /// Decimal accessor. The getter hands the raw cell, which may be DBNull, to
            /// GDecimal.Parse with no length argument.
            /// </summary>
            [DebuggerNonUserCode()]
            public global::Telvovio.General.GDecimal pmj {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tableMajsmaj.pmjColumn]);
                }
                set {
                    object val = this[this.tableMajsmaj.pmjColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableMajsmaj.pmjColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    // Decimal != compares numeric value and ignores scale. Writing 1.00 over a
                    // stored 1.0 is therefore skipped, and the cell keeps 1.0 with its original
                    // scale.
                    decimal tmpVal = value.BaseValue;
                    // A DBNull cell fails the type test and is written directly, so the unboxing
                    // cast to decimal never sees DBNull.
                    if (((val.GetType() != typeof(decimal))
                                || (tmpVal != ((decimal)(val))))) {
                        this[this.tableMajsmaj.pmjColumn] = tmpVal;
                    }
                }
            }
    
            /// <summary>
            /// Same read and write rules as pmj, on the pmj_res column at ordinal 2.
            /// </summary>
            [DebuggerNonUserCode()]
            public global::Telvovio.General.GDecimal pmj_res {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tableMajsmaj.pmj_resColumn]);
                }
                set {
                    object val = this[this.tableMajsmaj.pmj_resColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableMajsmaj.pmj_resColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    // As in pmj, an unchanged numeric value (for example 0 over 0.00) raises no
                    // column-change events.
                    decimal tmpVal = value.BaseValue;
                    if (((val.GetType() != typeof(decimal))
                                || (tmpVal != ((decimal)(val))))) {
                        this[this.tableMajsmaj.pmj_resColumn] = tmpVal;
                    }
                }
            }
    
            /// <summary>
            /// Decimal accessor for column c at ordinal 3, with the same DBNull mapping and no-op
            /// skip as the other decimal properties.
            /// </summary>
            [DebuggerNonUserCode()]
            public global::Telvovio.General.GDecimal c {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tableMajsmaj.cColumn]);
                }
                set {
                    object val = this[this.tableMajsmaj.cColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableMajsmaj.cColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    decimal tmpVal = value.BaseValue;
                    if (((val.GetType() != typeof(decimal))
                                || (tmpVal != ((decimal)(val))))) {
                        this[this.tableMajsmaj.cColumn] = tmpVal;
                    }
                }
            }
    
            /// <summary>
            /// Decimal accessor for cmj at ordinal 4, following the same pattern as pmj.
            /// </summary>
            [DebuggerNonUserCode()]
            public global::Telvovio.General.GDecimal cmj {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tableMajsmaj.cmjColumn]);
                }
                set {
                    object val = this[this.tableMajsmaj.cmjColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableMajsmaj.cmjColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    decimal tmpVal = value.BaseValue;
                    if (((val.GetType() != typeof(decimal))
                                || (tmpVal != ((decimal)(val))))) {
                        this[this.tableMajsmaj.cmjColumn] = tmpVal;
                    }
                }
            }
    
            /// <summary>
            /// Decimal accessor for cmj_pro1 at ordinal 5. The three cmj_pro columns are
            /// independent cells with identical rules.
            /// </summary>
            [DebuggerNonUserCode()]
            public global::Telvovio.General.GDecimal cmj_pro1 {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tableMajsmaj.cmj_pro1Column]);
                }
                set {
                    object val = this[this.tableMajsmaj.cmj_pro1Column];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableMajsmaj.cmj_pro1Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    decimal tmpVal = value.BaseValue;
                    if (((val.GetType() != typeof(decimal))
                                || (tmpVal != ((decimal)(val))))) {
                        this[this.tableMajsmaj.cmj_pro1Column] = tmpVal;
                    }
                }
            }
    
            /// <summary>
            /// Decimal accessor for cmj_pro2 at ordinal 6.
            /// </summary>
            [DebuggerNonUserCode()]
            public global::Telvovio.General.GDecimal cmj_pro2 {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tableMajsmaj.cmj_pro2Column]);
                }
                set {
                    object val = this[this.tableMajsmaj.cmj_pro2Column];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableMajsmaj.cmj_pro2Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    decimal tmpVal = value.BaseValue;
                    if (((val.GetType() != typeof(decimal))
                                || (tmpVal != ((decimal)(val))))) {
                        this[this.tableMajsmaj.cmj_pro2Column] = tmpVal;
                    }
                }
            }
    
            /// <summary>
            /// Decimal accessor for cmj_pro3 at ordinal 7, the last of the eight leading decimal
            /// columns.
            /// </summary>
            [DebuggerNonUserCode()]
            public global::Telvovio.General.GDecimal cmj_pro3 {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tableMajsmaj.cmj_pro3Column]);
                }
                set {
                    object val = this[this.tableMajsmaj.cmj_pro3Column];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableMajsmaj.cmj_pro3Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    decimal tmpVal = value.BaseValue;
                    if (((val.GetType() != typeof(decimal))
                                || (tmpVal != ((decimal)(val))))) {
                        this[this.tableMajsmaj.cmj_pro3Column] = tmpVal;
                    }
                }
            }
    
            /// <summary>
            /// String accessor that uses this column's own MaxLength, so a length limit loaded from
            /// a schema for mat_cis affects only this getter.
            /// </summary>
            [DebuggerNonUserCode()]
            public global::Telvovio.General.GString mat_cis {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableMajsmaj.mat_cisColumn], (ushort)this.tableMajsmaj.mat_cisColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableMajsmaj.mat_cisColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableMajsmaj.mat_cisColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    // BaseValue supplies the plain string to store. The comparison below decides
                    // whether a write, and its events, happens at all.
                    string tmpVal = value.BaseValue;
                    if (((val.GetType() != typeof(string))
                                || (tmpVal != ((string)(val))))) {
                        this[this.tableMajsmaj.mat_cisColumn] = tmpVal;
                    }
                }
            }
    
            /// <summary>
            /// String accessor for mj at ordinal 9, following the same pattern as ixs_maj.
            /// </summary>
            [DebuggerNonUserCode()]
            public global::Telvovio.General.GString mj {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableMajsmaj.mjColumn], (ushort)this.tableMajsmaj.mjColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableMajsmaj.mjColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableMajsmaj.mjColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpVal = value.BaseValue;
                    if (((val.GetType() != typeof(string))
                                || (tmpVal != ((string)(val))))) {
                        this[this.tableMajsmaj.mjColumn] = tmpVal;
                    }
                }
            }
    
            /// <summary>
            /// String accessor for nazev_skp at ordinal 10.
            /// </summary>
            [DebuggerNonUserCode()]
            public global::Telvovio.General.GString nazev_skp {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableMajsmaj.nazev_skpColumn], (ushort)this.tableMajsmaj.nazev_skpColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableMajsmaj.nazev_skpColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableMajsmaj.nazev_skpColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpVal = value.BaseValue;
                    if (((val.GetType() != typeof(string))
                                || (tmpVal != ((string)(val))))) {
                        this[this.tableMajsmaj.nazev_skpColumn] = tmpVal;
                    }
                }
            }
    
            /// <summary>
            /// String accessor for nks at ordinal 11. The string comparison is case-sensitive, so
            /// "ab" over "AB" is written.
            /// </summary>
            [DebuggerNonUserCode()]
            public global::Telvovio.General.GString nks {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableMajsmaj.nksColumn], (ushort)this.tableMajsmaj.nksColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableMajsmaj.nksColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableMajsmaj.nksColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpVal = value.BaseValue;
                    if (((val.GetType() != typeof(string))
                                || (tmpVal != ((string)(val))))) {
                        this[this.tableMajsmaj.nksColumn] = tmpVal;
                    }
                }
            }
    
            /// <summary>
            /// String accessor for ucs at ordinal 12.
            /// </summary>
            [DebuggerNonUserCode()]
            public global::Telvovio.General.GString ucs {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableMajsmaj.ucsColumn], (ushort)this.tableMajsmaj.ucsColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableMajsmaj.ucsColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableMajsmaj.ucsColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpVal = value.BaseValue;
                    if (((val.GetType() != typeof(string))
                                || (tmpVal != ((string)(val))))) {
                        this[this.tableMajsmaj.ucsColumn] = tmpVal;
                    }
                }
            }
    
            /// <summary>
            /// String accessor for id_top at ordinal 13. It is a separate cell from id_top_zkratka
            /// and id_top_nazev, and setting one does not touch the others.
            /// </summary>
            [DebuggerNonUserCode()]
            public global::Telvovio.General.GString id_top {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableMajsmaj.id_topColumn], (ushort)this.tableMajsmaj.id_topColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableMajsmaj.id_topColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableMajsmaj.id_topColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpVal = value.BaseValue;
                    if (((val.GetType() != typeof(string))
                                || (tmpVal != ((string)(val))))) {
                        this[this.tableMajsmaj.id_topColumn] = tmpVal;
                    }
                }
            }
    
            /// <summary>
            /// String accessor for stredisko at ordinal 14.
            /// </summary>
            [DebuggerNonUserCode()]
            public global::Telvovio.General.GString stredisko {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableMajsmaj.strediskoColumn], (ushort)this.tableMajsmaj.strediskoColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableMajsmaj.strediskoColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableMajsmaj.strediskoColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpVal = value.BaseValue;
                    if (((val.GetType() != typeof(string))
                                || (tmpVal != ((string)(val))))) {
                        this[this.tableMajsmaj.strediskoColumn] = tmpVal;
                    }
                }
            }
    
            /// <summary>
            /// String accessor for sarze at ordinal 15.
            /// </summary>
            [DebuggerNonUserCode()]
            public global::Telvovio.General.GString sarze {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableMajsmaj.sarzeColumn], (ushort)this.tableMajsmaj.sarzeColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableMajsmaj.sarzeColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableMajsmaj.sarzeColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpVal = value.BaseValue;
                    if (((val.GetType() != typeof(string))
                                || (tmpVal != ((string)(val))))) {
                        this[this.tableMajsmaj.sarzeColumn] = tmpVal;
                    }
                }
            }
    
            /// <summary>
            /// String accessor for ean at ordinal 16. It is stored as a string column, so leading
            /// zeros in a value are kept as written.
            /// </summary>
            [DebuggerNonUserCode()]
            public global::Telvovio.General.GString ean {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableMajsmaj.eanColumn], (ushort)this.tableMajsmaj.eanColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableMajsmaj.eanColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableMajsmaj.eanColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpVal = value.BaseValue;
                    if (((val.GetType() != typeof(string))
                                || (tmpVal != ((string)(val))))) {
                        this[this.tableMajsmaj.eanColumn] = tmpVal;
                    }
                }
            }
    
            /// <summary>
            /// String accessor for skupina_zkr at ordinal 17.
            /// </summary>
            [DebuggerNonUserCode()]
            public global::Telvovio.General.GString skupina_zkr {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableMajsmaj.skupina_zkrColumn], (ushort)this.tableMajsmaj.skupina_zkrColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableMajsmaj.skupina_zkrColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableMajsmaj.skupina_zkrColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpVal = value.BaseValue;
                    if (((val.GetType() != typeof(string))
                                || (tmpVal != ((string)(val))))) {
                        this[this.tableMajsmaj.skupina_zkrColumn] = tmpVal;
                    }
                }
            }
    
            /// <summary>
            /// String accessor for drh_zkr at ordinal 18.
            /// </summary>
            [DebuggerNonUserCode()]
            public global::Telvovio.General.GString drh_zkr {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableMajsmaj.drh_zkrColumn], (ushort)this.tableMajsmaj.drh_zkrColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableMajsmaj.drh_zkrColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableMajsmaj.drh_zkrColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpVal = value.BaseValue;
                    if (((val.GetType() != typeof(string))
                                || (tmpVal != ((string)(val))))) {
                        this[this.tableMajsmaj.drh_zkrColumn] = tmpVal;
                    }
                }
            }
    
            /// <summary>
            /// String accessor for nazev at ordinal 19.
            /// </summary>
            [DebuggerNonUserCode()]
            public global::Telvovio.General.GString nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableMajsmaj.nazevColumn], (ushort)this.tableMajsmaj.nazevColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableMajsmaj.nazevColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableMajsmaj.nazevColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpVal = value.BaseValue;
                    if (((val.GetType() != typeof(string))
                                || (tmpVal != ((string)(val))))) {
                        this[this.tableMajsmaj.nazevColumn] = tmpVal;
                    }
                }
            }
    
            /// <summary>
            /// Decimal accessor for mnozstvi at ordinal 20. It sits among string columns, so its
            /// position in ItemArray is 20, not next to the leading decimals.
            /// </summary>
            [DebuggerNonUserCode()]
            public global::Telvovio.General.GDecimal mnozstvi {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tableMajsmaj.mnozstviColumn]);
                }
                set {
                    object val = this[this.tableMajsmaj.mnozstviColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableMajsmaj.mnozstviColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    decimal tmpVal = value.BaseValue;
                    if (((val.GetType() != typeof(decimal))
                                || (tmpVal != ((decimal)(val))))) {
                        this[this.tableMajsmaj.mnozstviColumn] = tmpVal;
                    }
                }
            }
    
            /// <summary>
            /// String accessor for popis at ordinal 21.
            /// </summary>
            [DebuggerNonUserCode()]
            public global::Telvovio.General.GString popis {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableMajsmaj.popisColumn], (ushort)this.tableMajsmaj.popisColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableMajsmaj.popisColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableMajsmaj.popisColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpVal = value.BaseValue;
                    if (((val.GetType() != typeof(string))
                                || (tmpVal != ((string)(val))))) {
                        this[this.tableMajsmaj.popisColumn] = tmpVal;
                    }
                }
            }
    
            /// <summary>
            /// Decimal accessor for prodejni_cena at ordinal 22, with the scale-insensitive skip
            /// described for pmj.
            /// </summary>
            [DebuggerNonUserCode()]
            public global::Telvovio.General.GDecimal prodejni_cena {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tableMajsmaj.prodejni_cenaColumn]);
                }
                set {
                    object val = this[this.tableMajsmaj.prodejni_cenaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableMajsmaj.prodejni_cenaColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    decimal tmpVal = value.BaseValue;
                    if (((val.GetType() != typeof(decimal))
                                || (tmpVal != ((decimal)(val))))) {
                        this[this.tableMajsmaj.prodejni_cenaColumn] = tmpVal;
                    }
                }
            }
    
            /// <summary>
            /// Decimal accessor for dost_mnozstvi at ordinal 23.
            /// </summary>
            [DebuggerNonUserCode()]
            public global::Telvovio.General.GDecimal dost_mnozstvi {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tableMajsmaj.dost_mnozstviColumn]);
                }
                set {
                    object val = this[this.tableMajsmaj.dost_mnozstviColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableMajsmaj.dost_mnozstviColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    decimal tmpVal = value.BaseValue;
                    if (((val.GetType() != typeof(decimal))
                                || (tmpVal != ((decimal)(val))))) {
                        this[this.tableMajsmaj.dost_mnozstviColumn] = tmpVal;
                    }
                }
            }
    
            /// <summary>
            /// Short accessor using GInt16. BaseValue is a short and the cell unboxes as short, so
            /// writing 5 over a stored 5 is skipped.
            /// </summary>
            [DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 dan_typ {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableMajsmaj.dan_typColumn]);
                }
                set {
                    object val = this[this.tableMajsmaj.dan_typColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableMajsmaj.dan_typColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    // Unboxing needs the exact boxed type. The typeof(short) test keeps the cast
                    // from running on DBNull.
                    short tmpVal = value.BaseValue;
                    if (((val.GetType() != typeof(short))
                                || (tmpVal != ((short)(val))))) {
                        this[this.tableMajsmaj.dan_typColumn] = tmpVal;
                    }
                }
            }
    
            /// <summary>
            /// String accessor for id_top_zkratka at ordinal 25.
            /// </summary>
            [DebuggerNonUserCode()]
            public global::Telvovio.General.GString id_top_zkratka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableMajsmaj.id_top_zkratkaColumn], (ushort)this.tableMajsmaj.id_top_zkratkaColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableMajsmaj.id_top_zkratkaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableMajsmaj.id_top_zkratkaColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpVal = value.BaseValue;
                    if (((val.GetType() != typeof(string))
                                || (tmpVal != ((string)(val))))) {
                        this[this.tableMajsmaj.id_top_zkratkaColumn] = tmpVal;
                    }
                }
            }
    
            /// <summary>
            /// String accessor for id_top_nazev at ordinal 26.
            /// </summary>
            [DebuggerNonUserCode()]
            public global::Telvovio.General.GString id_top_nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableMajsmaj.id_top_nazevColumn], (ushort)this.tableMajsmaj.id_top_nazevColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableMajsmaj.id_top_nazevColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableMajsmaj.id_top_nazevColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpVal = value.BaseValue;
                    if (((val.GetType() != typeof(string))
                                || (tmpVal != ((string)(val))))) {
                        this[this.tableMajsmaj.id_top_nazevColumn] = tmpVal;
                    }
                }
            }
    
            /// <summary>
            /// Short accessor for dan_skup, the last column at ordinal 27, with the same rules as
            /// dan_typ.
            /// </summary>
            [DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 dan_skup {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableMajsmaj.dan_skupColumn]);
                }
                set {
                    object val = this[this.tableMajsmaj.dan_skupColumn];
                    if ((value == null) || value.IsNull) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableMajsmaj.dan_skupColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short tmpVal = value.BaseValue;
                    if (((val.GetType() != typeof(short))
                                || (tmpVal != ((short)(val))))) {
                        this[this.tableMajsmaj.dan_skupColumn] = tmpVal;
                    }
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public class MajsmajRowChangeEvent : EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Row the event is about, set once in the constructor.
            /// </summary>
            private MajsmajRow eventRow;
            
            /// <summary>
            /// Action copied from DataRowChangeEventArgs.Action, such as Add, Change or Delete.
            /// </summary>
            private DataRowAction eventAction;
            
            /// <summary>
            /// Wraps a row and action so handlers get a MajsmajRow without casting.
            /// </summary>
            [DebuggerNonUserCode()]
            public MajsmajRowChangeEvent(MajsmajRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public MajsmajRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Member order matches column order: ixs_maj is 0 and dan_skup is 27. InitClass adds
        /// columns in the same order and AddMajsmajRow fills its array in the same order, so
        /// (int)ColMajsmaj.nazev is 19, the nazev column's ordinal in a table built by InitClass.
        /// </summary>
        public enum ColMajsmaj {

            ixs_maj,

            pmj,

            pmj_res,

            c,

            cmj,

            cmj_pro1,

            cmj_pro2,

            cmj_pro3,

            mat_cis,

            mj,

            nazev_skp,

            nks,

            ucs,

            id_top,

            stredisko,

            sarze,

            ean,

            skupina_zkr,

            drh_zkr,

            nazev,

            mnozstvi,

            popis,

            prodejni_cena,

            dost_mnozstvi,

            dan_typ,

            id_top_zkratka,

            id_top_nazev,

            dan_skup,
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        [XmlSchemaProvider("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public class MajsmajDataTable : global::System.Data.DataTable, 
            global::System.Collections.IEnumerable, 
            global::Telvovio.General.GeneratedBy.GDataSetGenerator478, 
            IEnumerable<MajsmajRow> {

            /// <summary>
            /// Column fields are set in InitClass for a new table and rebound by name in InitVars
            /// after cloning, merging or deserialization. A field is null while its column is
            /// missing.
            /// </summary>
            private DataColumn columnixs_maj;

            private DataColumn columnpmj;

            private DataColumn columnpmj_res;

            private DataColumn columnc;

            private DataColumn columncmj;

            private DataColumn columncmj_pro1;

            private DataColumn columncmj_pro2;

            private DataColumn columncmj_pro3;

            private DataColumn columnmat_cis;

            private DataColumn columnmj;

            private DataColumn columnnazev_skp;

            private DataColumn columnnks;

            private DataColumn columnucs;

            private DataColumn columnid_top;

            private DataColumn columnstredisko;

            private DataColumn columnsarze;

            private DataColumn columnean;

            private DataColumn columnskupina_zkr;

            private DataColumn columndrh_zkr;

            private DataColumn columnnazev;

            private DataColumn columnmnozstvi;

            private DataColumn columnpopis;

            private DataColumn columnprodejni_cena;

            private DataColumn columndost_mnozstvi;

            private DataColumn columndan_typ;

            private DataColumn columnid_top_zkratka;

            private DataColumn columnid_top_nazev;

            private DataColumn columndan_skup;

            /// <summary>
            /// Column properties return the cached fields, so on a table whose columns were never
            /// added or rebound they return null.
            /// </summary>
            [DebuggerNonUserCode()]
            public DataColumn ixs_majColumn {
                get {
                    return this.columnixs_maj;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn pmjColumn {
                get {
                    return this.columnpmj;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn pmj_resColumn {
                get {
                    return this.columnpmj_res;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn cColumn {
                get {
                    return this.columnc;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn cmjColumn {
                get {
                    return this.columncmj;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn cmj_pro1Column {
                get {
                    return this.columncmj_pro1;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn cmj_pro2Column {
                get {
                    return this.columncmj_pro2;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn cmj_pro3Column {
                get {
                    return this.columncmj_pro3;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn mat_cisColumn {
                get {
                    return this.columnmat_cis;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn mjColumn {
                get {
                    return this.columnmj;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn nazev_skpColumn {
                get {
                    return this.columnnazev_skp;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn nksColumn {
                get {
                    return this.columnnks;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn ucsColumn {
                get {
                    return this.columnucs;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn id_topColumn {
                get {
                    return this.columnid_top;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn strediskoColumn {
                get {
                    return this.columnstredisko;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn sarzeColumn {
                get {
                    return this.columnsarze;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn eanColumn {
                get {
                    return this.columnean;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn skupina_zkrColumn {
                get {
                    return this.columnskupina_zkr;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn drh_zkrColumn {
                get {
                    return this.columndrh_zkr;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn mnozstviColumn {
                get {
                    return this.columnmnozstvi;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn popisColumn {
                get {
                    return this.columnpopis;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn prodejni_cenaColumn {
                get {
                    return this.columnprodejni_cena;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn dost_mnozstviColumn {
                get {
                    return this.columndost_mnozstvi;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn dan_typColumn {
                get {
                    return this.columndan_typ;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn id_top_zkratkaColumn {
                get {
                    return this.columnid_top_zkratka;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn id_top_nazevColumn {
                get {
                    return this.columnid_top_nazev;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn dan_skupColumn {
                get {
                    return this.columndan_skup;
                }
            }

            /// <summary>
            /// Goes through the Rows property below, which wraps base.Rows in a new
            /// GDataRowCollection on every access.
            /// </summary>
            [DebuggerNonUserCode()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the row at index to MajsmajRow. Rows this table creates come from
            /// NewRowFromBuilder, so they pass the cast.
            /// </summary>
            [DebuggerNonUserCode()]
            public MajsmajRow this[int index] {
                get {
                    return ((MajsmajRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed events, raised by the OnRow overrides after the base class has raised its
            /// untyped ones. Each is raised only when it has subscribers.
            /// </summary>
            public event MajsmajRowChangeEventHandler MajsmajRowChanging;

            public event MajsmajRowChangeEventHandler MajsmajRowChanged;

            public event MajsmajRowChangeEventHandler MajsmajRowDeleting;

            public event MajsmajRowChangeEventHandler MajsmajRowDeleted;

            /// <summary>
            /// Creates a table named Majsmaj and adds all 28 columns between BeginInit and EndInit.
            /// </summary>
            [DebuggerNonUserCode()]
            public MajsmajDataTable() {
                this.TableName = "Majsmaj";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Builds an empty typed table from one read out of a schema. Name, prefix and minimum
            /// capacity are always copied. Case sensitivity, locale and namespace are copied only
            /// where the source table differs from its own DataSet. No columns are copied, and
            /// table.DataSet is read without a null check.
            /// </summary>
            [DebuggerNonUserCode()]
            internal MajsmajDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string names, so two CultureInfo objects for the
                // same culture count as equal and nothing is set.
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
            /// The base constructor restores the columns and rows, and InitVars then binds the
            /// column fields to them by name.
            /// </summary>
            [DebuggerNonUserCode()]
            protected MajsmajDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Adds an existing row through the Rows wrapper instead of base.Rows directly.
            /// </summary>
            [DebuggerNonUserCode()]
            public void AddMajsmajRow(MajsmajRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// The non-generic enumerator also comes from the Rows wrapper.
            /// </summary>
            [DebuggerNonUserCode()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// base.Clone builds the copy through CreateInstance, so the result is a
            /// MajsmajDataTable. InitVars then points the copy's column fields at the columns the
            /// copy actually holds.
            /// </summary>
            [DebuggerNonUserCode()]
            public override DataTable Clone() {
                MajsmajDataTable cln = ((MajsmajDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Lets DataTable's copy operations produce this typed table instead of a plain
            /// DataTable.
            /// </summary>
            [DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new MajsmajDataTable();
            }

            /// <summary>
            /// Rebinds every column field by name. DataColumnCollection gives null for an unknown
            /// name, so an absent or renamed column leaves its field null here, and only the row
            /// property that uses it fails later.
            /// </summary>
            [DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnixs_maj = base.Columns["ixs_maj"];
                this.columnpmj = base.Columns["pmj"];
                this.columnpmj_res = base.Columns["pmj_res"];
                this.columnc = base.Columns["c"];
                this.columncmj = base.Columns["cmj"];
                this.columncmj_pro1 = base.Columns["cmj_pro1"];
                this.columncmj_pro2 = base.Columns["cmj_pro2"];
                this.columncmj_pro3 = base.Columns["cmj_pro3"];
                this.columnmat_cis = base.Columns["mat_cis"];
                this.columnmj = base.Columns["mj"];
                this.columnnazev_skp = base.Columns["nazev_skp"];
                this.columnnks = base.Columns["nks"];
                this.columnucs = base.Columns["ucs"];
                this.columnid_top = base.Columns["id_top"];
                this.columnstredisko = base.Columns["stredisko"];
                this.columnsarze = base.Columns["sarze"];
                this.columnean = base.Columns["ean"];
                this.columnskupina_zkr = base.Columns["skupina_zkr"];
                this.columndrh_zkr = base.Columns["drh_zkr"];
                this.columnnazev = base.Columns["nazev"];
                this.columnmnozstvi = base.Columns["mnozstvi"];
                this.columnpopis = base.Columns["popis"];
                this.columnprodejni_cena = base.Columns["prodejni_cena"];
                this.columndost_mnozstvi = base.Columns["dost_mnozstvi"];
                this.columndan_typ = base.Columns["dan_typ"];
                this.columnid_top_zkratka = base.Columns["id_top_zkratka"];
                this.columnid_top_nazev = base.Columns["id_top_nazev"];
                this.columndan_skup = base.Columns["dan_skup"];
            }

            /// <summary>
            /// Adds the 28 columns in a fixed order, which sets their ordinals 0 to 27 to match
            /// ColMajsmaj and the array in AddMajsmajRow. Each is an element-mapped column with no
            /// expression and no MaxLength.
            /// </summary>
            [DebuggerNonUserCode()]
            private void InitClass() {
                this.columnixs_maj = new DataColumn("ixs_maj", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_maj);
                this.columnpmj = new DataColumn("pmj", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpmj);
                this.columnpmj_res = new DataColumn("pmj_res", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpmj_res);
                this.columnc = new DataColumn("c", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnc);
                this.columncmj = new DataColumn("cmj", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncmj);
                this.columncmj_pro1 = new DataColumn("cmj_pro1", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncmj_pro1);
                this.columncmj_pro2 = new DataColumn("cmj_pro2", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncmj_pro2);
                this.columncmj_pro3 = new DataColumn("cmj_pro3", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncmj_pro3);
                this.columnmat_cis = new DataColumn("mat_cis", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmat_cis);
                this.columnmj = new DataColumn("mj", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmj);
                this.columnnazev_skp = new DataColumn("nazev_skp", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_skp);
                this.columnnks = new DataColumn("nks", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnks);
                this.columnucs = new DataColumn("ucs", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnucs);
                this.columnid_top = new DataColumn("id_top", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_top);
                this.columnstredisko = new DataColumn("stredisko", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstredisko);
                this.columnsarze = new DataColumn("sarze", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsarze);
                this.columnean = new DataColumn("ean", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnean);
                this.columnskupina_zkr = new DataColumn("skupina_zkr", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnskupina_zkr);
                this.columndrh_zkr = new DataColumn("drh_zkr", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndrh_zkr);
                this.columnnazev = new DataColumn("nazev", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                // mnozstvi takes ordinal 20, between the string columns nazev and popis. Moving
                // any line here shifts the ordinals that AddMajsmajRow and ColMajsmaj rely on.
                this.columnmnozstvi = new DataColumn("mnozstvi", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmnozstvi);
                this.columnpopis = new DataColumn("popis", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columnprodejni_cena = new DataColumn("prodejni_cena", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnprodejni_cena);
                this.columndost_mnozstvi = new DataColumn("dost_mnozstvi", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndost_mnozstvi);
                // dan_typ and dan_skup are the only short columns, and their row accessors use
                // GInt16.
                this.columndan_typ = new DataColumn("dan_typ", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndan_typ);
                this.columnid_top_zkratka = new DataColumn("id_top_zkratka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_top_zkratka);
                this.columnid_top_nazev = new DataColumn("id_top_nazev", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_top_nazev);
                this.columndan_skup = new DataColumn("dan_skup", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndan_skup);
            }

            /// <summary>
            /// NewRow calls NewRowFromBuilder, so the cast holds. The row stays detached until it
            /// is passed to AddMajsmajRow.
            /// </summary>
            [DebuggerNonUserCode()]
            public MajsmajRow NewMajsmajRow() {
                return ((MajsmajRow)(this.NewRow()));
            }

            /// <summary>
            /// The override that makes every row this table builds a MajsmajRow.
            /// </summary>
            [DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new MajsmajRow(builder);
            }

            /// <summary>
            /// The base handler runs first, so untyped RowChanged subscribers see the change before
            /// the typed event fires.
            /// </summary>
            [DebuggerNonUserCode()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.MajsmajRowChanged != null)) {
                    this.MajsmajRowChanged(this, new MajsmajRowChangeEvent(((MajsmajRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Same order for RowChanging: base event first, then the typed one if it has
            /// subscribers.
            /// </summary>
            [DebuggerNonUserCode()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.MajsmajRowChanging != null)) {
                    this.MajsmajRowChanging(this, new MajsmajRowChangeEvent(((MajsmajRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Same order for RowDeleted. The row passed on is the deleted row itself.
            /// </summary>
            [DebuggerNonUserCode()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.MajsmajRowDeleted != null)) {
                    this.MajsmajRowDeleted(this, new MajsmajRowChangeEvent(((MajsmajRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Same order for RowDeleting, raised before the deletion takes effect.
            /// </summary>
            [DebuggerNonUserCode()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.MajsmajRowDeleting != null)) {
                    this.MajsmajRowDeleting(this, new MajsmajRowChangeEvent(((MajsmajRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Removes the row through the Rows wrapper.
            /// </summary>
            [DebuggerNonUserCode()]
            public void RemoveMajsmajRow(MajsmajRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Schema provider for the table. It builds a sequence of any number of lax XML Schema
            /// elements followed by one required lax diffgram element, plus two fixed attributes
            /// naming the set's namespace and the table type. The full set schema is then added to
            /// xs unless the same byte comparison as GetTypedDataSetSchema finds a match.
            /// </summary>
            [DebuggerNonUserCode()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                GEkoPokMajsmajDataSet ds = new GEkoPokMajsmajDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 and MaxOccurs decimal.MaxValue make the inline-schema part optional
                // and unbounded.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // The diffgram part must occur at least once; MaxOccurs keeps its default.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The attribute value comes from a fresh instance's Namespace, so it always equals
                // what InitClass sets.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "MajsmajDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Same search as in GetTypedDataSetSchema. Candidates of a different length are
                // skipped, equal-length ones are read byte by byte, and reaching the end of s1
                // returns without adding.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
                        dsSchema.Write(s1);
                        XmlSchema item;
                        while (schemas.MoveNext()) {
                            item = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            item.Write(s2);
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
                        // Both streams are closed whether the search returns early or runs out of
                        // candidates.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when nothing matched or the namespace was absent; the set schema is
                // added.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Hides DataTable.Rows inside this class. Each use of this.Rows here, including Count,
            /// the indexer, the add and remove methods and enumeration, goes through a new
            /// GDataRowCollection wrapped around base.Rows. Code holding the table as a plain
            /// DataTable still reaches base.Rows directly.
            /// </summary>
            public Telvovio.General.GDataRowCollection<MajsmajRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<MajsmajRow>(base.Rows);
                }
            }

            /// <summary>
            /// Builds a row from 28 typed values in column order and adds it. Each non-null
            /// argument supplies its DbValue through the GDbType cast. A null argument leaves its
            /// slot null, and ItemArray skips null slots, so that column keeps the new row's
            /// initial value.
            /// </summary>
            [DebuggerNonUserCode()]
            public MajsmajRow AddMajsmajRow(global::Telvovio.General.GString ixs_maj, global::Telvovio.General.GDecimal pmj, global::Telvovio.General.GDecimal pmj_res, global::Telvovio.General.GDecimal c, global::Telvovio.General.GDecimal cmj, global::Telvovio.General.GDecimal cmj_pro1, global::Telvovio.General.GDecimal cmj_pro2, global::Telvovio.General.GDecimal cmj_pro3, global::Telvovio.General.GString mat_cis, global::Telvovio.General.GString mj, global::Telvovio.General.GString nazev_skp, global::Telvovio.General.GString nks, global::Telvovio.General.GString ucs, global::Telvovio.General.GString id_top, global::Telvovio.General.GString stredisko, global::Telvovio.General.GString sarze, global::Telvovio.General.GString ean, global::Telvovio.General.GString skupina_zkr, global::Telvovio.General.GString drh_zkr, global::Telvovio.General.GString nazev, global::Telvovio.General.GDecimal mnozstvi, global::Telvovio.General.GString popis, global::Telvovio.General.GDecimal prodejni_cena, global::Telvovio.General.GDecimal dost_mnozstvi, global::Telvovio.General.GInt16 dan_typ, global::Telvovio.General.GString id_top_zkratka, global::Telvovio.General.GString id_top_nazev, global::Telvovio.General.GInt16 dan_skup) {
                MajsmajRow rowMajsmajRow = ((MajsmajRow)(this.NewRow()));
                // One slot per column, where slot i must hold the value for the column at ordinal
                // i; for example slot 20 is mnozstvi and slot 24 is dan_typ.
                object[] columnValuesArray = new object[28];
                if ((ixs_maj != null)) {
                    columnValuesArray[0] = ((global::Telvovio.General.GDbType)(ixs_maj)).DbValue;
                }
                if ((pmj != null)) {
                    columnValuesArray[1] = ((global::Telvovio.General.GDbType)(pmj)).DbValue;
                }
                if ((pmj_res != null)) {
                    columnValuesArray[2] = ((global::Telvovio.General.GDbType)(pmj_res)).DbValue;
                }
                if ((c != null)) {
                    columnValuesArray[3] = ((global::Telvovio.General.GDbType)(c)).DbValue;
                }
                if ((cmj != null)) {
                    columnValuesArray[4] = ((global::Telvovio.General.GDbType)(cmj)).DbValue;
                }
                if ((cmj_pro1 != null)) {
                    columnValuesArray[5] = ((global::Telvovio.General.GDbType)(cmj_pro1)).DbValue;
                }
                if ((cmj_pro2 != null)) {
                    columnValuesArray[6] = ((global::Telvovio.General.GDbType)(cmj_pro2)).DbValue;
                }
                if ((cmj_pro3 != null)) {
                    columnValuesArray[7] = ((global::Telvovio.General.GDbType)(cmj_pro3)).DbValue;
                }
                if ((mat_cis != null)) {
                    columnValuesArray[8] = ((global::Telvovio.General.GDbType)(mat_cis)).DbValue;
                }
                if ((mj != null)) {
                    columnValuesArray[9] = ((global::Telvovio.General.GDbType)(mj)).DbValue;
                }
                if ((nazev_skp != null)) {
                    columnValuesArray[10] = ((global::Telvovio.General.GDbType)(nazev_skp)).DbValue;
                }
                if ((nks != null)) {
                    columnValuesArray[11] = ((global::Telvovio.General.GDbType)(nks)).DbValue;
                }
                if ((ucs != null)) {
                    columnValuesArray[12] = ((global::Telvovio.General.GDbType)(ucs)).DbValue;
                }
                if ((id_top != null)) {
                    columnValuesArray[13] = ((global::Telvovio.General.GDbType)(id_top)).DbValue;
                }
                if ((stredisko != null)) {
                    columnValuesArray[14] = ((global::Telvovio.General.GDbType)(stredisko)).DbValue;
                }
                if ((sarze != null)) {
                    columnValuesArray[15] = ((global::Telvovio.General.GDbType)(sarze)).DbValue;
                }
                if ((ean != null)) {
                    columnValuesArray[16] = ((global::Telvovio.General.GDbType)(ean)).DbValue;
                }
                if ((skupina_zkr != null)) {
                    columnValuesArray[17] = ((global::Telvovio.General.GDbType)(skupina_zkr)).DbValue;
                }
                if ((drh_zkr != null)) {
                    columnValuesArray[18] = ((global::Telvovio.General.GDbType)(drh_zkr)).DbValue;
                }
                if ((nazev != null)) {
                    columnValuesArray[19] = ((global::Telvovio.General.GDbType)(nazev)).DbValue;
                }
                if ((mnozstvi != null)) {
                    columnValuesArray[20] = ((global::Telvovio.General.GDbType)(mnozstvi)).DbValue;
                }
                if ((popis != null)) {
                    columnValuesArray[21] = ((global::Telvovio.General.GDbType)(popis)).DbValue;
                }
                if ((prodejni_cena != null)) {
                    columnValuesArray[22] = ((global::Telvovio.General.GDbType)(prodejni_cena)).DbValue;
                }
                if ((dost_mnozstvi != null)) {
                    columnValuesArray[23] = ((global::Telvovio.General.GDbType)(dost_mnozstvi)).DbValue;
                }
                if ((dan_typ != null)) {
                    columnValuesArray[24] = ((global::Telvovio.General.GDbType)(dan_typ)).DbValue;
                }
                if ((id_top_zkratka != null)) {
                    columnValuesArray[25] = ((global::Telvovio.General.GDbType)(id_top_zkratka)).DbValue;
                }
                if ((id_top_nazev != null)) {
                    columnValuesArray[26] = ((global::Telvovio.General.GDbType)(id_top_nazev)).DbValue;
                }
                if ((dan_skup != null)) {
                    columnValuesArray[27] = ((global::Telvovio.General.GDbType)(dan_skup)).DbValue;
                }
                // Sets all the column values at once, before the row is added, so a value that
                // does not fit its column's type makes this assignment throw.
                rowMajsmajRow.ItemArray = columnValuesArray;
                // The row joins the table only here, so a failure in the assignment above leaves
                // the table unchanged.
                this.Rows.Add(rowMajsmajRow);
                return rowMajsmajRow;
            }

            /// <summary>
            /// Adds a row with every column at its initial value. Values are then set through the
            /// row properties, each firing its own change events.
            /// </summary>
            [DebuggerNonUserCode()]
            public MajsmajRow AddMajsmajRow() {
                MajsmajRow rowMajsmajRow = ((MajsmajRow)(this.NewRow()));
                this.Rows.Add(rowMajsmajRow);
                return rowMajsmajRow;
            }

            /// <summary>
            /// Typed enumeration through the Rows wrapper. It is virtual, so a subclass can replace
            /// it.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<MajsmajRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        /// Signature shared by the four typed row events; e carries the MajsmajRow and its
        /// DataRowAction.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public delegate void MajsmajRowChangeEventHandler(object sender, MajsmajRowChangeEvent e);
    }
}
#pragma warning restore 1591
