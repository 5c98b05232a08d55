namespace Telvovio.Eko.Interface {
    using Telvovio.General;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Data;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    
    
    ///<summary>Represents a strongly typed in-memory cache of data.</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    [XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [XmlRootAttribute("GEkospdeDataSet")]
    [HelpKeywordAttribute("vs.data.DataSet")]
    [GeneratedCode("GDataSetGenerator478", "490.1.0.0")]
    public class GEkospdeDataSet : GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        private SeznamDataTable tableSeznam;
        private System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }
        
        [DebuggerNonUserCodeAttribute()]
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
        
        ///<summary>Initializes a new instance of the GEkospdeDataSet class.</summary>
        [DebuggerNonUserCodeAttribute()]
        public GEkospdeDataSet() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [DebuggerNonUserCodeAttribute()]
        protected GEkospdeDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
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
                this.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        ///<summary>Creates a copy of the dataset, including all DataTables and schemas, if any DataRelation and ForeignKeyConstraint objects, and copies all the data into the returned dataset.</summary>
        [DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            GEkospdeDataSet cln = ((GEkospdeDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            DataSet dsTmp;
            if ((this.DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                dsTmp = new System.Data.DataSet();
                dsTmp.ReadXml(reader);
                if ((dsTmp.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(dsTmp.Tables["Seznam"]));
                }
                this.DataSetName = dsTmp.DataSetName;
                this.Prefix = dsTmp.Prefix;
                this.Namespace = dsTmp.Namespace;
                this.Locale = dsTmp.Locale;
                this.CaseSensitive = dsTmp.CaseSensitive;
                this.EnforceConstraints = dsTmp.EnforceConstraints;
                this.Merge(dsTmp, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        [DebuggerNonUserCodeAttribute()]
        protected override XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }
        
        [DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            base.UpdateFromNamespace(true);
        }
        
        [DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GEkospdeDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Eko.GEkoEkospde/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            this.m_ixsxme = "Eko.GEkoEkospde";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }        
        
        [DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [DebuggerNonUserCodeAttribute()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            GEkospdeDataSet ds = new GEkospdeDataSet();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        XmlSchema schema = ((XmlSchema)(schemas.Current));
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
        
        [DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        ///<summary>Represents the strongly named DataTable class.</summary>
        [Serializable()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [GeneratedCode("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamDataTable : DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<GEkospdeDataSet.SeznamRow> {
            private DataColumn columnixp;
            private DataColumn columnradek_pde;
            private DataColumn columnrok_dph;
            private DataColumn columnec_dd;
            private DataColumn columnixs_esu;
            private DataColumn columndic_esu;
            private DataColumn columnico_esu;
            private DataColumn columnosoba_esu;
            private DataColumn columndat_nar_esu;
            private DataColumn columnadresa_esu;
            private DataColumn columndat_zdan;
            private DataColumn columndat_upd;
            private DataColumn columndat_vyst;
            private DataColumn columndat_dor;
            private DataColumn columndat_evid;
            private DataColumn columnpriz_ozp;
            private DataColumn columnpriz_pomer;
            private DataColumn columnpriz_inr;
            private DataColumn columnec_dd_puv;
            private DataColumn columntyp_ag;
            private DataColumn columnktg_typ;
            private DataColumn columnixs_typ;
            private DataColumn columnixp_den;
            private DataColumn columnpriz_pdp;
            private DataColumn columnpriz_zpl;
            private DataColumn columnaktivita;
            private DataColumn columndat_zmena;
            private DataColumn columnzmenu_prov;
            private DataColumn columnec_dd_o;
            private DataColumn columndic_esu_o;
            private DataColumn columndat_nar_esu_o;
            private DataColumn columndat_upd_o;
            private DataColumn columnpriz_zahr;
            private DataColumn columnixp_prim;
            private DataColumn columnradek_pde_prim;
            [DebuggerNonUserCodeAttribute()]
            public DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn radek_pdeColumn {
                get {
                    return this.columnradek_pde;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn rok_dphColumn {
                get {
                    return this.columnrok_dph;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn ec_ddColumn {
                get {
                    return this.columnec_dd;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_esuColumn {
                get {
                    return this.columnixs_esu;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn dic_esuColumn {
                get {
                    return this.columndic_esu;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn ico_esuColumn {
                get {
                    return this.columnico_esu;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn osoba_esuColumn {
                get {
                    return this.columnosoba_esu;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn dat_nar_esuColumn {
                get {
                    return this.columndat_nar_esu;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn adresa_esuColumn {
                get {
                    return this.columnadresa_esu;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn dat_zdanColumn {
                get {
                    return this.columndat_zdan;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn dat_updColumn {
                get {
                    return this.columndat_upd;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn dat_vystColumn {
                get {
                    return this.columndat_vyst;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn dat_dorColumn {
                get {
                    return this.columndat_dor;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn dat_evidColumn {
                get {
                    return this.columndat_evid;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn priz_ozpColumn {
                get {
                    return this.columnpriz_ozp;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn priz_pomerColumn {
                get {
                    return this.columnpriz_pomer;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn priz_inrColumn {
                get {
                    return this.columnpriz_inr;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn ec_dd_puvColumn {
                get {
                    return this.columnec_dd_puv;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn typ_agColumn {
                get {
                    return this.columntyp_ag;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn ktg_typColumn {
                get {
                    return this.columnktg_typ;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_typColumn {
                get {
                    return this.columnixs_typ;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn ixp_denColumn {
                get {
                    return this.columnixp_den;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn priz_pdpColumn {
                get {
                    return this.columnpriz_pdp;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn priz_zplColumn {
                get {
                    return this.columnpriz_zpl;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn ec_dd_oColumn {
                get {
                    return this.columnec_dd_o;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn dic_esu_oColumn {
                get {
                    return this.columndic_esu_o;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn dat_nar_esu_oColumn {
                get {
                    return this.columndat_nar_esu_o;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn dat_upd_oColumn {
                get {
                    return this.columndat_upd_o;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn priz_zahrColumn {
                get {
                    return this.columnpriz_zahr;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn ixp_primColumn {
                get {
                    return this.columnixp_prim;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn radek_pde_primColumn {
                get {
                    return this.columnradek_pde_prim;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public GEkospdeDataSet.SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            
            /// <summary>Initializes a new instance of the SeznamDataTable class.</summary>
            [DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [DebuggerNonUserCodeAttribute()]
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
            
            [DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            [DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
   
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnradek_pde = base.Columns["radek_pde"];
                this.columnrok_dph = base.Columns["rok_dph"];
                this.columnec_dd = base.Columns["ec_dd"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columndic_esu = base.Columns["dic_esu"];
                this.columnico_esu = base.Columns["ico_esu"];
                this.columnosoba_esu = base.Columns["osoba_esu"];
                this.columndat_nar_esu = base.Columns["dat_nar_esu"];
                this.columnadresa_esu = base.Columns["adresa_esu"];
                this.columndat_zdan = base.Columns["dat_zdan"];
                this.columndat_upd = base.Columns["dat_upd"];
                this.columndat_vyst = base.Columns["dat_vyst"];
                this.columndat_dor = base.Columns["dat_dor"];
                this.columndat_evid = base.Columns["dat_evid"];
                this.columnpriz_ozp = base.Columns["priz_ozp"];
                this.columnpriz_pomer = base.Columns["priz_pomer"];
                this.columnpriz_inr = base.Columns["priz_inr"];
                this.columnec_dd_puv = base.Columns["ec_dd_puv"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columnktg_typ = base.Columns["ktg_typ"];
                this.columnixs_typ = base.Columns["ixs_typ"];
                this.columnixp_den = base.Columns["ixp_den"];
                this.columnpriz_pdp = base.Columns["priz_pdp"];
                this.columnpriz_zpl = base.Columns["priz_zpl"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnec_dd_o = base.Columns["ec_dd_o"];
                this.columndic_esu_o = base.Columns["dic_esu_o"];
                this.columndat_nar_esu_o = base.Columns["dat_nar_esu_o"];
                this.columndat_upd_o = base.Columns["dat_upd_o"];
                this.columnpriz_zahr = base.Columns["priz_zahr"];
                this.columnixp_prim = base.Columns["ixp_prim"];
                this.columnradek_pde_prim = base.Columns["radek_pde_prim"];
            }
            
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp = new DataColumn("ixp", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnradek_pde = new DataColumn("radek_pde", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnradek_pde);
                this.columnrok_dph = new DataColumn("rok_dph", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_dph);
                this.columnec_dd = new DataColumn("ec_dd", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnec_dd);
                this.columnixs_esu = new DataColumn("ixs_esu", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columndic_esu = new DataColumn("dic_esu", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndic_esu);
                this.columnico_esu = new DataColumn("ico_esu", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnico_esu);
                this.columnosoba_esu = new DataColumn("osoba_esu", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnosoba_esu);
                this.columndat_nar_esu = new DataColumn("dat_nar_esu", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_nar_esu);
                this.columnadresa_esu = new DataColumn("adresa_esu", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnadresa_esu);
                this.columndat_zdan = new DataColumn("dat_zdan", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zdan);
                this.columndat_upd = new DataColumn("dat_upd", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_upd);
                this.columndat_vyst = new DataColumn("dat_vyst", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vyst);
                this.columndat_dor = new DataColumn("dat_dor", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_dor);
                this.columndat_evid = new DataColumn("dat_evid", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_evid);
                this.columnpriz_ozp = new DataColumn("priz_ozp", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_ozp);
                this.columnpriz_pomer = new DataColumn("priz_pomer", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_pomer);
                this.columnpriz_inr = new DataColumn("priz_inr", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_inr);
                this.columnec_dd_puv = new DataColumn("ec_dd_puv", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnec_dd_puv);
                this.columntyp_ag = new DataColumn("typ_ag", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag);
                this.columnktg_typ = new DataColumn("ktg_typ", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_typ);
                this.columnixs_typ = new DataColumn("ixs_typ", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_typ);
                this.columnixp_den = new DataColumn("ixp_den", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_den);
                this.columnpriz_pdp = new DataColumn("priz_pdp", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_pdp);
                this.columnpriz_zpl = new DataColumn("priz_zpl", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_zpl);
                this.columnaktivita = new DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnec_dd_o = new DataColumn("ec_dd_o", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnec_dd_o);
                this.columndic_esu_o = new DataColumn("dic_esu_o", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndic_esu_o);
                this.columndat_nar_esu_o = new DataColumn("dat_nar_esu_o", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_nar_esu_o);
                this.columndat_upd_o = new DataColumn("dat_upd_o", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_upd_o);
                this.columnpriz_zahr = new DataColumn("priz_zahr", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_zahr);
                this.columnixp_prim = new DataColumn("ixp_prim", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_prim);
                this.columnradek_pde_prim = new DataColumn("radek_pde_prim", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnradek_pde_prim);
                this.columnixp.MaxLength = 12;
                this.columnec_dd.MaxLength = 60;
                this.columnixs_esu.MaxLength = 12;
                this.columndic_esu.MaxLength = 15;
                this.columnico_esu.MaxLength = 10;
                this.columnosoba_esu.MaxLength = 57;
                this.columnadresa_esu.MaxLength = 100;
                this.columnec_dd_puv.MaxLength = 60;
                this.columnixs_typ.MaxLength = 12;
                this.columnixp_den.MaxLength = 12;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnec_dd_o.MaxLength = 60;
                this.columndic_esu_o.MaxLength = 15;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public GEkospdeDataSet.SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                GEkospdeDataSet ds = new GEkospdeDataSet();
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
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            XmlSchema schema = ((XmlSchema)(schemas.Current));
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
            
            /// <summary>Represents a strongly typed collection of DataRow objects.</summary>
            public Telvovio.General.GDataRowCollection<GEkospdeDataSet.SeznamRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<GEkospdeDataSet.SeznamRow>(base.Rows);
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GString ixp, Telvovio.General.GInt32 radek_pde, Telvovio.General.GInt16 rok_dph, Telvovio.General.GString ec_dd, Telvovio.General.GString ixs_esu, Telvovio.General.GString dic_esu, Telvovio.General.GString ico_esu, Telvovio.General.GString osoba_esu, Telvovio.General.GDate dat_nar_esu, Telvovio.General.GString adresa_esu, Telvovio.General.GDate dat_zdan, Telvovio.General.GDate dat_upd, Telvovio.General.GDate dat_vyst, Telvovio.General.GDate dat_dor, Telvovio.General.GDate dat_evid, Telvovio.General.GInt16 priz_ozp, Telvovio.General.GInt16 priz_pomer, Telvovio.General.GInt16 priz_inr, Telvovio.General.GString ec_dd_puv, Telvovio.General.GInt16 typ_ag, Telvovio.General.GInt16 ktg_typ, Telvovio.General.GString ixs_typ, Telvovio.General.GString ixp_den, Telvovio.General.GInt16 priz_pdp, Telvovio.General.GInt16 priz_zpl, Telvovio.General.GInt16 aktivita, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GString ec_dd_o, Telvovio.General.GString dic_esu_o, Telvovio.General.GDate dat_nar_esu_o, Telvovio.General.GDate dat_upd_o, Telvovio.General.GInt16 priz_zahr, Telvovio.General.GString ixp_prim, Telvovio.General.GInt32 radek_pde_prim) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ixp,
                        radek_pde,
                        rok_dph,
                        ec_dd,
                        ixs_esu,
                        dic_esu,
                        ico_esu,
                        osoba_esu,
                        dat_nar_esu,
                        adresa_esu,
                        dat_zdan,
                        dat_upd,
                        dat_vyst,
                        dat_dor,
                        dat_evid,
                        priz_ozp,
                        priz_pomer,
                        priz_inr,
                        ec_dd_puv,
                        typ_ag,
                        ktg_typ,
                        ixs_typ,
                        ixp_den,
                        priz_pdp,
                        priz_zpl,
                        aktivita,
                        dat_zmena,
                        zmenu_prov,
                        ec_dd_o,
                        dic_esu_o,
                        dat_nar_esu_o,
                        dat_upd_o,
                        priz_zahr,
                        ixp_prim,
                        radek_pde_prim};
                if ((ixp != null)){ columnValuesArray[0] = ixp.DbValue;}
                if ((radek_pde != null)){ columnValuesArray[1] = radek_pde.DbValue;}
                if ((rok_dph != null)){ columnValuesArray[2] = rok_dph.DbValue;}
                if ((ec_dd != null)){ columnValuesArray[3] = ec_dd.DbValue;}
                if ((ixs_esu != null)){ columnValuesArray[4] = ixs_esu.DbValue;}
                if ((dic_esu != null)){ columnValuesArray[5] = dic_esu.DbValue;}
                if ((ico_esu != null)){ columnValuesArray[6] = ico_esu.DbValue;}
                if ((osoba_esu != null)){ columnValuesArray[7] = osoba_esu.DbValue;}
                if ((dat_nar_esu != null)){ columnValuesArray[8] = dat_nar_esu.DbValue;}
                if ((adresa_esu != null)){ columnValuesArray[9] = adresa_esu.DbValue;}
                if ((dat_zdan != null)){ columnValuesArray[10] = dat_zdan.DbValue;}
                if ((dat_upd != null)){ columnValuesArray[11] = dat_upd.DbValue;}
                if ((dat_vyst != null)){ columnValuesArray[12] = dat_vyst.DbValue;}
                if ((dat_dor != null)){ columnValuesArray[13] = dat_dor.DbValue;}
                if ((dat_evid != null)){ columnValuesArray[14] = dat_evid.DbValue;}
                if ((priz_ozp != null)){ columnValuesArray[15] = priz_ozp.DbValue;}
                if ((priz_pomer != null)){ columnValuesArray[16] = priz_pomer.DbValue;}
                if ((priz_inr != null)){ columnValuesArray[17] = priz_inr.DbValue;}
                if ((ec_dd_puv != null)){ columnValuesArray[18] = ec_dd_puv.DbValue;}
                if ((typ_ag != null)){ columnValuesArray[19] = typ_ag.DbValue;}
                if ((ktg_typ != null)){ columnValuesArray[20] = ktg_typ.DbValue;}
                if ((ixs_typ != null)){ columnValuesArray[21] = ixs_typ.DbValue;}
                if ((ixp_den != null)){ columnValuesArray[22] = ixp_den.DbValue;}
                if ((priz_pdp != null)){ columnValuesArray[23] = priz_pdp.DbValue;}
                if ((priz_zpl != null)){ columnValuesArray[24] = priz_zpl.DbValue;}
                if ((aktivita != null)){ columnValuesArray[25] = aktivita.DbValue;}
                if ((dat_zmena != null)){ columnValuesArray[26] = dat_zmena.DbValue;}
                if ((zmenu_prov != null)){ columnValuesArray[27] = zmenu_prov.DbValue;}
                if ((ec_dd_o != null)){ columnValuesArray[28] = ec_dd_o.DbValue;}
                if ((dic_esu_o != null)){ columnValuesArray[29] = dic_esu_o.DbValue;}
                if ((dat_nar_esu_o != null)){ columnValuesArray[30] = dat_nar_esu_o.DbValue;}
                if ((dat_upd_o != null)){ columnValuesArray[31] = dat_upd_o.DbValue;}
                if ((priz_zahr != null)){ columnValuesArray[32] = priz_zahr.DbValue;}
                if ((ixp_prim != null)){ columnValuesArray[33] = ixp_prim.DbValue;}
                if ((radek_pde_prim != null)){ columnValuesArray[34] = radek_pde_prim.DbValue;}
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            public virtual System.Collections.Generic.IEnumerator<GEkospdeDataSet.SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        ///<summary>Represents strongly named DataRow class.</summary>
        [GeneratedCode("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            private SeznamDataTable tableSeznam;
            
            [DebuggerNonUserCodeAttribute()]
            internal SeznamRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }

            [DebuggerNonUserCodeAttribute()]
            [GLength(12, 0)]
            public Telvovio.General.GString ixp {
                get {
                    Telvovio.General.GString value = GString.Parse(this[this.tableSeznam.ixpColumn], (ushort)this.tableSeznam.ixpColumn.MaxLength, true);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.ixpColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.ixpColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    string newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(cellValue))))) {
                        this[this.tableSeznam.ixpColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 radek_pde {
                get {
                    Telvovio.General.GInt32 value = Telvovio.General.GInt32.Parse(this[this.tableSeznam.radek_pdeColumn]);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.radek_pdeColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.radek_pdeColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    int newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(int)) 
                                || (newValue != ((int)(cellValue))))) {
                        this[this.tableSeznam.radek_pdeColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 rok_dph {
                get {
                    Telvovio.General.GInt16 value = Telvovio.General.GInt16.Parse(this[this.tableSeznam.rok_dphColumn]);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.rok_dphColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.rok_dphColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    short newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(short)) 
                                || (newValue != ((short)(cellValue))))) {
                        this[this.tableSeznam.rok_dphColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            [GLength(60, 0)]
            public Telvovio.General.GString ec_dd {
                get {
                    Telvovio.General.GString value = GString.Parse(this[this.tableSeznam.ec_ddColumn], (ushort)this.tableSeznam.ec_ddColumn.MaxLength, true);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.ec_ddColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.ec_ddColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    string newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(cellValue))))) {
                        this[this.tableSeznam.ec_ddColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            [GLength(12, 0)]
            public Telvovio.General.GString ixs_esu {
                get {
                    Telvovio.General.GString value = GString.Parse(this[this.tableSeznam.ixs_esuColumn], (ushort)this.tableSeznam.ixs_esuColumn.MaxLength, true);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.ixs_esuColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_esuColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    string newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(cellValue))))) {
                        this[this.tableSeznam.ixs_esuColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            [GLength(15, 0)]
            public Telvovio.General.GString dic_esu {
                get {
                    Telvovio.General.GString value = GString.Parse(this[this.tableSeznam.dic_esuColumn], (ushort)this.tableSeznam.dic_esuColumn.MaxLength, true);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.dic_esuColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.dic_esuColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    string newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(cellValue))))) {
                        this[this.tableSeznam.dic_esuColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            [GLength(10, 0)]
            public Telvovio.General.GString ico_esu {
                get {
                    Telvovio.General.GString value = GString.Parse(this[this.tableSeznam.ico_esuColumn], (ushort)this.tableSeznam.ico_esuColumn.MaxLength, true);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.ico_esuColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.ico_esuColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    string newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(cellValue))))) {
                        this[this.tableSeznam.ico_esuColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            [GLength(57, 0)]
            public Telvovio.General.GString osoba_esu {
                get {
                    Telvovio.General.GString value = GString.Parse(this[this.tableSeznam.osoba_esuColumn], (ushort)this.tableSeznam.osoba_esuColumn.MaxLength, true);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.osoba_esuColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.osoba_esuColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    string newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(cellValue))))) {
                        this[this.tableSeznam.osoba_esuColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_nar_esu {
                get {
                    Telvovio.General.GDate value = GDate.Parse(this[this.tableSeznam.dat_nar_esuColumn]);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.dat_nar_esuColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_nar_esuColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    System.DateTime newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(System.DateTime)) 
                                || (newValue != ((System.DateTime)(cellValue))))) {
                        this[this.tableSeznam.dat_nar_esuColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            [GLength(100, 0)]
            public Telvovio.General.GString adresa_esu {
                get {
                    Telvovio.General.GString value = GString.Parse(this[this.tableSeznam.adresa_esuColumn], (ushort)this.tableSeznam.adresa_esuColumn.MaxLength, true);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.adresa_esuColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.adresa_esuColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    string newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(cellValue))))) {
                        this[this.tableSeznam.adresa_esuColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_zdan {
                get {
                    Telvovio.General.GDate value = GDate.Parse(this[this.tableSeznam.dat_zdanColumn]);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.dat_zdanColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zdanColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    System.DateTime newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(System.DateTime)) 
                                || (newValue != ((System.DateTime)(cellValue))))) {
                        this[this.tableSeznam.dat_zdanColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_upd {
                get {
                    Telvovio.General.GDate value = GDate.Parse(this[this.tableSeznam.dat_updColumn]);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.dat_updColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_updColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    System.DateTime newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(System.DateTime)) 
                                || (newValue != ((System.DateTime)(cellValue))))) {
                        this[this.tableSeznam.dat_updColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_vyst {
                get {
                    Telvovio.General.GDate value = GDate.Parse(this[this.tableSeznam.dat_vystColumn]);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.dat_vystColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_vystColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    System.DateTime newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(System.DateTime)) 
                                || (newValue != ((System.DateTime)(cellValue))))) {
                        this[this.tableSeznam.dat_vystColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_dor {
                get {
                    Telvovio.General.GDate value = GDate.Parse(this[this.tableSeznam.dat_dorColumn]);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.dat_dorColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_dorColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    System.DateTime newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(System.DateTime)) 
                                || (newValue != ((System.DateTime)(cellValue))))) {
                        this[this.tableSeznam.dat_dorColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_evid {
                get {
                    Telvovio.General.GDate value = GDate.Parse(this[this.tableSeznam.dat_evidColumn]);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.dat_evidColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_evidColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    System.DateTime newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(System.DateTime)) 
                                || (newValue != ((System.DateTime)(cellValue))))) {
                        this[this.tableSeznam.dat_evidColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_ozp {
                get {
                    Telvovio.General.GInt16 value = Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_ozpColumn]);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.priz_ozpColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_ozpColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    short newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(short)) 
                                || (newValue != ((short)(cellValue))))) {
                        this[this.tableSeznam.priz_ozpColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_pomer {
                get {
                    Telvovio.General.GInt16 value = Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_pomerColumn]);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.priz_pomerColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_pomerColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    short newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(short)) 
                                || (newValue != ((short)(cellValue))))) {
                        this[this.tableSeznam.priz_pomerColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_inr {
                get {
                    Telvovio.General.GInt16 value = Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_inrColumn]);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.priz_inrColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_inrColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    short newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(short)) 
                                || (newValue != ((short)(cellValue))))) {
                        this[this.tableSeznam.priz_inrColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            [GLength(60, 0)]
            public Telvovio.General.GString ec_dd_puv {
                get {
                    Telvovio.General.GString value = GString.Parse(this[this.tableSeznam.ec_dd_puvColumn], (ushort)this.tableSeznam.ec_dd_puvColumn.MaxLength, true);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.ec_dd_puvColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.ec_dd_puvColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    string newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(cellValue))))) {
                        this[this.tableSeznam.ec_dd_puvColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_ag {
                get {
                    Telvovio.General.GInt16 value = Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_agColumn]);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.typ_agColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.typ_agColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    short newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(short)) 
                                || (newValue != ((short)(cellValue))))) {
                        this[this.tableSeznam.typ_agColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 ktg_typ {
                get {
                    Telvovio.General.GInt16 value = Telvovio.General.GInt16.Parse(this[this.tableSeznam.ktg_typColumn]);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.ktg_typColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.ktg_typColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    short newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(short)) 
                                || (newValue != ((short)(cellValue))))) {
                        this[this.tableSeznam.ktg_typColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            [GLength(12, 0)]
            public Telvovio.General.GString ixs_typ {
                get {
                    Telvovio.General.GString value = GString.Parse(this[this.tableSeznam.ixs_typColumn], (ushort)this.tableSeznam.ixs_typColumn.MaxLength, true);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.ixs_typColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_typColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    string newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(cellValue))))) {
                        this[this.tableSeznam.ixs_typColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            [GLength(12, 0)]
            public Telvovio.General.GString ixp_den {
                get {
                    Telvovio.General.GString value = GString.Parse(this[this.tableSeznam.ixp_denColumn], (ushort)this.tableSeznam.ixp_denColumn.MaxLength, true);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.ixp_denColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.ixp_denColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    string newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(cellValue))))) {
                        this[this.tableSeznam.ixp_denColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_pdp {
                get {
                    Telvovio.General.GInt16 value = Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_pdpColumn]);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.priz_pdpColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_pdpColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    short newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(short)) 
                                || (newValue != ((short)(cellValue))))) {
                        this[this.tableSeznam.priz_pdpColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_zpl {
                get {
                    Telvovio.General.GInt16 value = Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_zplColumn]);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.priz_zplColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_zplColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    short newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(short)) 
                                || (newValue != ((short)(cellValue))))) {
                        this[this.tableSeznam.priz_zplColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    Telvovio.General.GInt16 value = Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.aktivitaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.aktivitaColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    short newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(short)) 
                                || (newValue != ((short)(cellValue))))) {
                        this[this.tableSeznam.aktivitaColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    Telvovio.General.GDateTime value = GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.dat_zmenaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    System.DateTime newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(System.DateTime)) 
                                || (newValue != ((System.DateTime)(cellValue))))) {
                        this[this.tableSeznam.dat_zmenaColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            [GLength(12, 0)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    Telvovio.General.GString value = GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)this.tableSeznam.zmenu_provColumn.MaxLength, true);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.zmenu_provColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.zmenu_provColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    string newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(cellValue))))) {
                        this[this.tableSeznam.zmenu_provColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            [GLength(60, 0)]
            public Telvovio.General.GString ec_dd_o {
                get {
                    Telvovio.General.GString value = GString.Parse(this[this.tableSeznam.ec_dd_oColumn], (ushort)this.tableSeznam.ec_dd_oColumn.MaxLength, true);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.ec_dd_oColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.ec_dd_oColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    string newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(cellValue))))) {
                        this[this.tableSeznam.ec_dd_oColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            [GLength(15, 0)]
            public Telvovio.General.GString dic_esu_o {
                get {
                    Telvovio.General.GString value = GString.Parse(this[this.tableSeznam.dic_esu_oColumn], (ushort)this.tableSeznam.dic_esu_oColumn.MaxLength, true);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.dic_esu_oColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.dic_esu_oColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    string newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(cellValue))))) {
                        this[this.tableSeznam.dic_esu_oColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_nar_esu_o {
                get {
                    Telvovio.General.GDate value = GDate.Parse(this[this.tableSeznam.dat_nar_esu_oColumn]);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.dat_nar_esu_oColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_nar_esu_oColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    System.DateTime newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(System.DateTime)) 
                                || (newValue != ((System.DateTime)(cellValue))))) {
                        this[this.tableSeznam.dat_nar_esu_oColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_upd_o {
                get {
                    Telvovio.General.GDate value = GDate.Parse(this[this.tableSeznam.dat_upd_oColumn]);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.dat_upd_oColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_upd_oColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    System.DateTime newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(System.DateTime)) 
                                || (newValue != ((System.DateTime)(cellValue))))) {
                        this[this.tableSeznam.dat_upd_oColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_zahr {
                get {
                    Telvovio.General.GInt16 value = Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_zahrColumn]);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.priz_zahrColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_zahrColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    short newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(short)) 
                                || (newValue != ((short)(cellValue))))) {
                        this[this.tableSeznam.priz_zahrColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixp_prim {
                get {
                    Telvovio.General.GString value = GString.Parse(this[this.tableSeznam.ixp_primColumn], (ushort)this.tableSeznam.ixp_primColumn.MaxLength, true);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.ixp_primColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.ixp_primColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    string newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(cellValue))))) {
                        this[this.tableSeznam.ixp_primColumn] = newValue;
                    }
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 radek_pde_prim {
                get {
                    Telvovio.General.GInt32 value = Telvovio.General.GInt32.Parse(this[this.tableSeznam.radek_pde_primColumn]);
                    return value;
                }
                set {
                    object cellValue = this[this.tableSeznam.radek_pde_primColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cellValue != System.DBNull.Value)) {
                            this[this.tableSeznam.radek_pde_primColumn] = System.DBNull.Value;
                        }
                        return ;
                    }
                    int newValue = value.BaseValue;
                    if (((cellValue.GetType() != typeof(int)) 
                                || (newValue != ((int)(cellValue))))) {
                        this[this.tableSeznam.radek_pde_primColumn] = newValue;
                    }
                }
            }
        }
        
        ///<summary>Row event argument class.</summary>
        [GeneratedCode("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamRowChangeEvent : EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            private SeznamRow eventRow;
            private DataRowAction eventAction;
            [DebuggerNonUserCodeAttribute()]
            public SeznamRowChangeEvent(SeznamRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public SeznamRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        ///<summary>Represents strongly named DataColumn.</summary>
        public enum ColSeznam {
            ixp = 0,
            radek_pde = 1,
            rok_dph = 2,
            ec_dd = 3,
            ixs_esu = 4,
            dic_esu = 5,
            ico_esu = 6,
            osoba_esu = 7,
            dat_nar_esu = 8,
            adresa_esu = 9,
            dat_zdan = 10,
            dat_upd = 11,
            dat_vyst = 12,
            dat_dor = 13,
            dat_evid = 14,
            priz_ozp = 15,
            priz_pomer = 16,
            priz_inr = 17,
            ec_dd_puv = 18,
            typ_ag = 19,
            ktg_typ = 20,
            ixs_typ = 21,
            ixp_den = 22,
            priz_pdp = 23,
            priz_zpl = 24,
            aktivita = 25,
            dat_zmena = 26,
            zmenu_prov = 27,
            ec_dd_o = 28,
            dic_esu_o = 29,
            dat_nar_esu_o = 30,
            dat_upd_o = 31,
            priz_zahr = 32,
            ixp_prim = 33,
            radek_pde_prim = 34,
            typ_pr = 35,
            dat_zprac = 36,
            typ_zprac = 37,
            uhotsb = 38,
        }
        
        [GeneratedCode("GDataSetGenerator478", "490.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
