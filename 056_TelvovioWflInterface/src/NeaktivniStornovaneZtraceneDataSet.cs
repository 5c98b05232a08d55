namespace Telvovio.Wfl.Interface {
    using System;
    
    
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("NeaktivniStornovaneZtraceneDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
    public class NeaktivniStornovaneZtraceneDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private NeaktivniStornovaneZtraceneDataTable tableNeaktivniStornovaneZtracene;

        /// <summary>
        /// NeaktivniStornovaneZtracene Datová tabulka
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public NeaktivniStornovaneZtraceneDataTable NeaktivniStornovaneZtracene {
            get {
                return this.tableNeaktivniStornovaneZtracene;
            }
        }
        
        /// <summary>
        /// Provádí serializaci a deserializaci sady dat a schématu xml
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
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
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Konstruktor
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public NeaktivniStornovaneZtraceneDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            ((global::System.Data.DataSet)(this)).Tables.CollectionChanged += schemaChangedHandler;
            ((global::System.Data.DataSet)(this)).Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        /// <summary>
        /// Konstruktor pro serializaci a deserializaci sady dat
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected NeaktivniStornovaneZtraceneDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["NeaktivniStornovaneZtracene"] != null)) {
                    ((global::System.Data.DataSet)(this)).Tables.Add(new NeaktivniStornovaneZtraceneDataTable(ds.Tables["NeaktivniStornovaneZtracene"]));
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
            ((global::System.Data.DataSet)(this)).Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Inicializace derived datasetu
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Klonování sady dat
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            NeaktivniStornovaneZtraceneDataSet cln = ((NeaktivniStornovaneZtraceneDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["NeaktivniStornovaneZtracene"] != null)) {
                    ((global::System.Data.DataSet)(this)).Tables.Add(new NeaktivniStornovaneZtraceneDataTable(ds.Tables["NeaktivniStornovaneZtracene"]));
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

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable) {
            this.tableNeaktivniStornovaneZtracene = ((NeaktivniStornovaneZtraceneDataTable)(((global::System.Data.DataSet)(this)).Tables["NeaktivniStornovaneZtracene"]));
            if ((initTable == true)) {
                if ((this.tableNeaktivniStornovaneZtracene != null)) {
                    this.tableNeaktivniStornovaneZtracene.InitVars();
                }
            }
            this.UpdateFromNamespace(true);	
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "NeaktivniStornovaneZtraceneDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.example/TR/data/Wfl.NeaktivniStornovaneZtracene/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableNeaktivniStornovaneZtracene = new NeaktivniStornovaneZtraceneDataTable();
            ((global::System.Data.DataSet)(this)).Tables.Add(this.tableNeaktivniStornovaneZtracene);
            m_ixsxme="Wfl.NeaktivniStornovaneZtracene";
            m_xmeta_ver=1;m_xmeta_subver=0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeNeaktivniStornovaneZtracene() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            NeaktivniStornovaneZtraceneDataSet ds = new NeaktivniStornovaneZtraceneDataSet();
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
                        global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Relace
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// Tabulka "NeaktivniStornovaneZtracene"
        /// </summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public class NeaktivniStornovaneZtraceneDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<NeaktivniStornovaneZtraceneRow> {
            public event NeaktivniStornovaneZtraceneRowChangeEventHandler NeaktivniStornovaneZtraceneRowChanging;

            public event NeaktivniStornovaneZtraceneRowChangeEventHandler NeaktivniStornovaneZtraceneRowChanged;

            public event NeaktivniStornovaneZtraceneRowChangeEventHandler NeaktivniStornovaneZtraceneRowDeleting;

            public event NeaktivniStornovaneZtraceneRowChangeEventHandler NeaktivniStornovaneZtraceneRowDeleted;
            
            private global::System.Data.DataColumn columnixp;
            
            private global::System.Data.DataColumn columnakt_znacka;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnixs_typ;
            
            private global::System.Data.DataColumn columnixs_typ_txt;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columndat_pod;
            
            private global::System.Data.DataColumn columnmisto_vzniku;
            
            private global::System.Data.DataColumn columnixs_esu;
            
            private global::System.Data.DataColumn columntyp_esu;
            
            private global::System.Data.DataColumn columnixs_esu_spis;
            
            private global::System.Data.DataColumn columntyp_esu_spis;
            
            private global::System.Data.DataColumn columnstav_pis;
            
            private global::System.Data.DataColumn columnstav_dist;
            
            private global::System.Data.DataColumn columnpriz_spis;
            
            private global::System.Data.DataColumn columntyp_spis;
            
            private global::System.Data.DataColumn columns_ele;
            
            private global::System.Data.DataColumn columns_sgn;
            
            private global::System.Data.DataColumn columns_fyz;
            
            private global::System.Data.DataColumn columns_prij;
            
            private global::System.Data.DataColumn columns_schval;
            
            private global::System.Data.DataColumn columnpuvod;
            
            private global::System.Data.DataColumn columntyp_ag;
            
            private global::System.Data.DataColumn columnixp_spis_prir;
            
            private global::System.Data.DataColumn columnuzo;
            
            private global::System.Data.DataColumn columnnazev_ref;
            
            private global::System.Data.DataColumn columnnazev_su;
            
            private global::System.Data.DataColumn columnnazev_fun;
            
            private global::System.Data.DataColumn columnixs_fun_akt;
            
            private global::System.Data.DataColumn columnixs_su_akt;
            
            private global::System.Data.DataColumn columnspis_znak;
            
            private global::System.Data.DataColumn columnspis_pl;
            
            private global::System.Data.DataColumn columnskar_znak;
            
            private global::System.Data.DataColumn columndoctype_bitmap;
            
            private global::System.Data.DataColumn columnel_bitmap;
            
            private global::System.Data.DataColumn columnstav_pis_bitmap;
            
            private global::System.Data.DataColumn columntyp_entity_ico;
            
            private global::System.Data.DataColumn columnpozice_spis_ico;
            
            private global::System.Data.DataColumn columntechnicke_vlastnosti_ico;
            
            private global::System.Data.DataColumn columnstav_zpracovani_ico;
            
            private global::System.Data.DataColumn columnskar_lhuta;
            
            private global::System.Data.DataColumn columnpriz_kop;

            private global::System.Data.DataColumn columnpriz_kopie;

            private global::System.Data.DataColumn columnduvod_storna;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn akt_znackaColumn {
                get {
                    return this.columnakt_znacka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_typColumn {
                get {
                    return this.columnixs_typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_typ_txtColumn {
                get {
                    return this.columnixs_typ_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dat_podColumn {
                get {
                    return this.columndat_pod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn misto_vznikuColumn {
                get {
                    return this.columnmisto_vzniku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_esuColumn {
                get {
                    return this.columnixs_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_esuColumn {
                get {
                    return this.columntyp_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_esu_spisColumn {
                get {
                    return this.columnixs_esu_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_esu_spisColumn {
                get {
                    return this.columntyp_esu_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn stav_pisColumn {
                get {
                    return this.columnstav_pis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn stav_distColumn {
                get {
                    return this.columnstav_dist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn priz_spisColumn {
                get {
                    return this.columnpriz_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_spisColumn {
                get {
                    return this.columntyp_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn s_eleColumn {
                get {
                    return this.columns_ele;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn s_sgnColumn {
                get {
                    return this.columns_sgn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn s_fyzColumn {
                get {
                    return this.columns_fyz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn s_prijColumn {
                get {
                    return this.columns_prij;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn s_schvalColumn {
                get {
                    return this.columns_schval;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn puvodColumn {
                get {
                    return this.columnpuvod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_agColumn {
                get {
                    return this.columntyp_ag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixp_spis_prirColumn {
                get {
                    return this.columnixp_spis_prir;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn uzoColumn {
                get {
                    return this.columnuzo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn nazev_refColumn {
                get {
                    return this.columnnazev_ref;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn nazev_suColumn {
                get {
                    return this.columnnazev_su;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn nazev_funColumn {
                get {
                    return this.columnnazev_fun;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_fun_aktColumn {
                get {
                    return this.columnixs_fun_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_su_aktColumn {
                get {
                    return this.columnixs_su_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn spis_znakColumn {
                get {
                    return this.columnspis_znak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn spis_plColumn {
                get {
                    return this.columnspis_pl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn skar_znakColumn {
                get {
                    return this.columnskar_znak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn doctype_bitmapColumn {
                get {
                    return this.columndoctype_bitmap;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn el_bitmapColumn {
                get {
                    return this.columnel_bitmap;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn stav_pis_bitmapColumn {
                get {
                    return this.columnstav_pis_bitmap;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_entity_icoColumn {
                get {
                    return this.columntyp_entity_ico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn pozice_spis_icoColumn {
                get {
                    return this.columnpozice_spis_ico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn technicke_vlastnosti_icoColumn {
                get {
                    return this.columntechnicke_vlastnosti_ico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn stav_zpracovani_icoColumn {
                get {
                    return this.columnstav_zpracovani_ico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn skar_lhutaColumn {
                get {
                    return this.columnskar_lhuta;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn priz_kopColumn {
                get {
                    return this.columnpriz_kop;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn priz_kopieColumn {
                get {
                    return this.columnpriz_kopie;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn duvod_stornaColumn {
                get {
                    return this.columnduvod_storna;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public NeaktivniStornovaneZtraceneRow this[int index] {
                get {
                    return ((NeaktivniStornovaneZtraceneRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Konstruktor
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public NeaktivniStornovaneZtraceneDataTable() {
                this.TableName = "NeaktivniStornovaneZtracene";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal NeaktivniStornovaneZtraceneDataTable(global::System.Data.DataTable table) {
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
            protected NeaktivniStornovaneZtraceneDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddNeaktivniStornovaneZtraceneRow(NeaktivniStornovaneZtraceneRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Klonování tabulky
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                NeaktivniStornovaneZtraceneDataTable cln = ((NeaktivniStornovaneZtraceneDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new NeaktivniStornovaneZtraceneDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnakt_znacka = base.Columns["akt_znacka"];
                this.columnnazev = base.Columns["nazev"];
                this.columnixs_typ = base.Columns["ixs_typ"];
                this.columnixs_typ_txt = base.Columns["ixs_typ_txt"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columndat_pod = base.Columns["dat_pod"];
                this.columnmisto_vzniku = base.Columns["misto_vzniku"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columntyp_esu = base.Columns["typ_esu"];
                this.columnixs_esu_spis = base.Columns["ixs_esu_spis"];
                this.columntyp_esu_spis = base.Columns["typ_esu_spis"];
                this.columnstav_pis = base.Columns["stav_pis"];
                this.columnstav_dist = base.Columns["stav_dist"];
                this.columnpriz_spis = base.Columns["priz_spis"];
                this.columntyp_spis = base.Columns["typ_spis"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_sgn = base.Columns["s_sgn"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columns_prij = base.Columns["s_prij"];
                this.columns_schval = base.Columns["s_schval"];
                this.columnpuvod = base.Columns["puvod"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columnixp_spis_prir = base.Columns["ixp_spis_prir"];
                this.columnuzo = base.Columns["uzo"];
                this.columnnazev_ref = base.Columns["nazev_ref"];
                this.columnnazev_su = base.Columns["nazev_su"];
                this.columnnazev_fun = base.Columns["nazev_fun"];
                this.columnixs_fun_akt = base.Columns["ixs_fun_akt"];
                this.columnixs_su_akt = base.Columns["ixs_su_akt"];
                this.columnspis_znak = base.Columns["spis_znak"];
                this.columnspis_pl = base.Columns["spis_pl"];
                this.columnskar_znak = base.Columns["skar_znak"];
                this.columndoctype_bitmap = base.Columns["doctype_bitmap"];
                this.columnel_bitmap = base.Columns["el_bitmap"];
                this.columnstav_pis_bitmap = base.Columns["stav_pis_bitmap"];
                this.columntyp_entity_ico = base.Columns["typ_entity_ico"];
                this.columnpozice_spis_ico = base.Columns["pozice_spis_ico"];
                this.columntechnicke_vlastnosti_ico = base.Columns["technicke_vlastnosti_ico"];
                this.columnstav_zpracovani_ico = base.Columns["stav_zpracovani_ico"];
                this.columnskar_lhuta = base.Columns["skar_lhuta"];
                this.columnpriz_kop = base.Columns["priz_kop"];
                this.columnpriz_kopie = base.Columns["priz_kopie"];
                this.columnduvod_storna = base.Columns["duvod_storna"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnakt_znacka = new global::System.Data.DataColumn("akt_znacka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnakt_znacka);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnixs_typ = new global::System.Data.DataColumn("ixs_typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_typ);
                this.columnixs_typ_txt = new global::System.Data.DataColumn("ixs_typ_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_typ_txt);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columndat_pod = new global::System.Data.DataColumn("dat_pod", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_pod);
                this.columnmisto_vzniku = new global::System.Data.DataColumn("misto_vzniku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmisto_vzniku);
                this.columnixs_esu = new global::System.Data.DataColumn("ixs_esu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columntyp_esu = new global::System.Data.DataColumn("typ_esu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_esu);
                this.columnixs_esu_spis = new global::System.Data.DataColumn("ixs_esu_spis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu_spis);
                this.columntyp_esu_spis = new global::System.Data.DataColumn("typ_esu_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_esu_spis);
                this.columnstav_pis = new global::System.Data.DataColumn("stav_pis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_pis);
                this.columnstav_dist = new global::System.Data.DataColumn("stav_dist", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_dist);
                this.columnpriz_spis = new global::System.Data.DataColumn("priz_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_spis);
                this.columntyp_spis = new global::System.Data.DataColumn("typ_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_spis);
                this.columns_ele = new global::System.Data.DataColumn("s_ele", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columns_sgn = new global::System.Data.DataColumn("s_sgn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_sgn);
                this.columns_fyz = new global::System.Data.DataColumn("s_fyz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_fyz);
                this.columns_prij = new global::System.Data.DataColumn("s_prij", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_prij);
                this.columns_schval = new global::System.Data.DataColumn("s_schval", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_schval);
                this.columnpuvod = new global::System.Data.DataColumn("puvod", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuvod);
                this.columntyp_ag = new global::System.Data.DataColumn("typ_ag", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag);
                this.columnixp_spis_prir = new global::System.Data.DataColumn("ixp_spis_prir", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_spis_prir);
                this.columnuzo = new global::System.Data.DataColumn("uzo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuzo);
                this.columnnazev_ref = new global::System.Data.DataColumn("nazev_ref", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_ref);
                this.columnnazev_su = new global::System.Data.DataColumn("nazev_su", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_su);
                this.columnnazev_fun = new global::System.Data.DataColumn("nazev_fun", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_fun);
                this.columnixs_fun_akt = new global::System.Data.DataColumn("ixs_fun_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_akt);
                this.columnixs_su_akt = new global::System.Data.DataColumn("ixs_su_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su_akt);
                this.columnspis_znak = new global::System.Data.DataColumn("spis_znak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_znak);
                this.columnspis_pl = new global::System.Data.DataColumn("spis_pl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_pl);
                this.columnskar_znak = new global::System.Data.DataColumn("skar_znak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_znak);
                this.columndoctype_bitmap = new global::System.Data.DataColumn("doctype_bitmap", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndoctype_bitmap);
                this.columnel_bitmap = new global::System.Data.DataColumn("el_bitmap", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnel_bitmap);
                this.columnstav_pis_bitmap = new global::System.Data.DataColumn("stav_pis_bitmap", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_pis_bitmap);
                this.columntyp_entity_ico = new global::System.Data.DataColumn("typ_entity_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_entity_ico);
                this.columnpozice_spis_ico = new global::System.Data.DataColumn("pozice_spis_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpozice_spis_ico);
                this.columntechnicke_vlastnosti_ico = new global::System.Data.DataColumn("technicke_vlastnosti_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntechnicke_vlastnosti_ico);
                this.columnstav_zpracovani_ico = new global::System.Data.DataColumn("stav_zpracovani_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_zpracovani_ico);
                this.columnskar_lhuta = new global::System.Data.DataColumn("skar_lhuta", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_lhuta);
                this.columnpriz_kop = new global::System.Data.DataColumn("priz_kop", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_kop);
                this.columnpriz_kopie = new global::System.Data.DataColumn("priz_kopie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_kopie);
                this.columnduvod_storna = new global::System.Data.DataColumn("duvod_storna", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnduvod_storna);
                this.columndoctype_bitmap.DefaultValue = ((int)(0));
                this.columnel_bitmap.DefaultValue = ((int)(0));
                this.columnstav_pis_bitmap.DefaultValue = ((int)(0));
                this.columntyp_entity_ico.DefaultValue = ((int)(0));
                this.columnpozice_spis_ico.DefaultValue = ((int)(0));
                this.columntechnicke_vlastnosti_ico.DefaultValue = ((int)(0));
                this.columnstav_zpracovani_ico.DefaultValue = ((int)(0));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public NeaktivniStornovaneZtraceneRow NewNeaktivniStornovaneZtraceneRow() {
                return ((NeaktivniStornovaneZtraceneRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new NeaktivniStornovaneZtraceneRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.NeaktivniStornovaneZtraceneRowChanged != null)) {
                    this.NeaktivniStornovaneZtraceneRowChanged(this, new NeaktivniStornovaneZtraceneRowChangeEvent(((NeaktivniStornovaneZtraceneRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.NeaktivniStornovaneZtraceneRowChanging != null)) {
                    this.NeaktivniStornovaneZtraceneRowChanging(this, new NeaktivniStornovaneZtraceneRowChangeEvent(((NeaktivniStornovaneZtraceneRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.NeaktivniStornovaneZtraceneRowDeleted != null)) {
                    this.NeaktivniStornovaneZtraceneRowDeleted(this, new NeaktivniStornovaneZtraceneRowChangeEvent(((NeaktivniStornovaneZtraceneRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.NeaktivniStornovaneZtraceneRowDeleting != null)) {
                    this.NeaktivniStornovaneZtraceneRowDeleting(this, new NeaktivniStornovaneZtraceneRowChangeEvent(((NeaktivniStornovaneZtraceneRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveNeaktivniStornovaneZtraceneRow(NeaktivniStornovaneZtraceneRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                NeaktivniStornovaneZtraceneDataSet ds = new NeaktivniStornovaneZtraceneDataSet();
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
                attribute2.FixedValue = "NeaktivniStornovaneZtraceneDataTable";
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
                            global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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
            public Telvovio.General.GDataRowCollection<NeaktivniStornovaneZtraceneRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<NeaktivniStornovaneZtraceneRow>(base.Rows);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public NeaktivniStornovaneZtraceneRow AddNeaktivniStornovaneZtraceneRow(Telvovio.General.GString ixp, Telvovio.General.GString akt_znacka, Telvovio.General.GString nazev, Telvovio.General.GString ixs_typ, Telvovio.General.GString ixs_typ_txt, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GDateTime dat_pod, Telvovio.General.GString misto_vzniku, Telvovio.General.GString ixs_esu, Telvovio.General.GInt16 typ_esu, Telvovio.General.GString ixs_esu_spis, Telvovio.General.GInt16 typ_esu_spis, Telvovio.General.GInt16 stav_pis, Telvovio.General.GInt16 stav_dist, Telvovio.General.GInt16 priz_spis, Telvovio.General.GInt16 typ_spis, Telvovio.General.GInt16 s_ele, Telvovio.General.GInt16 s_sgn, Telvovio.General.GInt16 s_fyz, Telvovio.General.GInt16 s_prij, Telvovio.General.GInt16 s_schval, Telvovio.General.GInt16 puvod, Telvovio.General.GInt16 typ_ag, Telvovio.General.GString ixp_spis_prir, Telvovio.General.GString uzo, Telvovio.General.GString nazev_ref, Telvovio.General.GString nazev_su, Telvovio.General.GString nazev_fun, Telvovio.General.GString ixs_fun_akt, Telvovio.General.GString ixs_su_akt, Telvovio.General.GString spis_znak, Telvovio.General.GString spis_pl, Telvovio.General.GString skar_znak, Telvovio.General.GInt32 doctype_bitmap, Telvovio.General.GInt32 el_bitmap, Telvovio.General.GInt32 stav_pis_bitmap, Telvovio.General.GInt32 typ_entity_ico, Telvovio.General.GInt32 pozice_spis_ico, Telvovio.General.GInt32 technicke_vlastnosti_ico, Telvovio.General.GInt32 stav_zpracovani_ico, Telvovio.General.GInt16 skar_lhuta, Telvovio.General.GInt16 priz_kop, Telvovio.General.GString priz_kopie, Telvovio.General.GString duvod_storna) {
                NeaktivniStornovaneZtraceneRow rowNeaktivniStornovaneZtraceneRow = ((NeaktivniStornovaneZtraceneRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixp == null) ? (object)null : ((Telvovio.General.GString)ixp).DbValue),
                        ((akt_znacka == null) ? (object)null : ((Telvovio.General.GString)akt_znacka).DbValue),
                        ((nazev == null) ? (object)null : ((Telvovio.General.GString)nazev).DbValue),
                        ((ixs_typ == null) ? (object)null : ((Telvovio.General.GString)ixs_typ).DbValue),
                        ((ixs_typ_txt == null) ? (object)null : ((Telvovio.General.GString)ixs_typ_txt).DbValue),
                        ((dat_zmena == null) ? (object)null : ((Telvovio.General.GDateTime)dat_zmena).DbValue),
                        ((dat_pod == null) ? (object)null : ((Telvovio.General.GDateTime)dat_pod).DbValue),
                        ((misto_vzniku == null) ? (object)null : ((Telvovio.General.GString)misto_vzniku).DbValue),
                        ((ixs_esu == null) ? (object)null : ((Telvovio.General.GString)ixs_esu).DbValue),
                        ((typ_esu == null) ? (object)null : ((Telvovio.General.GInt16)typ_esu).DbValue),
                        ((ixs_esu_spis == null) ? (object)null : ((Telvovio.General.GString)ixs_esu_spis).DbValue),
                        ((typ_esu_spis == null) ? (object)null : ((Telvovio.General.GInt16)typ_esu_spis).DbValue),
                        ((stav_pis == null) ? (object)null : ((Telvovio.General.GInt16)stav_pis).DbValue),
                        ((stav_dist == null) ? (object)null : ((Telvovio.General.GInt16)stav_dist).DbValue),
                        ((priz_spis == null) ? (object)null : ((Telvovio.General.GInt16)priz_spis).DbValue),
                        ((typ_spis == null) ? (object)null : ((Telvovio.General.GInt16)typ_spis).DbValue),
                        ((s_ele == null) ? (object)null : ((Telvovio.General.GInt16)s_ele).DbValue),
                        ((s_sgn == null) ? (object)null : ((Telvovio.General.GInt16)s_sgn).DbValue),
                        ((s_fyz == null) ? (object)null : ((Telvovio.General.GInt16)s_fyz).DbValue),
                        ((s_prij == null) ? (object)null : ((Telvovio.General.GInt16)s_prij).DbValue),
                        ((s_schval == null) ? (object)null : ((Telvovio.General.GInt16)s_schval).DbValue),
                        ((puvod == null) ? (object)null : ((Telvovio.General.GInt16)puvod).DbValue),
                        ((typ_ag == null) ? (object)null : ((Telvovio.General.GInt16)typ_ag).DbValue),
                        ((ixp_spis_prir == null) ? (object)null : ((Telvovio.General.GString)ixp_spis_prir).DbValue),
                        ((uzo == null) ? (object)null : ((Telvovio.General.GString)uzo).DbValue),
                        ((nazev_ref == null) ? (object)null : ((Telvovio.General.GString)nazev_ref).DbValue),
                        ((nazev_su == null) ? (object)null : ((Telvovio.General.GString)nazev_su).DbValue),
                        ((nazev_fun == null) ? (object)null : ((Telvovio.General.GString)nazev_fun).DbValue),
                        ((ixs_fun_akt == null) ? (object)null : ((Telvovio.General.GString)ixs_fun_akt).DbValue),
                        ((ixs_su_akt == null) ? (object)null : ((Telvovio.General.GString)ixs_su_akt).DbValue),
                        ((spis_znak == null) ? (object)null : ((Telvovio.General.GString)spis_znak).DbValue),
                        ((spis_pl == null) ? (object)null : ((Telvovio.General.GString)spis_pl).DbValue),
                        ((skar_znak == null) ? (object)null : ((Telvovio.General.GString)skar_znak).DbValue),
                        ((doctype_bitmap == null) ? (object)null : ((Telvovio.General.GInt32)doctype_bitmap).DbValue),
                        ((el_bitmap == null) ? (object)null : ((Telvovio.General.GInt32)el_bitmap).DbValue),
                        ((stav_pis_bitmap == null) ? (object)null : ((Telvovio.General.GInt32)stav_pis_bitmap).DbValue),
                        ((typ_entity_ico == null) ? (object)null : ((Telvovio.General.GInt32)typ_entity_ico).DbValue),
                        ((pozice_spis_ico == null) ? (object)null : ((Telvovio.General.GInt32)pozice_spis_ico).DbValue),
                        ((technicke_vlastnosti_ico == null) ? (object)null : ((Telvovio.General.GInt32)technicke_vlastnosti_ico).DbValue),
                        ((stav_zpracovani_ico == null) ? (object)null : ((Telvovio.General.GInt32)stav_zpracovani_ico).DbValue),
                        ((skar_lhuta == null) ? (object)null : ((Telvovio.General.GInt16)skar_lhuta).DbValue),
                        ((priz_kop == null) ? (object)null : ((Telvovio.General.GInt16)priz_kop).DbValue),
                        ((priz_kopie == null) ? (object)null : ((Telvovio.General.GString)priz_kopie).DbValue),
                        ((duvod_storna == null) ? (object)null : ((Telvovio.General.GString)duvod_storna).DbValue)};
                rowNeaktivniStornovaneZtraceneRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowNeaktivniStornovaneZtraceneRow);
                return rowNeaktivniStornovaneZtraceneRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public NeaktivniStornovaneZtraceneRow AddNeaktivniStornovaneZtraceneRow() {
                NeaktivniStornovaneZtraceneRow rowNeaktivniStornovaneZtraceneRow = ((NeaktivniStornovaneZtraceneRow)(this.NewRow()));
                this.Rows.Add(rowNeaktivniStornovaneZtraceneRow);
                return rowNeaktivniStornovaneZtraceneRow;
            }

            public virtual global::System.Collections.Generic.IEnumerator<NeaktivniStornovaneZtraceneRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        /// Reprezentuje strongly named DataRow třídu uvnitř DataTable 'NeaktivniStornovaneZtracene'
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public class NeaktivniStornovaneZtraceneRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private NeaktivniStornovaneZtraceneDataTable tableNeaktivniStornovaneZtracene;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal NeaktivniStornovaneZtraceneRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableNeaktivniStornovaneZtracene = ((NeaktivniStornovaneZtraceneDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString ixp {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableNeaktivniStornovaneZtracene.ixpColumn], (ushort)this.tableNeaktivniStornovaneZtracene.ixpColumn.MaxLength, true);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.ixpColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.ixpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(string)) 
                                    || (vnta != ((string)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.ixpColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString akt_znacka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableNeaktivniStornovaneZtracene.akt_znackaColumn], (ushort)this.tableNeaktivniStornovaneZtracene.akt_znackaColumn.MaxLength, true);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.akt_znackaColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.akt_znackaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(string)) 
                                    || (vnta != ((string)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.akt_znackaColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableNeaktivniStornovaneZtracene.nazevColumn], (ushort)this.tableNeaktivniStornovaneZtracene.nazevColumn.MaxLength, true);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.nazevColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(string)) 
                                    || (vnta != ((string)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.nazevColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString ixs_typ {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableNeaktivniStornovaneZtracene.ixs_typColumn], (ushort)this.tableNeaktivniStornovaneZtracene.ixs_typColumn.MaxLength, true);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.ixs_typColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.ixs_typColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(string)) 
                                    || (vnta != ((string)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.ixs_typColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString ixs_typ_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableNeaktivniStornovaneZtracene.ixs_typ_txtColumn], (ushort)this.tableNeaktivniStornovaneZtracene.ixs_typ_txtColumn.MaxLength, true);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.ixs_typ_txtColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.ixs_typ_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(string)) 
                                    || (vnta != ((string)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.ixs_typ_txtColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableNeaktivniStornovaneZtracene.dat_zmenaColumn]);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.dat_zmenaColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(global::System.DateTime)) 
                                    || (vnta != ((global::System.DateTime)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.dat_zmenaColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GDateTime dat_pod {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableNeaktivniStornovaneZtracene.dat_podColumn]);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.dat_podColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.dat_podColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(global::System.DateTime)) 
                                    || (vnta != ((global::System.DateTime)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.dat_podColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString misto_vzniku {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableNeaktivniStornovaneZtracene.misto_vznikuColumn], (ushort)this.tableNeaktivniStornovaneZtracene.misto_vznikuColumn.MaxLength, true);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.misto_vznikuColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.misto_vznikuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(string)) 
                                    || (vnta != ((string)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.misto_vznikuColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString ixs_esu {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableNeaktivniStornovaneZtracene.ixs_esuColumn], (ushort)this.tableNeaktivniStornovaneZtracene.ixs_esuColumn.MaxLength, true);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.ixs_esuColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.ixs_esuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(string)) 
                                    || (vnta != ((string)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.ixs_esuColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 typ_esu {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableNeaktivniStornovaneZtracene.typ_esuColumn]);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.typ_esuColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.typ_esuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(short)) 
                                    || (vnta != ((short)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.typ_esuColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString ixs_esu_spis {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableNeaktivniStornovaneZtracene.ixs_esu_spisColumn], (ushort)this.tableNeaktivniStornovaneZtracene.ixs_esu_spisColumn.MaxLength, true);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.ixs_esu_spisColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.ixs_esu_spisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(string)) 
                                    || (vnta != ((string)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.ixs_esu_spisColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 typ_esu_spis {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableNeaktivniStornovaneZtracene.typ_esu_spisColumn]);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.typ_esu_spisColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.typ_esu_spisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(short)) 
                                    || (vnta != ((short)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.typ_esu_spisColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 stav_pis {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableNeaktivniStornovaneZtracene.stav_pisColumn]);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.stav_pisColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.stav_pisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(short)) 
                                    || (vnta != ((short)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.stav_pisColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 stav_dist {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableNeaktivniStornovaneZtracene.stav_distColumn]);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.stav_distColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.stav_distColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(short)) 
                                    || (vnta != ((short)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.stav_distColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 priz_spis {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableNeaktivniStornovaneZtracene.priz_spisColumn]);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.priz_spisColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.priz_spisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(short)) 
                                    || (vnta != ((short)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.priz_spisColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 typ_spis {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableNeaktivniStornovaneZtracene.typ_spisColumn]);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.typ_spisColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.typ_spisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(short)) 
                                    || (vnta != ((short)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.typ_spisColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 s_ele {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableNeaktivniStornovaneZtracene.s_eleColumn]);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.s_eleColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.s_eleColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(short)) 
                                    || (vnta != ((short)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.s_eleColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 s_sgn {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableNeaktivniStornovaneZtracene.s_sgnColumn]);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.s_sgnColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.s_sgnColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(short)) 
                                    || (vnta != ((short)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.s_sgnColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 s_fyz {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableNeaktivniStornovaneZtracene.s_fyzColumn]);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.s_fyzColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.s_fyzColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(short)) 
                                    || (vnta != ((short)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.s_fyzColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 s_prij {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableNeaktivniStornovaneZtracene.s_prijColumn]);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.s_prijColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.s_prijColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(short)) 
                                    || (vnta != ((short)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.s_prijColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 s_schval {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableNeaktivniStornovaneZtracene.s_schvalColumn]);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.s_schvalColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.s_schvalColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(short)) 
                                    || (vnta != ((short)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.s_schvalColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 puvod {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableNeaktivniStornovaneZtracene.puvodColumn]);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.puvodColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.puvodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(short)) 
                                    || (vnta != ((short)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.puvodColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 typ_ag {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableNeaktivniStornovaneZtracene.typ_agColumn]);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.typ_agColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.typ_agColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(short)) 
                                    || (vnta != ((short)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.typ_agColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString ixp_spis_prir {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableNeaktivniStornovaneZtracene.ixp_spis_prirColumn], (ushort)this.tableNeaktivniStornovaneZtracene.ixp_spis_prirColumn.MaxLength, true);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.ixp_spis_prirColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.ixp_spis_prirColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(string)) 
                                    || (vnta != ((string)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.ixp_spis_prirColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString uzo {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableNeaktivniStornovaneZtracene.uzoColumn], (ushort)this.tableNeaktivniStornovaneZtracene.uzoColumn.MaxLength, true);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.uzoColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.uzoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(string)) 
                                    || (vnta != ((string)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.uzoColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString nazev_ref {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableNeaktivniStornovaneZtracene.nazev_refColumn], (ushort)this.tableNeaktivniStornovaneZtracene.nazev_refColumn.MaxLength, true);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.nazev_refColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.nazev_refColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(string)) 
                                    || (vnta != ((string)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.nazev_refColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString nazev_su {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableNeaktivniStornovaneZtracene.nazev_suColumn], (ushort)this.tableNeaktivniStornovaneZtracene.nazev_suColumn.MaxLength, true);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.nazev_suColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.nazev_suColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(string)) 
                                    || (vnta != ((string)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.nazev_suColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString nazev_fun {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableNeaktivniStornovaneZtracene.nazev_funColumn], (ushort)this.tableNeaktivniStornovaneZtracene.nazev_funColumn.MaxLength, true);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.nazev_funColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.nazev_funColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(string)) 
                                    || (vnta != ((string)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.nazev_funColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString ixs_fun_akt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableNeaktivniStornovaneZtracene.ixs_fun_aktColumn], (ushort)this.tableNeaktivniStornovaneZtracene.ixs_fun_aktColumn.MaxLength, true);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.ixs_fun_aktColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.ixs_fun_aktColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(string)) 
                                    || (vnta != ((string)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.ixs_fun_aktColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString ixs_su_akt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableNeaktivniStornovaneZtracene.ixs_su_aktColumn], (ushort)this.tableNeaktivniStornovaneZtracene.ixs_su_aktColumn.MaxLength, true);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.ixs_su_aktColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.ixs_su_aktColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(string)) 
                                    || (vnta != ((string)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.ixs_su_aktColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString spis_znak {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableNeaktivniStornovaneZtracene.spis_znakColumn], (ushort)this.tableNeaktivniStornovaneZtracene.spis_znakColumn.MaxLength, true);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.spis_znakColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.spis_znakColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(string)) 
                                    || (vnta != ((string)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.spis_znakColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString spis_pl {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableNeaktivniStornovaneZtracene.spis_plColumn], (ushort)this.tableNeaktivniStornovaneZtracene.spis_plColumn.MaxLength, true);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.spis_plColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.spis_plColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(string)) 
                                    || (vnta != ((string)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.spis_plColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString skar_znak {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableNeaktivniStornovaneZtracene.skar_znakColumn], (ushort)this.tableNeaktivniStornovaneZtracene.skar_znakColumn.MaxLength, true);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.skar_znakColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.skar_znakColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(string)) 
                                    || (vnta != ((string)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.skar_znakColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt32 doctype_bitmap {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableNeaktivniStornovaneZtracene.doctype_bitmapColumn]);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.doctype_bitmapColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.doctype_bitmapColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(int)) 
                                    || (vnta != ((int)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.doctype_bitmapColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt32 el_bitmap {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableNeaktivniStornovaneZtracene.el_bitmapColumn]);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.el_bitmapColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.el_bitmapColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(int)) 
                                    || (vnta != ((int)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.el_bitmapColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt32 stav_pis_bitmap {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableNeaktivniStornovaneZtracene.stav_pis_bitmapColumn]);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.stav_pis_bitmapColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.stav_pis_bitmapColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(int)) 
                                    || (vnta != ((int)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.stav_pis_bitmapColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt32 typ_entity_ico {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableNeaktivniStornovaneZtracene.typ_entity_icoColumn]);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.typ_entity_icoColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.typ_entity_icoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(int)) 
                                    || (vnta != ((int)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.typ_entity_icoColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt32 pozice_spis_ico {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableNeaktivniStornovaneZtracene.pozice_spis_icoColumn]);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.pozice_spis_icoColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.pozice_spis_icoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(int)) 
                                    || (vnta != ((int)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.pozice_spis_icoColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt32 technicke_vlastnosti_ico {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableNeaktivniStornovaneZtracene.technicke_vlastnosti_icoColumn]);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.technicke_vlastnosti_icoColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.technicke_vlastnosti_icoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(int)) 
                                    || (vnta != ((int)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.technicke_vlastnosti_icoColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt32 stav_zpracovani_ico {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableNeaktivniStornovaneZtracene.stav_zpracovani_icoColumn]);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.stav_zpracovani_icoColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.stav_zpracovani_icoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(int)) 
                                    || (vnta != ((int)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.stav_zpracovani_icoColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 skar_lhuta {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableNeaktivniStornovaneZtracene.skar_lhutaColumn]);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.skar_lhutaColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.skar_lhutaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(short)) 
                                    || (vnta != ((short)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.skar_lhutaColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 priz_kop {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableNeaktivniStornovaneZtracene.priz_kopColumn]);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.priz_kopColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.priz_kopColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(short)) 
                                    || (vnta != ((short)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.priz_kopColumn] = vnta;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString priz_kopie {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableNeaktivniStornovaneZtracene.priz_kopieColumn], (ushort)this.tableNeaktivniStornovaneZtracene.priz_kopieColumn.MaxLength, true);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.priz_kopieColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.priz_kopieColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(string)) 
                                    || (vnta != ((string)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.priz_kopieColumn] = vnta;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString duvod_storna {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableNeaktivniStornovaneZtracene.duvod_stornaColumn], (ushort)this.tableNeaktivniStornovaneZtracene.duvod_stornaColumn.MaxLength, true);
                }
                set {
                    object vota = this[this.tableNeaktivniStornovaneZtracene.duvod_stornaColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((vota != global::System.DBNull.Value)) {
                            this[this.tableNeaktivniStornovaneZtracene.duvod_stornaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string vnta = value.BaseValue;
                        if (((vota.GetType() != typeof(string)) 
                                    || (vnta != ((string)(vota))))) {
                            this[this.tableNeaktivniStornovaneZtracene.duvod_stornaColumn] = vnta;
                        }
                    }
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public class NeaktivniStornovaneZtraceneRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private NeaktivniStornovaneZtraceneRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public NeaktivniStornovaneZtraceneRowChangeEvent(NeaktivniStornovaneZtraceneRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public NeaktivniStornovaneZtraceneRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public enum ColNeaktivniStornovaneZtracene {
            ixp = 0,
            akt_znacka = 1,
            nazev = 2,
            ixs_typ = 3,
            ixs_typ_txt = 4,
            dat_zmena = 5,
            dat_pod = 6,
            misto_vzniku = 7,
            ixs_esu = 8,
            typ_esu = 9,
            ixs_esu_spis = 10,
            typ_esu_spis = 11,
            stav_pis = 12,
            stav_dist = 13,
            priz_spis = 14,
            typ_spis = 15,
            s_ele = 16,
            s_sgn = 17,
            s_fyz = 18,
            s_prij = 19,
            s_schval = 20,
            puvod = 21,
            typ_ag = 22,
            ixp_spis_prir = 23,
            uzo = 24,
            nazev_ref = 25,
            nazev_su = 26,
            nazev_fun = 27,
            ixs_fun_akt = 28,
            ixs_su_akt = 29,
            spis_znak = 30,
            spis_pl = 31,
            skar_znak = 32,
            doctype_bitmap = 33,
            el_bitmap = 34,
            stav_pis_bitmap = 35,
            typ_entity_ico = 36,
            pozice_spis_ico = 37,
            technicke_vlastnosti_ico = 38,
            stav_zpracovani_ico = 39,
            skar_lhuta = 40,
            priz_kop = 41,
            priz_kopie = 42,
            duvod_storna = 43,
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public delegate void NeaktivniStornovaneZtraceneRowChangeEventHandler(object sender, NeaktivniStornovaneZtraceneRowChangeEvent e);
    }
}
