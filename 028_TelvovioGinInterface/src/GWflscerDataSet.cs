namespace Telvovio.Gin.Interface {
    using System;
    using System.Data;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.IO;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    [ToolboxItem(true), DesignerCategoryAttribute("code"), XmlSchemaProviderAttribute("GetTypedDataSetSchema"), XmlRootAttribute("GWflscerDataSet"), HelpKeywordAttribute("vs.data.DataSet")]
    [Serializable()]
    public class GWflscerDataSet : GDataSet, GDataSetGenerator478 {
        
        private SeznamDataTable tableSeznam;
        
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public GWflscerDataSet() {
            this.BeginInit();
            this.InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected GWflscerDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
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
                this.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this.tableSeznam;
            }
        }
        
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [System.Diagnostics.DebuggerNonUserCode()]
        public override SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override DataSet Clone() {
            GWflscerDataSet cln = ((GWflscerDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                DataSet ds = new DataSet();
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
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            base.UpdateFromNamespace(true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "GWflscerDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Gin.GGinWflscer/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            m_ixsxme = "Gin.GGinWflscer"; m_xmeta_ver=1; m_xmeta_subver=0;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            GWflscerDataSet ds = new GWflscerDataSet();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                MemoryStream s1 = new MemoryStream();
                MemoryStream s2 = new MemoryStream();
                try {
                    dsSchema.Write(s1);
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        XmlSchema current = ((XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        current.Write(s2);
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
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataTableCollection Tables {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return base.Tables;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataRelationCollection Relations {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [Serializable()]
        public class SeznamDataTable : DataTable, System.Collections.IEnumerable, GDataSetGenerator478, IEnumerable<SeznamRow> {
            
            private DataColumn columnixs_cer;
            
            private DataColumn columnjmeno;
            
            private DataColumn columnstat;
            
            private DataColumn columnulice;
            
            private DataColumn columnobec;
            
            private DataColumn columnfirma;
            
            private DataColumn columnutvar;
            
            private DataColumn columnemail;
            
            private DataColumn columnid_cert;
            
            private DataColumn columnotisk;
            
            private DataColumn columnixs_cau;
            
            private DataColumn columnpoznamka;
            
            private DataColumn columndat_od;
            
            private DataColumn columndat_do;
            
            private DataColumn columnaktivita;
            
            private DataColumn columndat_zmena;
            
            private DataColumn columnzmenu_prov;
            
            private DataColumn columnadresa;
            
            private DataColumn columntel;
            
            private DataColumn columnbio;
            
            private DataColumn columntyp_cer;
            
            private DataColumn columnalg_h;
            
            private DataColumn columnstav_revok;
            
            private DataColumn columndat_revok;
            
            private DataColumn columndat_mpd;
            
            private DataColumn columnixs_cer_next;
            
            private DataColumn columnsoubor;
            
            private DataColumn columnsoubor_poznamka;
            
            private DataColumn columnautorita_jmeno;
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            internal SeznamDataTable(DataTable table) {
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
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected SeznamDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ixs_cerColumn {
                get {
                    return this.columnixs_cer;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn jmenoColumn {
                get {
                    return this.columnjmeno;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn statColumn {
                get {
                    return this.columnstat;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn uliceColumn {
                get {
                    return this.columnulice;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn obecColumn {
                get {
                    return this.columnobec;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn firmaColumn {
                get {
                    return this.columnfirma;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn utvarColumn {
                get {
                    return this.columnutvar;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn emailColumn {
                get {
                    return this.columnemail;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn id_certColumn {
                get {
                    return this.columnid_cert;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn otiskColumn {
                get {
                    return this.columnotisk;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ixs_cauColumn {
                get {
                    return this.columnixs_cau;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn dat_odColumn {
                get {
                    return this.columndat_od;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn dat_doColumn {
                get {
                    return this.columndat_do;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn adresaColumn {
                get {
                    return this.columnadresa;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn telColumn {
                get {
                    return this.columntel;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn bioColumn {
                get {
                    return this.columnbio;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn typ_cerColumn {
                get {
                    return this.columntyp_cer;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn alg_hColumn {
                get {
                    return this.columnalg_h;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn stav_revokColumn {
                get {
                    return this.columnstav_revok;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn dat_revokColumn {
                get {
                    return this.columndat_revok;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn dat_mpdColumn {
                get {
                    return this.columndat_mpd;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ixs_cer_nextColumn {
                get {
                    return this.columnixs_cer_next;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn souborColumn {
                get {
                    return this.columnsoubor;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn soubor_poznamkaColumn {
                get {
                    return this.columnsoubor_poznamka;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn autorita_jmenoColumn {
                get {
                    return this.columnautorita_jmeno;
                }
            }
            
            [Browsable(false)]
            [System.Diagnostics.DebuggerNonUserCode()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public SeznamRow FindByixs_cer(string ixs_cer) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixs_cer})));
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnixs_cer = base.Columns["ixs_cer"];
                this.columnjmeno = base.Columns["jmeno"];
                this.columnstat = base.Columns["stat"];
                this.columnulice = base.Columns["ulice"];
                this.columnobec = base.Columns["obec"];
                this.columnfirma = base.Columns["firma"];
                this.columnutvar = base.Columns["utvar"];
                this.columnemail = base.Columns["email"];
                this.columnid_cert = base.Columns["id_cert"];
                this.columnotisk = base.Columns["otisk"];
                this.columnixs_cau = base.Columns["ixs_cau"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnadresa = base.Columns["adresa"];
                this.columntel = base.Columns["tel"];
                this.columnbio = base.Columns["bio"];
                this.columntyp_cer = base.Columns["typ_cer"];
                this.columnalg_h = base.Columns["alg_h"];
                this.columnstav_revok = base.Columns["stav_revok"];
                this.columndat_revok = base.Columns["dat_revok"];
                this.columndat_mpd = base.Columns["dat_mpd"];
                this.columnixs_cer_next = base.Columns["ixs_cer_next"];
                this.columnsoubor = base.Columns["soubor"];
                this.columnsoubor_poznamka = base.Columns["soubor_poznamka"];
                this.columnautorita_jmeno = base.Columns["autorita_jmeno"];
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnixs_cer = new DataColumn("ixs_cer", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_cer);
                this.columnjmeno = new DataColumn("jmeno", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnjmeno);
                this.columnstat = new DataColumn("stat", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat);
                this.columnulice = new DataColumn("ulice", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnulice);
                this.columnobec = new DataColumn("obec", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnobec);
                this.columnfirma = new DataColumn("firma", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnfirma);
                this.columnutvar = new DataColumn("utvar", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnutvar);
                this.columnemail = new DataColumn("email", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnemail);
                this.columnid_cert = new DataColumn("id_cert", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_cert);
                this.columnotisk = new DataColumn("otisk", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnotisk);
                this.columnixs_cau = new DataColumn("ixs_cau", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_cau);
                this.columnpoznamka = new DataColumn("poznamka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columndat_od = new DataColumn("dat_od", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new DataColumn("dat_do", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columnaktivita = new DataColumn("aktivita", typeof(global::System.Int16), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new DataColumn("dat_zmena", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnadresa = new DataColumn("adresa", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnadresa);
                this.columntel = new DataColumn("tel", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntel);
                this.columnbio = new DataColumn("bio", typeof(global::System.Decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnbio);
                this.columntyp_cer = new DataColumn("typ_cer", typeof(global::System.Int16), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_cer);
                this.columnalg_h = new DataColumn("alg_h", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnalg_h);
                this.columnstav_revok = new DataColumn("stav_revok", typeof(global::System.Int16), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_revok);
                this.columndat_revok = new DataColumn("dat_revok", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_revok);
                this.columndat_mpd = new DataColumn("dat_mpd", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_mpd);
                this.columnixs_cer_next = new DataColumn("ixs_cer_next", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_cer_next);
                this.columnsoubor = new DataColumn("soubor", typeof(global::System.Byte[]), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor);
                this.columnsoubor_poznamka = new DataColumn("soubor_poznamka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor_poznamka);
                this.columnautorita_jmeno = new DataColumn("autorita_jmeno", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnautorita_jmeno);
                this.Constraints.Add(new UniqueConstraint("PrimaryKey", new DataColumn[] {
                                this.columnixs_cer}, true));
                this.columnixs_cer.AllowDBNull = false;
                this.columnixs_cer.Unique = true;
                this.columnixs_cer.MaxLength = 12;
                this.columnjmeno.AllowDBNull = false;
                this.columnjmeno.MaxLength = 254;
                this.columnstat.MaxLength = 254;
                this.columnulice.MaxLength = 254;
                this.columnobec.MaxLength = 254;
                this.columnfirma.MaxLength = 254;
                this.columnutvar.MaxLength = 254;
                this.columnemail.MaxLength = 254;
                this.columnid_cert.AllowDBNull = false;
                this.columnid_cert.MaxLength = 254;
                this.columnotisk.AllowDBNull = false;
                this.columnotisk.MaxLength = 254;
                this.columnixs_cau.MaxLength = 12;
                this.columnpoznamka.MaxLength = 254;
                this.columndat_od.AllowDBNull = false;
                this.columndat_do.AllowDBNull = false;
                this.columnaktivita.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnadresa.MaxLength = 254;
                this.columntel.MaxLength = 254;
                this.columntyp_cer.AllowDBNull = false;
                this.columnalg_h.MaxLength = 100;
                this.columnstav_revok.AllowDBNull = false;
                this.columndat_mpd.AllowDBNull = false;
                this.columnixs_cer_next.MaxLength = 12; 
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                GWflscerDataSet ds = new GWflscerDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            XmlSchema current = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            current.Write(s2);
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

            public new GDataRowCollection<SeznamRow> Rows => new GDataRowCollection<SeznamRow>(base.Rows);

            [System.Diagnostics.DebuggerNonUserCode()]
            public SeznamRow AddSeznamRow(GString ixs_cer, GString jmeno, GString stat, GString ulice, GString obec, GString firma, GString utvar, GString email, GString id_cert, GString otisk, GString ixs_cau, GString poznamka, GDateTime dat_od, GDateTime dat_do, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov, GString adresa, GString tel, GDecimal bio, GInt16 typ_cer, GString alg_h, GInt16 stav_revok, GDateTime dat_revok, GDateTime dat_mpd, GString ixs_cer_next, byte[] soubor, GString soubor_poznamka, GString autorita_jmeno) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        (ixs_cer == null) ? null : ixs_cer.DbValue,
                        (jmeno == null) ? null : jmeno.DbValue,
                        (stat == null) ? null : stat.DbValue,
                        (ulice == null) ? null : ulice.DbValue,
                        (obec == null) ? null : obec.DbValue,
                        (firma == null) ? null : firma.DbValue,
                        (utvar == null) ? null : utvar.DbValue,
                        (email == null) ? null : email.DbValue,
                        (id_cert == null) ? null : id_cert.DbValue,
                        (otisk == null) ? null : otisk.DbValue,
                        (ixs_cau == null) ? null : ixs_cau.DbValue,
                        (poznamka == null) ? null : poznamka.DbValue,
                        (dat_od == null) ? null : (object)dat_od.DbValue,
                        (dat_do == null) ? null : (object)dat_do.DbValue,
                        (aktivita == null) ? null : (object)aktivita.DbValue,
                        (dat_zmena == null) ? null : (object)dat_zmena.DbValue,
                        (zmenu_prov == null) ? null : zmenu_prov.DbValue,
                        (adresa == null) ? null : adresa.DbValue,
                        (tel == null) ? null : tel.DbValue,
                        (bio == null) ? null : bio.DbValue,
                        (typ_cer == null) ? null : (object)typ_cer.DbValue,
                        (alg_h == null) ? null : alg_h.DbValue,
                        (stav_revok == null) ? null : (object)stav_revok.DbValue,
                        (dat_revok == null) ? null : (object)dat_revok.DbValue,
                        (dat_mpd == null) ? null : (object)dat_mpd.DbValue,
                        (ixs_cer_next == null) ? null : ixs_cer_next.DbValue,
                        soubor,
                        (soubor_poznamka == null) ? null : soubor_poznamka.DbValue,
                        (autorita_jmeno == null) ? null : autorita_jmeno.DbValue};
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            public virtual IEnumerator<SeznamRow> GetEnumerator() => this.Rows.GetEnumerator();
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : GDataRow, GDataSetGenerator478 {
            
            private SeznamDataTable tableSeznam;
            
            [System.Diagnostics.DebuggerNonUserCode()]
            internal SeznamRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixs_cer {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_cerColumn], (ushort)this.tableSeznam.ixs_cerColumn.MaxLength, true);
                }
                set {
                    object dbVal = this[this.tableSeznam.ixs_cerColumn];
                    if ((value == null || value.IsNull)) {
                        if ((dbVal != (System.DBNull.Value))) {
                            this[this.tableSeznam.ixs_cerColumn] = System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((dbVal.GetType() != typeof(string)) 
                                    || (newVal != ((string)(dbVal))))) {
                            this[this.tableSeznam.ixs_cerColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(254, 0)]
            public GString jmeno {
                get {
                    return GString.Parse(this[this.tableSeznam.jmenoColumn], (ushort)this.tableSeznam.jmenoColumn.MaxLength, true);
                }
                set {
                    object dbVal = this[this.tableSeznam.jmenoColumn];
                    if ((value == null || value.IsNull)) {
                        if ((dbVal != (System.DBNull.Value))) {
                            this[this.tableSeznam.jmenoColumn] = System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((dbVal.GetType() != typeof(string)) 
                                    || (newVal != ((string)(dbVal))))) {
                            this[this.tableSeznam.jmenoColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(254, 0)]
            public GString stat {
                get {
                    return GString.Parse(this[this.tableSeznam.statColumn], (ushort)this.tableSeznam.statColumn.MaxLength, true);
                }
                set {
                    object dbVal = this[this.tableSeznam.statColumn];
                    if ((value == null || value.IsNull)) {
                        if ((dbVal != (System.DBNull.Value))) {
                            this[this.tableSeznam.statColumn] = System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((dbVal.GetType() != typeof(string)) 
                                    || (newVal != ((string)(dbVal))))) {
                            this[this.tableSeznam.statColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(254, 0)]
            public GString ulice {
                get {
                    return GString.Parse(this[this.tableSeznam.uliceColumn], (ushort)this.tableSeznam.uliceColumn.MaxLength, true);
                }
                set {
                    object dbVal = this[this.tableSeznam.uliceColumn];
                    if ((value == null || value.IsNull)) {
                        if ((dbVal != (System.DBNull.Value))) {
                            this[this.tableSeznam.uliceColumn] = System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((dbVal.GetType() != typeof(string)) 
                                    || (newVal != ((string)(dbVal))))) {
                            this[this.tableSeznam.uliceColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(254, 0)]
            public GString obec {
                get {
                    return GString.Parse(this[this.tableSeznam.obecColumn], (ushort)this.tableSeznam.obecColumn.MaxLength, true);
                }
                set {
                    object dbVal = this[this.tableSeznam.obecColumn];
                    if ((value == null || value.IsNull)) {
                        if ((dbVal != (System.DBNull.Value))) {
                            this[this.tableSeznam.obecColumn] = System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((dbVal.GetType() != typeof(string)) 
                                    || (newVal != ((string)(dbVal))))) {
                            this[this.tableSeznam.obecColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(254, 0)]
            public GString firma {
                get {
                    return GString.Parse(this[this.tableSeznam.firmaColumn], (ushort)this.tableSeznam.firmaColumn.MaxLength, true);
                }
                set {
                    object dbVal = this[this.tableSeznam.firmaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((dbVal != (System.DBNull.Value))) {
                            this[this.tableSeznam.firmaColumn] = System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((dbVal.GetType() != typeof(string)) 
                                    || (newVal != ((string)(dbVal))))) {
                            this[this.tableSeznam.firmaColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(254, 0)]
            public GString utvar {
                get {
                    return GString.Parse(this[this.tableSeznam.utvarColumn], (ushort)this.tableSeznam.utvarColumn.MaxLength, true);
                }
                set {
                    object dbVal = this[this.tableSeznam.utvarColumn];
                    if ((value == null || value.IsNull)) {
                        if ((dbVal != (System.DBNull.Value))) {
                            this[this.tableSeznam.utvarColumn] = System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((dbVal.GetType() != typeof(string)) 
                                    || (newVal != ((string)(dbVal))))) {
                            this[this.tableSeznam.utvarColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(254, 0)]
            public GString email {
                get {
                    return GString.Parse(this[this.tableSeznam.emailColumn], (ushort)this.tableSeznam.emailColumn.MaxLength, true);
                }
                set {
                    object dbVal = this[this.tableSeznam.emailColumn];
                    if ((value == null || value.IsNull)) {
                        if ((dbVal != (System.DBNull.Value))) {
                            this[this.tableSeznam.emailColumn] = System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((dbVal.GetType() != typeof(string)) 
                                    || (newVal != ((string)(dbVal))))) {
                            this[this.tableSeznam.emailColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(254, 0)]
            public GString id_cert {
                get {
                    return GString.Parse(this[this.tableSeznam.id_certColumn], (ushort)this.tableSeznam.id_certColumn.MaxLength, true);
                }
                set {
                    object dbVal = this[this.tableSeznam.id_certColumn];
                    if ((value == null || value.IsNull)) {
                        if ((dbVal != (System.DBNull.Value))) {
                            this[this.tableSeznam.id_certColumn] = System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((dbVal.GetType() != typeof(string)) 
                                    || (newVal != ((string)(dbVal))))) {
                            this[this.tableSeznam.id_certColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(254, 0)]
            public GString otisk {
                get {
                    return GString.Parse(this[this.tableSeznam.otiskColumn], (ushort)this.tableSeznam.otiskColumn.MaxLength, true);
                }
                set {
                    object dbVal = this[this.tableSeznam.otiskColumn];
                    if ((value == null || value.IsNull)) {
                        if ((dbVal != (System.DBNull.Value))) {
                            this[this.tableSeznam.otiskColumn] = System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((dbVal.GetType() != typeof(string)) 
                                    || (newVal != ((string)(dbVal))))) {
                            this[this.tableSeznam.otiskColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixs_cau {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_cauColumn], (ushort)this.tableSeznam.ixs_cauColumn.MaxLength, true);
                }
                set {
                    object dbVal = this[this.tableSeznam.ixs_cauColumn];
                    if ((value == null || value.IsNull)) {
                        if ((dbVal != (System.DBNull.Value))) {
                            this[this.tableSeznam.ixs_cauColumn] = System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((dbVal.GetType() != typeof(string)) 
                                    || (newVal != ((string)(dbVal))))) {
                            this[this.tableSeznam.ixs_cauColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(254, 0)]
            public GString poznamka {
                get {
                    return GString.Parse(this[this.tableSeznam.poznamkaColumn], (ushort)this.tableSeznam.poznamkaColumn.MaxLength, true);
                }
                set {
                    object dbVal = this[this.tableSeznam.poznamkaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((dbVal != (System.DBNull.Value))) {
                            this[this.tableSeznam.poznamkaColumn] = System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((dbVal.GetType() != typeof(string)) 
                                    || (newVal != ((string)(dbVal))))) {
                            this[this.tableSeznam.poznamkaColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GDateTime dat_od {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_odColumn]);
                }
                set {
                    object dbVal = this[this.tableSeznam.dat_odColumn];
                    if ((value == null || value.IsNull)) {
                        if ((dbVal != (System.DBNull.Value))) {
                            this[this.tableSeznam.dat_odColumn] = System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        System.DateTime newVal = value.BaseValue;
                        if (((dbVal.GetType() != typeof(System.DateTime)) 
                                    || (newVal != ((global::System.DateTime)(dbVal))))) {
                            this[this.tableSeznam.dat_odColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GDateTime dat_do {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_doColumn]);
                }
                set {
                    object dbVal = this[this.tableSeznam.dat_doColumn];
                    if ((value == null || value.IsNull)) {
                        if ((dbVal != (System.DBNull.Value))) {
                            this[this.tableSeznam.dat_doColumn] = System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        System.DateTime newVal = value.BaseValue;
                        if (((dbVal.GetType() != typeof(System.DateTime)) 
                                    || (newVal != ((global::System.DateTime)(dbVal))))) {
                            this[this.tableSeznam.dat_doColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 aktivita {
                get {
                    return GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
                }
                set {
                    object dbVal = this[this.tableSeznam.aktivitaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((dbVal != (System.DBNull.Value))) {
                            this[this.tableSeznam.aktivitaColumn] = System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if (((dbVal.GetType() != typeof(short)) 
                                    || (newVal != ((short)(dbVal))))) {
                            this[this.tableSeznam.aktivitaColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object dbVal = this[this.tableSeznam.dat_zmenaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((dbVal != (System.DBNull.Value))) {
                            this[this.tableSeznam.dat_zmenaColumn] = System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        System.DateTime newVal = value.BaseValue;
                        if (((dbVal.GetType() != typeof(System.DateTime)) 
                                    || (newVal != ((global::System.DateTime)(dbVal))))) {
                            this[this.tableSeznam.dat_zmenaColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString zmenu_prov {
                get {
                    return GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)this.tableSeznam.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object dbVal = this[this.tableSeznam.zmenu_provColumn];
                    if ((value == null || value.IsNull)) {
                        if ((dbVal != (System.DBNull.Value))) {
                            this[this.tableSeznam.zmenu_provColumn] = System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((dbVal.GetType() != typeof(string)) 
                                    || (newVal != ((string)(dbVal))))) {
                            this[this.tableSeznam.zmenu_provColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(254, 0)]
            public GString adresa {
                get {
                    return GString.Parse(this[this.tableSeznam.adresaColumn], (ushort)this.tableSeznam.adresaColumn.MaxLength, true);
                }
                set {
                    object dbVal = this[this.tableSeznam.adresaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((dbVal != (System.DBNull.Value))) {
                            this[this.tableSeznam.adresaColumn] = System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((dbVal.GetType() != typeof(string)) 
                                    || (newVal != ((string)(dbVal))))) {
                            this[this.tableSeznam.adresaColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(254, 0)]
            public GString tel {
                get {
                    return GString.Parse(this[this.tableSeznam.telColumn], (ushort)this.tableSeznam.telColumn.MaxLength, true);
                }
                set {
                    object dbVal = this[this.tableSeznam.telColumn];
                    if ((value == null || value.IsNull)) {
                        if ((dbVal != (System.DBNull.Value))) {
                            this[this.tableSeznam.telColumn] = System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((dbVal.GetType() != typeof(string)) 
                                    || (newVal != ((string)(dbVal))))) {
                            this[this.tableSeznam.telColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GDecimal bio {
                get {
                    return GDecimal.Parse(this[this.tableSeznam.bioColumn]);
                }
                set {
                    object dbVal = this[this.tableSeznam.bioColumn];
                    if ((value == null || value.IsNull)) {
                        if ((dbVal != (System.DBNull.Value))) {
                            this[this.tableSeznam.bioColumn] = System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        decimal newVal = value.BaseValue;
                        if (((dbVal.GetType() != typeof(decimal)) 
                                    || (newVal != ((decimal)(dbVal))))) {
                            this[this.tableSeznam.bioColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 typ_cer {
                get {
                    return GInt16.Parse(this[this.tableSeznam.typ_cerColumn]);
                }
                set {
                    object dbVal = this[this.tableSeznam.typ_cerColumn];
                    if ((value == null || value.IsNull)) {
                        if ((dbVal != (System.DBNull.Value))) {
                            this[this.tableSeznam.typ_cerColumn] = System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if (((dbVal.GetType() != typeof(short)) 
                                    || (newVal != ((short)(dbVal))))) {
                            this[this.tableSeznam.typ_cerColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(100, 0)]
            public GString alg_h {
                get {
                    return GString.Parse(this[this.tableSeznam.alg_hColumn], (ushort)this.tableSeznam.alg_hColumn.MaxLength, true);
                }
                set {
                    object dbVal = this[this.tableSeznam.alg_hColumn];
                    if ((value == null || value.IsNull)) {
                        if ((dbVal != (System.DBNull.Value))) {
                            this[this.tableSeznam.alg_hColumn] = System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((dbVal.GetType() != typeof(string)) 
                                    || (newVal != ((string)(dbVal))))) {
                            this[this.tableSeznam.alg_hColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 stav_revok {
                get {
                    return GInt16.Parse(this[this.tableSeznam.stav_revokColumn]);
                }
                set {
                    object dbVal = this[this.tableSeznam.stav_revokColumn];
                    if ((value == null || value.IsNull)) {
                        if ((dbVal != (System.DBNull.Value))) {
                            this[this.tableSeznam.stav_revokColumn] = System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if (((dbVal.GetType() != typeof(short)) 
                                    || (newVal != ((short)(dbVal))))) {
                            this[this.tableSeznam.stav_revokColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GDateTime dat_revok {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_revokColumn]);
                }
                set {
                    object dbVal = this[this.tableSeznam.dat_revokColumn];
                    if ((value == null || value.IsNull)) {
                        if ((dbVal != (System.DBNull.Value))) {
                            this[this.tableSeznam.dat_revokColumn] = System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        System.DateTime newVal = value.BaseValue;
                        if (((dbVal.GetType() != typeof(System.DateTime)) 
                                    || (newVal != ((global::System.DateTime)(dbVal))))) {
                            this[this.tableSeznam.dat_revokColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GDateTime dat_mpd {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_mpdColumn]);
                }
                set {
                    object dbVal = this[this.tableSeznam.dat_mpdColumn];
                    if ((value == null || value.IsNull)) {
                        if ((dbVal != (System.DBNull.Value))) {
                            this[this.tableSeznam.dat_mpdColumn] = System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        System.DateTime newVal = value.BaseValue;
                        if (((dbVal.GetType() != typeof(System.DateTime)) 
                                    || (newVal != ((global::System.DateTime)(dbVal))))) {
                            this[this.tableSeznam.dat_mpdColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixs_cer_next {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_cer_nextColumn], (ushort)this.tableSeznam.ixs_cer_nextColumn.MaxLength, true);
                }
                set {
                    object dbVal = this[this.tableSeznam.ixs_cer_nextColumn];
                    if ((value == null || value.IsNull)) {
                        if ((dbVal != (System.DBNull.Value))) {
                            this[this.tableSeznam.ixs_cer_nextColumn] = System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((dbVal.GetType() != typeof(string)) 
                                    || (newVal != ((string)(dbVal))))) {
                            this[this.tableSeznam.ixs_cer_nextColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public byte[] soubor {
                get {
                    try {
                        return ((byte[])(this[this.tableSeznam.souborColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'soubor\' in table \'Seznam\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSeznam.souborColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GString soubor_poznamka {
                get {
                    return GString.Parse(this[this.tableSeznam.soubor_poznamkaColumn], (ushort)this.tableSeznam.soubor_poznamkaColumn.MaxLength, true);
                }
                set {
                    object dbVal = this[this.tableSeznam.soubor_poznamkaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((dbVal != (System.DBNull.Value))) {
                            this[this.tableSeznam.soubor_poznamkaColumn] = System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((dbVal.GetType() != typeof(string)) 
                                    || (newVal != ((string)(dbVal))))) {
                            this[this.tableSeznam.soubor_poznamkaColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GString autorita_jmeno {
                get {
                    return GString.Parse(this[this.tableSeznam.autorita_jmenoColumn], (ushort)this.tableSeznam.autorita_jmenoColumn.MaxLength, true);
                }
                set {
                    object dbVal = this[this.tableSeznam.autorita_jmenoColumn];
                    if ((value == null || value.IsNull)) {
                        if ((dbVal != (System.DBNull.Value))) {
                            this[this.tableSeznam.autorita_jmenoColumn] = System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((dbVal.GetType() != typeof(string)) 
                                    || (newVal != ((string)(dbVal))))) {
                            this[this.tableSeznam.autorita_jmenoColumn] = newVal;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : EventArgs, GDataSetGenerator478 {
            
            private SeznamRow eventRow;
            
            private DataRowAction eventAction;
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public SeznamRowChangeEvent(SeznamRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public SeznamRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public enum ColSeznam {

            /// <summary>
            ///Represents mapping between column Seznam and database column ixs_cer .
            ///</summary>
            ixs_cer = 0,

            /// <summary>
            ///Represents mapping between column Seznam and database column jmeno .
            ///</summary>
            jmeno = 1,

            /// <summary>
            ///Represents mapping between column Seznam and database column stat .
            ///</summary>
            stat = 2,

            /// <summary>
            ///Represents mapping between column Seznam and database column ulice .
            ///</summary>
            ulice = 3,

            /// <summary>
            ///Represents mapping between column Seznam and database column obec .
            ///</summary>
            obec = 4,

            /// <summary>
            ///Represents mapping between column Seznam and database column firma .
            ///</summary>
            firma = 5,

            /// <summary>
            ///Represents mapping between column Seznam and database column utvar .
            ///</summary>
            utvar = 6,

            /// <summary>
            ///Represents mapping between column Seznam and database column email .
            ///</summary>
            email = 7,

            /// <summary>
            ///Represents mapping between column Seznam and database column id_cert .
            ///</summary>
            id_cert = 8,

            /// <summary>
            ///Represents mapping between column Seznam and database column otisk .
            ///</summary>
            otisk = 9,

            /// <summary>
            ///Represents mapping between column Seznam and database column ixs_cau .
            ///</summary>
            ixs_cau = 10,

            /// <summary>
            ///Represents mapping between column Seznam and database column poznamka .
            ///</summary>
            poznamka = 11,

            /// <summary>
            ///Represents mapping between column Seznam and database column dat_od .
            ///</summary>
            dat_od = 12,

            /// <summary>
            ///Represents mapping between column Seznam and database column dat_do .
            ///</summary>
            dat_do = 13,

            /// <summary>
            ///Represents mapping between column Seznam and database column aktivita .
            ///</summary>
            aktivita = 14,

            /// <summary>
            ///Represents mapping between column Seznam and database column dat_zmena .
            ///</summary>
            dat_zmena = 15,

            /// <summary>
            ///Represents mapping between column Seznam and database column zmenu_prov .
            ///</summary>
            zmenu_prov = 16,

            /// <summary>
            ///Represents mapping between column Seznam and database column adresa .
            ///</summary>
            adresa = 17,

            /// <summary>
            ///Represents mapping between column Seznam and database column tel .
            ///</summary>
            tel = 18,

            /// <summary>
            ///Represents mapping between column Seznam and database column bio .
            ///</summary>
            bio = 19,

            /// <summary>
            ///Represents mapping between column Seznam and database column typ_cer .
            ///</summary>
            typ_cer = 20,

            /// <summary>
            ///Represents mapping between column Seznam and database column alg_h .
            ///</summary>
            alg_h = 21,

            /// <summary>
            ///Represents mapping between column Seznam and database column stav_revok .
            ///</summary>
            stav_revok = 22,

            /// <summary>
            ///Represents mapping between column Seznam and database column dat_revok .
            ///</summary>
            dat_revok = 23,

            /// <summary>
            ///Represents mapping between column Seznam and database column dat_mpd .
            ///</summary>
            dat_mpd = 24,

            /// <summary>
            ///Represents mapping between column Seznam and database column ixs_cer_next .
            ///</summary>
            ixs_cer_next = 25,

            /// <summary>
            ///Represents mapping between column Seznam and database column soubor .
            ///</summary>
            soubor = 26,

            /// <summary>
            ///Represents mapping between column Seznam and database column soubor_poznamka .
            ///</summary>
            soubor_poznamka = 27,

            /// <summary>
            ///Represents mapping between column Seznam and database column autorita_jmeno .
            ///</summary>
            autorita_jmeno = 28,
        }
        
        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
