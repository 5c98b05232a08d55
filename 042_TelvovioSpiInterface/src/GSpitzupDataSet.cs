namespace Telvovio.Spi.Interface {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Data;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using System.Collections;
    using System.Collections.Generic;
    using Telvovio.General;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel.Design;
    using System.IO;
    using Telvovio.General.GeneratedBy;
    
    
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    [XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [XmlRootAttribute("GSpitzupDataSet")]
    [HelpKeywordAttribute("vs.data.DataSet")]
    [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class GSpitzupDataSet : GDataSet, GDataSetGenerator478 {
        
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
        System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        
        [DebuggerNonUserCode()]
        public GSpitzupDataSet() {
            this.BeginInit();
            this.InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [DebuggerNonUserCode()]
        protected GSpitzupDataSet(SerializationInfo info, StreamingContext context) : 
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

        [DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [DebuggerNonUserCode()]
        public override DataSet Clone() {
            GSpitzupDataSet cln = ((GSpitzupDataSet)(base.Clone()));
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
            this.tableSeznam = ((SeznamDataTable)(this.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        [DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "GSpitzupDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Spi.GSpiSpitzup/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            this.Tables.Add(this.tableSeznam);
            this.m_ixsxme = "Spi.GSpiSpitzup";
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
            GSpitzupDataSet ds = new GSpitzupDataSet();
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
        
        /// <summary>API generated table representing the table 'Seznam'.</summary>
        [Serializable()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamDataTable : DataTable, IEnumerable, GDataSetGenerator478, IEnumerable<SeznamRow> {
            
            private DataColumn columnixs_zup;
            
            private DataColumn columnpocet_pis;

            private DataColumn columnpocet_j;

            private DataColumn columnstav_sul;

            private DataColumn columnpriz_vyp;

            private DataColumn columnpriz_skn;

            private DataColumn columnkod_tyz;

            private DataColumn columntyp_bal_add;

            private DataColumn columnkod_tyz_txt;

            private DataColumn columnprevzato_od_txt;

            private DataColumn columnprevzal_txt;

            private DataColumn columnspis_pl;

            private DataColumn columnspis_znak;

            private DataColumn columnskar_znak;

            private DataColumn columnskar_lhuta;

            private DataColumn columnnazev;

            private DataColumn columnpopis;

            private DataColumn columnrok_skartace;

            private DataColumn columnpor_cislo;

            private DataColumn columnzkratka;

            private DataColumn columnrok;

            private DataColumn columnrok_od;

            private DataColumn columnrok_do;

            private DataColumn columnbm;

            private DataColumn columnkubatura;

            private DataColumn columnvaha;

            private DataColumn columnixs_su_od;

            private DataColumn columnixs_fun_od;

            private DataColumn columnixs_spi_akt;

            private DataColumn columnixs_fun_akt;

            private DataColumn columndat_vzniku;

            private DataColumn columndat_zmena;

            private DataColumn columndat_prij_spi;

            private DataColumn columnm_vyber;

            private DataColumn columnm_err;

            private DataColumn columnixs_zmp_od;

            private DataColumn columnpoznamka;

            private DataColumn columnpoc_krabic;

            private DataColumn columns_ele;

            private DataColumn columns_fyz;

            private DataColumn columnpocet_pis_jed_txt_add;

            private DataColumn columnznacka_zup;

            private DataColumn columnoznaceni_add;

            private DataColumn columnixb_aip;

            private DataColumn columndat_vzniku_prijeti;

            private DataColumn columnrok_od_do_add;

            [DebuggerNonUserCode()]
            public DataColumn ixs_zupColumn {
                get {
                    return this.columnixs_zup;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn pocet_pisColumn {
                get {
                    return this.columnpocet_pis;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn pocet_jColumn {
                get {
                    return this.columnpocet_j;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn stav_sulColumn {
                get {
                    return this.columnstav_sul;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn priz_vypColumn {
                get {
                    return this.columnpriz_vyp;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn priz_sknColumn {
                get {
                    return this.columnpriz_skn;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn kod_tyzColumn {
                get {
                    return this.columnkod_tyz;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn typ_bal_addColumn {
                get {
                    return this.columntyp_bal_add;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn kod_tyz_txtColumn {
                get {
                    return this.columnkod_tyz_txt;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn prevzato_od_txtColumn {
                get {
                    return this.columnprevzato_od_txt;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn prevzal_txtColumn {
                get {
                    return this.columnprevzal_txt;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn spis_plColumn {
                get {
                    return this.columnspis_pl;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn spis_znakColumn {
                get {
                    return this.columnspis_znak;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn skar_znakColumn {
                get {
                    return this.columnskar_znak;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn skar_lhutaColumn {
                get {
                    return this.columnskar_lhuta;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn popisColumn {
                get {
                    return this.columnpopis;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn rok_skartaceColumn {
                get {
                    return this.columnrok_skartace;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn por_cisloColumn {
                get {
                    return this.columnpor_cislo;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn zkratkaColumn {
                get {
                    return this.columnzkratka;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn rokColumn {
                get {
                    return this.columnrok;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn rok_odColumn {
                get {
                    return this.columnrok_od;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn rok_doColumn {
                get {
                    return this.columnrok_do;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn bmColumn {
                get {
                    return this.columnbm;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn kubaturaColumn {
                get {
                    return this.columnkubatura;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn vahaColumn {
                get {
                    return this.columnvaha;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn ixs_su_odColumn {
                get {
                    return this.columnixs_su_od;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn ixs_fun_odColumn {
                get {
                    return this.columnixs_fun_od;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn ixs_spi_aktColumn {
                get {
                    return this.columnixs_spi_akt;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn ixs_fun_aktColumn {
                get {
                    return this.columnixs_fun_akt;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn dat_vznikuColumn {
                get {
                    return this.columndat_vzniku;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn dat_prij_spiColumn {
                get {
                    return this.columndat_prij_spi;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn m_vyberColumn {
                get {
                    return this.columnm_vyber;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn m_errColumn {
                get {
                    return this.columnm_err;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn ixs_zmp_odColumn {
                get {
                    return this.columnixs_zmp_od;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn poc_krabicColumn {
                get {
                    return this.columnpoc_krabic;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn s_eleColumn {
                get {
                    return this.columns_ele;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn s_fyzColumn {
                get {
                    return this.columns_fyz;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn pocet_pis_jed_txt_addColumn {
                get {
                    return this.columnpocet_pis_jed_txt_add;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn znacka_zupColumn {
                get {
                    return this.columnznacka_zup;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn oznaceni_addColumn {
                get {
                    return this.columnoznaceni_add;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn ixb_aipColumn {
                get {
                    return this.columnixb_aip;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn dat_vzniku_prijetiColumn {
                get {
                    return this.columndat_vzniku_prijeti;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn rok_od_do_addColumn {
                get {
                    return this.columnrok_od_do_add;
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
            
            [DebuggerNonUserCode()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            [DebuggerNonUserCode()]
            public SeznamRow FindByixs_zup(string ixs_zup) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixs_zup})));
            }
            
            [DebuggerNonUserCode()]
            IEnumerator IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [DebuggerNonUserCode()]
            public override DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            [DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnixs_zup = base.Columns["ixs_zup"];
                this.columnpocet_pis = base.Columns["pocet_pis"];
                this.columnpocet_j = base.Columns["pocet_j"];
                this.columnstav_sul = base.Columns["stav_sul"];
                this.columnpriz_vyp = base.Columns["priz_vyp"];
                this.columnpriz_skn = base.Columns["priz_skn"];
                this.columnkod_tyz = base.Columns["kod_tyz"];
                this.columntyp_bal_add = base.Columns["typ_bal_add"];
                this.columnkod_tyz_txt = base.Columns["kod_tyz_txt"];
                this.columnprevzato_od_txt = base.Columns["prevzato_od_txt"];
                this.columnprevzal_txt = base.Columns["prevzal_txt"];
                this.columnspis_pl = base.Columns["spis_pl"];
                this.columnspis_znak = base.Columns["spis_znak"];
                this.columnskar_znak = base.Columns["skar_znak"];
                this.columnskar_lhuta = base.Columns["skar_lhuta"];
                this.columnnazev = base.Columns["nazev"];
                this.columnpopis = base.Columns["popis"];
                this.columnrok_skartace = base.Columns["rok_skartace"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columnzkratka = base.Columns["zkratka"];
                this.columnrok = base.Columns["rok"];
                this.columnrok_od = base.Columns["rok_od"];
                this.columnrok_do = base.Columns["rok_do"];
                this.columnbm = base.Columns["bm"];
                this.columnkubatura = base.Columns["kubatura"];
                this.columnvaha = base.Columns["vaha"];
                this.columnixs_su_od = base.Columns["ixs_su_od"];
                this.columnixs_fun_od = base.Columns["ixs_fun_od"];
                this.columnixs_spi_akt = base.Columns["ixs_spi_akt"];
                this.columnixs_fun_akt = base.Columns["ixs_fun_akt"];
                this.columndat_vzniku = base.Columns["dat_vzniku"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columndat_prij_spi = base.Columns["dat_prij_spi"];
                this.columnm_vyber = base.Columns["m_vyber"];
                this.columnm_err = base.Columns["m_err"];
                this.columnixs_zmp_od = base.Columns["ixs_zmp_od"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnpoc_krabic = base.Columns["poc_krabic"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columnpocet_pis_jed_txt_add = base.Columns["pocet_pis_jed_txt_add"];
                this.columnznacka_zup = base.Columns["znacka_zup"];
                this.columnoznaceni_add = base.Columns["oznaceni_add"];
                this.columnixb_aip = base.Columns["ixb_aip"];
                this.columndat_vzniku_prijeti = base.Columns["dat_vzniku_prijeti"];
                this.columnrok_od_do_add = base.Columns["rok_od_do_add"];
            }
            
            [DebuggerNonUserCode()]
            private void InitClass() {
                this.columnixs_zup = new DataColumn("ixs_zup", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zup);
                this.columnpocet_pis = new DataColumn("pocet_pis", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_pis);
                this.columnpocet_j = new DataColumn("pocet_j", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_j);
                this.columnstav_sul = new DataColumn("stav_sul", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_sul);
                this.columnpriz_vyp = new DataColumn("priz_vyp", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_vyp);
                this.columnpriz_skn = new DataColumn("priz_skn", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_skn);
                this.columnkod_tyz = new DataColumn("kod_tyz", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod_tyz);
                this.columntyp_bal_add = new DataColumn("typ_bal_add", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_bal_add);
                this.columnkod_tyz_txt = new DataColumn("kod_tyz_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod_tyz_txt);
                this.columnprevzato_od_txt = new DataColumn("prevzato_od_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnprevzato_od_txt);
                this.columnprevzal_txt = new DataColumn("prevzal_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnprevzal_txt);
                this.columnspis_pl = new DataColumn("spis_pl", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_pl);
                this.columnspis_znak = new DataColumn("spis_znak", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_znak);
                this.columnskar_znak = new DataColumn("skar_znak", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_znak);
                this.columnskar_lhuta = new DataColumn("skar_lhuta", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_lhuta);
                this.columnnazev = new DataColumn("nazev", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnpopis = new DataColumn("popis", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columnrok_skartace = new DataColumn("rok_skartace", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_skartace);
                this.columnpor_cislo = new DataColumn("por_cislo", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columnzkratka = new DataColumn("zkratka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkratka);
                this.columnrok = new DataColumn("rok", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok);
                this.columnrok_od = new DataColumn("rok_od", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_od);
                this.columnrok_do = new DataColumn("rok_do", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_do);
                this.columnbm = new DataColumn("bm", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnbm);
                this.columnkubatura = new DataColumn("kubatura", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnkubatura);
                this.columnvaha = new DataColumn("vaha", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvaha);
                this.columnixs_su_od = new DataColumn("ixs_su_od", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su_od);
                this.columnixs_fun_od = new DataColumn("ixs_fun_od", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_od);
                this.columnixs_spi_akt = new DataColumn("ixs_spi_akt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_spi_akt);
                this.columnixs_fun_akt = new DataColumn("ixs_fun_akt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_akt);
                this.columndat_vzniku = new DataColumn("dat_vzniku", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vzniku);
                this.columndat_zmena = new DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columndat_prij_spi = new DataColumn("dat_prij_spi", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_prij_spi);
                this.columnm_vyber = new DataColumn("m_vyber", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_vyber);
                this.columnm_err = new DataColumn("m_err", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_err);
                this.columnixs_zmp_od = new DataColumn("ixs_zmp_od", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zmp_od);
                this.columnpoznamka = new DataColumn("poznamka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnpoc_krabic = new DataColumn("poc_krabic", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoc_krabic);
                this.columns_ele = new DataColumn("s_ele", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columns_fyz = new DataColumn("s_fyz", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columns_fyz);
                this.columnpocet_pis_jed_txt_add = new DataColumn("pocet_pis_jed_txt_add", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_pis_jed_txt_add);
                this.columnznacka_zup = new DataColumn("znacka_zup", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnznacka_zup);
                this.columnoznaceni_add = new DataColumn("oznaceni_add", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnoznaceni_add);
                this.columnixb_aip = new DataColumn("ixb_aip", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_aip);
                this.columndat_vzniku_prijeti = new DataColumn("dat_vzniku_prijeti", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vzniku_prijeti);
                this.columnrok_od_do_add = new DataColumn("rok_od_do_add", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_od_do_add);
                this.Constraints.Add(new System.Data.UniqueConstraint("PrimaryKey", new DataColumn[] {
                                this.columnixs_zup}, true));
                this.columnixs_zup.AllowDBNull = false;
                this.columnixs_zup.Unique = true;
                this.columnixs_zup.MaxLength = 12;
                this.columnkod_tyz_txt.MaxLength = 50;
                this.columnprevzato_od_txt.MaxLength = 300;
                this.columnprevzal_txt.MaxLength = 300;
                this.columnspis_pl.MaxLength = 5;
                this.columnspis_znak.MaxLength = 50;
                this.columnskar_znak.MaxLength = 2;
                this.columnnazev.MaxLength = 100;
                this.columnpopis.MaxLength = 100;
                this.columnzkratka.MaxLength = 5;
                this.columnixs_su_od.MaxLength = 12;
                this.columnixs_fun_od.MaxLength = 12;
                this.columnixs_spi_akt.MaxLength = 12;
                this.columnixs_fun_akt.MaxLength = 12;
                this.columnixs_zmp_od.MaxLength = 12;
                this.columnpoznamka.MaxLength = 50;
                this.columnpocet_pis_jed_txt_add.MaxLength = 20;
                this.columnznacka_zup.MaxLength = 30;
                this.columnoznaceni_add.DefaultValue = ((short)(0));
                this.columnixb_aip.MaxLength = 12;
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
                GSpitzupDataSet ds = new GSpitzupDataSet();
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

            public GDataRowCollection<SeznamRow> Rows {
                get {
                    return new GDataRowCollection<SeznamRow>(base.Rows);
                }
            }
            
            [DebuggerNonUserCode()]
            public SeznamRow AddSeznamRow(GString ixs_zup, GInt32 pocet_pis, GInt32 pocet_j, GInt16 stav_sul, GInt16 priz_vyp, GInt16 priz_skn, GInt16 kod_tyz, GInt16 typ_bal_add, GString kod_tyz_txt, GString prevzato_od_txt, GString prevzal_txt, GString spis_pl, GString spis_znak, GString skar_znak, GInt16 skar_lhuta, GString nazev, GString popis, GInt16 rok_skartace, GInt16 por_cislo, GString zkratka, GInt16 rok, GInt16 rok_od, GInt16 rok_do, GDecimal bm, GDecimal kubatura, GDecimal vaha, GString ixs_su_od, GString ixs_fun_od, GString ixs_spi_akt, GString ixs_fun_akt, GDateTime dat_vzniku, GDateTime dat_zmena, GDateTime dat_prij_spi, GInt16 m_vyber, GString m_err, GString ixs_zmp_od, GString poznamka, GInt32 poc_krabic, GInt16 s_ele, GInt16 s_fyz, GString pocet_pis_jed_txt_add, GString znacka_zup, GInt16 oznaceni_add, GString ixb_aip, GDateTime dat_vzniku_prijeti, GString rok_od_do_add) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixs_zup == null) ? null : ((object)ixs_zup.DbValue)),
                        ((pocet_pis == null) ? null : ((object)pocet_pis.DbValue)),
                        ((pocet_j == null) ? null : ((object)pocet_j.DbValue)),
                        ((stav_sul == null) ? null : ((object)stav_sul.DbValue)),
                        ((priz_vyp == null) ? null : ((object)priz_vyp.DbValue)),
                        ((priz_skn == null) ? null : ((object)priz_skn.DbValue)),
                        ((kod_tyz == null) ? null : ((object)kod_tyz.DbValue)),
                        ((typ_bal_add == null) ? null : ((object)typ_bal_add.DbValue)),
                        ((kod_tyz_txt == null) ? null : ((object)kod_tyz_txt.DbValue)),
                        ((prevzato_od_txt == null) ? null : ((object)prevzato_od_txt.DbValue)),
                        ((prevzal_txt == null) ? null : ((object)prevzal_txt.DbValue)),
                        ((spis_pl == null) ? null : ((object)spis_pl.DbValue)),
                        ((spis_znak == null) ? null : ((object)spis_znak.DbValue)),
                        ((skar_znak == null) ? null : ((object)skar_znak.DbValue)),
                        ((skar_lhuta == null) ? null : ((object)skar_lhuta.DbValue)),
                        ((nazev == null) ? null : ((object)nazev.DbValue)),
                        ((popis == null) ? null : ((object)popis.DbValue)),
                        ((rok_skartace == null) ? null : ((object)rok_skartace.DbValue)),
                        ((por_cislo == null) ? null : ((object)por_cislo.DbValue)),
                        ((zkratka == null) ? null : ((object)zkratka.DbValue)),
                        ((rok == null) ? null : ((object)rok.DbValue)),
                        ((rok_od == null) ? null : ((object)rok_od.DbValue)),
                        ((rok_do == null) ? null : ((object)rok_do.DbValue)),
                        ((bm == null) ? null : ((object)bm.DbValue)),
                        ((kubatura == null) ? null : ((object)kubatura.DbValue)),
                        ((vaha == null) ? null : ((object)vaha.DbValue)),
                        ((ixs_su_od == null) ? null : ((object)ixs_su_od.DbValue)),
                        ((ixs_fun_od == null) ? null : ((object)ixs_fun_od.DbValue)),
                        ((ixs_spi_akt == null) ? null : ((object)ixs_spi_akt.DbValue)),
                        ((ixs_fun_akt == null) ? null : ((object)ixs_fun_akt.DbValue)),
                        ((dat_vzniku == null) ? null : ((object)dat_vzniku.DbValue)),
                        ((dat_zmena == null) ? null : ((object)dat_zmena.DbValue)),
                        ((dat_prij_spi == null) ? null : ((object)dat_prij_spi.DbValue)),
                        ((m_vyber == null) ? null : ((object)m_vyber.DbValue)),
                        ((m_err == null) ? null : ((object)m_err.DbValue)),
                        ((ixs_zmp_od == null) ? null : ((object)ixs_zmp_od.DbValue)),
                        ((poznamka == null) ? null : ((object)poznamka.DbValue)),
                        ((poc_krabic == null) ? null : ((object)poc_krabic.DbValue)),
                        ((s_ele == null) ? null : ((object)s_ele.DbValue)),
                        ((s_fyz == null) ? null : ((object)s_fyz.DbValue)),
                        ((pocet_pis_jed_txt_add == null) ? null : ((object)pocet_pis_jed_txt_add.DbValue)),
                        ((znacka_zup == null) ? null : ((object)znacka_zup.DbValue)),
                        ((oznaceni_add == null) ? null : ((object)oznaceni_add.DbValue)),
                        ((ixb_aip == null) ? null : ((object)ixb_aip.DbValue)),
                        ((dat_vzniku_prijeti == null) ? null : ((object)dat_vzniku_prijeti.DbValue)),
                        ((rok_od_do_add == null) ? null : ((object)rok_od_do_add.DbValue))};
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            [DebuggerNonUserCode()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            public virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>API generated row representing a row of the Seznam table object.</summary>
        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : GDataRow, GDataSetGenerator478 {
            
            private SeznamDataTable tableSeznam;

            [DebuggerNonUserCode()]
            internal SeznamRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public GString ixs_zup {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_zupColumn], (ushort)(this.tableSeznam.ixs_zupColumn.MaxLength), true);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.ixs_zupColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.ixs_zupColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((string)(value.BaseValue));
                        if (((inValue.GetType() != typeof(string)) 
                                    || (((string)(setValue)) != ((string)(inValue))))) {
                            this[this.tableSeznam.ixs_zupColumn] = ((string)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt32 pocet_pis {
                get {
                    return GInt32.Parse(this[this.tableSeznam.pocet_pisColumn]);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.pocet_pisColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.pocet_pisColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((int)(value.BaseValue));
                        if (((inValue.GetType() != typeof(int)) 
                                    || (((int)(setValue)) != ((int)(inValue))))) {
                            this[this.tableSeznam.pocet_pisColumn] = ((int)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt32 pocet_j {
                get {
                    return GInt32.Parse(this[this.tableSeznam.pocet_jColumn]);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.pocet_jColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.pocet_jColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((int)(value.BaseValue));
                        if (((inValue.GetType() != typeof(int)) 
                                    || (((int)(setValue)) != ((int)(inValue))))) {
                            this[this.tableSeznam.pocet_jColumn] = ((int)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 stav_sul {
                get {
                    return GInt16.Parse(this[this.tableSeznam.stav_sulColumn]);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.stav_sulColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.stav_sulColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((short)(value.BaseValue));
                        if (((inValue.GetType() != typeof(short)) 
                                    || (((short)(setValue)) != ((short)(inValue))))) {
                            this[this.tableSeznam.stav_sulColumn] = ((short)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 priz_vyp {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_vypColumn]);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.priz_vypColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.priz_vypColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((short)(value.BaseValue));
                        if (((inValue.GetType() != typeof(short)) 
                                    || (((short)(setValue)) != ((short)(inValue))))) {
                            this[this.tableSeznam.priz_vypColumn] = ((short)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 priz_skn {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_sknColumn]);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.priz_sknColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.priz_sknColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((short)(value.BaseValue));
                        if (((inValue.GetType() != typeof(short)) 
                                    || (((short)(setValue)) != ((short)(inValue))))) {
                            this[this.tableSeznam.priz_sknColumn] = ((short)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 kod_tyz {
                get {
                    return GInt16.Parse(this[this.tableSeznam.kod_tyzColumn]);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.kod_tyzColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.kod_tyzColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((short)(value.BaseValue));
                        if (((inValue.GetType() != typeof(short)) 
                                    || (((short)(setValue)) != ((short)(inValue))))) {
                            this[this.tableSeznam.kod_tyzColumn] = ((short)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 typ_bal_add {
                get {
                    return GInt16.Parse(this[this.tableSeznam.typ_bal_addColumn]);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.typ_bal_addColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.typ_bal_addColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((short)(value.BaseValue));
                        if (((inValue.GetType() != typeof(short)) 
                                    || (((short)(setValue)) != ((short)(inValue))))) {
                            this[this.tableSeznam.typ_bal_addColumn] = ((short)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(50, 0)]
            public GString kod_tyz_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.kod_tyz_txtColumn], (ushort)(this.tableSeznam.kod_tyz_txtColumn.MaxLength), true);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.kod_tyz_txtColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.kod_tyz_txtColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((string)(value.BaseValue));
                        if (((inValue.GetType() != typeof(string)) 
                                    || (((string)(setValue)) != ((string)(inValue))))) {
                            this[this.tableSeznam.kod_tyz_txtColumn] = ((string)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(300, 0)]
            public GString prevzato_od_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.prevzato_od_txtColumn], (ushort)(this.tableSeznam.prevzato_od_txtColumn.MaxLength), true);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.prevzato_od_txtColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.prevzato_od_txtColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((string)(value.BaseValue));
                        if (((inValue.GetType() != typeof(string)) 
                                    || (((string)(setValue)) != ((string)(inValue))))) {
                            this[this.tableSeznam.prevzato_od_txtColumn] = ((string)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(300, 0)]
            public GString prevzal_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.prevzal_txtColumn], (ushort)(this.tableSeznam.prevzal_txtColumn.MaxLength), true);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.prevzal_txtColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.prevzal_txtColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((string)(value.BaseValue));
                        if (((inValue.GetType() != typeof(string)) 
                                    || (((string)(setValue)) != ((string)(inValue))))) {
                            this[this.tableSeznam.prevzal_txtColumn] = ((string)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(5, 0)]
            public GString spis_pl {
                get {
                    return GString.Parse(this[this.tableSeznam.spis_plColumn], (ushort)(this.tableSeznam.spis_plColumn.MaxLength), true);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.spis_plColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.spis_plColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((string)(value.BaseValue));
                        if (((inValue.GetType() != typeof(string)) 
                                    || (((string)(setValue)) != ((string)(inValue))))) {
                            this[this.tableSeznam.spis_plColumn] = ((string)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(50, 0)]
            public GString spis_znak {
                get {
                    return GString.Parse(this[this.tableSeznam.spis_znakColumn], (ushort)(this.tableSeznam.spis_znakColumn.MaxLength), true);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.spis_znakColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.spis_znakColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((string)(value.BaseValue));
                        if (((inValue.GetType() != typeof(string)) 
                                    || (((string)(setValue)) != ((string)(inValue))))) {
                            this[this.tableSeznam.spis_znakColumn] = ((string)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(2, 0)]
            public GString skar_znak {
                get {
                    return GString.Parse(this[this.tableSeznam.skar_znakColumn], (ushort)(this.tableSeznam.skar_znakColumn.MaxLength), true);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.skar_znakColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.skar_znakColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((string)(value.BaseValue));
                        if (((inValue.GetType() != typeof(string)) 
                                    || (((string)(setValue)) != ((string)(inValue))))) {
                            this[this.tableSeznam.skar_znakColumn] = ((string)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 skar_lhuta {
                get {
                    return GInt16.Parse(this[this.tableSeznam.skar_lhutaColumn]);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.skar_lhutaColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.skar_lhutaColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((short)(value.BaseValue));
                        if (((inValue.GetType() != typeof(short)) 
                                    || (((short)(setValue)) != ((short)(inValue))))) {
                            this[this.tableSeznam.skar_lhutaColumn] = ((short)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(100, 0)]
            public GString nazev {
                get {
                    return GString.Parse(this[this.tableSeznam.nazevColumn], (ushort)(this.tableSeznam.nazevColumn.MaxLength), true);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.nazevColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.nazevColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((string)(value.BaseValue));
                        if (((inValue.GetType() != typeof(string)) 
                                    || (((string)(setValue)) != ((string)(inValue))))) {
                            this[this.tableSeznam.nazevColumn] = ((string)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(100, 0)]
            public GString popis {
                get {
                    return GString.Parse(this[this.tableSeznam.popisColumn], (ushort)(this.tableSeznam.popisColumn.MaxLength), true);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.popisColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.popisColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((string)(value.BaseValue));
                        if (((inValue.GetType() != typeof(string)) 
                                    || (((string)(setValue)) != ((string)(inValue))))) {
                            this[this.tableSeznam.popisColumn] = ((string)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 rok_skartace {
                get {
                    return GInt16.Parse(this[this.tableSeznam.rok_skartaceColumn]);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.rok_skartaceColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.rok_skartaceColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((short)(value.BaseValue));
                        if (((inValue.GetType() != typeof(short)) 
                                    || (((short)(setValue)) != ((short)(inValue))))) {
                            this[this.tableSeznam.rok_skartaceColumn] = ((short)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 por_cislo {
                get {
                    return GInt16.Parse(this[this.tableSeznam.por_cisloColumn]);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.por_cisloColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.por_cisloColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((short)(value.BaseValue));
                        if (((inValue.GetType() != typeof(short)) 
                                    || (((short)(setValue)) != ((short)(inValue))))) {
                            this[this.tableSeznam.por_cisloColumn] = ((short)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(5, 0)]
            public GString zkratka {
                get {
                    return GString.Parse(this[this.tableSeznam.zkratkaColumn], (ushort)(this.tableSeznam.zkratkaColumn.MaxLength), true);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.zkratkaColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.zkratkaColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((string)(value.BaseValue));
                        if (((inValue.GetType() != typeof(string)) 
                                    || (((string)(setValue)) != ((string)(inValue))))) {
                            this[this.tableSeznam.zkratkaColumn] = ((string)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 rok {
                get {
                    return GInt16.Parse(this[this.tableSeznam.rokColumn]);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.rokColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.rokColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((short)(value.BaseValue));
                        if (((inValue.GetType() != typeof(short)) 
                                    || (((short)(setValue)) != ((short)(inValue))))) {
                            this[this.tableSeznam.rokColumn] = ((short)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 rok_od {
                get {
                    return GInt16.Parse(this[this.tableSeznam.rok_odColumn]);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.rok_odColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.rok_odColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((short)(value.BaseValue));
                        if (((inValue.GetType() != typeof(short)) 
                                    || (((short)(setValue)) != ((short)(inValue))))) {
                            this[this.tableSeznam.rok_odColumn] = ((short)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 rok_do {
                get {
                    return GInt16.Parse(this[this.tableSeznam.rok_doColumn]);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.rok_doColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.rok_doColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((short)(value.BaseValue));
                        if (((inValue.GetType() != typeof(short)) 
                                    || (((short)(setValue)) != ((short)(inValue))))) {
                            this[this.tableSeznam.rok_doColumn] = ((short)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GDecimal bm {
                get {
                    return GDecimal.Parse(this[this.tableSeznam.bmColumn]);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.bmColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.bmColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((decimal)(value.BaseValue));
                        if (((inValue.GetType() != typeof(decimal)) 
                                    || (((decimal)(setValue)) != ((decimal)(inValue))))) {
                            this[this.tableSeznam.bmColumn] = ((decimal)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GDecimal kubatura {
                get {
                    return GDecimal.Parse(this[this.tableSeznam.kubaturaColumn]);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.kubaturaColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.kubaturaColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((decimal)(value.BaseValue));
                        if (((inValue.GetType() != typeof(decimal)) 
                                    || (((decimal)(setValue)) != ((decimal)(inValue))))) {
                            this[this.tableSeznam.kubaturaColumn] = ((decimal)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GDecimal vaha {
                get {
                    return GDecimal.Parse(this[this.tableSeznam.vahaColumn]);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.vahaColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.vahaColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((decimal)(value.BaseValue));
                        if (((inValue.GetType() != typeof(decimal)) 
                                    || (((decimal)(setValue)) != ((decimal)(inValue))))) {
                            this[this.tableSeznam.vahaColumn] = ((decimal)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public GString ixs_su_od {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_su_odColumn], (ushort)(this.tableSeznam.ixs_su_odColumn.MaxLength), true);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.ixs_su_odColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.ixs_su_odColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((string)(value.BaseValue));
                        if (((inValue.GetType() != typeof(string)) 
                                    || (((string)(setValue)) != ((string)(inValue))))) {
                            this[this.tableSeznam.ixs_su_odColumn] = ((string)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public GString ixs_fun_od {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_fun_odColumn], (ushort)(this.tableSeznam.ixs_fun_odColumn.MaxLength), true);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.ixs_fun_odColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.ixs_fun_odColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((string)(value.BaseValue));
                        if (((inValue.GetType() != typeof(string)) 
                                    || (((string)(setValue)) != ((string)(inValue))))) {
                            this[this.tableSeznam.ixs_fun_odColumn] = ((string)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public GString ixs_spi_akt {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_spi_aktColumn], (ushort)(this.tableSeznam.ixs_spi_aktColumn.MaxLength), true);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.ixs_spi_aktColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.ixs_spi_aktColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((string)(value.BaseValue));
                        if (((inValue.GetType() != typeof(string)) 
                                    || (((string)(setValue)) != ((string)(inValue))))) {
                            this[this.tableSeznam.ixs_spi_aktColumn] = ((string)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public GString ixs_fun_akt {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_fun_aktColumn], (ushort)(this.tableSeznam.ixs_fun_aktColumn.MaxLength), true);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.ixs_fun_aktColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.ixs_fun_aktColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((string)(value.BaseValue));
                        if (((inValue.GetType() != typeof(string)) 
                                    || (((string)(setValue)) != ((string)(inValue))))) {
                            this[this.tableSeznam.ixs_fun_aktColumn] = ((string)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GDateTime dat_vzniku {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_vznikuColumn]);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.dat_vznikuColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.dat_vznikuColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((System.DateTime)(value.BaseValue));
                        if (((inValue.GetType() != typeof(System.DateTime)) 
                                    || (((System.DateTime)(setValue)) != ((System.DateTime)(inValue))))) {
                            this[this.tableSeznam.dat_vznikuColumn] = ((System.DateTime)(setValue));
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
                    object setValue;
                    object inValue = this[this.tableSeznam.dat_zmenaColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((System.DateTime)(value.BaseValue));
                        if (((inValue.GetType() != typeof(System.DateTime)) 
                                    || (((System.DateTime)(setValue)) != ((System.DateTime)(inValue))))) {
                            this[this.tableSeznam.dat_zmenaColumn] = ((System.DateTime)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GDateTime dat_prij_spi {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_prij_spiColumn]);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.dat_prij_spiColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.dat_prij_spiColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((System.DateTime)(value.BaseValue));
                        if (((inValue.GetType() != typeof(System.DateTime)) 
                                    || (((System.DateTime)(setValue)) != ((System.DateTime)(inValue))))) {
                            this[this.tableSeznam.dat_prij_spiColumn] = ((System.DateTime)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 m_vyber {
                get {
                    return GInt16.Parse(this[this.tableSeznam.m_vyberColumn]);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.m_vyberColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.m_vyberColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((short)(value.BaseValue));
                        if (((inValue.GetType() != typeof(short)) 
                                    || (((short)(setValue)) != ((short)(inValue))))) {
                            this[this.tableSeznam.m_vyberColumn] = ((short)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GString m_err {
                get {
                    return GString.Parse(this[this.tableSeznam.m_errColumn], (ushort)(this.tableSeznam.m_errColumn.MaxLength), true);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.m_errColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.m_errColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((string)(value.BaseValue));
                        if (((inValue.GetType() != typeof(string)) 
                                    || (((string)(setValue)) != ((string)(inValue))))) {
                            this[this.tableSeznam.m_errColumn] = ((string)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public GString ixs_zmp_od {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_zmp_odColumn], (ushort)(this.tableSeznam.ixs_zmp_odColumn.MaxLength), true);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.ixs_zmp_odColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.ixs_zmp_odColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((string)(value.BaseValue));
                        if (((inValue.GetType() != typeof(string)) 
                                    || (((string)(setValue)) != ((string)(inValue))))) {
                            this[this.tableSeznam.ixs_zmp_odColumn] = ((string)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(50, 0)]
            public GString poznamka {
                get {
                    return GString.Parse(this[this.tableSeznam.poznamkaColumn], (ushort)(this.tableSeznam.poznamkaColumn.MaxLength), true);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.poznamkaColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.poznamkaColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((string)(value.BaseValue));
                        if (((inValue.GetType() != typeof(string)) 
                                    || (((string)(setValue)) != ((string)(inValue))))) {
                            this[this.tableSeznam.poznamkaColumn] = ((string)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt32 poc_krabic {
                get {
                    return GInt32.Parse(this[this.tableSeznam.poc_krabicColumn]);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.poc_krabicColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.poc_krabicColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((int)(value.BaseValue));
                        if (((inValue.GetType() != typeof(int)) 
                                    || (((int)(setValue)) != ((int)(inValue))))) {
                            this[this.tableSeznam.poc_krabicColumn] = ((int)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 s_ele {
                get {
                    return GInt16.Parse(this[this.tableSeznam.s_eleColumn]);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.s_eleColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.s_eleColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((short)(value.BaseValue));
                        if (((inValue.GetType() != typeof(short)) 
                                    || (((short)(setValue)) != ((short)(inValue))))) {
                            this[this.tableSeznam.s_eleColumn] = ((short)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 s_fyz {
                get {
                    return GInt16.Parse(this[this.tableSeznam.s_fyzColumn]);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.s_fyzColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.s_fyzColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((short)(value.BaseValue));
                        if (((inValue.GetType() != typeof(short)) 
                                    || (((short)(setValue)) != ((short)(inValue))))) {
                            this[this.tableSeznam.s_fyzColumn] = ((short)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(20, 0)]
            public GString pocet_pis_jed_txt_add {
                get {
                    return GString.Parse(this[this.tableSeznam.pocet_pis_jed_txt_addColumn], (ushort)(this.tableSeznam.pocet_pis_jed_txt_addColumn.MaxLength), true);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.pocet_pis_jed_txt_addColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.pocet_pis_jed_txt_addColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((string)(value.BaseValue));
                        if (((inValue.GetType() != typeof(string)) 
                                    || (((string)(setValue)) != ((string)(inValue))))) {
                            this[this.tableSeznam.pocet_pis_jed_txt_addColumn] = ((string)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(30, 0)]
            public GString znacka_zup {
                get {
                    return GString.Parse(this[this.tableSeznam.znacka_zupColumn], (ushort)(this.tableSeznam.znacka_zupColumn.MaxLength), true);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.znacka_zupColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.znacka_zupColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((string)(value.BaseValue));
                        if (((inValue.GetType() != typeof(string)) 
                                    || (((string)(setValue)) != ((string)(inValue))))) {
                            this[this.tableSeznam.znacka_zupColumn] = ((string)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 oznaceni_add {
                get {
                    return GInt16.Parse(this[this.tableSeznam.oznaceni_addColumn]);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.oznaceni_addColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.oznaceni_addColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((short)(value.BaseValue));
                        if (((inValue.GetType() != typeof(short)) 
                                    || (((short)(setValue)) != ((short)(inValue))))) {
                            this[this.tableSeznam.oznaceni_addColumn] = ((short)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public GString ixb_aip {
                get {
                    return GString.Parse(this[this.tableSeznam.ixb_aipColumn], (ushort)(this.tableSeznam.ixb_aipColumn.MaxLength), true);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.ixb_aipColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.ixb_aipColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((string)(value.BaseValue));
                        if (((inValue.GetType() != typeof(string)) 
                                    || (((string)(setValue)) != ((string)(inValue))))) {
                            this[this.tableSeznam.ixb_aipColumn] = ((string)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GDateTime dat_vzniku_prijeti {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_vzniku_prijetiColumn]);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.dat_vzniku_prijetiColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.dat_vzniku_prijetiColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((System.DateTime)(value.BaseValue));
                        if (((inValue.GetType() != typeof(System.DateTime)) 
                                    || (((System.DateTime)(setValue)) != ((System.DateTime)(inValue))))) {
                            this[this.tableSeznam.dat_vzniku_prijetiColumn] = ((System.DateTime)(setValue));
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GString rok_od_do_add {
                get {
                    return GString.Parse(this[this.tableSeznam.rok_od_do_addColumn], (ushort)(this.tableSeznam.rok_od_do_addColumn.MaxLength), true);
                }
                set {
                    object setValue;
                    object inValue = this[this.tableSeznam.rok_od_do_addColumn];
                    if (((value == null) 
                                    || ((GDbType)value).IsNull)) {
                        if ((inValue != DBNull.Value)) {
                            this[this.tableSeznam.rok_od_do_addColumn] = DBNull.Value;
                        }
                    }
                    else {
                        setValue = ((string)(value.BaseValue));
                        if (((inValue.GetType() != typeof(string)) 
                                    || (((string)(setValue)) != ((string)(inValue))))) {
                            this[this.tableSeznam.rok_od_do_addColumn] = ((string)(setValue));
                        }
                    }
                }
            }
        }
        
        /// <summary>API generated enumeration of column ordinals and names.</summary>
        public enum ColSeznam {
            
            ixs_zup = 0,

            pocet_pis = 1,

            pocet_j = 2,

            stav_sul = 3,

            priz_vyp = 4,

            priz_skn = 5,

            kod_tyz = 6,

            typ_bal_add = 7,

            kod_tyz_txt = 8,

            prevzato_od_txt = 9,

            prevzal_txt = 10,

            spis_pl = 11,

            spis_znak = 12,

            skar_znak = 13,

            skar_lhuta = 14,

            nazev = 15,

            popis = 16,

            rok_skartace = 17,

            por_cislo = 18,

            zkratka = 19,

            rok = 20,

            rok_od = 21,

            rok_do = 22,

            bm = 23,

            kubatura = 24,

            vaha = 25,

            ixs_su_od = 26,

            ixs_fun_od = 27,

            ixs_spi_akt = 28,

            ixs_fun_akt = 29,

            dat_vzniku = 30,

            dat_zmena = 31,

            dat_prij_spi = 32,

            m_vyber = 33,

            m_err = 34,

            ixs_zmp_od = 35,

            poznamka = 36,

            poc_krabic = 37,

            s_ele = 38,

            s_fyz = 39,

            pocet_pis_jed_txt_add = 40,

            znacka_zup = 41,

            oznaceni_add = 42,

            ixb_aip = 43,

            dat_vzniku_prijeti = 44,

            rok_od_do_add = 45,
        }
        
        /// <summary>API generated row changed event args.</summary>
        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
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
        
        /// <summary>API generated row changed event handler.</summary>
        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
