#pragma warning disable 1591

namespace Telvovio.Spi.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GNeevidDokSpisDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
    public class GNeevidDokSpisDataSet : 
        global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private SeznamDataTable tableSeznam;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GNeevidDokSpisDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GNeevidDokSpisDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Seznam"] != null)) {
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
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GNeevidDokSpisDataSet cln = ((GNeevidDokSpisDataSet)(base.Clone()));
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
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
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
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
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
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GNeevidDokSpisDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Spi.GSpiSpivzup/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            this.m_ixsxme = "Spi.GSpiSpivzup";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            GNeevidDokSpisDataSet ds = new GNeevidDokSpisDataSet();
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
                        global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                         return ((global::System.Data.DataSet)(this)).Tables;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                         return ((global::System.Data.DataSet)(this)).Relations;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478,
            global::System.Collections.Generic.IEnumerable<SeznamRow> {
            
            private global::System.Data.DataColumn columnixp;
            
            private global::System.Data.DataColumn columnixs_zup;
            
            private global::System.Data.DataColumn columnpriz_zup;
            
            private global::System.Data.DataColumn columnpriz_spis;
            
            private global::System.Data.DataColumn columnixp_spis;
            
            private global::System.Data.DataColumn columnstav_sul;
            
            private global::System.Data.DataColumn columnpriz_vyp;
            
            private global::System.Data.DataColumn columnpriz_skn;
            
            private global::System.Data.DataColumn columnspis_pl;
            
            private global::System.Data.DataColumn columnspis_znak;
            
            private global::System.Data.DataColumn columnskar_znak;
            
            private global::System.Data.DataColumn columnskar_lhuta;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnakt_znacka;
            
            private global::System.Data.DataColumn columnixs_su_od;
            
            private global::System.Data.DataColumn columnixs_spi;
            
            private global::System.Data.DataColumn columnixs_fun;
            
            private global::System.Data.DataColumn columndat_vyriz;
            
            private global::System.Data.DataColumn columndat_pod;
            
            private global::System.Data.DataColumn columndat_skartace;
            
            private global::System.Data.DataColumn columndat_prij_spi;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnpoz_skar;
            
            private global::System.Data.DataColumn columndat_uzav;
            
            private global::System.Data.DataColumn columnstatus_pis;
            
            private global::System.Data.DataColumn columnobsah_text;
            
            private global::System.Data.DataColumn columnixs_zmp_od;
            
            private global::System.Data.DataColumn columnpocet_pis;
            
            private global::System.Data.DataColumn columnpocet_j;
            
            private global::System.Data.DataColumn columns_ele;
            
            private global::System.Data.DataColumn columns_fyz;
            
            private global::System.Data.DataColumn columnpriz_neevid;
            
            private global::System.Data.DataColumn columnpocet_pis_c;
            
            private global::System.Data.DataColumn columnpocet_j_c;
            
            private global::System.Data.DataColumn columnixb_neevid;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_zupColumn {
                get {
                    return this.columnixs_zup;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_zupColumn {
                get {
                    return this.columnpriz_zup;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_spisColumn {
                get {
                    return this.columnpriz_spis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_spisColumn {
                get {
                    return this.columnixp_spis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_sulColumn {
                get {
                    return this.columnstav_sul;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_vypColumn {
                get {
                    return this.columnpriz_vyp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_sknColumn {
                get {
                    return this.columnpriz_skn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn spis_plColumn {
                get {
                    return this.columnspis_pl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn spis_znakColumn {
                get {
                    return this.columnspis_znak;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skar_znakColumn {
                get {
                    return this.columnskar_znak;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skar_lhutaColumn {
                get {
                    return this.columnskar_lhuta;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn akt_znackaColumn {
                get {
                    return this.columnakt_znacka;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_su_odColumn {
                get {
                    return this.columnixs_su_od;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_spiColumn {
                get {
                    return this.columnixs_spi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_funColumn {
                get {
                    return this.columnixs_fun;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_vyrizColumn {
                get {
                    return this.columndat_vyriz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_podColumn {
                get {
                    return this.columndat_pod;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_skartaceColumn {
                get {
                    return this.columndat_skartace;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_prij_spiColumn {
                get {
                    return this.columndat_prij_spi;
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
            public global::System.Data.DataColumn poz_skarColumn {
                get {
                    return this.columnpoz_skar;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_uzavColumn {
                get {
                    return this.columndat_uzav;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn status_pisColumn {
                get {
                    return this.columnstatus_pis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn obsah_textColumn {
                get {
                    return this.columnobsah_text;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_zmp_odColumn {
                get {
                    return this.columnixs_zmp_od;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pocet_pisColumn {
                get {
                    return this.columnpocet_pis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pocet_jColumn {
                get {
                    return this.columnpocet_j;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_eleColumn {
                get {
                    return this.columns_ele;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_fyzColumn {
                get {
                    return this.columns_fyz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_neevidColumn {
                get {
                    return this.columnpriz_neevid;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pocet_pis_cColumn {
                get {
                    return this.columnpocet_pis_c;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pocet_j_cColumn {
                get {
                    return this.columnpocet_j_c;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixb_neevidColumn {
                get {
                    return this.columnixb_neevid;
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
            public SeznamRow FindByixp(string ixp) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixp})));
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
                this.columnixp = base.Columns["ixp"];
                this.columnixs_zup = base.Columns["ixs_zup"];
                this.columnpriz_zup = base.Columns["priz_zup"];
                this.columnpriz_spis = base.Columns["priz_spis"];
                this.columnixp_spis = base.Columns["ixp_spis"];
                this.columnstav_sul = base.Columns["stav_sul"];
                this.columnpriz_vyp = base.Columns["priz_vyp"];
                this.columnpriz_skn = base.Columns["priz_skn"];
                this.columnspis_pl = base.Columns["spis_pl"];
                this.columnspis_znak = base.Columns["spis_znak"];
                this.columnskar_znak = base.Columns["skar_znak"];
                this.columnskar_lhuta = base.Columns["skar_lhuta"];
                this.columnnazev = base.Columns["nazev"];
                this.columnakt_znacka = base.Columns["akt_znacka"];
                this.columnixs_su_od = base.Columns["ixs_su_od"];
                this.columnixs_spi = base.Columns["ixs_spi"];
                this.columnixs_fun = base.Columns["ixs_fun"];
                this.columndat_vyriz = base.Columns["dat_vyriz"];
                this.columndat_pod = base.Columns["dat_pod"];
                this.columndat_skartace = base.Columns["dat_skartace"];
                this.columndat_prij_spi = base.Columns["dat_prij_spi"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnpoz_skar = base.Columns["poz_skar"];
                this.columndat_uzav = base.Columns["dat_uzav"];
                this.columnstatus_pis = base.Columns["status_pis"];
                this.columnobsah_text = base.Columns["obsah_text"];
                this.columnixs_zmp_od = base.Columns["ixs_zmp_od"];
                this.columnpocet_pis = base.Columns["pocet_pis"];
                this.columnpocet_j = base.Columns["pocet_j"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columnpriz_neevid = base.Columns["priz_neevid"];
                this.columnpocet_pis_c = base.Columns["pocet_pis_c"];
                this.columnpocet_j_c = base.Columns["pocet_j_c"];
                this.columnixb_neevid = base.Columns["ixb_neevid"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnixs_zup = new global::System.Data.DataColumn("ixs_zup", typeof(string), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zup);
                this.columnpriz_zup = new global::System.Data.DataColumn("priz_zup", typeof(short), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_zup);
                this.columnpriz_spis = new global::System.Data.DataColumn("priz_spis", typeof(short), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_spis);
                this.columnixp_spis = new global::System.Data.DataColumn("ixp_spis", typeof(string), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_spis);
                this.columnstav_sul = new global::System.Data.DataColumn("stav_sul", typeof(short), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_sul);
                this.columnpriz_vyp = new global::System.Data.DataColumn("priz_vyp", typeof(short), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_vyp);
                this.columnpriz_skn = new global::System.Data.DataColumn("priz_skn", typeof(short), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_skn);
                this.columnspis_pl = new global::System.Data.DataColumn("spis_pl", typeof(string), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_pl);
                this.columnspis_znak = new global::System.Data.DataColumn("spis_znak", typeof(string), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_znak);
                this.columnskar_znak = new global::System.Data.DataColumn("skar_znak", typeof(string), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_znak);
                this.columnskar_lhuta = new global::System.Data.DataColumn("skar_lhuta", typeof(short), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_lhuta);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnakt_znacka = new global::System.Data.DataColumn("akt_znacka", typeof(string), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnakt_znacka);
                this.columnixs_su_od = new global::System.Data.DataColumn("ixs_su_od", typeof(string), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su_od);
                this.columnixs_spi = new global::System.Data.DataColumn("ixs_spi", typeof(string), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_spi);
                this.columnixs_fun = new global::System.Data.DataColumn("ixs_fun", typeof(string), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun);
                this.columndat_vyriz = new global::System.Data.DataColumn("dat_vyriz", typeof(global::System.DateTime), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vyriz);
                this.columndat_pod = new global::System.Data.DataColumn("dat_pod", typeof(global::System.DateTime), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_pod);
                this.columndat_skartace = new global::System.Data.DataColumn("dat_skartace", typeof(global::System.DateTime), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_skartace);
                this.columndat_prij_spi = new global::System.Data.DataColumn("dat_prij_spi", typeof(global::System.DateTime), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_prij_spi);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnpoz_skar = new global::System.Data.DataColumn("poz_skar", typeof(string), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoz_skar);
                this.columndat_uzav = new global::System.Data.DataColumn("dat_uzav", typeof(global::System.DateTime), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_uzav);
                this.columnstatus_pis = new global::System.Data.DataColumn("status_pis", typeof(short), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstatus_pis);
                this.columnobsah_text = new global::System.Data.DataColumn("obsah_text", typeof(string), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobsah_text);
                this.columnixs_zmp_od = new global::System.Data.DataColumn("ixs_zmp_od", typeof(string), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zmp_od);
                this.columnpocet_pis = new global::System.Data.DataColumn("pocet_pis", typeof(int), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_pis);
                this.columnpocet_j = new global::System.Data.DataColumn("pocet_j", typeof(int), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_j);
                this.columns_ele = new global::System.Data.DataColumn("s_ele", typeof(short), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columns_fyz = new global::System.Data.DataColumn("s_fyz", typeof(short), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_fyz);
                this.columnpriz_neevid = new global::System.Data.DataColumn("priz_neevid", typeof(short), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_neevid);
                this.columnpocet_pis_c = new global::System.Data.DataColumn("pocet_pis_c", typeof(int), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_pis_c);
                this.columnpocet_j_c = new global::System.Data.DataColumn("pocet_j_c", typeof(int), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_j_c);
                this.columnixb_neevid = new global::System.Data.DataColumn("ixb_neevid", typeof(string), ((string)(null)), global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_neevid);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixp}, true));
                this.columnixp.AllowDBNull = false;
                this.columnixp.Unique = true;
                this.columnixp.MaxLength = 12;
                this.columnixs_zup.MaxLength = 12;
                this.columnixp_spis.MaxLength = 12;
                this.columnspis_pl.MaxLength = 5;
                this.columnspis_znak.MaxLength = 50;
                this.columnskar_znak.MaxLength = 2;
                this.columnnazev.MaxLength = 100;
                this.columnakt_znacka.MaxLength = 50;
                this.columnixs_su_od.MaxLength = 12;
                this.columnixs_spi.MaxLength = 12;
                this.columnixs_fun.MaxLength = 12;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnpoz_skar.MaxLength = 50;
                this.columnobsah_text.MaxLength = 254;
                this.columnixs_zmp_od.MaxLength = 12;
                this.columnixb_neevid.MaxLength = 12;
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
                GNeevidDokSpisDataSet ds = new GNeevidDokSpisDataSet();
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
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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
            /// Gets table rows wrapped with a GDataRow.
            /// </summary>
            public Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GString ixp, Telvovio.General.GString ixs_zup, Telvovio.General.GInt16 priz_zup, Telvovio.General.GInt16 priz_spis, Telvovio.General.GString ixp_spis, Telvovio.General.GInt16 stav_sul, Telvovio.General.GInt16 priz_vyp, Telvovio.General.GInt16 priz_skn, Telvovio.General.GString spis_pl, Telvovio.General.GString spis_znak, Telvovio.General.GString skar_znak, Telvovio.General.GInt16 skar_lhuta, Telvovio.General.GString nazev, Telvovio.General.GString akt_znacka, Telvovio.General.GString ixs_su_od, Telvovio.General.GString ixs_spi, Telvovio.General.GString ixs_fun, Telvovio.General.GDate dat_vyriz, Telvovio.General.GDateTime dat_pod, Telvovio.General.GDateTime dat_skartace, Telvovio.General.GDateTime dat_prij_spi, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GString poz_skar, Telvovio.General.GDate dat_uzav, Telvovio.General.GInt16 status_pis, Telvovio.General.GString obsah_text, Telvovio.General.GString ixs_zmp_od, Telvovio.General.GInt32 pocet_pis, Telvovio.General.GInt32 pocet_j, Telvovio.General.GInt16 s_ele, Telvovio.General.GInt16 s_fyz, Telvovio.General.GInt16 priz_neevid, Telvovio.General.GInt32 pocet_pis_c, Telvovio.General.GInt32 pocet_j_c, Telvovio.General.GString ixb_neevid) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixp != null) ? ((Telvovio.General.GDbType)(ixp)).DbValue : null),
                        ((ixs_zup != null) ? ((Telvovio.General.GDbType)(ixs_zup)).DbValue : null),
                        ((priz_zup != null) ? ((Telvovio.General.GDbType)(priz_zup)).DbValue : null),
                        ((priz_spis != null) ? ((Telvovio.General.GDbType)(priz_spis)).DbValue : null),
                        ((ixp_spis != null) ? ((Telvovio.General.GDbType)(ixp_spis)).DbValue : null),
                        ((stav_sul != null) ? ((Telvovio.General.GDbType)(stav_sul)).DbValue : null),
                        ((priz_vyp != null) ? ((Telvovio.General.GDbType)(priz_vyp)).DbValue : null),
                        ((priz_skn != null) ? ((Telvovio.General.GDbType)(priz_skn)).DbValue : null),
                        ((spis_pl != null) ? ((Telvovio.General.GDbType)(spis_pl)).DbValue : null),
                        ((spis_znak != null) ? ((Telvovio.General.GDbType)(spis_znak)).DbValue : null),
                        ((skar_znak != null) ? ((Telvovio.General.GDbType)(skar_znak)).DbValue : null),
                        ((skar_lhuta != null) ? ((Telvovio.General.GDbType)(skar_lhuta)).DbValue : null),
                        ((nazev != null) ? ((Telvovio.General.GDbType)(nazev)).DbValue : null),
                        ((akt_znacka != null) ? ((Telvovio.General.GDbType)(akt_znacka)).DbValue : null),
                        ((ixs_su_od != null) ? ((Telvovio.General.GDbType)(ixs_su_od)).DbValue : null),
                        ((ixs_spi != null) ? ((Telvovio.General.GDbType)(ixs_spi)).DbValue : null),
                        ((ixs_fun != null) ? ((Telvovio.General.GDbType)(ixs_fun)).DbValue : null),
                        ((dat_vyriz != null) ? dat_vyriz.DbValue : null),
                        ((dat_pod != null) ? ((Telvovio.General.GDbType)(dat_pod)).DbValue : null),
                        ((dat_skartace != null) ? ((Telvovio.General.GDbType)(dat_skartace)).DbValue : null),
                        ((dat_prij_spi != null) ? ((Telvovio.General.GDbType)(dat_prij_spi)).DbValue : null),
                        ((dat_zmena != null) ? ((Telvovio.General.GDbType)(dat_zmena)).DbValue : null),
                        ((zmenu_prov != null) ? ((Telvovio.General.GDbType)(zmenu_prov)).DbValue : null),
                        ((poz_skar != null) ? ((Telvovio.General.GDbType)(poz_skar)).DbValue : null),
                        ((dat_uzav != null) ? dat_uzav.DbValue : null),
                        ((status_pis != null) ? ((Telvovio.General.GDbType)(status_pis)).DbValue : null),
                        ((obsah_text != null) ? ((Telvovio.General.GDbType)(obsah_text)).DbValue : null),
                        ((ixs_zmp_od != null) ? ((Telvovio.General.GDbType)(ixs_zmp_od)).DbValue : null),
                        ((pocet_pis != null) ? ((Telvovio.General.GDbType)(pocet_pis)).DbValue : null),
                        ((pocet_j != null) ? ((Telvovio.General.GDbType)(pocet_j)).DbValue : null),
                        ((s_ele != null) ? ((Telvovio.General.GDbType)(s_ele)).DbValue : null),
                        ((s_fyz != null) ? ((Telvovio.General.GDbType)(s_fyz)).DbValue : null),
                        ((priz_neevid != null) ? ((Telvovio.General.GDbType)(priz_neevid)).DbValue : null),
                        ((pocet_pis_c != null) ? ((Telvovio.General.GDbType)(pocet_pis_c)).DbValue : null),
                        ((pocet_j_c != null) ? ((Telvovio.General.GDbType)(pocet_j_c)).DbValue : null),
                        ((ixb_neevid != null) ? ((Telvovio.General.GDbType)(ixb_neevid)).DbValue : null)};
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(){
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            public virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }}
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamDataTable tableSeznam;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12,0)]
            public Telvovio.General.GString ixp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixpColumn], (ushort)this.tableSeznam.ixpColumn.MaxLength, true);
                }
                set {
                    object parameterv = this[this.tableSeznam.ixpColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixpColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(string)) 
                                || (property != ((string)(parameterv))))) {
                        this[this.tableSeznam.ixpColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12,0)]
            public Telvovio.General.GString ixs_zup {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_zupColumn], (ushort)this.tableSeznam.ixs_zupColumn.MaxLength, true);
                }
                set {
                    object parameterv = this[this.tableSeznam.ixs_zupColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_zupColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(string)) 
                                || (property != ((string)(parameterv))))) {
                        this[this.tableSeznam.ixs_zupColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_zup {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_zupColumn]);
                }
                set {
                    object parameterv = this[this.tableSeznam.priz_zupColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_zupColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(short)) 
                                || (property != ((short)(parameterv))))) {
                        this[this.tableSeznam.priz_zupColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_spis {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_spisColumn]);
                }
                set {
                    object parameterv = this[this.tableSeznam.priz_spisColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_spisColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(short)) 
                                || (property != ((short)(parameterv))))) {
                        this[this.tableSeznam.priz_spisColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12,0)]
            public Telvovio.General.GString ixp_spis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixp_spisColumn], (ushort)this.tableSeznam.ixp_spisColumn.MaxLength, true);
                }
                set {
                    object parameterv = this[this.tableSeznam.ixp_spisColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixp_spisColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(string)) 
                                || (property != ((string)(parameterv))))) {
                        this[this.tableSeznam.ixp_spisColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_sul {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.stav_sulColumn]);
                }
                set {
                    object parameterv = this[this.tableSeznam.stav_sulColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.stav_sulColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(short)) 
                                || (property != ((short)(parameterv))))) {
                        this[this.tableSeznam.stav_sulColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_vyp {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_vypColumn]);
                }
                set {
                    object parameterv = this[this.tableSeznam.priz_vypColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_vypColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(short)) 
                                || (property != ((short)(parameterv))))) {
                        this[this.tableSeznam.priz_vypColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_skn {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_sknColumn]);
                }
                set {
                    object parameterv = this[this.tableSeznam.priz_sknColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_sknColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(short)) 
                                || (property != ((short)(parameterv))))) {
                        this[this.tableSeznam.priz_sknColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(5,0)]
            public Telvovio.General.GString spis_pl {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.spis_plColumn], (ushort)this.tableSeznam.spis_plColumn.MaxLength, true);
                }
                set {
                    object parameterv = this[this.tableSeznam.spis_plColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.spis_plColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(string)) 
                                || (property != ((string)(parameterv))))) {
                        this[this.tableSeznam.spis_plColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50,0)]
            public Telvovio.General.GString spis_znak {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.spis_znakColumn], (ushort)this.tableSeznam.spis_znakColumn.MaxLength, true);
                }
                set {
                    object parameterv = this[this.tableSeznam.spis_znakColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.spis_znakColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(string)) 
                                || (property != ((string)(parameterv))))) {
                        this[this.tableSeznam.spis_znakColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(2,0)]
            public Telvovio.General.GString skar_znak {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.skar_znakColumn], (ushort)this.tableSeznam.skar_znakColumn.MaxLength, true);
                }
                set {
                    object parameterv = this[this.tableSeznam.skar_znakColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.skar_znakColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(string)) 
                                || (property != ((string)(parameterv))))) {
                        this[this.tableSeznam.skar_znakColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 skar_lhuta {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.skar_lhutaColumn]);
                }
                set {
                    object parameterv = this[this.tableSeznam.skar_lhutaColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.skar_lhutaColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(short)) 
                                || (property != ((short)(parameterv))))) {
                        this[this.tableSeznam.skar_lhutaColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100,0)]
            public Telvovio.General.GString nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn], (ushort)this.tableSeznam.nazevColumn.MaxLength, true);
                }
                set {
                    object parameterv = this[this.tableSeznam.nazevColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.nazevColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(string)) 
                                || (property != ((string)(parameterv))))) {
                        this[this.tableSeznam.nazevColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50,0)]
            public Telvovio.General.GString akt_znacka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.akt_znackaColumn], (ushort)this.tableSeznam.akt_znackaColumn.MaxLength, true);
                }
                set {
                    object parameterv = this[this.tableSeznam.akt_znackaColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.akt_znackaColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(string)) 
                                || (property != ((string)(parameterv))))) {
                        this[this.tableSeznam.akt_znackaColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12,0)]
            public Telvovio.General.GString ixs_su_od {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_su_odColumn], (ushort)this.tableSeznam.ixs_su_odColumn.MaxLength, true);
                }
                set {
                    object parameterv = this[this.tableSeznam.ixs_su_odColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_su_odColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(string)) 
                                || (property != ((string)(parameterv))))) {
                        this[this.tableSeznam.ixs_su_odColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12,0)]
            public Telvovio.General.GString ixs_spi {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_spiColumn], (ushort)this.tableSeznam.ixs_spiColumn.MaxLength, true);
                }
                set {
                    object parameterv = this[this.tableSeznam.ixs_spiColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_spiColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(string)) 
                                || (property != ((string)(parameterv))))) {
                        this[this.tableSeznam.ixs_spiColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12,0)]
            public Telvovio.General.GString ixs_fun {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_funColumn], (ushort)this.tableSeznam.ixs_funColumn.MaxLength, true);
                }
                set {
                    object parameterv = this[this.tableSeznam.ixs_funColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_funColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(string)) 
                                || (property != ((string)(parameterv))))) {
                        this[this.tableSeznam.ixs_funColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_vyriz {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_vyrizColumn]);
                }
                set {
                    object parameterv = this[this.tableSeznam.dat_vyrizColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_vyrizColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(System.DateTime)) 
                                || (property != ((System.DateTime)(parameterv))))) {
                        this[this.tableSeznam.dat_vyrizColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_pod {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_podColumn]);
                }
                set {
                    object parameterv = this[this.tableSeznam.dat_podColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_podColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(System.DateTime)) 
                                || (property != ((System.DateTime)(parameterv))))) {
                        this[this.tableSeznam.dat_podColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_skartace {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_skartaceColumn]);
                }
                set {
                    object parameterv = this[this.tableSeznam.dat_skartaceColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_skartaceColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(System.DateTime)) 
                                || (property != ((System.DateTime)(parameterv))))) {
                        this[this.tableSeznam.dat_skartaceColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_prij_spi {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_prij_spiColumn]);
                }
                set {
                    object parameterv = this[this.tableSeznam.dat_prij_spiColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_prij_spiColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(System.DateTime)) 
                                || (property != ((System.DateTime)(parameterv))))) {
                        this[this.tableSeznam.dat_prij_spiColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object parameterv = this[this.tableSeznam.dat_zmenaColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(System.DateTime)) 
                                || (property != ((System.DateTime)(parameterv))))) {
                        this[this.tableSeznam.dat_zmenaColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12,0)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)this.tableSeznam.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object parameterv = this[this.tableSeznam.zmenu_provColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(string)) 
                                || (property != ((string)(parameterv))))) {
                        this[this.tableSeznam.zmenu_provColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50,0)]
            public Telvovio.General.GString poz_skar {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.poz_skarColumn], (ushort)this.tableSeznam.poz_skarColumn.MaxLength, true);
                }
                set {
                    object parameterv = this[this.tableSeznam.poz_skarColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.poz_skarColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(string)) 
                                || (property != ((string)(parameterv))))) {
                        this[this.tableSeznam.poz_skarColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_uzav {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_uzavColumn]);
                }
                set {
                    object parameterv = this[this.tableSeznam.dat_uzavColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_uzavColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(System.DateTime)) 
                                || (property != ((System.DateTime)(parameterv))))) {
                        this[this.tableSeznam.dat_uzavColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 status_pis {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.status_pisColumn]);
                }
                set {
                    object parameterv = this[this.tableSeznam.status_pisColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.status_pisColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(short)) 
                                || (property != ((short)(parameterv))))) {
                        this[this.tableSeznam.status_pisColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254,0)]
            public Telvovio.General.GString obsah_text {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.obsah_textColumn], (ushort)this.tableSeznam.obsah_textColumn.MaxLength, true);
                }
                set {
                    object parameterv = this[this.tableSeznam.obsah_textColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.obsah_textColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(string)) 
                                || (property != ((string)(parameterv))))) {
                        this[this.tableSeznam.obsah_textColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12,0)]
            public Telvovio.General.GString ixs_zmp_od {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_zmp_odColumn], (ushort)this.tableSeznam.ixs_zmp_odColumn.MaxLength, true);
                }
                set {
                    object parameterv = this[this.tableSeznam.ixs_zmp_odColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_zmp_odColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(string)) 
                                || (property != ((string)(parameterv))))) {
                        this[this.tableSeznam.ixs_zmp_odColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 pocet_pis {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.pocet_pisColumn]);
                }
                set {
                    object parameterv = this[this.tableSeznam.pocet_pisColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.pocet_pisColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(int)) 
                                || (property != ((int)(parameterv))))) {
                        this[this.tableSeznam.pocet_pisColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 pocet_j {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.pocet_jColumn]);
                }
                set {
                    object parameterv = this[this.tableSeznam.pocet_jColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.pocet_jColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(int)) 
                                || (property != ((int)(parameterv))))) {
                        this[this.tableSeznam.pocet_jColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_ele {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_eleColumn]);
                }
                set {
                    object parameterv = this[this.tableSeznam.s_eleColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.s_eleColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(short)) 
                                || (property != ((short)(parameterv))))) {
                        this[this.tableSeznam.s_eleColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_fyz {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_fyzColumn]);
                }
                set {
                    object parameterv = this[this.tableSeznam.s_fyzColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.s_fyzColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(short)) 
                                || (property != ((short)(parameterv))))) {
                        this[this.tableSeznam.s_fyzColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_neevid {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_neevidColumn]);
                }
                set {
                    object parameterv = this[this.tableSeznam.priz_neevidColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_neevidColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(short)) 
                                || (property != ((short)(parameterv))))) {
                        this[this.tableSeznam.priz_neevidColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 pocet_pis_c {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.pocet_pis_cColumn]);
                }
                set {
                    object parameterv = this[this.tableSeznam.pocet_pis_cColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.pocet_pis_cColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(int)) 
                                || (property != ((int)(parameterv))))) {
                        this[this.tableSeznam.pocet_pis_cColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 pocet_j_c {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.pocet_j_cColumn]);
                }
                set {
                    object parameterv = this[this.tableSeznam.pocet_j_cColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.pocet_j_cColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(int)) 
                                || (property != ((int)(parameterv))))) {
                        this[this.tableSeznam.pocet_j_cColumn] = property;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12,0)]
            public Telvovio.General.GString ixb_neevid {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixb_neevidColumn], (ushort)this.tableSeznam.ixb_neevidColumn.MaxLength, true);
                }
                set {
                    object parameterv = this[this.tableSeznam.ixb_neevidColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((parameterv != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixb_neevidColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string property = value.BaseValue;
                    if (((parameterv.GetType() != typeof(string)) 
                                || (property != ((string)(parameterv))))) {
                        this[this.tableSeznam.ixb_neevidColumn] = property;
                    }
                }
            }}

        /// <summary>
        ///Column names
        ///</summary>
        public enum ColSeznam {
            
            /// <summary>Column ixp</summary>
            ixp,
            
            /// <summary>Column ixs_zup</summary>
            ixs_zup,
            
            /// <summary>Column priz_zup</summary>
            priz_zup,
            
            /// <summary>Column priz_spis</summary>
            priz_spis,
            
            /// <summary>Column ixp_spis</summary>
            ixp_spis,
            
            /// <summary>Column stav_sul</summary>
            stav_sul,
            
            /// <summary>Column priz_vyp</summary>
            priz_vyp,
            
            /// <summary>Column priz_skn</summary>
            priz_skn,
            
            /// <summary>Column spis_pl</summary>
            spis_pl,
            
            /// <summary>Column spis_znak</summary>
            spis_znak,
            
            /// <summary>Column skar_znak</summary>
            skar_znak,
            
            /// <summary>Column skar_lhuta</summary>
            skar_lhuta,
            
            /// <summary>Column nazev</summary>
            nazev,
            
            /// <summary>Column akt_znacka</summary>
            akt_znacka,
            
            /// <summary>Column ixs_su_od</summary>
            ixs_su_od,
            
            /// <summary>Column ixs_spi</summary>
            ixs_spi,
            
            /// <summary>Column ixs_fun</summary>
            ixs_fun,
            
            /// <summary>Column dat_vyriz</summary>
            dat_vyriz,
            
            /// <summary>Column dat_pod</summary>
            dat_pod,
            
            /// <summary>Column dat_skartace</summary>
            dat_skartace,
            
            /// <summary>Column dat_prij_spi</summary>
            dat_prij_spi,
            
            /// <summary>Column dat_zmena</summary>
            dat_zmena,
            
            /// <summary>Column zmenu_prov</summary>
            zmenu_prov,
            
            /// <summary>Column poz_skar</summary>
            poz_skar,
            
            /// <summary>Column dat_uzav</summary>
            dat_uzav,
            
            /// <summary>Column status_pis</summary>
            status_pis,
            
            /// <summary>Column obsah_text</summary>
            obsah_text,
            
            /// <summary>Column ixs_zmp_od</summary>
            ixs_zmp_od,
            
            /// <summary>Column pocet_pis</summary>
            pocet_pis,
            
            /// <summary>Column pocet_j</summary>
            pocet_j,
            
            /// <summary>Column s_ele</summary>
            s_ele,
            
            /// <summary>Column s_fyz</summary>
            s_fyz,
            
            /// <summary>Column priz_neevid</summary>
            priz_neevid,
            
            /// <summary>Column pocet_pis_c</summary>
            pocet_pis_c,
            
            /// <summary>Column pocet_j_c</summary>
            pocet_j_c,
            
            /// <summary>Column ixb_neevid</summary>
            ixb_neevid,
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs , global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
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

        ///<summary>Represents the method that handles the Row Changed, Changing, Deleted or Deleting events</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}

#pragma warning restore 1591
