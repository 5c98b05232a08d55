namespace Telvovio.Wfl.Interface {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamNeprideleneDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class SeznamNeprideleneDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        private SeznamNeprideleneDataTable tableSeznamNepridelene;
		public enum ColSeznamNepridelene { ixp, akt_znacka, nazev, ixp_spis, uzo, dat_zmena, priz_spis, stav_dist, stav_pis, stav_pis_txt, ixs_typ, ixs_typ_txt, ixp_spis_prir, s_ele, s_sgn, s_fyz, s_prij, puvod, typ_spis, misto_vzniku, typ_ag, por_cislo, dat_prij_pod, esu_txt, druh_zas_zach, poznamka, typ_entity_order, s_pio, m_vyber, m_err, doctype_bitmap, el_bitmap, stav_pis_bitmap, typ_entity_ico, pozice_spis_ico, technicke_vlastnosti_ico, stav_zpracovani_ico }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamNeprideleneDataTable SeznamNepridelene {
            get {
                return this.tableSeznamNepridelene;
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
        public SeznamNeprideleneDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamNeprideleneDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["SeznamNepridelene"] != null)) {
                    base.Tables.Add(new SeznamNeprideleneDataTable(ds.Tables["SeznamNepridelene"]));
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

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            SeznamNeprideleneDataSet cln = ((SeznamNeprideleneDataSet)(base.Clone()));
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
                if ((ds.Tables["SeznamNepridelene"] != null)) {
                    base.Tables.Add(new SeznamNeprideleneDataTable(ds.Tables["SeznamNepridelene"]));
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
            this.tableSeznamNepridelene = ((SeznamNeprideleneDataTable)(base.Tables["SeznamNepridelene"]));
            if ((initTable == true)) {
                if ((this.tableSeznamNepridelene != null)) {
                    this.tableSeznamNepridelene.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "SeznamNeprideleneDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.records.example/TR/data/Wfl.SeznamNepridelene/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
			this.EnforceConstraints = true;
			this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
			
            this.tableSeznamNepridelene = new SeznamNeprideleneDataTable();
            base.Tables.Add(this.tableSeznamNepridelene);
            m_ixsxme = "Wfl.SeznamNepridelene";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeSeznamNepridelene() {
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
            SeznamNeprideleneDataSet ds = new SeznamNeprideleneDataSet();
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

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamNeprideleneRowChangeEventHandler(object sender, SeznamNeprideleneRowChangeEvent e);

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamNeprideleneDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamNeprideleneRow> {
            
            private global::System.Data.DataColumn columnixp;
            
            private global::System.Data.DataColumn columnakt_znacka;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnixp_spis;
            
            private global::System.Data.DataColumn columnuzo;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnpriz_spis;
            
            private global::System.Data.DataColumn columnstav_dist;
            
            private global::System.Data.DataColumn columnstav_pis;
            
            private global::System.Data.DataColumn columnstav_pis_txt;
            
            private global::System.Data.DataColumn columnixs_typ;
            
            private global::System.Data.DataColumn columnixs_typ_txt;
            
            private global::System.Data.DataColumn columnixp_spis_prir;
            
            private global::System.Data.DataColumn columns_ele;
            
            private global::System.Data.DataColumn columns_sgn;
            
            private global::System.Data.DataColumn columns_fyz;
            
            private global::System.Data.DataColumn columns_prij;
            
            private global::System.Data.DataColumn columnpuvod;
            
            private global::System.Data.DataColumn columntyp_spis;
            
            private global::System.Data.DataColumn columnmisto_vzniku;
            
            private global::System.Data.DataColumn columntyp_ag;
            
            private global::System.Data.DataColumn columnpor_cislo;
            
            private global::System.Data.DataColumn columndat_prij_pod;
            
            private global::System.Data.DataColumn columnesu_txt;
            
            private global::System.Data.DataColumn columndruh_zas_zach;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columntyp_entity_order;
            
            private global::System.Data.DataColumn columns_pio;
            
            private global::System.Data.DataColumn columnm_vyber;
            
            private global::System.Data.DataColumn columnm_err;
            
            private global::System.Data.DataColumn columndoctype_bitmap;
            
            private global::System.Data.DataColumn columnel_bitmap;
            
            private global::System.Data.DataColumn columnstav_pis_bitmap;
            
            private global::System.Data.DataColumn columntyp_entity_ico;
            
            private global::System.Data.DataColumn columnpozice_spis_ico;

            private global::System.Data.DataColumn columntechnicke_vlastnosti_ico;

            private global::System.Data.DataColumn columnstav_zpracovani_ico;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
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
            public global::System.Data.DataColumn ixp_spisColumn {
                get {
                    return this.columnixp_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uzoColumn {
                get {
                    return this.columnuzo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_spisColumn {
                get {
                    return this.columnpriz_spis;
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
            public global::System.Data.DataColumn stav_pis_txtColumn {
                get {
                    return this.columnstav_pis_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_typColumn {
                get {
                    return this.columnixs_typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_typ_txtColumn {
                get {
                    return this.columnixs_typ_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_spis_prirColumn {
                get {
                    return this.columnixp_spis_prir;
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
            public global::System.Data.DataColumn puvodColumn {
                get {
                    return this.columnpuvod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_spisColumn {
                get {
                    return this.columntyp_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn misto_vznikuColumn {
                get {
                    return this.columnmisto_vzniku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_agColumn {
                get {
                    return this.columntyp_ag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cisloColumn {
                get {
                    return this.columnpor_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_prij_podColumn {
                get {
                    return this.columndat_prij_pod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn esu_txtColumn {
                get {
                    return this.columnesu_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn druh_zas_zachColumn {
                get {
                    return this.columndruh_zas_zach;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_entity_orderColumn {
                get {
                    return this.columntyp_entity_order;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_pioColumn {
                get {
                    return this.columns_pio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn m_vyberColumn {
                get {
                    return this.columnm_vyber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn m_errColumn {
                get {
                    return this.columnm_err;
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
            public global::System.Data.DataColumn stav_pis_bitmapColumn {
                get {
                    return this.columnstav_pis_bitmap;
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
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamNeprideleneRow this[int index] {
                get {
                    return ((SeznamNeprideleneRow)(this.Rows[index]));
                }
            }
            
            public event SeznamNeprideleneRowChangeEventHandler SeznamNeprideleneRowChanging;
            
            public event SeznamNeprideleneRowChangeEventHandler SeznamNeprideleneRowChanged;
            
            public event SeznamNeprideleneRowChangeEventHandler SeznamNeprideleneRowDeleting;
            
            public event SeznamNeprideleneRowChangeEventHandler SeznamNeprideleneRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamNeprideleneDataTable() {
                this.TableName = "SeznamNepridelene";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamNeprideleneDataTable(global::System.Data.DataTable table) {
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
            protected SeznamNeprideleneDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamNeprideleneRow(SeznamNeprideleneRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamNeprideleneDataTable cln = ((SeznamNeprideleneDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamNeprideleneDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnakt_znacka = base.Columns["akt_znacka"];
                this.columnnazev = base.Columns["nazev"];
                this.columnixp_spis = base.Columns["ixp_spis"];
                this.columnuzo = base.Columns["uzo"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnpriz_spis = base.Columns["priz_spis"];
                this.columnstav_dist = base.Columns["stav_dist"];
                this.columnstav_pis = base.Columns["stav_pis"];
                this.columnstav_pis_txt = base.Columns["stav_pis_txt"];
                this.columnixs_typ = base.Columns["ixs_typ"];
                this.columnixs_typ_txt = base.Columns["ixs_typ_txt"];
                this.columnixp_spis_prir = base.Columns["ixp_spis_prir"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_sgn = base.Columns["s_sgn"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columns_prij = base.Columns["s_prij"];
                this.columnpuvod = base.Columns["puvod"];
                this.columntyp_spis = base.Columns["typ_spis"];
                this.columnmisto_vzniku = base.Columns["misto_vzniku"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columndat_prij_pod = base.Columns["dat_prij_pod"];
                this.columnesu_txt = base.Columns["esu_txt"];
                this.columndruh_zas_zach = base.Columns["druh_zas_zach"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columntyp_entity_order = base.Columns["typ_entity_order"];
                this.columns_pio = base.Columns["s_pio"];
                this.columnm_vyber = base.Columns["m_vyber"];
                this.columnm_err = base.Columns["m_err"];
                this.columndoctype_bitmap = base.Columns["doctype_bitmap"];
                this.columnel_bitmap = base.Columns["el_bitmap"];
                this.columnstav_pis_bitmap = base.Columns["stav_pis_bitmap"];
                this.columntyp_entity_ico = base.Columns["typ_entity_ico"];
                this.columnpozice_spis_ico = base.Columns["pozice_spis_ico"];
                this.columntechnicke_vlastnosti_ico = base.Columns["technicke_vlastnosti_ico"];
                this.columnstav_zpracovani_ico = base.Columns["stav_zpracovani_ico"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnakt_znacka = new global::System.Data.DataColumn("akt_znacka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnakt_znacka);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnixp_spis = new global::System.Data.DataColumn("ixp_spis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_spis);
                this.columnuzo = new global::System.Data.DataColumn("uzo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuzo);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnpriz_spis = new global::System.Data.DataColumn("priz_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_spis);
                this.columnstav_dist = new global::System.Data.DataColumn("stav_dist", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_dist);
                this.columnstav_pis = new global::System.Data.DataColumn("stav_pis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_pis);
                this.columnstav_pis_txt = new global::System.Data.DataColumn("stav_pis_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_pis_txt);
                this.columnixs_typ = new global::System.Data.DataColumn("ixs_typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_typ);
                this.columnixs_typ_txt = new global::System.Data.DataColumn("ixs_typ_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_typ_txt);
                this.columnixp_spis_prir = new global::System.Data.DataColumn("ixp_spis_prir", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_spis_prir);
                this.columns_ele = new global::System.Data.DataColumn("s_ele", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columns_sgn = new global::System.Data.DataColumn("s_sgn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_sgn);
                this.columns_fyz = new global::System.Data.DataColumn("s_fyz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_fyz);
                this.columns_prij = new global::System.Data.DataColumn("s_prij", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_prij);
                this.columnpuvod = new global::System.Data.DataColumn("puvod", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuvod);
                this.columntyp_spis = new global::System.Data.DataColumn("typ_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_spis);
                this.columnmisto_vzniku = new global::System.Data.DataColumn("misto_vzniku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmisto_vzniku);
                this.columntyp_ag = new global::System.Data.DataColumn("typ_ag", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag);
                this.columnpor_cislo = new global::System.Data.DataColumn("por_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columndat_prij_pod = new global::System.Data.DataColumn("dat_prij_pod", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_prij_pod);
                this.columnesu_txt = new global::System.Data.DataColumn("esu_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnesu_txt);
                this.columndruh_zas_zach = new global::System.Data.DataColumn("druh_zas_zach", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndruh_zas_zach);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columntyp_entity_order = new global::System.Data.DataColumn("typ_entity_order", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_entity_order);
                this.columns_pio = new global::System.Data.DataColumn("s_pio", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_pio);
                this.columnm_vyber = new global::System.Data.DataColumn("m_vyber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_vyber);
                this.columnm_err = new global::System.Data.DataColumn("m_err", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_err);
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
                this.columndoctype_bitmap.DefaultValue = ((int)(0));
                this.columnel_bitmap.DefaultValue = ((int)(0));
                this.columnstav_pis_bitmap.DefaultValue = ((int)(0));
                this.columntyp_entity_ico.DefaultValue = ((int)(0));
                this.columnpozice_spis_ico.DefaultValue = ((int)(0));
                this.columntechnicke_vlastnosti_ico.DefaultValue = ((int)(0));
                this.columnstav_zpracovani_ico.DefaultValue = ((int)(0));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamNeprideleneRow NewSeznamNeprideleneRow() {
                return ((SeznamNeprideleneRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamNeprideleneRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamNeprideleneRowChanged != null)) {
                    this.SeznamNeprideleneRowChanged(this, new SeznamNeprideleneRowChangeEvent(((SeznamNeprideleneRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamNeprideleneRowChanging != null)) {
                    this.SeznamNeprideleneRowChanging(this, new SeznamNeprideleneRowChangeEvent(((SeznamNeprideleneRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamNeprideleneRowDeleted != null)) {
                    this.SeznamNeprideleneRowDeleted(this, new SeznamNeprideleneRowChangeEvent(((SeznamNeprideleneRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamNeprideleneRowDeleting != null)) {
                    this.SeznamNeprideleneRowDeleting(this, new SeznamNeprideleneRowChangeEvent(((SeznamNeprideleneRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamNeprideleneRow(SeznamNeprideleneRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SeznamNeprideleneDataSet ds = new SeznamNeprideleneDataSet();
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
                attribute2.FixedValue = "SeznamNeprideleneDataTable";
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

            public Telvovio.General.GDataRowCollection<SeznamNeprideleneRow> Rows { get {return new Telvovio.General.GDataRowCollection<SeznamNeprideleneRow>(base.Rows);} }
			
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamNeprideleneRow AddSeznamNeprideleneRow(global::Telvovio.General.GString ixp, global::Telvovio.General.GString akt_znacka, global::Telvovio.General.GString nazev, global::Telvovio.General.GString ixp_spis, global::Telvovio.General.GString uzo, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GInt16 priz_spis, global::Telvovio.General.GInt16 stav_dist, global::Telvovio.General.GInt16 stav_pis, global::Telvovio.General.GString stav_pis_txt, global::Telvovio.General.GString ixs_typ, global::Telvovio.General.GString ixs_typ_txt, global::Telvovio.General.GString ixp_spis_prir, global::Telvovio.General.GInt16 s_ele, global::Telvovio.General.GInt16 s_sgn, global::Telvovio.General.GInt16 s_fyz, global::Telvovio.General.GInt16 s_prij, global::Telvovio.General.GInt16 puvod, global::Telvovio.General.GInt16 typ_spis, global::Telvovio.General.GString misto_vzniku, global::Telvovio.General.GInt16 typ_ag, global::Telvovio.General.GInt32 por_cislo, global::Telvovio.General.GDateTime dat_prij_pod, global::Telvovio.General.GString esu_txt, global::Telvovio.General.GInt16 druh_zas_zach, global::Telvovio.General.GString poznamka, global::Telvovio.General.GInt16 typ_entity_order, global::Telvovio.General.GInt16 s_pio, global::Telvovio.General.GInt32 m_vyber, global::Telvovio.General.GString m_err, global::Telvovio.General.GInt32 doctype_bitmap, global::Telvovio.General.GInt32 el_bitmap, global::Telvovio.General.GInt32 stav_pis_bitmap, global::Telvovio.General.GInt32 typ_entity_ico, global::Telvovio.General.GInt32 pozice_spis_ico, global::Telvovio.General.GInt32 technicke_vlastnosti_ico, global::Telvovio.General.GInt32 stav_zpracovani_ico) {
                SeznamNeprideleneRow rowSeznamNeprideleneRow = ((SeznamNeprideleneRow)(this.NewRow()));
                object[] columnValuesArray = new object[37];
                if (ixp != null) columnValuesArray[0] = ixp.DbValue;
				if (akt_znacka != null) columnValuesArray[1] = akt_znacka.DbValue;
				if (nazev != null) columnValuesArray[2] = nazev.DbValue;
				if (ixp_spis != null) columnValuesArray[3] = ixp_spis.DbValue;
				if (uzo != null) columnValuesArray[4] = uzo.DbValue;
				if (dat_zmena != null) columnValuesArray[5] = dat_zmena.DbValue;
				if (priz_spis != null) columnValuesArray[6] = priz_spis.DbValue;
				if (stav_dist != null) columnValuesArray[7] = stav_dist.DbValue;
				if (stav_pis != null) columnValuesArray[8] = stav_pis.DbValue;
				if (stav_pis_txt != null) columnValuesArray[9] = stav_pis_txt.DbValue;
				if (ixs_typ != null) columnValuesArray[10] = ixs_typ.DbValue;
				if (ixs_typ_txt != null) columnValuesArray[11] = ixs_typ_txt.DbValue;
				if (ixp_spis_prir != null) columnValuesArray[12] = ixp_spis_prir.DbValue;
				if (s_ele != null) columnValuesArray[13] = s_ele.DbValue;
				if (s_sgn != null) columnValuesArray[14] = s_sgn.DbValue;
				if (s_fyz != null) columnValuesArray[15] = s_fyz.DbValue;
				if (s_prij != null) columnValuesArray[16] = s_prij.DbValue;
				if (puvod != null) columnValuesArray[17] = puvod.DbValue;
				if (typ_spis != null) columnValuesArray[18] = typ_spis.DbValue;
				if (misto_vzniku != null) columnValuesArray[19] = misto_vzniku.DbValue;
				if (typ_ag != null) columnValuesArray[20] = typ_ag.DbValue;
				if (por_cislo != null) columnValuesArray[21] = por_cislo.DbValue;
				if (dat_prij_pod != null) columnValuesArray[22] = dat_prij_pod.DbValue;
				if (esu_txt != null) columnValuesArray[23] = esu_txt.DbValue;
				if (druh_zas_zach != null) columnValuesArray[24] = druh_zas_zach.DbValue;
				if (poznamka != null) columnValuesArray[25] = poznamka.DbValue;
				if (typ_entity_order != null) columnValuesArray[26] = typ_entity_order.DbValue;
				if (s_pio != null) columnValuesArray[27] = s_pio.DbValue;
				if (m_vyber != null) columnValuesArray[28] = m_vyber.DbValue;
				if (m_err != null) columnValuesArray[29] = m_err.DbValue;
				if (doctype_bitmap != null) columnValuesArray[30] = doctype_bitmap.DbValue;
				if (el_bitmap != null) columnValuesArray[31] = el_bitmap.DbValue;
				if (stav_pis_bitmap != null) columnValuesArray[32] = stav_pis_bitmap.DbValue;
				if (typ_entity_ico != null) columnValuesArray[33] = typ_entity_ico.DbValue;
				if (pozice_spis_ico != null) columnValuesArray[34] = pozice_spis_ico.DbValue;
				if (technicke_vlastnosti_ico != null) columnValuesArray[35] = technicke_vlastnosti_ico.DbValue;
				if (stav_zpracovani_ico != null) columnValuesArray[36] = stav_zpracovani_ico.DbValue;

                rowSeznamNeprideleneRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamNeprideleneRow);
                return rowSeznamNeprideleneRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamNeprideleneRow AddSeznamNeprideleneRow() {
                SeznamNeprideleneRow rowSeznamNeprideleneRow = ((SeznamNeprideleneRow)(this.NewRow()));
                this.Rows.Add(rowSeznamNeprideleneRow);
                return rowSeznamNeprideleneRow;
            }
            public virtual global::System.Collections.Generic.IEnumerator<SeznamNeprideleneRow> GetEnumerator() {
				return Rows.GetEnumerator();
			}
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamNeprideleneRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamNeprideleneDataTable tableSeznamNepridelene;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamNeprideleneRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznamNepridelene = ((SeznamNeprideleneDataTable)(base.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixp {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNepridelene.ixpColumn], (ushort)this.tableSeznamNepridelene.ixpColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.ixpColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.ixpColumn] = System.DBNull.Value;
						}
					} else {
						string newVal = value.BaseValue;
						if (val.GetType() != typeof(string) || newVal != (string)val) {
						    this[this.tableSeznamNepridelene.ixpColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString akt_znacka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNepridelene.akt_znackaColumn], (ushort)this.tableSeznamNepridelene.akt_znackaColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.akt_znackaColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.akt_znackaColumn] = System.DBNull.Value;
						}
					} else {
						string newVal = value.BaseValue;
						if (val.GetType() != typeof(string) || newVal != (string)val) {
						    this[this.tableSeznamNepridelene.akt_znackaColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNepridelene.nazevColumn], (ushort)this.tableSeznamNepridelene.nazevColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.nazevColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.nazevColumn] = System.DBNull.Value;
						}
					} else {
						string newVal = value.BaseValue;
						if (val.GetType() != typeof(string) || newVal != (string)val) {
						    this[this.tableSeznamNepridelene.nazevColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixp_spis {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNepridelene.ixp_spisColumn], (ushort)this.tableSeznamNepridelene.ixp_spisColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.ixp_spisColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.ixp_spisColumn] = System.DBNull.Value;
						}
					} else {
						string newVal = value.BaseValue;
						if (val.GetType() != typeof(string) || newVal != (string)val) {
						    this[this.tableSeznamNepridelene.ixp_spisColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString uzo {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNepridelene.uzoColumn], (ushort)this.tableSeznamNepridelene.uzoColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.uzoColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.uzoColumn] = System.DBNull.Value;
						}
					} else {
						string newVal = value.BaseValue;
						if (val.GetType() != typeof(string) || newVal != (string)val) {
						    this[this.tableSeznamNepridelene.uzoColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamNepridelene.dat_zmenaColumn]);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.dat_zmenaColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.dat_zmenaColumn] = System.DBNull.Value;
						}
					} else {
						System.DateTime newVal = value.BaseValue;
						if (val.GetType() != typeof(System.DateTime) || newVal != (System.DateTime)val) {
						    this[this.tableSeznamNepridelene.dat_zmenaColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_spis {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamNepridelene.priz_spisColumn]);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.priz_spisColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.priz_spisColumn] = System.DBNull.Value;
						}
					} else {
						short newVal = value.BaseValue;
						if (val.GetType() != typeof(short) || newVal != (short)val) {
						    this[this.tableSeznamNepridelene.priz_spisColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stav_dist {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamNepridelene.stav_distColumn]);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.stav_distColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.stav_distColumn] = System.DBNull.Value;
						}
					} else {
						short newVal = value.BaseValue;
						if (val.GetType() != typeof(short) || newVal != (short)val) {
						    this[this.tableSeznamNepridelene.stav_distColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stav_pis {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamNepridelene.stav_pisColumn]);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.stav_pisColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.stav_pisColumn] = System.DBNull.Value;
						}
					} else {
						short newVal = value.BaseValue;
						if (val.GetType() != typeof(short) || newVal != (short)val) {
						    this[this.tableSeznamNepridelene.stav_pisColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString stav_pis_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNepridelene.stav_pis_txtColumn], (ushort)this.tableSeznamNepridelene.stav_pis_txtColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.stav_pis_txtColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.stav_pis_txtColumn] = System.DBNull.Value;
						}
					} else {
						string newVal = value.BaseValue;
						if (val.GetType() != typeof(string) || newVal != (string)val) {
						    this[this.tableSeznamNepridelene.stav_pis_txtColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_typ {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNepridelene.ixs_typColumn], (ushort)this.tableSeznamNepridelene.ixs_typColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.ixs_typColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.ixs_typColumn] = System.DBNull.Value;
						}
					} else {
						string newVal = value.BaseValue;
						if (val.GetType() != typeof(string) || newVal != (string)val) {
						    this[this.tableSeznamNepridelene.ixs_typColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_typ_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNepridelene.ixs_typ_txtColumn], (ushort)this.tableSeznamNepridelene.ixs_typ_txtColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.ixs_typ_txtColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.ixs_typ_txtColumn] = System.DBNull.Value;
						}
					} else {
						string newVal = value.BaseValue;
						if (val.GetType() != typeof(string) || newVal != (string)val) {
						    this[this.tableSeznamNepridelene.ixs_typ_txtColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixp_spis_prir {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNepridelene.ixp_spis_prirColumn], (ushort)this.tableSeznamNepridelene.ixp_spis_prirColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.ixp_spis_prirColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.ixp_spis_prirColumn] = System.DBNull.Value;
						}
					} else {
						string newVal = value.BaseValue;
						if (val.GetType() != typeof(string) || newVal != (string)val) {
						    this[this.tableSeznamNepridelene.ixp_spis_prirColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_ele {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamNepridelene.s_eleColumn]);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.s_eleColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.s_eleColumn] = System.DBNull.Value;
						}
					} else {
						short newVal = value.BaseValue;
						if (val.GetType() != typeof(short) || newVal != (short)val) {
						    this[this.tableSeznamNepridelene.s_eleColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_sgn {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamNepridelene.s_sgnColumn]);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.s_sgnColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.s_sgnColumn] = System.DBNull.Value;
						}
					} else {
						short newVal = value.BaseValue;
						if (val.GetType() != typeof(short) || newVal != (short)val) {
						    this[this.tableSeznamNepridelene.s_sgnColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_fyz {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamNepridelene.s_fyzColumn]);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.s_fyzColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.s_fyzColumn] = System.DBNull.Value;
						}
					} else {
						short newVal = value.BaseValue;
						if (val.GetType() != typeof(short) || newVal != (short)val) {
						    this[this.tableSeznamNepridelene.s_fyzColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_prij {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamNepridelene.s_prijColumn]);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.s_prijColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.s_prijColumn] = System.DBNull.Value;
						}
					} else {
						short newVal = value.BaseValue;
						if (val.GetType() != typeof(short) || newVal != (short)val) {
						    this[this.tableSeznamNepridelene.s_prijColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 puvod {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamNepridelene.puvodColumn]);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.puvodColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.puvodColumn] = System.DBNull.Value;
						}
					} else {
						short newVal = value.BaseValue;
						if (val.GetType() != typeof(short) || newVal != (short)val) {
						    this[this.tableSeznamNepridelene.puvodColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_spis {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamNepridelene.typ_spisColumn]);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.typ_spisColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.typ_spisColumn] = System.DBNull.Value;
						}
					} else {
						short newVal = value.BaseValue;
						if (val.GetType() != typeof(short) || newVal != (short)val) {
						    this[this.tableSeznamNepridelene.typ_spisColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString misto_vzniku {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNepridelene.misto_vznikuColumn], (ushort)this.tableSeznamNepridelene.misto_vznikuColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.misto_vznikuColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.misto_vznikuColumn] = System.DBNull.Value;
						}
					} else {
						string newVal = value.BaseValue;
						if (val.GetType() != typeof(string) || newVal != (string)val) {
						    this[this.tableSeznamNepridelene.misto_vznikuColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_ag {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamNepridelene.typ_agColumn]);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.typ_agColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.typ_agColumn] = System.DBNull.Value;
						}
					} else {
						short newVal = value.BaseValue;
						if (val.GetType() != typeof(short) || newVal != (short)val) {
						    this[this.tableSeznamNepridelene.typ_agColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 por_cislo {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamNepridelene.por_cisloColumn]);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.por_cisloColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.por_cisloColumn] = System.DBNull.Value;
						}
					} else {
						int newVal = value.BaseValue;
						if (val.GetType() != typeof(int) || newVal != (int)val) {
						    this[this.tableSeznamNepridelene.por_cisloColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_prij_pod {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamNepridelene.dat_prij_podColumn]);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.dat_prij_podColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.dat_prij_podColumn] = System.DBNull.Value;
						}
					} else {
						System.DateTime newVal = value.BaseValue;
						if (val.GetType() != typeof(System.DateTime) || newVal != (System.DateTime)val) {
						    this[this.tableSeznamNepridelene.dat_prij_podColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString esu_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNepridelene.esu_txtColumn], (ushort)this.tableSeznamNepridelene.esu_txtColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.esu_txtColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.esu_txtColumn] = System.DBNull.Value;
						}
					} else {
						string newVal = value.BaseValue;
						if (val.GetType() != typeof(string) || newVal != (string)val) {
						    this[this.tableSeznamNepridelene.esu_txtColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 druh_zas_zach {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamNepridelene.druh_zas_zachColumn]);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.druh_zas_zachColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.druh_zas_zachColumn] = System.DBNull.Value;
						}
					} else {
						short newVal = value.BaseValue;
						if (val.GetType() != typeof(short) || newVal != (short)val) {
						    this[this.tableSeznamNepridelene.druh_zas_zachColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString poznamka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNepridelene.poznamkaColumn], (ushort)this.tableSeznamNepridelene.poznamkaColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.poznamkaColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.poznamkaColumn] = System.DBNull.Value;
						}
					} else {
						string newVal = value.BaseValue;
						if (val.GetType() != typeof(string) || newVal != (string)val) {
						    this[this.tableSeznamNepridelene.poznamkaColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_entity_order {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamNepridelene.typ_entity_orderColumn]);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.typ_entity_orderColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.typ_entity_orderColumn] = System.DBNull.Value;
						}
					} else {
						short newVal = value.BaseValue;
						if (val.GetType() != typeof(short) || newVal != (short)val) {
						    this[this.tableSeznamNepridelene.typ_entity_orderColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_pio {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamNepridelene.s_pioColumn]);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.s_pioColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.s_pioColumn] = System.DBNull.Value;
						}
					} else {
						short newVal = value.BaseValue;
						if (val.GetType() != typeof(short) || newVal != (short)val) {
						    this[this.tableSeznamNepridelene.s_pioColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 m_vyber {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamNepridelene.m_vyberColumn]);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.m_vyberColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.m_vyberColumn] = System.DBNull.Value;
						}
					} else {
						int newVal = value.BaseValue;
						if (val.GetType() != typeof(int) || newVal != (int)val) {
						    this[this.tableSeznamNepridelene.m_vyberColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString m_err {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNepridelene.m_errColumn], (ushort)this.tableSeznamNepridelene.m_errColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.m_errColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.m_errColumn] = System.DBNull.Value;
						}
					} else {
						string newVal = value.BaseValue;
						if (val.GetType() != typeof(string) || newVal != (string)val) {
						    this[this.tableSeznamNepridelene.m_errColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 doctype_bitmap {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamNepridelene.doctype_bitmapColumn]);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.doctype_bitmapColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.doctype_bitmapColumn] = System.DBNull.Value;
						}
					} else {
						int newVal = value.BaseValue;
						if (val.GetType() != typeof(int) || newVal != (int)val) {
						    this[this.tableSeznamNepridelene.doctype_bitmapColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 el_bitmap {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamNepridelene.el_bitmapColumn]);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.el_bitmapColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.el_bitmapColumn] = System.DBNull.Value;
						}
					} else {
						int newVal = value.BaseValue;
						if (val.GetType() != typeof(int) || newVal != (int)val) {
						    this[this.tableSeznamNepridelene.el_bitmapColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 stav_pis_bitmap {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamNepridelene.stav_pis_bitmapColumn]);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.stav_pis_bitmapColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.stav_pis_bitmapColumn] = System.DBNull.Value;
						}
					} else {
						int newVal = value.BaseValue;
						if (val.GetType() != typeof(int) || newVal != (int)val) {
						    this[this.tableSeznamNepridelene.stav_pis_bitmapColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 typ_entity_ico {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamNepridelene.typ_entity_icoColumn]);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.typ_entity_icoColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.typ_entity_icoColumn] = System.DBNull.Value;
						}
					} else {
						int newVal = value.BaseValue;
						if (val.GetType() != typeof(int) || newVal != (int)val) {
						    this[this.tableSeznamNepridelene.typ_entity_icoColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 pozice_spis_ico {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamNepridelene.pozice_spis_icoColumn]);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.pozice_spis_icoColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.pozice_spis_icoColumn] = System.DBNull.Value;
						}
					} else {
						int newVal = value.BaseValue;
						if (val.GetType() != typeof(int) || newVal != (int)val) {
						    this[this.tableSeznamNepridelene.pozice_spis_icoColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 technicke_vlastnosti_ico {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamNepridelene.technicke_vlastnosti_icoColumn]);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.technicke_vlastnosti_icoColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.technicke_vlastnosti_icoColumn] = System.DBNull.Value;
						}
					} else {
						int newVal = value.BaseValue;
						if (val.GetType() != typeof(int) || newVal != (int)val) {
						    this[this.tableSeznamNepridelene.technicke_vlastnosti_icoColumn] = newVal;
						}
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 stav_zpracovani_ico {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamNepridelene.stav_zpracovani_icoColumn]);
                }
                set {
                    object val = this[this.tableSeznamNepridelene.stav_zpracovani_icoColumn];
					if (value == null || value.IsNull) {
						if (val != System.DBNull.Value) {
							this[this.tableSeznamNepridelene.stav_zpracovani_icoColumn] = System.DBNull.Value;
						}
					} else {
						int newVal = value.BaseValue;
						if (val.GetType() != typeof(int) || newVal != (int)val) {
						    this[this.tableSeznamNepridelene.stav_zpracovani_icoColumn] = newVal;
						}
					}
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamNeprideleneRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamNeprideleneRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamNeprideleneRowChangeEvent(SeznamNeprideleneRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamNeprideleneRow Row {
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
    }
}

#pragma warning restore 1591
