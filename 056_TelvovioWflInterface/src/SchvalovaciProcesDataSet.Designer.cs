#pragma warning disable 1591

namespace Telvovio.Wfl.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SchvalovaciProcesDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
    public class SchvalovaciProcesDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private SchvalovaciProcesDataTable tableSchvalovaciProces;

        ///<summary>
        ///Deklarace proměnné tabulky
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SchvalovaciProcesDataTable SchvalovaciProces {
            get {
                return this.tableSchvalovaciProces;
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
        public SchvalovaciProcesDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SchvalovaciProcesDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["SchvalovaciProces"] != null)) {
                    base.Tables.Add(new SchvalovaciProcesDataTable(ds.Tables["SchvalovaciProces"]));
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
            SchvalovaciProcesDataSet cln = ((SchvalovaciProcesDataSet)(base.Clone()));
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
                if ((ds.Tables["SchvalovaciProces"] != null)) {
                    base.Tables.Add(new SchvalovaciProcesDataTable(ds.Tables["SchvalovaciProces"]));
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
            this.tableSchvalovaciProces = ((SchvalovaciProcesDataTable)(base.Tables["SchvalovaciProces"]));
            if (initTable) {
                if ((this.tableSchvalovaciProces != null)) {
                    this.tableSchvalovaciProces.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SchvalovaciProcesDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Wfl.SchvalovaciProces/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSchvalovaciProces = new SchvalovaciProcesDataTable();
            base.Tables.Add(this.tableSchvalovaciProces);

            m_ixsxme = "Wfl.SchvalovaciProces";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSchvalovaciProces() {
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
            SchvalovaciProcesDataSet ds = new SchvalovaciProcesDataSet();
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
        

        ///<summary>
        ///Kolekce všech tabulek,.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        new public global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        new public global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        ///<summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SchvalovaciProcesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478
            , System.Collections.Generic.IEnumerable<SchvalovaciProcesDataSet.SchvalovaciProcesRow>
        {
            
            private global::System.Data.DataColumn columnixp;
            
            private global::System.Data.DataColumn columnixs_fun_komu;
            
            private global::System.Data.DataColumn columnpriz_opak;
            
            private global::System.Data.DataColumn columnpriz_den_poz_prac;
            
            private global::System.Data.DataColumn columnpriz_dnu_pozad;
            
            private global::System.Data.DataColumn columnid_alg;
            
            private global::System.Data.DataColumn columntyp_pozad_pod;
            
            private global::System.Data.DataColumn columntyp_pozad_pod_v;
            
            private global::System.Data.DataColumn columnwflctpp_typ_pozad_pod_txt;
            
            private global::System.Data.DataColumn columntyp_pozad_pod_txt;
            
            private global::System.Data.DataColumn columndat_pozad;
            
            private global::System.Data.DataColumn columnzpus_vyriz;
            
            private global::System.Data.DataColumn columnzpus_vyriz_txt;
            
            private global::System.Data.DataColumn columndat_vyrizeni;
            
            private global::System.Data.DataColumn columnel_priloh;
            
            private global::System.Data.DataColumn columnfun_od_rf;
            
            private global::System.Data.DataColumn columnfun_komu_rf;
            
            private global::System.Data.DataColumn columnser_cislo;
            
            private global::System.Data.DataColumn columnsch_pov;
            
            private global::System.Data.DataColumn columnixb_el_obrazu;
            
            private global::System.Data.DataColumn columnser_cislo_el_obraz;
            
            private global::System.Data.DataColumn columnrezim_sch;
            
            private global::System.Data.DataColumn columnsch_uroven;
            
            private global::System.Data.DataColumn columnplat_vyriz;
            
            private global::System.Data.DataColumn columnhist;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columnaktivita_spd;
            
            private global::System.Data.DataColumn columnpriorita;
            
            private global::System.Data.DataColumn columns_pri;
            
            private global::System.Data.DataColumn columnpriz_radek_spd;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnpriz_edit_termin;
            
            private global::System.Data.DataColumn columndat_vyriz_plan;
            
            private global::System.Data.DataColumn columndat_vyriz_plan0;
            
            private global::System.Data.DataColumn columndat_zmena_wflspid;
            
            private global::System.Data.DataColumn columnel_obraz;
            
            private global::System.Data.DataColumn columnzmenu_prov_rf;
            
            private global::System.Data.DataColumn columnixs_zmp_od_nazevrf;
            
            private global::System.Data.DataColumn columnixs_zmp_vyriz_nazevrf;
            
            private global::System.Data.DataColumn columnixs_zmp_od;
            
            private global::System.Data.DataColumn columnixs_zmp_vyriz;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnixs_fun_od;
            
            private global::System.Data.DataColumn columnixs_spd;
            
            private global::System.Data.DataColumn columnixs_ssa;
            
            private global::System.Data.DataColumn columnixs_sro;
            
            private global::System.Data.DataColumn columnixb_vyriz_epk;
            
            private global::System.Data.DataColumn columnvyrizeni_txt;
            
            private global::System.Data.DataColumn columnvyrizeni_txt_tooltip;
            
            private global::System.Data.DataColumn columnnazev_role;
            
            private global::System.Data.DataColumn columnstav_schvproc;
            
            private global::System.Data.DataColumn columnstav_schvproc_txt;
            
            private global::System.Data.DataColumn columnelp_popis;
            
            private global::System.Data.DataColumn columnnazev_sablony;
            
            private global::System.Data.DataColumn columnixb_elp;
            
            private global::System.Data.DataColumn columnkrg_rsp;
            
            private global::System.Data.DataColumn columnkrg_rsp_txt;
            
            private global::System.Data.DataColumn columnixp_prim;
            
            private global::System.Data.DataColumn columnser_cislo_elp;
            
            private global::System.Data.DataColumn columnixb_el;
            
            private global::System.Data.DataColumn columnixs_dpo;
            
            private global::System.Data.DataColumn columnser_cislo_el;
            
            private global::System.Data.DataColumn columnuzo;
            
            private global::System.Data.DataColumn columndnu_pozad;
            
            private global::System.Data.DataColumn columnwflspid_uzo;
            
            private global::System.Data.DataColumn columnpriz_fikce_vyrizen;
            
            private global::System.Data.DataColumn columnakce_epk;
            
            private global::System.Data.DataColumn columnpriz_konv;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_komuColumn {
                get {
                    return this.columnixs_fun_komu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_opakColumn {
                get {
                    return this.columnpriz_opak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_den_poz_pracColumn {
                get {
                    return this.columnpriz_den_poz_prac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_dnu_pozadColumn {
                get {
                    return this.columnpriz_dnu_pozad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_algColumn {
                get {
                    return this.columnid_alg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_pozad_podColumn {
                get {
                    return this.columntyp_pozad_pod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_pozad_pod_vColumn {
                get {
                    return this.columntyp_pozad_pod_v;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn wflctpp_typ_pozad_pod_txtColumn {
                get {
                    return this.columnwflctpp_typ_pozad_pod_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_pozad_pod_txtColumn {
                get {
                    return this.columntyp_pozad_pod_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_pozadColumn {
                get {
                    return this.columndat_pozad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpus_vyrizColumn {
                get {
                    return this.columnzpus_vyriz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpus_vyriz_txtColumn {
                get {
                    return this.columnzpus_vyriz_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_vyrizeniColumn {
                get {
                    return this.columndat_vyrizeni;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn el_prilohColumn {
                get {
                    return this.columnel_priloh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fun_od_rfColumn {
                get {
                    return this.columnfun_od_rf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fun_komu_rfColumn {
                get {
                    return this.columnfun_komu_rf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ser_cisloColumn {
                get {
                    return this.columnser_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sch_povColumn {
                get {
                    return this.columnsch_pov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixb_el_obrazuColumn {
                get {
                    return this.columnixb_el_obrazu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ser_cislo_el_obrazColumn {
                get {
                    return this.columnser_cislo_el_obraz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rezim_schColumn {
                get {
                    return this.columnrezim_sch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sch_urovenColumn {
                get {
                    return this.columnsch_uroven;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn plat_vyrizColumn {
                get {
                    return this.columnplat_vyriz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn histColumn {
                get {
                    return this.columnhist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivita_spdColumn {
                get {
                    return this.columnaktivita_spd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prioritaColumn {
                get {
                    return this.columnpriorita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_priColumn {
                get {
                    return this.columns_pri;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_radek_spdColumn {
                get {
                    return this.columnpriz_radek_spd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_edit_terminColumn {
                get {
                    return this.columnpriz_edit_termin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_vyriz_planColumn {
                get {
                    return this.columndat_vyriz_plan;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_vyriz_plan0Column {
                get {
                    return this.columndat_vyriz_plan0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmena_wflspidColumn {
                get {
                    return this.columndat_zmena_wflspid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn el_obrazColumn {
                get {
                    return this.columnel_obraz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_prov_rfColumn {
                get {
                    return this.columnzmenu_prov_rf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_zmp_od_nazevrfColumn {
                get {
                    return this.columnixs_zmp_od_nazevrf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_zmp_vyriz_nazevrfColumn {
                get {
                    return this.columnixs_zmp_vyriz_nazevrf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_zmp_odColumn {
                get {
                    return this.columnixs_zmp_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_zmp_vyrizColumn {
                get {
                    return this.columnixs_zmp_vyriz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_odColumn {
                get {
                    return this.columnixs_fun_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_spdColumn {
                get {
                    return this.columnixs_spd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_ssaColumn {
                get {
                    return this.columnixs_ssa;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_sroColumn {
                get {
                    return this.columnixs_sro;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixb_vyriz_epkColumn {
                get {
                    return this.columnixb_vyriz_epk;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vyrizeni_txtColumn {
                get {
                    return this.columnvyrizeni_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vyrizeni_txt_tooltipColumn {
                get {
                    return this.columnvyrizeni_txt_tooltip;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_roleColumn {
                get {
                    return this.columnnazev_role;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_schvprocColumn {
                get {
                    return this.columnstav_schvproc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_schvproc_txtColumn {
                get {
                    return this.columnstav_schvproc_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn elp_popisColumn {
                get {
                    return this.columnelp_popis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_sablonyColumn {
                get {
                    return this.columnnazev_sablony;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixb_elpColumn {
                get {
                    return this.columnixb_elp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn krg_rspColumn {
                get {
                    return this.columnkrg_rsp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn krg_rsp_txtColumn {
                get {
                    return this.columnkrg_rsp_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_primColumn {
                get {
                    return this.columnixp_prim;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ser_cislo_elpColumn {
                get {
                    return this.columnser_cislo_elp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixb_elColumn {
                get {
                    return this.columnixb_el;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_dpoColumn {
                get {
                    return this.columnixs_dpo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ser_cislo_elColumn {
                get {
                    return this.columnser_cislo_el;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uzoColumn {
                get {
                    return this.columnuzo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dnu_pozadColumn {
                get {
                    return this.columndnu_pozad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn wflspid_uzoColumn {
                get {
                    return this.columnwflspid_uzo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_fikce_vyrizenColumn {
                get {
                    return this.columnpriz_fikce_vyrizen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn akce_epkColumn {
                get {
                    return this.columnakce_epk;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_konvColumn {
                get {
                    return this.columnpriz_konv;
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
            public SchvalovaciProcesRow this[int index] {
                get {
                    return ((SchvalovaciProcesRow)(this.Rows[index]));
                }
            }
            
            public event SchvalovaciProcesRowChangeEventHandler SchvalovaciProcesRowChanging;
            
            public event SchvalovaciProcesRowChangeEventHandler SchvalovaciProcesRowChanged;
            
            public event SchvalovaciProcesRowChangeEventHandler SchvalovaciProcesRowDeleting;
            
            public event SchvalovaciProcesRowChangeEventHandler SchvalovaciProcesRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SchvalovaciProcesDataTable() {
                this.TableName = "SchvalovaciProces";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SchvalovaciProcesDataTable(global::System.Data.DataTable table) {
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
            protected SchvalovaciProcesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSchvalovaciProcesRow(SchvalovaciProcesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SchvalovaciProcesDataTable cln = ((SchvalovaciProcesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SchvalovaciProcesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnixs_fun_komu = base.Columns["ixs_fun_komu"];
                this.columnpriz_opak = base.Columns["priz_opak"];
                this.columnpriz_den_poz_prac = base.Columns["priz_den_poz_prac"];
                this.columnpriz_dnu_pozad = base.Columns["priz_dnu_pozad"];
                this.columnid_alg = base.Columns["id_alg"];
                this.columntyp_pozad_pod = base.Columns["typ_pozad_pod"];
                this.columntyp_pozad_pod_v = base.Columns["typ_pozad_pod_v"];
                this.columnwflctpp_typ_pozad_pod_txt = base.Columns["wflctpp_typ_pozad_pod_txt"];
                this.columntyp_pozad_pod_txt = base.Columns["typ_pozad_pod_txt"];
                this.columndat_pozad = base.Columns["dat_pozad"];
                this.columnzpus_vyriz = base.Columns["zpus_vyriz"];
                this.columnzpus_vyriz_txt = base.Columns["zpus_vyriz_txt"];
                this.columndat_vyrizeni = base.Columns["dat_vyrizeni"];
                this.columnel_priloh = base.Columns["el_priloh"];
                this.columnfun_od_rf = base.Columns["fun_od_rf"];
                this.columnfun_komu_rf = base.Columns["fun_komu_rf"];
                this.columnser_cislo = base.Columns["ser_cislo"];
                this.columnsch_pov = base.Columns["sch_pov"];
                this.columnixb_el_obrazu = base.Columns["ixb_el_obrazu"];
                this.columnser_cislo_el_obraz = base.Columns["ser_cislo_el_obraz"];
                this.columnrezim_sch = base.Columns["rezim_sch"];
                this.columnsch_uroven = base.Columns["sch_uroven"];
                this.columnplat_vyriz = base.Columns["plat_vyriz"];
                this.columnhist = base.Columns["hist"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnaktivita_spd = base.Columns["aktivita_spd"];
                this.columnpriorita = base.Columns["priorita"];
                this.columns_pri = base.Columns["s_pri"];
                this.columnpriz_radek_spd = base.Columns["priz_radek_spd"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnpriz_edit_termin = base.Columns["priz_edit_termin"];
                this.columndat_vyriz_plan = base.Columns["dat_vyriz_plan"];
                this.columndat_vyriz_plan0 = base.Columns["dat_vyriz_plan0"];
                this.columndat_zmena_wflspid = base.Columns["dat_zmena_wflspid"];
                this.columnel_obraz = base.Columns["el_obraz"];
                this.columnzmenu_prov_rf = base.Columns["zmenu_prov_rf"];
                this.columnixs_zmp_od_nazevrf = base.Columns["ixs_zmp_od_nazevrf"];
                this.columnixs_zmp_vyriz_nazevrf = base.Columns["ixs_zmp_vyriz_nazevrf"];
                this.columnixs_zmp_od = base.Columns["ixs_zmp_od"];
                this.columnixs_zmp_vyriz = base.Columns["ixs_zmp_vyriz"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnixs_fun_od = base.Columns["ixs_fun_od"];
                this.columnixs_spd = base.Columns["ixs_spd"];
                this.columnixs_ssa = base.Columns["ixs_ssa"];
                this.columnixs_sro = base.Columns["ixs_sro"];
                this.columnixb_vyriz_epk = base.Columns["ixb_vyriz_epk"];
                this.columnvyrizeni_txt = base.Columns["vyrizeni_txt"];
                this.columnvyrizeni_txt_tooltip = base.Columns["vyrizeni_txt_tooltip"];
                this.columnnazev_role = base.Columns["nazev_role"];
                this.columnstav_schvproc = base.Columns["stav_schvproc"];
                this.columnstav_schvproc_txt = base.Columns["stav_schvproc_txt"];
                this.columnelp_popis = base.Columns["elp_popis"];
                this.columnnazev_sablony = base.Columns["nazev_sablony"];
                this.columnixb_elp = base.Columns["ixb_elp"];
                this.columnkrg_rsp = base.Columns["krg_rsp"];
                this.columnkrg_rsp_txt = base.Columns["krg_rsp_txt"];
                this.columnixp_prim = base.Columns["ixp_prim"];
                this.columnser_cislo_elp = base.Columns["ser_cislo_elp"];
                this.columnixb_el = base.Columns["ixb_el"];
                this.columnixs_dpo = base.Columns["ixs_dpo"];
                this.columnser_cislo_el = base.Columns["ser_cislo_el"];
                this.columnuzo = base.Columns["uzo"];
                this.columndnu_pozad = base.Columns["dnu_pozad"];
                this.columnwflspid_uzo = base.Columns["wflspid_uzo"];
                this.columnpriz_fikce_vyrizen = base.Columns["priz_fikce_vyrizen"];
                this.columnakce_epk = base.Columns["akce_epk"];
                this.columnpriz_konv = base.Columns["priz_konv"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnixs_fun_komu = new global::System.Data.DataColumn("ixs_fun_komu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_komu);
                this.columnpriz_opak = new global::System.Data.DataColumn("priz_opak", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_opak);
                this.columnpriz_den_poz_prac = new global::System.Data.DataColumn("priz_den_poz_prac", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_den_poz_prac);
                this.columnpriz_dnu_pozad = new global::System.Data.DataColumn("priz_dnu_pozad", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_dnu_pozad);
                this.columnid_alg = new global::System.Data.DataColumn("id_alg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_alg);
                this.columntyp_pozad_pod = new global::System.Data.DataColumn("typ_pozad_pod", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_pozad_pod);
                this.columntyp_pozad_pod_v = new global::System.Data.DataColumn("typ_pozad_pod_v", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_pozad_pod_v);
                this.columnwflctpp_typ_pozad_pod_txt = new global::System.Data.DataColumn("wflctpp_typ_pozad_pod_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwflctpp_typ_pozad_pod_txt);
                this.columntyp_pozad_pod_txt = new global::System.Data.DataColumn("typ_pozad_pod_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_pozad_pod_txt);
                this.columndat_pozad = new global::System.Data.DataColumn("dat_pozad", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_pozad);
                this.columnzpus_vyriz = new global::System.Data.DataColumn("zpus_vyriz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpus_vyriz);
                this.columnzpus_vyriz_txt = new global::System.Data.DataColumn("zpus_vyriz_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpus_vyriz_txt);
                this.columndat_vyrizeni = new global::System.Data.DataColumn("dat_vyrizeni", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vyrizeni);
                this.columnel_priloh = new global::System.Data.DataColumn("el_priloh", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnel_priloh);
                this.columnfun_od_rf = new global::System.Data.DataColumn("fun_od_rf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfun_od_rf);
                this.columnfun_komu_rf = new global::System.Data.DataColumn("fun_komu_rf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfun_komu_rf);
                this.columnser_cislo = new global::System.Data.DataColumn("ser_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnser_cislo);
                this.columnsch_pov = new global::System.Data.DataColumn("sch_pov", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsch_pov);
                this.columnixb_el_obrazu = new global::System.Data.DataColumn("ixb_el_obrazu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_el_obrazu);
                this.columnser_cislo_el_obraz = new global::System.Data.DataColumn("ser_cislo_el_obraz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnser_cislo_el_obraz);
                this.columnrezim_sch = new global::System.Data.DataColumn("rezim_sch", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrezim_sch);
                this.columnsch_uroven = new global::System.Data.DataColumn("sch_uroven", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsch_uroven);
                this.columnplat_vyriz = new global::System.Data.DataColumn("plat_vyriz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnplat_vyriz);
                this.columnhist = new global::System.Data.DataColumn("hist", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhist);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnaktivita_spd = new global::System.Data.DataColumn("aktivita_spd", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita_spd);
                this.columnpriorita = new global::System.Data.DataColumn("priorita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriorita);
                this.columns_pri = new global::System.Data.DataColumn("s_pri", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_pri);
                this.columnpriz_radek_spd = new global::System.Data.DataColumn("priz_radek_spd", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_radek_spd);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnpriz_edit_termin = new global::System.Data.DataColumn("priz_edit_termin", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_edit_termin);
                this.columndat_vyriz_plan = new global::System.Data.DataColumn("dat_vyriz_plan", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vyriz_plan);
                this.columndat_vyriz_plan0 = new global::System.Data.DataColumn("dat_vyriz_plan0", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vyriz_plan0);
                this.columndat_zmena_wflspid = new global::System.Data.DataColumn("dat_zmena_wflspid", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena_wflspid);
                this.columnel_obraz = new global::System.Data.DataColumn("el_obraz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnel_obraz);
                this.columnzmenu_prov_rf = new global::System.Data.DataColumn("zmenu_prov_rf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_rf);
                this.columnixs_zmp_od_nazevrf = new global::System.Data.DataColumn("ixs_zmp_od_nazevrf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zmp_od_nazevrf);
                this.columnixs_zmp_vyriz_nazevrf = new global::System.Data.DataColumn("ixs_zmp_vyriz_nazevrf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zmp_vyriz_nazevrf);
                this.columnixs_zmp_od = new global::System.Data.DataColumn("ixs_zmp_od", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zmp_od);
                this.columnixs_zmp_vyriz = new global::System.Data.DataColumn("ixs_zmp_vyriz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zmp_vyriz);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnixs_fun_od = new global::System.Data.DataColumn("ixs_fun_od", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_od);
                this.columnixs_spd = new global::System.Data.DataColumn("ixs_spd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_spd);
                this.columnixs_ssa = new global::System.Data.DataColumn("ixs_ssa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ssa);
                this.columnixs_sro = new global::System.Data.DataColumn("ixs_sro", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_sro);
                this.columnixb_vyriz_epk = new global::System.Data.DataColumn("ixb_vyriz_epk", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_vyriz_epk);
                this.columnvyrizeni_txt = new global::System.Data.DataColumn("vyrizeni_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvyrizeni_txt);
                this.columnvyrizeni_txt_tooltip = new global::System.Data.DataColumn("vyrizeni_txt_tooltip", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvyrizeni_txt_tooltip);
                this.columnnazev_role = new global::System.Data.DataColumn("nazev_role", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_role);
                this.columnstav_schvproc = new global::System.Data.DataColumn("stav_schvproc", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_schvproc);
                this.columnstav_schvproc_txt = new global::System.Data.DataColumn("stav_schvproc_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_schvproc_txt);
                this.columnelp_popis = new global::System.Data.DataColumn("elp_popis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnelp_popis);
                this.columnnazev_sablony = new global::System.Data.DataColumn("nazev_sablony", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_sablony);
                this.columnixb_elp = new global::System.Data.DataColumn("ixb_elp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_elp);
                this.columnkrg_rsp = new global::System.Data.DataColumn("krg_rsp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkrg_rsp);
                this.columnkrg_rsp_txt = new global::System.Data.DataColumn("krg_rsp_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkrg_rsp_txt);
                this.columnixp_prim = new global::System.Data.DataColumn("ixp_prim", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_prim);
                this.columnser_cislo_elp = new global::System.Data.DataColumn("ser_cislo_elp", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnser_cislo_elp);
                this.columnixb_el = new global::System.Data.DataColumn("ixb_el", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_el);
                this.columnixs_dpo = new global::System.Data.DataColumn("ixs_dpo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_dpo);
                this.columnser_cislo_el = new global::System.Data.DataColumn("ser_cislo_el", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnser_cislo_el);
                this.columnuzo = new global::System.Data.DataColumn("uzo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuzo);
                this.columndnu_pozad = new global::System.Data.DataColumn("dnu_pozad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndnu_pozad);
                this.columnwflspid_uzo = new global::System.Data.DataColumn("wflspid_uzo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwflspid_uzo);
                this.columnpriz_fikce_vyrizen = new global::System.Data.DataColumn("priz_fikce_vyrizen", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_fikce_vyrizen);
                this.columnakce_epk = new global::System.Data.DataColumn("akce_epk", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnakce_epk);
                this.columnpriz_konv = new global::System.Data.DataColumn("priz_konv", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_konv);
                this.columnixp.MaxLength = 12;
                this.columnixs_fun_komu.MaxLength = 12;
                this.columnwflctpp_typ_pozad_pod_txt.MaxLength = 50;
                this.columntyp_pozad_pod_txt.MaxLength = 254;
                this.columnzpus_vyriz_txt.MaxLength = 50;
                this.columnfun_od_rf.MaxLength = 200;
                this.columnfun_komu_rf.MaxLength = 200;
                this.columnixb_el_obrazu.MaxLength = 12;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnel_obraz.MaxLength = 50;
                this.columnzmenu_prov_rf.MaxLength = 200;
                this.columnixs_zmp_od_nazevrf.MaxLength = 200;
                this.columnixs_zmp_vyriz_nazevrf.MaxLength = 200;
                this.columnixs_zmp_od.MaxLength = 12;
                this.columnixs_zmp_vyriz.MaxLength = 12;
                this.columnixs_fun_od.MaxLength = 12;
                this.columnixs_spd.MaxLength = 12;
                this.columnixs_ssa.MaxLength = 12;
                this.columnixs_sro.MaxLength = 12;
                this.columnixb_vyriz_epk.MaxLength = 12;
                this.columnvyrizeni_txt.MaxLength = 1000;
                this.columnvyrizeni_txt_tooltip.MaxLength = 1000;
                this.columnnazev_role.MaxLength = 254;
                this.columnstav_schvproc_txt.MaxLength = 100;
                this.columnelp_popis.MaxLength = 254;
                this.columnnazev_sablony.MaxLength = 100;
                this.columnixb_elp.MaxLength = 12;
                this.columnkrg_rsp.AllowDBNull = false;
                this.columnkrg_rsp.DefaultValue = ((short)(0));
                this.columnkrg_rsp_txt.MaxLength = 50;
                this.columnixp_prim.MaxLength = 12;
                this.columnixb_el.MaxLength = 12;
                this.columnixs_dpo.MaxLength = 12;
                this.columnuzo.MaxLength = 1;
                this.columnwflspid_uzo.MaxLength = 1;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SchvalovaciProcesRow NewSchvalovaciProcesRow() {
                return ((SchvalovaciProcesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SchvalovaciProcesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SchvalovaciProcesRowChanged != null)) {
                    this.SchvalovaciProcesRowChanged(this, new SchvalovaciProcesRowChangeEvent(((SchvalovaciProcesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SchvalovaciProcesRowChanging != null)) {
                    this.SchvalovaciProcesRowChanging(this, new SchvalovaciProcesRowChangeEvent(((SchvalovaciProcesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SchvalovaciProcesRowDeleted != null)) {
                    this.SchvalovaciProcesRowDeleted(this, new SchvalovaciProcesRowChangeEvent(((SchvalovaciProcesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SchvalovaciProcesRowDeleting != null)) {
                    this.SchvalovaciProcesRowDeleting(this, new SchvalovaciProcesRowChangeEvent(((SchvalovaciProcesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSchvalovaciProcesRow(SchvalovaciProcesRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SchvalovaciProcesDataSet ds = new SchvalovaciProcesDataSet();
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
                attribute2.FixedValue = "SchvalovaciProcesDataTable";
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

            public Telvovio.General.GDataRowCollection<SchvalovaciProcesRow> Rows {
                get {return new Telvovio.General.GDataRowCollection<SchvalovaciProcesRow>(base.Rows);}
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SchvalovaciProcesRow AddSchvalovaciProcesRow(Telvovio.General.GString ixp, Telvovio.General.GString ixs_fun_komu, Telvovio.General.GInt16 priz_opak, Telvovio.General.GInt16 priz_den_poz_prac, Telvovio.General.GInt16 priz_dnu_pozad, Telvovio.General.GString id_alg, Telvovio.General.GInt16 typ_pozad_pod, Telvovio.General.GInt16 typ_pozad_pod_v, Telvovio.General.GString wflctpp_typ_pozad_pod_txt, Telvovio.General.GString typ_pozad_pod_txt, Telvovio.General.GDateTime dat_pozad, Telvovio.General.GInt16 zpus_vyriz, Telvovio.General.GString zpus_vyriz_txt, Telvovio.General.GDateTime dat_vyrizeni, Telvovio.General.GInt32 el_priloh, Telvovio.General.GString fun_od_rf, Telvovio.General.GString fun_komu_rf, Telvovio.General.GInt32 ser_cislo, Telvovio.General.GInt16 sch_pov, Telvovio.General.GString ixb_el_obrazu, Telvovio.General.GInt16 ser_cislo_el_obraz, Telvovio.General.GInt16 rezim_sch, Telvovio.General.GInt16 sch_uroven, Telvovio.General.GInt16 plat_vyriz, Telvovio.General.GInt16 hist, Telvovio.General.GInt16 aktivita, Telvovio.General.GInt16 aktivita_spd, Telvovio.General.GInt16 priorita, Telvovio.General.GInt16 s_pri, Telvovio.General.GInt16 priz_radek_spd, Telvovio.General.GString zmenu_prov, Telvovio.General.GInt16 priz_edit_termin, Telvovio.General.GDateTime dat_vyriz_plan, Telvovio.General.GDateTime dat_vyriz_plan0, Telvovio.General.GDateTime dat_zmena_wflspid, Telvovio.General.GString el_obraz, Telvovio.General.GString zmenu_prov_rf, Telvovio.General.GString ixs_zmp_od_nazevrf, Telvovio.General.GString ixs_zmp_vyriz_nazevrf, Telvovio.General.GString ixs_zmp_od, Telvovio.General.GString ixs_zmp_vyriz, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString ixs_fun_od, Telvovio.General.GString ixs_spd, Telvovio.General.GString ixs_ssa, Telvovio.General.GString ixs_sro, Telvovio.General.GString ixb_vyriz_epk, Telvovio.General.GString vyrizeni_txt, Telvovio.General.GString vyrizeni_txt_tooltip, Telvovio.General.GString nazev_role, Telvovio.General.GInt32 stav_schvproc, Telvovio.General.GString stav_schvproc_txt, Telvovio.General.GString elp_popis, Telvovio.General.GString nazev_sablony, Telvovio.General.GString ixb_elp, Telvovio.General.GInt16 krg_rsp, Telvovio.General.GString krg_rsp_txt, Telvovio.General.GString ixp_prim, Telvovio.General.GInt32 ser_cislo_elp, Telvovio.General.GString ixb_el, Telvovio.General.GString ixs_dpo, Telvovio.General.GInt32 ser_cislo_el, Telvovio.General.GString uzo, Telvovio.General.GInt32 dnu_pozad, Telvovio.General.GString wflspid_uzo, Telvovio.General.GInt32 priz_fikce_vyrizen, Telvovio.General.GInt32 akce_epk, Telvovio.General.GInt32 priz_konv) {
                SchvalovaciProcesRow rowSchvalovaciProcesRow = ((SchvalovaciProcesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixp != null) ? ixp.DbValue : null),
                        ((ixs_fun_komu != null) ? ixs_fun_komu.DbValue : null),
                        ((priz_opak != null) ? priz_opak.DbValue : null),
                        ((priz_den_poz_prac != null) ? priz_den_poz_prac.DbValue : null),
                        ((priz_dnu_pozad != null) ? priz_dnu_pozad.DbValue : null),
                        ((id_alg != null) ? id_alg.DbValue : null),
                        ((typ_pozad_pod != null) ? typ_pozad_pod.DbValue : null),
                        ((typ_pozad_pod_v != null) ? typ_pozad_pod_v.DbValue : null),
                        ((wflctpp_typ_pozad_pod_txt != null) ? wflctpp_typ_pozad_pod_txt.DbValue : null),
                        ((typ_pozad_pod_txt != null) ? typ_pozad_pod_txt.DbValue : null),
                        ((dat_pozad != null) ? dat_pozad.DbValue : null),
                        ((zpus_vyriz != null) ? zpus_vyriz.DbValue : null),
                        ((zpus_vyriz_txt != null) ? zpus_vyriz_txt.DbValue : null),
                        ((dat_vyrizeni != null) ? dat_vyrizeni.DbValue : null),
                        ((el_priloh != null) ? el_priloh.DbValue : null),
                        ((fun_od_rf != null) ? fun_od_rf.DbValue : null),
                        ((fun_komu_rf != null) ? fun_komu_rf.DbValue : null),
                        ((ser_cislo != null) ? ser_cislo.DbValue : null),
                        ((sch_pov != null) ? sch_pov.DbValue : null),
                        ((ixb_el_obrazu != null) ? ixb_el_obrazu.DbValue : null),
                        ((ser_cislo_el_obraz != null) ? ser_cislo_el_obraz.DbValue : null),
                        ((rezim_sch != null) ? rezim_sch.DbValue : null),
                        ((sch_uroven != null) ? sch_uroven.DbValue : null),
                        ((plat_vyriz != null) ? plat_vyriz.DbValue : null),
                        ((hist != null) ? hist.DbValue : null),
                        ((aktivita != null) ? aktivita.DbValue : null),
                        ((aktivita_spd != null) ? aktivita_spd.DbValue : null),
                        ((priorita != null) ? priorita.DbValue : null),
                        ((s_pri != null) ? s_pri.DbValue : null),
                        ((priz_radek_spd != null) ? priz_radek_spd.DbValue : null),
                        ((zmenu_prov != null) ? zmenu_prov.DbValue : null),
                        ((priz_edit_termin != null) ? priz_edit_termin.DbValue : null),
                        ((dat_vyriz_plan != null) ? dat_vyriz_plan.DbValue : null),
                        ((dat_vyriz_plan0 != null) ? dat_vyriz_plan0.DbValue : null),
                        ((dat_zmena_wflspid != null) ? dat_zmena_wflspid.DbValue : null),
                        ((el_obraz != null) ? el_obraz.DbValue : null),
                        ((zmenu_prov_rf != null) ? zmenu_prov_rf.DbValue : null),
                        ((ixs_zmp_od_nazevrf != null) ? ixs_zmp_od_nazevrf.DbValue : null),
                        ((ixs_zmp_vyriz_nazevrf != null) ? ixs_zmp_vyriz_nazevrf.DbValue : null),
                        ((ixs_zmp_od != null) ? ixs_zmp_od.DbValue : null),
                        ((ixs_zmp_vyriz != null) ? ixs_zmp_vyriz.DbValue : null),
                        ((dat_zmena != null) ? dat_zmena.DbValue : null),
                        ((ixs_fun_od != null) ? ixs_fun_od.DbValue : null),
                        ((ixs_spd != null) ? ixs_spd.DbValue : null),
                        ((ixs_ssa != null) ? ixs_ssa.DbValue : null),
                        ((ixs_sro != null) ? ixs_sro.DbValue : null),
                        ((ixb_vyriz_epk != null) ? ixb_vyriz_epk.DbValue : null),
                        ((vyrizeni_txt != null) ? vyrizeni_txt.DbValue : null),
                        ((vyrizeni_txt_tooltip != null) ? vyrizeni_txt_tooltip.DbValue : null),
                        ((nazev_role != null) ? nazev_role.DbValue : null),
                        ((stav_schvproc != null) ? stav_schvproc.DbValue : null),
                        ((stav_schvproc_txt != null) ? stav_schvproc_txt.DbValue : null),
                        ((elp_popis != null) ? elp_popis.DbValue : null),
                        ((nazev_sablony != null) ? nazev_sablony.DbValue : null),
                        ((ixb_elp != null) ? ixb_elp.DbValue : null),
                        ((krg_rsp != null) ? krg_rsp.DbValue : null),
                        ((krg_rsp_txt != null) ? krg_rsp_txt.DbValue : null),
                        ((ixp_prim != null) ? ixp_prim.DbValue : null),
                        ((ser_cislo_elp != null) ? ser_cislo_elp.DbValue : null),
                        ((ixb_el != null) ? ixb_el.DbValue : null),
                        ((ixs_dpo != null) ? ixs_dpo.DbValue : null),
                        ((ser_cislo_el != null) ? ser_cislo_el.DbValue : null),
                        ((uzo != null) ? uzo.DbValue : null),
                        ((dnu_pozad != null) ? dnu_pozad.DbValue : null),
                        ((wflspid_uzo != null) ? wflspid_uzo.DbValue : null),
                        ((priz_fikce_vyrizen != null) ? priz_fikce_vyrizen.DbValue : null),
                        ((akce_epk != null) ? akce_epk.DbValue : null),
                        ((priz_konv != null) ? priz_konv.DbValue : null)};
                rowSchvalovaciProcesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSchvalovaciProcesRow);
                return rowSchvalovaciProcesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SchvalovaciProcesRow AddSchvalovaciProcesRow() {
                SchvalovaciProcesRow rowSchvalovaciProcesRow = ((SchvalovaciProcesRow)(this.NewRow()));
                this.Rows.Add(rowSchvalovaciProcesRow);
                return rowSchvalovaciProcesRow;
            }
            
            public virtual System.Collections.Generic.IEnumerator<SchvalovaciProcesRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SchvalovaciProcesRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SchvalovaciProcesDataTable tableSchvalovaciProces;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SchvalovaciProcesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSchvalovaciProces = ((SchvalovaciProcesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.ixpColumn], (ushort)this.tableSchvalovaciProces.ixpColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.ixpColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.ixpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.ixpColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_fun_komu {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.ixs_fun_komuColumn], (ushort)this.tableSchvalovaciProces.ixs_fun_komuColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.ixs_fun_komuColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.ixs_fun_komuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.ixs_fun_komuColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_opak {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSchvalovaciProces.priz_opakColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.priz_opakColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.priz_opakColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(short) || newValue != (short)oldValue) {
                            this[this.tableSchvalovaciProces.priz_opakColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_den_poz_prac {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSchvalovaciProces.priz_den_poz_pracColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.priz_den_poz_pracColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.priz_den_poz_pracColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(short) || newValue != (short)oldValue) {
                            this[this.tableSchvalovaciProces.priz_den_poz_pracColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_dnu_pozad {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSchvalovaciProces.priz_dnu_pozadColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.priz_dnu_pozadColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.priz_dnu_pozadColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(short) || newValue != (short)oldValue) {
                            this[this.tableSchvalovaciProces.priz_dnu_pozadColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString id_alg {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.id_algColumn], (ushort)this.tableSchvalovaciProces.id_algColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.id_algColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.id_algColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.id_algColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_pozad_pod {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSchvalovaciProces.typ_pozad_podColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.typ_pozad_podColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.typ_pozad_podColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(short) || newValue != (short)oldValue) {
                            this[this.tableSchvalovaciProces.typ_pozad_podColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_pozad_pod_v {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSchvalovaciProces.typ_pozad_pod_vColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.typ_pozad_pod_vColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.typ_pozad_pod_vColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(short) || newValue != (short)oldValue) {
                            this[this.tableSchvalovaciProces.typ_pozad_pod_vColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString wflctpp_typ_pozad_pod_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.wflctpp_typ_pozad_pod_txtColumn], (ushort)this.tableSchvalovaciProces.wflctpp_typ_pozad_pod_txtColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.wflctpp_typ_pozad_pod_txtColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.wflctpp_typ_pozad_pod_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.wflctpp_typ_pozad_pod_txtColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString typ_pozad_pod_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.typ_pozad_pod_txtColumn], (ushort)this.tableSchvalovaciProces.typ_pozad_pod_txtColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.typ_pozad_pod_txtColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.typ_pozad_pod_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.typ_pozad_pod_txtColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_pozad {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSchvalovaciProces.dat_pozadColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.dat_pozadColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.dat_pozadColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)oldValue) {
                            this[this.tableSchvalovaciProces.dat_pozadColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 zpus_vyriz {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSchvalovaciProces.zpus_vyrizColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.zpus_vyrizColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.zpus_vyrizColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(short) || newValue != (short)oldValue) {
                            this[this.tableSchvalovaciProces.zpus_vyrizColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString zpus_vyriz_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.zpus_vyriz_txtColumn], (ushort)this.tableSchvalovaciProces.zpus_vyriz_txtColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.zpus_vyriz_txtColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.zpus_vyriz_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.zpus_vyriz_txtColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_vyrizeni {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSchvalovaciProces.dat_vyrizeniColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.dat_vyrizeniColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.dat_vyrizeniColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)oldValue) {
                            this[this.tableSchvalovaciProces.dat_vyrizeniColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 el_priloh {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSchvalovaciProces.el_prilohColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.el_prilohColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.el_prilohColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(int) || newValue != (int)oldValue) {
                            this[this.tableSchvalovaciProces.el_prilohColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(200, 0)]
            public Telvovio.General.GString fun_od_rf {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.fun_od_rfColumn], (ushort)this.tableSchvalovaciProces.fun_od_rfColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.fun_od_rfColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.fun_od_rfColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.fun_od_rfColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(200, 0)]
            public Telvovio.General.GString fun_komu_rf {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.fun_komu_rfColumn], (ushort)this.tableSchvalovaciProces.fun_komu_rfColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.fun_komu_rfColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.fun_komu_rfColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.fun_komu_rfColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 ser_cislo {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSchvalovaciProces.ser_cisloColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.ser_cisloColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.ser_cisloColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(int) || newValue != (int)oldValue) {
                            this[this.tableSchvalovaciProces.ser_cisloColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 sch_pov {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSchvalovaciProces.sch_povColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.sch_povColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.sch_povColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(short) || newValue != (short)oldValue) {
                            this[this.tableSchvalovaciProces.sch_povColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixb_el_obrazu {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.ixb_el_obrazuColumn], (ushort)this.tableSchvalovaciProces.ixb_el_obrazuColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.ixb_el_obrazuColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.ixb_el_obrazuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.ixb_el_obrazuColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 ser_cislo_el_obraz {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSchvalovaciProces.ser_cislo_el_obrazColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.ser_cislo_el_obrazColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.ser_cislo_el_obrazColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(short) || newValue != (short)oldValue) {
                            this[this.tableSchvalovaciProces.ser_cislo_el_obrazColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 rezim_sch {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSchvalovaciProces.rezim_schColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.rezim_schColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.rezim_schColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(short) || newValue != (short)oldValue) {
                            this[this.tableSchvalovaciProces.rezim_schColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 sch_uroven {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSchvalovaciProces.sch_urovenColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.sch_urovenColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.sch_urovenColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(short) || newValue != (short)oldValue) {
                            this[this.tableSchvalovaciProces.sch_urovenColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 plat_vyriz {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSchvalovaciProces.plat_vyrizColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.plat_vyrizColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.plat_vyrizColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(short) || newValue != (short)oldValue) {
                            this[this.tableSchvalovaciProces.plat_vyrizColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 hist {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSchvalovaciProces.histColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.histColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.histColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(short) || newValue != (short)oldValue) {
                            this[this.tableSchvalovaciProces.histColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSchvalovaciProces.aktivitaColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.aktivitaColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.aktivitaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(short) || newValue != (short)oldValue) {
                            this[this.tableSchvalovaciProces.aktivitaColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita_spd {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSchvalovaciProces.aktivita_spdColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.aktivita_spdColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.aktivita_spdColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(short) || newValue != (short)oldValue) {
                            this[this.tableSchvalovaciProces.aktivita_spdColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priorita {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSchvalovaciProces.prioritaColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.prioritaColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.prioritaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(short) || newValue != (short)oldValue) {
                            this[this.tableSchvalovaciProces.prioritaColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_pri {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSchvalovaciProces.s_priColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.s_priColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.s_priColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(short) || newValue != (short)oldValue) {
                            this[this.tableSchvalovaciProces.s_priColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_radek_spd {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSchvalovaciProces.priz_radek_spdColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.priz_radek_spdColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.priz_radek_spdColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(short) || newValue != (short)oldValue) {
                            this[this.tableSchvalovaciProces.priz_radek_spdColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.zmenu_provColumn], (ushort)this.tableSchvalovaciProces.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.zmenu_provColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.zmenu_provColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.zmenu_provColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_edit_termin {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSchvalovaciProces.priz_edit_terminColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.priz_edit_terminColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.priz_edit_terminColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(short) || newValue != (short)oldValue) {
                            this[this.tableSchvalovaciProces.priz_edit_terminColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_vyriz_plan {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSchvalovaciProces.dat_vyriz_planColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.dat_vyriz_planColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.dat_vyriz_planColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)oldValue) {
                            this[this.tableSchvalovaciProces.dat_vyriz_planColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_vyriz_plan0 {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSchvalovaciProces.dat_vyriz_plan0Column]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.dat_vyriz_plan0Column];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.dat_vyriz_plan0Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)oldValue) {
                            this[this.tableSchvalovaciProces.dat_vyriz_plan0Column] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena_wflspid {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSchvalovaciProces.dat_zmena_wflspidColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.dat_zmena_wflspidColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.dat_zmena_wflspidColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)oldValue) {
                            this[this.tableSchvalovaciProces.dat_zmena_wflspidColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString el_obraz {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.el_obrazColumn], (ushort)this.tableSchvalovaciProces.el_obrazColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.el_obrazColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.el_obrazColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.el_obrazColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(200, 0)]
            public Telvovio.General.GString zmenu_prov_rf {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.zmenu_prov_rfColumn], (ushort)this.tableSchvalovaciProces.zmenu_prov_rfColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.zmenu_prov_rfColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.zmenu_prov_rfColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.zmenu_prov_rfColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(200, 0)]
            public Telvovio.General.GString ixs_zmp_od_nazevrf {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.ixs_zmp_od_nazevrfColumn], (ushort)this.tableSchvalovaciProces.ixs_zmp_od_nazevrfColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.ixs_zmp_od_nazevrfColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.ixs_zmp_od_nazevrfColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.ixs_zmp_od_nazevrfColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(200, 0)]
            public Telvovio.General.GString ixs_zmp_vyriz_nazevrf {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.ixs_zmp_vyriz_nazevrfColumn], (ushort)this.tableSchvalovaciProces.ixs_zmp_vyriz_nazevrfColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.ixs_zmp_vyriz_nazevrfColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.ixs_zmp_vyriz_nazevrfColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.ixs_zmp_vyriz_nazevrfColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_zmp_od {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.ixs_zmp_odColumn], (ushort)this.tableSchvalovaciProces.ixs_zmp_odColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.ixs_zmp_odColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.ixs_zmp_odColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.ixs_zmp_odColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_zmp_vyriz {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.ixs_zmp_vyrizColumn], (ushort)this.tableSchvalovaciProces.ixs_zmp_vyrizColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.ixs_zmp_vyrizColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.ixs_zmp_vyrizColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.ixs_zmp_vyrizColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSchvalovaciProces.dat_zmenaColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.dat_zmenaColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)oldValue) {
                            this[this.tableSchvalovaciProces.dat_zmenaColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_fun_od {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.ixs_fun_odColumn], (ushort)this.tableSchvalovaciProces.ixs_fun_odColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.ixs_fun_odColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.ixs_fun_odColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.ixs_fun_odColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_spd {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.ixs_spdColumn], (ushort)this.tableSchvalovaciProces.ixs_spdColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.ixs_spdColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.ixs_spdColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.ixs_spdColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_ssa {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.ixs_ssaColumn], (ushort)this.tableSchvalovaciProces.ixs_ssaColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.ixs_ssaColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.ixs_ssaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.ixs_ssaColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_sro {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.ixs_sroColumn], (ushort)this.tableSchvalovaciProces.ixs_sroColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.ixs_sroColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.ixs_sroColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.ixs_sroColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixb_vyriz_epk {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.ixb_vyriz_epkColumn], (ushort)this.tableSchvalovaciProces.ixb_vyriz_epkColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.ixb_vyriz_epkColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.ixb_vyriz_epkColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.ixb_vyriz_epkColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(1000, 0)]
            public Telvovio.General.GString vyrizeni_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.vyrizeni_txtColumn], (ushort)this.tableSchvalovaciProces.vyrizeni_txtColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.vyrizeni_txtColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.vyrizeni_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.vyrizeni_txtColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString vyrizeni_txt_tooltip {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.vyrizeni_txt_tooltipColumn], (ushort)this.tableSchvalovaciProces.vyrizeni_txt_tooltipColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.vyrizeni_txt_tooltipColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.vyrizeni_txt_tooltipColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.vyrizeni_txt_tooltipColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString nazev_role {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.nazev_roleColumn], (ushort)this.tableSchvalovaciProces.nazev_roleColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.nazev_roleColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.nazev_roleColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.nazev_roleColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 stav_schvproc {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSchvalovaciProces.stav_schvprocColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.stav_schvprocColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.stav_schvprocColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(int) || newValue != (int)oldValue) {
                            this[this.tableSchvalovaciProces.stav_schvprocColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100, 0)]
            public Telvovio.General.GString stav_schvproc_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.stav_schvproc_txtColumn], (ushort)this.tableSchvalovaciProces.stav_schvproc_txtColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.stav_schvproc_txtColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.stav_schvproc_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.stav_schvproc_txtColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString elp_popis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.elp_popisColumn], (ushort)this.tableSchvalovaciProces.elp_popisColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.elp_popisColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.elp_popisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.elp_popisColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100, 0)]
            public Telvovio.General.GString nazev_sablony {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.nazev_sablonyColumn], (ushort)this.tableSchvalovaciProces.nazev_sablonyColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.nazev_sablonyColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.nazev_sablonyColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.nazev_sablonyColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixb_elp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.ixb_elpColumn], (ushort)this.tableSchvalovaciProces.ixb_elpColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.ixb_elpColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.ixb_elpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.ixb_elpColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 krg_rsp {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSchvalovaciProces.krg_rspColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.krg_rspColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.krg_rspColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(short) || newValue != (short)oldValue) {
                            this[this.tableSchvalovaciProces.krg_rspColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString krg_rsp_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.krg_rsp_txtColumn], (ushort)this.tableSchvalovaciProces.krg_rsp_txtColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.krg_rsp_txtColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.krg_rsp_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.krg_rsp_txtColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixp_prim {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.ixp_primColumn], (ushort)this.tableSchvalovaciProces.ixp_primColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.ixp_primColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.ixp_primColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.ixp_primColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 ser_cislo_elp {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSchvalovaciProces.ser_cislo_elpColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.ser_cislo_elpColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.ser_cislo_elpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(int) || newValue != (int)oldValue) {
                            this[this.tableSchvalovaciProces.ser_cislo_elpColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixb_el {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.ixb_elColumn], (ushort)this.tableSchvalovaciProces.ixb_elColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.ixb_elColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.ixb_elColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.ixb_elColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_dpo {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.ixs_dpoColumn], (ushort)this.tableSchvalovaciProces.ixs_dpoColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.ixs_dpoColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.ixs_dpoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.ixs_dpoColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 ser_cislo_el {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSchvalovaciProces.ser_cislo_elColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.ser_cislo_elColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.ser_cislo_elColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(int) || newValue != (int)oldValue) {
                            this[this.tableSchvalovaciProces.ser_cislo_elColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(1, 0)]
            public Telvovio.General.GString uzo {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.uzoColumn], (ushort)this.tableSchvalovaciProces.uzoColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.uzoColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.uzoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.uzoColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 dnu_pozad {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSchvalovaciProces.dnu_pozadColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.dnu_pozadColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.dnu_pozadColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(int) || newValue != (int)oldValue) {
                            this[this.tableSchvalovaciProces.dnu_pozadColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(1, 0)]
            public Telvovio.General.GString wflspid_uzo {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSchvalovaciProces.wflspid_uzoColumn], (ushort)this.tableSchvalovaciProces.wflspid_uzoColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.wflspid_uzoColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.wflspid_uzoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSchvalovaciProces.wflspid_uzoColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 priz_fikce_vyrizen {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSchvalovaciProces.priz_fikce_vyrizenColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.priz_fikce_vyrizenColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.priz_fikce_vyrizenColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(int) || newValue != (int)oldValue) {
                            this[this.tableSchvalovaciProces.priz_fikce_vyrizenColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 akce_epk {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSchvalovaciProces.akce_epkColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.akce_epkColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.akce_epkColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(int) || newValue != (int)oldValue) {
                            this[this.tableSchvalovaciProces.akce_epkColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 priz_konv {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSchvalovaciProces.priz_konvColumn]);
                }
                set {
                    object oldValue = this[this.tableSchvalovaciProces.priz_konvColumn];
                    if (value == null || value.IsNull) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSchvalovaciProces.priz_konvColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(int) || newValue != (int)oldValue) {
                            this[this.tableSchvalovaciProces.priz_konvColumn] = newValue;
                        }
                    }
                }
            }
        }
        
        ///<summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "490.1.0.0")]
        public class SchvalovaciProcesRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SchvalovaciProcesRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SchvalovaciProcesRowChangeEvent(SchvalovaciProcesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SchvalovaciProcesRow Row {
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
        
        public enum ColSchvalovaciProces {
            
            ixp,
            
            ixs_fun_komu,
            
            priz_opak,
            
            priz_den_poz_prac,
            
            priz_dnu_pozad,
            
            id_alg,
            
            typ_pozad_pod,
            
            typ_pozad_pod_v,
            
            wflctpp_typ_pozad_pod_txt,
            
            typ_pozad_pod_txt,
            
            dat_pozad,
            
            zpus_vyriz,
            
            zpus_vyriz_txt,
            
            dat_vyrizeni,
            
            el_priloh,
            
            fun_od_rf,
            
            fun_komu_rf,
            
            ser_cislo,
            
            sch_pov,
            
            ixb_el_obrazu,
            
            ser_cislo_el_obraz,
            
            rezim_sch,
            
            sch_uroven,
            
            plat_vyriz,
            
            hist,
            
            aktivita,
            
            aktivita_spd,
            
            priorita,
            
            s_pri,
            
            priz_radek_spd,
            
            zmenu_prov,
            
            priz_edit_termin,
            
            dat_vyriz_plan,
            
            dat_vyriz_plan0,
            
            dat_zmena_wflspid,
            
            el_obraz,
            
            zmenu_prov_rf,
            
            ixs_zmp_od_nazevrf,
            
            ixs_zmp_vyriz_nazevrf,
            
            ixs_zmp_od,
            
            ixs_zmp_vyriz,
            
            dat_zmena,
            
            ixs_fun_od,
            
            ixs_spd,
            
            ixs_ssa,
            
            ixs_sro,
            
            ixb_vyriz_epk,
            
            vyrizeni_txt,
            
            vyrizeni_txt_tooltip,
            
            nazev_role,
            
            stav_schvproc,
            
            stav_schvproc_txt,
            
            elp_popis,
            
            nazev_sablony,
            
            ixb_elp,
            
            krg_rsp,
            
            krg_rsp_txt,
            
            ixp_prim,
            
            ser_cislo_elp,
            
            ixb_el,
            
            ixs_dpo,
            
            ser_cislo_el,
            
            uzo,
            
            dnu_pozad,
            
            wflspid_uzo,
            
            priz_fikce_vyrizen,
            
            akce_epk,
            
            priz_konv,
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void SchvalovaciProcesRowChangeEventHandler(object sender, SchvalovaciProcesRowChangeEvent e);
    }
}

#pragma warning restore 1591
