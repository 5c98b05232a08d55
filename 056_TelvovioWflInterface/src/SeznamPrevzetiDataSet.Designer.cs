using System;

namespace Telvovio.Wfl.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamPrevzetiDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class SeznamPrevzetiDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private SeznamPrevzetiDataTable tableSeznamPrevzeti;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamPrevzetiDataTable SeznamPrevzeti {
            get {
                return this.tableSeznamPrevzeti;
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
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamPrevzetiDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamPrevzetiDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["SeznamPrevzeti"] != null)) {
                    base.Tables.Add(new SeznamPrevzetiDataTable(ds.Tables["SeznamPrevzeti"]));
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
            base.Tables.CollectionChanged += schemaChangedHandler;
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
            SeznamPrevzetiDataSet cln = ((SeznamPrevzetiDataSet)(base.Clone()));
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
                if ((ds.Tables["SeznamPrevzeti"] != null)) {
                    base.Tables.Add(new SeznamPrevzetiDataTable(ds.Tables["SeznamPrevzeti"]));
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
            this.tableSeznamPrevzeti = ((SeznamPrevzetiDataTable)(base.Tables["SeznamPrevzeti"]));
            if ((initTable == true)) {
                if ((this.tableSeznamPrevzeti != null)) {
                    this.tableSeznamPrevzeti.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamPrevzetiDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.acme.example/TR/data/Wfl.SeznamPrevzeti/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznamPrevzeti = new SeznamPrevzetiDataTable();
            base.Tables.Add(this.tableSeznamPrevzeti);
            this.m_ixsxme = "Wfl.SeznamPrevzeti";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznamPrevzeti() {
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
            SeznamPrevzetiDataSet ds = new SeznamPrevzetiDataSet();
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
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamPrevzetiDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamPrevzetiDataSet.SeznamPrevzetiRow> {
            
            private global::System.Data.DataColumn columnixp;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columndat_pod;
            
            private global::System.Data.DataColumn columnakt_znacka;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnmisto_vzniku;
            
            private global::System.Data.DataColumn columnixs_esu;
            
            private global::System.Data.DataColumn columntyp_esu;
            
            private global::System.Data.DataColumn columnixs_esu_spis;
            
            private global::System.Data.DataColumn columntyp_esu_spis;
            
            private global::System.Data.DataColumn columnucel_dist;
            
            private global::System.Data.DataColumn columnstav_dist;
            
            private global::System.Data.DataColumn columnstav_pis;
            
            private global::System.Data.DataColumn columnpriz_spis;
            
            private global::System.Data.DataColumn columntyp_spis;
            
            private global::System.Data.DataColumn columns_ele;
            
            private global::System.Data.DataColumn columns_sgn;
            
            private global::System.Data.DataColumn columns_fyz;
            
            private global::System.Data.DataColumn columns_prij;
            
            private global::System.Data.DataColumn columns_schval;
            
            private global::System.Data.DataColumn columnpuvod;
            
            private global::System.Data.DataColumn columntyp_ag;
            
            private global::System.Data.DataColumn columnnazev_su_do;
            
            private global::System.Data.DataColumn columnnazev_su_cil;
            
            private global::System.Data.DataColumn columnucel_dist_txt;
            
            private global::System.Data.DataColumn columnixs_su_akt;
            
            private global::System.Data.DataColumn columnnazev_rf_cil;
            
            private global::System.Data.DataColumn columnnazev_su_od;
            
            private global::System.Data.DataColumn columnnazev_tre_od;
            
            private global::System.Data.DataColumn columnixs_typ_txt;
            
            private global::System.Data.DataColumn columnuzo;
            
            private global::System.Data.DataColumn columnuziv_sl_1;
            
            private global::System.Data.DataColumn columnuziv_sl_2;
            
            private global::System.Data.DataColumn columnuziv_sl_3;
            
            private global::System.Data.DataColumn columnuziv_sl_4;
            
            private global::System.Data.DataColumn columnuziv_sl_5;

            private global::System.Data.DataColumn columnuziv_sl_6;

            private global::System.Data.DataColumn columndoctype_bitmap;

            private global::System.Data.DataColumn columnel_bitmap;

            private global::System.Data.DataColumn columnnova_redi_bitmap;

            private global::System.Data.DataColumn columntyp_entity_ico;

            private global::System.Data.DataColumn columnpozice_spis_ico;

            private global::System.Data.DataColumn columntechnicke_vlastnosti_ico;

            private global::System.Data.DataColumn columnstav_zpracovani_ico;

            private global::System.Data.DataColumn columnm_err;

            private global::System.Data.DataColumn columnm_vyber;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_podColumn {
                get {
                    return this.columndat_pod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn akt_znackaColumn {
                get {
                    return this.columnakt_znacka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn misto_vznikuColumn {
                get {
                    return this.columnmisto_vzniku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esuColumn {
                get {
                    return this.columnixs_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_esuColumn {
                get {
                    return this.columntyp_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esu_spisColumn {
                get {
                    return this.columnixs_esu_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_esu_spisColumn {
                get {
                    return this.columntyp_esu_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ucel_distColumn {
                get {
                    return this.columnucel_dist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_distColumn {
                get {
                    return this.columnstav_dist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_pisColumn {
                get {
                    return this.columnstav_pis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_spisColumn {
                get {
                    return this.columnpriz_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_spisColumn {
                get {
                    return this.columntyp_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_eleColumn {
                get {
                    return this.columns_ele;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_sgnColumn {
                get {
                    return this.columns_sgn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_fyzColumn {
                get {
                    return this.columns_fyz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_prijColumn {
                get {
                    return this.columns_prij;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_schvalColumn {
                get {
                    return this.columns_schval;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn puvodColumn {
                get {
                    return this.columnpuvod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_agColumn {
                get {
                    return this.columntyp_ag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_su_doColumn {
                get {
                    return this.columnnazev_su_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_su_cilColumn {
                get {
                    return this.columnnazev_su_cil;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ucel_dist_txtColumn {
                get {
                    return this.columnucel_dist_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_su_aktColumn {
                get {
                    return this.columnixs_su_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_rf_cilColumn {
                get {
                    return this.columnnazev_rf_cil;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_su_odColumn {
                get {
                    return this.columnnazev_su_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_tre_odColumn {
                get {
                    return this.columnnazev_tre_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_typ_txtColumn {
                get {
                    return this.columnixs_typ_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uzoColumn {
                get {
                    return this.columnuzo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_1Column {
                get {
                    return this.columnuziv_sl_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_2Column {
                get {
                    return this.columnuziv_sl_2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_3Column {
                get {
                    return this.columnuziv_sl_3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_4Column {
                get {
                    return this.columnuziv_sl_4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_5Column {
                get {
                    return this.columnuziv_sl_5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_6Column {
                get {
                    return this.columnuziv_sl_6;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn doctype_bitmapColumn {
                get {
                    return this.columndoctype_bitmap;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn el_bitmapColumn {
                get {
                    return this.columnel_bitmap;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nova_redi_bitmapColumn {
                get {
                    return this.columnnova_redi_bitmap;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_entity_icoColumn {
                get {
                    return this.columntyp_entity_ico;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pozice_spis_icoColumn {
                get {
                    return this.columnpozice_spis_ico;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn technicke_vlastnosti_icoColumn {
                get {
                    return this.columntechnicke_vlastnosti_ico;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_zpracovani_icoColumn {
                get {
                    return this.columnstav_zpracovani_ico;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn m_errColumn {
                get {
                    return this.columnm_err;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn m_vyberColumn {
                get {
                    return this.columnm_vyber;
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
            public SeznamPrevzetiRow this[int index] {
                get {
                    return ((SeznamPrevzetiRow)(this.Rows[index]));
                }
            }
            
            public event SeznamPrevzetiRowChangeEventHandler SeznamPrevzetiRowChanging;
            
            public event SeznamPrevzetiRowChangeEventHandler SeznamPrevzetiRowChanged;
            
            public event SeznamPrevzetiRowChangeEventHandler SeznamPrevzetiRowDeleting;
            
            public event SeznamPrevzetiRowChangeEventHandler SeznamPrevzetiRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrevzetiDataTable() {
                this.TableName = "SeznamPrevzeti";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamPrevzetiDataTable(global::System.Data.DataTable table) {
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
            protected SeznamPrevzetiDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamPrevzetiRow(SeznamPrevzetiRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamPrevzetiDataTable cln = ((SeznamPrevzetiDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamPrevzetiDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columndat_pod = base.Columns["dat_pod"];
                this.columnakt_znacka = base.Columns["akt_znacka"];
                this.columnnazev = base.Columns["nazev"];
                this.columnmisto_vzniku = base.Columns["misto_vzniku"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columntyp_esu = base.Columns["typ_esu"];
                this.columnixs_esu_spis = base.Columns["ixs_esu_spis"];
                this.columntyp_esu_spis = base.Columns["typ_esu_spis"];
                this.columnucel_dist = base.Columns["ucel_dist"];
                this.columnstav_dist = base.Columns["stav_dist"];
                this.columnstav_pis = base.Columns["stav_pis"];
                this.columnpriz_spis = base.Columns["priz_spis"];
                this.columntyp_spis = base.Columns["typ_spis"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_sgn = base.Columns["s_sgn"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columns_prij = base.Columns["s_prij"];
                this.columns_schval = base.Columns["s_schval"];
                this.columnpuvod = base.Columns["puvod"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columnnazev_su_do = base.Columns["nazev_su_do"];
                this.columnnazev_su_cil = base.Columns["nazev_su_cil"];
                this.columnucel_dist_txt = base.Columns["ucel_dist_txt"];
                this.columnixs_su_akt = base.Columns["ixs_su_akt"];
                this.columnnazev_rf_cil = base.Columns["nazev_rf_cil"];
                this.columnnazev_su_od = base.Columns["nazev_su_od"];
                this.columnnazev_tre_od = base.Columns["nazev_tre_od"];
                this.columnixs_typ_txt = base.Columns["ixs_typ_txt"];
                this.columnuzo = base.Columns["uzo"];
                this.columnuziv_sl_1 = base.Columns["uziv_sl_1"];
                this.columnuziv_sl_2 = base.Columns["uziv_sl_2"];
                this.columnuziv_sl_3 = base.Columns["uziv_sl_3"];
                this.columnuziv_sl_4 = base.Columns["uziv_sl_4"];
                this.columnuziv_sl_5 = base.Columns["uziv_sl_5"];
                this.columnuziv_sl_6 = base.Columns["uziv_sl_6"];
                this.columndoctype_bitmap = base.Columns["doctype_bitmap"];
                this.columnel_bitmap = base.Columns["el_bitmap"];
                this.columnnova_redi_bitmap = base.Columns["nova_redi_bitmap"];
                this.columntyp_entity_ico = base.Columns["typ_entity_ico"];
                this.columnpozice_spis_ico = base.Columns["pozice_spis_ico"];
                this.columntechnicke_vlastnosti_ico = base.Columns["technicke_vlastnosti_ico"];
                this.columnstav_zpracovani_ico = base.Columns["stav_zpracovani_ico"];
                this.columnm_err = base.Columns["m_err"];
                this.columnm_vyber = base.Columns["m_vyber"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columndat_pod = new global::System.Data.DataColumn("dat_pod", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_pod);
                this.columnakt_znacka = new global::System.Data.DataColumn("akt_znacka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnakt_znacka);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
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
                this.columnucel_dist = new global::System.Data.DataColumn("ucel_dist", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnucel_dist);
                this.columnstav_dist = new global::System.Data.DataColumn("stav_dist", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_dist);
                this.columnstav_pis = new global::System.Data.DataColumn("stav_pis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_pis);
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
                this.columnnazev_su_do = new global::System.Data.DataColumn("nazev_su_do", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_su_do);
                this.columnnazev_su_cil = new global::System.Data.DataColumn("nazev_su_cil", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_su_cil);
                this.columnucel_dist_txt = new global::System.Data.DataColumn("ucel_dist_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnucel_dist_txt);
                this.columnixs_su_akt = new global::System.Data.DataColumn("ixs_su_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su_akt);
                this.columnnazev_rf_cil = new global::System.Data.DataColumn("nazev_rf_cil", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_rf_cil);
                this.columnnazev_su_od = new global::System.Data.DataColumn("nazev_su_od", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_su_od);
                this.columnnazev_tre_od = new global::System.Data.DataColumn("nazev_tre_od", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_tre_od);
                this.columnixs_typ_txt = new global::System.Data.DataColumn("ixs_typ_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_typ_txt);
                this.columnuzo = new global::System.Data.DataColumn("uzo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuzo);
                this.columnuziv_sl_1 = new global::System.Data.DataColumn("uziv_sl_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_1);
                this.columnuziv_sl_2 = new global::System.Data.DataColumn("uziv_sl_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_2);
                this.columnuziv_sl_3 = new global::System.Data.DataColumn("uziv_sl_3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_3);
                this.columnuziv_sl_4 = new global::System.Data.DataColumn("uziv_sl_4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_4);
                this.columnuziv_sl_5 = new global::System.Data.DataColumn("uziv_sl_5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_5);
                this.columnuziv_sl_6 = new global::System.Data.DataColumn("uziv_sl_6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_6);
                this.columndoctype_bitmap = new global::System.Data.DataColumn("doctype_bitmap", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndoctype_bitmap);
                this.columnel_bitmap = new global::System.Data.DataColumn("el_bitmap", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnel_bitmap);
                this.columnnova_redi_bitmap = new global::System.Data.DataColumn("nova_redi_bitmap", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnova_redi_bitmap);
                this.columntyp_entity_ico = new global::System.Data.DataColumn("typ_entity_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_entity_ico);
                this.columnpozice_spis_ico = new global::System.Data.DataColumn("pozice_spis_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpozice_spis_ico);
                this.columntechnicke_vlastnosti_ico = new global::System.Data.DataColumn("technicke_vlastnosti_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntechnicke_vlastnosti_ico);
                this.columnstav_zpracovani_ico = new global::System.Data.DataColumn("stav_zpracovani_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_zpracovani_ico);
                this.columnm_err = new global::System.Data.DataColumn("m_err", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_err);
                this.columnm_vyber = new global::System.Data.DataColumn("m_vyber", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_vyber);
                this.columndoctype_bitmap.DefaultValue = ((int)(0));
                this.columnel_bitmap.DefaultValue = ((int)(0));
                this.columnnova_redi_bitmap.DefaultValue = ((int)(0));
                this.columntyp_entity_ico.DefaultValue = ((int)(0));
                this.columnpozice_spis_ico.DefaultValue = ((int)(0));
                this.columntechnicke_vlastnosti_ico.DefaultValue = ((int)(0));
                this.columnstav_zpracovani_ico.DefaultValue = ((int)(0));
                this.columnm_vyber.DefaultValue = ((short)(0));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrevzetiRow NewSeznamPrevzetiRow() {
                return ((SeznamPrevzetiRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamPrevzetiRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamPrevzetiRowChanged != null)) {
                    this.SeznamPrevzetiRowChanged(this, new SeznamPrevzetiRowChangeEvent(((SeznamPrevzetiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamPrevzetiRowChanging != null)) {
                    this.SeznamPrevzetiRowChanging(this, new SeznamPrevzetiRowChangeEvent(((SeznamPrevzetiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamPrevzetiRowDeleted != null)) {
                    this.SeznamPrevzetiRowDeleted(this, new SeznamPrevzetiRowChangeEvent(((SeznamPrevzetiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamPrevzetiRowDeleting != null)) {
                    this.SeznamPrevzetiRowDeleting(this, new SeznamPrevzetiRowChangeEvent(((SeznamPrevzetiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamPrevzetiRow(SeznamPrevzetiRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SeznamPrevzetiDataSet ds = new SeznamPrevzetiDataSet();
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
                attribute2.FixedValue = "SeznamPrevzetiDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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

            public new Telvovio.General.GDataRowCollection<SeznamPrevzetiRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<SeznamPrevzetiRow>(base.Rows);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrevzetiRow AddSeznamPrevzetiRow(Telvovio.General.GString ixp, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GDateTime dat_pod, Telvovio.General.GString akt_znacka, Telvovio.General.GString nazev, Telvovio.General.GString misto_vzniku, Telvovio.General.GString ixs_esu, Telvovio.General.GInt16 typ_esu, Telvovio.General.GString ixs_esu_spis, Telvovio.General.GInt16 typ_esu_spis, Telvovio.General.GInt16 ucel_dist, Telvovio.General.GInt16 stav_dist, Telvovio.General.GInt16 stav_pis, Telvovio.General.GInt16 priz_spis, Telvovio.General.GInt16 typ_spis, Telvovio.General.GInt16 s_ele, Telvovio.General.GInt16 s_sgn, Telvovio.General.GInt16 s_fyz, Telvovio.General.GInt16 s_prij, Telvovio.General.GInt16 s_schval, Telvovio.General.GInt16 puvod, Telvovio.General.GInt16 typ_ag, Telvovio.General.GString nazev_su_do, Telvovio.General.GString nazev_su_cil, Telvovio.General.GString ucel_dist_txt, Telvovio.General.GString ixs_su_akt, Telvovio.General.GString nazev_rf_cil, Telvovio.General.GString nazev_su_od, Telvovio.General.GString nazev_tre_od, Telvovio.General.GString ixs_typ_txt, Telvovio.General.GString uzo, Telvovio.General.GString uziv_sl_1, Telvovio.General.GString uziv_sl_2, Telvovio.General.GString uziv_sl_3, Telvovio.General.GString uziv_sl_4, Telvovio.General.GString uziv_sl_5, Telvovio.General.GString uziv_sl_6, Telvovio.General.GInt32 doctype_bitmap, Telvovio.General.GInt32 el_bitmap, Telvovio.General.GInt32 nova_redi_bitmap, Telvovio.General.GInt32 typ_entity_ico, Telvovio.General.GInt32 pozice_spis_ico, Telvovio.General.GInt32 technicke_vlastnosti_ico, Telvovio.General.GInt32 stav_zpracovani_ico, Telvovio.General.GString m_err, Telvovio.General.GInt16 m_vyber) {
                SeznamPrevzetiRow rowSeznamPrevzetiRow = ((SeznamPrevzetiRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        (ixp == null ? null : ixp.DbValue),
                        (dat_zmena == null ? null : dat_zmena.DbValue),
                        (dat_pod == null ? null : dat_pod.DbValue),
                        (akt_znacka == null ? null : akt_znacka.DbValue),
                        (nazev == null ? null : nazev.DbValue),
                        (misto_vzniku == null ? null : misto_vzniku.DbValue),
                        (ixs_esu == null ? null : ixs_esu.DbValue),
                        (typ_esu == null ? null : typ_esu.DbValue),
                        (ixs_esu_spis == null ? null : ixs_esu_spis.DbValue),
                        (typ_esu_spis == null ? null : typ_esu_spis.DbValue),
                        (ucel_dist == null ? null : ucel_dist.DbValue),
                        (stav_dist == null ? null : stav_dist.DbValue),
                        (stav_pis == null ? null : stav_pis.DbValue),
                        (priz_spis == null ? null : priz_spis.DbValue),
                        (typ_spis == null ? null : typ_spis.DbValue),
                        (s_ele == null ? null : s_ele.DbValue),
                        (s_sgn == null ? null : s_sgn.DbValue),
                        (s_fyz == null ? null : s_fyz.DbValue),
                        (s_prij == null ? null : s_prij.DbValue),
                        (s_schval == null ? null : s_schval.DbValue),
                        (puvod == null ? null : puvod.DbValue),
                        (typ_ag == null ? null : typ_ag.DbValue),
                        (nazev_su_do == null ? null : nazev_su_do.DbValue),
                        (nazev_su_cil == null ? null : nazev_su_cil.DbValue),
                        (ucel_dist_txt == null ? null : ucel_dist_txt.DbValue),
                        (ixs_su_akt == null ? null : ixs_su_akt.DbValue),
                        (nazev_rf_cil == null ? null : nazev_rf_cil.DbValue),
                        (nazev_su_od == null ? null : nazev_su_od.DbValue),
                        (nazev_tre_od == null ? null : nazev_tre_od.DbValue),
                        (ixs_typ_txt == null ? null : ixs_typ_txt.DbValue),
                        (uzo == null ? null : uzo.DbValue),
                        (uziv_sl_1 == null ? null : uziv_sl_1.DbValue),
                        (uziv_sl_2 == null ? null : uziv_sl_2.DbValue),
                        (uziv_sl_3 == null ? null : uziv_sl_3.DbValue),
                        (uziv_sl_4 == null ? null : uziv_sl_4.DbValue),
                        (uziv_sl_5 == null ? null : uziv_sl_5.DbValue),
                        (uziv_sl_6 == null ? null : uziv_sl_6.DbValue),
                        (doctype_bitmap == null ? null : doctype_bitmap.DbValue),
                        (el_bitmap == null ? null : el_bitmap.DbValue),
                        (nova_redi_bitmap == null ? null : nova_redi_bitmap.DbValue),
                        (typ_entity_ico == null ? null : typ_entity_ico.DbValue),
                        (pozice_spis_ico == null ? null : pozice_spis_ico.DbValue),
                        (technicke_vlastnosti_ico == null ? null : technicke_vlastnosti_ico.DbValue),
                        (stav_zpracovani_ico == null ? null : stav_zpracovani_ico.DbValue),
                        (m_err == null ? null : m_err.DbValue),
                        (m_vyber == null ? null : m_vyber.DbValue)};
                rowSeznamPrevzetiRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamPrevzetiRow);
                return rowSeznamPrevzetiRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrevzetiRow AddSeznamPrevzetiRow() {
                SeznamPrevzetiRow rowSeznamPrevzetiRow = ((SeznamPrevzetiRow)(this.NewRow()));
                this.Rows.Add(rowSeznamPrevzetiRow);
                return rowSeznamPrevzetiRow;
            }

            public virtual global::System.Collections.Generic.IEnumerator<SeznamPrevzetiRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamPrevzetiRow : global::Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {

            private SeznamPrevzetiDataTable tableSeznamPrevzeti;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamPrevzetiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznamPrevzeti = ((SeznamPrevzetiDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixp {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzeti.ixpColumn], (ushort)this.tableSeznamPrevzeti.ixpColumn.MaxLength, true);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.ixpColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.ixpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue as string;
                        if (cell.GetType() != typeof(string) || (string)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.ixpColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamPrevzeti.dat_zmenaColumn]);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.dat_zmenaColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        DateTime val = (DateTime) value.BaseValue;
                        if (cell.GetType() != typeof(global::System.DateTime) || (global::System.DateTime)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.dat_zmenaColumn] = (global::System.DateTime)val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_pod {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamPrevzeti.dat_podColumn]);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.dat_podColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.dat_podColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        DateTime val = (DateTime) value.BaseValue;
                        if (cell.GetType() != typeof(global::System.DateTime) || (global::System.DateTime)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.dat_podColumn] = (global::System.DateTime)val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString akt_znacka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzeti.akt_znackaColumn], (ushort)this.tableSeznamPrevzeti.akt_znackaColumn.MaxLength, true);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.akt_znackaColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.akt_znackaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue as string;
                        if (cell.GetType() != typeof(string) || (string)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.akt_znackaColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzeti.nazevColumn], (ushort)this.tableSeznamPrevzeti.nazevColumn.MaxLength, true);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.nazevColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue as string;
                        if (cell.GetType() != typeof(string) || (string)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.nazevColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString misto_vzniku {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzeti.misto_vznikuColumn], (ushort)this.tableSeznamPrevzeti.misto_vznikuColumn.MaxLength, true);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.misto_vznikuColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.misto_vznikuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue as string;
                        if (cell.GetType() != typeof(string) || (string)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.misto_vznikuColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_esu {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzeti.ixs_esuColumn], (ushort)this.tableSeznamPrevzeti.ixs_esuColumn.MaxLength, true);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.ixs_esuColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.ixs_esuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue as string;
                        if (cell.GetType() != typeof(string) || (string)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.ixs_esuColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_esu {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrevzeti.typ_esuColumn]);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.typ_esuColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.typ_esuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int16 val = (Int16) value.BaseValue;
                        if (cell.GetType() != typeof(short) || (short)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.typ_esuColumn] = (Int16)val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_esu_spis {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzeti.ixs_esu_spisColumn], (ushort)this.tableSeznamPrevzeti.ixs_esu_spisColumn.MaxLength, true);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.ixs_esu_spisColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.ixs_esu_spisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue as string;
                        if (cell.GetType() != typeof(string) || (string)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.ixs_esu_spisColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_esu_spis {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrevzeti.typ_esu_spisColumn]);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.typ_esu_spisColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.typ_esu_spisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int16 val = (Int16) value.BaseValue;
                        if (cell.GetType() != typeof(short) || (short)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.typ_esu_spisColumn] = (Int16)val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 ucel_dist {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrevzeti.ucel_distColumn]);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.ucel_distColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.ucel_distColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int16 val = (Int16) value.BaseValue;
                        if (cell.GetType() != typeof(short) || (short)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.ucel_distColumn] = (Int16)val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stav_dist {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrevzeti.stav_distColumn]);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.stav_distColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.stav_distColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int16 val = (Int16) value.BaseValue;
                        if (cell.GetType() != typeof(short) || (short)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.stav_distColumn] = (Int16)val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stav_pis {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrevzeti.stav_pisColumn]);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.stav_pisColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.stav_pisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int16 val = (Int16) value.BaseValue;
                        if (cell.GetType() != typeof(short) || (short)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.stav_pisColumn] = (Int16)val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_spis {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrevzeti.priz_spisColumn]);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.priz_spisColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.priz_spisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int16 val = (Int16) value.BaseValue;
                        if (cell.GetType() != typeof(short) || (short)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.priz_spisColumn] = (Int16)val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_spis {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrevzeti.typ_spisColumn]);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.typ_spisColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.typ_spisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int16 val = (Int16) value.BaseValue;
                        if (cell.GetType() != typeof(short) || (short)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.typ_spisColumn] = (Int16)val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_ele {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrevzeti.s_eleColumn]);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.s_eleColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.s_eleColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int16 val = (Int16) value.BaseValue;
                        if (cell.GetType() != typeof(short) || (short)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.s_eleColumn] = (Int16)val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_sgn {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrevzeti.s_sgnColumn]);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.s_sgnColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.s_sgnColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int16 val = (Int16) value.BaseValue;
                        if (cell.GetType() != typeof(short) || (short)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.s_sgnColumn] = (Int16)val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_fyz {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrevzeti.s_fyzColumn]);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.s_fyzColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.s_fyzColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int16 val = (Int16) value.BaseValue;
                        if (cell.GetType() != typeof(short) || (short)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.s_fyzColumn] = (Int16)val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_prij {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrevzeti.s_prijColumn]);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.s_prijColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.s_prijColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int16 val = (Int16) value.BaseValue;
                        if (cell.GetType() != typeof(short) || (short)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.s_prijColumn] = (Int16)val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_schval {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrevzeti.s_schvalColumn]);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.s_schvalColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.s_schvalColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int16 val = (Int16) value.BaseValue;
                        if (cell.GetType() != typeof(short) || (short)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.s_schvalColumn] = (Int16)val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 puvod {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrevzeti.puvodColumn]);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.puvodColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.puvodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int16 val = (Int16) value.BaseValue;
                        if (cell.GetType() != typeof(short) || (short)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.puvodColumn] = (Int16)val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_ag {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrevzeti.typ_agColumn]);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.typ_agColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.typ_agColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int16 val = (Int16) value.BaseValue;
                        if (cell.GetType() != typeof(short) || (short)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.typ_agColumn] = (Int16)val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString nazev_su_do {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzeti.nazev_su_doColumn], (ushort)this.tableSeznamPrevzeti.nazev_su_doColumn.MaxLength, true);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.nazev_su_doColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.nazev_su_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue as string;
                        if (cell.GetType() != typeof(string) || (string)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.nazev_su_doColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString nazev_su_cil {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzeti.nazev_su_cilColumn], (ushort)this.tableSeznamPrevzeti.nazev_su_cilColumn.MaxLength, true);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.nazev_su_cilColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.nazev_su_cilColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue as string;
                        if (cell.GetType() != typeof(string) || (string)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.nazev_su_cilColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ucel_dist_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzeti.ucel_dist_txtColumn], (ushort)this.tableSeznamPrevzeti.ucel_dist_txtColumn.MaxLength, true);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.ucel_dist_txtColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.ucel_dist_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue as string;
                        if (cell.GetType() != typeof(string) || (string)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.ucel_dist_txtColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_su_akt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzeti.ixs_su_aktColumn], (ushort)this.tableSeznamPrevzeti.ixs_su_aktColumn.MaxLength, true);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.ixs_su_aktColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.ixs_su_aktColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue as string;
                        if (cell.GetType() != typeof(string) || (string)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.ixs_su_aktColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString nazev_rf_cil {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzeti.nazev_rf_cilColumn], (ushort)this.tableSeznamPrevzeti.nazev_rf_cilColumn.MaxLength, true);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.nazev_rf_cilColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.nazev_rf_cilColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue as string;
                        if (cell.GetType() != typeof(string) || (string)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.nazev_rf_cilColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString nazev_su_od {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzeti.nazev_su_odColumn], (ushort)this.tableSeznamPrevzeti.nazev_su_odColumn.MaxLength, true);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.nazev_su_odColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.nazev_su_odColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue as string;
                        if (cell.GetType() != typeof(string) || (string)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.nazev_su_odColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString nazev_tre_od {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzeti.nazev_tre_odColumn], (ushort)this.tableSeznamPrevzeti.nazev_tre_odColumn.MaxLength, true);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.nazev_tre_odColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.nazev_tre_odColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue as string;
                        if (cell.GetType() != typeof(string) || (string)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.nazev_tre_odColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_typ_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzeti.ixs_typ_txtColumn], (ushort)this.tableSeznamPrevzeti.ixs_typ_txtColumn.MaxLength, true);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.ixs_typ_txtColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.ixs_typ_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue as string;
                        if (cell.GetType() != typeof(string) || (string)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.ixs_typ_txtColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString uzo {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzeti.uzoColumn], (ushort)this.tableSeznamPrevzeti.uzoColumn.MaxLength, true);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.uzoColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.uzoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue as string;
                        if (cell.GetType() != typeof(string) || (string)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.uzoColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString uziv_sl_1 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzeti.uziv_sl_1Column], (ushort)this.tableSeznamPrevzeti.uziv_sl_1Column.MaxLength, true);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.uziv_sl_1Column];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.uziv_sl_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue as string;
                        if (cell.GetType() != typeof(string) || (string)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.uziv_sl_1Column] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString uziv_sl_2 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzeti.uziv_sl_2Column], (ushort)this.tableSeznamPrevzeti.uziv_sl_2Column.MaxLength, true);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.uziv_sl_2Column];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.uziv_sl_2Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue as string;
                        if (cell.GetType() != typeof(string) || (string)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.uziv_sl_2Column] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString uziv_sl_3 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzeti.uziv_sl_3Column], (ushort)this.tableSeznamPrevzeti.uziv_sl_3Column.MaxLength, true);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.uziv_sl_3Column];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.uziv_sl_3Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue as string;
                        if (cell.GetType() != typeof(string) || (string)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.uziv_sl_3Column] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString uziv_sl_4 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzeti.uziv_sl_4Column], (ushort)this.tableSeznamPrevzeti.uziv_sl_4Column.MaxLength, true);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.uziv_sl_4Column];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.uziv_sl_4Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue as string;
                        if (cell.GetType() != typeof(string) || (string)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.uziv_sl_4Column] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString uziv_sl_5 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzeti.uziv_sl_5Column], (ushort)this.tableSeznamPrevzeti.uziv_sl_5Column.MaxLength, true);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.uziv_sl_5Column];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.uziv_sl_5Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue as string;
                        if (cell.GetType() != typeof(string) || (string)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.uziv_sl_5Column] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString uziv_sl_6 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzeti.uziv_sl_6Column], (ushort)this.tableSeznamPrevzeti.uziv_sl_6Column.MaxLength, true);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.uziv_sl_6Column];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.uziv_sl_6Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue as string;
                        if (cell.GetType() != typeof(string) || (string)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.uziv_sl_6Column] = val;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 doctype_bitmap {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamPrevzeti.doctype_bitmapColumn]);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.doctype_bitmapColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.doctype_bitmapColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int32 val = (Int32) value.BaseValue;
                        if (cell.GetType() != typeof(int) || (int)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.doctype_bitmapColumn] = (Int32)val;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 el_bitmap {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamPrevzeti.el_bitmapColumn]);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.el_bitmapColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.el_bitmapColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int32 val = (Int32) value.BaseValue;
                        if (cell.GetType() != typeof(int) || (int)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.el_bitmapColumn] = (Int32)val;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 nova_redi_bitmap {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamPrevzeti.nova_redi_bitmapColumn]);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.nova_redi_bitmapColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.nova_redi_bitmapColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int32 val = (Int32) value.BaseValue;
                        if (cell.GetType() != typeof(int) || (int)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.nova_redi_bitmapColumn] = (Int32)val;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 typ_entity_ico {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamPrevzeti.typ_entity_icoColumn]);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.typ_entity_icoColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.typ_entity_icoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int32 val = (Int32) value.BaseValue;
                        if (cell.GetType() != typeof(int) || (int)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.typ_entity_icoColumn] = (Int32)val;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 pozice_spis_ico {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamPrevzeti.pozice_spis_icoColumn]);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.pozice_spis_icoColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.pozice_spis_icoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int32 val = (Int32) value.BaseValue;
                        if (cell.GetType() != typeof(int) || (int)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.pozice_spis_icoColumn] = (Int32)val;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 technicke_vlastnosti_ico {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamPrevzeti.technicke_vlastnosti_icoColumn]);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.technicke_vlastnosti_icoColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.technicke_vlastnosti_icoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int32 val = (Int32) value.BaseValue;
                        if (cell.GetType() != typeof(int) || (int)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.technicke_vlastnosti_icoColumn] = (Int32)val;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 stav_zpracovani_ico {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamPrevzeti.stav_zpracovani_icoColumn]);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.stav_zpracovani_icoColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.stav_zpracovani_icoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int32 val = (Int32) value.BaseValue;
                        if (cell.GetType() != typeof(int) || (int)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.stav_zpracovani_icoColumn] = (Int32)val;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString m_err {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzeti.m_errColumn], (ushort)this.tableSeznamPrevzeti.m_errColumn.MaxLength, true);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.m_errColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.m_errColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue as string;
                        if (cell.GetType() != typeof(string) || (string)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.m_errColumn] = val;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 m_vyber {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrevzeti.m_vyberColumn]);
                }
                set {
                    object cell = this[this.tableSeznamPrevzeti.m_vyberColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((cell != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamPrevzeti.m_vyberColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int16 val = (Int16) value.BaseValue;
                        if (cell.GetType() != typeof(short) || (short)cell != val)
                        {
                            this[this.tableSeznamPrevzeti.m_vyberColumn] = (Int16)val;
                        }
                    }
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamPrevzetiRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamPrevzetiRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrevzetiRowChangeEvent(SeznamPrevzetiRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrevzetiRow Row {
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
        
        public enum ColSeznamPrevzeti {
            
            ixp,
            
            dat_zmena,
            
            dat_pod,
            
            akt_znacka,
            
            nazev,
            
            misto_vzniku,
            
            ixs_esu,
            
            typ_esu,
            
            ixs_esu_spis,
            
            typ_esu_spis,
            
            ucel_dist,
            
            stav_dist,
            
            stav_pis,
            
            priz_spis,
            
            typ_spis,
            
            s_ele,
            
            s_sgn,
            
            s_fyz,
            
            s_prij,
            
            s_schval,
            
            puvod,
            
            typ_ag,
            
            nazev_su_do,
            
            nazev_su_cil,
            
            ucel_dist_txt,
            
            ixs_su_akt,
            
            nazev_rf_cil,
            
            nazev_su_od,
            
            nazev_tre_od,
            
            ixs_typ_txt,
            
            uzo,
            
            uziv_sl_1,
            
            uziv_sl_2,
            
            uziv_sl_3,
            
            uziv_sl_4,
            
            uziv_sl_5,

            uziv_sl_6,

            doctype_bitmap,

            el_bitmap,

            nova_redi_bitmap,

            typ_entity_ico,

            pozice_spis_ico,

            technicke_vlastnosti_ico,

            stav_zpracovani_ico,

            m_err,

            m_vyber,

        }
        
        /// <summary>
        ///Represents the method that handles the <see cref="SeznamPrevzetiRow"/> events.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamPrevzetiRowChangeEventHandler(object sender, SeznamPrevzetiRowChangeEvent e);
    }
}

#pragma warning restore 1591
