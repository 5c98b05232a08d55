namespace Telvovio.Iissp.Interface {
    using System;
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GEkisSpRopHistDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class GEkisSpRopHistDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private SeznamDataTable tableSeznam;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            
            private global::System.Data.DataColumn columnIdVolani;
            
            private global::System.Data.DataColumn columnVyslVolani;
            
            private global::System.Data.DataColumn columnVyslVolaniTxt;
            
            private global::System.Data.DataColumn columnDatumStart;
            
            private global::System.Data.DataColumn columnDatumEnd;
            
            private global::System.Data.DataColumn columnDatumZmena;
            
            private global::System.Data.DataColumn columnElPodepsano;
            
            private global::System.Data.DataColumn columnMetodaIissp;
            
            private global::System.Data.DataColumn columnMetodaIisspTxt;
            
            private global::System.Data.DataColumn columnIxpDokladu;
            
            private global::System.Data.DataColumn columnVerzeIissp;
            
            private global::System.Data.DataColumn columnPrizOffline;
            
            private global::System.Data.DataColumn columnPrizOfflineTxt;
            
            private global::System.Data.DataColumn columnKapitola;
            
            private global::System.Data.DataColumn columnRok;
            
            private global::System.Data.DataColumn columnRozpoctoveOpatreniCislo;
            
            private global::System.Data.DataColumn columnDokladDatum;
            
            private global::System.Data.DataColumn columnDokladStatus;
            
            private global::System.Data.DataColumn columnDokladStatusTxt;
            
            private global::System.Data.DataColumn columnDokladDruh;
            
            private global::System.Data.DataColumn columnZprVyslTypMaximum;
            
            private global::System.Data.DataColumn columnZprVyslPolozkaPoradi;
            
            private global::System.Data.DataColumn columnZprVyslPolozkaTyp;
            
            private global::System.Data.DataColumn columnZprVyslPolozkaId;
            
            private global::System.Data.DataColumn columnZprVyslPolozkaText;
            
            private global::System.Data.DataColumn columnTextChyby;
            
            private global::System.Data.DataColumn columnTypChybyExp;
            
            private global::System.Data.DataColumn columnKodChybyExp;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdVolaniColumn {
                get {
                    return this.columnIdVolani;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VyslVolaniColumn {
                get {
                    return this.columnVyslVolani;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VyslVolaniTxtColumn {
                get {
                    return this.columnVyslVolaniTxt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DatumStartColumn {
                get {
                    return this.columnDatumStart;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DatumEndColumn {
                get {
                    return this.columnDatumEnd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DatumZmenaColumn {
                get {
                    return this.columnDatumZmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ElPodepsanoColumn {
                get {
                    return this.columnElPodepsano;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MetodaIisspColumn {
                get {
                    return this.columnMetodaIissp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MetodaIisspTxtColumn {
                get {
                    return this.columnMetodaIisspTxt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IxpDokladuColumn {
                get {
                    return this.columnIxpDokladu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VerzeIisspColumn {
                get {
                    return this.columnVerzeIissp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrizOfflineColumn {
                get {
                    return this.columnPrizOffline;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrizOfflineTxtColumn {
                get {
                    return this.columnPrizOfflineTxt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KapitolaColumn {
                get {
                    return this.columnKapitola;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RokColumn {
                get {
                    return this.columnRok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RozpoctoveOpatreniCisloColumn {
                get {
                    return this.columnRozpoctoveOpatreniCislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DokladDatumColumn {
                get {
                    return this.columnDokladDatum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DokladStatusColumn {
                get {
                    return this.columnDokladStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DokladStatusTxtColumn {
                get {
                    return this.columnDokladStatusTxt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DokladDruhColumn {
                get {
                    return this.columnDokladDruh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZprVyslTypMaximumColumn {
                get {
                    return this.columnZprVyslTypMaximum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZprVyslPolozkaPoradiColumn {
                get {
                    return this.columnZprVyslPolozkaPoradi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZprVyslPolozkaTypColumn {
                get {
                    return this.columnZprVyslPolozkaTyp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZprVyslPolozkaIdColumn {
                get {
                    return this.columnZprVyslPolozkaId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZprVyslPolozkaTextColumn {
                get {
                    return this.columnZprVyslPolozkaText;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TextChybyColumn {
                get {
                    return this.columnTextChyby;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypChybyExpColumn {
                get {
                    return this.columnTypChybyExp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KodChybyExpColumn {
                get {
                    return this.columnKodChybyExp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdVolani = base.Columns["IdVolani"];
                this.columnVyslVolani = base.Columns["VyslVolani"];
                this.columnVyslVolaniTxt = base.Columns["VyslVolaniTxt"];
                this.columnDatumStart = base.Columns["DatumStart"];
                this.columnDatumEnd = base.Columns["DatumEnd"];
                this.columnDatumZmena = base.Columns["DatumZmena"];
                this.columnElPodepsano = base.Columns["ElPodepsano"];
                this.columnMetodaIissp = base.Columns["MetodaIissp"];
                this.columnMetodaIisspTxt = base.Columns["MetodaIisspTxt"];
                this.columnIxpDokladu = base.Columns["IxpDokladu"];
                this.columnVerzeIissp = base.Columns["VerzeIissp"];
                this.columnPrizOffline = base.Columns["PrizOffline"];
                this.columnPrizOfflineTxt = base.Columns["PrizOfflineTxt"];
                this.columnKapitola = base.Columns["Kapitola"];
                this.columnRok = base.Columns["Rok"];
                this.columnRozpoctoveOpatreniCislo = base.Columns["RozpoctoveOpatreniCislo"];
                this.columnDokladDatum = base.Columns["DokladDatum"];
                this.columnDokladStatus = base.Columns["DokladStatus"];
                this.columnDokladStatusTxt = base.Columns["DokladStatusTxt"];
                this.columnDokladDruh = base.Columns["DokladDruh"];
                this.columnZprVyslTypMaximum = base.Columns["ZprVyslTypMaximum"];
                this.columnZprVyslPolozkaPoradi = base.Columns["ZprVyslPolozkaPoradi"];
                this.columnZprVyslPolozkaTyp = base.Columns["ZprVyslPolozkaTyp"];
                this.columnZprVyslPolozkaId = base.Columns["ZprVyslPolozkaId"];
                this.columnZprVyslPolozkaText = base.Columns["ZprVyslPolozkaText"];
                this.columnTextChyby = base.Columns["TextChyby"];
                this.columnTypChybyExp = base.Columns["TypChybyExp"];
                this.columnKodChybyExp = base.Columns["KodChybyExp"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnIdVolani = new global::System.Data.DataColumn("IdVolani", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdVolani);
                this.columnVyslVolani = new global::System.Data.DataColumn("VyslVolani", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVyslVolani);
                this.columnVyslVolaniTxt = new global::System.Data.DataColumn("VyslVolaniTxt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVyslVolaniTxt);
                this.columnDatumStart = new global::System.Data.DataColumn("DatumStart", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumStart);
                this.columnDatumEnd = new global::System.Data.DataColumn("DatumEnd", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumEnd);
                this.columnDatumZmena = new global::System.Data.DataColumn("DatumZmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumZmena);
                this.columnElPodepsano = new global::System.Data.DataColumn("ElPodepsano", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElPodepsano);
                this.columnMetodaIissp = new global::System.Data.DataColumn("MetodaIissp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMetodaIissp);
                this.columnMetodaIisspTxt = new global::System.Data.DataColumn("MetodaIisspTxt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMetodaIisspTxt);
                this.columnIxpDokladu = new global::System.Data.DataColumn("IxpDokladu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIxpDokladu);
                this.columnVerzeIissp = new global::System.Data.DataColumn("VerzeIissp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVerzeIissp);
                this.columnPrizOffline = new global::System.Data.DataColumn("PrizOffline", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrizOffline);
                this.columnPrizOfflineTxt = new global::System.Data.DataColumn("PrizOfflineTxt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrizOfflineTxt);
                this.columnKapitola = new global::System.Data.DataColumn("Kapitola", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKapitola);
                this.columnRok = new global::System.Data.DataColumn("Rok", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRok);
                this.columnRozpoctoveOpatreniCislo = new global::System.Data.DataColumn("RozpoctoveOpatreniCislo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRozpoctoveOpatreniCislo);
                this.columnDokladDatum = new global::System.Data.DataColumn("DokladDatum", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDokladDatum);
                this.columnDokladStatus = new global::System.Data.DataColumn("DokladStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDokladStatus);
                this.columnDokladStatusTxt = new global::System.Data.DataColumn("DokladStatusTxt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDokladStatusTxt);
                this.columnDokladDruh = new global::System.Data.DataColumn("DokladDruh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDokladDruh);
                this.columnZprVyslTypMaximum = new global::System.Data.DataColumn("ZprVyslTypMaximum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZprVyslTypMaximum);
                this.columnZprVyslPolozkaPoradi = new global::System.Data.DataColumn("ZprVyslPolozkaPoradi", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZprVyslPolozkaPoradi);
                this.columnZprVyslPolozkaTyp = new global::System.Data.DataColumn("ZprVyslPolozkaTyp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZprVyslPolozkaTyp);
                this.columnZprVyslPolozkaId = new global::System.Data.DataColumn("ZprVyslPolozkaId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZprVyslPolozkaId);
                this.columnZprVyslPolozkaText = new global::System.Data.DataColumn("ZprVyslPolozkaText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZprVyslPolozkaText);
                this.columnTextChyby = new global::System.Data.DataColumn("TextChyby", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTextChyby);
                this.columnTypChybyExp = new global::System.Data.DataColumn("TypChybyExp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypChybyExp);
                this.columnKodChybyExp = new global::System.Data.DataColumn("KodChybyExp", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKodChybyExp);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GEkisSpRopHistDataSet ds = new GEkisSpRopHistDataSet();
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
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            s2.SetLength(0);
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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

            public Telvovio.General.GDataRowCollection<SeznamRow> Rows
            {
                get { return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows); }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GInt32 IdVolani, Telvovio.General.GInt16 VyslVolani, Telvovio.General.GString VyslVolaniTxt, Telvovio.General.GDate DatumStart, Telvovio.General.GDate DatumEnd, Telvovio.General.GDate DatumZmena, Telvovio.General.GInt16 ElPodepsano, Telvovio.General.GInt16 MetodaIissp, Telvovio.General.GString MetodaIisspTxt, Telvovio.General.GString IxpDokladu, Telvovio.General.GString VerzeIissp, Telvovio.General.GInt16 PrizOffline, Telvovio.General.GString PrizOfflineTxt, Telvovio.General.GString Kapitola, Telvovio.General.GString Rok, Telvovio.General.GString RozpoctoveOpatreniCislo, Telvovio.General.GDate DokladDatum, Telvovio.General.GString DokladStatus, Telvovio.General.GString DokladStatusTxt, Telvovio.General.GString DokladDruh, Telvovio.General.GString ZprVyslTypMaximum, Telvovio.General.GInt32 ZprVyslPolozkaPoradi, Telvovio.General.GString ZprVyslPolozkaTyp, Telvovio.General.GString ZprVyslPolozkaId, Telvovio.General.GString ZprVyslPolozkaText, Telvovio.General.GString TextChyby, Telvovio.General.GString TypChybyExp, Telvovio.General.GInt32 KodChybyExp) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[28];
                columnValuesArray[0] = IdVolani == null ? null : IdVolani.DbValue;
                columnValuesArray[1] = VyslVolani == null ? null : VyslVolani.DbValue;
                columnValuesArray[2] = VyslVolaniTxt == null ? null : VyslVolaniTxt.DbValue;
                columnValuesArray[3] = DatumStart == null ? null : DatumStart.DbValue;
                columnValuesArray[4] = DatumEnd == null ? null : DatumEnd.DbValue;
                columnValuesArray[5] = DatumZmena == null ? null : DatumZmena.DbValue;
                columnValuesArray[6] = ElPodepsano == null ? null : ElPodepsano.DbValue;
                columnValuesArray[7] = MetodaIissp == null ? null : MetodaIissp.DbValue;
                columnValuesArray[8] = MetodaIisspTxt == null ? null : MetodaIisspTxt.DbValue;
                columnValuesArray[9] = IxpDokladu == null ? null : IxpDokladu.DbValue;
                columnValuesArray[10] = VerzeIissp == null ? null : VerzeIissp.DbValue;
                columnValuesArray[11] = PrizOffline == null ? null : PrizOffline.DbValue;
                columnValuesArray[12] = PrizOfflineTxt == null ? null : PrizOfflineTxt.DbValue;
                columnValuesArray[13] = Kapitola == null ? null : Kapitola.DbValue;
                columnValuesArray[14] = Rok == null ? null : Rok.DbValue;
                columnValuesArray[15] = RozpoctoveOpatreniCislo == null ? null : RozpoctoveOpatreniCislo.DbValue;
                columnValuesArray[16] = DokladDatum == null ? null : DokladDatum.DbValue;
                columnValuesArray[17] = DokladStatus == null ? null : DokladStatus.DbValue;
                columnValuesArray[18] = DokladStatusTxt == null ? null : DokladStatusTxt.DbValue;
                columnValuesArray[19] = DokladDruh == null ? null : DokladDruh.DbValue;
                columnValuesArray[20] = ZprVyslTypMaximum == null ? null : ZprVyslTypMaximum.DbValue;
                columnValuesArray[21] = ZprVyslPolozkaPoradi == null ? null : ZprVyslPolozkaPoradi.DbValue;
                columnValuesArray[22] = ZprVyslPolozkaTyp == null ? null : ZprVyslPolozkaTyp.DbValue;
                columnValuesArray[23] = ZprVyslPolozkaId == null ? null : ZprVyslPolozkaId.DbValue;
                columnValuesArray[24] = ZprVyslPolozkaText == null ? null : ZprVyslPolozkaText.DbValue;
                columnValuesArray[25] = TextChyby == null ? null : TextChyby.DbValue;
                columnValuesArray[26] = TypChybyExp == null ? null : TypChybyExp.DbValue;
                columnValuesArray[27] = KodChybyExp == null ? null : KodChybyExp.DbValue;
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            public virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamDataTable tableSeznam;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 IdVolani {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.IdVolaniColumn]);
                }
                set {
                    object obj = this[this.tableSeznam.IdVolaniColumn];
                    if ((value == null || value.IsNull))
                    {
                        if (obj != System.DBNull.Value)
                            this[this.tableSeznam.IdVolaniColumn] = System.DBNull.Value;
                    }
                    else if (obj.GetType() != typeof(int) || value.BaseValue != (int)obj)
                    {
                        this[this.tableSeznam.IdVolaniColumn] = value.BaseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 VyslVolani {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.VyslVolaniColumn]);
                }
                set {
                    object obj = this[this.tableSeznam.VyslVolaniColumn];
                    if ((value == null || value.IsNull))
                    {
                        if (obj != System.DBNull.Value)
                            this[this.tableSeznam.VyslVolaniColumn] = System.DBNull.Value;
                    }
                    else if (obj.GetType() != typeof(short) || value.BaseValue != (short)obj)
                    {
                        this[this.tableSeznam.VyslVolaniColumn] = value.BaseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString VyslVolaniTxt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.VyslVolaniTxtColumn],
                                                                (ushort)this.tableSeznam.VyslVolaniTxtColumn.MaxLength,
                                                                true);
                }
                set {
                    object obj = this[this.tableSeznam.VyslVolaniTxtColumn];
                    if ((value == null || value.IsNull))
                    {
                        if (obj != System.DBNull.Value)
                            this[this.tableSeznam.VyslVolaniTxtColumn] = System.DBNull.Value;
                    }
                    else if (obj.GetType() != typeof(string) || value.BaseValue != (string)obj)
                    {
                        this[this.tableSeznam.VyslVolaniTxtColumn] = value.BaseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate DatumStart {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.DatumStartColumn]);
                }
                set {
                    object obj = this[this.tableSeznam.DatumStartColumn];
                    if ((value == null || value.IsNull))
                    {
                        if (obj != System.DBNull.Value)
                            this[this.tableSeznam.DatumStartColumn] = System.DBNull.Value;
                    }
                    else if (obj.GetType() != typeof(DateTime) || value.BaseValue != (DateTime)obj)
                    {
                        this[this.tableSeznam.DatumStartColumn] = value.BaseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate DatumEnd {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.DatumEndColumn]);
                }
                set {
                    object obj = this[this.tableSeznam.DatumEndColumn];
                    if ((value == null || value.IsNull))
                    {
                        if (obj != System.DBNull.Value)
                            this[this.tableSeznam.DatumEndColumn] = System.DBNull.Value;
                    }
                    else if (obj.GetType() != typeof(DateTime) || value.BaseValue != (DateTime)obj)
                    {
                        this[this.tableSeznam.DatumEndColumn] = value.BaseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate DatumZmena {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.DatumZmenaColumn]);
                }
                set {
                    object obj = this[this.tableSeznam.DatumZmenaColumn];
                    if ((value == null || value.IsNull))
                    {
                        if (obj != System.DBNull.Value)
                            this[this.tableSeznam.DatumZmenaColumn] = System.DBNull.Value;
                    }
                    else if (obj.GetType() != typeof(DateTime) || value.BaseValue != (DateTime)obj)
                    {
                        this[this.tableSeznam.DatumZmenaColumn] = value.BaseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 ElPodepsano {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.ElPodepsanoColumn]);
                }
                set {
                    object obj = this[this.tableSeznam.ElPodepsanoColumn];
                    if ((value == null || value.IsNull))
                    {
                        if (obj != System.DBNull.Value)
                            this[this.tableSeznam.ElPodepsanoColumn] = System.DBNull.Value;
                    }
                    else if (obj.GetType() != typeof(short) || value.BaseValue != (short)obj)
                    {
                        this[this.tableSeznam.ElPodepsanoColumn] = value.BaseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 MetodaIissp {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.MetodaIisspColumn]);
                }
                set {
                    object obj = this[this.tableSeznam.MetodaIisspColumn];
                    if ((value == null || value.IsNull))
                    {
                        if (obj != System.DBNull.Value)
                            this[this.tableSeznam.MetodaIisspColumn] = System.DBNull.Value;
                    }
                    else if (obj.GetType() != typeof(short) || value.BaseValue != (short)obj)
                    {
                        this[this.tableSeznam.MetodaIisspColumn] = value.BaseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString MetodaIisspTxt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.MetodaIisspTxtColumn],
                                                                (ushort)this.tableSeznam.MetodaIisspTxtColumn.MaxLength,
                                                                true);
                }
                set {
                    object obj = this[this.tableSeznam.MetodaIisspTxtColumn];
                    if ((value == null || value.IsNull))
                    {
                        if (obj != System.DBNull.Value)
                            this[this.tableSeznam.MetodaIisspTxtColumn] = System.DBNull.Value;
                    }
                    else if (obj.GetType() != typeof(string) || value.BaseValue != (string)obj)
                    {
                        this[this.tableSeznam.MetodaIisspTxtColumn] = value.BaseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString IxpDokladu {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.IxpDokladuColumn],
                                                                (ushort)this.tableSeznam.IxpDokladuColumn.MaxLength,
                                                                true);
                }
                set {
                    object obj = this[this.tableSeznam.IxpDokladuColumn];
                    if ((value == null || value.IsNull))
                    {
                        if (obj != System.DBNull.Value)
                            this[this.tableSeznam.IxpDokladuColumn] = System.DBNull.Value;
                    }
                    else if (obj.GetType() != typeof(string) || value.BaseValue != (string)obj)
                    {
                        this[this.tableSeznam.IxpDokladuColumn] = value.BaseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString VerzeIissp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.VerzeIisspColumn],
                                                                (ushort)this.tableSeznam.VerzeIisspColumn.MaxLength,
                                                                true);
                }
                set {
                    object obj = this[this.tableSeznam.VerzeIisspColumn];
                    if ((value == null || value.IsNull))
                    {
                        if (obj != System.DBNull.Value)
                            this[this.tableSeznam.VerzeIisspColumn] = System.DBNull.Value;
                    }
                    else if (obj.GetType() != typeof(string) || value.BaseValue != (string)obj)
                    {
                        this[this.tableSeznam.VerzeIisspColumn] = value.BaseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 PrizOffline {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.PrizOfflineColumn]);
                }
                set {
                    object obj = this[this.tableSeznam.PrizOfflineColumn];
                    if ((value == null || value.IsNull))
                    {
                        if (obj != System.DBNull.Value)
                            this[this.tableSeznam.PrizOfflineColumn] = System.DBNull.Value;
                    }
                    else if (obj.GetType() != typeof(short) || value.BaseValue != (short)obj)
                    {
                        this[this.tableSeznam.PrizOfflineColumn] = value.BaseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString PrizOfflineTxt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.PrizOfflineTxtColumn],
                                                                (ushort)this.tableSeznam.PrizOfflineTxtColumn.MaxLength,
                                                                true);
                }
                set {
                    object obj = this[this.tableSeznam.PrizOfflineTxtColumn];
                    if ((value == null || value.IsNull))
                    {
                        if (obj != System.DBNull.Value)
                            this[this.tableSeznam.PrizOfflineTxtColumn] = System.DBNull.Value;
                    }
                    else if (obj.GetType() != typeof(string) || value.BaseValue != (string)obj)
                    {
                        this[this.tableSeznam.PrizOfflineTxtColumn] = value.BaseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString Kapitola {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.KapitolaColumn],
                                                                (ushort)this.tableSeznam.KapitolaColumn.MaxLength,
                                                                true);
                }
                set {
                    object obj = this[this.tableSeznam.KapitolaColumn];
                    if ((value == null || value.IsNull))
                    {
                        if (obj != System.DBNull.Value)
                            this[this.tableSeznam.KapitolaColumn] = System.DBNull.Value;
                    }
                    else if (obj.GetType() != typeof(string) || value.BaseValue != (string)obj)
                    {
                        this[this.tableSeznam.KapitolaColumn] = value.BaseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString Rok {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.RokColumn],
                                                                (ushort)this.tableSeznam.RokColumn.MaxLength,
                                                                true);
                }
                set {
                    object obj = this[this.tableSeznam.RokColumn];
                    if ((value == null || value.IsNull))
                    {
                        if (obj != System.DBNull.Value)
                            this[this.tableSeznam.RokColumn] = System.DBNull.Value;
                    }
                    else if (obj.GetType() != typeof(string) || value.BaseValue != (string)obj)
                    {
                        this[this.tableSeznam.RokColumn] = value.BaseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString RozpoctoveOpatreniCislo {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.RozpoctoveOpatreniCisloColumn],
                                                                (ushort)this.tableSeznam.RozpoctoveOpatreniCisloColumn.MaxLength,
                                                                true);
                }
                set {
                    object obj = this[this.tableSeznam.RozpoctoveOpatreniCisloColumn];
                    if ((value == null || value.IsNull))
                    {
                        if (obj != System.DBNull.Value)
                            this[this.tableSeznam.RozpoctoveOpatreniCisloColumn] = System.DBNull.Value;
                    }
                    else if (obj.GetType() != typeof(string) || value.BaseValue != (string)obj)
                    {
                        this[this.tableSeznam.RozpoctoveOpatreniCisloColumn] = value.BaseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate DokladDatum {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.DokladDatumColumn]);
                }
                set {
                    object obj = this[this.tableSeznam.DokladDatumColumn];
                    if ((value == null || value.IsNull))
                    {
                        if (obj != System.DBNull.Value)
                            this[this.tableSeznam.DokladDatumColumn] = System.DBNull.Value;
                    }
                    else if (obj.GetType() != typeof(DateTime) || value.BaseValue != (DateTime)obj)
                    {
                        this[this.tableSeznam.DokladDatumColumn] = value.BaseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString DokladStatus {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.DokladStatusColumn],
                                                                (ushort)this.tableSeznam.DokladStatusColumn.MaxLength,
                                                                true);
                }
                set {
                    object obj = this[this.tableSeznam.DokladStatusColumn];
                    if ((value == null || value.IsNull))
                    {
                        if (obj != System.DBNull.Value)
                            this[this.tableSeznam.DokladStatusColumn] = System.DBNull.Value;
                    }
                    else if (obj.GetType() != typeof(string) || value.BaseValue != (string)obj)
                    {
                        this[this.tableSeznam.DokladStatusColumn] = value.BaseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString DokladStatusTxt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.DokladStatusTxtColumn],
                                                                (ushort)this.tableSeznam.DokladStatusTxtColumn.MaxLength,
                                                                true);
                }
                set {
                    object obj = this[this.tableSeznam.DokladStatusTxtColumn];
                    if ((value == null || value.IsNull))
                    {
                        if (obj != System.DBNull.Value)
                            this[this.tableSeznam.DokladStatusTxtColumn] = System.DBNull.Value;
                    }
                    else if (obj.GetType() != typeof(string) || value.BaseValue != (string)obj)
                    {
                        this[this.tableSeznam.DokladStatusTxtColumn] = value.BaseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString DokladDruh {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.DokladDruhColumn],
                                                                (ushort)this.tableSeznam.DokladDruhColumn.MaxLength,
                                                                true);
                }
                set {
                    object obj = this[this.tableSeznam.DokladDruhColumn];
                    if ((value == null || value.IsNull))
                    {
                        if (obj != System.DBNull.Value)
                            this[this.tableSeznam.DokladDruhColumn] = System.DBNull.Value;
                    }
                    else if (obj.GetType() != typeof(string) || value.BaseValue != (string)obj)
                    {
                        this[this.tableSeznam.DokladDruhColumn] = value.BaseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ZprVyslTypMaximum {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ZprVyslTypMaximumColumn],
                                                                (ushort)this.tableSeznam.ZprVyslTypMaximumColumn.MaxLength,
                                                                true);
                }
                set {
                    object obj = this[this.tableSeznam.ZprVyslTypMaximumColumn];
                    if ((value == null || value.IsNull))
                    {
                        if (obj != System.DBNull.Value)
                            this[this.tableSeznam.ZprVyslTypMaximumColumn] = System.DBNull.Value;
                    }
                    else if (obj.GetType() != typeof(string) || value.BaseValue != (string)obj)
                    {
                        this[this.tableSeznam.ZprVyslTypMaximumColumn] = value.BaseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 ZprVyslPolozkaPoradi {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.ZprVyslPolozkaPoradiColumn]);
                }
                set {
                    object obj = this[this.tableSeznam.ZprVyslPolozkaPoradiColumn];
                    if ((value == null || value.IsNull))
                    {
                        if (obj != System.DBNull.Value)
                            this[this.tableSeznam.ZprVyslPolozkaPoradiColumn] = System.DBNull.Value;
                    }
                    else if (obj.GetType() != typeof(int) || value.BaseValue != (int)obj)
                    {
                        this[this.tableSeznam.ZprVyslPolozkaPoradiColumn] = value.BaseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ZprVyslPolozkaTyp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ZprVyslPolozkaTypColumn],
                                                                (ushort)this.tableSeznam.ZprVyslPolozkaTypColumn.MaxLength,
                                                                true);
                }
                set {
                    object obj = this[this.tableSeznam.ZprVyslPolozkaTypColumn];
                    if ((value == null || value.IsNull))
                    {
                        if (obj != System.DBNull.Value)
                            this[this.tableSeznam.ZprVyslPolozkaTypColumn] = System.DBNull.Value;
                    }
                    else if (obj.GetType() != typeof(string) || value.BaseValue != (string)obj)
                    {
                        this[this.tableSeznam.ZprVyslPolozkaTypColumn] = value.BaseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ZprVyslPolozkaId {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ZprVyslPolozkaIdColumn],
                                                                (ushort)this.tableSeznam.ZprVyslPolozkaIdColumn.MaxLength,
                                                                true);
                }
                set {
                    object obj = this[this.tableSeznam.ZprVyslPolozkaIdColumn];
                    if ((value == null || value.IsNull))
                    {
                        if (obj != System.DBNull.Value)
                            this[this.tableSeznam.ZprVyslPolozkaIdColumn] = System.DBNull.Value;
                    }
                    else if (obj.GetType() != typeof(string) || value.BaseValue != (string)obj)
                    {
                        this[this.tableSeznam.ZprVyslPolozkaIdColumn] = value.BaseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ZprVyslPolozkaText {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ZprVyslPolozkaTextColumn],
                                                                (ushort)this.tableSeznam.ZprVyslPolozkaTextColumn.MaxLength,
                                                                true);
                }
                set {
                    object obj = this[this.tableSeznam.ZprVyslPolozkaTextColumn];
                    if ((value == null || value.IsNull))
                    {
                        if (obj != System.DBNull.Value)
                            this[this.tableSeznam.ZprVyslPolozkaTextColumn] = System.DBNull.Value;
                    }
                    else if (obj.GetType() != typeof(string) || value.BaseValue != (string)obj)
                    {
                        this[this.tableSeznam.ZprVyslPolozkaTextColumn] = value.BaseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString TextChyby {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.TextChybyColumn],
                                                                (ushort)this.tableSeznam.TextChybyColumn.MaxLength,
                                                                true);
                }
                set {
                    object obj = this[this.tableSeznam.TextChybyColumn];
                    if ((value == null || value.IsNull))
                    {
                        if (obj != System.DBNull.Value)
                            this[this.tableSeznam.TextChybyColumn] = System.DBNull.Value;
                    }
                    else if (obj.GetType() != typeof(string) || value.BaseValue != (string)obj)
                    {
                        this[this.tableSeznam.TextChybyColumn] = value.BaseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString TypChybyExp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.TypChybyExpColumn],
                                                                (ushort)this.tableSeznam.TypChybyExpColumn.MaxLength,
                                                                true);
                }
                set {
                    object obj = this[this.tableSeznam.TypChybyExpColumn];
                    if ((value == null || value.IsNull))
                    {
                        if (obj != System.DBNull.Value)
                            this[this.tableSeznam.TypChybyExpColumn] = System.DBNull.Value;
                    }
                    else if (obj.GetType() != typeof(string) || value.BaseValue != (string)obj)
                    {
                        this[this.tableSeznam.TypChybyExpColumn] = value.BaseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 KodChybyExp {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.KodChybyExpColumn]);
                }
                set {
                    object obj = this[this.tableSeznam.KodChybyExpColumn];
                    if ((value == null || value.IsNull))
                    {
                        if (obj != System.DBNull.Value)
                            this[this.tableSeznam.KodChybyExpColumn] = System.DBNull.Value;
                    }
                    else if (obj.GetType() != typeof(int) || value.BaseValue != (int)obj)
                    {
                        this[this.tableSeznam.KodChybyExpColumn] = value.BaseValue;
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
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
        
        public enum ColSeznam
        {
            IdVolani,
            VyslVolani,
            VyslVolaniTxt,
            DatumStart,
            DatumEnd,
            DatumZmena,
            ElPodepsano,
            MetodaIissp,
            MetodaIisspTxt,
            IxpDokladu,
            VerzeIissp,
            PrizOffline,
            PrizOfflineTxt,
            Kapitola,
            Rok,
            RozpoctoveOpatreniCislo,
            DokladDatum,
            DokladStatus,
            DokladStatusTxt,
            DokladDruh,
            ZprVyslTypMaximum,
            ZprVyslPolozkaPoradi,
            ZprVyslPolozkaTyp,
            ZprVyslPolozkaId,
            ZprVyslPolozkaText,
            TextChyby,
            TypChybyExp,
            KodChybyExp
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam
        {
            get
            {
                return this.tableSeznam;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode
        {
            get
            {
                return this._schemaSerializationMode;
            }
            set
            {
                this._schemaSerializationMode = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GEkisSpRopHistDataSet()
        {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            ((global::System.Data.DataSet)(this)).Tables.CollectionChanged += schemaChangedHandler1;
            ((global::System.Data.DataSet)(this)).Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GEkisSpRopHistDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false)
        {
            if ((this.IsBinarySerialized(info, context) == true))
            {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema))
            {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Seznam"] != null))
                {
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
            else
            {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            ((global::System.Data.DataSet)(this)).Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone()
        {
            GEkisSpRopHistDataSet cln = ((GEkisSpRopHistDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema))
            {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Seznam"] != null))
                {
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
            else
            {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable)
        {                
            this.tableSeznam = ((SeznamDataTable)(((global::System.Data.DataSet)(this)).Tables["Seznam"]));

            if ((initTable == true))
            {           
                if ((this.tableSeznam != null))
                {
                    this.tableSeznam.InitVars();
                }
            }

            this.UpdateFromNamespace(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass()
        {
            this.DataSetName = "GEkisSpRopHistDataSet";
            this.Prefix = "";
            this.Namespace = "http://data.example/TR/data/Iissp.GIisspEkisSpRopHist/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            this.m_ixsxme = "Iissp.GIisspEkisSpRopHist";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove))
            {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            GEkisSpRopHistDataSet ds = new GEkisSpRopHistDataSet();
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
                        s2.SetLength(0);
                        global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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
