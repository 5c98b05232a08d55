namespace Telvovio.SzrRob.Interface {
    using System;
    using System.Data;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.Collections;
    using System.Runtime.Serialization;
    using System.Diagnostics;
    using System.IO;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    
    [GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    [XmlSchemaProvider("GetTypedDataSetSchema")]
    [XmlRootAttribute("GSzrlrobDataSet")]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class GSzrlrobDataSet : Telvovio.General.GDataSet, GDataSetGenerator478 {
        
        private SzrlrobDataTable tableSzrlrob;

        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;
        [DebuggerNonUserCode()]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SzrlrobDataTable Szrlrob {
            get {
                return this.tableSzrlrob;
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

        [DebuggerNonUserCode()]
        public GSzrlrobDataSet() {
            base.BeginInit();
            this.InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            base.EndInit();
        }
        
        [DebuggerNonUserCode()]
        protected GSzrlrobDataSet(SerializationInfo info, StreamingContext context) : 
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
                if ((ds.Tables["Szrlrob"] != null)) {
                    base.Tables.Add(new SzrlrobDataTable(ds.Tables["Szrlrob"]));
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
        
        [DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            base.BeginInit();
            this.InitClass();
            base.EndInit();
        }
        
        [DebuggerNonUserCode()]
        public override System.Data.DataSet Clone() {
            GSzrlrobDataSet cln = ((GSzrlrobDataSet)(base.Clone()));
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
            if ((this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Szrlrob"] != null)) {
                    base.Tables.Add(new SzrlrobDataTable(ds.Tables["Szrlrob"]));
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
            MemoryStream stream = new MemoryStream();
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
            this.tableSzrlrob = ((SzrlrobDataTable)(this.Tables["Szrlrob"]));
            if ((initTable == true)) {
                if ((this.tableSzrlrob != null)) {
                    this.tableSzrlrob.InitVars();
                }
            }
            this.UpdateFromNamespace(true);	
        }
        
        [DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "GSzrlrobDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/SzrRob.GSzrRobSzrlrob/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.tableSzrlrob = new SzrlrobDataTable();
            base.Tables.Add(this.tableSzrlrob);
            this.m_ixsxme = "SzrRob.GSzrRobSzrlrob";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        [DebuggerNonUserCode()]
        private bool ShouldSerializeSzrlrob() {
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
            GSzrlrobDataSet ds = new GSzrlrobDataSet();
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
        
        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
        [System.Serializable()]
        [XmlSchemaProvider("GetTypedTableSchema")]
        public class SzrlrobDataTable : DataTable, System.Collections.IEnumerable, GDataSetGenerator478, System.Collections.Generic.IEnumerable<SzrlrobRow> {
            
            private DataColumn columnaifo;

            private DataColumn columnadresni_misto_kod;
            
            private DataColumn columnstav_adr_pobytu;
            
            private DataColumn columndatum_narozeni;
            
            private DataColumn columndatum_umrti;
            
            private DataColumn columndat_prav_moc_umrti;
            
            private DataColumn columnjmeno;
            
            private DataColumn columnprijmeni;
            
            private DataColumn columnprihlaseni_zmen;
            
            private DataColumn columnstav_doruc_adr;
            
            private DataColumn columndoruc_adr_cr;
            
            private DataColumn columndoruc_adr_ostatni;
            
            private DataColumn columnstav_misto_naroz;
            
            private DataColumn columnmisto_naroz_cr;
            
            private DataColumn columnmisto_naroz_svet;
            
            private DataColumn columnstav_misto_umrti;
            
            private DataColumn columnmisto_umrti_cr;
            
            private DataColumn columnmisto_umrti_svet;
            
            private DataColumn columncas_odpovedi;
            
            private DataColumn columnagenda;
            
            private DataColumn columnagendova_role;
            
            private DataColumn columnuzivatel;
            
            private DataColumn columnduvod_ucel;
            
            private DataColumn columnagenda_zadost_id;
            
            private DataColumn columniszr_zadost_id;
            
            private DataColumn columnreg_odpoved_id;
            
            private DataColumn columndat_zmena;
            
            private DataColumn columnzmenu_prov;
            
            private DataColumn columnovm;
            
            private DataColumn columnais;
            
            private DataColumn columnstat_kod_narozeni;
            
            private DataColumn columnstat_kod_umrti;
            
            private DataColumn columnid_ds;
            
            private DataColumn columnmisto_nar_obec;
            
            private DataColumn columnmisto_umr_obec;
            
            private DataColumn columnstav_id_ds;
            
            private DataColumn columnstav_datum_naroz;
            
            private DataColumn columnstav_datum_umrti;
            
            private DataColumn columnstav_dat_pra_umr;
            
            private DataColumn columnstav_jmeno;
            
            private DataColumn columnstav_prijmeni;
            
            private DataColumn columnstav_aifo;
            
            private DataColumn columnzmn_aifo;
            
            private DataColumn columnzmn_adr_pobytu;
            
            private DataColumn columnzmn_doruc_adr;
            
            private DataColumn columnzmn_misto_naroz;
            
            private DataColumn columnzmn_misto_umrti;
            
            private DataColumn columnzmn_id_ds;
            
            private DataColumn columnzmn_datum_naroz;
            
            private DataColumn columnzmn_datum_umrti;
            
            private DataColumn columnzmn_dat_pra_umr;
            
            private DataColumn columnzmn_jmeno;
            
            private DataColumn columnzmn_prijmeni;
            
            private DataColumn columnadresa_urad;
            
            private DataColumn columnemail;
            
            private DataColumn columnzmn_email;
            
            private DataColumn columnomezeni_svp;
            
            private DataColumn columnzmn_omezeni_svp;
            
            private DataColumn columnpohlavi;
            
            private DataColumn columnzmn_pohlavi;
            
            private DataColumn columnrod_par_stav;
            
            private DataColumn columnzmn_rod_par_stav;
            
            private DataColumn columnrod_prijmeni;
            
            private DataColumn columnzmn_rod_prijmeni;
            
            private DataColumn columntelefon;
            
            private DataColumn columnzmn_telefon;
            
            private DataColumn columnstav_email;
            
            private DataColumn columnstav_omezeni_svp;
            
            private DataColumn columnstav_pohlavi;
            
            private DataColumn columnstav_rod_par_stav;
            
            private DataColumn columnstav_rod_prijmeni;
            
            private DataColumn columnstav_telefon;
            
            [DebuggerNonUserCode()]
            public DataColumn aifoColumn {
                get {
                    return this.columnaifo;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn adresni_misto_kodColumn {
                get {
                    return this.columnadresni_misto_kod;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn stav_adr_pobytuColumn {
                get {
                    return this.columnstav_adr_pobytu;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn datum_narozeniColumn {
                get {
                    return this.columndatum_narozeni;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn datum_umrtiColumn {
                get {
                    return this.columndatum_umrti;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn dat_prav_moc_umrtiColumn {
                get {
                    return this.columndat_prav_moc_umrti;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn jmenoColumn {
                get {
                    return this.columnjmeno;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn prijmeniColumn {
                get {
                    return this.columnprijmeni;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn prihlaseni_zmenColumn {
                get {
                    return this.columnprihlaseni_zmen;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn stav_doruc_adrColumn {
                get {
                    return this.columnstav_doruc_adr;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn doruc_adr_crColumn {
                get {
                    return this.columndoruc_adr_cr;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn doruc_adr_ostatniColumn {
                get {
                    return this.columndoruc_adr_ostatni;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn stav_misto_narozColumn {
                get {
                    return this.columnstav_misto_naroz;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn misto_naroz_crColumn {
                get {
                    return this.columnmisto_naroz_cr;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn misto_naroz_svetColumn {
                get {
                    return this.columnmisto_naroz_svet;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn stav_misto_umrtiColumn {
                get {
                    return this.columnstav_misto_umrti;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn misto_umrti_crColumn {
                get {
                    return this.columnmisto_umrti_cr;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn misto_umrti_svetColumn {
                get {
                    return this.columnmisto_umrti_svet;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn cas_odpovediColumn {
                get {
                    return this.columncas_odpovedi;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn agendaColumn {
                get {
                    return this.columnagenda;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn agendova_roleColumn {
                get {
                    return this.columnagendova_role;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn uzivatelColumn {
                get {
                    return this.columnuzivatel;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn duvod_ucelColumn {
                get {
                    return this.columnduvod_ucel;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn agenda_zadost_idColumn {
                get {
                    return this.columnagenda_zadost_id;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn iszr_zadost_idColumn {
                get {
                    return this.columniszr_zadost_id;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn reg_odpoved_idColumn {
                get {
                    return this.columnreg_odpoved_id;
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
            public DataColumn ovmColumn {
                get {
                    return this.columnovm;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn aisColumn {
                get {
                    return this.columnais;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn stat_kod_narozeniColumn {
                get {
                    return this.columnstat_kod_narozeni;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn stat_kod_umrtiColumn {
                get {
                    return this.columnstat_kod_umrti;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn id_dsColumn {
                get {
                    return this.columnid_ds;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn misto_nar_obecColumn {
                get {
                    return this.columnmisto_nar_obec;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn misto_umr_obecColumn {
                get {
                    return this.columnmisto_umr_obec;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn stav_id_dsColumn {
                get {
                    return this.columnstav_id_ds;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn stav_datum_narozColumn {
                get {
                    return this.columnstav_datum_naroz;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn stav_datum_umrtiColumn {
                get {
                    return this.columnstav_datum_umrti;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn stav_dat_pra_umrColumn {
                get {
                    return this.columnstav_dat_pra_umr;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn stav_jmenoColumn {
                get {
                    return this.columnstav_jmeno;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn stav_prijmeniColumn {
                get {
                    return this.columnstav_prijmeni;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn stav_aifoColumn {
                get {
                    return this.columnstav_aifo;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn zmn_aifoColumn {
                get {
                    return this.columnzmn_aifo;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn zmn_adr_pobytuColumn {
                get {
                    return this.columnzmn_adr_pobytu;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn zmn_doruc_adrColumn {
                get {
                    return this.columnzmn_doruc_adr;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn zmn_misto_narozColumn {
                get {
                    return this.columnzmn_misto_naroz;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn zmn_misto_umrtiColumn {
                get {
                    return this.columnzmn_misto_umrti;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn zmn_id_dsColumn {
                get {
                    return this.columnzmn_id_ds;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn zmn_datum_narozColumn {
                get {
                    return this.columnzmn_datum_naroz;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn zmn_datum_umrtiColumn {
                get {
                    return this.columnzmn_datum_umrti;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn zmn_dat_pra_umrColumn {
                get {
                    return this.columnzmn_dat_pra_umr;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn zmn_jmenoColumn {
                get {
                    return this.columnzmn_jmeno;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn zmn_prijmeniColumn {
                get {
                    return this.columnzmn_prijmeni;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn adresa_uradColumn {
                get {
                    return this.columnadresa_urad;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn emailColumn {
                get {
                    return this.columnemail;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn zmn_emailColumn {
                get {
                    return this.columnzmn_email;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn omezeni_svpColumn {
                get {
                    return this.columnomezeni_svp;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn zmn_omezeni_svpColumn {
                get {
                    return this.columnzmn_omezeni_svp;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn pohlaviColumn {
                get {
                    return this.columnpohlavi;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn zmn_pohlaviColumn {
                get {
                    return this.columnzmn_pohlavi;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn rod_par_stavColumn {
                get {
                    return this.columnrod_par_stav;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn zmn_rod_par_stavColumn {
                get {
                    return this.columnzmn_rod_par_stav;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn rod_prijmeniColumn {
                get {
                    return this.columnrod_prijmeni;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn zmn_rod_prijmeniColumn {
                get {
                    return this.columnzmn_rod_prijmeni;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn telefonColumn {
                get {
                    return this.columntelefon;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn zmn_telefonColumn {
                get {
                    return this.columnzmn_telefon;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn stav_emailColumn {
                get {
                    return this.columnstav_email;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn stav_omezeni_svpColumn {
                get {
                    return this.columnstav_omezeni_svp;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn stav_pohlaviColumn {
                get {
                    return this.columnstav_pohlavi;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn stav_rod_par_stavColumn {
                get {
                    return this.columnstav_rod_par_stav;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn stav_rod_prijmeniColumn {
                get {
                    return this.columnstav_rod_prijmeni;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn stav_telefonColumn {
                get {
                    return this.columnstav_telefon;
                }
            }
            
            [Browsable(false)]
            [DebuggerNonUserCode()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode()]
            public SzrlrobRow this[int index] {
                get {
                    return ((SzrlrobRow)(this.Rows[index]));
                }
            }
            
            public event SzrlrobRowChangeEventHandler SzrlrobRowChanging;
            
            public event SzrlrobRowChangeEventHandler SzrlrobRowChanged;
            
            public event SzrlrobRowChangeEventHandler SzrlrobRowDeleting;
            
            public event SzrlrobRowChangeEventHandler SzrlrobRowDeleted;

            [DebuggerNonUserCode()]
            public SzrlrobDataTable() {
                this.TableName = "Szrlrob";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [DebuggerNonUserCode()]
            internal SzrlrobDataTable(DataTable table) {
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
            protected SzrlrobDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [DebuggerNonUserCode()]
            public void AddSzrlrobRow(SzrlrobRow row) {
                this.Rows.Add(row);
            }
            
            [DebuggerNonUserCode()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [DebuggerNonUserCode()]
            public override DataTable Clone() {
                SzrlrobDataTable cln = ((SzrlrobDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new SzrlrobDataTable();
            }
            
            [DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnaifo = base.Columns["aifo"];
                this.columnadresni_misto_kod = base.Columns["adresni_misto_kod"];
                this.columnstav_adr_pobytu = base.Columns["stav_adr_pobytu"];
                this.columndatum_narozeni = base.Columns["datum_narozeni"];
                this.columndatum_umrti = base.Columns["datum_umrti"];
                this.columndat_prav_moc_umrti = base.Columns["dat_prav_moc_umrti"];
                this.columnjmeno = base.Columns["jmeno"];
                this.columnprijmeni = base.Columns["prijmeni"];
                this.columnprihlaseni_zmen = base.Columns["prihlaseni_zmen"];
                this.columnstav_doruc_adr = base.Columns["stav_doruc_adr"];
                this.columndoruc_adr_cr = base.Columns["doruc_adr_cr"];
                this.columndoruc_adr_ostatni = base.Columns["doruc_adr_ostatni"];
                this.columnstav_misto_naroz = base.Columns["stav_misto_naroz"];
                this.columnmisto_naroz_cr = base.Columns["misto_naroz_cr"];
                this.columnmisto_naroz_svet = base.Columns["misto_naroz_svet"];
                this.columnstav_misto_umrti = base.Columns["stav_misto_umrti"];
                this.columnmisto_umrti_cr = base.Columns["misto_umrti_cr"];
                this.columnmisto_umrti_svet = base.Columns["misto_umrti_svet"];
                this.columncas_odpovedi = base.Columns["cas_odpovedi"];
                this.columnagenda = base.Columns["agenda"];
                this.columnagendova_role = base.Columns["agendova_role"];
                this.columnuzivatel = base.Columns["uzivatel"];
                this.columnduvod_ucel = base.Columns["duvod_ucel"];
                this.columnagenda_zadost_id = base.Columns["agenda_zadost_id"];
                this.columniszr_zadost_id = base.Columns["iszr_zadost_id"];
                this.columnreg_odpoved_id = base.Columns["reg_odpoved_id"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnovm = base.Columns["ovm"];
                this.columnais = base.Columns["ais"];
                this.columnstat_kod_narozeni = base.Columns["stat_kod_narozeni"];
                this.columnstat_kod_umrti = base.Columns["stat_kod_umrti"];
                this.columnid_ds = base.Columns["id_ds"];
                this.columnmisto_nar_obec = base.Columns["misto_nar_obec"];
                this.columnmisto_umr_obec = base.Columns["misto_umr_obec"];
                this.columnstav_id_ds = base.Columns["stav_id_ds"];
                this.columnstav_datum_naroz = base.Columns["stav_datum_naroz"];
                this.columnstav_datum_umrti = base.Columns["stav_datum_umrti"];
                this.columnstav_dat_pra_umr = base.Columns["stav_dat_pra_umr"];
                this.columnstav_jmeno = base.Columns["stav_jmeno"];
                this.columnstav_prijmeni = base.Columns["stav_prijmeni"];
                this.columnstav_aifo = base.Columns["stav_aifo"];
                this.columnzmn_aifo = base.Columns["zmn_aifo"];
                this.columnzmn_adr_pobytu = base.Columns["zmn_adr_pobytu"];
                this.columnzmn_doruc_adr = base.Columns["zmn_doruc_adr"];
                this.columnzmn_misto_naroz = base.Columns["zmn_misto_naroz"];
                this.columnzmn_misto_umrti = base.Columns["zmn_misto_umrti"];
                this.columnzmn_id_ds = base.Columns["zmn_id_ds"];
                this.columnzmn_datum_naroz = base.Columns["zmn_datum_naroz"];
                this.columnzmn_datum_umrti = base.Columns["zmn_datum_umrti"];
                this.columnzmn_dat_pra_umr = base.Columns["zmn_dat_pra_umr"];
                this.columnzmn_jmeno = base.Columns["zmn_jmeno"];
                this.columnzmn_prijmeni = base.Columns["zmn_prijmeni"];
                this.columnadresa_urad = base.Columns["adresa_urad"];
                this.columnemail = base.Columns["email"];
                this.columnzmn_email = base.Columns["zmn_email"];
                this.columnomezeni_svp = base.Columns["omezeni_svp"];
                this.columnzmn_omezeni_svp = base.Columns["zmn_omezeni_svp"];
                this.columnpohlavi = base.Columns["pohlavi"];
                this.columnzmn_pohlavi = base.Columns["zmn_pohlavi"];
                this.columnrod_par_stav = base.Columns["rod_par_stav"];
                this.columnzmn_rod_par_stav = base.Columns["zmn_rod_par_stav"];
                this.columnrod_prijmeni = base.Columns["rod_prijmeni"];
                this.columnzmn_rod_prijmeni = base.Columns["zmn_rod_prijmeni"];
                this.columntelefon = base.Columns["telefon"];
                this.columnzmn_telefon = base.Columns["zmn_telefon"];
                this.columnstav_email = base.Columns["stav_email"];
                this.columnstav_omezeni_svp = base.Columns["stav_omezeni_svp"];
                this.columnstav_pohlavi = base.Columns["stav_pohlavi"];
                this.columnstav_rod_par_stav = base.Columns["stav_rod_par_stav"];
                this.columnstav_rod_prijmeni = base.Columns["stav_rod_prijmeni"];
                this.columnstav_telefon = base.Columns["stav_telefon"];
            }
            
            [DebuggerNonUserCode()]
            private void InitClass() {
                this.columnaifo = new DataColumn("aifo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaifo);
                this.columnadresni_misto_kod = new DataColumn("adresni_misto_kod", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnadresni_misto_kod);
                this.columnstav_adr_pobytu = new DataColumn("stav_adr_pobytu", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_adr_pobytu);
                this.columndatum_narozeni = new DataColumn("datum_narozeni", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndatum_narozeni);
                this.columndatum_umrti = new DataColumn("datum_umrti", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndatum_umrti);
                this.columndat_prav_moc_umrti = new DataColumn("dat_prav_moc_umrti", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_prav_moc_umrti);
                this.columnjmeno = new DataColumn("jmeno", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnjmeno);
                this.columnprijmeni = new DataColumn("prijmeni", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnprijmeni);
                this.columnprihlaseni_zmen = new DataColumn("prihlaseni_zmen", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnprihlaseni_zmen);
                this.columnstav_doruc_adr = new DataColumn("stav_doruc_adr", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_doruc_adr);
                this.columndoruc_adr_cr = new DataColumn("doruc_adr_cr", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndoruc_adr_cr);
                this.columndoruc_adr_ostatni = new DataColumn("doruc_adr_ostatni", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndoruc_adr_ostatni);
                this.columnstav_misto_naroz = new DataColumn("stav_misto_naroz", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_misto_naroz);
                this.columnmisto_naroz_cr = new DataColumn("misto_naroz_cr", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmisto_naroz_cr);
                this.columnmisto_naroz_svet = new DataColumn("misto_naroz_svet", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmisto_naroz_svet);
                this.columnstav_misto_umrti = new DataColumn("stav_misto_umrti", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_misto_umrti);
                this.columnmisto_umrti_cr = new DataColumn("misto_umrti_cr", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmisto_umrti_cr);
                this.columnmisto_umrti_svet = new DataColumn("misto_umrti_svet", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmisto_umrti_svet);
                this.columncas_odpovedi = new DataColumn("cas_odpovedi", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncas_odpovedi);
                this.columnagenda = new DataColumn("agenda", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnagenda);
                this.columnagendova_role = new DataColumn("agendova_role", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnagendova_role);
                this.columnuzivatel = new DataColumn("uzivatel", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuzivatel);
                this.columnduvod_ucel = new DataColumn("duvod_ucel", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnduvod_ucel);
                this.columnagenda_zadost_id = new DataColumn("agenda_zadost_id", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnagenda_zadost_id);
                this.columniszr_zadost_id = new DataColumn("iszr_zadost_id", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columniszr_zadost_id);
                this.columnreg_odpoved_id = new DataColumn("reg_odpoved_id", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnreg_odpoved_id);
                this.columndat_zmena = new DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnovm = new DataColumn("ovm", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnovm);
                this.columnais = new DataColumn("ais", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnais);
                this.columnstat_kod_narozeni = new DataColumn("stat_kod_narozeni", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat_kod_narozeni);
                this.columnstat_kod_umrti = new DataColumn("stat_kod_umrti", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat_kod_umrti);
                this.columnid_ds = new DataColumn("id_ds", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_ds);
                this.columnmisto_nar_obec = new DataColumn("misto_nar_obec", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmisto_nar_obec);
                this.columnmisto_umr_obec = new DataColumn("misto_umr_obec", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmisto_umr_obec);
                this.columnstav_id_ds = new DataColumn("stav_id_ds", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_id_ds);
                this.columnstav_datum_naroz = new DataColumn("stav_datum_naroz", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_datum_naroz);
                this.columnstav_datum_umrti = new DataColumn("stav_datum_umrti", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_datum_umrti);
                this.columnstav_dat_pra_umr = new DataColumn("stav_dat_pra_umr", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_dat_pra_umr);
                this.columnstav_jmeno = new DataColumn("stav_jmeno", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_jmeno);
                this.columnstav_prijmeni = new DataColumn("stav_prijmeni", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_prijmeni);
                this.columnstav_aifo = new DataColumn("stav_aifo", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_aifo);
                this.columnzmn_aifo = new DataColumn("zmn_aifo", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_aifo);
                this.columnzmn_adr_pobytu = new DataColumn("zmn_adr_pobytu", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_adr_pobytu);
                this.columnzmn_doruc_adr = new DataColumn("zmn_doruc_adr", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_doruc_adr);
                this.columnzmn_misto_naroz = new DataColumn("zmn_misto_naroz", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_misto_naroz);
                this.columnzmn_misto_umrti = new DataColumn("zmn_misto_umrti", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_misto_umrti);
                this.columnzmn_id_ds = new DataColumn("zmn_id_ds", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_id_ds);
                this.columnzmn_datum_naroz = new DataColumn("zmn_datum_naroz", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_datum_naroz);
                this.columnzmn_datum_umrti = new DataColumn("zmn_datum_umrti", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_datum_umrti);
                this.columnzmn_dat_pra_umr = new DataColumn("zmn_dat_pra_umr", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_dat_pra_umr);
                this.columnzmn_jmeno = new DataColumn("zmn_jmeno", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_jmeno);
                this.columnzmn_prijmeni = new DataColumn("zmn_prijmeni", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_prijmeni);
                this.columnadresa_urad = new DataColumn("adresa_urad", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnadresa_urad);
                this.columnemail = new DataColumn("email", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnemail);
                this.columnzmn_email = new DataColumn("zmn_email", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_email);
                this.columnomezeni_svp = new DataColumn("omezeni_svp", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnomezeni_svp);
                this.columnzmn_omezeni_svp = new DataColumn("zmn_omezeni_svp", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_omezeni_svp);
                this.columnpohlavi = new DataColumn("pohlavi", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpohlavi);
                this.columnzmn_pohlavi = new DataColumn("zmn_pohlavi", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_pohlavi);
                this.columnrod_par_stav = new DataColumn("rod_par_stav", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrod_par_stav);
                this.columnzmn_rod_par_stav = new DataColumn("zmn_rod_par_stav", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_rod_par_stav);
                this.columnrod_prijmeni = new DataColumn("rod_prijmeni", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrod_prijmeni);
                this.columnzmn_rod_prijmeni = new DataColumn("zmn_rod_prijmeni", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_rod_prijmeni);
                this.columntelefon = new DataColumn("telefon", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntelefon);
                this.columnzmn_telefon = new DataColumn("zmn_telefon", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_telefon);
                this.columnstav_email = new DataColumn("stav_email", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_email);
                this.columnstav_omezeni_svp = new DataColumn("stav_omezeni_svp", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_omezeni_svp);
                this.columnstav_pohlavi = new DataColumn("stav_pohlavi", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_pohlavi);
                this.columnstav_rod_par_stav = new DataColumn("stav_rod_par_stav", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_rod_par_stav);
                this.columnstav_rod_prijmeni = new DataColumn("stav_rod_prijmeni", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_rod_prijmeni);
                this.columnstav_telefon = new DataColumn("stav_telefon", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_telefon);
                this.columnaifo.AllowDBNull = false;
                this.columnaifo.MaxLength = 24;
                this.columnstav_adr_pobytu.AllowDBNull = false;
                this.columnjmeno.MaxLength = 100;
                this.columnprijmeni.MaxLength = 100;
                this.columnstav_doruc_adr.AllowDBNull = false;
                this.columndoruc_adr_ostatni.MaxLength = 255;
                this.columnstav_misto_naroz.AllowDBNull = false;
                this.columnmisto_naroz_svet.MaxLength = 100;
                this.columnstav_misto_umrti.AllowDBNull = false;
                this.columnmisto_umrti_svet.MaxLength = 100;
                this.columncas_odpovedi.AllowDBNull = false;
                this.columnagenda.MaxLength = 15;
                this.columnagendova_role.MaxLength = 15;
                this.columnuzivatel.MaxLength = 100;
                this.columnduvod_ucel.MaxLength = 255;
                this.columnagenda_zadost_id.MaxLength = 36;
                this.columniszr_zadost_id.MaxLength = 36;
                this.columnreg_odpoved_id.MaxLength = 36;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnovm.MaxLength = 36;
                this.columnid_ds.MaxLength = 100;
                this.columnemail.MaxLength = 100;
                this.columnrod_prijmeni.MaxLength = 100;
                this.columntelefon.MaxLength = 15;
            }
            
            [DebuggerNonUserCode()]
            public SzrlrobRow NewSzrlrobRow() {
                return ((SzrlrobRow)(this.NewRow()));
            }
            
            [DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SzrlrobRow(builder);
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SzrlrobRowChanged != null)) {
                    this.SzrlrobRowChanged(this, new SzrlrobRowChangeEvent(((SzrlrobRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SzrlrobRowChanging != null)) {
                    this.SzrlrobRowChanging(this, new SzrlrobRowChangeEvent(((SzrlrobRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SzrlrobRowDeleted != null)) {
                    this.SzrlrobRowDeleted(this, new SzrlrobRowChangeEvent(((SzrlrobRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SzrlrobRowDeleting != null)) {
                    this.SzrlrobRowDeleting(this, new SzrlrobRowChangeEvent(((SzrlrobRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            public void RemoveSzrlrobRow(SzrlrobRow row) {
                this.Rows.Remove(row);
            }
            
            [DebuggerNonUserCode()]
            public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
                System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
                System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
                GSzrlrobDataSet ds = new GSzrlrobDataSet();
                System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SzrlrobDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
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

            public GDataRowCollection<SzrlrobRow> Rows { get { return new GDataRowCollection<SzrlrobRow>(base.Rows); } }

            [DebuggerNonUserCode()]
            public SzrlrobRow AddSzrlrobRow(GString aifo, GInt32 adresni_misto_kod, GInt16 stav_adr_pobytu, GDate datum_narozeni, GDate datum_umrti, GDate dat_prav_moc_umrti, GString jmeno, GString prijmeni, GInt16 prihlaseni_zmen, GInt16 stav_doruc_adr, GInt32 doruc_adr_cr, GString doruc_adr_ostatni, GInt16 stav_misto_naroz, GInt32 misto_naroz_cr, GString misto_naroz_svet, GInt16 stav_misto_umrti, GInt32 misto_umrti_cr, GString misto_umrti_svet, GDateTime cas_odpovedi, GString agenda, GString agendova_role, GString uzivatel, GString duvod_ucel, GString agenda_zadost_id, GString iszr_zadost_id, GString reg_odpoved_id, GDateTime dat_zmena, GString zmenu_prov, GString ovm, GInt32 ais, GInt16 stat_kod_narozeni, GInt16 stat_kod_umrti, GString id_ds, GInt16 misto_nar_obec, GInt16 misto_umr_obec, GInt16 stav_id_ds, GInt16 stav_datum_naroz, GInt16 stav_datum_umrti, GInt16 stav_dat_pra_umr, GInt16 stav_jmeno, GInt16 stav_prijmeni, GInt16 stav_aifo, GDateTime zmn_aifo, GDateTime zmn_adr_pobytu, GDateTime zmn_doruc_adr, GDateTime zmn_misto_naroz, GDateTime zmn_misto_umrti, GDateTime zmn_id_ds, GDateTime zmn_datum_naroz, GDateTime zmn_datum_umrti, GDateTime zmn_dat_pra_umr, GDateTime zmn_jmeno, GDateTime zmn_prijmeni, GInt16 adresa_urad, GString email, GDateTime zmn_email, GInt16 omezeni_svp, GDateTime zmn_omezeni_svp, GInt16 pohlavi, GDateTime zmn_pohlavi, GInt16 rod_par_stav, GDateTime zmn_rod_par_stav, GString rod_prijmeni, GDateTime zmn_rod_prijmeni, GString telefon, GDateTime zmn_telefon, GInt16 stav_email, GInt16 stav_omezeni_svp, GInt16 stav_pohlavi, GInt16 stav_rod_par_stav, GInt16 stav_rod_prijmeni, GInt16 stav_telefon) {
                SzrlrobRow rowSzrlrobRow = ((SzrlrobRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((aifo != null) ? ((GString)aifo).DbValue : null),
                        ((adresni_misto_kod != null) ? ((GInt32)adresni_misto_kod).DbValue : null),
                        ((stav_adr_pobytu != null) ? ((GInt16)stav_adr_pobytu).DbValue : null),
                        ((datum_narozeni != null) ? ((GDate)datum_narozeni).DbValue : null),
                        ((datum_umrti != null) ? ((GDate)datum_umrti).DbValue : null),
                        ((dat_prav_moc_umrti != null) ? ((GDate)dat_prav_moc_umrti).DbValue : null),
                        ((jmeno != null) ? ((GString)jmeno).DbValue : null),
                        ((prijmeni != null) ? ((GString)prijmeni).DbValue : null),
                        ((prihlaseni_zmen != null) ? ((GInt16)prihlaseni_zmen).DbValue : null),
                        ((stav_doruc_adr != null) ? ((GInt16)stav_doruc_adr).DbValue : null),
                        ((doruc_adr_cr != null) ? ((GInt32)doruc_adr_cr).DbValue : null),
                        ((doruc_adr_ostatni != null) ? ((GString)doruc_adr_ostatni).DbValue : null),
                        ((stav_misto_naroz != null) ? ((GInt16)stav_misto_naroz).DbValue : null),
                        ((misto_naroz_cr != null) ? ((GInt32)misto_naroz_cr).DbValue : null),
                        ((misto_naroz_svet != null) ? ((GString)misto_naroz_svet).DbValue : null),
                        ((stav_misto_umrti != null) ? ((GInt16)stav_misto_umrti).DbValue : null),
                        ((misto_umrti_cr != null) ? ((GInt32)misto_umrti_cr).DbValue : null),
                        ((misto_umrti_svet != null) ? ((GString)misto_umrti_svet).DbValue : null),
                        ((cas_odpovedi != null) ? ((GDateTime)cas_odpovedi).DbValue : null),
                        ((agenda != null) ? ((GString)agenda).DbValue : null),
                        ((agendova_role != null) ? ((GString)agendova_role).DbValue : null),
                        ((uzivatel != null) ? ((GString)uzivatel).DbValue : null),
                        ((duvod_ucel != null) ? ((GString)duvod_ucel).DbValue : null),
                        ((agenda_zadost_id != null) ? ((GString)agenda_zadost_id).DbValue : null),
                        ((iszr_zadost_id != null) ? ((GString)iszr_zadost_id).DbValue : null),
                        ((reg_odpoved_id != null) ? ((GString)reg_odpoved_id).DbValue : null),
                        ((dat_zmena != null) ? ((GDateTime)dat_zmena).DbValue : null),
                        ((zmenu_prov != null) ? ((GString)zmenu_prov).DbValue : null),
                        ((ovm != null) ? ((GString)ovm).DbValue : null),
                        ((ais != null) ? ((GInt32)ais).DbValue : null),
                        ((stat_kod_narozeni != null) ? ((GInt16)stat_kod_narozeni).DbValue : null),
                        ((stat_kod_umrti != null) ? ((GInt16)stat_kod_umrti).DbValue : null),
                        ((id_ds != null) ? ((GString)id_ds).DbValue : null),
                        ((misto_nar_obec != null) ? ((GInt16)misto_nar_obec).DbValue : null),
                        ((misto_umr_obec != null) ? ((GInt16)misto_umr_obec).DbValue : null),
                        ((stav_id_ds != null) ? ((GInt16)stav_id_ds).DbValue : null),
                        ((stav_datum_naroz != null) ? ((GInt16)stav_datum_naroz).DbValue : null),
                        ((stav_datum_umrti != null) ? ((GInt16)stav_datum_umrti).DbValue : null),
                        ((stav_dat_pra_umr != null) ? ((GInt16)stav_dat_pra_umr).DbValue : null),
                        ((stav_jmeno != null) ? ((GInt16)stav_jmeno).DbValue : null),
                        ((stav_prijmeni != null) ? ((GInt16)stav_prijmeni).DbValue : null),
                        ((stav_aifo != null) ? ((GInt16)stav_aifo).DbValue : null),
                        ((zmn_aifo != null) ? ((GDateTime)zmn_aifo).DbValue : null),
                        ((zmn_adr_pobytu != null) ? ((GDateTime)zmn_adr_pobytu).DbValue : null),
                        ((zmn_doruc_adr != null) ? ((GDateTime)zmn_doruc_adr).DbValue : null),
                        ((zmn_misto_naroz != null) ? ((GDateTime)zmn_misto_naroz).DbValue : null),
                        ((zmn_misto_umrti != null) ? ((GDateTime)zmn_misto_umrti).DbValue : null),
                        ((zmn_id_ds != null) ? ((GDateTime)zmn_id_ds).DbValue : null),
                        ((zmn_datum_naroz != null) ? ((GDateTime)zmn_datum_naroz).DbValue : null),
                        ((zmn_datum_umrti != null) ? ((GDateTime)zmn_datum_umrti).DbValue : null),
                        ((zmn_dat_pra_umr != null) ? ((GDateTime)zmn_dat_pra_umr).DbValue : null),
                        ((zmn_jmeno != null) ? ((GDateTime)zmn_jmeno).DbValue : null),
                        ((zmn_prijmeni != null) ? ((GDateTime)zmn_prijmeni).DbValue : null),
                        ((adresa_urad != null) ? ((GInt16)adresa_urad).DbValue : null),
                        ((email != null) ? ((GString)email).DbValue : null),
                        ((zmn_email != null) ? ((GDateTime)zmn_email).DbValue : null),
                        ((omezeni_svp != null) ? ((GInt16)omezeni_svp).DbValue : null),
                        ((zmn_omezeni_svp != null) ? ((GDateTime)zmn_omezeni_svp).DbValue : null),
                        ((pohlavi != null) ? ((GInt16)pohlavi).DbValue : null),
                        ((zmn_pohlavi != null) ? ((GDateTime)zmn_pohlavi).DbValue : null),
                        ((rod_par_stav != null) ? ((GInt16)rod_par_stav).DbValue : null),
                        ((zmn_rod_par_stav != null) ? ((GDateTime)zmn_rod_par_stav).DbValue : null),
                        ((rod_prijmeni != null) ? ((GString)rod_prijmeni).DbValue : null),
                        ((zmn_rod_prijmeni != null) ? ((GDateTime)zmn_rod_prijmeni).DbValue : null),
                        ((telefon != null) ? ((GString)telefon).DbValue : null),
                        ((zmn_telefon != null) ? ((GDateTime)zmn_telefon).DbValue : null),
                        ((stav_email != null) ? ((GInt16)stav_email).DbValue : null),
                        ((stav_omezeni_svp != null) ? ((GInt16)stav_omezeni_svp).DbValue : null),
                        ((stav_pohlavi != null) ? ((GInt16)stav_pohlavi).DbValue : null),
                        ((stav_rod_par_stav != null) ? ((GInt16)stav_rod_par_stav).DbValue : null),
                        ((stav_rod_prijmeni != null) ? ((GInt16)stav_rod_prijmeni).DbValue : null),
                        ((stav_telefon != null) ? ((GInt16)stav_telefon).DbValue : null)};
                rowSzrlrobRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSzrlrobRow);
                return rowSzrlrobRow;
            }

            [DebuggerNonUserCode()]
            public SzrlrobRow AddSzrlrobRow() {
                SzrlrobRow rowSzrlrobRow = ((SzrlrobRow)(this.NewRow()));
                this.Rows.Add(rowSzrlrobRow);
                return rowSzrlrobRow;
            }


            public virtual System.Collections.Generic.IEnumerator<SzrlrobRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        [GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
        public class SzrlrobRow : GDataRow, GDataSetGenerator478 {
            
            private SzrlrobDataTable tableSzrlrob;

            [DebuggerNonUserCode()]
            internal SzrlrobRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableSzrlrob = ((SzrlrobDataTable)(this.Table));
            }

            [DebuggerNonUserCode()]
            [GLength(24, 0)]
            public GString aifo {
                get {
                    return GString.Parse(this[this.tableSzrlrob.aifoColumn], ((ushort)(this.tableSzrlrob.aifoColumn.MaxLength)), true);
                }
                set {
                    object value_ = this[this.tableSzrlrob.aifoColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.aifoColumn] = System.DBNull.Value; }
                    else { string value__=value.BaseValue; if (!(value_.GetType() == typeof(string) && (value__ == (string)value_)))  this[this.tableSzrlrob.aifoColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 adresni_misto_kod {
                get {
                    return GInt32.Parse(this[this.tableSzrlrob.adresni_misto_kodColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.adresni_misto_kodColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.adresni_misto_kodColumn] = System.DBNull.Value; }
                    else { int value__=value.BaseValue;   if (!(value_.GetType() == typeof(int) && (value__ == (int)value_)))  this[this.tableSzrlrob.adresni_misto_kodColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 stav_adr_pobytu {
                get {
                    return GInt16.Parse(this[this.tableSzrlrob.stav_adr_pobytuColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.stav_adr_pobytuColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.stav_adr_pobytuColumn] = System.DBNull.Value; }
                    else { short value__=value.BaseValue; if (!(value_.GetType() == typeof(short) && (value__ == (short)value_)))  this[this.tableSzrlrob.stav_adr_pobytuColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDate datum_narozeni {
                get {
                    return GDate.Parse(this[this.tableSzrlrob.datum_narozeniColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.datum_narozeniColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.datum_narozeniColumn] = System.DBNull.Value; }
                    else { System.DateTime value__=value.BaseValue;  if (!(value_.GetType() == typeof(System.DateTime) && (value__ == (System.DateTime)value_)))  this[this.tableSzrlrob.datum_narozeniColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDate datum_umrti {
                get {
                    return GDate.Parse(this[this.tableSzrlrob.datum_umrtiColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.datum_umrtiColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.datum_umrtiColumn] = System.DBNull.Value; }
                    else { System.DateTime value__=value.BaseValue;  if (!(value_.GetType() == typeof(System.DateTime) && (value__ == (System.DateTime)value_)))  this[this.tableSzrlrob.datum_umrtiColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDate dat_prav_moc_umrti {
                get {
                    return GDate.Parse(this[this.tableSzrlrob.dat_prav_moc_umrtiColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.dat_prav_moc_umrtiColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.dat_prav_moc_umrtiColumn] = System.DBNull.Value; }
                    else { System.DateTime value__=value.BaseValue;  if (!(value_.GetType() == typeof(System.DateTime) && (value__ == (System.DateTime)value_)))  this[this.tableSzrlrob.dat_prav_moc_umrtiColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(100, 0)]
            public GString jmeno {
                get {
                    return GString.Parse(this[this.tableSzrlrob.jmenoColumn], ((ushort)(this.tableSzrlrob.jmenoColumn.MaxLength)), true);
                }
                set {
                    object value_ = this[this.tableSzrlrob.jmenoColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.jmenoColumn] = System.DBNull.Value; }
                    else { string value__=value.BaseValue; if (!(value_.GetType() == typeof(string) && (value__ == (string)value_)))  this[this.tableSzrlrob.jmenoColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(100, 0)]
            public GString prijmeni {
                get {
                    return GString.Parse(this[this.tableSzrlrob.prijmeniColumn], ((ushort)(this.tableSzrlrob.prijmeniColumn.MaxLength)), true);
                }
                set {
                    object value_ = this[this.tableSzrlrob.prijmeniColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.prijmeniColumn] = System.DBNull.Value; }
                    else { string value__=value.BaseValue; if (!(value_.GetType() == typeof(string) && (value__ == (string)value_)))  this[this.tableSzrlrob.prijmeniColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 prihlaseni_zmen {
                get {
                    return GInt16.Parse(this[this.tableSzrlrob.prihlaseni_zmenColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.prihlaseni_zmenColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.prihlaseni_zmenColumn] = System.DBNull.Value; }
                    else { short value__=value.BaseValue; if (!(value_.GetType() == typeof(short) && (value__ == (short)value_)))  this[this.tableSzrlrob.prihlaseni_zmenColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 stav_doruc_adr {
                get {
                    return GInt16.Parse(this[this.tableSzrlrob.stav_doruc_adrColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.stav_doruc_adrColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.stav_doruc_adrColumn] = System.DBNull.Value; }
                    else { short value__=value.BaseValue; if (!(value_.GetType() == typeof(short) && (value__ == (short)value_)))  this[this.tableSzrlrob.stav_doruc_adrColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 doruc_adr_cr {
                get {
                    return GInt32.Parse(this[this.tableSzrlrob.doruc_adr_crColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.doruc_adr_crColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.doruc_adr_crColumn] = System.DBNull.Value; }
                    else { int value__=value.BaseValue; if (!(value_.GetType() == typeof(int) && (value__ == (int)value_)))  this[this.tableSzrlrob.doruc_adr_crColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(255, 0)]
            public GString doruc_adr_ostatni {
                get {
                    return GString.Parse(this[this.tableSzrlrob.doruc_adr_ostatniColumn], ((ushort)(this.tableSzrlrob.doruc_adr_ostatniColumn.MaxLength)), true);
                }
                set {
                    object value_ = this[this.tableSzrlrob.doruc_adr_ostatniColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.doruc_adr_ostatniColumn] = System.DBNull.Value; }
                    else { string value__=value.BaseValue; if (!(value_.GetType() == typeof(string) && (value__ == (string)value_)))  this[this.tableSzrlrob.doruc_adr_ostatniColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 stav_misto_naroz {
                get {
                    return GInt16.Parse(this[this.tableSzrlrob.stav_misto_narozColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.stav_misto_narozColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.stav_misto_narozColumn] = System.DBNull.Value; }
                    else { short value__=value.BaseValue; if (!(value_.GetType() == typeof(short) && (value__ == (short)value_)))  this[this.tableSzrlrob.stav_misto_narozColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 misto_naroz_cr {
                get {
                    return GInt32.Parse(this[this.tableSzrlrob.misto_naroz_crColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.misto_naroz_crColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.misto_naroz_crColumn] = System.DBNull.Value; }
                    else { int value__=value.BaseValue; if (!(value_.GetType() == typeof(int) && (value__ == (int)value_)))  this[this.tableSzrlrob.misto_naroz_crColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(100, 0)]
            public GString misto_naroz_svet {
                get {
                    return GString.Parse(this[this.tableSzrlrob.misto_naroz_svetColumn], ((ushort)(this.tableSzrlrob.misto_naroz_svetColumn.MaxLength)), true);
                }
                set {
                    object value_ = this[this.tableSzrlrob.misto_naroz_svetColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.misto_naroz_svetColumn] = System.DBNull.Value; }
                    else { string value__=value.BaseValue; if (!(value_.GetType() == typeof(string) && (value__ == (string)value_)))  this[this.tableSzrlrob.misto_naroz_svetColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 stav_misto_umrti {
                get {
                    return GInt16.Parse(this[this.tableSzrlrob.stav_misto_umrtiColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.stav_misto_umrtiColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.stav_misto_umrtiColumn] = System.DBNull.Value; }
                    else { short value__=value.BaseValue; if (!(value_.GetType() == typeof(short) && (value__ == (short)value_)))  this[this.tableSzrlrob.stav_misto_umrtiColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 misto_umrti_cr {
                get {
                    return GInt32.Parse(this[this.tableSzrlrob.misto_umrti_crColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.misto_umrti_crColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.misto_umrti_crColumn] = System.DBNull.Value; }
                    else { int value__=value.BaseValue; if (!(value_.GetType() == typeof(int) && (value__ == (int)value_)))  this[this.tableSzrlrob.misto_umrti_crColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(100, 0)]
            public GString misto_umrti_svet {
                get {
                    return GString.Parse(this[this.tableSzrlrob.misto_umrti_svetColumn], ((ushort)(this.tableSzrlrob.misto_umrti_svetColumn.MaxLength)), true);
                }
                set {
                    object value_ = this[this.tableSzrlrob.misto_umrti_svetColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.misto_umrti_svetColumn] = System.DBNull.Value; }
                    else { string value__=value.BaseValue; if (!(value_.GetType() == typeof(string) && (value__ == (string)value_)))  this[this.tableSzrlrob.misto_umrti_svetColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime cas_odpovedi {
                get {
                    return GDateTime.Parse(this[this.tableSzrlrob.cas_odpovediColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.cas_odpovediColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.cas_odpovediColumn] = System.DBNull.Value; }
                    else { System.DateTime value__=value.BaseValue;  if (!(value_.GetType() == typeof(System.DateTime) && (value__ == (System.DateTime)value_)))  this[this.tableSzrlrob.cas_odpovediColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(15, 0)]
            public GString agenda {
                get {
                    return GString.Parse(this[this.tableSzrlrob.agendaColumn], ((ushort)(this.tableSzrlrob.agendaColumn.MaxLength)), true);
                }
                set {
                    object value_ = this[this.tableSzrlrob.agendaColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.agendaColumn] = System.DBNull.Value; }
                    else { string value__=value.BaseValue; if (!(value_.GetType() == typeof(string) && (value__ == (string)value_)))  this[this.tableSzrlrob.agendaColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(15, 0)]
            public GString agendova_role {
                get {
                    return GString.Parse(this[this.tableSzrlrob.agendova_roleColumn], ((ushort)(this.tableSzrlrob.agendova_roleColumn.MaxLength)), true);
                }
                set {
                    object value_ = this[this.tableSzrlrob.agendova_roleColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.agendova_roleColumn] = System.DBNull.Value; }
                    else { string value__=value.BaseValue; if (!(value_.GetType() == typeof(string) && (value__ == (string)value_)))  this[this.tableSzrlrob.agendova_roleColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(100, 0)]
            public GString uzivatel {
                get {
                    return GString.Parse(this[this.tableSzrlrob.uzivatelColumn], ((ushort)(this.tableSzrlrob.uzivatelColumn.MaxLength)), true);
                }
                set {
                    object value_ = this[this.tableSzrlrob.uzivatelColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.uzivatelColumn] = System.DBNull.Value; }
                    else { string value__=value.BaseValue; if (!(value_.GetType() == typeof(string) && (value__ == (string)value_)))  this[this.tableSzrlrob.uzivatelColumn] = value__; }
                }
            }
            
            /// <summary>
            ///Důvod požadavku
            /// </summary>
            [DebuggerNonUserCode()]
            [GLength(255, 0)]
            public GString duvod_ucel {
                get {
                    return GString.Parse(this[this.tableSzrlrob.duvod_ucelColumn], ((ushort)(this.tableSzrlrob.duvod_ucelColumn.MaxLength)), true);
                }
                set {
                    object value_ = this[this.tableSzrlrob.duvod_ucelColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.duvod_ucelColumn] = System.DBNull.Value; }
                    else { string value__=value.BaseValue; if (!(value_.GetType() == typeof(string) && (value__ == (string)value_)))  this[this.tableSzrlrob.duvod_ucelColumn] = value__; }
                }
            }
            
            /// <summary>
            ///ID žádosti agendového informačního systému
            /// </summary>
            [DebuggerNonUserCode()]
            [GLength(36, 0)]
            public GString agenda_zadost_id {
                get {
                    return GString.Parse(this[this.tableSzrlrob.agenda_zadost_idColumn], ((ushort)(this.tableSzrlrob.agenda_zadost_idColumn.MaxLength)), true);
                }
                set {
                    object value_ = this[this.tableSzrlrob.agenda_zadost_idColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.agenda_zadost_idColumn] = System.DBNull.Value; }
                    else { string value__=value.BaseValue; if (!(value_.GetType() == typeof(string) && (value__ == (string)value_)))  this[this.tableSzrlrob.agenda_zadost_idColumn] = value__; }
                }
            }
            
            /// <summary>
            ///Jednoznačný identifikátor požadavku definovaný informačním systémem veřejné správy
            /// </summary>
            [DebuggerNonUserCode()]
            [GLength(36, 0)]
            public GString iszr_zadost_id {
                get {
                    return GString.Parse(this[this.tableSzrlrob.iszr_zadost_idColumn], ((ushort)(this.tableSzrlrob.iszr_zadost_idColumn.MaxLength)), true);
                }
                set {
                    object value_ = this[this.tableSzrlrob.iszr_zadost_idColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.iszr_zadost_idColumn] = System.DBNull.Value; }
                    else { string value__=value.BaseValue; if (!(value_.GetType() == typeof(string) && (value__ == (string)value_)))  this[this.tableSzrlrob.iszr_zadost_idColumn] = value__; }
                }
            }
            
            /// <summary>
            ///Jednoznačný identifikátor odpovědi definovaný informačním systémem veřejné správy, který obsluhuje registr
            /// </summary>
            [DebuggerNonUserCode()]
            [GLength(36, 0)]
            public GString reg_odpoved_id {
                get {
                    return GString.Parse(this[this.tableSzrlrob.reg_odpoved_idColumn], ((ushort)(this.tableSzrlrob.reg_odpoved_idColumn.MaxLength)), true);
                }
                set {
                    object value_ = this[this.tableSzrlrob.reg_odpoved_idColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.reg_odpoved_idColumn] = System.DBNull.Value; }
                    else { string value__=value.BaseValue; if (!(value_.GetType() == typeof(string) && (value__ == (string)value_)))  this[this.tableSzrlrob.reg_odpoved_idColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this[this.tableSzrlrob.dat_zmenaColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.dat_zmenaColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.dat_zmenaColumn] = System.DBNull.Value; }
                    else { System.DateTime value__=value.BaseValue;  if (!(value_.GetType() == typeof(System.DateTime) && (value__ == (System.DateTime)value_)))  this[this.tableSzrlrob.dat_zmenaColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString zmenu_prov {
                get {
                    return GString.Parse(this[this.tableSzrlrob.zmenu_provColumn], ((ushort)(this.tableSzrlrob.zmenu_provColumn.MaxLength)), true);
                }
                set {
                    object value_ = this[this.tableSzrlrob.zmenu_provColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.zmenu_provColumn] = System.DBNull.Value; }
                    else { string value__=value.BaseValue; if (!(value_.GetType() == typeof(string) && (value__ == (string)value_)))  this[this.tableSzrlrob.zmenu_provColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(36, 0)]
            public GString ovm {
                get {
                    return GString.Parse(this[this.tableSzrlrob.ovmColumn], ((ushort)(this.tableSzrlrob.ovmColumn.MaxLength)), true);
                }
                set {
                    object value_ = this[this.tableSzrlrob.ovmColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.ovmColumn] = System.DBNull.Value; }
                    else { string value__=value.BaseValue; if (!(value_.GetType() == typeof(string) && (value__ == (string)value_)))  this[this.tableSzrlrob.ovmColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 ais {
                get {
                    return GInt32.Parse(this[this.tableSzrlrob.aisColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.aisColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.aisColumn] = System.DBNull.Value; }
                    else { int value__=value.BaseValue; if (!(value_.GetType() == typeof(int) && (value__ == (int)value_)))  this[this.tableSzrlrob.aisColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 stat_kod_narozeni {
                get {
                    return GInt16.Parse(this[this.tableSzrlrob.stat_kod_narozeniColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.stat_kod_narozeniColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.stat_kod_narozeniColumn] = System.DBNull.Value; }
                    else { short value__=value.BaseValue; if (!(value_.GetType() == typeof(short) && (value__ == (short)value_)))  this[this.tableSzrlrob.stat_kod_narozeniColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 stat_kod_umrti {
                get {
                    return GInt16.Parse(this[this.tableSzrlrob.stat_kod_umrtiColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.stat_kod_umrtiColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.stat_kod_umrtiColumn] = System.DBNull.Value; }
                    else { short value__=value.BaseValue; if (!(value_.GetType() == typeof(short) && (value__ == (short)value_)))  this[this.tableSzrlrob.stat_kod_umrtiColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(100, 0)]
            public GString id_ds {
                get {
                    return GString.Parse(this[this.tableSzrlrob.id_dsColumn], ((ushort)(this.tableSzrlrob.id_dsColumn.MaxLength)), true);
                }
                set {
                    object value_ = this[this.tableSzrlrob.id_dsColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.id_dsColumn] = System.DBNull.Value; }
                    else { string value__=value.BaseValue; if (!(value_.GetType() == typeof(string) && (value__ == (string)value_)))  this[this.tableSzrlrob.id_dsColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 misto_nar_obec {
                get {
                    return GInt16.Parse(this[this.tableSzrlrob.misto_nar_obecColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.misto_nar_obecColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.misto_nar_obecColumn] = System.DBNull.Value; }
                    else { short value__=value.BaseValue; if (!(value_.GetType() == typeof(short) && (value__ == (short)value_)))  this[this.tableSzrlrob.misto_nar_obecColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 misto_umr_obec {
                get {
                    return GInt16.Parse(this[this.tableSzrlrob.misto_umr_obecColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.misto_umr_obecColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.misto_umr_obecColumn] = System.DBNull.Value; }
                    else { short value__=value.BaseValue; if (!(value_.GetType() == typeof(short) && (value__ == (short)value_)))  this[this.tableSzrlrob.misto_umr_obecColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 stav_id_ds {
                get {
                    return GInt16.Parse(this[this.tableSzrlrob.stav_id_dsColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.stav_id_dsColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.stav_id_dsColumn] = System.DBNull.Value; }
                    else { short value__=value.BaseValue; if (!(value_.GetType() == typeof(short) && (value__ == (short)value_)))  this[this.tableSzrlrob.stav_id_dsColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 stav_datum_naroz {
                get {
                    return GInt16.Parse(this[this.tableSzrlrob.stav_datum_narozColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.stav_datum_narozColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.stav_datum_narozColumn] = System.DBNull.Value; }
                    else { short value__=value.BaseValue; if (!(value_.GetType() == typeof(short) && (value__ == (short)value_)))  this[this.tableSzrlrob.stav_datum_narozColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 stav_datum_umrti {
                get {
                    return GInt16.Parse(this[this.tableSzrlrob.stav_datum_umrtiColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.stav_datum_umrtiColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.stav_datum_umrtiColumn] = System.DBNull.Value; }
                    else { short value__=value.BaseValue; if (!(value_.GetType() == typeof(short) && (value__ == (short)value_)))  this[this.tableSzrlrob.stav_datum_umrtiColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 stav_dat_pra_umr {
                get {
                    return GInt16.Parse(this[this.tableSzrlrob.stav_dat_pra_umrColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.stav_dat_pra_umrColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.stav_dat_pra_umrColumn] = System.DBNull.Value; }
                    else { short value__=value.BaseValue; if (!(value_.GetType() == typeof(short) && (value__ == (short)value_)))  this[this.tableSzrlrob.stav_dat_pra_umrColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 stav_jmeno {
                get {
                    return GInt16.Parse(this[this.tableSzrlrob.stav_jmenoColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.stav_jmenoColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.stav_jmenoColumn] = System.DBNull.Value; }
                    else { short value__=value.BaseValue; if (!(value_.GetType() == typeof(short) && (value__ == (short)value_)))  this[this.tableSzrlrob.stav_jmenoColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 stav_prijmeni {
                get {
                    return GInt16.Parse(this[this.tableSzrlrob.stav_prijmeniColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.stav_prijmeniColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.stav_prijmeniColumn] = System.DBNull.Value; }
                    else { short value__=value.BaseValue; if (!(value_.GetType() == typeof(short) && (value__ == (short)value_)))  this[this.tableSzrlrob.stav_prijmeniColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 stav_aifo {
                get {
                    return GInt16.Parse(this[this.tableSzrlrob.stav_aifoColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.stav_aifoColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.stav_aifoColumn] = System.DBNull.Value; }
                    else { short value__=value.BaseValue; if (!(value_.GetType() == typeof(short) && (value__ == (short)value_)))  this[this.tableSzrlrob.stav_aifoColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime zmn_aifo {
                get {
                    return GDateTime.Parse(this[this.tableSzrlrob.zmn_aifoColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.zmn_aifoColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.zmn_aifoColumn] = System.DBNull.Value; }
                    else { System.DateTime value__=value.BaseValue;  if (!(value_.GetType() == typeof(System.DateTime) && (value__ == (System.DateTime)value_)))  this[this.tableSzrlrob.zmn_aifoColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime zmn_adr_pobytu {
                get {
                    return GDateTime.Parse(this[this.tableSzrlrob.zmn_adr_pobytuColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.zmn_adr_pobytuColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.zmn_adr_pobytuColumn] = System.DBNull.Value; }
                    else { System.DateTime value__=value.BaseValue;  if (!(value_.GetType() == typeof(System.DateTime) && (value__ == (System.DateTime)value_)))  this[this.tableSzrlrob.zmn_adr_pobytuColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime zmn_doruc_adr {
                get {
                    return GDateTime.Parse(this[this.tableSzrlrob.zmn_doruc_adrColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.zmn_doruc_adrColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.zmn_doruc_adrColumn] = System.DBNull.Value; }
                    else { System.DateTime value__=value.BaseValue;  if (!(value_.GetType() == typeof(System.DateTime) && (value__ == (System.DateTime)value_)))  this[this.tableSzrlrob.zmn_doruc_adrColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime zmn_misto_naroz {
                get {
                    return GDateTime.Parse(this[this.tableSzrlrob.zmn_misto_narozColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.zmn_misto_narozColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.zmn_misto_narozColumn] = System.DBNull.Value; }
                    else { System.DateTime value__=value.BaseValue;  if (!(value_.GetType() == typeof(System.DateTime) && (value__ == (System.DateTime)value_)))  this[this.tableSzrlrob.zmn_misto_narozColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime zmn_misto_umrti {
                get {
                    return GDateTime.Parse(this[this.tableSzrlrob.zmn_misto_umrtiColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.zmn_misto_umrtiColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.zmn_misto_umrtiColumn] = System.DBNull.Value; }
                    else { System.DateTime value__=value.BaseValue;  if (!(value_.GetType() == typeof(System.DateTime) && (value__ == (System.DateTime)value_)))  this[this.tableSzrlrob.zmn_misto_umrtiColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime zmn_id_ds {
                get {
                    return GDateTime.Parse(this[this.tableSzrlrob.zmn_id_dsColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.zmn_id_dsColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.zmn_id_dsColumn] = System.DBNull.Value; }
                    else { System.DateTime value__=value.BaseValue;  if (!(value_.GetType() == typeof(System.DateTime) && (value__ == (System.DateTime)value_)))  this[this.tableSzrlrob.zmn_id_dsColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime zmn_datum_naroz {
                get {
                    return GDateTime.Parse(this[this.tableSzrlrob.zmn_datum_narozColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.zmn_datum_narozColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.zmn_datum_narozColumn] = System.DBNull.Value; }
                    else { System.DateTime value__=value.BaseValue;  if (!(value_.GetType() == typeof(System.DateTime) && (value__ == (System.DateTime)value_)))  this[this.tableSzrlrob.zmn_datum_narozColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime zmn_datum_umrti {
                get {
                    return GDateTime.Parse(this[this.tableSzrlrob.zmn_datum_umrtiColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.zmn_datum_umrtiColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.zmn_datum_umrtiColumn] = System.DBNull.Value; }
                    else { System.DateTime value__=value.BaseValue;  if (!(value_.GetType() == typeof(System.DateTime) && (value__ == (System.DateTime)value_)))  this[this.tableSzrlrob.zmn_datum_umrtiColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime zmn_dat_pra_umr {
                get {
                    return GDateTime.Parse(this[this.tableSzrlrob.zmn_dat_pra_umrColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.zmn_dat_pra_umrColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.zmn_dat_pra_umrColumn] = System.DBNull.Value; }
                    else { System.DateTime value__=value.BaseValue;  if (!(value_.GetType() == typeof(System.DateTime) && (value__ == (System.DateTime)value_)))  this[this.tableSzrlrob.zmn_dat_pra_umrColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime zmn_jmeno {
                get {
                    return GDateTime.Parse(this[this.tableSzrlrob.zmn_jmenoColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.zmn_jmenoColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.zmn_jmenoColumn] = System.DBNull.Value; }
                    else { System.DateTime value__=value.BaseValue;  if (!(value_.GetType() == typeof(System.DateTime) && (value__ == (System.DateTime)value_)))  this[this.tableSzrlrob.zmn_jmenoColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime zmn_prijmeni {
                get {
                    return GDateTime.Parse(this[this.tableSzrlrob.zmn_prijmeniColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.zmn_prijmeniColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.zmn_prijmeniColumn] = System.DBNull.Value; }
                    else { System.DateTime value__=value.BaseValue;  if (!(value_.GetType() == typeof(System.DateTime) && (value__ == (System.DateTime)value_)))  this[this.tableSzrlrob.zmn_prijmeniColumn] = value__; }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 adresa_urad {
                get {
                    return GInt16.Parse(this[this.tableSzrlrob.adresa_uradColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.adresa_uradColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.adresa_uradColumn] = System.DBNull.Value; }
                    else { short value__=value.BaseValue; if (!(value_.GetType() == typeof(short) && (value__ == (short)value_)))  this[this.tableSzrlrob.adresa_uradColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(100, 0)]
            public GString email {
                get {
                    return GString.Parse(this[this.tableSzrlrob.emailColumn], ((ushort)(this.tableSzrlrob.emailColumn.MaxLength)), true);
                }
                set {
                    object value_ = this[this.tableSzrlrob.emailColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.emailColumn] = System.DBNull.Value; }
                    else { string value__=value.BaseValue; if (!(value_.GetType() == typeof(string) && (value__ == (string)value_)))  this[this.tableSzrlrob.emailColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime zmn_email {
                get {
                    return GDateTime.Parse(this[this.tableSzrlrob.zmn_emailColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.zmn_emailColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.zmn_emailColumn] = System.DBNull.Value; }
                    else { System.DateTime value__=value.BaseValue;  if (!(value_.GetType() == typeof(System.DateTime) && (value__ == (System.DateTime)value_)))  this[this.tableSzrlrob.zmn_emailColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 omezeni_svp {
                get {
                    return GInt16.Parse(this[this.tableSzrlrob.omezeni_svpColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.omezeni_svpColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.omezeni_svpColumn] = System.DBNull.Value; }
                    else { short value__=value.BaseValue; if (!(value_.GetType() == typeof(short) && (value__ == (short)value_)))  this[this.tableSzrlrob.omezeni_svpColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime zmn_omezeni_svp {
                get {
                    return GDateTime.Parse(this[this.tableSzrlrob.zmn_omezeni_svpColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.zmn_omezeni_svpColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.zmn_omezeni_svpColumn] = System.DBNull.Value; }
                    else { System.DateTime value__=value.BaseValue;  if (!(value_.GetType() == typeof(System.DateTime) && (value__ == (System.DateTime)value_)))  this[this.tableSzrlrob.zmn_omezeni_svpColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 pohlavi {
                get {
                    return GInt16.Parse(this[this.tableSzrlrob.pohlaviColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.pohlaviColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.pohlaviColumn] = System.DBNull.Value; }
                    else { short value__=value.BaseValue; if (!(value_.GetType() == typeof(short) && (value__ == (short)value_)))  this[this.tableSzrlrob.pohlaviColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime zmn_pohlavi {
                get {
                    return GDateTime.Parse(this[this.tableSzrlrob.zmn_pohlaviColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.zmn_pohlaviColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.zmn_pohlaviColumn] = System.DBNull.Value; }
                    else { System.DateTime value__=value.BaseValue;  if (!(value_.GetType() == typeof(System.DateTime) && (value__ == (System.DateTime)value_)))  this[this.tableSzrlrob.zmn_pohlaviColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 rod_par_stav {
                get {
                    return GInt16.Parse(this[this.tableSzrlrob.rod_par_stavColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.rod_par_stavColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.rod_par_stavColumn] = System.DBNull.Value; }
                    else { short value__=value.BaseValue; if (!(value_.GetType() == typeof(short) && (value__ == (short)value_)))  this[this.tableSzrlrob.rod_par_stavColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime zmn_rod_par_stav {
                get {
                    return GDateTime.Parse(this[this.tableSzrlrob.zmn_rod_par_stavColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.zmn_rod_par_stavColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.zmn_rod_par_stavColumn] = System.DBNull.Value; }
                    else { System.DateTime value__=value.BaseValue;  if (!(value_.GetType() == typeof(System.DateTime) && (value__ == (System.DateTime)value_)))  this[this.tableSzrlrob.zmn_rod_par_stavColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(100, 0)]
            public GString rod_prijmeni {
                get {
                    return GString.Parse(this[this.tableSzrlrob.rod_prijmeniColumn], ((ushort)(this.tableSzrlrob.rod_prijmeniColumn.MaxLength)), true);
                }
                set {
                    object value_ = this[this.tableSzrlrob.rod_prijmeniColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.rod_prijmeniColumn] = System.DBNull.Value; }
                    else { string value__=value.BaseValue; if (!(value_.GetType() == typeof(string) && (value__ == (string)value_)))  this[this.tableSzrlrob.rod_prijmeniColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime zmn_rod_prijmeni {
                get {
                    return GDateTime.Parse(this[this.tableSzrlrob.zmn_rod_prijmeniColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.zmn_rod_prijmeniColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.zmn_rod_prijmeniColumn] = System.DBNull.Value; }
                    else { System.DateTime value__=value.BaseValue;  if (!(value_.GetType() == typeof(System.DateTime) && (value__ == (System.DateTime)value_)))  this[this.tableSzrlrob.zmn_rod_prijmeniColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(15, 0)]
            public GString telefon {
                get {
                    return GString.Parse(this[this.tableSzrlrob.telefonColumn], ((ushort)(this.tableSzrlrob.telefonColumn.MaxLength)), true);
                }
                set {
                    object value_ = this[this.tableSzrlrob.telefonColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.telefonColumn] = System.DBNull.Value; }
                    else { string value__=value.BaseValue; if (!(value_.GetType() == typeof(string) && (value__ == (string)value_)))  this[this.tableSzrlrob.telefonColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime zmn_telefon {
                get {
                    return GDateTime.Parse(this[this.tableSzrlrob.zmn_telefonColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.zmn_telefonColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.zmn_telefonColumn] = System.DBNull.Value; }
                    else { System.DateTime value__=value.BaseValue;  if (!(value_.GetType() == typeof(System.DateTime) && (value__ == (System.DateTime)value_)))  this[this.tableSzrlrob.zmn_telefonColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 stav_email {
                get {
                    return GInt16.Parse(this[this.tableSzrlrob.stav_emailColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.stav_emailColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.stav_emailColumn] = System.DBNull.Value; }
                    else { short value__=value.BaseValue; if (!(value_.GetType() == typeof(short) && (value__ == (short)value_)))  this[this.tableSzrlrob.stav_emailColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 stav_omezeni_svp {
                get {
                    return GInt16.Parse(this[this.tableSzrlrob.stav_omezeni_svpColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.stav_omezeni_svpColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.stav_omezeni_svpColumn] = System.DBNull.Value; }
                    else { short value__=value.BaseValue; if (!(value_.GetType() == typeof(short) && (value__ == (short)value_)))  this[this.tableSzrlrob.stav_omezeni_svpColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 stav_pohlavi {
                get {
                    return GInt16.Parse(this[this.tableSzrlrob.stav_pohlaviColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.stav_pohlaviColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.stav_pohlaviColumn] = System.DBNull.Value; }
                    else { short value__=value.BaseValue; if (!(value_.GetType() == typeof(short) && (value__ == (short)value_)))  this[this.tableSzrlrob.stav_pohlaviColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 stav_rod_par_stav {
                get {
                    return GInt16.Parse(this[this.tableSzrlrob.stav_rod_par_stavColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.stav_rod_par_stavColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.stav_rod_par_stavColumn] = System.DBNull.Value; }
                    else { short value__=value.BaseValue; if (!(value_.GetType() == typeof(short) && (value__ == (short)value_)))  this[this.tableSzrlrob.stav_rod_par_stavColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 stav_rod_prijmeni {
                get {
                    return GInt16.Parse(this[this.tableSzrlrob.stav_rod_prijmeniColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.stav_rod_prijmeniColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.stav_rod_prijmeniColumn] = System.DBNull.Value; }
                    else { short value__=value.BaseValue; if (!(value_.GetType() == typeof(short) && (value__ == (short)value_)))  this[this.tableSzrlrob.stav_rod_prijmeniColumn] = value__; }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 stav_telefon {
                get {
                    return GInt16.Parse(this[this.tableSzrlrob.stav_telefonColumn]);
                }
                set {
                    object value_ = this[this.tableSzrlrob.stav_telefonColumn];
                    if (value == null || value.IsNull) { if (value_ != System.DBNull.Value) this[this.tableSzrlrob.stav_telefonColumn] = System.DBNull.Value; }
                    else { short value__=value.BaseValue; if (!(value_.GetType() == typeof(short) && (value__ == (short)value_)))  this[this.tableSzrlrob.stav_telefonColumn] = value__; }
                }
            }
        }
        
        [GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
        public class SzrlrobRowChangeEvent : System.EventArgs, GDataSetGenerator478 {
            
            private SzrlrobRow eventRow;
            
            private DataRowAction eventAction;
            
            [DebuggerNonUserCode()]
            public SzrlrobRowChangeEvent(SzrlrobRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public SzrlrobRow Row {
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
        
        
        public enum ColSzrlrob
        {
            
            aifo,
            
            adresni_misto_kod,
            
            stav_adr_pobytu,
            
            datum_narozeni,
            
            datum_umrti,
            
            dat_prav_moc_umrti,
            
            jmeno,
            
            prijmeni,
            
            prihlaseni_zmen,
            
            stav_doruc_adr,
            
            doruc_adr_cr,
            
            doruc_adr_ostatni,
            
            stav_misto_naroz,
            
            misto_naroz_cr,
            
            misto_naroz_svet,
            
            stav_misto_umrti,
            
            misto_umrti_cr,
            
            misto_umrti_svet,
            
            cas_odpovedi,
            
            agenda,
            
            agendova_role,
            
            uzivatel,
            
            duvod_ucel,
            
            agenda_zadost_id,
            
            iszr_zadost_id,
            
            reg_odpoved_id,
            
            dat_zmena,
            
            zmenu_prov,
            
            ovm,
            
            ais,
            
            stat_kod_narozeni,
            
            stat_kod_umrti,
            
            id_ds,
            
            misto_nar_obec,
            
            misto_umr_obec,
            
            stav_id_ds,
            
            stav_datum_naroz,
            
            stav_datum_umrti,
            
            stav_dat_pra_umr,
            
            stav_jmeno,
            
            stav_prijmeni,
            
            stav_aifo,
            
            zmn_aifo,
            
            zmn_adr_pobytu,
            
            zmn_doruc_adr,
            
            zmn_misto_naroz,
            
            zmn_misto_umrti,
            
            zmn_id_ds,
            
            zmn_datum_naroz,
            
            zmn_datum_umrti,
            
            zmn_dat_pra_umr,
            
            zmn_jmeno,
            
            zmn_prijmeni,
            
            adresa_urad,
            
            email,
            
            zmn_email,
            
            omezeni_svp,
            
            zmn_omezeni_svp,
            
            pohlavi,
            
            zmn_pohlavi,
            
            rod_par_stav,
            
            zmn_rod_par_stav,
            
            rod_prijmeni,
            
            zmn_rod_prijmeni,
            
            telefon,
            
            zmn_telefon,
            
            stav_email,
            
            stav_omezeni_svp,
            
            stav_pohlavi,
            
            stav_rod_par_stav,
            
            stav_rod_prijmeni,
            
            stav_telefon,
        }
        [GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
        public delegate void SzrlrobRowChangeEventHandler(object sender, SzrlrobRowChangeEvent e);
    }


}
