/*
 * Declares MetsDS as a typed data set of six tables, together with four nested table classes. The
 * MetsDS constructor builds every table inside BeginInit/EndInit and stores each one in a field
 * before adding it to Tables, so the table properties and Tables hold the same instances.
 * dtElektronickePrilohy and sipdsis create their columns in InitClass and rebind the column fields
 * by name in InitVars after deserialization or Clone. Typed rows come from NewRowFromBuilder, and
 * row events are re-raised as typed events after the base event. GetTypedTableSchema adds the
 * whole MetsDS schema to an XmlSchemaSet once for XML serialization.
 */
namespace Telvovio.Wfl.Interface {
    // The data set itself (its tables, constructor, schema) is in no piece; written like DotceneDokumentyDataSet,
    // with the namespace a designer-made MetsDS.xsd carries.
    [global::System.Serializable()]
    public partial class MetsDS {
        
        /// <summary>
        /// Set in InitClass and returned by the dtWflhixb property. The serialization constructor
        /// keeps this same instance, so the field never has to be re-read from Tables.
        /// </summary>
        private dtWflhixbDataTable tabledtWflhixb;
        
        private dtFyzickePrilohyDataTable tabledtFyzickePrilohy;
        
        private dtWflsixbDataTable tabledtWflsixb;
        
        private dtSsldspiDataTable tabledtSsldspi;
        
        private dtElektronickePrilohyDataTable tabledtElektronickePrilohy;
        
        /// <summary>
        /// The six fields are listed in the order InitClass creates and adds the tables, with
        /// sipdsis last.
        /// </summary>
        private sipdsisDataTable tablesipdsis;
        
        /// <summary>
        /// Browsable(false) keeps the table out of property grids and designer views, and
        /// DebuggerNonUserCode makes the debugger step over the getter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        public dtWflhixbDataTable dtWflhixb {
            // Returns the field, not a lookup in Tables, so removing the table from Tables would
            // not change what this property returns.
            get {
                return this.tabledtWflhixb;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        public dtFyzickePrilohyDataTable dtFyzickePrilohy {
            get {
                return this.tabledtFyzickePrilohy;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        public dtWflsixbDataTable dtWflsixb {
            get {
                return this.tabledtWflsixb;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        public dtSsldspiDataTable dtSsldspi {
            get {
                return this.tabledtSsldspi;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        public dtElektronickePrilohyDataTable dtElektronickePrilohy {
            get {
                return this.tabledtElektronickePrilohy;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        public sipdsisDataTable sipdsis {
            get {
                return this.tablesipdsis;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public MetsDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected MetsDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : this() {
            // A plain DataSet used only to parse the schema; its tables are never kept.
            global::System.Data.DataSet dataSet = new global::System.Data.DataSet();
            // info must contain a string entry named XmlSchema, otherwise GetValue throws
            // SerializationException. With XmlResolver set to null, reading the schema resolves no
            // external references.
            dataSet.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader((string)info.GetValue("XmlSchema", typeof(string)))) { XmlResolver = null });
            // The scratch data set's settings overwrite the ones InitClass set, so a deserialized
            // instance takes the sender's name, prefix, namespace, locale and case sensitivity.
            this.DataSetName = dataSet.DataSetName;
            this.Prefix = dataSet.Prefix;
            this.Namespace = dataSet.Namespace;
            this.Locale = dataSet.Locale;
            this.CaseSensitive = dataSet.CaseSensitive;
            // Copied before Merge and before any data is read, so the sender's setting decides
            // whether the loaded rows are checked against constraints.
            this.EnforceConstraints = dataSet.EnforceConstraints;
            // With preserveChanges false and MissingSchemaAction.Add, tables and columns present
            // in the serialized schema but absent here are added. Same-named tables created by
            // InitClass stay in place and keep being the objects the fields refer to.
            this.Merge(dataSet, false, global::System.Data.MissingSchemaAction.Add);
            // Runs after Merge, so every serialized column already exists when the rows are read
            // from info.
            this.GetSerializationData(info, context);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "MetsDS";
            this.Prefix = "";
            // Becomes the target namespace of the written schema, which GetTypedTableSchema uses
            // both as the fixed namespace attribute and as the key for finding existing schemas.
            this.Namespace = "http://tempuri.org/MetsDS.xsd";
            // A fixed en-US locale makes string comparison, sorting and filter expressions in
            // these tables behave the same whatever the current culture of the machine.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // With constraints off, unique and foreign-key constraints are not checked, so rows
            // that would break them are accepted without an exception.
            this.EnforceConstraints = false;
            this.tabledtWflhixb = new dtWflhixbDataTable();
            base.Tables.Add(this.tabledtWflhixb);
            this.tabledtFyzickePrilohy = new dtFyzickePrilohyDataTable();
            base.Tables.Add(this.tabledtFyzickePrilohy);
            this.tabledtWflsixb = new dtWflsixbDataTable();
            base.Tables.Add(this.tabledtWflsixb);
            this.tabledtSsldspi = new dtSsldspiDataTable();
            base.Tables.Add(this.tabledtSsldspi);
            this.tabledtElektronickePrilohy = new dtElektronickePrilohyDataTable();
            base.Tables.Add(this.tabledtElektronickePrilohy);
            this.tablesipdsis = new sipdsisDataTable();
            base.Tables.Add(this.tablesipdsis);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
                // Tables whose rows, events and handlers MetsDS.SipdsisRowEvents.cs / MetsDS.WflsixbSsldspiRows.Designer.cs hold but no piece declares;
        // written like GPpoDataSet.GDokumentyZmeneneDataTable.
        /// <summary>
        /// Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class dtElektronickePrilohyDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<dtElektronickePrilohyRow> {
            
            /// <summary>
            /// Column fields bound in InitClass and rebound by name in InitVars. The IXPColumn and
            /// IXBColumn accessors return these fields.
            /// </summary>
            private global::System.Data.DataColumn columnIXP;
            
            private global::System.Data.DataColumn columnIXB;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn IXPColumn {
                get {
                    return this.columnIXP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn IXBColumn {
                get {
                    return this.columnIXB;
                }
            }
            
            /// <summary>
            /// Counts through the GDataRowCollection wrapper declared further down, which is
            /// rebuilt on every access to Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Indexes through the Rows wrapper and casts the result; the position must lie within
            /// 0..Count-1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public dtElektronickePrilohyRow this[int index] {
                get {
                    return ((dtElektronickePrilohyRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The four typed events are raised by the OnRow overrides below, after the base
            /// DataTable events, and carry the row already cast to dtElektronickePrilohyRow.
            /// </summary>
            public event dtElektronickePrilohyRowChangeEventHandler dtElektronickePrilohyRowChanging;
            
            public event dtElektronickePrilohyRowChangeEventHandler dtElektronickePrilohyRowChanged;
            
            public event dtElektronickePrilohyRowChangeEventHandler dtElektronickePrilohyRowDeleting;
            
            public event dtElektronickePrilohyRowChangeEventHandler dtElektronickePrilohyRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public dtElektronickePrilohyDataTable() {
                this.TableName = "dtElektronickePrilohy";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal dtElektronickePrilohyDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by culture name through ToString, so two distinct
                // CultureInfo objects for en-US count as equal and nothing is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                // MinimumCapacity only pre-sizes row storage; it places no limit on the row count.
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected dtElektronickePrilohyDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AdddtElektronickePrilohyRow(dtElektronickePrilohyRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                dtElektronickePrilohyDataTable cln = ((dtElektronickePrilohyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtElektronickePrilohyDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnIXP = base.Columns["IXP"];
                this.columnIXB = base.Columns["IXB"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnIXP = new global::System.Data.DataColumn("IXP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIXP);
                this.columnIXB = new global::System.Data.DataColumn("IXB", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIXB);
                // With MaxLength 12, assigning a longer string to either column throws
                // ArgumentException; for example, a 13-character IXB value is rejected when it is
                // set.
                this.columnIXP.MaxLength = 12;
                this.columnIXB.MaxLength = 12;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public dtElektronickePrilohyRow NewdtElektronickePrilohyRow() {
                return ((dtElektronickePrilohyRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtElektronickePrilohyRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dtElektronickePrilohyRowChanged != null)) {
                    this.dtElektronickePrilohyRowChanged(this, new dtElektronickePrilohyRowChangeEvent(((dtElektronickePrilohyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dtElektronickePrilohyRowChanging != null)) {
                    this.dtElektronickePrilohyRowChanging(this, new dtElektronickePrilohyRowChangeEvent(((dtElektronickePrilohyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dtElektronickePrilohyRowDeleted != null)) {
                    this.dtElektronickePrilohyRowDeleted(this, new dtElektronickePrilohyRowChangeEvent(((dtElektronickePrilohyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dtElektronickePrilohyRowDeleting != null)) {
                    this.dtElektronickePrilohyRowDeleting(this, new dtElektronickePrilohyRowChangeEvent(((dtElektronickePrilohyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemovedtElektronickePrilohyRow(dtElektronickePrilohyRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A throwaway MetsDS is built only to read its Namespace and schema, so every call
                // pays for constructing all six tables.
                MetsDS ds = new MetsDS();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 and MaxOccurs decimal.MaxValue mean the embedded schema section may
                // be absent or repeated any number of times.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 with the default MaxOccurs of 1 means exactly one diffgram element,
                // which carries the rows.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Fixed to the MetsDS Namespace, which is also the target namespace of the schema
                // added to xs below.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // Names this CLR table class; it has to change with the class name.
                attribute2.FixedValue = "dtElektronickePrilohyDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // xs may already hold schemas for this namespace, for instance after another
                // MetsDS table was asked first. Each candidate is written to s2 and compared with
                // s1, the serialized bytes of this schema.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is truncated before each candidate so bytes from earlier schemas
                            // never remain. When the lengths differ, for example 4,000 against
                            // 4,120 bytes, the candidate is skipped without a byte comparison.
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Empty-body loop: the condition itself reads one byte from each
                                // stream per pass. It stops at the first unequal pair or once s1
                                // has been read to its end.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Having read s1 to its end counts as a match, and type is
                                // returned without adding the schema again.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both buffers on every exit, including the early
                        // return above.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when xs has no schema for the namespace or none of its schemas compared
                // as equal; the MetsDS schema is added and the type returned.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Hides DataTable.Rows with a GDataRowCollection wrapper around base.Rows, created
            /// anew on every access. Members of this class that use this.Rows, including Count, the
            /// indexer and the add and remove methods, go through the wrapper. Code holding a plain
            /// DataTable reference still sees base.Rows.
            /// </summary>
            public Telvovio.General.GDataRowCollection<dtElektronickePrilohyRow> Rows { get => new Telvovio.General.GDataRowCollection<dtElektronickePrilohyRow>(base.Rows); }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public dtElektronickePrilohyRow AdddtElektronickePrilohyRow(global::Telvovio.General.GString IXP, global::Telvovio.General.GString IXB) {
                dtElektronickePrilohyRow rowdtElektronickePrilohyRow = ((dtElektronickePrilohyRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        (IXP == default(global::Telvovio.General.GString) ? null : ((Telvovio.General.GDbType)IXP).DbValue),
                        (IXB == default(global::Telvovio.General.GString) ? null : ((Telvovio.General.GDbType)IXB).DbValue)};
                // Setting ItemArray on the detached row checks each value against its column, so a
                // value longer than 12 characters throws here, before the row is added.
                rowdtElektronickePrilohyRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdtElektronickePrilohyRow);
                return rowdtElektronickePrilohyRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public dtElektronickePrilohyRow AdddtElektronickePrilohyRow() {
                dtElektronickePrilohyRow rowdtElektronickePrilohyRow = ((dtElektronickePrilohyRow)(this.NewRow()));
                this.Rows.Add(rowdtElektronickePrilohyRow);
                return rowdtElektronickePrilohyRow;
            }

            /// <summary>
            /// Typed enumeration goes through the Rows wrapper. The method is virtual, so a derived
            /// table can change the sequence.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<dtElektronickePrilohyRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }
        
        
        /// <summary>
        /// Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class sipdsisDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<sipdsisRow> {
            
            /// <summary>
            /// Eight column fields, bound in InitClass and rebound by name in InitVars, which the
            /// Column accessors below return.
            /// </summary>
            private global::System.Data.DataColumn columnsip_por_cislo;
            
            private global::System.Data.DataColumn columnradek;
            
            private global::System.Data.DataColumn columnradek_nad;
            
            private global::System.Data.DataColumn columnfull_path;
            
            private global::System.Data.DataColumn columntag_name;
            
            private global::System.Data.DataColumn columntag_value;
            
            private global::System.Data.DataColumn columntag_ns;
            
            private global::System.Data.DataColumn columntag_type;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn sip_por_cisloColumn {
                get {
                    return this.columnsip_por_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn radekColumn {
                get {
                    return this.columnradek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn radek_nadColumn {
                get {
                    return this.columnradek_nad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn full_pathColumn {
                get {
                    return this.columnfull_path;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn tag_nameColumn {
                get {
                    return this.columntag_name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn tag_valueColumn {
                get {
                    return this.columntag_value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn tag_nsColumn {
                get {
                    return this.columntag_ns;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn tag_typeColumn {
                get {
                    return this.columntag_type;
                }
            }
            
            /// <summary>
            /// Counted through the Rows wrapper, which is built afresh on each access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Zero-based position; the result is cast to sipdsisRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public sipdsisRow this[int index] {
                get {
                    return ((sipdsisRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of DataTable's row events, raised by the overrides below with the
            /// row cast to sipdsisRow.
            /// </summary>
            public event sipdsisRowChangeEventHandler sipdsisRowChanging;
            
            public event sipdsisRowChangeEventHandler sipdsisRowChanged;
            
            public event sipdsisRowChangeEventHandler sipdsisRowDeleting;
            
            public event sipdsisRowChangeEventHandler sipdsisRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public sipdsisDataTable() {
                this.TableName = "sipdsis";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal sipdsisDataTable(global::System.Data.DataTable table) {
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
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected sipdsisDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Runs after base deserialization, so the eight column fields point to the
                // restored columns.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddsipdsisRow(sipdsisRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                sipdsisDataTable cln = ((sipdsisDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new sipdsisDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnsip_por_cislo = base.Columns["sip_por_cislo"];
                this.columnradek = base.Columns["radek"];
                this.columnradek_nad = base.Columns["radek_nad"];
                this.columnfull_path = base.Columns["full_path"];
                this.columntag_name = base.Columns["tag_name"];
                this.columntag_value = base.Columns["tag_value"];
                this.columntag_ns = base.Columns["tag_ns"];
                this.columntag_type = base.Columns["tag_type"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                // Three Int32 columns, four string columns and one Int16 column. Unlike
                // dtElektronickePrilohy, no MaxLength is set, so strings of any length are
                // accepted.
                this.columnsip_por_cislo = new global::System.Data.DataColumn("sip_por_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsip_por_cislo);
                this.columnradek = new global::System.Data.DataColumn("radek", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnradek);
                this.columnradek_nad = new global::System.Data.DataColumn("radek_nad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnradek_nad);
                this.columnfull_path = new global::System.Data.DataColumn("full_path", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfull_path);
                this.columntag_name = new global::System.Data.DataColumn("tag_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntag_name);
                this.columntag_value = new global::System.Data.DataColumn("tag_value", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntag_value);
                this.columntag_ns = new global::System.Data.DataColumn("tag_ns", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntag_ns);
                // tag_type is Int16, which is why AddsipdsisRow takes it as a GInt16.
                this.columntag_type = new global::System.Data.DataColumn("tag_type", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntag_type);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public sipdsisRow NewsipdsisRow() {
                return ((sipdsisRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new sipdsisRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.sipdsisRowChanged != null)) {
                    this.sipdsisRowChanged(this, new sipdsisRowChangeEvent(((sipdsisRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.sipdsisRowChanging != null)) {
                    this.sipdsisRowChanging(this, new sipdsisRowChangeEvent(((sipdsisRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.sipdsisRowDeleted != null)) {
                    this.sipdsisRowDeleted(this, new sipdsisRowChangeEvent(((sipdsisRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.sipdsisRowDeleting != null)) {
                    this.sipdsisRowDeleting(this, new sipdsisRowChangeEvent(((sipdsisRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemovesipdsisRow(sipdsisRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                MetsDS ds = new MetsDS();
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
                // Must equal the class name sipdsisDataTable.
                attribute2.FixedValue = "sipdsisDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // When xs has nothing for the namespace, the comparison is skipped entirely and
                // the schema is added straight away.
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
                                // Byte-by-byte comparison: each evaluation of the condition
                                // consumes one byte from each stream.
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
                // The schema is added at most once per matching namespace and content in this set.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Same hiding wrapper as the other tables: a new GDataRowCollection on each access.
            /// Keeping it in a local variable avoids rebuilding it inside loops.
            /// </summary>
            public Telvovio.General.GDataRowCollection<sipdsisRow> Rows { get => new Telvovio.General.GDataRowCollection<sipdsisRow>(base.Rows); }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public sipdsisRow AddsipdsisRow(global::Telvovio.General.GInt32 sip_por_cislo, global::Telvovio.General.GInt32 radek, global::Telvovio.General.GInt32 radek_nad, global::Telvovio.General.GString full_path, global::Telvovio.General.GString tag_name, global::Telvovio.General.GString tag_value, global::Telvovio.General.GString tag_ns, global::Telvovio.General.GInt16 tag_type) {
                sipdsisRow rowsipdsisRow = ((sipdsisRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        (sip_por_cislo == default(global::Telvovio.General.GInt32) ? null : ((Telvovio.General.GDbType)sip_por_cislo).DbValue),
                        (radek == default(global::Telvovio.General.GInt32) ? null : ((Telvovio.General.GDbType)radek).DbValue),
                        (radek_nad == default(global::Telvovio.General.GInt32) ? null : ((Telvovio.General.GDbType)radek_nad).DbValue),
                        (full_path == default(global::Telvovio.General.GString) ? null : ((Telvovio.General.GDbType)full_path).DbValue),
                        (tag_name == default(global::Telvovio.General.GString) ? null : ((Telvovio.General.GDbType)tag_name).DbValue),
                        (tag_value == default(global::Telvovio.General.GString) ? null : ((Telvovio.General.GDbType)tag_value).DbValue),
                        (tag_ns == default(global::Telvovio.General.GString) ? null : ((Telvovio.General.GDbType)tag_ns).DbValue),
                        (tag_type == default(global::Telvovio.General.GInt16) ? null : ((Telvovio.General.GDbType)tag_type).DbValue)};
                // Assignment checks each value against its column type, so a value that cannot be
                // converted throws before the row joins the table.
                rowsipdsisRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowsipdsisRow);
                return rowsipdsisRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public sipdsisRow AddsipdsisRow() {
                sipdsisRow rowsipdsisRow = ((sipdsisRow)(this.NewRow()));
                this.Rows.Add(rowsipdsisRow);
                return rowsipdsisRow;
            }

            /// <summary>
            /// Typed enumeration over the Rows wrapper; it is virtual, like the other tables'
            /// enumerators.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<sipdsisRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }
        
        
        // MetsDS.Designer.cs holds the rest of this table.
        public partial class dtSsldspiDataTable {
            
            /// <summary>
            /// A wrapper over base.Rows, rebuilt per access. It hides DataTable.Rows for every
            /// member of this table that uses this.Rows.
            /// </summary>
            public Telvovio.General.GDataRowCollection<dtSsldspiRow> Rows { get => new Telvovio.General.GDataRowCollection<dtSsldspiRow>(base.Rows); }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.Generic.IEnumerator<dtSsldspiRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dtSsldspiRowDeleting != null)) {
                    this.dtSsldspiRowDeleting(this, new dtSsldspiRowChangeEvent(((dtSsldspiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemovedtSsldspiRow(dtSsldspiRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new MetsDS on every call, whose constructor builds all six tables, just to
                // obtain the namespace and schema.
                MetsDS ds = new MetsDS();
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
                attribute2.FixedValue = "dtSsldspiDataTable";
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
                                // A full read of s1 counts as equal, and type is returned without
                                // adding the schema.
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
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public dtSsldspiRow AdddtSsldspiRow(global::Telvovio.General.GString IXP) {
                dtSsldspiRow rowdtSsldspiRow = ((dtSsldspiRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        (IXP == default(global::Telvovio.General.GString) ? null : ((Telvovio.General.GDbType)IXP).DbValue)};
                // The value is checked against the first column's type on the detached row, before
                // Rows.Add.
                rowdtSsldspiRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdtSsldspiRow);
                return rowdtSsldspiRow;
            }
        }
        
        /// <summary>
        /// Represents the strongly named DataTable class.
        ///</summary>
        // MetsDS.cs holds this table's column set-up, events raising, schema and typed add; its
        // fields, column accessors, events and constructors are in no piece: written like dtWflsixbDataTable (MetsDSl.cs).
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public partial class dtWflhixbDataTable {
            
            /// <summary>
            /// One DataColumn field per column, 42 in all, each returned unchanged by the matching
            /// accessor below.
            /// </summary>
            private global::System.Data.DataColumn columnIXB;
            
            private global::System.Data.DataColumn columnSER_CISLO;
            
            private global::System.Data.DataColumn columnTYP_SOUB;
            
            private global::System.Data.DataColumn columnTYP_ZIP;
            
            private global::System.Data.DataColumn columnIXS_ULO;
            
            private global::System.Data.DataColumn columnSOUBOR;
            
            private global::System.Data.DataColumn columnDAT_ZMENA;
            
            private global::System.Data.DataColumn columnZMENU_PROV;
            
            private global::System.Data.DataColumn columnSOUBOR_PRI;
            
            private global::System.Data.DataColumn columnPOPIS;
            
            private global::System.Data.DataColumn columnVELIKOST;
            
            private global::System.Data.DataColumn columnTYP_SRV;
            
            private global::System.Data.DataColumn columnID_DMS;
            
            private global::System.Data.DataColumn columnKATEGORIE_INT;
            
            private global::System.Data.DataColumn columnKATEGORIE_EXT;
            
            private global::System.Data.DataColumn columnDAT_EXP;
            
            private global::System.Data.DataColumn columnPRIZ_MULTI;
            
            private global::System.Data.DataColumn columnIXB_NAD;
            
            private global::System.Data.DataColumn columnAKTIVITA;
            
            private global::System.Data.DataColumn columnPRIZ_ELP;
            
            private global::System.Data.DataColumn columnID_MAIL;
            
            private global::System.Data.DataColumn columnIXS_CER;
            
            private global::System.Data.DataColumn columnHU_SAJN;
            
            private global::System.Data.DataColumn columnPRIZ_VERIF;
            
            private global::System.Data.DataColumn columnPOPIS_DMS;
            
            private global::System.Data.DataColumn columnPRIZ_VERIF_C;
            
            private global::System.Data.DataColumn columnSTAV_VERIF_C;
            
            private global::System.Data.DataColumn columnIXS_CER_C;
            
            private global::System.Data.DataColumn columnHU_SAJN_C;
            
            private global::System.Data.DataColumn columnSTAV_VERIF;
            
            private global::System.Data.DataColumn columnIXS_FUN_CHECK;
            
            private global::System.Data.DataColumn columnDAT_CHECK_IN;
            
            private global::System.Data.DataColumn columnDAT_CHECK_OUT;
            
            private global::System.Data.DataColumn columnSOUBOR_H;
            
            private global::System.Data.DataColumn columnALG_H;
            
            private global::System.Data.DataColumn columnKOV_TYP_SOUB;
            
            private global::System.Data.DataColumn columnPRIZ_SYSTEM;
            
            private global::System.Data.DataColumn columnSOUBOR_H2;
            
            private global::System.Data.DataColumn columnALG_H2;
            
            private global::System.Data.DataColumn columnDAT_MPD;
            
            private global::System.Data.DataColumn columnIXS_ULO_NAD;
            
            private global::System.Data.DataColumn columnSUBDIR;
            
            /// <summary>
            /// Returns the field as stored; a field that has not been bound yields null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn IXBColumn {
                get {
                    return this.columnIXB;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SER_CISLOColumn {
                get {
                    return this.columnSER_CISLO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn TYP_SOUBColumn {
                get {
                    return this.columnTYP_SOUB;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn TYP_ZIPColumn {
                get {
                    return this.columnTYP_ZIP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn IXS_ULOColumn {
                get {
                    return this.columnIXS_ULO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SOUBORColumn {
                get {
                    return this.columnSOUBOR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DAT_ZMENAColumn {
                get {
                    return this.columnDAT_ZMENA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ZMENU_PROVColumn {
                get {
                    return this.columnZMENU_PROV;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SOUBOR_PRIColumn {
                get {
                    return this.columnSOUBOR_PRI;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn POPISColumn {
                get {
                    return this.columnPOPIS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn VELIKOSTColumn {
                get {
                    return this.columnVELIKOST;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn TYP_SRVColumn {
                get {
                    return this.columnTYP_SRV;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ID_DMSColumn {
                get {
                    return this.columnID_DMS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn KATEGORIE_INTColumn {
                get {
                    return this.columnKATEGORIE_INT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn KATEGORIE_EXTColumn {
                get {
                    return this.columnKATEGORIE_EXT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DAT_EXPColumn {
                get {
                    return this.columnDAT_EXP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn PRIZ_MULTIColumn {
                get {
                    return this.columnPRIZ_MULTI;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn IXB_NADColumn {
                get {
                    return this.columnIXB_NAD;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn AKTIVITAColumn {
                get {
                    return this.columnAKTIVITA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn PRIZ_ELPColumn {
                get {
                    return this.columnPRIZ_ELP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ID_MAILColumn {
                get {
                    return this.columnID_MAIL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn IXS_CERColumn {
                get {
                    return this.columnIXS_CER;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn HU_SAJNColumn {
                get {
                    return this.columnHU_SAJN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn PRIZ_VERIFColumn {
                get {
                    return this.columnPRIZ_VERIF;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn POPIS_DMSColumn {
                get {
                    return this.columnPOPIS_DMS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn PRIZ_VERIF_CColumn {
                get {
                    return this.columnPRIZ_VERIF_C;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn STAV_VERIF_CColumn {
                get {
                    return this.columnSTAV_VERIF_C;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn IXS_CER_CColumn {
                get {
                    return this.columnIXS_CER_C;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn HU_SAJN_CColumn {
                get {
                    return this.columnHU_SAJN_C;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn STAV_VERIFColumn {
                get {
                    return this.columnSTAV_VERIF;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn IXS_FUN_CHECKColumn {
                get {
                    return this.columnIXS_FUN_CHECK;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DAT_CHECK_INColumn {
                get {
                    return this.columnDAT_CHECK_IN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DAT_CHECK_OUTColumn {
                get {
                    return this.columnDAT_CHECK_OUT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SOUBOR_HColumn {
                get {
                    return this.columnSOUBOR_H;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ALG_HColumn {
                get {
                    return this.columnALG_H;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn KOV_TYP_SOUBColumn {
                get {
                    return this.columnKOV_TYP_SOUB;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn PRIZ_SYSTEMColumn {
                get {
                    return this.columnPRIZ_SYSTEM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SOUBOR_H2Column {
                get {
                    return this.columnSOUBOR_H2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ALG_H2Column {
                get {
                    return this.columnALG_H2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DAT_MPDColumn {
                get {
                    return this.columnDAT_MPD;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn IXS_ULO_NADColumn {
                get {
                    return this.columnIXS_ULO_NAD;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SUBDIRColumn {
                get {
                    return this.columnSUBDIR;
                }
            }
            
            /// <summary>
            /// Number of rows currently in the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Zero-based position, cast to dtWflhixbRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public dtWflhixbRow this[int index] {
                get {
                    return ((dtWflhixbRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed event declarations; DataTable's own RowChanging, RowChanged, RowDeleting and
            /// RowDeleted events still exist alongside them.
            /// </summary>
            public event dtWflhixbRowChangeEventHandler dtWflhixbRowChanging;
            
            public event dtWflhixbRowChangeEventHandler dtWflhixbRowChanged;
            
            public event dtWflhixbRowChangeEventHandler dtWflhixbRowDeleting;
            
            public event dtWflhixbRowChangeEventHandler dtWflhixbRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public dtWflhixbDataTable() {
                this.TableName = "dtWflhixb";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal dtWflhixbDataTable(global::System.Data.DataTable table) {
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
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected dtWflhixbDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Follows base deserialization, so the 42 column fields can be pointed at the
                // restored columns.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AdddtWflhixbRow(dtWflhixbRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                // After base.Clone, InitVars runs on the clone so its column fields refer to the
                // clone's columns rather than this table's.
                dtWflhixbDataTable cln = ((dtWflhixbDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Clone and Copy call this, so they produce a dtWflhixbDataTable.
                return new dtWflhixbDataTable();
            }
        }
        
        public partial class dtWflhixbRow {
            // The owning table that the constructor in MetsDS.WflhixbRow.Designer.cs caches; no piece declares it.
            private dtWflhixbDataTable tabledtWflhixb;
        }
    }
}
