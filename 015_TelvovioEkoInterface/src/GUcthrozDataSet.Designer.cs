namespace Telvovio.Eko.Interface {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GUcthrozDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
    public partial class GUcthrozDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        private SeznamDataTable tableSeznam;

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
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GUcthrozDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GUcthrozDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            GUcthrozDataSet cln = ((GUcthrozDataSet)(base.Clone()));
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
            this.DataSetName = "GUcthrozDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Eko.GEkoUcthroz/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            this.m_ixsxme = "Eko.GEkoUcthroz";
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
            GUcthrozDataSet ds = new GUcthrozDataSet();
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public partial class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamRow> {
            
            private global::System.Data.DataColumn columnxuete;

            private global::System.Data.DataColumn columnixs_roz;

            private global::System.Data.DataColumn columnuea;

            private global::System.Data.DataColumn columnueb;

            private global::System.Data.DataColumn columnuec;

            private global::System.Data.DataColumn columnued;

            private global::System.Data.DataColumn columnuee;

            private global::System.Data.DataColumn columnuef;

            private global::System.Data.DataColumn columnueg;

            private global::System.Data.DataColumn columnueh;

            private global::System.Data.DataColumn columnuei;

            private global::System.Data.DataColumn columnuej;

            private global::System.Data.DataColumn columnte0;

            private global::System.Data.DataColumn columnte1;

            private global::System.Data.DataColumn columnte2;

            private global::System.Data.DataColumn columnte3;

            private global::System.Data.DataColumn columnte4;

            private global::System.Data.DataColumn columnuek;

            private global::System.Data.DataColumn columnuel;

            private global::System.Data.DataColumn columnuem;

            private global::System.Data.DataColumn columnuen;

            private global::System.Data.DataColumn columnte5;

            private global::System.Data.DataColumn columnte6;

            private global::System.Data.DataColumn columnte7;

            private global::System.Data.DataColumn columnte8;

            private global::System.Data.DataColumn columnte9;

            private global::System.Data.DataColumn columnlic;

            private global::System.Data.DataColumn columnuroven_kon;

            private global::System.Data.DataColumn columnaktivita_uct_o;

            private global::System.Data.DataColumn columnaktivita_uct_n;

            private global::System.Data.DataColumn columnaktivita_roz_o;

            private global::System.Data.DataColumn columnaktivita_roz_n;

            private global::System.Data.DataColumn columnzkratka_o;

            private global::System.Data.DataColumn columnzkratka_n;

            private global::System.Data.DataColumn columnnazev_o;

            private global::System.Data.DataColumn columnnazev_n;

            private global::System.Data.DataColumn columnkod_o;

            private global::System.Data.DataColumn columnkod_n;

            private global::System.Data.DataColumn columndat_od_o;

            private global::System.Data.DataColumn columndat_od_n;

            private global::System.Data.DataColumn columndat_do_o;

            private global::System.Data.DataColumn columndat_do_n;

            private global::System.Data.DataColumn columndat_zmena_o;

            private global::System.Data.DataColumn columndat_zmena_n;

            private global::System.Data.DataColumn columnzmenu_prov_o;

            private global::System.Data.DataColumn columnzmenu_prov_n;

            private global::System.Data.DataColumn columnbupsrr_o;

            private global::System.Data.DataColumn columnbupsrr_n;

            private global::System.Data.DataColumn columno_uea_o;

            private global::System.Data.DataColumn columno_uea_n;

            private global::System.Data.DataColumn columno_ueb_o;

            private global::System.Data.DataColumn columno_ueb_n;

            private global::System.Data.DataColumn columno_uec_o;

            private global::System.Data.DataColumn columno_uec_n;

            private global::System.Data.DataColumn columno_ued_o;

            private global::System.Data.DataColumn columno_ued_n;

            private global::System.Data.DataColumn columno_uee_o;

            private global::System.Data.DataColumn columno_uee_n;

            private global::System.Data.DataColumn columno_uef_o;

            private global::System.Data.DataColumn columno_uef_n;

            private global::System.Data.DataColumn columno_ueg_o;

            private global::System.Data.DataColumn columno_ueg_n;

            private global::System.Data.DataColumn columno_ueh_o;

            private global::System.Data.DataColumn columno_ueh_n;

            private global::System.Data.DataColumn columno_uei_o;

            private global::System.Data.DataColumn columno_uei_n;

            private global::System.Data.DataColumn columno_uej_o;

            private global::System.Data.DataColumn columno_uej_n;

            private global::System.Data.DataColumn columno_te0_o;

            private global::System.Data.DataColumn columno_te0_n;

            private global::System.Data.DataColumn columno_te1_o;

            private global::System.Data.DataColumn columno_te1_n;

            private global::System.Data.DataColumn columno_te2_o;

            private global::System.Data.DataColumn columno_te2_n;

            private global::System.Data.DataColumn columno_te3_o;

            private global::System.Data.DataColumn columno_te3_n;

            private global::System.Data.DataColumn columno_te4_o;

            private global::System.Data.DataColumn columno_te4_n;

            private global::System.Data.DataColumn columno_uek_o;

            private global::System.Data.DataColumn columno_uek_n;

            private global::System.Data.DataColumn columno_uel_o;

            private global::System.Data.DataColumn columno_uel_n;

            private global::System.Data.DataColumn columno_uem_o;

            private global::System.Data.DataColumn columno_uem_n;

            private global::System.Data.DataColumn columno_uen_o;

            private global::System.Data.DataColumn columno_uen_n;

            private global::System.Data.DataColumn columno_te5_o;

            private global::System.Data.DataColumn columno_te5_n;

            private global::System.Data.DataColumn columno_te6_o;

            private global::System.Data.DataColumn columno_te6_n;

            private global::System.Data.DataColumn columno_te7_o;

            private global::System.Data.DataColumn columno_te7_n;

            private global::System.Data.DataColumn columno_te8_o;

            private global::System.Data.DataColumn columno_te8_n;

            private global::System.Data.DataColumn columno_te9_o;

            private global::System.Data.DataColumn columno_te9_n;

            private global::System.Data.DataColumn columnixs_indir_o;

            private global::System.Data.DataColumn columnixs_indir_n;

            private global::System.Data.DataColumn columnexp_cmd_o;

            private global::System.Data.DataColumn columnexp_cmd_n;

            private global::System.Data.DataColumn columnexp_stav_o;

            private global::System.Data.DataColumn columnexp_stav_n;

            private global::System.Data.DataColumn columnzd_o;

            private global::System.Data.DataColumn columnzd_n;

            private global::System.Data.DataColumn columnpriz_nekumul_o;

            private global::System.Data.DataColumn columnpriz_nekumul_n;

            private global::System.Data.DataColumn columnuroven_ginis;

            private global::System.Data.DataColumn columnuroven_dos;

            private global::System.Data.DataColumn columnuroven_num;

            private global::System.Data.DataColumn columnporadi;

            private global::System.Data.DataColumn columnzmenu_prov_txt;

            private global::System.Data.DataColumn columnsoubor_o;

            private global::System.Data.DataColumn columnsoubor_n;

            private global::System.Data.DataColumn columnpopis_o;

            private global::System.Data.DataColumn columnpopis_n;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn xueteColumn {
                get {
                    return this.columnxuete;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_rozColumn {
                get {
                    return this.columnixs_roz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ueaColumn {
                get {
                    return this.columnuea;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uebColumn {
                get {
                    return this.columnueb;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uecColumn {
                get {
                    return this.columnuec;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uedColumn {
                get {
                    return this.columnued;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ueeColumn {
                get {
                    return this.columnuee;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uefColumn {
                get {
                    return this.columnuef;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uegColumn {
                get {
                    return this.columnueg;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uehColumn {
                get {
                    return this.columnueh;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ueiColumn {
                get {
                    return this.columnuei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uejColumn {
                get {
                    return this.columnuej;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te0Column {
                get {
                    return this.columnte0;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te1Column {
                get {
                    return this.columnte1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te2Column {
                get {
                    return this.columnte2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te3Column {
                get {
                    return this.columnte3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te4Column {
                get {
                    return this.columnte4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uekColumn {
                get {
                    return this.columnuek;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uelColumn {
                get {
                    return this.columnuel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uemColumn {
                get {
                    return this.columnuem;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uenColumn {
                get {
                    return this.columnuen;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te5Column {
                get {
                    return this.columnte5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te6Column {
                get {
                    return this.columnte6;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te7Column {
                get {
                    return this.columnte7;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te8Column {
                get {
                    return this.columnte8;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te9Column {
                get {
                    return this.columnte9;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn licColumn {
                get {
                    return this.columnlic;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uroven_konColumn {
                get {
                    return this.columnuroven_kon;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivita_uct_oColumn {
                get {
                    return this.columnaktivita_uct_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivita_uct_nColumn {
                get {
                    return this.columnaktivita_uct_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivita_roz_oColumn {
                get {
                    return this.columnaktivita_roz_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivita_roz_nColumn {
                get {
                    return this.columnaktivita_roz_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zkratka_oColumn {
                get {
                    return this.columnzkratka_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zkratka_nColumn {
                get {
                    return this.columnzkratka_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_oColumn {
                get {
                    return this.columnnazev_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_nColumn {
                get {
                    return this.columnnazev_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kod_oColumn {
                get {
                    return this.columnkod_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kod_nColumn {
                get {
                    return this.columnkod_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_od_oColumn {
                get {
                    return this.columndat_od_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_od_nColumn {
                get {
                    return this.columndat_od_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_do_oColumn {
                get {
                    return this.columndat_do_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_do_nColumn {
                get {
                    return this.columndat_do_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmena_oColumn {
                get {
                    return this.columndat_zmena_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmena_nColumn {
                get {
                    return this.columndat_zmena_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_prov_oColumn {
                get {
                    return this.columnzmenu_prov_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_prov_nColumn {
                get {
                    return this.columnzmenu_prov_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bupsrr_oColumn {
                get {
                    return this.columnbupsrr_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bupsrr_nColumn {
                get {
                    return this.columnbupsrr_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uea_oColumn {
                get {
                    return this.columno_uea_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uea_nColumn {
                get {
                    return this.columno_uea_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_ueb_oColumn {
                get {
                    return this.columno_ueb_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_ueb_nColumn {
                get {
                    return this.columno_ueb_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uec_oColumn {
                get {
                    return this.columno_uec_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uec_nColumn {
                get {
                    return this.columno_uec_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_ued_oColumn {
                get {
                    return this.columno_ued_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_ued_nColumn {
                get {
                    return this.columno_ued_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uee_oColumn {
                get {
                    return this.columno_uee_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uee_nColumn {
                get {
                    return this.columno_uee_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uef_oColumn {
                get {
                    return this.columno_uef_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uef_nColumn {
                get {
                    return this.columno_uef_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_ueg_oColumn {
                get {
                    return this.columno_ueg_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_ueg_nColumn {
                get {
                    return this.columno_ueg_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_ueh_oColumn {
                get {
                    return this.columno_ueh_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_ueh_nColumn {
                get {
                    return this.columno_ueh_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uei_oColumn {
                get {
                    return this.columno_uei_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uei_nColumn {
                get {
                    return this.columno_uei_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uej_oColumn {
                get {
                    return this.columno_uej_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uej_nColumn {
                get {
                    return this.columno_uej_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te0_oColumn {
                get {
                    return this.columno_te0_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te0_nColumn {
                get {
                    return this.columno_te0_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te1_oColumn {
                get {
                    return this.columno_te1_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te1_nColumn {
                get {
                    return this.columno_te1_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te2_oColumn {
                get {
                    return this.columno_te2_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te2_nColumn {
                get {
                    return this.columno_te2_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te3_oColumn {
                get {
                    return this.columno_te3_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te3_nColumn {
                get {
                    return this.columno_te3_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te4_oColumn {
                get {
                    return this.columno_te4_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te4_nColumn {
                get {
                    return this.columno_te4_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uek_oColumn {
                get {
                    return this.columno_uek_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uek_nColumn {
                get {
                    return this.columno_uek_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uel_oColumn {
                get {
                    return this.columno_uel_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uel_nColumn {
                get {
                    return this.columno_uel_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uem_oColumn {
                get {
                    return this.columno_uem_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uem_nColumn {
                get {
                    return this.columno_uem_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uen_oColumn {
                get {
                    return this.columno_uen_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uen_nColumn {
                get {
                    return this.columno_uen_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te5_oColumn {
                get {
                    return this.columno_te5_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te5_nColumn {
                get {
                    return this.columno_te5_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te6_oColumn {
                get {
                    return this.columno_te6_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te6_nColumn {
                get {
                    return this.columno_te6_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te7_oColumn {
                get {
                    return this.columno_te7_o;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te7_nColumn {
                get {
                    return this.columno_te7_n;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te8_oColumn {
                get {
                    return this.columno_te8_o;
                }
            }
        }
    }
}
