namespace Telvovio.Eko.Interface {
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    using System;
    using System.Collections;
    using System.Collections.Generic; // Plnì generické kolekce
    using System.ComponentModel;
    using System.ComponentModel.Design; // HelpKeywordAttribute
    using System.Data;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    /// <remarks>
    /// Tato tøída je generována automaticky. Provedené zmìny mohou mít za následek chyby.
    /// </remarks>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2")]
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    [XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [XmlRootAttribute("GSmlapidDataSet")]
    [HelpKeywordAttribute("vs.data.DataSet")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
    public class GSmlapidDataSet
        : GDataSet, GDataSetGenerator478 {
        
        private SeznamDataTable tableSeznam;

        [DebuggerNonUserCode()]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }
        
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

        SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

        #region konstruktory (bez parmetru)
        /// <summary>
        ///Initializes a new instance of the GSmlapidDataSet class.
        ///</summary>
        [DebuggerNonUserCode()]
        public GSmlapidDataSet() {
            this.BeginInit();
            this.InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
            #endregion

        
        [DebuggerNonUserCode()]
        protected GSmlapidDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;                
                return;
            }

            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["Seznam"] != null)) {
                    this.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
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
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
         

        /// <summary>
        /// Pokud je to mono v potomkovi, bude tento metoda vìlat metody â€žBeginInit(), InitClass() a EndInit(); Protoe pro typovanı dataset se call konstruktoru lií v tom, e obsahuje jetì jednu lajnu obsahujici handlery v koleki kolekèních zmìny, je nakonec pøístupná pro zmìnu i tato funkce, aby se daly doplnit handlery do nì v potomkovi, pokud to bude tøeba
        /// </summary>
        /// <remarks>
        /// Tato tøída je generována automaticky. Provedené zmìny mohou mít za následek chyby.
        /// </remarks>
        [DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode()]
        public override System.Data.DataSet Clone() {
            GSmlapidDataSet cln = ((GSmlapidDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        
        [DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        
        [DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        
        [DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Seznam"] != null)) {
                    this.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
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

        
        [DebuggerNonUserCode()]
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }
        
        
        [DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        
        [DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }

            }
            this.UpdateFromNamespace(true);

        }
        
        [DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "GSmlapidDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Eko.GEkoSmlapid/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            tableSeznam = new SeznamDataTable();
            base.Tables.Add(tableSeznam);
            this.m_ixsxme = "Eko.GEkoSmlapid";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
                
        }
        
        [DebuggerNonUserCode()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        
        [DebuggerNonUserCode()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }

        }
        
        [DebuggerNonUserCode()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            GSmlapidDataSet ds = new GSmlapidDataSet();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        System.Xml.Schema.XmlSchema schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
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

        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        [Serializable()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public class SeznamDataTable 
            : DataTable, global::System.Collections.IEnumerable, GDataSetGenerator478, IEnumerable<SeznamRow> {
            
            private DataColumn columnixp_sml_pri;
            private DataColumn columnico;
            private DataColumn columnucs;
            private DataColumn columnnks;
            private DataColumn columnc_mena;
            private DataColumn columnc;
            private DataColumn columnc_pol;
            private DataColumn columnc_fak;
            private DataColumn columnmena;
            private DataColumn columnktg_sml;
            private DataColumn columndat_uzavreni;
            private DataColumn columndat_ucinnost;
            private DataColumn columndat_platnost;
            private DataColumn columnixs_fun_vyriz;
            private DataColumn columnixs_fun_ref;
            private DataColumn columncis_real;
            private DataColumn columnixs_pri;
            private DataColumn columnixp_nab;
            private DataColumn columnpor_cislo_nab;
            private DataColumn columntyp_ag_blok;
            private DataColumn columnfin_od;
            private DataColumn columnfin_do;
            private DataColumn columnsml_stav;
            private DataColumn columnsgn_stav;
            private DataColumn columntyp_ceny;
            private DataColumn columnac_ver_zak;
            private DataColumn columnixs_typ;
            private DataColumn columnpopis;
            private DataColumn columnnazev;
            private DataColumn columnac_sml;
            private DataColumn columndat_zmena;
            private DataColumn columnzmenu_prov;
            private DataColumn columnpriz_pzp;
            private DataColumn columnmena_txt;
            private DataColumn columnixs_fun_vyriz_txt;
            private DataColumn columnixs_fun_ref_txt;
            private DataColumn columnpopis2;
            private DataColumn columnrc_esu;
            private DataColumn columnixs_esu_txt;
            private DataColumn columnico_esu;
            private DataColumn columnbu_ci;
            private DataColumn columnsk_ci;
            private DataColumn columnixs_esu;
            private DataColumn columnbu_vl;
            private DataColumn columnsk_vl;
            private DataColumn columnrok_smlsden;
            private DataColumn columnnazev_smlsden;
            private DataColumn columnktg_typ_txt;
            private DataColumn columnkurz;
            private DataColumn columnktg_typ;
            private DataColumn columnixs_prev;
            private DataColumn columntyp_pen;
            private DataColumn columntyp_spo;
            private DataColumn columnpriz_spo;
            private DataColumn columnpriz_uroc;
            private DataColumn columnc_spo;
            private DataColumn columnc_sazba_pen;
            private DataColumn columnproc_sazba_pen;
            private DataColumn columnproc_spo;
            private DataColumn columnzak_upr;
            private DataColumn columnac;
            private DataColumn columnvs;
            private DataColumn columncis_real_txt;
            
            [DebuggerNonUserCode()]
            public DataColumn ixp_sml_priColumn {
                get {
                    return this.columnixp_sml_pri;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn icoColumn {
                get {
                    return this.columnico;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ucsColumn {
                get {
                    return this.columnucs;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn nksColumn {
                get {
                    return this.columnnks;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn c_menaColumn {
                get {
                    return this.columnc_mena;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn cColumn {
                get {
                    return this.columnc;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn c_polColumn {
                get {
                    return this.columnc_pol;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn c_fakColumn {
                get {
                    return this.columnc_fak;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn menaColumn {
                get {
                    return this.columnmena;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ktg_smlColumn {
                get {
                    return this.columnktg_sml;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn dat_uzavreniColumn {
                get {
                    return this.columndat_uzavreni;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn dat_ucinnostColumn {
                get {
                    return this.columndat_ucinnost;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn dat_platnostColumn {
                get {
                    return this.columndat_platnost;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_fun_vyrizColumn {
                get {
                    return this.columnixs_fun_vyriz;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_fun_refColumn {
                get {
                    return this.columnixs_fun_ref;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn cis_realColumn {
                get {
                    return this.columncis_real;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_priColumn {
                get {
                    return this.columnixs_pri;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixp_nabColumn {
                get {
                    return this.columnixp_nab;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn por_cislo_nabColumn {
                get {
                    return this.columnpor_cislo_nab;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn typ_ag_blokColumn {
                get {
                    return this.columntyp_ag_blok;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn fin_odColumn {
                get {
                    return this.columnfin_od;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn fin_doColumn {
                get {
                    return this.columnfin_do;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn sml_stavColumn {
                get {
                    return this.columnsml_stav;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn sgn_stavColumn {
                get {
                    return this.columnsgn_stav;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn typ_cenyColumn {
                get {
                    return this.columntyp_ceny;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ac_ver_zakColumn {
                get {
                    return this.columnac_ver_zak;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_typColumn {
                get {
                    return this.columnixs_typ;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn popisColumn {
                get {
                    return this.columnpopis;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ac_smlColumn {
                get {
                    return this.columnac_sml;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn priz_pzpColumn {
                get {
                    return this.columnpriz_pzp;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn mena_txtColumn {
                get {
                    return this.columnmena_txt;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_fun_vyriz_txtColumn {
                get {
                    return this.columnixs_fun_vyriz_txt;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_fun_ref_txtColumn {
                get {
                    return this.columnixs_fun_ref_txt;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn popis2Column {
                get {
                    return this.columnpopis2;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn rc_esuColumn {
                get {
                    return this.columnrc_esu;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_esu_txtColumn {
                get {
                    return this.columnixs_esu_txt;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ico_esuColumn {
                get {
                    return this.columnico_esu;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn bu_ciColumn {
                get {
                    return this.columnbu_ci;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn sk_ciColumn {
                get {
                    return this.columnsk_ci;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_esuColumn {
                get {
                    return this.columnixs_esu;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn bu_vlColumn {
                get {
                    return this.columnbu_vl;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn sk_vlColumn {
                get {
                    return this.columnsk_vl;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn rok_smlsdenColumn {
                get {
                    return this.columnrok_smlsden;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn nazev_smlsdenColumn {
                get {
                    return this.columnnazev_smlsden;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ktg_typ_txtColumn {
                get {
                    return this.columnktg_typ_txt;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn kurzColumn {
                get {
                    return this.columnkurz;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ktg_typColumn {
                get {
                    return this.columnktg_typ;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_prevColumn {
                get {
                    return this.columnixs_prev;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn typ_penColumn {
                get {
                    return this.columntyp_pen;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn typ_spoColumn {
                get {
                    return this.columntyp_spo;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn priz_spoColumn {
                get {
                    return this.columnpriz_spo;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn priz_urocColumn {
                get {
                    return this.columnpriz_uroc;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn c_spoColumn {
                get {
                    return this.columnc_spo;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn c_sazba_penColumn {
                get {
                    return this.columnc_sazba_pen;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn proc_sazba_penColumn {
                get {
                    return this.columnproc_sazba_pen;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn proc_spoColumn {
                get {
                    return this.columnproc_spo;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn zak_uprColumn {
                get {
                    return this.columnzak_upr;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn acColumn {
                get {
                    return this.columnac;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn vsColumn {
                get {
                    return this.columnvs;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn cis_real_txtColumn {
                get {
                    return this.columncis_real_txt;
                }
            }
            
            [DebuggerNonUserCode()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [DebuggerNonUserCode()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            #region Parametrické konstruktory

            /// <summary>
            ///Initializes a new instance of the SeznamDataTable class.
            ///</summary>
            [DebuggerNonUserCode()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [DebuggerNonUserCode()]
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

            [DebuggerNonUserCode()]
            protected SeznamDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            #endregion

            [DebuggerNonUserCode()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            [DebuggerNonUserCode()]
            public SeznamRow FindByixp_sml_pri(string ixp_sml_pri) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixp_sml_pri})));
            }

            #region Typový vıètovı enumerátor øádkù

            /// <summary>
            /// Vracù typovı enumerátor ke všem prvkùm kolekce
            /// </summary>
            /// <returns></returns>
            [DebuggerNonUserCode()]
            IEnumerator IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            #endregion

            [DebuggerNonUserCode()]
            public override DataTable Clone() {
                GSmlapidDataSet.SeznamDataTable cln = ((GSmlapidDataSet.SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new SeznamDataTable();
            }

            [DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnixp_sml_pri = base.Columns["ixp_sml_pri"];
                this.columnico = base.Columns["ico"];
                this.columnucs = base.Columns["ucs"];
                this.columnnks = base.Columns["nks"];
                this.columnc_mena = base.Columns["c_mena"];
                this.columnc = base.Columns["c"];
                this.columnc_pol = base.Columns["c_pol"];
                this.columnc_fak = base.Columns["c_fak"];
                this.columnmena = base.Columns["mena"];
                this.columnktg_sml = base.Columns["ktg_sml"];
                this.columndat_uzavreni = base.Columns["dat_uzavreni"];
                this.columndat_ucinnost = base.Columns["dat_ucinnost"];
                this.columndat_platnost = base.Columns["dat_platnost"];
                this.columnixs_fun_vyriz = base.Columns["ixs_fun_vyriz"];
                this.columnixs_fun_ref = base.Columns["ixs_fun_ref"];
                this.columncis_real = base.Columns["cis_real"];
                this.columnixs_pri = base.Columns["ixs_pri"];
                this.columnixp_nab = base.Columns["ixp_nab"];
                this.columnpor_cislo_nab = base.Columns["por_cislo_nab"];
                this.columntyp_ag_blok = base.Columns["typ_ag_blok"];
                this.columnfin_od = base.Columns["fin_od"];
                this.columnfin_do = base.Columns["fin_do"];
                this.columnsml_stav = base.Columns["sml_stav"];
                this.columnsgn_stav = base.Columns["sgn_stav"];
                this.columntyp_ceny = base.Columns["typ_ceny"];
                this.columnac_ver_zak = base.Columns["ac_ver_zak"];
                this.columnixs_typ = base.Columns["ixs_typ"];
                this.columnpopis = base.Columns["popis"];
                this.columnnazev = base.Columns["nazev"];
                this.columnac_sml = base.Columns["ac_sml"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnpriz_pzp = base.Columns["priz_pzp"];
                this.columnmena_txt = base.Columns["mena_txt"];
                this.columnixs_fun_vyriz_txt = base.Columns["ixs_fun_vyriz_txt"];
                this.columnixs_fun_ref_txt = base.Columns["ixs_fun_ref_txt"];
                this.columnpopis2 = base.Columns["popis2"];
                this.columnrc_esu = base.Columns["rc_esu"];
                this.columnixs_esu_txt = base.Columns["ixs_esu_txt"];
                this.columnico_esu = base.Columns["ico_esu"];
                this.columnbu_ci = base.Columns["bu_ci"];
                this.columnsk_ci = base.Columns["sk_ci"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columnbu_vl = base.Columns["bu_vl"];
                this.columnsk_vl = base.Columns["sk_vl"];
                this.columnrok_smlsden = base.Columns["rok_smlsden"];
                this.columnnazev_smlsden = base.Columns["nazev_smlsden"];
                this.columnktg_typ_txt = base.Columns["ktg_typ_txt"];
                this.columnkurz = base.Columns["kurz"];
                this.columnktg_typ = base.Columns["ktg_typ"];
                this.columnixs_prev = base.Columns["ixs_prev"];
                this.columntyp_pen = base.Columns["typ_pen"];
                this.columntyp_spo = base.Columns["typ_spo"];
                this.columnpriz_spo = base.Columns["priz_spo"];
                this.columnpriz_uroc = base.Columns["priz_uroc"];
                this.columnc_spo = base.Columns["c_spo"];
                this.columnc_sazba_pen = base.Columns["c_sazba_pen"];
                this.columnproc_sazba_pen = base.Columns["proc_sazba_pen"];
                this.columnproc_spo = base.Columns["proc_spo"];
                this.columnzak_upr = base.Columns["zak_upr"];
                this.columnac = base.Columns["ac"];
                this.columnvs = base.Columns["vs"];
                this.columncis_real_txt = base.Columns["cis_real_txt"];
            	
            }
            
            [DebuggerNonUserCode()]
            private void InitClass() {
                this.columnixp_sml_pri = new DataColumn("ixp_sml_pri", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_sml_pri);
                this.columnico = new DataColumn("ico", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columnucs = new DataColumn("ucs", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnucs);
                this.columnnks = new DataColumn("nks", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnks);
                this.columnc_mena = new DataColumn("c_mena", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_mena);
                this.columnc = new DataColumn("c", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnc);
                this.columnc_pol = new DataColumn("c_pol", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_pol);
                this.columnc_fak = new DataColumn("c_fak", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_fak);
                this.columnmena = new DataColumn("mena", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmena);
                this.columnktg_sml = new DataColumn("ktg_sml", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_sml);
                this.columndat_uzavreni = new DataColumn("dat_uzavreni", typeof(DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_uzavreni);
                this.columndat_ucinnost = new DataColumn("dat_ucinnost", typeof(DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_ucinnost);
                this.columndat_platnost = new DataColumn("dat_platnost", typeof(DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_platnost);
                this.columnixs_fun_vyriz = new DataColumn("ixs_fun_vyriz", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_vyriz);
                this.columnixs_fun_ref = new DataColumn("ixs_fun_ref", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_ref);
                this.columncis_real = new DataColumn("cis_real", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncis_real);
                this.columnixs_pri = new DataColumn("ixs_pri", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_pri);
                this.columnixp_nab = new DataColumn("ixp_nab", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_nab);
                this.columnpor_cislo_nab = new DataColumn("por_cislo_nab", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo_nab);
                this.columntyp_ag_blok = new DataColumn("typ_ag_blok", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag_blok);
                this.columnfin_od = new DataColumn("fin_od", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnfin_od);
                this.columnfin_do = new DataColumn("fin_do", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnfin_do);
                this.columnsml_stav = new DataColumn("sml_stav", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsml_stav);
                this.columnsgn_stav = new DataColumn("sgn_stav", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsgn_stav);
                this.columntyp_ceny = new DataColumn("typ_ceny", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ceny);
                this.columnac_ver_zak = new DataColumn("ac_ver_zak", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnac_ver_zak);
                this.columnixs_typ = new DataColumn("ixs_typ", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_typ);
                this.columnpopis = new DataColumn("popis", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columnnazev = new DataColumn("nazev", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnac_sml = new DataColumn("ac_sml", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnac_sml);
                this.columndat_zmena = new DataColumn("dat_zmena", typeof(DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnpriz_pzp = new DataColumn("priz_pzp", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_pzp);
                this.columnmena_txt = new DataColumn("mena_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmena_txt);
                this.columnixs_fun_vyriz_txt = new DataColumn("ixs_fun_vyriz_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_vyriz_txt);
                this.columnixs_fun_ref_txt = new DataColumn("ixs_fun_ref_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_ref_txt);
                this.columnpopis2 = new DataColumn("popis2", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis2);
                this.columnrc_esu = new DataColumn("rc_esu", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrc_esu);
                this.columnixs_esu_txt = new DataColumn("ixs_esu_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu_txt);
                this.columnico_esu = new DataColumn("ico_esu", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnico_esu);
                this.columnbu_ci = new DataColumn("bu_ci", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnbu_ci);
                this.columnsk_ci = new DataColumn("sk_ci", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsk_ci);
                this.columnixs_esu = new DataColumn("ixs_esu", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columnbu_vl = new DataColumn("bu_vl", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnbu_vl);
                this.columnsk_vl = new DataColumn("sk_vl", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsk_vl);
                this.columnrok_smlsden = new DataColumn("rok_smlsden", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_smlsden);
                this.columnnazev_smlsden = new DataColumn("nazev_smlsden", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_smlsden);
                this.columnktg_typ_txt = new DataColumn("ktg_typ_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_typ_txt);
                this.columnkurz = new DataColumn("kurz", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnkurz);
                this.columnktg_typ = new DataColumn("ktg_typ", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_typ);
                this.columnixs_prev = new DataColumn("ixs_prev", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_prev);
                this.columntyp_pen = new DataColumn("typ_pen", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_pen);
                this.columntyp_spo = new DataColumn("typ_spo", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_spo);
                this.columnpriz_spo = new DataColumn("priz_spo", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_spo);
                this.columnpriz_uroc = new DataColumn("priz_uroc", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_uroc);
                this.columnc_spo = new DataColumn("c_spo", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_spo);
                this.columnc_sazba_pen = new DataColumn("c_sazba_pen", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_sazba_pen);
                this.columnproc_sazba_pen = new DataColumn("proc_sazba_pen", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnproc_sazba_pen);
                this.columnproc_spo = new DataColumn("proc_spo", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnproc_spo);
                this.columnzak_upr = new DataColumn("zak_upr", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzak_upr);
                this.columnac = new DataColumn("ac", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnac);
                this.columnvs = new DataColumn("vs", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvs);
                this.columncis_real_txt = new DataColumn("cis_real_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncis_real_txt);
                this.Constraints.Add(new UniqueConstraint("PrimaryKey", new DataColumn[] {
                                this.columnixp_sml_pri}, true));
                this.columnixp_sml_pri.AllowDBNull = false;
                this.columnixp_sml_pri.Unique = true;
                this.columnixp_sml_pri.MaxLength = 12;
                this.columnico.MaxLength = 10;
                this.columnucs.MaxLength = 10;
                this.columnnks.MaxLength = 12;
                this.columnixs_fun_vyriz.MaxLength = 12;
                this.columnixs_fun_ref.MaxLength = 12;
                this.columncis_real.MaxLength = 6;
                this.columnixs_pri.MaxLength = 12;
                this.columnixp_nab.MaxLength = 12;
                this.columnac_ver_zak.MaxLength = 30;
                this.columnixs_typ.MaxLength = 12;
                this.columnpopis.MaxLength = 254;
                this.columnac_sml.MaxLength = 30;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnixs_prev.MaxLength = 12;
                this.columnac.MaxLength = 30;
                this.columncis_real_txt.MaxLength = 50;
            }
            
            [DebuggerNonUserCode()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            [DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }

            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }

            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }

            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }

            }
            
            [DebuggerNonUserCode()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            [DebuggerNonUserCode()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                GSmlapidDataSet ds = new GSmlapidDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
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
                            System.Xml.Schema.XmlSchema schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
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

            #region Typovìspecifické metody pro pøístup k øádkùm jako v relaèních tabulkách (kolekce) - tøeba element.Polozky[]

            /// <summary>
            /// Vraci kolekci colllection objektù \DataRow , ale zapouzdøenruých v objektu class GDataRowCollection. Pøímo v této sprovaze je zadefinován pouze vıèet abstraktního typu
            /// </summary>
            public new GDataRowCollection<SeznamRow> Rows {
                get {
                    return new GDataRowCollection<SeznamRow>(base.Rows);
                }
            }

            /// <summary>
            /// Pøidá typedrowu, pøièem¾ sila generiky zde dovolí pouze pøidat øádek Tabulky \Seznam
            /// </summary>
            /// <param name="ixp_sml_pri">Parametr odpovídající èásti hodnoty primárního klíèe tabulky sloupce</param>
            /// <param name="ico">Hodnota sloupce</param>
            /// <param name="ucs">Hodnota sloupce</param>
            /// <param name="nks">Hodnota sloupce</param>
            /// <param name="c_mena">Hodnota sloupce</param>
            /// <param name="c">Hodnota sloupce</param>
            /// <param name="c_pol">Hodnota sloupce</param>
            /// <param name="c_fak">Hodnota sloupce</param>
            /// <param name="mena">Hodnota sloupce</param>
            /// <param name="ktg_sml">Hodnota sloupce</param>
            /// <param name="dat_uzavreni">Hodnota sloupce</param>
            /// <param name="dat_ucinnost">Hodnota sloupce</param>
            /// <param name="dat_platnost">Hodnota sloupce</param>
            /// <param name="ixs_fun_vyriz">Hodnota sloupce</param>
            /// <param name="ixs_fun_ref">Hodnota sloupce</param>
            /// <param name="cis_real">Hodnota sloupce</param>
            /// <param name="ixs_pri">Hodnota sloupce</param>
            /// <param name="ixp_nab">Hodnota sloupce</param>
            /// <param name="por_cislo_nab">Hodnota sloupce</param>
            /// <param name="typ_ag_blok">Hodnota sloupce</param>
            /// <param name="fin_od">Hodnota sloupce</param>
            /// <param name="fin_do">Hodnota sloupce</param>
            /// <param name="sml_stav">Hodnota sloupce</param>
            /// <param name="sgn_stav">Hodnota sloupce</param>
            /// <param name="typ_ceny">Hodnota sloupce</param>
            /// <param name="ac_ver_zak">Hodnota sloupce</param>
            /// <param name="ixs_typ">Hodnota sloupce</param>
            /// <param name="popis">Hodnota sloupce</param>
            /// <param name="nazev">Hodnota sloupce</param>
            /// <param name="ac_sml">Hodnota sloupce</param>
            /// <param name="dat_zmena">Hodnota sloupce</param>
            /// <param name="zmenu_prov">Hodnota sloupce</param>
            /// <param name="priz_pzp">Hodnota sloupce</param>
            /// <param name="mena_txt">Hodnota sloupce</param>
            /// <param name="ixs_fun_vyriz_txt">Hodnota sloupce</param>
            /// <param name="ixs_fun_ref_txt">Hodnota sloupce</param>
            /// <param name="popis2">Hodnota sloupce</param>
            /// <param name="rc_esu">Hodnota sloupce</param>
            /// <param name="ixs_esu_txt">Hodnota sloupce</param>
            /// <param name="ico_esu">Hodnota sloupce</param>
            /// <param name="bu_ci">Hodnota sloupce</param>
            /// <param name="sk_ci">Hodnota sloupce</param>
            /// <param name="ixs_esu">Hodnota sloupce</param>
            /// <param name="bu_vl">Hodnota sloupce</param>
            /// <param name="sk_vl">Hodnota sloupce</param>
            /// <param name="rok_smlsden">Hodnota sloupce</param>
            /// <param name="nazev_smlsden">Hodnota sloupce</param>
            /// <param name="ktg_typ_txt">Hodnota sloupce</param>
            /// <param name="kurz">Hodnota sloupce</param>
            /// <param name="ktg_typ">Hodnota sloupce</param>
            /// <param name="ixs_prev">Hodnota sloupce</param>
            /// <param name="typ_pen">Hodnota sloupce</param>
            /// <param name="typ_spo">Hodnota sloupce</param>
            /// <param name="priz_spo">Hodnota sloupce</param>
            /// <param name="priz_uroc">Hodnota sloupce</param>
            /// <param name="c_spo">Hodnota sloupce</param>
            /// <param name="c_sazba_pen">Hodnota sloupce</param>
            /// <param name="proc_sazba_pen">Hodnota sloupce</param>
            /// <param name="proc_spo">Hodnota sloupce</param>
            /// <param name="zak_upr">Hodnota sloupce</param>
            /// <param name="ac">Hodnota sloupce</param>
            /// <param name="vs">Hodnota sloupce</param>
            /// <param name="cis_real_txt">Hodnota sloupce</param>
            /// <returns>Pøidaný effor zpìt poté, co jej DataTable vytvoøil</returns>
            [DebuggerNonUserCode()]
            public SeznamRow AddSeznamRow(GString ixp_sml_pri, GString ico, GString ucs, GString nks, GDecimal c_mena, GDecimal c, GDecimal c_pol, GDecimal c_fak, GInt16 mena, GInt16 ktg_sml, GDate dat_uzavreni, GDate dat_ucinnost, GDate dat_platnost, GString ixs_fun_vyriz, GString ixs_fun_ref, GString cis_real, GString ixs_pri, GString ixp_nab, GInt16 por_cislo_nab, GInt16 typ_ag_blok, GInt16 fin_od, GInt16 fin_do, GInt16 sml_stav, GInt16 sgn_stav, GInt16 typ_ceny, GString ac_ver_zak, GString ixs_typ, GString popis, GString nazev, GString ac_sml, GDateTime dat_zmena, GString zmenu_prov, GInt16 priz_pzp, GString mena_txt, GString ixs_fun_vyriz_txt, GString ixs_fun_ref_txt, GString popis2, GString rc_esu, GString ixs_esu_txt, GString ico_esu, GString bu_ci, GString sk_ci, GString ixs_esu, GString bu_vl, GString sk_vl, GInt16 rok_smlsden, GString nazev_smlsden, GString ktg_typ_txt, GDecimal kurz, GInt16 ktg_typ, GString ixs_prev, GInt16 typ_pen, GInt16 typ_spo, GInt16 priz_spo, GInt16 priz_uroc, GDecimal c_spo, GDecimal c_sazba_pen, GDecimal proc_sazba_pen, GDecimal proc_spo, GInt16 zak_upr, GString ac, GString vs, GString cis_real_txt) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ixp_sml_pri,
                        ico,
                        ucs,
                        nks,
                        c_mena,
                        c,
                        c_pol,
                        c_fak,
                        mena,
                        ktg_sml,
                        dat_uzavreni,
                        dat_ucinnost,
                        dat_platnost,
                        ixs_fun_vyriz,
                        ixs_fun_ref,
                        cis_real,
                        ixs_pri,
                        ixp_nab,
                        por_cislo_nab,
                        typ_ag_blok,
                        fin_od,
                        fin_do,
                        sml_stav,
                        sgn_stav,
                        typ_ceny,
                        ac_ver_zak,
                        ixs_typ,
                        popis,
                        nazev,
                        ac_sml,
                        dat_zmena,
                        zmenu_prov,
                        priz_pzp,
                        mena_txt,
                        ixs_fun_vyriz_txt,
                        ixs_fun_ref_txt,
                        popis2,
                        rc_esu,
                        ixs_esu_txt,
                        ico_esu,
                        bu_ci,
                        sk_ci,
                        ixs_esu,
                        bu_vl,
                        sk_vl,
                        rok_smlsden,
                        nazev_smlsden,
                        ktg_typ_txt,
                        kurz,
                        ktg_typ,
                        ixs_prev,
                        typ_pen,
                        typ_spo,
                        priz_spo,
                        priz_uroc,
                        c_spo,
                        c_sazba_pen,
                        proc_sazba_pen,
                        proc_spo,
                        zak_upr,
                        ac,
                        vs,
                        cis_real_txt};
                if ((ixp_sml_pri != null))
                    columnValuesArray[0] = ixp_sml_pri.DbValue;
                if ((ico != null))
                    columnValuesArray[1] = ico.DbValue;
                if ((ucs != null))
                    columnValuesArray[2] = ucs.DbValue;
                if ((nks != null))
                    columnValuesArray[3] = nks.DbValue;
                if ((c_mena != null))
                    columnValuesArray[4] = c_mena.DbValue;
                if ((c != null))
                    columnValuesArray[5] = c.DbValue;
                if ((c_pol != null))
                    columnValuesArray[6] = c_pol.DbValue;
                if ((c_fak != null))
                    columnValuesArray[7] = c_fak.DbValue;
                if ((mena != null))
                    columnValuesArray[8] = mena.DbValue;
                if ((ktg_sml != null))
                    columnValuesArray[9] = ktg_sml.DbValue;
                if ((dat_uzavreni != null))
                    columnValuesArray[10] = dat_uzavreni.DbValue;
                if ((dat_ucinnost != null))
                    columnValuesArray[11] = dat_ucinnost.DbValue;
                if ((dat_platnost != null))
                    columnValuesArray[12] = dat_platnost.DbValue;
                if ((ixs_fun_vyriz != null))
                    columnValuesArray[13] = ixs_fun_vyriz.DbValue;
                if ((ixs_fun_ref != null))
                    columnValuesArray[14] = ixs_fun_ref.DbValue;
                if ((cis_real != null))
                    columnValuesArray[15] = cis_real.DbValue;
                if ((ixs_pri != null))
                    columnValuesArray[16] = ixs_pri.DbValue;
                if ((ixp_nab != null))
                    columnValuesArray[17] = ixp_nab.DbValue;
                if ((por_cislo_nab != null))
                    columnValuesArray[18] = por_cislo_nab.DbValue;
                if ((typ_ag_blok != null))
                    columnValuesArray[19] = typ_ag_blok.DbValue;
                if ((fin_od != null))
                    columnValuesArray[20] = fin_od.DbValue;
                if ((fin_do != null))
                    columnValuesArray[21] = fin_do.DbValue;
                if ((sml_stav != null))
                    columnValuesArray[22] = sml_stav.DbValue;
                if ((sgn_stav != null))
                    columnValuesArray[23] = sgn_stav.DbValue;
                if ((typ_ceny != null))
                    columnValuesArray[24] = typ_ceny.DbValue;
                if ((ac_ver_zak != null))
                    columnValuesArray[25] = ac_ver_zak.DbValue;
                if ((ixs_typ != null))
                    columnValuesArray[26] = ixs_typ.DbValue;
                if ((popis != null))
                    columnValuesArray[27] = popis.DbValue;
                if ((nazev != null))
                    columnValuesArray[28] = nazev.DbValue;
                if ((ac_sml != null))
                    columnValuesArray[29] = ac_sml.DbValue;
                if ((dat_zmena != null))
                    columnValuesArray[30] = dat_zmena.DbValue;
                if ((zmenu_prov != null))
                    columnValuesArray[31] = zmenu_prov.DbValue;
                if ((priz_pzp != null))
                    columnValuesArray[32] = priz_pzp.DbValue;
                if ((mena_txt != null))
                    columnValuesArray[33] = mena_txt.DbValue;
                if ((ixs_fun_vyriz_txt != null))
                    columnValuesArray[34] = ixs_fun_vyriz_txt.DbValue;
                if ((ixs_fun_ref_txt != null))
                    columnValuesArray[35] = ixs_fun_ref_txt.DbValue;
                if ((popis2 != null))
                    columnValuesArray[36] = popis2.DbValue;
                if ((rc_esu != null))
                    columnValuesArray[37] = rc_esu.DbValue;
                if ((ixs_esu_txt != null))
                    columnValuesArray[38] = ixs_esu_txt.DbValue;
                if ((ico_esu != null))
                    columnValuesArray[39] = ico_esu.DbValue;
                if ((bu_ci != null))
                    columnValuesArray[40] = bu_ci.DbValue;
                if ((sk_ci != null))
                    columnValuesArray[41] = sk_ci.DbValue;
                if ((ixs_esu != null))
                    columnValuesArray[42] = ixs_esu.DbValue;
                if ((bu_vl != null))
                    columnValuesArray[43] = bu_vl.DbValue;
                if ((sk_vl != null))
                    columnValuesArray[44] = sk_vl.DbValue;
                if ((rok_smlsden != null))
                    columnValuesArray[45] = rok_smlsden.DbValue;
                if ((nazev_smlsden != null))
                    columnValuesArray[46] = nazev_smlsden.DbValue;
                if ((ktg_typ_txt != null))
                    columnValuesArray[47] = ktg_typ_txt.DbValue;
                if ((kurz != null))
                    columnValuesArray[48] = kurz.DbValue;
                if ((ktg_typ != null))
                    columnValuesArray[49] = ktg_typ.DbValue;
                if ((ixs_prev != null))
                    columnValuesArray[50] = ixs_prev.DbValue;
                if ((typ_pen != null))
                    columnValuesArray[51] = typ_pen.DbValue;
                if ((typ_spo != null))
                    columnValuesArray[52] = typ_spo.DbValue;
                if ((priz_spo != null))
                    columnValuesArray[53] = priz_spo.DbValue;
                if ((priz_uroc != null))
                    columnValuesArray[54] = priz_uroc.DbValue;
                if ((c_spo != null))
                    columnValuesArray[55] = c_spo.DbValue;
                if ((c_sazba_pen != null))
                    columnValuesArray[56] = c_sazba_pen.DbValue;
                if ((proc_sazba_pen != null))
                    columnValuesArray[57] = proc_sazba_pen.DbValue;
                if ((proc_spo != null))
                    columnValuesArray[58] = proc_spo.DbValue;
                if ((zak_upr != null))
                    columnValuesArray[59] = zak_upr.DbValue;
                if ((ac != null))
                    columnValuesArray[60] = ac.DbValue;
                if ((vs != null))
                    columnValuesArray[61] = vs.DbValue;
                if ((cis_real_txt != null))
                    columnValuesArray[62] = cis_real_txt.DbValue;
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// vytvoøí bian¾ální SeznamRow
            /// </summary>
            /// <returns></returns>
            [DebuggerNonUserCode()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            #endregion

            #region IEnumerable<SeznamRow> Members

            /// <summary>
            /// Vrací typovı èasovı enumerátor všech prvkù kolekce ve høebenu zedìnìm z typu DataRow
            /// </summary>
            /// <returns></returns>
            public virtual IEnumerator<SeznamRow> GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }
            #endregion
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public class SeznamRow : GDataRow, GDataSetGenerator478 {

            private SeznamDataTable tableSeznam;

            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixp_sml_pri {
                get {
                    return GString.Parse(this[this.tableSeznam.ixp_sml_priColumn], (ushort)this.tableSeznam.ixp_sml_priColumn.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.ixp_sml_priColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.ixp_sml_priColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.ixp_sml_priColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(10, 0)]
            public GString ico {
                get {
                    return GString.Parse(this[this.tableSeznam.icoColumn], (ushort)this.tableSeznam.icoColumn.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.icoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.icoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.icoColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(10, 0)]
            public GString ucs {
                get {
                    return GString.Parse(this[this.tableSeznam.ucsColumn], (ushort)this.tableSeznam.ucsColumn.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.ucsColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.ucsColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.ucsColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString nks {
                get {
                    return GString.Parse(this[this.tableSeznam.nksColumn], (ushort)this.tableSeznam.nksColumn.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.nksColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.nksColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.nksColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDecimal c_mena {
                get {
                    return GDecimal.Parse(this[this.tableSeznam.c_menaColumn]);
                }
                set {
                    object x = this[this.tableSeznam.c_menaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.c_menaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        decimal v = value.BaseValue;
                        if (!(x.GetType() == typeof(decimal)) || (v != (decimal)x)) {
                            this[this.tableSeznam.c_menaColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDecimal c {
                get {
                    return GDecimal.Parse(this[this.tableSeznam.cColumn]);
                }
                set {
                    object x = this[this.tableSeznam.cColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.cColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        decimal v = value.BaseValue;
                        if (!(x.GetType() == typeof(decimal)) || (v != (decimal)x)) {
                            this[this.tableSeznam.cColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDecimal c_pol {
                get {
                    return GDecimal.Parse(this[this.tableSeznam.c_polColumn]);
                }
                set {
                    object x = this[this.tableSeznam.c_polColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.c_polColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        decimal v = value.BaseValue;
                        if (!(x.GetType() == typeof(decimal)) || (v != (decimal)x)) {
                            this[this.tableSeznam.c_polColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDecimal c_fak {
                get {
                    return GDecimal.Parse(this[this.tableSeznam.c_fakColumn]);
                }
                set {
                    object x = this[this.tableSeznam.c_fakColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.c_fakColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        decimal v = value.BaseValue;
                        if (!(x.GetType() == typeof(decimal)) || (v != (decimal)x)) {
                            this[this.tableSeznam.c_fakColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 mena {
                get {
                    return GInt16.Parse(this[this.tableSeznam.menaColumn]);
                }
                set {
                    object x = this[this.tableSeznam.menaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.menaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short v = value.BaseValue;
                        if (!(x.GetType() == typeof(short)) || (v != (short)x)) {
                            this[this.tableSeznam.menaColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 ktg_sml {
                get {
                    return GInt16.Parse(this[this.tableSeznam.ktg_smlColumn]);
                }
                set {
                    object x = this[this.tableSeznam.ktg_smlColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.ktg_smlColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short v = value.BaseValue;
                        if (!(x.GetType() == typeof(short)) || (v != (short)x)) {
                            this[this.tableSeznam.ktg_smlColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDate dat_uzavreni {
                get {
                    return GDate.Parse(this[this.tableSeznam.dat_uzavreniColumn]);
                }
                set {
                    object x = this[this.tableSeznam.dat_uzavreniColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_uzavreniColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        DateTime v = value.BaseValue;
                        if (!(x.GetType() == typeof(DateTime)) || (v != (DateTime)x)) {
                            this[this.tableSeznam.dat_uzavreniColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDate dat_ucinnost {
                get {
                    return GDate.Parse(this[this.tableSeznam.dat_ucinnostColumn]);
                }
                set {
                    object x = this[this.tableSeznam.dat_ucinnostColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_ucinnostColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        DateTime v = value.BaseValue;
                        if (!(x.GetType() == typeof(DateTime)) || (v != (DateTime)x)) {
                            this[this.tableSeznam.dat_ucinnostColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDate dat_platnost {
                get {
                    return GDate.Parse(this[this.tableSeznam.dat_platnostColumn]);
                }
                set {
                    object x = this[this.tableSeznam.dat_platnostColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_platnostColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        DateTime v = value.BaseValue;
                        if (!(x.GetType() == typeof(DateTime)) || (v != (DateTime)x)) {
                            this[this.tableSeznam.dat_platnostColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixs_fun_vyriz {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_fun_vyrizColumn], (ushort)this.tableSeznam.ixs_fun_vyrizColumn.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.ixs_fun_vyrizColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_fun_vyrizColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.ixs_fun_vyrizColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixs_fun_ref {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_fun_refColumn], (ushort)this.tableSeznam.ixs_fun_refColumn.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.ixs_fun_refColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_fun_refColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.ixs_fun_refColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(6, 0)]
            public GString cis_real {
                get {
                    return GString.Parse(this[this.tableSeznam.cis_realColumn], (ushort)this.tableSeznam.cis_realColumn.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.cis_realColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.cis_realColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.cis_realColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixs_pri {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_priColumn], (ushort)this.tableSeznam.ixs_priColumn.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.ixs_priColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_priColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.ixs_priColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixp_nab {
                get {
                    return GString.Parse(this[this.tableSeznam.ixp_nabColumn], (ushort)this.tableSeznam.ixp_nabColumn.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.ixp_nabColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.ixp_nabColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.ixp_nabColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 por_cislo_nab {
                get {
                    return GInt16.Parse(this[this.tableSeznam.por_cislo_nabColumn]);
                }
                set {
                    object x = this[this.tableSeznam.por_cislo_nabColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.por_cislo_nabColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short v = value.BaseValue;
                        if (!(x.GetType() == typeof(short)) || (v != (short)x)) {
                            this[this.tableSeznam.por_cislo_nabColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 typ_ag_blok {
                get {
                    return GInt16.Parse(this[this.tableSeznam.typ_ag_blokColumn]);
                }
                set {
                    object x = this[this.tableSeznam.typ_ag_blokColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.typ_ag_blokColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short v = value.BaseValue;
                        if (!(x.GetType() == typeof(short)) || (v != (short)x)) {
                            this[this.tableSeznam.typ_ag_blokColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 fin_od {
                get {
                    return GInt16.Parse(this[this.tableSeznam.fin_odColumn]);
                }
                set {
                    object x = this[this.tableSeznam.fin_odColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.fin_odColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short v = value.BaseValue;
                        if (!(x.GetType() == typeof(short)) || (v != (short)x)) {
                            this[this.tableSeznam.fin_odColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 fin_do {
                get {
                    return GInt16.Parse(this[this.tableSeznam.fin_doColumn]);
                }
                set {
                    object x = this[this.tableSeznam.fin_doColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.fin_doColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short v = value.BaseValue;
                        if (!(x.GetType() == typeof(short)) || (v != (short)x)) {
                            this[this.tableSeznam.fin_doColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 sml_stav {
                get {
                    return GInt16.Parse(this[this.tableSeznam.sml_stavColumn]);
                }
                set {
                    object x = this[this.tableSeznam.sml_stavColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.sml_stavColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short v = value.BaseValue;
                        if (!(x.GetType() == typeof(short)) || (v != (short)x)) {
                            this[this.tableSeznam.sml_stavColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 sgn_stav {
                get {
                    return GInt16.Parse(this[this.tableSeznam.sgn_stavColumn]);
                }
                set {
                    object x = this[this.tableSeznam.sgn_stavColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.sgn_stavColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short v = value.BaseValue;
                        if (!(x.GetType() == typeof(short)) || (v != (short)x)) {
                            this[this.tableSeznam.sgn_stavColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 typ_ceny {
                get {
                    return GInt16.Parse(this[this.tableSeznam.typ_cenyColumn]);
                }
                set {
                    object x = this[this.tableSeznam.typ_cenyColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.typ_cenyColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short v = value.BaseValue;
                        if (!(x.GetType() == typeof(short)) || (v != (short)x)) {
                            this[this.tableSeznam.typ_cenyColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(30, 0)]
            public GString ac_ver_zak {
                get {
                    return GString.Parse(this[this.tableSeznam.ac_ver_zakColumn], (ushort)this.tableSeznam.ac_ver_zakColumn.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.ac_ver_zakColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.ac_ver_zakColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.ac_ver_zakColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixs_typ {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_typColumn], (ushort)this.tableSeznam.ixs_typColumn.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.ixs_typColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_typColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.ixs_typColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(254 , 0)]
            public GString popis {
                get {
                    return GString.Parse(this[this.tableSeznam.popisColumn], (ushort)this.tableSeznam.popisColumn.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.popisColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.popisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.popisColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString nazev {
                get {
                    return GString.Parse(this[this.tableSeznam.nazevColumn], (ushort)this.tableSeznam.nazevColumn.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.nazevColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.nazevColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.nazevColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(30, 0)]
            public GString ac_sml {
                get {
                    return GString.Parse(this[this.tableSeznam.ac_smlColumn], (ushort)this.tableSeznam.ac_smlColumn.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.ac_smlColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.ac_smlColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.ac_smlColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object x = this[this.tableSeznam.dat_zmenaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        DateTime v = value.BaseValue;
                        if (!(x.GetType() == typeof(DateTime)) || (v != (DateTime)x)) {
                            this[this.tableSeznam.dat_zmenaColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString zmenu_prov {
                get {
                    return GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)this.tableSeznam.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.zmenu_provColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.zmenu_provColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.zmenu_provColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 priz_pzp {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_pzpColumn]);
                }
                set {
                    object x = this[this.tableSeznam.priz_pzpColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_pzpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short v = value.BaseValue;
                        if (!(x.GetType() == typeof(short)) || (v != (short)x)) {
                            this[this.tableSeznam.priz_pzpColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString mena_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.mena_txtColumn], (ushort)this.tableSeznam.mena_txtColumn.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.mena_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.mena_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.mena_txtColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString ixs_fun_vyriz_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_fun_vyriz_txtColumn], (ushort)this.tableSeznam.ixs_fun_vyriz_txtColumn.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.ixs_fun_vyriz_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_fun_vyriz_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.ixs_fun_vyriz_txtColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString ixs_fun_ref_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_fun_ref_txtColumn], (ushort)this.tableSeznam.ixs_fun_ref_txtColumn.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.ixs_fun_ref_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_fun_ref_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.ixs_fun_ref_txtColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString popis2 {
                get {
                    return GString.Parse(this[this.tableSeznam.popis2Column], (ushort)this.tableSeznam.popis2Column.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.popis2Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.popis2Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.popis2Column] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString rc_esu {
                get {
                    return GString.Parse(this[this.tableSeznam.rc_esuColumn], (ushort)this.tableSeznam.rc_esuColumn.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.rc_esuColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.rc_esuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.rc_esuColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString ixs_esu_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_esu_txtColumn], (ushort)this.tableSeznam.ixs_esu_txtColumn.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.ixs_esu_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_esu_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.ixs_esu_txtColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString ico_esu {
                get {
                    return GString.Parse(this[this.tableSeznam.ico_esuColumn], (ushort)this.tableSeznam.ico_esuColumn.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.ico_esuColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.ico_esuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.ico_esuColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString bu_ci {
                get {
                    return GString.Parse(this[this.tableSeznam.bu_ciColumn], (ushort)this.tableSeznam.bu_ciColumn.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.bu_ciColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.bu_ciColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.bu_ciColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString sk_ci {
                get {
                    return GString.Parse(this[this.tableSeznam.sk_ciColumn], (ushort)this.tableSeznam.sk_ciColumn.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.sk_ciColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.sk_ciColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.sk_ciColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString ixs_esu {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_esuColumn], (ushort)this.tableSeznam.ixs_esuColumn.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.ixs_esuColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_esuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.ixs_esuColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString bu_vl {
                get {
                    return GString.Parse(this[this.tableSeznam.bu_vlColumn], (ushort)this.tableSeznam.bu_vlColumn.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.bu_vlColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.bu_vlColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.bu_vlColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString sk_vl {
                get {
                    return GString.Parse(this[this.tableSeznam.sk_vlColumn], (ushort)this.tableSeznam.sk_vlColumn.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.sk_vlColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.sk_vlColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.sk_vlColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 rok_smlsden {
                get {
                    return GInt16.Parse(this[this.tableSeznam.rok_smlsdenColumn]);
                }
                set {
                    object x = this[this.tableSeznam.rok_smlsdenColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.rok_smlsdenColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short v = value.BaseValue;
                        if (!(x.GetType() == typeof(short)) || (v != (short)x)) {
                            this[this.tableSeznam.rok_smlsdenColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString nazev_smlsden {
                get {
                    return GString.Parse(this[this.tableSeznam.nazev_smlsdenColumn], (ushort)this.tableSeznam.nazev_smlsdenColumn.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.nazev_smlsdenColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.nazev_smlsdenColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.nazev_smlsdenColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString ktg_typ_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.ktg_typ_txtColumn], (ushort)this.tableSeznam.ktg_typ_txtColumn.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.ktg_typ_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.ktg_typ_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.ktg_typ_txtColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDecimal kurz {
                get {
                    return GDecimal.Parse(this[this.tableSeznam.kurzColumn]);
                }
                set {
                    object x = this[this.tableSeznam.kurzColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.kurzColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        decimal v = value.BaseValue;
                        if (!(x.GetType() == typeof(decimal)) || (v != (decimal)x)) {
                            this[this.tableSeznam.kurzColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 ktg_typ {
                get {
                    return GInt16.Parse(this[this.tableSeznam.ktg_typColumn]);
                }
                set {
                    object x = this[this.tableSeznam.ktg_typColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.ktg_typColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short v = value.BaseValue;
                        if (!(x.GetType() == typeof(short)) || (v != (short)x)) {
                            this[this.tableSeznam.ktg_typColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixs_prev {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_prevColumn], (ushort)this.tableSeznam.ixs_prevColumn.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.ixs_prevColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_prevColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.ixs_prevColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 typ_pen {
                get {
                    return GInt16.Parse(this[this.tableSeznam.typ_penColumn]);
                }
                set {
                    object x = this[this.tableSeznam.typ_penColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.typ_penColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short v = value.BaseValue;
                        if (!(x.GetType() == typeof(short)) || (v != (short)x)) {
                            this[this.tableSeznam.typ_penColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 typ_spo {
                get {
                    return GInt16.Parse(this[this.tableSeznam.typ_spoColumn]);
                }
                set {
                    object x = this[this.tableSeznam.typ_spoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.typ_spoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short v = value.BaseValue;
                        if (!(x.GetType() == typeof(short)) || (v != (short)x)) {
                            this[this.tableSeznam.typ_spoColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 priz_spo {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_spoColumn]);
                }
                set {
                    object x = this[this.tableSeznam.priz_spoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_spoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short v = value.BaseValue;
                        if (!(x.GetType() == typeof(short)) || (v != (short)x)) {
                            this[this.tableSeznam.priz_spoColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 priz_uroc {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_urocColumn]);
                }
                set {
                    object x = this[this.tableSeznam.priz_urocColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_urocColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short v = value.BaseValue;
                        if (!(x.GetType() == typeof(short)) || (v != (short)x)) {
                            this[this.tableSeznam.priz_urocColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDecimal c_spo {
                get {
                    return GDecimal.Parse(this[this.tableSeznam.c_spoColumn]);
                }
                set {
                    object x = this[this.tableSeznam.c_spoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.c_spoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        decimal v = value.BaseValue;
                        if (!(x.GetType() == typeof(decimal)) || (v != (decimal)x)) {
                            this[this.tableSeznam.c_spoColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDecimal c_sazba_pen {
                get {
                    return GDecimal.Parse(this[this.tableSeznam.c_sazba_penColumn]);
                }
                set {
                    object x = this[this.tableSeznam.c_sazba_penColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.c_sazba_penColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        decimal v = value.BaseValue;
                        if (!(x.GetType() == typeof(decimal)) || (v != (decimal)x)) {
                            this[this.tableSeznam.c_sazba_penColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDecimal proc_sazba_pen {
                get {
                    return GDecimal.Parse(this[this.tableSeznam.proc_sazba_penColumn]);
                }
                set {
                    object x = this[this.tableSeznam.proc_sazba_penColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.proc_sazba_penColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        decimal v = value.BaseValue;
                        if (!(x.GetType() == typeof(decimal)) || (v != (decimal)x)) {
                            this[this.tableSeznam.proc_sazba_penColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDecimal proc_spo {
                get {
                    return GDecimal.Parse(this[this.tableSeznam.proc_spoColumn]);
                }
                set {
                    object x = this[this.tableSeznam.proc_spoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.proc_spoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        decimal v = value.BaseValue;
                        if (!(x.GetType() == typeof(decimal)) || (v != (decimal)x)) {
                            this[this.tableSeznam.proc_spoColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 zak_upr {
                get {
                    return GInt16.Parse(this[this.tableSeznam.zak_uprColumn]);
                }
                set {
                    object x = this[this.tableSeznam.zak_uprColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.zak_uprColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short v = value.BaseValue;
                        if (!(x.GetType() == typeof(short)) || (v != (short)x)) {
                            this[this.tableSeznam.zak_uprColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(30, 0)]
            public GString ac {
                get {
                    return GString.Parse(this[this.tableSeznam.acColumn], (ushort)this.tableSeznam.acColumn.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.acColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.acColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.acColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString vs {
                get {
                    return GString.Parse(this[this.tableSeznam.vsColumn], (ushort)this.tableSeznam.vsColumn.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.vsColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.vsColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.vsColumn] = v;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(50, 0)]
            public GString cis_real_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.cis_real_txtColumn], (ushort)this.tableSeznam.cis_real_txtColumn.MaxLength, true);
                }
                set {
                    object x = this[this.tableSeznam.cis_real_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((x != System.DBNull.Value)) {
                            this[this.tableSeznam.cis_real_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (!(x.GetType() == typeof(string)) || (v != (string)x)) {
                            this[this.tableSeznam.cis_real_txtColumn] = v;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            internal SeznamRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Provides data for the RowChanged, RowChanging, RowDeleting, and RowDeleted events.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public class SeznamRowChangeEvent : EventArgs, GDataSetGenerator478 {
            private SeznamRow eventRow;
            
            private DataRowAction eventAction;
            
            [DebuggerNonUserCode()]
            public SeznamRowChangeEvent(SeznamRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public SeznamRow Row {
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

        // EBLAUTO {
        public enum ColSeznam {
            ixp_sml_pri,
            ico,
            ucs,
            nks,
            c_mena,
            c,
            c_pol,
            c_fak,
            mena,
            ktg_sml,
            dat_uzavreni,
            dat_ucinnost,
            dat_platnost,
            ixs_fun_vyriz,
            ixs_fun_ref,
            cis_real,
            ixs_pri,
            ixp_nab,
            por_cislo_nab,
            typ_ag_blok,
            fin_od,
            fin_do,
            sml_stav,
            sgn_stav,
            typ_ceny,
            ac_ver_zak,
            ixs_typ,
            popis,
            nazev,
            ac_sml,
            dat_zmena,
            zmenu_prov,
            priz_pzp,
            mena_txt,
            ixs_fun_vyriz_txt,
            ixs_fun_ref_txt,
            popis2,
            rc_esu,
            ixs_esu_txt,
            ico_esu,
            bu_ci,
            sk_ci,
            ixs_esu,
            bu_vl,
            sk_vl,
            rok_smlsden,
            nazev_smlsden,
            ktg_typ_txt,
            kurz,
            ktg_typ,
            ixs_prev,
            typ_pen,
            typ_spo,
            priz_spo,
            priz_uroc,
            c_spo,
            c_sazba_pen,
            proc_sazba_pen,
            proc_spo,
            zak_upr,
            ac,
            vs,
            cis_real_txt,
        }
        // EBLAUTO }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
