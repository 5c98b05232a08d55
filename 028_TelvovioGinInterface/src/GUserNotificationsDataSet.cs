/*
 * Keeps notification orders, placeholders, rules, event notifications and a user black list in
 * memory as one DataSet of five typed tables, each with a typed row class, typed row-change events
 * and a column enum. The public constructor builds every table and column through InitClass.
 * Deserialization and ReadXmlSerializable instead rebuild tables from an XML schema or stream,
 * wrap them in the typed classes, Merge in columns and rows, and call InitVars. The cached table
 * and column fields are shared state that InitVars must rebind after any rebuild or table removal.
 * Row properties convert between raw cells and G-prefixed wrappers, writing only real changes.
 */
namespace Telvovio.Gin.Interface {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
    [Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GUserNotificationsDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class GUserNotificationsDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached NotificationOrders table. InitClass assigns it when building the schema, and
        /// InitVars reassigns it by looking the name up in base.Tables. It is therefore null
        /// whenever no table of that name is present, for example after a removal that
        /// SchemaChanged has handled.
        /// </summary>
        private NotificationOrdersDataTable tableNotificationOrders;

        /// <summary>
        /// Same binding rule for NotificationPlaceholders: only InitClass and InitVars write this
        /// field, and the property of the same name returns it unchecked.
        /// </summary>
        private NotificationPlaceholdersDataTable tableNotificationPlaceholders;

        /// <summary>
        /// NotificationRules field, bound by name like the others; the NotificationRules property
        /// hands it out without a null check.
        /// </summary>
        private NotificationRulesDataTable tableNotificationRules;

        /// <summary>
        /// EventNotifications field, filled by a cast in InitVars. A plain DataTable with this name
        /// in base.Tables would make that cast throw InvalidCastException rather than leave the
        /// field null.
        /// </summary>
        private EventNotificationsDataTable tableEventNotifications;

        /// <summary>
        /// UserBlackList field, last in both InitClass and InitVars order; after the public
        /// constructor its table is therefore at Tables[4].
        /// </summary>
        private UserBlackListDataTable tableUserBlackList;

        /// <summary>
        /// Starts as IncludeSchema; InitClass sets the same value again and Clone copies it to the
        /// clone. When this data set is serialized, the base DataSet reads the
        /// SchemaSerializationMode override, which returns this field, to decide whether the schema
        /// travels with the data.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public NotificationOrdersDataTable NotificationOrders {
            // Returns the cached field rather than searching base.Tables, so the result reflects
            // the last InitClass or InitVars run. Browsable false hides it from property grids,
            // while DesignerSerializationVisibility.Content tells a designer to serialize the
            // table's contents instead of the reference.
            get {
                return this.tableNotificationOrders;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public NotificationPlaceholdersDataTable NotificationPlaceholders {
            // Same cached-field lookup as NotificationOrders; it returns null once the
            // NotificationPlaceholders table has been removed and SchemaChanged has rerun
            // InitVars.
            get {
                return this.tableNotificationPlaceholders;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public NotificationRulesDataTable NotificationRules {
            // Cached NotificationRules table, or null if a schema rebuild left no table of that
            // name.
            get {
                return this.tableNotificationRules;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EventNotificationsDataTable EventNotifications {
            // Cached EventNotifications table, valid only after InitClass or InitVars has run on
            // this instance.
            get {
                return this.tableEventNotifications;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public UserBlackListDataTable UserBlackList {
            // Cached UserBlackList table. SchemaChanged ignores additions, so a table re-added
            // under this name is not returned here until something runs InitVars again.
            get {
                return this.tableUserBlackList;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            // Reads the instance field instead of base storage. Unlike the table properties it is
            // Browsable and Visible, so designers show and persist it. The setter stores any
            // SchemaSerializationMode value without a check.
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        /// <summary>
        /// Builds an empty data set with all five tables. BeginInit and EndInit bracket InitClass
        /// so the schema is set up as one initialization. The SchemaChanged handler is attached
        /// only after InitClass; since it reacts solely to removals, the five adds could not
        /// trigger InitVars anyway.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GUserNotificationsDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            // One handler instance listens to both Tables and Relations. This class defines no
            // relations, but a relation removed later would also rerun InitVars through it.
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Restores an instance from serialized state. base(info, context, false) tells the base
        /// not to construct a schema itself, so this constructor takes one of two paths. Binary
        /// format, where the base restores typed tables, returns early. XML format stores the
        /// schema as a string under XmlSchema; that schema is rebuilt here before
        /// GetSerializationData loads the rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GUserNotificationsDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
                // IsBinarySerialized tells the binary remoting format apart from XML. In the
                // binary branch each table comes back through its own serialization constructor,
                // which already calls that table's InitVars, so InitVars(false) only rebinds the
                // five table fields.
                if ((this.IsBinarySerialized(info, context) == true)) {
                    this.InitVars(false);
                    global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                    this.Tables.CollectionChanged += schemaChangedHandler1;
                    this.Relations.CollectionChanged += schemaChangedHandler1;
                    // This early return skips the handler attachment at the end of the
                    // constructor, which is why the handlers are attached just above for the
                    // binary branch.
                    return;
                }
                // Both XML sub-branches parse this string. info.GetValue throws
                // SerializationException when no entry named XmlSchema exists.
                string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
                // With IncludeSchema the schema text is loaded into a throwaway plain DataSet
                // first. Every table that schema names can then be re-created here as the matching
                // typed class before any row arrives.
                if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                    global::System.Data.DataSet ds = new global::System.Data.DataSet();
                    ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                    // Only tables the schema names are wrapped. A known table missing from the
                    // stream leaves its field null after InitVars. A table named in the stream but
                    // unknown to this class is added later by Merge as a plain DataTable, because
                    // MissingSchemaAction.Add adds missing tables.
                    if ((ds.Tables["NotificationOrders"] != null)) {
                        base.Tables.Add(new NotificationOrdersDataTable(ds.Tables["NotificationOrders"]));
                    }
                    if ((ds.Tables["NotificationPlaceholders"] != null)) {
                        base.Tables.Add(new NotificationPlaceholdersDataTable(ds.Tables["NotificationPlaceholders"]));
                    }
                    if ((ds.Tables["NotificationRules"] != null)) {
                        base.Tables.Add(new NotificationRulesDataTable(ds.Tables["NotificationRules"]));
                    }
                    if ((ds.Tables["EventNotifications"] != null)) {
                        base.Tables.Add(new EventNotificationsDataTable(ds.Tables["EventNotifications"]));
                    }
                    if ((ds.Tables["UserBlackList"] != null)) {
                        base.Tables.Add(new UserBlackListDataTable(ds.Tables["UserBlackList"]));
                    }
                    // Data-set-level settings come from the stream instead of InitClass. The
                    // wrapped tables copied Locale, CaseSensitive and Namespace only where they
                    // differed from their source data set, and otherwise follow the values set
                    // here.
                    this.DataSetName = ds.DataSetName;
                    this.Prefix = ds.Prefix;
                    this.Namespace = ds.Namespace;
                    this.Locale = ds.Locale;
                    this.CaseSensitive = ds.CaseSensitive;
                    this.EnforceConstraints = ds.EnforceConstraints;
                    // The typed tables start with no columns, because the DataTable-copy
                    // constructor creates none. Merge with preserveChanges false and
                    // MissingSchemaAction.Add matches tables by name and adds each plain table's
                    // columns to the typed table of the same name. The source holds schema only at
                    // this point, so no rows move.
                    this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                    // InitVars() passes initTable true, so each typed table also rebinds its
                    // column fields to the columns Merge just added.
                    this.InitVars();
                }
                else {
                    // Any mode other than IncludeSchema reads the stored schema text straight into
                    // this instance, without the typed wrapping done in the branch above.
                    this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                }
                // GetSerializationData loads the serialized rows into whatever tables now exist.
                // It runs after the schema steps because rows need columns to land in.
                this.GetSerializationData(info, context);
            // The handlers are attached last, so none of the table additions or the Merge above
            // can reach SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Override of the base hook for building a derived data set's schema. It repeats the
        /// schema build of the public constructor but attaches no SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone returns an instance of this type with the schema and no rows. InitVars then
        /// binds the clone's cached table and column fields to the tables base.Clone left in it.
        /// The serialization mode lives in this class's own field, so it is copied explicitly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GUserNotificationsDataSet cln = ((GUserNotificationsDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps designer code serialization from writing out the Tables
        /// collection; the tables come from InitClass whenever an instance is constructed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Relations are likewise not persisted by designers; InitClass defines none.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Runs when this data set is read through IXmlSerializable, for example by XmlSerializer.
        /// If the reader carries an inline schema (IncludeSchema), Reset empties this instance and
        /// the whole document is read into a plain DataSet. The wrap-then-Merge sequence of the
        /// deserialization constructor then rebuilds typed tables, this time with rows, because
        /// ReadXml loads data as well as schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the tables InitClass created. Without it, adding a second
                // NotificationOrders table below would throw DuplicateNameException.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["NotificationOrders"] != null)) {
                    base.Tables.Add(new NotificationOrdersDataTable(ds.Tables["NotificationOrders"]));
                }
                if ((ds.Tables["NotificationPlaceholders"] != null)) {
                    base.Tables.Add(new NotificationPlaceholdersDataTable(ds.Tables["NotificationPlaceholders"]));
                }
                if ((ds.Tables["NotificationRules"] != null)) {
                    base.Tables.Add(new NotificationRulesDataTable(ds.Tables["NotificationRules"]));
                }
                if ((ds.Tables["EventNotifications"] != null)) {
                    base.Tables.Add(new EventNotificationsDataTable(ds.Tables["EventNotifications"]));
                }
                if ((ds.Tables["UserBlackList"] != null)) {
                    base.Tables.Add(new UserBlackListDataTable(ds.Tables["UserBlackList"]));
                }
                // As in the deserialization constructor, the stream's data-set settings replace
                // the InitClass ones, including EnforceConstraints, which the source may have set
                // to true.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Here Merge moves rows as well: the typed tables are empty after Reset, so every
                // row read into ds is copied, and MissingSchemaAction.Add supplies any columns or
                // tables the typed side lacks.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an inline schema, ReadXml fills this instance, which still holds the
                // tables InitClass built. InitVars then rebinds the fields in case the read
                // changed the table set.
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Produces the XmlSchema for this instance by writing WriteXmlSchema output into memory
        /// and parsing it back. The stream is rewound to 0 first; the writer leaves Position at the
        /// end, and XmlSchema.Read would otherwise start at an empty remainder. A null encoding
        /// makes XmlTextWriter emit UTF-8.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand for a full rebind: the table fields are reassigned and each typed table also
        /// rebinds its own column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks each table up by name in base.Tables and casts it to its typed class. An absent
        /// name yields null from the collection, and the null checks then skip that table's column
        /// rebind. A table of the right name but plain DataTable type makes the cast throw.
        /// initTable is false only in the binary-deserialization branch, where the tables' own
        /// constructors already rebound their columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableNotificationOrders = ((NotificationOrdersDataTable)(base.Tables["NotificationOrders"]));
            if ((initTable == true)) {
                if ((this.tableNotificationOrders != null)) {
                    this.tableNotificationOrders.InitVars();
                }
            }
            this.tableNotificationPlaceholders = ((NotificationPlaceholdersDataTable)(base.Tables["NotificationPlaceholders"]));
            if ((initTable == true)) {
                if ((this.tableNotificationPlaceholders != null)) {
                    this.tableNotificationPlaceholders.InitVars();
                }
            }
            this.tableNotificationRules = ((NotificationRulesDataTable)(base.Tables["NotificationRules"]));
            if ((initTable == true)) {
                if ((this.tableNotificationRules != null)) {
                    this.tableNotificationRules.InitVars();
                }
            }
            this.tableEventNotifications = ((EventNotificationsDataTable)(base.Tables["EventNotifications"]));
            if ((initTable == true)) {
                if ((this.tableEventNotifications != null)) {
                    this.tableEventNotifications.InitVars();
                }
            }
            this.tableUserBlackList = ((UserBlackListDataTable)(base.Tables["UserBlackList"]));
            if ((initTable == true)) {
                if ((this.tableUserBlackList != null)) {
                    this.tableUserBlackList.InitVars();
                }
            }
            // The base-class UpdateFromNamespace call comes only after all five fields are
            // reassigned, on every path that reaches InitVars, including the one from
            // SchemaChanged.
            this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Sets the data set identity, then builds the five empty tables in a fixed order, which is
        /// their order in Tables: index 0 NotificationOrders through index 4 UserBlackList. Locale
        /// is pinned to en-US rather than the current culture, so culture-sensitive string
        /// comparison and sorting inside the tables use en-US wherever a table does not override
        /// it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GUserNotificationsDataSet";
            this.Prefix = "";
            // GetTypedDataSetSchema and each GetTypedTableSchema read this namespace from a fresh
            // instance, so changing it changes the schema types they publish as well as the XML
            // this data set writes.
            this.Namespace = "http://www.telvovio.cz/TR/data/Gin.GUserNotifications/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // With EnforceConstraints false, the primary key on NotificationOrders and the
            // non-null column rules are not checked as rows change. Setting it to true later
            // validates all existing rows and throws ConstraintException if any violate a non-null
            // or unique rule.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableNotificationOrders = new NotificationOrdersDataTable();
            // Each table is fully constructed first, running its own InitClass for columns and
            // constraints, and only then added, so the Tables collection always receives a
            // complete table.
            base.Tables.Add(this.tableNotificationOrders);
            this.tableNotificationPlaceholders = new NotificationPlaceholdersDataTable();
            base.Tables.Add(this.tableNotificationPlaceholders);
            this.tableNotificationRules = new NotificationRulesDataTable();
            base.Tables.Add(this.tableNotificationRules);
            this.tableEventNotifications = new EventNotificationsDataTable();
            base.Tables.Add(this.tableEventNotifications);
            this.tableUserBlackList = new UserBlackListDataTable();
            base.Tables.Add(this.tableUserBlackList);
            // These base-class fields receive fixed values here, after the tables exist; nothing
            // in this class reads them back.
            this.m_ixsxme = "Gin.GUserNotifications";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Following the ShouldSerialize naming convention, these private methods tell designer
        /// code serialization to skip each table property, in line with ShouldSerializeTables. All
        /// five return false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeNotificationOrders() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeNotificationPlaceholders() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeNotificationRules() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeEventNotifications() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeUserBlackList() {
            return false;
        }
        
        /// <summary>
        /// Rebinds cached fields only when something is removed. Example:
        /// Tables.Remove("UserBlackList") raises Remove, InitVars finds no such table, and the
        /// UserBlackList property then returns null. Add and Refresh are ignored, so a typed table
        /// re-added under that name stays unbound until another path, such as Clone or
        /// ReadXmlSerializable, calls InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Named by the class's XmlSchemaProvider attribute, so XmlSerializer and schema-export
        /// tooling call it to describe this type. It returns a complex type whose only particle is
        /// an xs:any restricted to the data set namespace. It also makes sure the full data set
        /// schema is in xs exactly once, comparing serialized bytes rather than object identity.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A complete instance is built just to read its Namespace and schema, so every call
            // runs the whole InitClass, including all five tables.
            GUserNotificationsDataSet ds = new GUserNotificationsDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // A duplicate is only possible if xs already holds schemas for the same target
            // namespace; otherwise control goes straight to xs.Add below.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    // Each existing schema for the namespace is written into s2, which is emptied
                    // with SetLength(0) and reused rather than replaced by a new stream per
                    // schema.
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Streams of unequal length cannot match, so the byte loop runs only for
                        // schemas of the same serialized size.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // ReadByte advances both streams together, and the loop stops at the
                            // first differing byte. Example: two 1200-byte schemas that first
                            // differ at offset 299 leave s1.Position at 300, not 1200, so the
                            // outer loop moves on. Identical schemas run s1 to 1200, and the
                            // method returns without adding anything.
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
                    // The finally block closes both memory streams whether a match returned early
                    // or the loop ran through every schema.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when no byte-identical schema was found, including when xs held nothing for
            // this namespace; the data set schema is then added to xs.
            xs.Add(dsSchema);
            return type;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            // Hides the base property only to mark it DesignerSerializationVisibility.Hidden. It
            // returns the same base.Tables collection, so removals made through it still reach
            // SchemaChanged.
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            // Hidden from designer serialization like Tables. No relations are defined, yet a
            // removal from this collection would still trigger SchemaChanged through the handler
            // the constructors attach.
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        [Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class NotificationOrdersDataTable : global::System.Data.DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<NotificationOrdersRow> {
            
            /// <summary>
            /// NotificationOrders table: twelve columns keyed by por_cis_avi. Each column field is
            /// set by InitClass when the table builds its own columns, and reset by InitVars after
            /// Clone, deserialization or a Merge. Reading a field before either has run yields
            /// null. Row properties reach cells only through these fields, so the fields must match
            /// the table's current columns.
            /// </summary>
            private global::System.Data.DataColumn columnpor_cis_avi;
            
            /// <summary>
            /// The declaration order of these fields has no effect on layout; column positions, and
            /// so ItemArray order, come from the Add order in InitClass.
            /// </summary>
            private global::System.Data.DataColumn columnid_uda;
            
            private global::System.Data.DataColumn columnid_uda_txt;
            
            private global::System.Data.DataColumn columnixs_fun;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnkontakt;
            
            private global::System.Data.DataColumn columntext;
            
            private global::System.Data.DataColumn columnpriz_del;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnnazev_ref;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cis_aviColumn {
                get {
                    // Returns the cached column without a lookup. It is null if the schema the
                    // table was rebuilt from had no por_cis_avi column, and the row property would
                    // then pass that null to the row indexer.
                    return this.columnpor_cis_avi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_udaColumn {
                get {
                    return this.columnid_uda;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_uda_txtColumn {
                get {
                    return this.columnid_uda_txt;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_funColumn {
                get {
                    return this.columnixs_fun;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kontaktColumn {
                get {
                    return this.columnkontakt;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn textColumn {
                get {
                    return this.columntext;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_delColumn {
                get {
                    return this.columnpriz_del;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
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
            public global::System.Data.DataColumn nazev_refColumn {
                get {
                    return this.columnnazev_ref;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Reads Count from a Rows wrapper built over base.Rows for this one call;
                    // Browsable false keeps the property out of property grids.
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NotificationOrdersRow this[int index] {
                get {
                    // The cast to NotificationOrdersRow holds for rows this table creates, because
                    // NewRowFromBuilder builds only that type.
                    return ((NotificationOrdersRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Four typed events mirror the base RowChanging, RowChanged, RowDeleting and
            /// RowDeleted. The On... overrides below raise each one right after its base event,
            /// passing the row already cast.
            /// </summary>
            public event NotificationOrdersRowChangeEventHandler NotificationOrdersRowChanging;

            public event NotificationOrdersRowChangeEventHandler NotificationOrdersRowChanged;

            public event NotificationOrdersRowChangeEventHandler NotificationOrdersRowDeleting;

            public event NotificationOrdersRowChangeEventHandler NotificationOrdersRowDeleted;
            
            /// <summary>
            /// TableName is set before InitClass, so the table carries its name before any column
            /// or constraint is added; BeginInit and EndInit bracket the build.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NotificationOrdersDataTable() {
                this.TableName = "NotificationOrders";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Used only to wrap a table read from XML. It copies table-level settings but no
            /// columns or rows; those come from the Merge that follows. CaseSensitive, Locale and
            /// Namespace are copied only where the source differs from its own data set, so a table
            /// that merely inherited them keeps inheriting from the data set it joins.
            /// table.DataSet must be non-null, which holds for the tables taken from ds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal NotificationOrdersDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by the names ToString gives, so en-US against en-US counts
                // as equal even for two distinct CultureInfo objects.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied without the difference test used for the
                // settings above.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected NotificationOrdersDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // The base constructor restores columns and rows from info; InitVars then points
                // the column fields at the restored columns by name.
                this.InitVars();
            }
            
            /// <summary>
            /// Takes a row already built, normally by NewNotificationOrdersRow, and hands it to the
            /// Rows wrapper rather than base.Rows, like every row operation of this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddNotificationOrdersRow(NotificationOrdersRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Looks the row up by the primary key that InitClass declares on por_cis_avi, passing
            /// the single key value in a one-element array. The lookup depends on that key being
            /// present on the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NotificationOrdersRow FindBypor_cis_avi(int por_cis_avi) {
                return ((NotificationOrdersRow)(this.Rows.Find(new object[] {
                            por_cis_avi})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                // The non-generic enumerator also comes from the wrapper, so foreach over the
                // table as IEnumerable or as IEnumerable<NotificationOrdersRow> walks the same
                // rows.
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone copies the schema into an empty instance made by CreateInstance.
                // InitVars then binds the clone's column fields by name to the columns the clone
                // actually holds.
                NotificationOrdersDataTable cln = ((NotificationOrdersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // DataTable calls this hook when it needs a new empty instance, for Clone and Copy
                // among others, so those return this typed class rather than a plain DataTable.
                return new NotificationOrdersDataTable();
            }
            
            /// <summary>
            /// Rebinds every column field by name. A name missing from Columns yields null for that
            /// field rather than an exception, so a partially matching schema leaves some row
            /// properties pointing at null columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnpor_cis_avi = base.Columns["por_cis_avi"];
                this.columnid_uda = base.Columns["id_uda"];
                this.columnid_uda_txt = base.Columns["id_uda_txt"];
                this.columnixs_fun = base.Columns["ixs_fun"];
                this.columnnazev = base.Columns["nazev"];
                this.columnkontakt = base.Columns["kontakt"];
                this.columntext = base.Columns["text"];
                this.columnpriz_del = base.Columns["priz_del"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnnazev_ref = base.Columns["nazev_ref"];
            }
            
            /// <summary>
            /// Creates the twelve columns in the exact order that the twelve-argument
            /// AddNotificationOrdersRow and ColNotificationOrders rely on. It then declares the
            /// primary key and finally the per-column null and length rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // int key column. MappingType.Element, used for every column here, writes each
                // value as a child element in XML rather than as an attribute.
                this.columnpor_cis_avi = new global::System.Data.DataColumn("por_cis_avi", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cis_avi);
                this.columnid_uda = new global::System.Data.DataColumn("id_uda", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_uda);
                this.columnid_uda_txt = new global::System.Data.DataColumn("id_uda_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_uda_txt);
                this.columnixs_fun = new global::System.Data.DataColumn("ixs_fun", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnkontakt = new global::System.Data.DataColumn("kontakt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnkontakt);
                this.columntext = new global::System.Data.DataColumn("text", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntext);
                this.columnpriz_del = new global::System.Data.DataColumn("priz_del", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_del);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                // dat_zmena is the only DateTime column in this table; its row property works with
                // GDateTime.
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnnazev_ref = new global::System.Data.DataColumn("nazev_ref", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_ref);
                // The UniqueConstraint with isPrimaryKey true makes por_cis_avi the table's
                // PrimaryKey, which FindBypor_cis_avi needs. While the owning data set keeps
                // EnforceConstraints false, a duplicate key is only reported when constraints are
                // switched on.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("NotificationOrdersPrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnpor_cis_avi}, true));
                // Every column is marked non-null and every string column gets a MaxLength.
                // Example: assigning 16 characters to id_uda, whose limit is 15, breaks the length
                // rule for that column.
                this.columnpor_cis_avi.AllowDBNull = false;
                this.columnpor_cis_avi.Unique = true;
                this.columnid_uda.AllowDBNull = false;
                this.columnid_uda.MaxLength = 15;
                this.columnid_uda_txt.AllowDBNull = false;
                this.columnid_uda_txt.MaxLength = 254;
                this.columnixs_fun.AllowDBNull = false;
                this.columnixs_fun.MaxLength = 12;
                this.columnnazev.AllowDBNull = false;
                this.columnnazev.MaxLength = 254;
                this.columnkontakt.AllowDBNull = false;
                this.columnkontakt.MaxLength = 254;
                this.columntext.AllowDBNull = false;
                // text allows 32767 characters, which still fits the ushort cast that the row
                // getter applies to MaxLength.
                this.columntext.MaxLength = 32767;
                this.columnpriz_del.AllowDBNull = false;
                this.columnaktivita.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnnazev_ref.AllowDBNull = false;
                this.columnnazev_ref.MaxLength = 200;
            }
            
            /// <summary>
            /// Returns a detached row of the typed class holding column defaults; it joins the
            /// table only through one of the Add methods.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NotificationOrdersRow NewNotificationOrdersRow() {
                return ((NotificationOrdersRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // DataTable calls this whenever it materializes a row, through NewRow or when
                // loading and merging data. Returning the typed row is what makes the casts in
                // NewNotificationOrdersRow, the indexer and the event overrides succeed.
                return new NotificationOrdersRow(builder);
            }
            
            /// <summary>
            /// The base handler runs first, so listeners of the untyped RowChanged see the change
            /// before typed NotificationOrdersRowChanged subscribers. The typed event fires only
            /// when it has subscribers and carries e.Row cast, together with the same action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.NotificationOrdersRowChanged != null)) {
                    this.NotificationOrdersRowChanged(this, new NotificationOrdersRowChangeEvent(((NotificationOrdersRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order as OnRowChanged: the base RowChanging first, then the typed
            /// NotificationOrdersRowChanging with the cast row and the action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.NotificationOrdersRowChanging != null)) {
                    this.NotificationOrdersRowChanging(this, new NotificationOrdersRowChangeEvent(((NotificationOrdersRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Deleted follows a Delete call. The row passed along is in Deleted state, so reading
            /// its current values in a handler throws DeletedRowInaccessibleException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.NotificationOrdersRowDeleted != null)) {
                    this.NotificationOrdersRowDeleted(this, new NotificationOrdersRowChangeEvent(((NotificationOrdersRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Deleting fires while the row's values are still readable, so a handler that needs
            /// column values must use this event rather than Deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.NotificationOrdersRowDeleting != null)) {
                    this.NotificationOrdersRowDeleting(this, new NotificationOrdersRowChangeEvent(((NotificationOrdersRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Passes the row to the Rows wrapper's Remove. Marking a row Deleted, so that it stays
            /// in the table until AcceptChanges, is done with the row's own Delete method instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveNotificationOrdersRow(NotificationOrdersRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table type, named by its XmlSchemaProvider attribute. It
            /// returns a complex type that accepts an optional inline schema followed by diffgram
            /// content, tagged with the data set namespace and this class name. It also makes sure
            /// the full data set schema is present in xs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A whole data set is built here for its Namespace and schema, so describing one
                // table constructs all five.
                GUserNotificationsDataSet ds = new GUserNotificationsDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // First particle: zero or more elements from the XML Schema namespace, processed
                // laxly, with decimal.MaxValue standing for unbounded. This admits an inline
                // schema ahead of the data.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // Second particle: at least one element from the DataSet diffgram namespace, also
                // processed laxly, so the table's data is expected in diffgram form.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The two fixed-value attributes identify the data set namespace and the table
                // class, NotificationOrdersDataTable, inside the returned type.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "NotificationOrdersDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The rest matches GetTypedDataSetSchema: the schema added to xs is the whole data
                // set schema, not one for this table alone, and it is skipped when a
                // byte-identical one is already there.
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
            /// Hides DataTable.Rows. Every access wraps base.Rows in a new
            /// GDataRowCollection&lt;NotificationOrdersRow&gt;, so Count, the indexer, the Add and
            /// Remove methods and both enumerators each build their own wrapper.
            /// </summary>
            public Telvovio.General.GDataRowCollection<NotificationOrdersRow> Rows {
               get {
                return new Telvovio.General.GDataRowCollection<NotificationOrdersRow>(base.Rows);
               }
            }

            /// <summary>
            /// Builds and adds a row in one step. Each argument becomes entry i of ItemArray, so
            /// the parameter order must stay aligned with InitClass: por_cis_avi lands in column 0
            /// and nazev_ref in column 11. An argument comparing equal to null contributes a null
            /// entry, which ItemArray skips, leaving that column at its default of DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NotificationOrdersRow AddNotificationOrdersRow(Telvovio.General.GInt32 por_cis_avi, Telvovio.General.GString id_uda, Telvovio.General.GString id_uda_txt, Telvovio.General.GString ixs_fun, Telvovio.General.GString nazev, Telvovio.General.GString kontakt, Telvovio.General.GString text, Telvovio.General.GInt16 priz_del, Telvovio.General.GInt16 aktivita, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GString nazev_ref) {
                NotificationOrdersRow rowNotificationOrdersRow = ((NotificationOrdersRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((por_cis_avi != ((Telvovio.General.GInt32)(null))) ? ((Telvovio.General.GDbType)por_cis_avi).DbValue : null),
                        ((id_uda != ((Telvovio.General.GString)(null))) ? ((Telvovio.General.GDbType)id_uda).DbValue : null),
                        ((id_uda_txt != ((Telvovio.General.GString)(null))) ? ((Telvovio.General.GDbType)id_uda_txt).DbValue : null),
                        ((ixs_fun != ((Telvovio.General.GString)(null))) ? ((Telvovio.General.GDbType)ixs_fun).DbValue : null),
                        ((nazev != ((Telvovio.General.GString)(null))) ? ((Telvovio.General.GDbType)nazev).DbValue : null),
                        ((kontakt != ((Telvovio.General.GString)(null))) ? ((Telvovio.General.GDbType)kontakt).DbValue : null),
                        ((text != ((Telvovio.General.GString)(null))) ? ((Telvovio.General.GDbType)text).DbValue : null),
                        ((priz_del != ((Telvovio.General.GInt16)(null))) ? ((Telvovio.General.GDbType)priz_del).DbValue : null),
                        ((aktivita != ((Telvovio.General.GInt16)(null))) ? ((Telvovio.General.GDbType)aktivita).DbValue : null),
                        ((dat_zmena != ((Telvovio.General.GDateTime)(null))) ? ((Telvovio.General.GDbType)dat_zmena).DbValue : null),
                        ((zmenu_prov != ((Telvovio.General.GString)(null))) ? ((Telvovio.General.GDbType)zmenu_prov).DbValue : null),
                        ((nazev_ref != ((Telvovio.General.GString)(null))) ? ((Telvovio.General.GDbType)nazev_ref).DbValue : null)};
                // ItemArray fills all twelve cells of the still-detached row at once, before it
                // joins the table.
                rowNotificationOrdersRow.ItemArray = columnValuesArray;
                // The Add through the wrapper is the step that attaches the finished row to this
                // table.
                this.Rows.Add(rowNotificationOrdersRow);
                return rowNotificationOrdersRow;
            }
            
            /// <summary>
            /// Adds a row with default values straight away, so the caller fills columns on a row
            /// that is already attached; each later property set is then a separate change to that
            /// row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NotificationOrdersRow AddNotificationOrdersRow() {
                var row = (NotificationOrdersRow) this.NewRow();
                this.Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Virtual, so a subclass can change how rows are enumerated; by default it walks the
            /// Rows wrapper like the explicit non-generic version.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<NotificationOrdersRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        [Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class NotificationPlaceholdersDataTable : global::System.Data.DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<NotificationPlaceholdersRow> {
            
            /// <summary>
            /// NotificationPlaceholders table with only z_symbol and param_uda_txt, both required
            /// strings. InitClass adds no unique constraint, so there is no primary key and
            /// duplicate rows are allowed. No FindBy method exists, and rows are reached only by
            /// position or enumeration.
            /// </summary>
            private global::System.Data.DataColumn columnz_symbol;
            
            private global::System.Data.DataColumn columnparam_uda_txt;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn z_symbolColumn {
                get {
                    // Returns the cached z_symbol column, null until InitClass or InitVars has
                    // run.
                    return this.columnz_symbol;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn param_uda_txtColumn {
                get {
                    return this.columnparam_uda_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Count through a fresh Rows wrapper, as in NotificationOrdersDataTable.
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NotificationPlaceholdersRow this[int index] {
                get {
                    // Positional access; with no key, this and enumeration are the only typed ways
                    // to reach a row of this table.
                    return ((NotificationPlaceholdersRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the four base row events, raised by the On... overrides below
            /// after the base events.
            /// </summary>
            public event NotificationPlaceholdersRowChangeEventHandler NotificationPlaceholdersRowChanging;
            
            public event NotificationPlaceholdersRowChangeEventHandler NotificationPlaceholdersRowChanged;
            
            public event NotificationPlaceholdersRowChangeEventHandler NotificationPlaceholdersRowDeleting;
            
            public event NotificationPlaceholdersRowChangeEventHandler NotificationPlaceholdersRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NotificationPlaceholdersDataTable() {
                // The table is named NotificationPlaceholders before its two columns are built,
                // which is the name the data set's InitVars looks up.
                this.TableName = "NotificationPlaceholders";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal NotificationPlaceholdersDataTable(global::System.Data.DataTable table) {
                // Wraps a table read from XML: its settings are copied while the two columns
                // arrive later through Merge. InitClass is not called here, so the column fields
                // stay null until InitVars runs.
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected NotificationPlaceholdersDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Binary deserialization path: the base rebuilds columns and rows, and InitVars
                // binds z_symbol and param_uda_txt by name.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddNotificationPlaceholdersRow(NotificationPlaceholdersRow row) {
                // Adds an existing detached row; taking it from NewNotificationPlaceholdersRow
                // gives it this table's columns.
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // Clone keeps the typed class through CreateInstance and rebinds both column
                // fields afterwards.
                NotificationPlaceholdersDataTable cln = ((NotificationPlaceholdersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Lets Clone and Copy of this table produce a NotificationPlaceholdersDataTable
                // rather than a plain DataTable.
                return new NotificationPlaceholdersDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Both fields are bound by name, so a rebuilt schema with a renamed column leaves
                // the matching field null.
                this.columnz_symbol = base.Columns["z_symbol"];
                this.columnparam_uda_txt = base.Columns["param_uda_txt"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Builds the two string columns in the order the two-argument
                // AddNotificationPlaceholdersRow fills them: z_symbol at index 0 and param_uda_txt
                // at index 1.
                this.columnz_symbol = new global::System.Data.DataColumn("z_symbol", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnz_symbol);
                this.columnparam_uda_txt = new global::System.Data.DataColumn("param_uda_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnparam_uda_txt);
                // z_symbol holds at most 30 characters and param_uda_txt at most 254; both are
                // marked non-null, which is checked only while constraints are enforced.
                this.columnz_symbol.AllowDBNull = false;
                this.columnz_symbol.MaxLength = 30;
                this.columnparam_uda_txt.AllowDBNull = false;
                this.columnparam_uda_txt.MaxLength = 254;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NotificationPlaceholdersRow NewNotificationPlaceholdersRow() {
                // Detached typed row with both cells at their DBNull default.
                return ((NotificationPlaceholdersRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Row factory hook: every row of this table is a NotificationPlaceholdersRow.
                return new NotificationPlaceholdersRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // Base RowChanged first, then the typed event if any handler is subscribed.
                base.OnRowChanged(e);
                if ((this.NotificationPlaceholdersRowChanged != null)) {
                    this.NotificationPlaceholdersRowChanged(this, new NotificationPlaceholdersRowChangeEvent(((NotificationPlaceholdersRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.NotificationPlaceholdersRowChanging != null)) {
                    this.NotificationPlaceholdersRowChanging(this, new NotificationPlaceholdersRowChangeEvent(((NotificationPlaceholdersRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.NotificationPlaceholdersRowDeleted != null)) {
                    this.NotificationPlaceholdersRowDeleted(this, new NotificationPlaceholdersRowChangeEvent(((NotificationPlaceholdersRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // Raised before deletion while the row's values are still readable, after the base
                // RowDeleting.
                base.OnRowDeleting(e);
                if ((this.NotificationPlaceholdersRowDeleting != null)) {
                    this.NotificationPlaceholdersRowDeleting(this, new NotificationPlaceholdersRowChangeEvent(((NotificationPlaceholdersRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveNotificationPlaceholdersRow(NotificationPlaceholdersRow row) {
                // Removal through the wrapper. With no key and duplicates allowed, the caller must
                // pass the exact row object intended, not just an equal-looking one.
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                // Same schema-provider construction as
                // NotificationOrdersDataTable.GetTypedTableSchema; only the fixed tableTypeName
                // differs.
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GUserNotificationsDataSet ds = new GUserNotificationsDataSet();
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
                // tableTypeName is the one table-specific value in this schema type.
                attribute2.FixedValue = "NotificationPlaceholdersDataTable";
                type.Attributes.Add(attribute2);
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
            
            public Telvovio.General.GDataRowCollection<NotificationPlaceholdersRow> Rows {
               get {
                // Each access allocates a GDataRowCollection<NotificationPlaceholdersRow> around
                // base.Rows.
                return new Telvovio.General.GDataRowCollection<NotificationPlaceholdersRow>(base.Rows);
               }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NotificationPlaceholdersRow AddNotificationPlaceholdersRow(Telvovio.General.GString z_symbol, Telvovio.General.GString param_uda_txt) {
                // Two-value shortcut: z_symbol goes to ItemArray index 0 and param_uda_txt to
                // index 1; a null argument leaves that cell at DBNull.
                NotificationPlaceholdersRow rowNotificationPlaceholdersRow = ((NotificationPlaceholdersRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((z_symbol != ((Telvovio.General.GString)(null))) ? ((Telvovio.General.GDbType)z_symbol).DbValue : null),
                        ((param_uda_txt != ((Telvovio.General.GString)(null))) ? ((Telvovio.General.GDbType)param_uda_txt).DbValue : null)};
                rowNotificationPlaceholdersRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowNotificationPlaceholdersRow);
                return rowNotificationPlaceholdersRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NotificationPlaceholdersRow AddNotificationPlaceholdersRow() {
                // Adds an empty row at once; both columns stay DBNull until they are set through
                // the row properties.
                var row = (NotificationPlaceholdersRow) this.NewRow();
                this.Rows.Add(row);
                return row;
            }

            public virtual global::System.Collections.Generic.IEnumerator<NotificationPlaceholdersRow> GetEnumerator() {
                // Enumerates through the Rows wrapper in collection order.
                return Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        [Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class NotificationRulesDataTable : global::System.Data.DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<NotificationRulesRow> {
            
            /// <summary>
            /// NotificationRules table: sixteen required columns, including por_cis_avi as in
            /// NotificationOrders and a bool enabled column. No unique constraint and no
            /// DataRelation are declared. Neither uniqueness nor a link to NotificationOrders rows
            /// is checked, so rules are matched to orders only by comparing values.
            /// </summary>
            private global::System.Data.DataColumn columnpor_cis_avp;
            
            private global::System.Data.DataColumn columnpor_cis_avu;
            
            private global::System.Data.DataColumn columnid_avp;
            
            private global::System.Data.DataColumn columnid_uda;
            
            private global::System.Data.DataColumn columnparam_uda;
            
            private global::System.Data.DataColumn columndat_typ;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columnpor_cis_avi;
            
            private global::System.Data.DataColumn columnid_avo;
            
            private global::System.Data.DataColumn columnid_avo_txt;
            
            private global::System.Data.DataColumn columnhodnota;
            
            private global::System.Data.DataColumn columnpriz_pov;
            
            private global::System.Data.DataColumn columnpriz_pov_txt;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columnenabled;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cis_avpColumn {
                get {
                    // Returns the cached por_cis_avp column; like every column property here it is
                    // null until InitClass or InitVars has run.
                    return this.columnpor_cis_avp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cis_avuColumn {
                get {
                    return this.columnpor_cis_avu;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_avpColumn {
                get {
                    return this.columnid_avp;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_udaColumn {
                get {
                    return this.columnid_uda;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn param_udaColumn {
                get {
                    return this.columnparam_uda;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_typColumn {
                get {
                    return this.columndat_typ;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cis_aviColumn {
                get {
                    return this.columnpor_cis_avi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_avoColumn {
                get {
                    return this.columnid_avo;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_avo_txtColumn {
                get {
                    return this.columnid_avo_txt;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hodnotaColumn {
                get {
                    return this.columnhodnota;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_povColumn {
                get {
                    return this.columnpriz_pov;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_pov_txtColumn {
                get {
                    return this.columnpriz_pov_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn enabledColumn {
                get {
                    // enabled is the only bool column of this table; its row property works with
                    // GBoolean.
                    return this.columnenabled;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Count through a newly built Rows wrapper.
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NotificationRulesRow this[int index] {
                get {
                    return ((NotificationRulesRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed row events for NotificationRules, raised after the base events by the On...
            /// overrides below.
            /// </summary>
            public event NotificationRulesRowChangeEventHandler NotificationRulesRowChanging;
            
            public event NotificationRulesRowChangeEventHandler NotificationRulesRowChanged;
            
            public event NotificationRulesRowChangeEventHandler NotificationRulesRowDeleting;
            
            public event NotificationRulesRowChangeEventHandler NotificationRulesRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NotificationRulesDataTable() {
                // The name is set first, then all sixteen columns are built between BeginInit and
                // EndInit.
                this.TableName = "NotificationRules";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal NotificationRulesDataTable(global::System.Data.DataTable table) {
                // Wraps a plain table read from XML; the sixteen columns come later from Merge,
                // and InitVars binds them.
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected NotificationRulesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // After the base restores the serialized table, InitVars binds all sixteen column
                // fields by name.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddNotificationRulesRow(NotificationRulesRow row) {
                // Adds a detached NotificationRulesRow through the Rows wrapper.
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // InitVars rebinds the clone's sixteen column fields to the columns base.Clone
                // placed in it.
                NotificationRulesDataTable cln = ((NotificationRulesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Keeps Clone and Copy returning the typed class.
                return new NotificationRulesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Sixteen name lookups, one per column; any name the current schema lacks leaves
                // that field null.
                this.columnpor_cis_avp = base.Columns["por_cis_avp"];
                this.columnpor_cis_avu = base.Columns["por_cis_avu"];
                this.columnid_avp = base.Columns["id_avp"];
                this.columnid_uda = base.Columns["id_uda"];
                this.columnparam_uda = base.Columns["param_uda"];
                this.columndat_typ = base.Columns["dat_typ"];
                this.columnnazev = base.Columns["nazev"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnpor_cis_avi = base.Columns["por_cis_avi"];
                this.columnid_avo = base.Columns["id_avo"];
                this.columnid_avo_txt = base.Columns["id_avo_txt"];
                this.columnhodnota = base.Columns["hodnota"];
                this.columnpriz_pov = base.Columns["priz_pov"];
                this.columnpriz_pov_txt = base.Columns["priz_pov_txt"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnenabled = base.Columns["enabled"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Creates the sixteen columns in a fixed order that the sixteen-argument
                // AddNotificationRulesRow and ColNotificationRules both rely on: por_cis_avp at
                // index 0 through enabled at index 15.
                this.columnpor_cis_avp = new global::System.Data.DataColumn("por_cis_avp", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cis_avp);
                this.columnpor_cis_avu = new global::System.Data.DataColumn("por_cis_avu", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cis_avu);
                this.columnid_avp = new global::System.Data.DataColumn("id_avp", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_avp);
                this.columnid_uda = new global::System.Data.DataColumn("id_uda", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_uda);
                this.columnparam_uda = new global::System.Data.DataColumn("param_uda", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnparam_uda);
                this.columndat_typ = new global::System.Data.DataColumn("dat_typ", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_typ);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnpor_cis_avi = new global::System.Data.DataColumn("por_cis_avi", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cis_avi);
                // id_avo is a short column while id_avo_txt beside it is a string; their row
                // properties use GInt16 and GString.
                this.columnid_avo = new global::System.Data.DataColumn("id_avo", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_avo);
                this.columnid_avo_txt = new global::System.Data.DataColumn("id_avo_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_avo_txt);
                this.columnhodnota = new global::System.Data.DataColumn("hodnota", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnhodnota);
                this.columnpriz_pov = new global::System.Data.DataColumn("priz_pov", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_pov);
                this.columnpriz_pov_txt = new global::System.Data.DataColumn("priz_pov_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_pov_txt);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnenabled = new global::System.Data.DataColumn("enabled", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnenabled);
                // Every column is marked non-null, and the string columns are capped: id_avp and
                // id_uda at 15, param_uda at 20, id_avo_txt and priz_pov_txt at 50, nazev,
                // poznamka and hodnota at 254.
                this.columnpor_cis_avp.AllowDBNull = false;
                this.columnpor_cis_avu.AllowDBNull = false;
                this.columnid_avp.AllowDBNull = false;
                this.columnid_avp.MaxLength = 15;
                this.columnid_uda.AllowDBNull = false;
                this.columnid_uda.MaxLength = 15;
                this.columnparam_uda.AllowDBNull = false;
                this.columnparam_uda.MaxLength = 20;
                this.columndat_typ.AllowDBNull = false;
                this.columnnazev.AllowDBNull = false;
                this.columnnazev.MaxLength = 254;
                this.columnpoznamka.AllowDBNull = false;
                this.columnpoznamka.MaxLength = 254;
                this.columnpor_cis_avi.AllowDBNull = false;
                this.columnid_avo.AllowDBNull = false;
                this.columnid_avo_txt.AllowDBNull = false;
                this.columnid_avo_txt.MaxLength = 50;
                this.columnhodnota.AllowDBNull = false;
                this.columnhodnota.MaxLength = 254;
                this.columnpriz_pov.AllowDBNull = false;
                this.columnpriz_pov_txt.AllowDBNull = false;
                this.columnpriz_pov_txt.MaxLength = 50;
                this.columnaktivita.AllowDBNull = false;
                this.columnenabled.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NotificationRulesRow NewNotificationRulesRow() {
                // Detached typed row with every cell at its default, DBNull for all sixteen
                // columns.
                return ((NotificationRulesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Every row this table creates is a NotificationRulesRow, which the casts
                // elsewhere rely on.
                return new NotificationRulesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // Base RowChanged, then the typed event with the cast row and action when it has
                // subscribers.
                base.OnRowChanged(e);
                if ((this.NotificationRulesRowChanged != null)) {
                    this.NotificationRulesRowChanged(this, new NotificationRulesRowChangeEvent(((NotificationRulesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.NotificationRulesRowChanging != null)) {
                    this.NotificationRulesRowChanging(this, new NotificationRulesRowChangeEvent(((NotificationRulesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                // The row is already in Deleted state here, so its current values cannot be read
                // in a handler.
                base.OnRowDeleted(e);
                if ((this.NotificationRulesRowDeleted != null)) {
                    this.NotificationRulesRowDeleted(this, new NotificationRulesRowChangeEvent(((NotificationRulesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.NotificationRulesRowDeleting != null)) {
                    this.NotificationRulesRowDeleting(this, new NotificationRulesRowChangeEvent(((NotificationRulesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveNotificationRulesRow(NotificationRulesRow row) {
                // Removal through the wrapper; the table has no key, so the exact row object must
                // be passed.
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                // Same schema-provider construction as the other tables, tagged with
                // NotificationRulesDataTable.
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GUserNotificationsDataSet ds = new GUserNotificationsDataSet();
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
                // Fixed class name placed in the schema type; it must follow any rename of this
                // class.
                attribute2.FixedValue = "NotificationRulesDataTable";
                type.Attributes.Add(attribute2);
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
            
            public Telvovio.General.GDataRowCollection<NotificationRulesRow> Rows {
               get {
                // A new GDataRowCollection<NotificationRulesRow> is built around base.Rows on
                // every access.
                return new Telvovio.General.GDataRowCollection<NotificationRulesRow>(base.Rows);
               }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NotificationRulesRow AddNotificationRulesRow(Telvovio.General.GInt32 por_cis_avp, Telvovio.General.GInt32 por_cis_avu, Telvovio.General.GString id_avp, Telvovio.General.GString id_uda, Telvovio.General.GString param_uda, Telvovio.General.GInt16 dat_typ, Telvovio.General.GString nazev, Telvovio.General.GString poznamka, Telvovio.General.GInt32 por_cis_avi, Telvovio.General.GInt16 id_avo, Telvovio.General.GString id_avo_txt, Telvovio.General.GString hodnota, Telvovio.General.GInt16 priz_pov, Telvovio.General.GString priz_pov_txt, Telvovio.General.GInt16 aktivita, Telvovio.General.GBoolean enabled) {
                // Sixteen-value shortcut. Argument i lands in column i of InitClass order:
                // por_cis_avp at 0, por_cis_avi at 8, enabled at 15. Swapping two parameters of
                // the same wrapper type, such as por_cis_avp and por_cis_avu, compiles and
                // silently stores values in the wrong columns.
                NotificationRulesRow rowNotificationRulesRow = ((NotificationRulesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((por_cis_avp != ((Telvovio.General.GInt32)(null))) ? ((Telvovio.General.GDbType)por_cis_avp).DbValue : null),
                        ((por_cis_avu != ((Telvovio.General.GInt32)(null))) ? ((Telvovio.General.GDbType)por_cis_avu).DbValue : null),
                        ((id_avp != ((Telvovio.General.GString)(null))) ? ((Telvovio.General.GDbType)id_avp).DbValue : null),
                        ((id_uda != ((Telvovio.General.GString)(null))) ? ((Telvovio.General.GDbType)id_uda).DbValue : null),
                        ((param_uda != ((Telvovio.General.GString)(null))) ? ((Telvovio.General.GDbType)param_uda).DbValue : null),
                        ((dat_typ != ((Telvovio.General.GInt16)(null))) ? ((Telvovio.General.GDbType)dat_typ).DbValue : null),
                        ((nazev != ((Telvovio.General.GString)(null))) ? ((Telvovio.General.GDbType)nazev).DbValue : null),
                        ((poznamka != ((Telvovio.General.GString)(null))) ? ((Telvovio.General.GDbType)poznamka).DbValue : null),
                        ((por_cis_avi != ((Telvovio.General.GInt32)(null))) ? ((Telvovio.General.GDbType)por_cis_avi).DbValue : null),
                        ((id_avo != ((Telvovio.General.GInt16)(null))) ? ((Telvovio.General.GDbType)id_avo).DbValue : null),
                        ((id_avo_txt != ((Telvovio.General.GString)(null))) ? ((Telvovio.General.GDbType)id_avo_txt).DbValue : null),
                        ((hodnota != ((Telvovio.General.GString)(null))) ? ((Telvovio.General.GDbType)hodnota).DbValue : null),
                        ((priz_pov != ((Telvovio.General.GInt16)(null))) ? ((Telvovio.General.GDbType)priz_pov).DbValue : null),
                        ((priz_pov_txt != ((Telvovio.General.GString)(null))) ? ((Telvovio.General.GDbType)priz_pov_txt).DbValue : null),
                        ((aktivita != ((Telvovio.General.GInt16)(null))) ? ((Telvovio.General.GDbType)aktivita).DbValue : null),
                        ((enabled != ((Telvovio.General.GBoolean)(null))) ? ((Telvovio.General.GDbType)enabled).DbValue : null)};
                // All sixteen cells are filled while the row is detached; null entries leave
                // DBNull.
                rowNotificationRulesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowNotificationRulesRow);
                return rowNotificationRulesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NotificationRulesRow AddNotificationRulesRow() {
                // Adds an all-default row immediately, so each column is later set on an attached
                // row.
                var row = (NotificationRulesRow) this.NewRow();
                this.Rows.Add(row);
                return row;
            }

            public virtual global::System.Collections.Generic.IEnumerator<NotificationRulesRow> GetEnumerator() {
                // Enumerates rows through the Rows wrapper.
                return Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        [Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class EventNotificationsDataTable : global::System.Data.DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<EventNotificationsRow> {
            
            /// <summary>
            /// EventNotifications table: twelve required columns starting with the short id_aok,
            /// and also carrying z_symbol, param_uda_txt and por_cis_avi, names that appear in
            /// other tables. No key or relation is declared, so the shared column names carry no
            /// constraint between tables.
            /// </summary>
            private global::System.Data.DataColumn columnid_aok;
            
            private global::System.Data.DataColumn columnid_aok_txt;
            
            private global::System.Data.DataColumn columnid_uda;
            
            private global::System.Data.DataColumn columnid_uda_txt;
            
            private global::System.Data.DataColumn columnparam_uda;
            
            private global::System.Data.DataColumn columnparam_uda_txt;
            
            private global::System.Data.DataColumn columnz_symbol;
            
            private global::System.Data.DataColumn columnhodnota;
            
            private global::System.Data.DataColumn columnpor_cis_avi;
            
            private global::System.Data.DataColumn columnpriz_del;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columnenabled;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_aokColumn {
                get {
                    // Cached id_aok column; the row property reading it uses GInt16.
                    return this.columnid_aok;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_aok_txtColumn {
                get {
                    return this.columnid_aok_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_udaColumn {
                get {
                    return this.columnid_uda;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_uda_txtColumn {
                get {
                    return this.columnid_uda_txt;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn param_udaColumn {
                get {
                    return this.columnparam_uda;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn param_uda_txtColumn {
                get {
                    return this.columnparam_uda_txt;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn z_symbolColumn {
                get {
                    return this.columnz_symbol;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hodnotaColumn {
                get {
                    return this.columnhodnota;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cis_aviColumn {
                get {
                    return this.columnpor_cis_avi;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_delColumn {
                get {
                    return this.columnpriz_del;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn enabledColumn {
                get {
                    return this.columnenabled;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Count through a fresh Rows wrapper.
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EventNotificationsRow this[int index] {
                get {
                    return ((EventNotificationsRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed row events for EventNotifications, raised right after the base events.
            /// </summary>
            public event EventNotificationsRowChangeEventHandler EventNotificationsRowChanging;
            
            public event EventNotificationsRowChangeEventHandler EventNotificationsRowChanged;
            
            public event EventNotificationsRowChangeEventHandler EventNotificationsRowDeleting;
            
            public event EventNotificationsRowChangeEventHandler EventNotificationsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EventNotificationsDataTable() {
                // Named EventNotifications before its twelve columns are built.
                this.TableName = "EventNotifications";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EventNotificationsDataTable(global::System.Data.DataTable table) {
                // Wraps a plain table from XML; copies only settings, and the columns arrive with
                // the Merge that follows.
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected EventNotificationsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // InitVars binds the twelve column fields to the columns the base restored.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddEventNotificationsRow(EventNotificationsRow row) {
                // Adds a detached EventNotificationsRow through the wrapper.
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // Rebinds the clone's column fields after base.Clone.
                EventNotificationsDataTable cln = ((EventNotificationsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Typed instance for Clone and Copy.
                return new EventNotificationsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Name-based rebinding; a column absent from the schema leaves its field null.
                this.columnid_aok = base.Columns["id_aok"];
                this.columnid_aok_txt = base.Columns["id_aok_txt"];
                this.columnid_uda = base.Columns["id_uda"];
                this.columnid_uda_txt = base.Columns["id_uda_txt"];
                this.columnparam_uda = base.Columns["param_uda"];
                this.columnparam_uda_txt = base.Columns["param_uda_txt"];
                this.columnz_symbol = base.Columns["z_symbol"];
                this.columnhodnota = base.Columns["hodnota"];
                this.columnpor_cis_avi = base.Columns["por_cis_avi"];
                this.columnpriz_del = base.Columns["priz_del"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnenabled = base.Columns["enabled"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Twelve columns in the order the twelve-argument AddEventNotificationsRow fills:
                // id_aok at index 0 through enabled at index 11.
                this.columnid_aok = new global::System.Data.DataColumn("id_aok", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_aok);
                this.columnid_aok_txt = new global::System.Data.DataColumn("id_aok_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_aok_txt);
                this.columnid_uda = new global::System.Data.DataColumn("id_uda", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_uda);
                this.columnid_uda_txt = new global::System.Data.DataColumn("id_uda_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_uda_txt);
                this.columnparam_uda = new global::System.Data.DataColumn("param_uda", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnparam_uda);
                this.columnparam_uda_txt = new global::System.Data.DataColumn("param_uda_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnparam_uda_txt);
                this.columnz_symbol = new global::System.Data.DataColumn("z_symbol", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnz_symbol);
                this.columnhodnota = new global::System.Data.DataColumn("hodnota", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnhodnota);
                this.columnpor_cis_avi = new global::System.Data.DataColumn("por_cis_avi", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cis_avi);
                this.columnpriz_del = new global::System.Data.DataColumn("priz_del", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_del);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnenabled = new global::System.Data.DataColumn("enabled", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnenabled);
                // Length caps match the same column names in other tables: id_uda 15, param_uda
                // 20, z_symbol 30, id_aok_txt 50, and id_uda_txt, param_uda_txt and hodnota 254.
                this.columnid_aok.AllowDBNull = false;
                this.columnid_aok_txt.AllowDBNull = false;
                this.columnid_aok_txt.MaxLength = 50;
                this.columnid_uda.AllowDBNull = false;
                this.columnid_uda.MaxLength = 15;
                this.columnid_uda_txt.AllowDBNull = false;
                this.columnid_uda_txt.MaxLength = 254;
                this.columnparam_uda.AllowDBNull = false;
                this.columnparam_uda.MaxLength = 20;
                this.columnparam_uda_txt.AllowDBNull = false;
                this.columnparam_uda_txt.MaxLength = 254;
                this.columnz_symbol.AllowDBNull = false;
                this.columnz_symbol.MaxLength = 30;
                this.columnhodnota.AllowDBNull = false;
                this.columnhodnota.MaxLength = 254;
                this.columnpor_cis_avi.AllowDBNull = false;
                this.columnpriz_del.AllowDBNull = false;
                this.columnaktivita.AllowDBNull = false;
                this.columnenabled.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EventNotificationsRow NewEventNotificationsRow() {
                // Detached typed row with all cells at DBNull.
                return ((EventNotificationsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Makes every created row an EventNotificationsRow.
                return new EventNotificationsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // Base handler first, typed subscribers second.
                base.OnRowChanged(e);
                if ((this.EventNotificationsRowChanged != null)) {
                    this.EventNotificationsRowChanged(this, new EventNotificationsRowChangeEvent(((EventNotificationsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.EventNotificationsRowChanging != null)) {
                    this.EventNotificationsRowChanging(this, new EventNotificationsRowChangeEvent(((EventNotificationsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.EventNotificationsRowDeleted != null)) {
                    this.EventNotificationsRowDeleted(this, new EventNotificationsRowChangeEvent(((EventNotificationsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.EventNotificationsRowDeleting != null)) {
                    this.EventNotificationsRowDeleting(this, new EventNotificationsRowChangeEvent(((EventNotificationsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveEventNotificationsRow(EventNotificationsRow row) {
                // Removal through the wrapper; no key exists, so pass the exact row object.
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                // Same schema-provider construction, tagged with EventNotificationsDataTable.
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GUserNotificationsDataSet ds = new GUserNotificationsDataSet();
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
                // Class-specific tableTypeName placed in the schema type.
                attribute2.FixedValue = "EventNotificationsDataTable";
                type.Attributes.Add(attribute2);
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
            
            public Telvovio.General.GDataRowCollection<EventNotificationsRow> Rows {
               get {
                // A new wrapper over base.Rows on each access.
                return new Telvovio.General.GDataRowCollection<EventNotificationsRow>(base.Rows);
               }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EventNotificationsRow AddEventNotificationsRow(Telvovio.General.GInt16 id_aok, Telvovio.General.GString id_aok_txt, Telvovio.General.GString id_uda, Telvovio.General.GString id_uda_txt, Telvovio.General.GString param_uda, Telvovio.General.GString param_uda_txt, Telvovio.General.GString z_symbol, Telvovio.General.GString hodnota, Telvovio.General.GInt32 por_cis_avi, Telvovio.General.GInt16 priz_del, Telvovio.General.GInt16 aktivita, Telvovio.General.GBoolean enabled) {
                // Twelve-value shortcut: id_aok at index 0, por_cis_avi at 8, enabled at 11; each
                // null argument leaves DBNull in its cell.
                EventNotificationsRow rowEventNotificationsRow = ((EventNotificationsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((id_aok != ((Telvovio.General.GInt16)(null))) ? ((Telvovio.General.GDbType)id_aok).DbValue : null),
                        ((id_aok_txt != ((Telvovio.General.GString)(null))) ? ((Telvovio.General.GDbType)id_aok_txt).DbValue : null),
                        ((id_uda != ((Telvovio.General.GString)(null))) ? ((Telvovio.General.GDbType)id_uda).DbValue : null),
                        ((id_uda_txt != ((Telvovio.General.GString)(null))) ? ((Telvovio.General.GDbType)id_uda_txt).DbValue : null),
                        ((param_uda != ((Telvovio.General.GString)(null))) ? ((Telvovio.General.GDbType)param_uda).DbValue : null),
                        ((param_uda_txt != ((Telvovio.General.GString)(null))) ? ((Telvovio.General.GDbType)param_uda_txt).DbValue : null),
                        ((z_symbol != ((Telvovio.General.GString)(null))) ? ((Telvovio.General.GDbType)z_symbol).DbValue : null),
                        ((hodnota != ((Telvovio.General.GString)(null))) ? ((Telvovio.General.GDbType)hodnota).DbValue : null),
                        ((por_cis_avi != ((Telvovio.General.GInt32)(null))) ? ((Telvovio.General.GDbType)por_cis_avi).DbValue : null),
                        ((priz_del != ((Telvovio.General.GInt16)(null))) ? ((Telvovio.General.GDbType)priz_del).DbValue : null),
                        ((aktivita != ((Telvovio.General.GInt16)(null))) ? ((Telvovio.General.GDbType)aktivita).DbValue : null),
                        ((enabled != ((Telvovio.General.GBoolean)(null))) ? ((Telvovio.General.GDbType)enabled).DbValue : null)};
                rowEventNotificationsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowEventNotificationsRow);
                return rowEventNotificationsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EventNotificationsRow AddEventNotificationsRow() {
                // Adds an all-default row immediately; columns are set afterwards on the attached
                // row.
                var row = (EventNotificationsRow) this.NewRow();
                this.Rows.Add(row);
                return row;
            }

            public virtual global::System.Collections.Generic.IEnumerator<EventNotificationsRow> GetEnumerator() {
                // Enumerates rows through the Rows wrapper.
                return Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        [Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class UserBlackListDataTable : global::System.Data.DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<UserBlackListRow> {
            
            /// <summary>
            /// UserBlackList table: six required columns, typ_aku, typ_aku_txt, mail, aktivita,
            /// dat_zmena and zmenu_prov. There is no key, so this table itself allows the same mail
            /// value in several rows.
            /// </summary>
            private global::System.Data.DataColumn columntyp_aku;
            
            private global::System.Data.DataColumn columntyp_aku_txt;
            
            private global::System.Data.DataColumn columnmail;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_akuColumn {
                get {
                    return this.columntyp_aku;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_aku_txtColumn {
                get {
                    return this.columntyp_aku_txt;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mailColumn {
                get {
                    // Cached mail column, null until InitClass or InitVars has run.
                    return this.columnmail;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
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
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Count through a fresh Rows wrapper.
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserBlackListRow this[int index] {
                get {
                    return ((UserBlackListRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed row events for UserBlackList, raised after the base events.
            /// </summary>
            public event UserBlackListRowChangeEventHandler UserBlackListRowChanging;
            
            public event UserBlackListRowChangeEventHandler UserBlackListRowChanged;
            
            public event UserBlackListRowChangeEventHandler UserBlackListRowDeleting;
            
            public event UserBlackListRowChangeEventHandler UserBlackListRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserBlackListDataTable() {
                // Named UserBlackList before its six columns are built.
                this.TableName = "UserBlackList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UserBlackListDataTable(global::System.Data.DataTable table) {
                // Wraps a plain table from XML; columns come from Merge afterwards.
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected UserBlackListDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // InitVars binds the six column fields to the restored columns.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddUserBlackListRow(UserBlackListRow row) {
                // Adds a detached UserBlackListRow through the wrapper.
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // Rebinds the clone's six column fields after base.Clone.
                UserBlackListDataTable cln = ((UserBlackListDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Typed instance for Clone and Copy.
                return new UserBlackListDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Six name lookups; a missing name leaves that field null.
                this.columntyp_aku = base.Columns["typ_aku"];
                this.columntyp_aku_txt = base.Columns["typ_aku_txt"];
                this.columnmail = base.Columns["mail"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Six columns in the order the six-argument AddUserBlackListRow uses; dat_zmena is
                // DateTime and aktivita short, the others strings.
                this.columntyp_aku = new global::System.Data.DataColumn("typ_aku", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_aku);
                this.columntyp_aku_txt = new global::System.Data.DataColumn("typ_aku_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_aku_txt);
                this.columnmail = new global::System.Data.DataColumn("mail", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmail);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                // All six are marked non-null; typ_aku allows 15 characters, typ_aku_txt and mail
                // 254, zmenu_prov 12.
                this.columntyp_aku.AllowDBNull = false;
                this.columntyp_aku.MaxLength = 15;
                this.columntyp_aku_txt.AllowDBNull = false;
                this.columntyp_aku_txt.MaxLength = 254;
                this.columnmail.AllowDBNull = false;
                this.columnmail.MaxLength = 254;
                this.columnaktivita.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserBlackListRow NewUserBlackListRow() {
                // Detached typed row with all six cells at DBNull.
                return ((UserBlackListRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Every row of this table is a UserBlackListRow.
                return new UserBlackListRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // Base RowChanged, then the typed event when subscribed.
                base.OnRowChanged(e);
                if ((this.UserBlackListRowChanged != null)) {
                    this.UserBlackListRowChanged(this, new UserBlackListRowChangeEvent(((UserBlackListRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.UserBlackListRowChanging != null)) {
                    this.UserBlackListRowChanging(this, new UserBlackListRowChangeEvent(((UserBlackListRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.UserBlackListRowDeleted != null)) {
                    this.UserBlackListRowDeleted(this, new UserBlackListRowChangeEvent(((UserBlackListRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.UserBlackListRowDeleting != null)) {
                    this.UserBlackListRowDeleting(this, new UserBlackListRowChangeEvent(((UserBlackListRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveUserBlackListRow(UserBlackListRow row) {
                // Removal through the wrapper; the exact row object is required because duplicates
                // are possible.
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                // Same schema-provider construction, tagged with UserBlackListDataTable.
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GUserNotificationsDataSet ds = new GUserNotificationsDataSet();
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
                // Class-specific tableTypeName placed in the schema type.
                attribute2.FixedValue = "UserBlackListDataTable";
                type.Attributes.Add(attribute2);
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
            
            public Telvovio.General.GDataRowCollection<UserBlackListRow> Rows {
               get {
                // A new wrapper over base.Rows on each access.
                return new Telvovio.General.GDataRowCollection<UserBlackListRow>(base.Rows);
               }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserBlackListRow AddUserBlackListRow(Telvovio.General.GString typ_aku, Telvovio.General.GString typ_aku_txt, Telvovio.General.GString mail, Telvovio.General.GInt16 aktivita, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov) {
                // Six-value shortcut: typ_aku at index 0, mail at 2, zmenu_prov at 5; null
                // arguments leave DBNull.
                UserBlackListRow rowUserBlackListRow = ((UserBlackListRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((typ_aku != ((Telvovio.General.GString)(null))) ? ((Telvovio.General.GDbType)typ_aku).DbValue : null),
                        ((typ_aku_txt != ((Telvovio.General.GString)(null))) ? ((Telvovio.General.GDbType)typ_aku_txt).DbValue : null),
                        ((mail != ((Telvovio.General.GString)(null))) ? ((Telvovio.General.GDbType)mail).DbValue : null),
                        ((aktivita != ((Telvovio.General.GInt16)(null))) ? ((Telvovio.General.GDbType)aktivita).DbValue : null),
                        ((dat_zmena != ((Telvovio.General.GDateTime)(null))) ? ((Telvovio.General.GDbType)dat_zmena).DbValue : null),
                        ((zmenu_prov != ((Telvovio.General.GString)(null))) ? ((Telvovio.General.GDbType)zmenu_prov).DbValue : null)};
                rowUserBlackListRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowUserBlackListRow);
                return rowUserBlackListRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserBlackListRow AddUserBlackListRow() {
                // Adds an all-default row immediately; columns are set afterwards on the attached
                // row.
                var row = (UserBlackListRow) this.NewRow();
                this.Rows.Add(row);
                return row;
            }

            public virtual global::System.Collections.Generic.IEnumerator<UserBlackListRow> GetEnumerator() {
                // Enumerates rows through the Rows wrapper.
                return Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class NotificationOrdersRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Owning table, cast once in the constructor, so each property can reach its column
            /// field without a cast per access.
            /// </summary>
            private NotificationOrdersDataTable tableNotificationOrders;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal NotificationOrdersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast relies on the row having been built by
                // NotificationOrdersDataTable.NewRowFromBuilder, the only shown place that creates
                // this row type.
                this.tableNotificationOrders = ((NotificationOrdersDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 por_cis_avi {
                get {
                    // Passes the raw cell to GInt32.Parse. The cell is read through the row's
                    // default version, so on a row deleted and not yet accepted the indexer throws
                    // DeletedRowInaccessibleException before Parse is reached.
                    return ((Telvovio.General.GInt32)(Telvovio.General.GInt32.Parse(this[this.tableNotificationOrders.por_cis_aviColumn])));
                }
                // Writes only when the stored value would change, so an assignment of the value
                // already present never reaches the DataRow indexer and raises no column-change
                // events.
                set {
                    object val = this[this.tableNotificationOrders.por_cis_aviColumn];
                    // A null wrapper, or one whose IsNull is true, clears the cell. The ||
                    // short-circuits, so the as-cast is evaluated only for a non-null value.
                    if (((value == ((Telvovio.General.GInt32)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        // Clearing writes DBNull only when the cell is not DBNull already;
                        // clearing an empty cell does nothing.
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableNotificationOrders.por_cis_aviColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue gives the plain int. Example: cell DBNull and value 5 fails
                        // the type test, so 5 is written. Cell 5 and value 5 writes nothing. Cell
                        // 5 and value 7 writes 7.
                        int tmp = value.BaseValue;
                        // The test compares against int because InitClass declares por_cis_avi as
                        // int. Changing that DataType without changing this test would send every
                        // assignment down the unconditional-write branch.
                        if ((val.GetType() != typeof(int))) {
                            this[this.tableNotificationOrders.por_cis_aviColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((int)(val)))) {
                                this[this.tableNotificationOrders.por_cis_aviColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// GLength carries 15, the same figure as id_udaColumn.MaxLength in InitClass; the two
            /// are set separately and must agree.
            /// </summary>
            [Telvovio.General.GLength(15, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString id_uda {
                get {
                    // GString.Parse receives the column's MaxLength cast to ushort, here 15, plus
                    // a true flag. A column whose limit was never set has MaxLength -1, which this
                    // cast would turn into 65535.
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tableNotificationOrders.id_udaColumn], ((ushort)(this.tableNotificationOrders.id_udaColumn.MaxLength)), true)));
                }
                set {
                    object val = this[this.tableNotificationOrders.id_udaColumn];
                    if (((value == ((Telvovio.General.GString)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableNotificationOrders.id_udaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((val.GetType() != typeof(string))) {
                            this[this.tableNotificationOrders.id_udaColumn] = tmp;
                        }
                        else {
                            // String == is ordinal and case-sensitive. Stored "ABC" and new "abc"
                            // differ, so the write happens; stored "abc" and new "abc" match, and
                            // nothing is written.
                            if ((tmp != ((string)(val)))) {
                                this[this.tableNotificationOrders.id_udaColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// GLength 254 mirrors id_uda_txtColumn.MaxLength; getter and setter follow the id_uda
            /// pattern.
            /// </summary>
            [Telvovio.General.GLength(254, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString id_uda_txt {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tableNotificationOrders.id_uda_txtColumn], ((ushort)(this.tableNotificationOrders.id_uda_txtColumn.MaxLength)), true)));
                }
                set {
                    object val = this[this.tableNotificationOrders.id_uda_txtColumn];
                    if (((value == ((Telvovio.General.GString)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableNotificationOrders.id_uda_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((val.GetType() != typeof(string))) {
                            this[this.tableNotificationOrders.id_uda_txtColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((string)(val)))) {
                                this[this.tableNotificationOrders.id_uda_txtColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// ixs_fun is capped at 12 characters, both here and in its column's MaxLength.
            /// </summary>
            [Telvovio.General.GLength(12, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_fun {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tableNotificationOrders.ixs_funColumn], ((ushort)(this.tableNotificationOrders.ixs_funColumn.MaxLength)), true)));
                }
                set {
                    object val = this[this.tableNotificationOrders.ixs_funColumn];
                    if (((value == ((Telvovio.General.GString)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableNotificationOrders.ixs_funColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((val.GetType() != typeof(string))) {
                            this[this.tableNotificationOrders.ixs_funColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((string)(val)))) {
                                this[this.tableNotificationOrders.ixs_funColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// nazev, length 254; same read and change-only write rules as the other string
            /// properties.
            /// </summary>
            [Telvovio.General.GLength(254, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tableNotificationOrders.nazevColumn], ((ushort)(this.tableNotificationOrders.nazevColumn.MaxLength)), true)));
                }
                set {
                    object val = this[this.tableNotificationOrders.nazevColumn];
                    if (((value == ((Telvovio.General.GString)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableNotificationOrders.nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((val.GetType() != typeof(string))) {
                            this[this.tableNotificationOrders.nazevColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((string)(val)))) {
                                this[this.tableNotificationOrders.nazevColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// kontakt, length 254; an empty or whitespace string is a real value and is stored,
            /// only a null or IsNull wrapper clears the cell.
            /// </summary>
            [Telvovio.General.GLength(254, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString kontakt {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tableNotificationOrders.kontaktColumn], ((ushort)(this.tableNotificationOrders.kontaktColumn.MaxLength)), true)));
                }
                set {
                    object val = this[this.tableNotificationOrders.kontaktColumn];
                    if (((value == ((Telvovio.General.GString)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableNotificationOrders.kontaktColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((val.GetType() != typeof(string))) {
                            this[this.tableNotificationOrders.kontaktColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((string)(val)))) {
                                this[this.tableNotificationOrders.kontaktColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// text has the largest cap of any column, 32767, still below the ushort range used by
            /// the getter cast.
            /// </summary>
            [Telvovio.General.GLength(32767, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString text {
                get {
                    // The ushort passed here is 32767, the value InitClass gives
                    // textColumn.MaxLength.
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tableNotificationOrders.textColumn], ((ushort)(this.tableNotificationOrders.textColumn.MaxLength)), true)));
                }
                set {
                    object val = this[this.tableNotificationOrders.textColumn];
                    if (((value == ((Telvovio.General.GString)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableNotificationOrders.textColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((val.GetType() != typeof(string))) {
                            this[this.tableNotificationOrders.textColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((string)(val)))) {
                                this[this.tableNotificationOrders.textColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// priz_del is a short column wrapped as GInt16; a null or IsNull value clears it to
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_del {
                get {
                    return ((Telvovio.General.GInt16)(Telvovio.General.GInt16.Parse(this[this.tableNotificationOrders.priz_delColumn])));
                }
                set {
                    object val = this[this.tableNotificationOrders.priz_delColumn];
                    if (((value == ((Telvovio.General.GInt16)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableNotificationOrders.priz_delColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // short comparison: cell 0 and value 1 writes 1; cell 1 and value 1 writes
                        // nothing.
                        short tmp = value.BaseValue;
                        if ((val.GetType() != typeof(short))) {
                            this[this.tableNotificationOrders.priz_delColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((short)(val)))) {
                                this[this.tableNotificationOrders.priz_delColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// aktivita, also a short column, follows the same change-only rule as priz_del.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return ((Telvovio.General.GInt16)(Telvovio.General.GInt16.Parse(this[this.tableNotificationOrders.aktivitaColumn])));
                }
                set {
                    object val = this[this.tableNotificationOrders.aktivitaColumn];
                    if (((value == ((Telvovio.General.GInt16)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableNotificationOrders.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short tmp = value.BaseValue;
                        if ((val.GetType() != typeof(short))) {
                            this[this.tableNotificationOrders.aktivitaColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((short)(val)))) {
                                this[this.tableNotificationOrders.aktivitaColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_zmena goes through GDateTime; the cell type tested below is System.DateTime,
            /// matching InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return ((Telvovio.General.GDateTime)(Telvovio.General.GDateTime.Parse(this[this.tableNotificationOrders.dat_zmenaColumn])));
                }
                set {
                    object val = this[this.tableNotificationOrders.dat_zmenaColumn];
                    if (((value == ((Telvovio.General.GDateTime)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableNotificationOrders.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // A cell holding DBNull, as on a freshly added all-default row, fails the
                        // type test, so the first assignment is always written.
                        global::System.DateTime tmp = value.BaseValue;
                        if ((val.GetType() != typeof(global::System.DateTime))) {
                            this[this.tableNotificationOrders.dat_zmenaColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((global::System.DateTime)(val)))) {
                                this[this.tableNotificationOrders.dat_zmenaColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// zmenu_prov is capped at 12 characters.
            /// </summary>
            [Telvovio.General.GLength(12, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tableNotificationOrders.zmenu_provColumn], ((ushort)(this.tableNotificationOrders.zmenu_provColumn.MaxLength)), true)));
                }
                set {
                    object val = this[this.tableNotificationOrders.zmenu_provColumn];
                    if (((value == ((Telvovio.General.GString)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableNotificationOrders.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((val.GetType() != typeof(string))) {
                            this[this.tableNotificationOrders.zmenu_provColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((string)(val)))) {
                                this[this.tableNotificationOrders.zmenu_provColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// nazev_ref is capped at 200 characters, the only column of this table with that
            /// limit.
            /// </summary>
            [Telvovio.General.GLength(200, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev_ref {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tableNotificationOrders.nazev_refColumn], ((ushort)(this.tableNotificationOrders.nazev_refColumn.MaxLength)), true)));
                }
                set {
                    object val = this[this.tableNotificationOrders.nazev_refColumn];
                    if (((value == ((Telvovio.General.GString)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableNotificationOrders.nazev_refColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((val.GetType() != typeof(string))) {
                            this[this.tableNotificationOrders.nazev_refColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((string)(val)))) {
                                this[this.tableNotificationOrders.nazev_refColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class NotificationPlaceholdersRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Owning NotificationPlaceholders table, cached once so the two properties reach their
            /// columns directly.
            /// </summary>
            private NotificationPlaceholdersDataTable tableNotificationPlaceholders;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal NotificationPlaceholdersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds for rows built by
                // NotificationPlaceholdersDataTable.NewRowFromBuilder.
                this.tableNotificationPlaceholders = ((NotificationPlaceholdersDataTable)(this.Table));
            }
            
            /// <summary>
            /// GLength 30 matches z_symbolColumn.MaxLength; the value is read through GString.Parse
            /// with that limit.
            /// </summary>
            [Telvovio.General.GLength(30, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString z_symbol {
                get {
                    // Reads the raw z_symbol cell and passes 30 as the ushort limit; a deleted row
                    // throws at the indexer.
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tableNotificationPlaceholders.z_symbolColumn], ((ushort)(this.tableNotificationPlaceholders.z_symbolColumn.MaxLength)), true)));
                }
                set {
                    object val = this[this.tableNotificationPlaceholders.z_symbolColumn];
                    if (((value == ((Telvovio.General.GString)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableNotificationPlaceholders.z_symbolColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((val.GetType() != typeof(string))) {
                            this[this.tableNotificationPlaceholders.z_symbolColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((string)(val)))) {
                                this[this.tableNotificationPlaceholders.z_symbolColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// param_uda_txt, limit 254. A null or IsNull value clears the cell, and a string equal
            /// by ordinal comparison leaves it untouched.
            /// </summary>
            [Telvovio.General.GLength(254, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString param_uda_txt {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tableNotificationPlaceholders.param_uda_txtColumn], ((ushort)(this.tableNotificationPlaceholders.param_uda_txtColumn.MaxLength)), true)));
                }
                set {
                    object val = this[this.tableNotificationPlaceholders.param_uda_txtColumn];
                    if (((value == ((Telvovio.General.GString)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableNotificationPlaceholders.param_uda_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((val.GetType() != typeof(string))) {
                            this[this.tableNotificationPlaceholders.param_uda_txtColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((string)(val)))) {
                                this[this.tableNotificationPlaceholders.param_uda_txtColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class NotificationRulesRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Owning NotificationRules table, cached so each of the sixteen properties can reach
            /// its column without a cast.
            /// </summary>
            private NotificationRulesDataTable tableNotificationRules;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal NotificationRulesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Relies on NotificationRulesDataTable having created this row.
                this.tableNotificationRules = ((NotificationRulesDataTable)(this.Table));
            }
            
            /// <summary>
            /// por_cis_avp is an int column read through GInt32.Parse; the setter writes only a
            /// changed int or a needed DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 por_cis_avp {
                get {
                    return ((Telvovio.General.GInt32)(Telvovio.General.GInt32.Parse(this[this.tableNotificationRules.por_cis_avpColumn])));
                }
                set {
                    object val = this[this.tableNotificationRules.por_cis_avpColumn];
                    if (((value == ((Telvovio.General.GInt32)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableNotificationRules.por_cis_avpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int tmp = value.BaseValue;
                        if ((val.GetType() != typeof(int))) {
                            this[this.tableNotificationRules.por_cis_avpColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((int)(val)))) {
                                this[this.tableNotificationRules.por_cis_avpColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// por_cis_avu uses the same int read and change-only write as por_cis_avp.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 por_cis_avu {
                get {
                    return ((Telvovio.General.GInt32)(Telvovio.General.GInt32.Parse(this[this.tableNotificationRules.por_cis_avuColumn])));
                }
                set {
                    object val = this[this.tableNotificationRules.por_cis_avuColumn];
                    if (((value == ((Telvovio.General.GInt32)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableNotificationRules.por_cis_avuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int tmp = value.BaseValue;
                        if ((val.GetType() != typeof(int))) {
                            this[this.tableNotificationRules.por_cis_avuColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((int)(val)))) {
                                this[this.tableNotificationRules.por_cis_avuColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// id_avp is limited to 15 characters, both in GLength and in the column's MaxLength.
            /// </summary>
            [Telvovio.General.GLength(15, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString id_avp {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tableNotificationRules.id_avpColumn], ((ushort)(this.tableNotificationRules.id_avpColumn.MaxLength)), true)));
                }
                set {
                    object val = this[this.tableNotificationRules.id_avpColumn];
                    if (((value == ((Telvovio.General.GString)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableNotificationRules.id_avpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((val.GetType() != typeof(string))) {
                            this[this.tableNotificationRules.id_avpColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((string)(val)))) {
                                this[this.tableNotificationRules.id_avpColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            [Telvovio.General.GLength(15, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString id_uda {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tableNotificationRules.id_udaColumn], ((ushort)(this.tableNotificationRules.id_udaColumn.MaxLength)), true)));
                }
                set {
                    object val = this[this.tableNotificationRules.id_udaColumn];
                    if (((value == ((Telvovio.General.GString)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableNotificationRules.id_udaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((val.GetType() != typeof(string))) {
                            this[this.tableNotificationRules.id_udaColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((string)(val)))) {
                                this[this.tableNotificationRules.id_udaColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// param_uda is limited to 20 characters, the same limit it has in EventNotifications.
            /// </summary>
            [Telvovio.General.GLength(20, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString param_uda {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tableNotificationRules.param_udaColumn], ((ushort)(this.tableNotificationRules.param_udaColumn.MaxLength)), true)));
                }
                set {
                    object val = this[this.tableNotificationRules.param_udaColumn];
                    if (((value == ((Telvovio.General.GString)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableNotificationRules.param_udaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((val.GetType() != typeof(string))) {
                            this[this.tableNotificationRules.param_udaColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((string)(val)))) {
                                this[this.tableNotificationRules.param_udaColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_typ is a short column; the type test checks typeof(short), matching InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 dat_typ {
                get {
                    return ((Telvovio.General.GInt16)(Telvovio.General.GInt16.Parse(this[this.tableNotificationRules.dat_typColumn])));
                }
                set {
                    object val = this[this.tableNotificationRules.dat_typColumn];
                    if (((value == ((Telvovio.General.GInt16)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableNotificationRules.dat_typColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short tmp = value.BaseValue;
                        if ((val.GetType() != typeof(short))) {
                            this[this.tableNotificationRules.dat_typColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((short)(val)))) {
                                this[this.tableNotificationRules.dat_typColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            [Telvovio.General.GLength(254, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tableNotificationRules.nazevColumn], ((ushort)(this.tableNotificationRules.nazevColumn.MaxLength)), true)));
                }
                set {
                    object val = this[this.tableNotificationRules.nazevColumn];
                    if (((value == ((Telvovio.General.GString)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableNotificationRules.nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((val.GetType() != typeof(string))) {
                            this[this.tableNotificationRules.nazevColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((string)(val)))) {
                                this[this.tableNotificationRules.nazevColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            [Telvovio.General.GLength(254, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString poznamka {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tableNotificationRules.poznamkaColumn], ((ushort)(this.tableNotificationRules.poznamkaColumn.MaxLength)), true)));
                }
                set {
                    object val = this[this.tableNotificationRules.poznamkaColumn];
                    if (((value == ((Telvovio.General.GString)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableNotificationRules.poznamkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((val.GetType() != typeof(string))) {
                            this[this.tableNotificationRules.poznamkaColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((string)(val)))) {
                                this[this.tableNotificationRules.poznamkaColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// por_cis_avi here is an ordinary int column with no key, unlike the primary key of
            /// the same name in NotificationOrders.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 por_cis_avi {
                get {
                    return ((Telvovio.General.GInt32)(Telvovio.General.GInt32.Parse(this[this.tableNotificationRules.por_cis_aviColumn])));
                }
                set {
                    object val = this[this.tableNotificationRules.por_cis_aviColumn];
                    if (((value == ((Telvovio.General.GInt32)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableNotificationRules.por_cis_aviColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int tmp = value.BaseValue;
                        if ((val.GetType() != typeof(int))) {
                            this[this.tableNotificationRules.por_cis_aviColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((int)(val)))) {
                                this[this.tableNotificationRules.por_cis_aviColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// id_avo is a short column, paired with the text column id_avo_txt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 id_avo {
                get {
                    return ((Telvovio.General.GInt16)(Telvovio.General.GInt16.Parse(this[this.tableNotificationRules.id_avoColumn])));
                }
                set {
                    object val = this[this.tableNotificationRules.id_avoColumn];
                    if (((value == ((Telvovio.General.GInt16)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableNotificationRules.id_avoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short tmp = value.BaseValue;
                        if ((val.GetType() != typeof(short))) {
                            this[this.tableNotificationRules.id_avoColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((short)(val)))) {
                                this[this.tableNotificationRules.id_avoColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// id_avo_txt, limit 50.
            /// </summary>
            [Telvovio.General.GLength(50, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString id_avo_txt {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tableNotificationRules.id_avo_txtColumn], ((ushort)(this.tableNotificationRules.id_avo_txtColumn.MaxLength)), true)));
                }
                set {
                    object val = this[this.tableNotificationRules.id_avo_txtColumn];
                    if (((value == ((Telvovio.General.GString)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableNotificationRules.id_avo_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((val.GetType() != typeof(string))) {
                            this[this.tableNotificationRules.id_avo_txtColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((string)(val)))) {
                                this[this.tableNotificationRules.id_avo_txtColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// hodnota, limit 254; ordinal comparison decides whether a write happens.
            /// </summary>
            [Telvovio.General.GLength(254, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString hodnota {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tableNotificationRules.hodnotaColumn], ((ushort)(this.tableNotificationRules.hodnotaColumn.MaxLength)), true)));
                }
                set {
                    object val = this[this.tableNotificationRules.hodnotaColumn];
                    if (((value == ((Telvovio.General.GString)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableNotificationRules.hodnotaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((val.GetType() != typeof(string))) {
                            this[this.tableNotificationRules.hodnotaColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((string)(val)))) {
                                this[this.tableNotificationRules.hodnotaColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// priz_pov is a short column with the usual null and change-only handling.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_pov {
                get {
                    return ((Telvovio.General.GInt16)(Telvovio.General.GInt16.Parse(this[this.tableNotificationRules.priz_povColumn])));
                }
                set {
                    object val = this[this.tableNotificationRules.priz_povColumn];
                    if (((value == ((Telvovio.General.GInt16)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableNotificationRules.priz_povColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short tmp = value.BaseValue;
                        if ((val.GetType() != typeof(short))) {
                            this[this.tableNotificationRules.priz_povColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((short)(val)))) {
                                this[this.tableNotificationRules.priz_povColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// priz_pov_txt, limit 50.
            /// </summary>
            [Telvovio.General.GLength(50, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString priz_pov_txt {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tableNotificationRules.priz_pov_txtColumn], ((ushort)(this.tableNotificationRules.priz_pov_txtColumn.MaxLength)), true)));
                }
                set {
                    object val = this[this.tableNotificationRules.priz_pov_txtColumn];
                    if (((value == ((Telvovio.General.GString)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableNotificationRules.priz_pov_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((val.GetType() != typeof(string))) {
                            this[this.tableNotificationRules.priz_pov_txtColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((string)(val)))) {
                                this[this.tableNotificationRules.priz_pov_txtColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// aktivita in this table is a short column, as in the other four.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return ((Telvovio.General.GInt16)(Telvovio.General.GInt16.Parse(this[this.tableNotificationRules.aktivitaColumn])));
                }
                set {
                    object val = this[this.tableNotificationRules.aktivitaColumn];
                    if (((value == ((Telvovio.General.GInt16)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableNotificationRules.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short tmp = value.BaseValue;
                        if ((val.GetType() != typeof(short))) {
                            this[this.tableNotificationRules.aktivitaColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((short)(val)))) {
                                this[this.tableNotificationRules.aktivitaColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// enabled is read through GBoolean.Parse from a bool column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GBoolean enabled {
                get {
                    return ((Telvovio.General.GBoolean)(Telvovio.General.GBoolean.Parse(this[this.tableNotificationRules.enabledColumn])));
                }
                set {
                    object val = this[this.tableNotificationRules.enabledColumn];
                    if (((value == ((Telvovio.General.GBoolean)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableNotificationRules.enabledColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue gives the plain bool. Example: cell DBNull and value true
                        // writes true; cell true and value false writes false; cell true and value
                        // true writes nothing.
                        bool tmp = value.BaseValue;
                        if ((val.GetType() != typeof(bool))) {
                            this[this.tableNotificationRules.enabledColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((bool)(val)))) {
                                this[this.tableNotificationRules.enabledColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class EventNotificationsRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Owning EventNotifications table, cached so each of the twelve properties can reach
            /// its column directly.
            /// </summary>
            private EventNotificationsDataTable tableEventNotifications;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EventNotificationsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast assumes the row was built by EventNotificationsDataTable.
                this.tableEventNotifications = ((EventNotificationsDataTable)(this.Table));
            }
            
            /// <summary>
            /// id_aok is a short column read through GInt16.Parse; the setter clears on null or
            /// IsNull and otherwise writes only a different short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 id_aok {
                get {
                    return ((Telvovio.General.GInt16)(Telvovio.General.GInt16.Parse(this[this.tableEventNotifications.id_aokColumn])));
                }
                set {
                    object val = this[this.tableEventNotifications.id_aokColumn];
                    if (((value == ((Telvovio.General.GInt16)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableEventNotifications.id_aokColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short tmp = value.BaseValue;
                        if ((val.GetType() != typeof(short))) {
                            this[this.tableEventNotifications.id_aokColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((short)(val)))) {
                                this[this.tableEventNotifications.id_aokColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// id_aok_txt, limit 50.
            /// </summary>
            [Telvovio.General.GLength(50, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString id_aok_txt {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tableEventNotifications.id_aok_txtColumn], ((ushort)(this.tableEventNotifications.id_aok_txtColumn.MaxLength)), true)));
                }
                set {
                    object val = this[this.tableEventNotifications.id_aok_txtColumn];
                    if (((value == ((Telvovio.General.GString)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableEventNotifications.id_aok_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((val.GetType() != typeof(string))) {
                            this[this.tableEventNotifications.id_aok_txtColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((string)(val)))) {
                                this[this.tableEventNotifications.id_aok_txtColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// id_uda, limit 15, matching the column of that name in NotificationOrders and
            /// NotificationRules.
            /// </summary>
            [Telvovio.General.GLength(15, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString id_uda {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tableEventNotifications.id_udaColumn], ((ushort)(this.tableEventNotifications.id_udaColumn.MaxLength)), true)));
                }
                set {
                    object val = this[this.tableEventNotifications.id_udaColumn];
                    if (((value == ((Telvovio.General.GString)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableEventNotifications.id_udaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((val.GetType() != typeof(string))) {
                            this[this.tableEventNotifications.id_udaColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((string)(val)))) {
                                this[this.tableEventNotifications.id_udaColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// id_uda_txt, limit 254.
            /// </summary>
            [Telvovio.General.GLength(254, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString id_uda_txt {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tableEventNotifications.id_uda_txtColumn], ((ushort)(this.tableEventNotifications.id_uda_txtColumn.MaxLength)), true)));
                }
                set {
                    object val = this[this.tableEventNotifications.id_uda_txtColumn];
                    if (((value == ((Telvovio.General.GString)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableEventNotifications.id_uda_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((val.GetType() != typeof(string))) {
                            this[this.tableEventNotifications.id_uda_txtColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((string)(val)))) {
                                this[this.tableEventNotifications.id_uda_txtColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// param_uda, limit 20.
            /// </summary>
            [Telvovio.General.GLength(20, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString param_uda {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tableEventNotifications.param_udaColumn], ((ushort)(this.tableEventNotifications.param_udaColumn.MaxLength)), true)));
                }
                set {
                    object val = this[this.tableEventNotifications.param_udaColumn];
                    if (((value == ((Telvovio.General.GString)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableEventNotifications.param_udaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((val.GetType() != typeof(string))) {
                            this[this.tableEventNotifications.param_udaColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((string)(val)))) {
                                this[this.tableEventNotifications.param_udaColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// param_uda_txt, limit 254, as in NotificationPlaceholders.
            /// </summary>
            [Telvovio.General.GLength(254, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString param_uda_txt {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tableEventNotifications.param_uda_txtColumn], ((ushort)(this.tableEventNotifications.param_uda_txtColumn.MaxLength)), true)));
                }
                set {
                    object val = this[this.tableEventNotifications.param_uda_txtColumn];
                    if (((value == ((Telvovio.General.GString)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableEventNotifications.param_uda_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((val.GetType() != typeof(string))) {
                            this[this.tableEventNotifications.param_uda_txtColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((string)(val)))) {
                                this[this.tableEventNotifications.param_uda_txtColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// z_symbol, limit 30, as in NotificationPlaceholders.
            /// </summary>
            [Telvovio.General.GLength(30, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString z_symbol {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tableEventNotifications.z_symbolColumn], ((ushort)(this.tableEventNotifications.z_symbolColumn.MaxLength)), true)));
                }
                set {
                    object val = this[this.tableEventNotifications.z_symbolColumn];
                    if (((value == ((Telvovio.General.GString)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableEventNotifications.z_symbolColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((val.GetType() != typeof(string))) {
                            this[this.tableEventNotifications.z_symbolColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((string)(val)))) {
                                this[this.tableEventNotifications.z_symbolColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// hodnota, limit 254.
            /// </summary>
            [Telvovio.General.GLength(254, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString hodnota {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tableEventNotifications.hodnotaColumn], ((ushort)(this.tableEventNotifications.hodnotaColumn.MaxLength)), true)));
                }
                set {
                    object val = this[this.tableEventNotifications.hodnotaColumn];
                    if (((value == ((Telvovio.General.GString)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableEventNotifications.hodnotaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((val.GetType() != typeof(string))) {
                            this[this.tableEventNotifications.hodnotaColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((string)(val)))) {
                                this[this.tableEventNotifications.hodnotaColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// por_cis_avi is a plain int column here, with no key or relation attached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 por_cis_avi {
                get {
                    return ((Telvovio.General.GInt32)(Telvovio.General.GInt32.Parse(this[this.tableEventNotifications.por_cis_aviColumn])));
                }
                set {
                    object val = this[this.tableEventNotifications.por_cis_aviColumn];
                    if (((value == ((Telvovio.General.GInt32)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableEventNotifications.por_cis_aviColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int tmp = value.BaseValue;
                        if ((val.GetType() != typeof(int))) {
                            this[this.tableEventNotifications.por_cis_aviColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((int)(val)))) {
                                this[this.tableEventNotifications.por_cis_aviColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// priz_del, short, same handling as in NotificationOrders.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_del {
                get {
                    return ((Telvovio.General.GInt16)(Telvovio.General.GInt16.Parse(this[this.tableEventNotifications.priz_delColumn])));
                }
                set {
                    object val = this[this.tableEventNotifications.priz_delColumn];
                    if (((value == ((Telvovio.General.GInt16)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableEventNotifications.priz_delColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short tmp = value.BaseValue;
                        if ((val.GetType() != typeof(short))) {
                            this[this.tableEventNotifications.priz_delColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((short)(val)))) {
                                this[this.tableEventNotifications.priz_delColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// aktivita, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return ((Telvovio.General.GInt16)(Telvovio.General.GInt16.Parse(this[this.tableEventNotifications.aktivitaColumn])));
                }
                set {
                    object val = this[this.tableEventNotifications.aktivitaColumn];
                    if (((value == ((Telvovio.General.GInt16)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableEventNotifications.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short tmp = value.BaseValue;
                        if ((val.GetType() != typeof(short))) {
                            this[this.tableEventNotifications.aktivitaColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((short)(val)))) {
                                this[this.tableEventNotifications.aktivitaColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// enabled, bool, read through GBoolean.Parse; only a changed bool or a needed DBNull
            /// is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GBoolean enabled {
                get {
                    return ((Telvovio.General.GBoolean)(Telvovio.General.GBoolean.Parse(this[this.tableEventNotifications.enabledColumn])));
                }
                set {
                    object val = this[this.tableEventNotifications.enabledColumn];
                    if (((value == ((Telvovio.General.GBoolean)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableEventNotifications.enabledColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        bool tmp = value.BaseValue;
                        if ((val.GetType() != typeof(bool))) {
                            this[this.tableEventNotifications.enabledColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((bool)(val)))) {
                                this[this.tableEventNotifications.enabledColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class UserBlackListRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Owning UserBlackList table, cached once for the six properties.
            /// </summary>
            private UserBlackListDataTable tableUserBlackList;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UserBlackListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast assumes UserBlackListDataTable created this row.
                this.tableUserBlackList = ((UserBlackListDataTable)(this.Table));
            }
            
            /// <summary>
            /// typ_aku, limit 15; read through GString.Parse with that limit.
            /// </summary>
            [Telvovio.General.GLength(15, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString typ_aku {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tableUserBlackList.typ_akuColumn], ((ushort)(this.tableUserBlackList.typ_akuColumn.MaxLength)), true)));
                }
                set {
                    object val = this[this.tableUserBlackList.typ_akuColumn];
                    if (((value == ((Telvovio.General.GString)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableUserBlackList.typ_akuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((val.GetType() != typeof(string))) {
                            this[this.tableUserBlackList.typ_akuColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((string)(val)))) {
                                this[this.tableUserBlackList.typ_akuColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// typ_aku_txt, limit 254.
            /// </summary>
            [Telvovio.General.GLength(254, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString typ_aku_txt {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tableUserBlackList.typ_aku_txtColumn], ((ushort)(this.tableUserBlackList.typ_aku_txtColumn.MaxLength)), true)));
                }
                set {
                    object val = this[this.tableUserBlackList.typ_aku_txtColumn];
                    if (((value == ((Telvovio.General.GString)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableUserBlackList.typ_aku_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((val.GetType() != typeof(string))) {
                            this[this.tableUserBlackList.typ_aku_txtColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((string)(val)))) {
                                this[this.tableUserBlackList.typ_aku_txtColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// mail, limit 254. The value is stored as given; ordinal comparison means a change of
            /// letter case alone counts as a change and is written.
            /// </summary>
            [Telvovio.General.GLength(254, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString mail {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tableUserBlackList.mailColumn], ((ushort)(this.tableUserBlackList.mailColumn.MaxLength)), true)));
                }
                set {
                    object val = this[this.tableUserBlackList.mailColumn];
                    if (((value == ((Telvovio.General.GString)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableUserBlackList.mailColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((val.GetType() != typeof(string))) {
                            this[this.tableUserBlackList.mailColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((string)(val)))) {
                                this[this.tableUserBlackList.mailColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// aktivita, short, with the usual change-only write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return ((Telvovio.General.GInt16)(Telvovio.General.GInt16.Parse(this[this.tableUserBlackList.aktivitaColumn])));
                }
                set {
                    object val = this[this.tableUserBlackList.aktivitaColumn];
                    if (((value == ((Telvovio.General.GInt16)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableUserBlackList.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short tmp = value.BaseValue;
                        if ((val.GetType() != typeof(short))) {
                            this[this.tableUserBlackList.aktivitaColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((short)(val)))) {
                                this[this.tableUserBlackList.aktivitaColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_zmena, DateTime through GDateTime; a DBNull cell makes the first assignment
            /// always write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return ((Telvovio.General.GDateTime)(Telvovio.General.GDateTime.Parse(this[this.tableUserBlackList.dat_zmenaColumn])));
                }
                set {
                    object val = this[this.tableUserBlackList.dat_zmenaColumn];
                    if (((value == ((Telvovio.General.GDateTime)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableUserBlackList.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime tmp = value.BaseValue;
                        if ((val.GetType() != typeof(global::System.DateTime))) {
                            this[this.tableUserBlackList.dat_zmenaColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((global::System.DateTime)(val)))) {
                                this[this.tableUserBlackList.dat_zmenaColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// zmenu_prov, limit 12.
            /// </summary>
            [Telvovio.General.GLength(12, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return ((Telvovio.General.GString)(Telvovio.General.GString.Parse(this[this.tableUserBlackList.zmenu_provColumn], ((ushort)(this.tableUserBlackList.zmenu_provColumn.MaxLength)), true)));
                }
                set {
                    object val = this[this.tableUserBlackList.zmenu_provColumn];
                    if (((value == ((Telvovio.General.GString)(null))) 
                                || ((value as Telvovio.General.GDbType).IsNull == true))) {
                        if ((val.Equals(global::System.DBNull.Value) != true)) {
                            this[this.tableUserBlackList.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((val.GetType() != typeof(string))) {
                            this[this.tableUserBlackList.zmenu_provColumn] = tmp;
                        }
                        else {
                            if ((tmp != ((string)(val)))) {
                                this[this.tableUserBlackList.zmenu_provColumn] = tmp;
                            }
                        }
                    }
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class NotificationOrdersRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Event arguments carrying the typed row and the DataRowAction the table reported.
            /// Both are set once in the constructor and exposed read-only. Row is the same object
            /// as the base event's e.Row, only typed.
            /// </summary>
            private NotificationOrdersRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NotificationOrdersRowChangeEvent(NotificationOrdersRow row, global::System.Data.DataRowAction action) {
                // Stores the row reference as given, not a copy; handlers work on the live table
                // row.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NotificationOrdersRow Row {
                get {
                    // Typed view of the row that changed.
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    // The action the base event reported, such as Add, Change or Delete.
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class NotificationPlaceholdersRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// NotificationPlaceholders counterpart: typed row and action, fixed at construction.
            /// </summary>
            private NotificationPlaceholdersRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NotificationPlaceholdersRowChangeEvent(NotificationPlaceholdersRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NotificationPlaceholdersRow Row {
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
        ///Represents strongly named DataRowChangeEvent class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class NotificationRulesRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// NotificationRules counterpart of the row-change arguments.
            /// </summary>
            private NotificationRulesRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NotificationRulesRowChangeEvent(NotificationRulesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NotificationRulesRow Row {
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
        ///Represents strongly named DataRowChangeEvent class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class EventNotificationsRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// EventNotifications counterpart of the row-change arguments.
            /// </summary>
            private EventNotificationsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EventNotificationsRowChangeEvent(EventNotificationsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EventNotificationsRow Row {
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
        ///Represents strongly named DataRowChangeEvent class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class UserBlackListRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// UserBlackList counterpart of the row-change arguments.
            /// </summary>
            private UserBlackListRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserBlackListRowChangeEvent(UserBlackListRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserBlackListRow Row {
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
        /// Positions follow the column creation order in NotificationOrdersDataTable.InitClass, so
        /// (int)ColNotificationOrders.text is 6, the seventh column. Adding or reordering columns
        /// there without the same change here would misalign the two.
        /// </summary>
        public enum ColNotificationOrders {
            por_cis_avi,
            id_uda,
            id_uda_txt,
            ixs_fun,
            nazev,
            kontakt,
            text,
            priz_del,
            aktivita,
            dat_zmena,
            zmenu_prov,
            nazev_ref,
        }
        
        /// <summary>
        /// Two positions matching NotificationPlaceholders: z_symbol is 0 and param_uda_txt is 1.
        /// </summary>
        public enum ColNotificationPlaceholders {
            z_symbol,
            param_uda_txt,
        }
        
        /// <summary>
        /// Matches NotificationRulesDataTable.InitClass order; por_cis_avi is 8 and enabled is 15,
        /// the last of the sixteen columns.
        /// </summary>
        public enum ColNotificationRules {
            por_cis_avp,
            por_cis_avu,
            id_avp,
            id_uda,
            param_uda,
            dat_typ,
            nazev,
            poznamka,
            por_cis_avi,
            id_avo,
            id_avo_txt,
            hodnota,
            priz_pov,
            priz_pov_txt,
            aktivita,
            enabled,
        }
        
        /// <summary>
        /// Matches EventNotificationsDataTable.InitClass order; id_aok is 0 and enabled is 11.
        /// </summary>
        public enum ColEventNotifications {
            id_aok,
            id_aok_txt,
            id_uda,
            id_uda_txt,
            param_uda,
            param_uda_txt,
            z_symbol,
            hodnota,
            por_cis_avi,
            priz_del,
            aktivita,
            enabled,
        }
        
        /// <summary>
        /// Matches UserBlackListDataTable.InitClass order; mail is 2 and zmenu_prov is 5.
        /// </summary>
        public enum ColUserBlackList {
            typ_aku,
            typ_aku_txt,
            mail,
            aktivita,
            dat_zmena,
            zmenu_prov,
        }
        
        /// <summary>
        ///Represents the method that handles the NotificationOrdersRowChanging, NotificationOrdersRowChanged, NotificationOrdersRowDeleting, or NotificationOrdersRowDeleted event.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void NotificationOrdersRowChangeEventHandler(object sender, NotificationOrdersRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that handles the NotificationPlaceholdersRowChanging, NotificationPlaceholdersRowChanged, NotificationPlaceholdersRowDeleting, or NotificationPlaceholdersRowDeleted event.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void NotificationPlaceholdersRowChangeEventHandler(object sender, NotificationPlaceholdersRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that handles the NotificationRulesRowChanging, NotificationRulesRowChanged, NotificationRulesRowDeleting, or NotificationRulesRowDeleted event.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void NotificationRulesRowChangeEventHandler(object sender, NotificationRulesRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that handles the EventNotificationsRowChanging, EventNotificationsRowChanged, EventNotificationsRowDeleting, or EventNotificationsRowDeleted event.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void EventNotificationsRowChangeEventHandler(object sender, EventNotificationsRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that handles the UserBlackListRowChanging, UserBlackListRowChanged, UserBlackListRowDeleting, or UserBlackListRowDeleted event.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void UserBlackListRowChangeEventHandler(object sender, UserBlackListRowChangeEvent e);
    }
}
