namespace Telvovio.Wfl.Interface {
    using System;
    using System.Data;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.Collections;
    using System.Collections.Generic;
    using Telvovio.General;

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    [XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [XmlRootAttribute("DetailDoruceniDataSet")]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
    public class DetailDoruceniDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        private DetailDoruceniDataTable tableDetailDoruceni;
        [DebuggerNonUserCode()]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DetailDoruceniDataTable DetailDoruceni {
            get {
                return this.tableDetailDoruceni;
            }
        }

        [DebuggerNonUserCode()]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        override public System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

        [DebuggerNonUserCode()]
        public DetailDoruceniDataSet() {
            this.BeginInit();
            this.InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [DebuggerNonUserCode()]
        protected DetailDoruceniDataSet(SerializationInfo info, StreamingContext context) : 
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
                if ((ds.Tables["DetailDoruceni"] != null)) {
                    base.Tables.Add(new DetailDoruceniDataTable(ds.Tables["DetailDoruceni"]));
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
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode()]
        public override DataSet Clone() {
            DetailDoruceniDataSet cln = ((DetailDoruceniDataSet)(base.Clone()));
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
                if ((ds.Tables["DetailDoruceni"] != null)) {
                    base.Tables.Add(new DetailDoruceniDataTable(ds.Tables["DetailDoruceni"]));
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
            this.tableDetailDoruceni = ((DetailDoruceniDataTable)(base.Tables["DetailDoruceni"]));
            if ((initTable == true)) {
                if ((this.tableDetailDoruceni != null)) {
                    this.tableDetailDoruceni.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }

        [DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "DetailDoruceniDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Wfl.DetailDoruceni/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableDetailDoruceni = new DetailDoruceniDataTable();
            base.Tables.Add(this.tableDetailDoruceni);
            this.m_ixsxme = "Wfl.DetailDoruceni";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        [DebuggerNonUserCode()]
        private bool ShouldSerializeDetailDoruceni() {
            return false;
        }

        [DebuggerNonUserCode()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [DebuggerNonUserCode()]
        public static System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(System.Xml.Schema.XmlSchemaSet xs) {
            DetailDoruceniDataSet ds = new DetailDoruceniDataSet();
            System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
            System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                MemoryStream s1 = new MemoryStream();
                MemoryStream s2 = new MemoryStream();
                try {
                    dsSchema.Write(s1);
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        System.Xml.Schema.XmlSchema current = ((System.Xml.Schema.XmlSchema)(schemas.Current));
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
        
        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class DetailDoruceniDataTable : System.Data.DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, IEnumerable<DetailDoruceniRow> {
            private System.Data.DataColumn columnixp;
            private System.Data.DataColumn columnlic;
            private System.Data.DataColumn columnpor_cislo;
            private System.Data.DataColumn columnstat;
            private System.Data.DataColumn columnpsc;
            private System.Data.DataColumn columndat_odes;
            private System.Data.DataColumn columnznacka_odes;
            private System.Data.DataColumn columndat_ze_dne;
            private System.Data.DataColumn columnpod_cis;
            private System.Data.DataColumn columnzpusob_dor;
            private System.Data.DataColumn columndruh_zas;
            private System.Data.DataColumn columndruh_zas_zach;
            private System.Data.DataColumn columndat_predani;
            private System.Data.DataColumn columndat_prij_pod;
            private System.Data.DataColumn columnixs_esu;
            private System.Data.DataColumn columnesu_txt;
            private System.Data.DataColumn columnpoznamka;
            private System.Data.DataColumn columnixs_su_pod;
            private System.Data.DataColumn columnixs_su_do;
            private System.Data.DataColumn columns_pio;
            private System.Data.DataColumn columndat_zmena;
            private System.Data.DataColumn columnzmenu_prov;
            private System.Data.DataColumn columnlic_zast;
            private System.Data.DataColumn columnpor_zast;
            private System.Data.DataColumn columnzast_txt;
            private System.Data.DataColumn columnixb_epod;
            private System.Data.DataColumn columnstav_epod;
            private System.Data.DataColumn columnepod_odp;
            private System.Data.DataColumn columnepod_s_odp;
            private System.Data.DataColumn columnixb_odp;
            private System.Data.DataColumn columnstav_verif;
            private System.Data.DataColumn columnrok;
            private System.Data.DataColumn columnpriz_verif;
            private System.Data.DataColumn columnixs_cer;
            private System.Data.DataColumn columnpriz_verif_c;
            private System.Data.DataColumn columnstav_verif_c;
            private System.Data.DataColumn columnixs_cer_c;
            private System.Data.DataColumn columnhu_sajn_c;
            private System.Data.DataColumn columnhu_sajn;
            private System.Data.DataColumn columnsp_zn_odes;
            private System.Data.DataColumn columnznacka_nase;
            private System.Data.DataColumn columnsp_zn_nase;
            private System.Data.DataColumn columnpriz_dovl_rukou;
            private System.Data.DataColumn columnk_rukam;
            private System.Data.DataColumn columnutvar;
            private System.Data.DataColumn columnzakon_rok;
            private System.Data.DataColumn columnzakon_cislo;
            private System.Data.DataColumn columnparagraf;
            private System.Data.DataColumn columnodstavec;
            private System.Data.DataColumn columnpismeno;
            private System.Data.DataColumn columnixb_nad;
            private System.Data.DataColumn columnmessage_id;
            private System.Data.DataColumn columndat_doruc;
            private System.Data.DataColumn columnpriz_rozl;

            [DebuggerNonUserCode()]
            public System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn licColumn {
                get {
                    return this.columnlic;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn por_cisloColumn {
                get {
                    return this.columnpor_cislo;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn statColumn {
                get {
                    return this.columnstat;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn pscColumn {
                get {
                    return this.columnpsc;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn dat_odesColumn {
                get {
                    return this.columndat_odes;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn znacka_odesColumn {
                get {
                    return this.columnznacka_odes;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn dat_ze_dneColumn {
                get {
                    return this.columndat_ze_dne;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn pod_cisColumn {
                get {
                    return this.columnpod_cis;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn zpusob_dorColumn {
                get {
                    return this.columnzpusob_dor;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn druh_zasColumn {
                get {
                    return this.columndruh_zas;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn druh_zas_zachColumn {
                get {
                    return this.columndruh_zas_zach;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn dat_predaniColumn {
                get {
                    return this.columndat_predani;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn dat_prij_podColumn {
                get {
                    return this.columndat_prij_pod;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn ixs_esuColumn {
                get {
                    return this.columnixs_esu;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn esu_txtColumn {
                get {
                    return this.columnesu_txt;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn ixs_su_podColumn {
                get {
                    return this.columnixs_su_pod;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn ixs_su_doColumn {
                get {
                    return this.columnixs_su_do;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn s_pioColumn {
                get {
                    return this.columns_pio;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn lic_zastColumn {
                get {
                    return this.columnlic_zast;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn por_zastColumn {
                get {
                    return this.columnpor_zast;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn zast_txtColumn {
                get {
                    return this.columnzast_txt;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn ixb_epodColumn {
                get {
                    return this.columnixb_epod;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn stav_epodColumn {
                get {
                    return this.columnstav_epod;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn epod_odpColumn {
                get {
                    return this.columnepod_odp;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn epod_s_odpColumn {
                get {
                    return this.columnepod_s_odp;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn ixb_odpColumn {
                get {
                    return this.columnixb_odp;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn stav_verifColumn {
                get {
                    return this.columnstav_verif;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn rokColumn {
                get {
                    return this.columnrok;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn priz_verifColumn {
                get {
                    return this.columnpriz_verif;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn ixs_cerColumn {
                get {
                    return this.columnixs_cer;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn priz_verif_cColumn {
                get {
                    return this.columnpriz_verif_c;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn stav_verif_cColumn {
                get {
                    return this.columnstav_verif_c;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn ixs_cer_cColumn {
                get {
                    return this.columnixs_cer_c;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn hu_sajn_cColumn {
                get {
                    return this.columnhu_sajn_c;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn hu_sajnColumn {
                get {
                    return this.columnhu_sajn;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn sp_zn_odesColumn {
                get {
                    return this.columnsp_zn_odes;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn znacka_naseColumn {
                get {
                    return this.columnznacka_nase;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn sp_zn_naseColumn {
                get {
                    return this.columnsp_zn_nase;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn priz_dovl_rukouColumn {
                get {
                    return this.columnpriz_dovl_rukou;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn k_rukamColumn {
                get {
                    return this.columnk_rukam;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn utvarColumn {
                get {
                    return this.columnutvar;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn zakon_rokColumn {
                get {
                    return this.columnzakon_rok;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn zakon_cisloColumn {
                get {
                    return this.columnzakon_cislo;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn paragrafColumn {
                get {
                    return this.columnparagraf;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn odstavecColumn {
                get {
                    return this.columnodstavec;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn pismenoColumn {
                get {
                    return this.columnpismeno;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn ixb_nadColumn {
                get {
                    return this.columnixb_nad;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn message_idColumn {
                get {
                    return this.columnmessage_id;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn dat_dorucColumn {
                get {
                    return this.columndat_doruc;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataColumn priz_rozlColumn {
                get {
                    return this.columnpriz_rozl;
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
            public DetailDoruceniRow this[int index] {
                get {
                    return ((DetailDoruceniRow)(this.Rows[index]));
                }
            }
            
            public event DetailDoruceniRowChangeEventHandler DetailDoruceniRowChanging;
            
            public event DetailDoruceniRowChangeEventHandler DetailDoruceniRowChanged;
            
            public event DetailDoruceniRowChangeEventHandler DetailDoruceniRowDeleting;
            
            public event DetailDoruceniRowChangeEventHandler DetailDoruceniRowDeleted;

            [DebuggerNonUserCode()]
            public DetailDoruceniDataTable() {
                this.TableName = "DetailDoruceni";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode()]
            internal DetailDoruceniDataTable(System.Data.DataTable table) {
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
            protected DetailDoruceniDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [DebuggerNonUserCode()]
            public void AddDetailDoruceniRow(DetailDoruceniRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCode()]
            public override System.Data.DataTable Clone() {
                DetailDoruceniDataTable cln = ((DetailDoruceniDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode()]
            protected override System.Data.DataTable CreateInstance() {
                return new DetailDoruceniDataTable();
            }

            [DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnlic = base.Columns["lic"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columnstat = base.Columns["stat"];
                this.columnpsc = base.Columns["psc"];
                this.columndat_odes = base.Columns["dat_odes"];
                this.columnznacka_odes = base.Columns["znacka_odes"];
                this.columndat_ze_dne = base.Columns["dat_ze_dne"];
                this.columnpod_cis = base.Columns["pod_cis"];
                this.columnzpusob_dor = base.Columns["zpusob_dor"];
                this.columndruh_zas = base.Columns["druh_zas"];
                this.columndruh_zas_zach = base.Columns["druh_zas_zach"];
                this.columndat_predani = base.Columns["dat_predani"];
                this.columndat_prij_pod = base.Columns["dat_prij_pod"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columnesu_txt = base.Columns["esu_txt"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnixs_su_pod = base.Columns["ixs_su_pod"];
                this.columnixs_su_do = base.Columns["ixs_su_do"];
                this.columns_pio = base.Columns["s_pio"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnlic_zast = base.Columns["lic_zast"];
                this.columnpor_zast = base.Columns["por_zast"];
                this.columnzast_txt = base.Columns["zast_txt"];
                this.columnixb_epod = base.Columns["ixb_epod"];
                this.columnstav_epod = base.Columns["stav_epod"];
                this.columnepod_odp = base.Columns["epod_odp"];
                this.columnepod_s_odp = base.Columns["epod_s_odp"];
                this.columnixb_odp = base.Columns["ixb_odp"];
                this.columnstav_verif = base.Columns["stav_verif"];
                this.columnrok = base.Columns["rok"];
                this.columnpriz_verif = base.Columns["priz_verif"];
                this.columnixs_cer = base.Columns["ixs_cer"];
                this.columnpriz_verif_c = base.Columns["priz_verif_c"];
                this.columnstav_verif_c = base.Columns["stav_verif_c"];
                this.columnixs_cer_c = base.Columns["ixs_cer_c"];
                this.columnhu_sajn_c = base.Columns["hu_sajn_c"];
                this.columnhu_sajn = base.Columns["hu_sajn"];
                this.columnsp_zn_odes = base.Columns["sp_zn_odes"];
                this.columnznacka_nase = base.Columns["znacka_nase"];
                this.columnsp_zn_nase = base.Columns["sp_zn_nase"];
                this.columnpriz_dovl_rukou = base.Columns["priz_dovl_rukou"];
                this.columnk_rukam = base.Columns["k_rukam"];
                this.columnutvar = base.Columns["utvar"];
                this.columnzakon_rok = base.Columns["zakon_rok"];
                this.columnzakon_cislo = base.Columns["zakon_cislo"];
                this.columnparagraf = base.Columns["paragraf"];
                this.columnodstavec = base.Columns["odstavec"];
                this.columnpismeno = base.Columns["pismeno"];
                this.columnixb_nad = base.Columns["ixb_nad"];
                this.columnmessage_id = base.Columns["message_id"];
                this.columndat_doruc = base.Columns["dat_doruc"];
                this.columnpriz_rozl = base.Columns["priz_rozl"];
            }

            [DebuggerNonUserCode()]
            private void InitClass() {
                this.columnixp = new System.Data.DataColumn("ixp", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnlic = new System.Data.DataColumn("lic", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
                this.columnpor_cislo = new System.Data.DataColumn("por_cislo", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columnstat = new System.Data.DataColumn("stat", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat);
                this.columnpsc = new System.Data.DataColumn("psc", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpsc);
                this.columndat_odes = new System.Data.DataColumn("dat_odes", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_odes);
                this.columnznacka_odes = new System.Data.DataColumn("znacka_odes", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnznacka_odes);
                this.columndat_ze_dne = new System.Data.DataColumn("dat_ze_dne", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_ze_dne);
                this.columnpod_cis = new System.Data.DataColumn("pod_cis", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpod_cis);
                this.columnzpusob_dor = new System.Data.DataColumn("zpusob_dor", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpusob_dor);
                this.columndruh_zas = new System.Data.DataColumn("druh_zas", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndruh_zas);
                this.columndruh_zas_zach = new System.Data.DataColumn("druh_zas_zach", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndruh_zas_zach);
                this.columndat_predani = new System.Data.DataColumn("dat_predani", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_predani);
                this.columndat_prij_pod = new System.Data.DataColumn("dat_prij_pod", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_prij_pod);
                this.columnixs_esu = new System.Data.DataColumn("ixs_esu", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columnesu_txt = new System.Data.DataColumn("esu_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnesu_txt);
                this.columnpoznamka = new System.Data.DataColumn("poznamka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnixs_su_pod = new System.Data.DataColumn("ixs_su_pod", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su_pod);
                this.columnixs_su_do = new System.Data.DataColumn("ixs_su_do", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su_do);
                this.columns_pio = new System.Data.DataColumn("s_pio", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columns_pio);
                this.columndat_zmena = new System.Data.DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new System.Data.DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnlic_zast = new System.Data.DataColumn("lic_zast", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic_zast);
                this.columnpor_zast = new System.Data.DataColumn("por_zast", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_zast);
                this.columnzast_txt = new System.Data.DataColumn("zast_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzast_txt);
                this.columnixb_epod = new System.Data.DataColumn("ixb_epod", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_epod);
                this.columnstav_epod = new System.Data.DataColumn("stav_epod", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_epod);
                this.columnepod_odp = new System.Data.DataColumn("epod_odp", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnepod_odp);
                this.columnepod_s_odp = new System.Data.DataColumn("epod_s_odp", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnepod_s_odp);
                this.columnixb_odp = new System.Data.DataColumn("ixb_odp", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_odp);
                this.columnstav_verif = new System.Data.DataColumn("stav_verif", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_verif);
                this.columnrok = new System.Data.DataColumn("rok", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok);
                this.columnpriz_verif = new System.Data.DataColumn("priz_verif", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_verif);
                this.columnixs_cer = new System.Data.DataColumn("ixs_cer", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_cer);
                this.columnpriz_verif_c = new System.Data.DataColumn("priz_verif_c", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_verif_c);
                this.columnstav_verif_c = new System.Data.DataColumn("stav_verif_c", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_verif_c);
                this.columnixs_cer_c = new System.Data.DataColumn("ixs_cer_c", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_cer_c);
                this.columnhu_sajn_c = new System.Data.DataColumn("hu_sajn_c", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnhu_sajn_c);
                this.columnhu_sajn = new System.Data.DataColumn("hu_sajn", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnhu_sajn);
                this.columnsp_zn_odes = new System.Data.DataColumn("sp_zn_odes", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsp_zn_odes);
                this.columnznacka_nase = new System.Data.DataColumn("znacka_nase", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnznacka_nase);
                this.columnsp_zn_nase = new System.Data.DataColumn("sp_zn_nase", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsp_zn_nase);
                this.columnpriz_dovl_rukou = new System.Data.DataColumn("priz_dovl_rukou", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_dovl_rukou);
                this.columnk_rukam = new System.Data.DataColumn("k_rukam", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnk_rukam);
                this.columnutvar = new System.Data.DataColumn("utvar", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnutvar);
                this.columnzakon_rok = new System.Data.DataColumn("zakon_rok", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzakon_rok);
                this.columnzakon_cislo = new System.Data.DataColumn("zakon_cislo", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzakon_cislo);
                this.columnparagraf = new System.Data.DataColumn("paragraf", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnparagraf);
                this.columnodstavec = new System.Data.DataColumn("odstavec", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnodstavec);
                this.columnpismeno = new System.Data.DataColumn("pismeno", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpismeno);
                this.columnixb_nad = new System.Data.DataColumn("ixb_nad", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_nad);
                this.columnmessage_id = new System.Data.DataColumn("message_id", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmessage_id);
                this.columndat_doruc = new System.Data.DataColumn("dat_doruc", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_doruc);
                this.columnpriz_rozl = new System.Data.DataColumn("priz_rozl", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_rozl);
                this.columnixp.AllowDBNull = false;
                this.columnixp.MaxLength = 12;
                this.columnlic.AllowDBNull = false;
                this.columnlic.MaxLength = 4;
                this.columnpor_cislo.AllowDBNull = false;
                this.columnstat.AllowDBNull = false;
                this.columnpsc.AllowDBNull = false;
                this.columnpsc.MaxLength = 12;
                this.columndat_odes.AllowDBNull = false;
                this.columnznacka_odes.AllowDBNull = false;
                this.columnznacka_odes.MaxLength = 50;
                this.columndat_ze_dne.AllowDBNull = false;
                this.columnpod_cis.AllowDBNull = false;
                this.columnpod_cis.MaxLength = 30;
                this.columnzpusob_dor.AllowDBNull = false;
                this.columndruh_zas_zach.AllowDBNull = false;
                this.columndat_predani.AllowDBNull = false;
                this.columndat_prij_pod.AllowDBNull = false;
                this.columnixs_esu.AllowDBNull = false;
                this.columnixs_esu.MaxLength = 12;
                this.columnesu_txt.AllowDBNull = false;
                this.columnesu_txt.MaxLength = 254;
                this.columnpoznamka.AllowDBNull = false;
                this.columnpoznamka.MaxLength = 50;
                this.columnixs_su_pod.AllowDBNull = false;
                this.columnixs_su_pod.MaxLength = 12;
                this.columnixs_su_do.AllowDBNull = false;
                this.columnixs_su_do.MaxLength = 12;
                this.columns_pio.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnlic_zast.AllowDBNull = false;
                this.columnlic_zast.MaxLength = 4;
                this.columnpor_zast.AllowDBNull = false;
                this.columnzast_txt.AllowDBNull = false;
                this.columnzast_txt.MaxLength = 25;
                this.columnixb_epod.AllowDBNull = false;
                this.columnixb_epod.MaxLength = 12;
                this.columnstav_epod.AllowDBNull = false;
                this.columnepod_odp.AllowDBNull = false;
                this.columnepod_s_odp.AllowDBNull = false;
                this.columnixb_odp.AllowDBNull = false;
                this.columnixb_odp.MaxLength = 12;
                this.columnstav_verif.AllowDBNull = false;
                this.columnrok.AllowDBNull = false;
                this.columnpriz_verif.AllowDBNull = false;
                this.columnixs_cer.AllowDBNull = false;
                this.columnixs_cer.MaxLength = 12;
                this.columnpriz_verif_c.AllowDBNull = false;
                this.columnstav_verif_c.AllowDBNull = false;
                this.columnixs_cer_c.AllowDBNull = false;
                this.columnixs_cer_c.MaxLength = 12;
                this.columnhu_sajn_c.AllowDBNull = false;
                this.columnhu_sajn.AllowDBNull = false;
                this.columnsp_zn_odes.AllowDBNull = false;
                this.columnsp_zn_odes.MaxLength = 50;
                this.columnznacka_nase.AllowDBNull = false;
                this.columnznacka_nase.MaxLength = 50;
                this.columnsp_zn_nase.AllowDBNull = false;
                this.columnsp_zn_nase.MaxLength = 50;
                this.columnk_rukam.MaxLength = 100;
                this.columnutvar.MaxLength = 100;
                this.columnparagraf.MaxLength = 5;
                this.columnodstavec.MaxLength = 5;
                this.columnpismeno.MaxLength = 5;
                this.columnixb_nad.MaxLength = 12;
                this.columnmessage_id.MaxLength = 254;
                this.columndat_doruc.AllowDBNull = false;
                this.columnpriz_rozl.AllowDBNull = false;
            }

            [DebuggerNonUserCode()]
            public DetailDoruceniRow NewDetailDoruceniRow() {
                return ((DetailDoruceniRow)(this.NewRow()));
            }

            [DebuggerNonUserCode()]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DetailDoruceniRow(builder);
            }

            [DebuggerNonUserCode()]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DetailDoruceniRowChanged != null)) {
                    this.DetailDoruceniRowChanged(this, new DetailDoruceniRowChangeEvent(((DetailDoruceniRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DetailDoruceniRowChanging != null)) {
                    this.DetailDoruceniRowChanging(this, new DetailDoruceniRowChangeEvent(((DetailDoruceniRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DetailDoruceniRowDeleted != null)) {
                    this.DetailDoruceniRowDeleted(this, new DetailDoruceniRowChangeEvent(((DetailDoruceniRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DetailDoruceniRowDeleting != null)) {
                    this.DetailDoruceniRowDeleting(this, new DetailDoruceniRowChangeEvent(((DetailDoruceniRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            public void RemoveDetailDoruceniRow(DetailDoruceniRow row) {
                this.Rows.Remove(row);
            }
            
            [DebuggerNonUserCode()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                DetailDoruceniDataSet ds = new DetailDoruceniDataSet();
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
                attribute2.FixedValue = "DetailDoruceniDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            System.Xml.Schema.XmlSchema current = ((System.Xml.Schema.XmlSchema)(schemas.Current));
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

            public Telvovio.General.GDataRowCollection<DetailDoruceniDataSet.DetailDoruceniRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<DetailDoruceniDataSet.DetailDoruceniRow>(base.Rows);
                }
            }

            [DebuggerNonUserCode()]
            public DetailDoruceniRow AddDetailDoruceniRow(Telvovio.General.GString ixp, Telvovio.General.GString lic, Telvovio.General.GInt32 por_cislo, Telvovio.General.GInt16 stat, Telvovio.General.GString psc, Telvovio.General.GDateTime dat_odes, Telvovio.General.GString znacka_odes, Telvovio.General.GDateTime dat_ze_dne, Telvovio.General.GString pod_cis, Telvovio.General.GInt16 zpusob_dor, Telvovio.General.GInt16 druh_zas, Telvovio.General.GInt16 druh_zas_zach, Telvovio.General.GDateTime dat_predani, Telvovio.General.GDateTime dat_prij_pod, Telvovio.General.GString ixs_esu, Telvovio.General.GString esu_txt, Telvovio.General.GString poznamka, Telvovio.General.GString ixs_su_pod, Telvovio.General.GString ixs_su_do, Telvovio.General.GInt16 s_pio, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GString lic_zast, Telvovio.General.GInt16 por_zast, Telvovio.General.GString zast_txt, Telvovio.General.GString ixb_epod, Telvovio.General.GInt16 stav_epod, Telvovio.General.GInt16 epod_odp, Telvovio.General.GInt16 epod_s_odp, Telvovio.General.GString ixb_odp, Telvovio.General.GInt16 stav_verif, Telvovio.General.GInt16 rok, Telvovio.General.GInt16 priz_verif, Telvovio.General.GString ixs_cer, Telvovio.General.GInt16 priz_verif_c, Telvovio.General.GInt16 stav_verif_c, Telvovio.General.GString ixs_cer_c, Telvovio.General.GInt16 hu_sajn_c, Telvovio.General.GInt16 hu_sajn, Telvovio.General.GString sp_zn_odes, Telvovio.General.GString znacka_nase, Telvovio.General.GString sp_zn_nase, Telvovio.General.GInt16 priz_dovl_rukou, Telvovio.General.GString k_rukam, Telvovio.General.GString utvar, Telvovio.General.GInt16 zakon_rok, Telvovio.General.GInt32 zakon_cislo, Telvovio.General.GString paragraf, Telvovio.General.GString odstavec, Telvovio.General.GString pismeno, Telvovio.General.GString ixb_nad, Telvovio.General.GString message_id, Telvovio.General.GDateTime dat_doruc, Telvovio.General.GInt16 priz_rozl) {
                DetailDoruceniRow rowDetailDoruceniRow = ((DetailDoruceniRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixp != null) ? ixp.DbValue : null),
                        ((lic != null) ? lic.DbValue : null),
                        ((por_cislo != null) ? por_cislo.DbValue : null),
                        ((stat != null) ? stat.DbValue : null),
                        ((psc != null) ? psc.DbValue : null),
                        ((dat_odes != null) ? dat_odes.DbValue : null),
                        ((znacka_odes != null) ? znacka_odes.DbValue : null),
                        ((dat_ze_dne != null) ? dat_ze_dne.DbValue : null),
                        ((pod_cis != null) ? pod_cis.DbValue : null),
                        ((zpusob_dor != null) ? zpusob_dor.DbValue : null),
                        ((druh_zas != null) ? druh_zas.DbValue : null),
                        ((druh_zas_zach != null) ? druh_zas_zach.DbValue : null),
                        ((dat_predani != null) ? dat_predani.DbValue : null),
                        ((dat_prij_pod != null) ? dat_prij_pod.DbValue : null),
                        ((ixs_esu != null) ? ixs_esu.DbValue : null),
                        ((esu_txt != null) ? esu_txt.DbValue : null),
                        ((poznamka != null) ? poznamka.DbValue : null),
                        ((ixs_su_pod != null) ? ixs_su_pod.DbValue : null),
                        ((ixs_su_do != null) ? ixs_su_do.DbValue : null),
                        ((s_pio != null) ? s_pio.DbValue : null),
                        ((dat_zmena != null) ? dat_zmena.DbValue : null),
                        ((zmenu_prov != null) ? zmenu_prov.DbValue : null),
                        ((lic_zast != null) ? lic_zast.DbValue : null),
                        ((por_zast != null) ? por_zast.DbValue : null),
                        ((zast_txt != null) ? zast_txt.DbValue : null),
                        ((ixb_epod != null) ? ixb_epod.DbValue : null),
                        ((stav_epod != null) ? stav_epod.DbValue : null),
                        ((epod_odp != null) ? epod_odp.DbValue : null),
                        ((epod_s_odp != null) ? epod_s_odp.DbValue : null),
                        ((ixb_odp != null) ? ixb_odp.DbValue : null),
                        ((stav_verif != null) ? stav_verif.DbValue : null),
                        ((rok != null) ? rok.DbValue : null),
                        ((priz_verif != null) ? priz_verif.DbValue : null),
                        ((ixs_cer != null) ? ixs_cer.DbValue : null),
                        ((priz_verif_c != null) ? priz_verif_c.DbValue : null),
                        ((stav_verif_c != null) ? stav_verif_c.DbValue : null),
                        ((ixs_cer_c != null) ? ixs_cer_c.DbValue : null),
                        ((hu_sajn_c != null) ? hu_sajn_c.DbValue : null),
                        ((hu_sajn != null) ? hu_sajn.DbValue : null),
                        ((sp_zn_odes != null) ? sp_zn_odes.DbValue : null),
                        ((znacka_nase != null) ? znacka_nase.DbValue : null),
                        ((sp_zn_nase != null) ? sp_zn_nase.DbValue : null),
                        ((priz_dovl_rukou != null) ? priz_dovl_rukou.DbValue : null),
                        ((k_rukam != null) ? k_rukam.DbValue : null),
                        ((utvar != null) ? utvar.DbValue : null),
                        ((zakon_rok != null) ? zakon_rok.DbValue : null),
                        ((zakon_cislo != null) ? zakon_cislo.DbValue : null),
                        ((paragraf != null) ? paragraf.DbValue : null),
                        ((odstavec != null) ? odstavec.DbValue : null),
                        ((pismeno != null) ? pismeno.DbValue : null),
                        ((ixb_nad != null) ? ixb_nad.DbValue : null),
                        ((message_id != null) ? message_id.DbValue : null),
                        ((dat_doruc != null) ? dat_doruc.DbValue : null),
                        ((priz_rozl != null) ? priz_rozl.DbValue : null)};
                rowDetailDoruceniRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDetailDoruceniRow);
                return rowDetailDoruceniRow;
            }
            
            [DebuggerNonUserCode()]
            public DetailDoruceniRow AddDetailDoruceniRow() {
                DetailDoruceniRow rowDetailDoruceniRow = ((DetailDoruceniRow)(this.NewRow()));
                this.Rows.Add(rowDetailDoruceniRow);
                return rowDetailDoruceniRow;
            }

            public virtual System.Collections.Generic.IEnumerator<DetailDoruceniDataSet.DetailDoruceniRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class DetailDoruceniRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            private DetailDoruceniDataTable tableDetailDoruceni;
            [DebuggerNonUserCode()]
            internal DetailDoruceniRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDetailDoruceni = ((DetailDoruceniDataTable)(this.Table));
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public Telvovio.General.GString ixp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailDoruceni.ixpColumn], ((ushort)(this.tableDetailDoruceni.ixpColumn.MaxLength)), true);
                }
                set {
                    object di = this[this.tableDetailDoruceni.ixpColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.ixpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string vi = value.BaseValue;
                        if ((di.GetType() != typeof(string) || vi != ((string)(di)))) {
                            this[this.tableDetailDoruceni.ixpColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(4, 0)]
            public Telvovio.General.GString lic {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailDoruceni.licColumn], ((ushort)(this.tableDetailDoruceni.licColumn.MaxLength)), true);
                }
                set {
                    object di = this[this.tableDetailDoruceni.licColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.licColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string vi = value.BaseValue;
                        if ((di.GetType() != typeof(string) || vi != ((string)(di)))) {
                            this[this.tableDetailDoruceni.licColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt32 por_cislo {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableDetailDoruceni.por_cisloColumn]);
                }
                set {
                    object di = this[this.tableDetailDoruceni.por_cisloColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.por_cisloColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int vi = value.BaseValue;
                        if ((di.GetType() != typeof(int) || vi != ((int)(di)))) {
                            this[this.tableDetailDoruceni.por_cisloColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 stat {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailDoruceni.statColumn]);
                }
                set {
                    object di = this[this.tableDetailDoruceni.statColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.statColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short vi = value.BaseValue;
                        if ((di.GetType() != typeof(short) || vi != ((short)(di)))) {
                            this[this.tableDetailDoruceni.statColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public Telvovio.General.GString psc {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailDoruceni.pscColumn], ((ushort)(this.tableDetailDoruceni.pscColumn.MaxLength)), true);
                }
                set {
                    object di = this[this.tableDetailDoruceni.pscColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.pscColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string vi = value.BaseValue;
                        if ((di.GetType() != typeof(string) || vi != ((string)(di)))) {
                            this[this.tableDetailDoruceni.pscColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GDateTime dat_odes {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableDetailDoruceni.dat_odesColumn]);
                }
                set {
                    object di = this[this.tableDetailDoruceni.dat_odesColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.dat_odesColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        DateTime vi = value.BaseValue;
                        if ((di.GetType() != typeof(DateTime) || vi != ((DateTime)(di)))) {
                            this[this.tableDetailDoruceni.dat_odesColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(50, 0)]
            public Telvovio.General.GString znacka_odes {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailDoruceni.znacka_odesColumn], ((ushort)(this.tableDetailDoruceni.znacka_odesColumn.MaxLength)), true);
                }
                set {
                    object di = this[this.tableDetailDoruceni.znacka_odesColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.znacka_odesColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string vi = value.BaseValue;
                        if ((di.GetType() != typeof(string) || vi != ((string)(di)))) {
                            this[this.tableDetailDoruceni.znacka_odesColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GDateTime dat_ze_dne {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableDetailDoruceni.dat_ze_dneColumn]);
                }
                set {
                    object di = this[this.tableDetailDoruceni.dat_ze_dneColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.dat_ze_dneColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        DateTime vi = value.BaseValue;
                        if ((di.GetType() != typeof(DateTime) || vi != ((DateTime)(di)))) {
                            this[this.tableDetailDoruceni.dat_ze_dneColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(30, 0)]
            public Telvovio.General.GString pod_cis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailDoruceni.pod_cisColumn], ((ushort)(this.tableDetailDoruceni.pod_cisColumn.MaxLength)), true);
                }
                set {
                    object di = this[this.tableDetailDoruceni.pod_cisColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.pod_cisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string vi = value.BaseValue;
                        if ((di.GetType() != typeof(string) || vi != ((string)(di)))) {
                            this[this.tableDetailDoruceni.pod_cisColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 zpusob_dor {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailDoruceni.zpusob_dorColumn]);
                }
                set {
                    object di = this[this.tableDetailDoruceni.zpusob_dorColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.zpusob_dorColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short vi = value.BaseValue;
                        if ((di.GetType() != typeof(short) || vi != ((short)(di)))) {
                            this[this.tableDetailDoruceni.zpusob_dorColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 druh_zas {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailDoruceni.druh_zasColumn]);
                }
                set {
                    object di = this[this.tableDetailDoruceni.druh_zasColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.druh_zasColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short vi = value.BaseValue;
                        if ((di.GetType() != typeof(short) || vi != ((short)(di)))) {
                            this[this.tableDetailDoruceni.druh_zasColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 druh_zas_zach {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailDoruceni.druh_zas_zachColumn]);
                }
                set {
                    object di = this[this.tableDetailDoruceni.druh_zas_zachColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.druh_zas_zachColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short vi = value.BaseValue;
                        if ((di.GetType() != typeof(short) || vi != ((short)(di)))) {
                            this[this.tableDetailDoruceni.druh_zas_zachColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GDateTime dat_predani {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableDetailDoruceni.dat_predaniColumn]);
                }
                set {
                    object di = this[this.tableDetailDoruceni.dat_predaniColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.dat_predaniColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        DateTime vi = value.BaseValue;
                        if ((di.GetType() != typeof(DateTime) || vi != ((DateTime)(di)))) {
                            this[this.tableDetailDoruceni.dat_predaniColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GDateTime dat_prij_pod {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableDetailDoruceni.dat_prij_podColumn]);
                }
                set {
                    object di = this[this.tableDetailDoruceni.dat_prij_podColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.dat_prij_podColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        DateTime vi = value.BaseValue;
                        if ((di.GetType() != typeof(DateTime) || vi != ((DateTime)(di)))) {
                            this[this.tableDetailDoruceni.dat_prij_podColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public Telvovio.General.GString ixs_esu {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailDoruceni.ixs_esuColumn], ((ushort)(this.tableDetailDoruceni.ixs_esuColumn.MaxLength)), true);
                }
                set {
                    object di = this[this.tableDetailDoruceni.ixs_esuColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.ixs_esuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string vi = value.BaseValue;
                        if ((di.GetType() != typeof(string) || vi != ((string)(di)))) {
                            this[this.tableDetailDoruceni.ixs_esuColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(254, 0)]
            public Telvovio.General.GString esu_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailDoruceni.esu_txtColumn], ((ushort)(this.tableDetailDoruceni.esu_txtColumn.MaxLength)), true);
                }
                set {
                    object di = this[this.tableDetailDoruceni.esu_txtColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.esu_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string vi = value.BaseValue;
                        if ((di.GetType() != typeof(string) || vi != ((string)(di)))) {
                            this[this.tableDetailDoruceni.esu_txtColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(50, 0)]
            public Telvovio.General.GString poznamka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailDoruceni.poznamkaColumn], ((ushort)(this.tableDetailDoruceni.poznamkaColumn.MaxLength)), true);
                }
                set {
                    object di = this[this.tableDetailDoruceni.poznamkaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.poznamkaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string vi = value.BaseValue;
                        if ((di.GetType() != typeof(string) || vi != ((string)(di)))) {
                            this[this.tableDetailDoruceni.poznamkaColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public Telvovio.General.GString ixs_su_pod {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailDoruceni.ixs_su_podColumn], ((ushort)(this.tableDetailDoruceni.ixs_su_podColumn.MaxLength)), true);
                }
                set {
                    object di = this[this.tableDetailDoruceni.ixs_su_podColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.ixs_su_podColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string vi = value.BaseValue;
                        if ((di.GetType() != typeof(string) || vi != ((string)(di)))) {
                            this[this.tableDetailDoruceni.ixs_su_podColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public Telvovio.General.GString ixs_su_do {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailDoruceni.ixs_su_doColumn], ((ushort)(this.tableDetailDoruceni.ixs_su_doColumn.MaxLength)), true);
                }
                set {
                    object di = this[this.tableDetailDoruceni.ixs_su_doColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.ixs_su_doColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string vi = value.BaseValue;
                        if ((di.GetType() != typeof(string) || vi != ((string)(di)))) {
                            this[this.tableDetailDoruceni.ixs_su_doColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 s_pio {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailDoruceni.s_pioColumn]);
                }
                set {
                    object di = this[this.tableDetailDoruceni.s_pioColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.s_pioColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short vi = value.BaseValue;
                        if ((di.GetType() != typeof(short) || vi != ((short)(di)))) {
                            this[this.tableDetailDoruceni.s_pioColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableDetailDoruceni.dat_zmenaColumn]);
                }
                set {
                    object di = this[this.tableDetailDoruceni.dat_zmenaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        DateTime vi = value.BaseValue;
                        if ((di.GetType() != typeof(DateTime) || vi != ((DateTime)(di)))) {
                            this[this.tableDetailDoruceni.dat_zmenaColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailDoruceni.zmenu_provColumn], ((ushort)(this.tableDetailDoruceni.zmenu_provColumn.MaxLength)), true);
                }
                set {
                    object di = this[this.tableDetailDoruceni.zmenu_provColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.zmenu_provColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string vi = value.BaseValue;
                        if ((di.GetType() != typeof(string) || vi != ((string)(di)))) {
                            this[this.tableDetailDoruceni.zmenu_provColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(4, 0)]
            public Telvovio.General.GString lic_zast {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailDoruceni.lic_zastColumn], ((ushort)(this.tableDetailDoruceni.lic_zastColumn.MaxLength)), true);
                }
                set {
                    object di = this[this.tableDetailDoruceni.lic_zastColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.lic_zastColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string vi = value.BaseValue;
                        if ((di.GetType() != typeof(string) || vi != ((string)(di)))) {
                            this[this.tableDetailDoruceni.lic_zastColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 por_zast {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailDoruceni.por_zastColumn]);
                }
                set {
                    object di = this[this.tableDetailDoruceni.por_zastColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.por_zastColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short vi = value.BaseValue;
                        if ((di.GetType() != typeof(short) || vi != ((short)(di)))) {
                            this[this.tableDetailDoruceni.por_zastColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(25, 0)]
            public Telvovio.General.GString zast_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailDoruceni.zast_txtColumn], ((ushort)(this.tableDetailDoruceni.zast_txtColumn.MaxLength)), true);
                }
                set {
                    object di = this[this.tableDetailDoruceni.zast_txtColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.zast_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string vi = value.BaseValue;
                        if ((di.GetType() != typeof(string) || vi != ((string)(di)))) {
                            this[this.tableDetailDoruceni.zast_txtColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public Telvovio.General.GString ixb_epod {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailDoruceni.ixb_epodColumn], ((ushort)(this.tableDetailDoruceni.ixb_epodColumn.MaxLength)), true);
                }
                set {
                    object di = this[this.tableDetailDoruceni.ixb_epodColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.ixb_epodColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string vi = value.BaseValue;
                        if ((di.GetType() != typeof(string) || vi != ((string)(di)))) {
                            this[this.tableDetailDoruceni.ixb_epodColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 stav_epod {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailDoruceni.stav_epodColumn]);
                }
                set {
                    object di = this[this.tableDetailDoruceni.stav_epodColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.stav_epodColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short vi = value.BaseValue;
                        if ((di.GetType() != typeof(short) || vi != ((short)(di)))) {
                            this[this.tableDetailDoruceni.stav_epodColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 epod_odp {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailDoruceni.epod_odpColumn]);
                }
                set {
                    object di = this[this.tableDetailDoruceni.epod_odpColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.epod_odpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short vi = value.BaseValue;
                        if ((di.GetType() != typeof(short) || vi != ((short)(di)))) {
                            this[this.tableDetailDoruceni.epod_odpColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 epod_s_odp {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailDoruceni.epod_s_odpColumn]);
                }
                set {
                    object di = this[this.tableDetailDoruceni.epod_s_odpColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.epod_s_odpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short vi = value.BaseValue;
                        if ((di.GetType() != typeof(short) || vi != ((short)(di)))) {
                            this[this.tableDetailDoruceni.epod_s_odpColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public Telvovio.General.GString ixb_odp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailDoruceni.ixb_odpColumn], ((ushort)(this.tableDetailDoruceni.ixb_odpColumn.MaxLength)), true);
                }
                set {
                    object di = this[this.tableDetailDoruceni.ixb_odpColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.ixb_odpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string vi = value.BaseValue;
                        if ((di.GetType() != typeof(string) || vi != ((string)(di)))) {
                            this[this.tableDetailDoruceni.ixb_odpColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 stav_verif {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailDoruceni.stav_verifColumn]);
                }
                set {
                    object di = this[this.tableDetailDoruceni.stav_verifColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.stav_verifColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short vi = value.BaseValue;
                        if ((di.GetType() != typeof(short) || vi != ((short)(di)))) {
                            this[this.tableDetailDoruceni.stav_verifColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 rok {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailDoruceni.rokColumn]);
                }
                set {
                    object di = this[this.tableDetailDoruceni.rokColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.rokColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short vi = value.BaseValue;
                        if ((di.GetType() != typeof(short) || vi != ((short)(di)))) {
                            this[this.tableDetailDoruceni.rokColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 priz_verif {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailDoruceni.priz_verifColumn]);
                }
                set {
                    object di = this[this.tableDetailDoruceni.priz_verifColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.priz_verifColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short vi = value.BaseValue;
                        if ((di.GetType() != typeof(short) || vi != ((short)(di)))) {
                            this[this.tableDetailDoruceni.priz_verifColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public Telvovio.General.GString ixs_cer {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailDoruceni.ixs_cerColumn], ((ushort)(this.tableDetailDoruceni.ixs_cerColumn.MaxLength)), true);
                }
                set {
                    object di = this[this.tableDetailDoruceni.ixs_cerColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.ixs_cerColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string vi = value.BaseValue;
                        if ((di.GetType() != typeof(string) || vi != ((string)(di)))) {
                            this[this.tableDetailDoruceni.ixs_cerColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 priz_verif_c {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailDoruceni.priz_verif_cColumn]);
                }
                set {
                    object di = this[this.tableDetailDoruceni.priz_verif_cColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.priz_verif_cColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short vi = value.BaseValue;
                        if ((di.GetType() != typeof(short) || vi != ((short)(di)))) {
                            this[this.tableDetailDoruceni.priz_verif_cColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 stav_verif_c {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailDoruceni.stav_verif_cColumn]);
                }
                set {
                    object di = this[this.tableDetailDoruceni.stav_verif_cColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.stav_verif_cColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short vi = value.BaseValue;
                        if ((di.GetType() != typeof(short) || vi != ((short)(di)))) {
                            this[this.tableDetailDoruceni.stav_verif_cColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public Telvovio.General.GString ixs_cer_c {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailDoruceni.ixs_cer_cColumn], ((ushort)(this.tableDetailDoruceni.ixs_cer_cColumn.MaxLength)), true);
                }
                set {
                    object di = this[this.tableDetailDoruceni.ixs_cer_cColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.ixs_cer_cColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string vi = value.BaseValue;
                        if ((di.GetType() != typeof(string) || vi != ((string)(di)))) {
                            this[this.tableDetailDoruceni.ixs_cer_cColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 hu_sajn_c {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailDoruceni.hu_sajn_cColumn]);
                }
                set {
                    object di = this[this.tableDetailDoruceni.hu_sajn_cColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.hu_sajn_cColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short vi = value.BaseValue;
                        if ((di.GetType() != typeof(short) || vi != ((short)(di)))) {
                            this[this.tableDetailDoruceni.hu_sajn_cColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 hu_sajn {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailDoruceni.hu_sajnColumn]);
                }
                set {
                    object di = this[this.tableDetailDoruceni.hu_sajnColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.hu_sajnColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short vi = value.BaseValue;
                        if ((di.GetType() != typeof(short) || vi != ((short)(di)))) {
                            this[this.tableDetailDoruceni.hu_sajnColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(50, 0)]
            public Telvovio.General.GString sp_zn_odes {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailDoruceni.sp_zn_odesColumn], ((ushort)(this.tableDetailDoruceni.sp_zn_odesColumn.MaxLength)), true);
                }
                set {
                    object di = this[this.tableDetailDoruceni.sp_zn_odesColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.sp_zn_odesColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string vi = value.BaseValue;
                        if ((di.GetType() != typeof(string) || vi != ((string)(di)))) {
                            this[this.tableDetailDoruceni.sp_zn_odesColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(50, 0)]
            public Telvovio.General.GString znacka_nase {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailDoruceni.znacka_naseColumn], ((ushort)(this.tableDetailDoruceni.znacka_naseColumn.MaxLength)), true);
                }
                set {
                    object di = this[this.tableDetailDoruceni.znacka_naseColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.znacka_naseColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string vi = value.BaseValue;
                        if ((di.GetType() != typeof(string) || vi != ((string)(di)))) {
                            this[this.tableDetailDoruceni.znacka_naseColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(50, 0)]
            public Telvovio.General.GString sp_zn_nase {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailDoruceni.sp_zn_naseColumn], ((ushort)(this.tableDetailDoruceni.sp_zn_naseColumn.MaxLength)), true);
                }
                set {
                    object di = this[this.tableDetailDoruceni.sp_zn_naseColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.sp_zn_naseColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string vi = value.BaseValue;
                        if ((di.GetType() != typeof(string) || vi != ((string)(di)))) {
                            this[this.tableDetailDoruceni.sp_zn_naseColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 priz_dovl_rukou {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailDoruceni.priz_dovl_rukouColumn]);
                }
                set {
                    object di = this[this.tableDetailDoruceni.priz_dovl_rukouColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.priz_dovl_rukouColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short vi = value.BaseValue;
                        if ((di.GetType() != typeof(short) || vi != ((short)(di)))) {
                            this[this.tableDetailDoruceni.priz_dovl_rukouColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(100, 0)]
            public Telvovio.General.GString k_rukam {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailDoruceni.k_rukamColumn], ((ushort)(this.tableDetailDoruceni.k_rukamColumn.MaxLength)), true);
                }
                set {
                    object di = this[this.tableDetailDoruceni.k_rukamColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.k_rukamColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string vi = value.BaseValue;
                        if ((di.GetType() != typeof(string) || vi != ((string)(di)))) {
                            this[this.tableDetailDoruceni.k_rukamColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(100, 0)]
            public Telvovio.General.GString utvar {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailDoruceni.utvarColumn], ((ushort)(this.tableDetailDoruceni.utvarColumn.MaxLength)), true);
                }
                set {
                    object di = this[this.tableDetailDoruceni.utvarColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.utvarColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string vi = value.BaseValue;
                        if ((di.GetType() != typeof(string) || vi != ((string)(di)))) {
                            this[this.tableDetailDoruceni.utvarColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 zakon_rok {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailDoruceni.zakon_rokColumn]);
                }
                set {
                    object di = this[this.tableDetailDoruceni.zakon_rokColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.zakon_rokColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short vi = value.BaseValue;
                        if ((di.GetType() != typeof(short) || vi != ((short)(di)))) {
                            this[this.tableDetailDoruceni.zakon_rokColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt32 zakon_cislo {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableDetailDoruceni.zakon_cisloColumn]);
                }
                set {
                    object di = this[this.tableDetailDoruceni.zakon_cisloColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.zakon_cisloColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int vi = value.BaseValue;
                        if ((di.GetType() != typeof(int) || vi != ((int)(di)))) {
                            this[this.tableDetailDoruceni.zakon_cisloColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(5, 0)]
            public Telvovio.General.GString paragraf {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailDoruceni.paragrafColumn], ((ushort)(this.tableDetailDoruceni.paragrafColumn.MaxLength)), true);
                }
                set {
                    object di = this[this.tableDetailDoruceni.paragrafColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.paragrafColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string vi = value.BaseValue;
                        if ((di.GetType() != typeof(string) || vi != ((string)(di)))) {
                            this[this.tableDetailDoruceni.paragrafColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(5, 0)]
            public Telvovio.General.GString odstavec {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailDoruceni.odstavecColumn], ((ushort)(this.tableDetailDoruceni.odstavecColumn.MaxLength)), true);
                }
                set {
                    object di = this[this.tableDetailDoruceni.odstavecColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.odstavecColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string vi = value.BaseValue;
                        if ((di.GetType() != typeof(string) || vi != ((string)(di)))) {
                            this[this.tableDetailDoruceni.odstavecColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(5, 0)]
            public Telvovio.General.GString pismeno {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailDoruceni.pismenoColumn], ((ushort)(this.tableDetailDoruceni.pismenoColumn.MaxLength)), true);
                }
                set {
                    object di = this[this.tableDetailDoruceni.pismenoColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.pismenoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string vi = value.BaseValue;
                        if ((di.GetType() != typeof(string) || vi != ((string)(di)))) {
                            this[this.tableDetailDoruceni.pismenoColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public Telvovio.General.GString ixb_nad {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailDoruceni.ixb_nadColumn], ((ushort)(this.tableDetailDoruceni.ixb_nadColumn.MaxLength)), true);
                }
                set {
                    object di = this[this.tableDetailDoruceni.ixb_nadColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.ixb_nadColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string vi = value.BaseValue;
                        if ((di.GetType() != typeof(string) || vi != ((string)(di)))) {
                            this[this.tableDetailDoruceni.ixb_nadColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(254, 0)]
            public Telvovio.General.GString message_id {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailDoruceni.message_idColumn], ((ushort)(this.tableDetailDoruceni.message_idColumn.MaxLength)), true);
                }
                set {
                    object di = this[this.tableDetailDoruceni.message_idColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.message_idColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string vi = value.BaseValue;
                        if ((di.GetType() != typeof(string) || vi != ((string)(di)))) {
                            this[this.tableDetailDoruceni.message_idColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GDateTime dat_doruc {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableDetailDoruceni.dat_dorucColumn]);
                }
                set {
                    object di = this[this.tableDetailDoruceni.dat_dorucColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.dat_dorucColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        DateTime vi = value.BaseValue;
                        if ((di.GetType() != typeof(DateTime) || vi != ((DateTime)(di)))) {
                            this[this.tableDetailDoruceni.dat_dorucColumn] = vi;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 priz_rozl {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailDoruceni.priz_rozlColumn]);
                }
                set {
                    object di = this[this.tableDetailDoruceni.priz_rozlColumn];
                    if ((value == null) || value.IsNull) {
                        if ((di != System.DBNull.Value)) {
                            this[this.tableDetailDoruceni.priz_rozlColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short vi = value.BaseValue;
                        if ((di.GetType() != typeof(short) || vi != ((short)(di)))) {
                            this[this.tableDetailDoruceni.priz_rozlColumn] = vi;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class DetailDoruceniRowChangeEvent : EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private DetailDoruceniRow eventRow;
            
            private System.Data.DataRowAction eventAction;
            
            [DebuggerNonUserCode()]
            public DetailDoruceniRowChangeEvent(DetailDoruceniRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public DetailDoruceniRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public enum ColDetailDoruceni {
            
            ixp,
            
            lic,
            
            por_cislo,
            
            stat,
            
            psc,
            
            dat_odes,
            
            znacka_odes,
            
            dat_ze_dne,
            
            pod_cis,
            
            zpusob_dor,
            
            druh_zas,
            
            druh_zas_zach,
            
            dat_predani,
            
            dat_prij_pod,
            
            ixs_esu,
            
            esu_txt,
            
            poznamka,
            
            ixs_su_pod,
            
            ixs_su_do,
            
            s_pio,
            
            dat_zmena,
            
            zmenu_prov,
            
            lic_zast,
            
            por_zast,
            
            zast_txt,
            
            ixb_epod,
            
            stav_epod,
            
            epod_odp,
            
            epod_s_odp,
            
            ixb_odp,
            
            stav_verif,
            
            rok,
            
            priz_verif,
            
            ixs_cer,
            
            priz_verif_c,
            
            stav_verif_c,
            
            ixs_cer_c,
            
            hu_sajn_c,
            
            hu_sajn,
            
            sp_zn_odes,
            
            znacka_nase,
            
            sp_zn_nase,
            
            priz_dovl_rukou,
            
            k_rukam,
            
            utvar,
            
            zakon_rok,
            
            zakon_cislo,
            
            paragraf,
            
            odstavec,
            
            pismeno,
            
            ixb_nad,
            
            message_id,
            
            dat_doruc,
            
            priz_rozl,
        }
        /// <summary>
        ///Represents the method that handles the RowChanging, RowChanged, RowDeleting, and RowDeleted events.
        ///</summary>
        [GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public delegate void DetailDoruceniRowChangeEventHandler(object sender, DetailDoruceniRowChangeEvent e);
    }
}
