/*
 * Defines the typed table behind the list: fifteen columns with fixed CLR types, non-null rules
 * and string length limits, along with typed row access, typed row-change events and an XML schema
 * provider. On a new table, InitClass builds the columns. When the table is cloned, deserialized
 * or rebuilt from another table, InitVars binds the column fields to existing columns by name. One
 * of the two must run before the column properties or the row properties are used. The base
 * DataTable creates every row through NewRowFromBuilder, so each row is a SeznamSubjektuGinsteoRow
 * that keeps a reference to this table and reads its columns through the properties below.
 */
namespace Telvovio.Esu.Interface {
    
    
    public partial class SeznamSubjektuGinsteoDataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamSubjektuGinsteoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamSubjektuGinsteoRow> {
            
            /// <summary>
            /// Each column field is set in one of two ways: InitClass creates a new column, or
            /// InitVars looks it up by name. A field stays null until one of them has run, and
            /// InitVars also leaves it null when the table has no column of that name.
            /// </summary>
            private global::System.Data.DataColumn columncislo;
            
            private global::System.Data.DataColumn columnrcis;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnprijmeni;
            
            private global::System.Data.DataColumn columnjmeno;
            
            private global::System.Data.DataColumn columntitulp;
            
            private global::System.Data.DataColumn columntitulz;
            
            /// <summary>
            /// This holds the only DateTime column of the table; cislo, cor, cdom and cadr hold
            /// long values, and every other column holds strings.
            /// </summary>
            private global::System.Data.DataColumn columndatumnar;
            
            private global::System.Data.DataColumn columncor;
            
            private global::System.Data.DataColumn columncdom;
            
            private global::System.Data.DataColumn columnnvkp;
            
            private global::System.Data.DataColumn columnpsc;
            
            private global::System.Data.DataColumn columnncasto;
            
            private global::System.Data.DataColumn columnnobec;
            
            private global::System.Data.DataColumn columncadr;

            /// <summary>
            /// The column getters return the cached fields, so they reflect the last InitClass or
            /// InitVars call; the typed row properties index row values with them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn cisloColumn {
                get {
                    return this.columncislo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn rcisColumn {
                get {
                    return this.columnrcis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn prijmeniColumn {
                get {
                    return this.columnprijmeni;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn jmenoColumn {
                get {
                    return this.columnjmeno;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn titulpColumn {
                get {
                    return this.columntitulp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn titulzColumn {
                get {
                    return this.columntitulz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn datumnarColumn {
                get {
                    return this.columndatumnar;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn corColumn {
                get {
                    return this.columncor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn cdomColumn {
                get {
                    return this.columncdom;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn nvkpColumn {
                get {
                    return this.columnnvkp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn pscColumn {
                get {
                    return this.columnpsc;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ncastoColumn {
                get {
                    return this.columnncasto;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn nobecColumn {
                get {
                    return this.columnnobec;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn cadrColumn {
                get {
                    return this.columncadr;
                }
            }

            /// <summary>
            /// The count is taken from the Rows wrapper, which is built fresh over base.Rows on
            /// each access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder creates every row of this table as a
            /// SeznamSubjektuGinsteoRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamSubjektuGinsteoRow this[int index] {
                get {
                    return ((SeznamSubjektuGinsteoRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Occurs before a <see cref="SeznamSubjektuGinsteoRow"/> is changing.
            /// </summary>
            public event SeznamSubjektuGinsteoRowChangeEventHandler SeznamSubjektuGinsteoRowChanging;
            
            /// <summary>
            /// Occurs after a <see cref="SeznamSubjektuGinsteoRow"/> has been changed.
            /// </summary>
            public event SeznamSubjektuGinsteoRowChangeEventHandler SeznamSubjektuGinsteoRowChanged;

            /// <summary>
            /// Occurs before a <see cref="SeznamSubjektuGinsteoRow"/> is deleting.
            /// </summary>
            public event SeznamSubjektuGinsteoRowChangeEventHandler SeznamSubjektuGinsteoRowDeleting;

            /// <summary>
            /// Occurs after a <see cref="SeznamSubjektuGinsteoRow"/> has been deleted.
            /// </summary>
            public event SeznamSubjektuGinsteoRowChangeEventHandler SeznamSubjektuGinsteoRowDeleted;

            /// <summary>
            /// The table name is set before the columns are built because the dataset finds this
            /// table under exactly this name, both in InitVars and when it rebuilds itself from
            /// XML. BeginInit and EndInit bracket the column setup.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamSubjektuGinsteoDataTable() {
                this.TableName = "SeznamSubjektuGinsteo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Used by the dataset when it rebuilds itself from a schema-only table. The
            /// constructor copies only table-level settings: no columns and no rows. The columns
            /// arrive afterwards through the dataset's Merge call, and its InitVars then binds
            /// them. The source table must belong to a DataSet, because each comparison reads
            /// table.DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal SeznamSubjektuGinsteoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity, locale and namespace are copied only where the source table
                // differs from its own dataset. Otherwise this table keeps the values it inherits
                // from the dataset it is added to.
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
            /// The base constructor restores columns and rows from the serialized data. InitVars
            /// then points the column fields at those restored columns, since InitClass does not
            /// run on this path.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected SeznamSubjektuGinsteoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a row that already exists, normally one from NewSeznamSubjektuGinsteoRow. It
            /// goes through the Rows wrapper rather than base.Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddSeznamSubjektuGinsteoRow(SeznamSubjektuGinsteoRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// The non-generic enumerator comes from the same Rows wrapper as the typed
            /// GetEnumerator at the end of the class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone builds the copy through CreateInstance and copies this table's column
            /// schema into it. The copy's column fields may therefore not point at the columns it
            /// ends up with, and InitVars rebinds them by name before the copy is returned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                SeznamSubjektuGinsteoDataTable cln = ((SeznamSubjektuGinsteoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// The base class calls this when it needs a new table of the same kind, such as during
            /// Clone, so that copies stay typed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamSubjektuGinsteoDataTable();
            }
            
            /// <summary>
            /// The fields are bound by column name, not by position, so a table whose columns
            /// arrive in another order still binds correctly. A name that is missing leaves its
            /// field null, and any row property that indexes with that column then fails.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columncislo = base.Columns["cislo"];
                this.columnrcis = base.Columns["rcis"];
                this.columnnazev = base.Columns["nazev"];
                this.columnprijmeni = base.Columns["prijmeni"];
                this.columnjmeno = base.Columns["jmeno"];
                this.columntitulp = base.Columns["titulp"];
                this.columntitulz = base.Columns["titulz"];
                this.columndatumnar = base.Columns["datumnar"];
                this.columncor = base.Columns["cor"];
                this.columncdom = base.Columns["cdom"];
                this.columnnvkp = base.Columns["nvkp"];
                this.columnpsc = base.Columns["psc"];
                this.columnncasto = base.Columns["ncasto"];
                this.columnnobec = base.Columns["nobec"];
                this.columncadr = base.Columns["cadr"];
            }

            /// <summary>
            /// The columns are added in the order of the ColSeznamSubjektuGinsteo indexes, 0 to 14,
            /// and the typed AddSeznamSubjektuGinsteoRow builds its ItemArray in the same order.
            /// Changing the order here means changing both of them. All columns use
            /// MappingType.Element, so they serialize to XML as child elements.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                // No column sets a DefaultValue, so a row from NewRow starts with DBNull in every
                // column until the row is assigned.
                this.columncislo = new global::System.Data.DataColumn("cislo", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncislo);
                this.columnrcis = new global::System.Data.DataColumn("rcis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrcis);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnprijmeni = new global::System.Data.DataColumn("prijmeni", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprijmeni);
                this.columnjmeno = new global::System.Data.DataColumn("jmeno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjmeno);
                this.columntitulp = new global::System.Data.DataColumn("titulp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntitulp);
                this.columntitulz = new global::System.Data.DataColumn("titulz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntitulz);
                this.columndatumnar = new global::System.Data.DataColumn("datumnar", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndatumnar);
                this.columncor = new global::System.Data.DataColumn("cor", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncor);
                this.columncdom = new global::System.Data.DataColumn("cdom", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncdom);
                this.columnnvkp = new global::System.Data.DataColumn("nvkp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnvkp);
                this.columnpsc = new global::System.Data.DataColumn("psc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpsc);
                this.columnncasto = new global::System.Data.DataColumn("ncasto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnncasto);
                this.columnnobec = new global::System.Data.DataColumn("nobec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnobec);
                this.columncadr = new global::System.Data.DataColumn("cadr", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncadr);
                // Every one of the fifteen columns forbids DBNull. MaxLength is set only on the
                // string columns. For example, psc is capped at 5 characters and nazev at 254. The
                // row properties pass these same MaxLength values on to GString.Parse.
                this.columncislo.AllowDBNull = false;
                this.columnrcis.AllowDBNull = false;
                this.columnrcis.MaxLength = 10;
                this.columnnazev.AllowDBNull = false;
                this.columnnazev.MaxLength = 254;
                this.columnprijmeni.AllowDBNull = false;
                this.columnprijmeni.MaxLength = 100;
                this.columnjmeno.AllowDBNull = false;
                this.columnjmeno.MaxLength = 100;
                this.columntitulp.AllowDBNull = false;
                this.columntitulp.MaxLength = 35;
                this.columntitulz.AllowDBNull = false;
                this.columntitulz.MaxLength = 10;
                this.columndatumnar.AllowDBNull = false;
                this.columncor.AllowDBNull = false;
                this.columncdom.AllowDBNull = false;
                this.columnnvkp.AllowDBNull = false;
                this.columnnvkp.MaxLength = 48;
                this.columnpsc.AllowDBNull = false;
                this.columnpsc.MaxLength = 5;
                this.columnncasto.AllowDBNull = false;
                this.columnncasto.MaxLength = 48;
                this.columnnobec.AllowDBNull = false;
                this.columnnobec.MaxLength = 48;
                this.columncadr.AllowDBNull = false;
            }
            
            /// <summary>
            /// The returned row is detached: it belongs to this table's schema but is not in Rows
            /// until AddSeznamSubjektuGinsteoRow is called with it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamSubjektuGinsteoRow NewSeznamSubjektuGinsteoRow() {
                return ((SeznamSubjektuGinsteoRow)(this.NewRow()));
            }

            /// <summary>
            /// NewRow, and every other base path that creates rows, ends here, which is what makes
            /// the casts to SeznamSubjektuGinsteoRow elsewhere in the table hold.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamSubjektuGinsteoRow(builder);
            }

            /// <summary>
            /// The base handler runs first and raises the untyped RowChanged event, so untyped
            /// subscribers see the change before the typed event fires. The typed event is raised
            /// only when it has at least one subscriber.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamSubjektuGinsteoRowChanged != null)) {
                    this.SeznamSubjektuGinsteoRowChanged(this, new SeznamSubjektuGinsteoRowChangeEvent(((SeznamSubjektuGinsteoRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// As with RowChanged, the base RowChanging event fires before the typed
            /// SeznamSubjektuGinsteoRowChanging event. The action on the typed event is copied
            /// unchanged from the base arguments.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamSubjektuGinsteoRowChanging != null)) {
                    this.SeznamSubjektuGinsteoRowChanging(this, new SeznamSubjektuGinsteoRowChangeEvent(((SeznamSubjektuGinsteoRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// By the time this fires, the row is in the Deleted state, so handlers cannot read its
            /// current column values through the typed properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamSubjektuGinsteoRowDeleted != null)) {
                    this.SeznamSubjektuGinsteoRowDeleted(this, new SeznamSubjektuGinsteoRowChangeEvent(((SeznamSubjektuGinsteoRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// This fires before the deletion, while the row's current values can still be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamSubjektuGinsteoRowDeleting != null)) {
                    this.SeznamSubjektuGinsteoRowDeleting(this, new SeznamSubjektuGinsteoRowChangeEvent(((SeznamSubjektuGinsteoRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Unlike DataRow.Delete, which only marks a row Deleted until changes are accepted,
            /// this hands the row to the Remove method of the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveSeznamSubjektuGinsteoRow(SeznamSubjektuGinsteoRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Builds the XML schema type used when this table is serialized on its own. The type
            /// has a sequence of any number of XML Schema elements, processed leniently, followed
            /// by at least one element from the DataSet diffgram namespace. It also has two fixed
            /// attributes that name the dataset namespace and this table's type name. The dataset's
            /// full schema is then added to xs, unless a byte-identical schema for the same target
            /// namespace is already in xs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A temporary dataset instance is created only to read its namespace and produce
                // its schema.
                SeznamSubjektuGinsteoDataSet ds = new SeznamSubjektuGinsteoDataSet();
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
                attribute2.FixedValue = "SeznamSubjektuGinsteoDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // GetSchemaSerializable writes the dataset schema to a memory stream and parses it
                // back into an XmlSchema object.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Duplicates are detected by serializing our schema into s1 and each existing
                // schema of the same target namespace into s2, then comparing first the lengths
                // and then the bytes. For example, an existing schema of 480 bytes against ours of
                // 500 bytes is skipped without reading any bytes.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is emptied and reused for each candidate schema, instead of
                            // allocating a new stream.
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // The loop body is empty: all the work happens in the condition.
                                // It stops at the first unequal pair of bytes or at the end of s1.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Once the comparison has consumed all of s1, the schemas count as
                                // equal and the type is returned without adding a second copy to
                                // xs.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both streams are closed on the early return and on any exception thrown
                        // while writing the schemas.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // This is reached when xs has no schema for the target namespace or none of its
                // schemas matched.
                xs.Add(dsSchema);
                return type;
            }
            
            /// <summary>
            /// Each access constructs a new GDataRowCollection over base.Rows. Count, the indexer,
            /// both Add methods, Remove and both enumerators in this table all work through that
            /// wrapper.
            /// </summary>
            public Telvovio.General.GDataRowCollection<SeznamSubjektuGinsteoRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<SeznamSubjektuGinsteoRow>(base.Rows);
                }
            }

            #region Row functions

            /// <summary>
            /// Adds a <see cref="SeznamSubjektuGinsteoRow"/> to the <see cref="SeznamSubjektuGinsteoDataTable"/>.
            /// </summary>
            /// <param name="cislo">The cislo value</param>
            /// <param name="rcis">The rcis value</param>
            /// <param name="nazev">The nazev value</param>
            /// <param name="prijmeni">The prijmeni value</param>
            /// <param name="jmeno">The jmeno value</param>
            /// <param name="titulp">The titulp value</param>
            /// <param name="titulz">The titulz value</param>
            /// <param name="datumnar">The datumnar value</param>
            /// <param name="cor">The cor value</param>
            /// <param name="cdom">The cdom value</param>
            /// <param name="nvkp">The nvkp value</param>
            /// <param name="psc">The psc value</param>
            /// <param name="ncasto">The ncasto value</param>
            /// <param name="nobec">The nobec value</param>
            /// <param name="cadr">The cadr value</param>
            /// <returns>The <see cref="SeznamSubjektuGinsteoRow"/>.</returns>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamSubjektuGinsteoRow AddSeznamSubjektuGinsteoRow(Telvovio.General.GInt64 cislo, Telvovio.General.GString rcis, Telvovio.General.GString nazev, Telvovio.General.GString prijmeni, Telvovio.General.GString jmeno, Telvovio.General.GString titulp, Telvovio.General.GString titulz, Telvovio.General.GDateTime datumnar, Telvovio.General.GInt64 cor, Telvovio.General.GInt64 cdom, Telvovio.General.GString nvkp, Telvovio.General.GString psc, Telvovio.General.GString ncasto, Telvovio.General.GString nobec, Telvovio.General.GInt64 cadr) {
                // The row is created through NewRow, so it is typed and detached until it is added
                // further down.
                SeznamSubjektuGinsteoRow rowSeznamSubjektuGinsteoRow = ((SeznamSubjektuGinsteoRow)(this.NewRow()));
                // Each non-null argument contributes its DbValue, read through the GDbType base. A
                // null argument becomes a null entry, which ItemArray treats as "leave this column
                // at its new-row value", which is DBNull. The order of the entries must match the
                // column order in InitClass.
                object[] columnValuesArray = new object[] {
                        (cislo != null) ? ((Telvovio.General.GDbType)cislo).DbValue : null,
                        (rcis != null) ? ((Telvovio.General.GDbType)rcis).DbValue : null,
                        (nazev != null) ? ((Telvovio.General.GDbType)nazev).DbValue : null,
                        (prijmeni != null) ? ((Telvovio.General.GDbType)prijmeni).DbValue : null,
                        (jmeno != null) ? ((Telvovio.General.GDbType)jmeno).DbValue : null,
                        (titulp != null) ? ((Telvovio.General.GDbType)titulp).DbValue : null,
                        (titulz != null) ? ((Telvovio.General.GDbType)titulz).DbValue : null,
                        (datumnar != null) ? ((Telvovio.General.GDbType)datumnar).DbValue : null,
                        (cor != null) ? ((Telvovio.General.GDbType)cor).DbValue : null,
                        (cdom != null) ? ((Telvovio.General.GDbType)cdom).DbValue : null,
                        (nvkp != null) ? ((Telvovio.General.GDbType)nvkp).DbValue : null,
                        (psc != null) ? ((Telvovio.General.GDbType)psc).DbValue : null,
                        (ncasto != null) ? ((Telvovio.General.GDbType)ncasto).DbValue : null,
                        (nobec != null) ? ((Telvovio.General.GDbType)nobec).DbValue : null,
                        (cadr != null) ? ((Telvovio.General.GDbType)cadr).DbValue : null};
                // Values are set while the row is still detached. Adding it afterwards raises the
                // add events once, for a row that already holds all its values.
                rowSeznamSubjektuGinsteoRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamSubjektuGinsteoRow);
                return rowSeznamSubjektuGinsteoRow;
            }
            
            /// <summary>
            /// Adds a row without setting any values, so every column holds DBNull until the caller
            /// assigns the typed properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamSubjektuGinsteoRow AddSeznamSubjektuGinsteoRow() {
                SeznamSubjektuGinsteoRow rowSeznamSubjektuGinsteoRow = ((SeznamSubjektuGinsteoRow)(this.NewRow()));
                this.Rows.Add(rowSeznamSubjektuGinsteoRow);
                return rowSeznamSubjektuGinsteoRow;
            }

            #endregion Row functions
            /// <summary>
            /// This typed enumerator supports foreach and LINQ over SeznamSubjektuGinsteoRow
            /// without casts; it comes from the same Rows wrapper.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamSubjektuGinsteoRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
    }
}
