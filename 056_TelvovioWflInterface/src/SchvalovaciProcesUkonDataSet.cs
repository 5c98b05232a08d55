namespace Telvovio.Wfl.Interface {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SchvalovaciProcesUkonDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.4.0.0")]
    public class SchvalovaciProcesUkonDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator470 {

        private SchvalovaciProcesUkonDataTable tableSchvalovaciProcesUkon;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]

        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]

        public SchvalovaciProcesUkonDataTable SchvalovaciProcesUkon {

            get {
                return this.tableSchvalovaciProcesUkon;

            }

        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]

        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]

        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get { return this._schemaSerializationMode; }
            set { this._schemaSerializationMode = value; }
        }

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SchvalovaciProcesUkonDataSet() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SchvalovaciProcesUkonDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) :
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["SchvalovaciProcesUkon"] != null)) {
                    base.Tables.Add(new SchvalovaciProcesUkonDataTable(ds.Tables["SchvalovaciProcesUkon"]));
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
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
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
            SchvalovaciProcesUkonDataSet cln = ((SchvalovaciProcesUkonDataSet)(base.Clone()));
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
                if ((ds.Tables["SchvalovaciProcesUkon"] != null)) {
                    base.Tables.Add(new SchvalovaciProcesUkonDataTable(ds.Tables["SchvalovaciProcesUkon"]));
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
            this.tableSchvalovaciProcesUkon = ((SchvalovaciProcesUkonDataTable)(base.Tables["SchvalovaciProcesUkon"]));
            if ((initTable == true)) {
                if ((this.tableSchvalovaciProcesUkon != null)) {
                    this.tableSchvalovaciProcesUkon.InitVars();
                }
            }
            UpdateFromNamespace(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SchvalovaciProcesUkonDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Wfl.SchvalovaciProces/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSchvalovaciProcesUkon = new SchvalovaciProcesUkonDataTable();
            base.Tables.Add(this.tableSchvalovaciProcesUkon);
            m_ixsxme = "Wfl.SchvalovaciProces";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSchvalovaciProcesUkon() {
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
            SchvalovaciProcesUkonDataSet ds = new SchvalovaciProcesUkonDataSet();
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
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.4.0.0")]
        public class SchvalovaciProcesUkonDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator470,
                global::System.Collections.Generic.IEnumerable<SchvalovaciProcesUkonRow> {

            private global::System.Data.DataColumn columnixp;

            private global::System.Data.DataColumn columntyp_pozad_pod;

            private global::System.Data.DataColumn columnwflctpp_typ_pozad_pod_txt;

            private global::System.Data.DataColumn columntyp_pozad_pod_txt;

            private global::System.Data.DataColumn columndat_pozad;

            private global::System.Data.DataColumn columnzpus_vyriz;

            private global::System.Data.DataColumn columnzpus_vyriz_txt;

            private global::System.Data.DataColumn columndat_vyrizeni;

            private global::System.Data.DataColumn columnfun_od_rf;

            private global::System.Data.DataColumn columnfun_komu_rf;

            private global::System.Data.DataColumn columnixs_fun_komu;

            private global::System.Data.DataColumn columnser_cislo;

            private global::System.Data.DataColumn columnaktivita;

            private global::System.Data.DataColumn columnpriz_radek_spd;

            private global::System.Data.DataColumn columndat_vyriz_plan;

            private global::System.Data.DataColumn columndat_zmena_wflspid;

            private global::System.Data.DataColumn columnel_obraz;

            private global::System.Data.DataColumn columnzmenu_prov_rf;

            private global::System.Data.DataColumn columndat_zmena;

            private global::System.Data.DataColumn columnixs_fun_od;

            private global::System.Data.DataColumn columnixs_spd;

            private global::System.Data.DataColumn columnixs_sro;

            private global::System.Data.DataColumn columnixs_ssa;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

            public global::System.Data.DataColumn typ_pozad_podColumn {
                get {
                    return this.columntyp_pozad_pod;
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

            public global::System.Data.DataColumn ixs_fun_komuColumn {
                get {
                    return this.columnixs_fun_komu;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

            public global::System.Data.DataColumn ser_cisloColumn {
                get {
                    return this.columnser_cislo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

            public global::System.Data.DataColumn priz_radek_spdColumn {
                get {
                    return this.columnpriz_radek_spd;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

            public global::System.Data.DataColumn dat_vyriz_planColumn {
                get {
                    return this.columndat_vyriz_plan;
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

            public global::System.Data.DataColumn ixs_sroColumn {
                get {
                    return this.columnixs_sro;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

            public global::System.Data.DataColumn ixs_ssaColumn {
                get {
                    return this.columnixs_ssa;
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

            public SchvalovaciProcesUkonRow this[int index] {
                get {
                    return ((SchvalovaciProcesUkonRow)(this.Rows[index]));
                }
            }

            public event SchvalovaciProcesUkonRowChangeEventHandler SchvalovaciProcesUkonRowChanging;

            public event SchvalovaciProcesUkonRowChangeEventHandler SchvalovaciProcesUkonRowChanged;

            public event SchvalovaciProcesUkonRowChangeEventHandler SchvalovaciProcesUkonRowDeleting;

            public event SchvalovaciProcesUkonRowChangeEventHandler SchvalovaciProcesUkonRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SchvalovaciProcesUkonDataTable() {
                this.TableName = "SchvalovaciProcesUkon";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SchvalovaciProcesUkonDataTable(global::System.Data.DataTable table) {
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
            protected SchvalovaciProcesUkonDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) :
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSchvalovaciProcesUkonRow(SchvalovaciProcesUkonRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SchvalovaciProcesUkonDataTable cln = ((SchvalovaciProcesUkonDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SchvalovaciProcesUkonDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columntyp_pozad_pod = base.Columns["typ_pozad_pod"];
                this.columnwflctpp_typ_pozad_pod_txt = base.Columns["wflctpp_typ_pozad_pod_txt"];
                this.columntyp_pozad_pod_txt = base.Columns["typ_pozad_pod_txt"];
                this.columndat_pozad = base.Columns["dat_pozad"];
                this.columnzpus_vyriz = base.Columns["zpus_vyriz"];
                this.columnzpus_vyriz_txt = base.Columns["zpus_vyriz_txt"];
                this.columndat_vyrizeni = base.Columns["dat_vyrizeni"];
                this.columnfun_od_rf = base.Columns["fun_od_rf"];
                this.columnfun_komu_rf = base.Columns["fun_komu_rf"];
                this.columnixs_fun_komu = base.Columns["ixs_fun_komu"];
                this.columnser_cislo = base.Columns["ser_cislo"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnpriz_radek_spd = base.Columns["priz_radek_spd"];
                this.columndat_vyriz_plan = base.Columns["dat_vyriz_plan"];
                this.columndat_zmena_wflspid = base.Columns["dat_zmena_wflspid"];
                this.columnel_obraz = base.Columns["el_obraz"];
                this.columnzmenu_prov_rf = base.Columns["zmenu_prov_rf"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnixs_fun_od = base.Columns["ixs_fun_od"];
                this.columnixs_spd = base.Columns["ixs_spd"];
                this.columnixs_sro = base.Columns["ixs_sro"];
                this.columnixs_ssa = base.Columns["ixs_ssa"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columntyp_pozad_pod = new global::System.Data.DataColumn("typ_pozad_pod", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_pozad_pod);
                this.columnwflctpp_typ_pozad_pod_txt = new global::System.Data.DataColumn("wflctpp_typ_pozad_pod_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwflctpp_typ_pozad_pod_txt);
                this.columntyp_pozad_pod_txt = new global::System.Data.DataColumn("typ_pozad_pod_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_pozad_pod_txt);
                this.columndat_pozad = new global::System.Data.DataColumn("dat_pozad", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_pozad);
                this.columnzpus_vyriz = new global::System.Data.DataColumn("zpus_vyriz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpus_vyriz);
                this.columnzpus_vyriz_txt = new global::System.Data.DataColumn("zpus_vyriz_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpus_vyriz_txt);
                this.columndat_vyrizeni = new global::System.Data.DataColumn("dat_vyrizeni", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vyrizeni);
                this.columnfun_od_rf = new global::System.Data.DataColumn("fun_od_rf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfun_od_rf);
                this.columnfun_komu_rf = new global::System.Data.DataColumn("fun_komu_rf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfun_komu_rf);
                this.columnixs_fun_komu = new global::System.Data.DataColumn("ixs_fun_komu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_komu);
                this.columnser_cislo = new global::System.Data.DataColumn("ser_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnser_cislo);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnpriz_radek_spd = new global::System.Data.DataColumn("priz_radek_spd", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_radek_spd);
                this.columndat_vyriz_plan = new global::System.Data.DataColumn("dat_vyriz_plan", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vyriz_plan);
                this.columndat_zmena_wflspid = new global::System.Data.DataColumn("dat_zmena_wflspid", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena_wflspid);
                this.columnel_obraz = new global::System.Data.DataColumn("el_obraz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnel_obraz);
                this.columnzmenu_prov_rf = new global::System.Data.DataColumn("zmenu_prov_rf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_rf);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnixs_fun_od = new global::System.Data.DataColumn("ixs_fun_od", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_od);
                this.columnixs_spd = new global::System.Data.DataColumn("ixs_spd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_spd);
                this.columnixs_sro = new global::System.Data.DataColumn("ixs_sro", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_sro);
                this.columnixs_ssa = new global::System.Data.DataColumn("ixs_ssa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ssa);
                this.columnixp.MaxLength = ((int)(12));
                this.columnwflctpp_typ_pozad_pod_txt.MaxLength = ((int)(50));
                this.columntyp_pozad_pod_txt.MaxLength = ((int)(254));
                this.columnzpus_vyriz_txt.MaxLength = ((int)(50));
                this.columnfun_od_rf.MaxLength = ((int)(200));
                this.columnfun_komu_rf.MaxLength = ((int)(200));
                this.columnixs_fun_komu.MaxLength = ((int)(12));
                this.columnel_obraz.MaxLength = ((int)(50));
                this.columnzmenu_prov_rf.MaxLength = ((int)(200));
                this.columnixs_fun_od.MaxLength = ((int)(12));
                this.columnixs_spd.MaxLength = ((int)(12));
                this.columnixs_sro.MaxLength = ((int)(12));
                this.columnixs_ssa.MaxLength = ((int)(12));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SchvalovaciProcesUkonRow NewSchvalovaciProcesUkonRow() {
                return ((SchvalovaciProcesUkonRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SchvalovaciProcesUkonRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SchvalovaciProcesUkonRowChanged != null)) {
                    this.SchvalovaciProcesUkonRowChanged(this, new SchvalovaciProcesUkonRowChangeEvent(((SchvalovaciProcesUkonRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SchvalovaciProcesUkonRowChanging != null)) {
                    this.SchvalovaciProcesUkonRowChanging(this, new SchvalovaciProcesUkonRowChangeEvent(((SchvalovaciProcesUkonRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SchvalovaciProcesUkonRowDeleted != null)) {
                    this.SchvalovaciProcesUkonRowDeleted(this, new SchvalovaciProcesUkonRowChangeEvent(((SchvalovaciProcesUkonRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SchvalovaciProcesUkonRowDeleting != null)) {
                    this.SchvalovaciProcesUkonRowDeleting(this, new SchvalovaciProcesUkonRowChangeEvent(((SchvalovaciProcesUkonRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSchvalovaciProcesUkonRow(SchvalovaciProcesUkonRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SchvalovaciProcesUkonDataSet ds = new SchvalovaciProcesUkonDataSet();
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
                attribute2.FixedValue = "SchvalovaciProcesUkonDataTable";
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

            public global::Telvovio.General.GDataRowCollection<SchvalovaciProcesUkonDataSet.SchvalovaciProcesUkonRow> Rows {
                get {
                    return new global::Telvovio.General.GDataRowCollection<SchvalovaciProcesUkonRow>(base.Rows);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SchvalovaciProcesUkonRow AddSchvalovaciProcesUkonRow(global::Telvovio.General.GString ixp, global::Telvovio.General.GInt32 typ_pozad_pod, global::Telvovio.General.GString wflctpp_typ_pozad_pod_txt, global::Telvovio.General.GString typ_pozad_pod_txt, global::Telvovio.General.GDateTime dat_pozad, global::Telvovio.General.GInt32 zpus_vyriz, global::Telvovio.General.GString zpus_vyriz_txt, global::Telvovio.General.GDateTime dat_vyrizeni, global::Telvovio.General.GString fun_od_rf, global::Telvovio.General.GString fun_komu_rf, global::Telvovio.General.GString ixs_fun_komu, global::Telvovio.General.GInt32 ser_cislo, global::Telvovio.General.GInt32 aktivita, global::Telvovio.General.GInt32 priz_radek_spd, global::Telvovio.General.GDateTime dat_vyriz_plan, global::Telvovio.General.GDateTime dat_zmena_wflspid, global::Telvovio.General.GString el_obraz, global::Telvovio.General.GString zmenu_prov_rf, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GString ixs_fun_od, global::Telvovio.General.GString ixs_spd, global::Telvovio.General.GString ixs_sro, global::Telvovio.General.GString ixs_ssa) {
                SchvalovaciProcesUkonRow rowSchvalovaciProcesUkonRow = ((SchvalovaciProcesUkonRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                    ((ixp == null) ? null : ixp.DbValue),
                    ((typ_pozad_pod == null) ? null : typ_pozad_pod.DbValue),
                    ((wflctpp_typ_pozad_pod_txt == null) ? null : wflctpp_typ_pozad_pod_txt.DbValue),
                    ((typ_pozad_pod_txt == null) ? null : typ_pozad_pod_txt.DbValue),
                    ((dat_pozad == null) ? null : dat_pozad.DbValue),
                    ((zpus_vyriz == null) ? null : zpus_vyriz.DbValue),
                    ((zpus_vyriz_txt == null) ? null : zpus_vyriz_txt.DbValue),
                    ((dat_vyrizeni == null) ? null : dat_vyrizeni.DbValue),
                    ((fun_od_rf == null) ? null : fun_od_rf.DbValue),
                    ((fun_komu_rf == null) ? null : fun_komu_rf.DbValue),
                    ((ixs_fun_komu == null) ? null : ixs_fun_komu.DbValue),
                    ((ser_cislo == null) ? null : ser_cislo.DbValue),
                    ((aktivita == null) ? null : aktivita.DbValue),
                    ((priz_radek_spd == null) ? null : priz_radek_spd.DbValue),
                    ((dat_vyriz_plan == null) ? null : dat_vyriz_plan.DbValue),
                    ((dat_zmena_wflspid == null) ? null : dat_zmena_wflspid.DbValue),
                    ((el_obraz == null) ? null : el_obraz.DbValue),
                    ((zmenu_prov_rf == null) ? null : zmenu_prov_rf.DbValue),
                    ((dat_zmena == null) ? null : dat_zmena.DbValue),
                    ((ixs_fun_od == null) ? null : ixs_fun_od.DbValue),
                    ((ixs_spd == null) ? null : ixs_spd.DbValue),
                    ((ixs_sro == null) ? null : ixs_sro.DbValue),
                    ((ixs_ssa == null) ? null : ixs_ssa.DbValue)};
                rowSchvalovaciProcesUkonRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSchvalovaciProcesUkonRow);
                return rowSchvalovaciProcesUkonRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SchvalovaciProcesUkonRow AddSchvalovaciProcesUkonRow() {
                SchvalovaciProcesUkonRow rowSchvalovaciProcesUkonRow = ((SchvalovaciProcesUkonRow)(this.NewRow()));
                this.Rows.Add(rowSchvalovaciProcesUkonRow);
                return rowSchvalovaciProcesUkonRow;
            }

            virtual public new global::System.Collections.Generic.IEnumerator<SchvalovaciProcesUkonRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.4.0.0")]
        public class SchvalovaciProcesUkonRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator470 {

            private SchvalovaciProcesUkonDataTable tableSchvalovaciProcesUkon;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SchvalovaciProcesUkonRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableSchvalovaciProcesUkon = ((SchvalovaciProcesUkonDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixp {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSchvalovaciProcesUkon.ixpColumn], (ushort)this.tableSchvalovaciProcesUkon.ixpColumn.MaxLength, true);
                }
                set {
                    object currentValue = this[this.tableSchvalovaciProcesUkon.ixpColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSchvalovaciProcesUkon.ixpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((currentValue.GetType() != typeof(string)) || (((string)(newValue)) != ((string)(currentValue)))) {
                            this[this.tableSchvalovaciProcesUkon.ixpColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 typ_pozad_pod {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSchvalovaciProcesUkon.typ_pozad_podColumn]);
                }
                set {
                    object currentValue = this[this.tableSchvalovaciProcesUkon.typ_pozad_podColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSchvalovaciProcesUkon.typ_pozad_podColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if ((currentValue.GetType() != typeof(int)) || (((int)(newValue)) != ((int)(currentValue)))) {
                            this[this.tableSchvalovaciProcesUkon.typ_pozad_podColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString wflctpp_typ_pozad_pod_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSchvalovaciProcesUkon.wflctpp_typ_pozad_pod_txtColumn], (ushort)this.tableSchvalovaciProcesUkon.wflctpp_typ_pozad_pod_txtColumn.MaxLength, true);
                }
                set {
                    object currentValue = this[this.tableSchvalovaciProcesUkon.wflctpp_typ_pozad_pod_txtColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSchvalovaciProcesUkon.wflctpp_typ_pozad_pod_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((currentValue.GetType() != typeof(string)) || (((string)(newValue)) != ((string)(currentValue)))) {
                            this[this.tableSchvalovaciProcesUkon.wflctpp_typ_pozad_pod_txtColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString typ_pozad_pod_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSchvalovaciProcesUkon.typ_pozad_pod_txtColumn], (ushort)this.tableSchvalovaciProcesUkon.typ_pozad_pod_txtColumn.MaxLength, true);
                }
                set {
                    object currentValue = this[this.tableSchvalovaciProcesUkon.typ_pozad_pod_txtColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSchvalovaciProcesUkon.typ_pozad_pod_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((currentValue.GetType() != typeof(string)) || (((string)(newValue)) != ((string)(currentValue)))) {
                            this[this.tableSchvalovaciProcesUkon.typ_pozad_pod_txtColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_pozad {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSchvalovaciProcesUkon.dat_pozadColumn]);
                }
                set {
                    object currentValue = this[this.tableSchvalovaciProcesUkon.dat_pozadColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSchvalovaciProcesUkon.dat_pozadColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if ((currentValue.GetType() != typeof(System.DateTime)) || (((System.DateTime)(newValue)) != ((System.DateTime)(currentValue)))) {
                            this[this.tableSchvalovaciProcesUkon.dat_pozadColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 zpus_vyriz {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSchvalovaciProcesUkon.zpus_vyrizColumn]);
                }
                set {
                    object currentValue = this[this.tableSchvalovaciProcesUkon.zpus_vyrizColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSchvalovaciProcesUkon.zpus_vyrizColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if ((currentValue.GetType() != typeof(int)) || (((int)(newValue)) != ((int)(currentValue)))) {
                            this[this.tableSchvalovaciProcesUkon.zpus_vyrizColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString zpus_vyriz_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSchvalovaciProcesUkon.zpus_vyriz_txtColumn], (ushort)this.tableSchvalovaciProcesUkon.zpus_vyriz_txtColumn.MaxLength, true);
                }
                set {
                    object currentValue = this[this.tableSchvalovaciProcesUkon.zpus_vyriz_txtColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSchvalovaciProcesUkon.zpus_vyriz_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((currentValue.GetType() != typeof(string)) || (((string)(newValue)) != ((string)(currentValue)))) {
                            this[this.tableSchvalovaciProcesUkon.zpus_vyriz_txtColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_vyrizeni {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSchvalovaciProcesUkon.dat_vyrizeniColumn]);
                }
                set {
                    object currentValue = this[this.tableSchvalovaciProcesUkon.dat_vyrizeniColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSchvalovaciProcesUkon.dat_vyrizeniColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if ((currentValue.GetType() != typeof(System.DateTime)) || (((System.DateTime)(newValue)) != ((System.DateTime)(currentValue)))) {
                            this[this.tableSchvalovaciProcesUkon.dat_vyrizeniColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString fun_od_rf {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSchvalovaciProcesUkon.fun_od_rfColumn], (ushort)this.tableSchvalovaciProcesUkon.fun_od_rfColumn.MaxLength, true);
                }
                set {
                    object currentValue = this[this.tableSchvalovaciProcesUkon.fun_od_rfColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSchvalovaciProcesUkon.fun_od_rfColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((currentValue.GetType() != typeof(string)) || (((string)(newValue)) != ((string)(currentValue)))) {
                            this[this.tableSchvalovaciProcesUkon.fun_od_rfColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString fun_komu_rf {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSchvalovaciProcesUkon.fun_komu_rfColumn], (ushort)this.tableSchvalovaciProcesUkon.fun_komu_rfColumn.MaxLength, true);
                }
                set {
                    object currentValue = this[this.tableSchvalovaciProcesUkon.fun_komu_rfColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSchvalovaciProcesUkon.fun_komu_rfColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((currentValue.GetType() != typeof(string)) || (((string)(newValue)) != ((string)(currentValue)))) {
                            this[this.tableSchvalovaciProcesUkon.fun_komu_rfColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_fun_komu {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSchvalovaciProcesUkon.ixs_fun_komuColumn], (ushort)this.tableSchvalovaciProcesUkon.ixs_fun_komuColumn.MaxLength, true);
                }
                set {
                    object currentValue = this[this.tableSchvalovaciProcesUkon.ixs_fun_komuColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSchvalovaciProcesUkon.ixs_fun_komuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((currentValue.GetType() != typeof(string)) || (((string)(newValue)) != ((string)(currentValue)))) {
                            this[this.tableSchvalovaciProcesUkon.ixs_fun_komuColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 ser_cislo {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSchvalovaciProcesUkon.ser_cisloColumn]);
                }
                set {
                    object currentValue = this[this.tableSchvalovaciProcesUkon.ser_cisloColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSchvalovaciProcesUkon.ser_cisloColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if ((currentValue.GetType() != typeof(int)) || (((int)(newValue)) != ((int)(currentValue)))) {
                            this[this.tableSchvalovaciProcesUkon.ser_cisloColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 aktivita {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSchvalovaciProcesUkon.aktivitaColumn]);
                }
                set {
                    object currentValue = this[this.tableSchvalovaciProcesUkon.aktivitaColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSchvalovaciProcesUkon.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if ((currentValue.GetType() != typeof(int)) || (((int)(newValue)) != ((int)(currentValue)))) {
                            this[this.tableSchvalovaciProcesUkon.aktivitaColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 priz_radek_spd {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSchvalovaciProcesUkon.priz_radek_spdColumn]);
                }
                set {
                    object currentValue = this[this.tableSchvalovaciProcesUkon.priz_radek_spdColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSchvalovaciProcesUkon.priz_radek_spdColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if ((currentValue.GetType() != typeof(int)) || (((int)(newValue)) != ((int)(currentValue)))) {
                            this[this.tableSchvalovaciProcesUkon.priz_radek_spdColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_vyriz_plan {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSchvalovaciProcesUkon.dat_vyriz_planColumn]);
                }
                set {
                    object currentValue = this[this.tableSchvalovaciProcesUkon.dat_vyriz_planColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSchvalovaciProcesUkon.dat_vyriz_planColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if ((currentValue.GetType() != typeof(System.DateTime)) || (((System.DateTime)(newValue)) != ((System.DateTime)(currentValue)))) {
                            this[this.tableSchvalovaciProcesUkon.dat_vyriz_planColumn] = newValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena_wflspid {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSchvalovaciProcesUkon.dat_zmena_wflspidColumn]);
                }
                set {
                    object currentValue = this[this.tableSchvalovaciProcesUkon.dat_zmena_wflspidColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSchvalovaciProcesUkon.dat_zmena_wflspidColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if ((currentValue.GetType() != typeof(System.DateTime)) || (((System.DateTime)(newValue)) != ((System.DateTime)(currentValue)))) {
                            this[this.tableSchvalovaciProcesUkon.dat_zmena_wflspidColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString el_obraz {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSchvalovaciProcesUkon.el_obrazColumn], (ushort)this.tableSchvalovaciProcesUkon.el_obrazColumn.MaxLength, true);
                }
                set {
                    object currentValue = this[this.tableSchvalovaciProcesUkon.el_obrazColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSchvalovaciProcesUkon.el_obrazColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((currentValue.GetType() != typeof(string)) || (((string)(newValue)) != ((string)(currentValue)))) {
                            this[this.tableSchvalovaciProcesUkon.el_obrazColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString zmenu_prov_rf {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSchvalovaciProcesUkon.zmenu_prov_rfColumn], (ushort)this.tableSchvalovaciProcesUkon.zmenu_prov_rfColumn.MaxLength, true);
                }
                set {
                    object currentValue = this[this.tableSchvalovaciProcesUkon.zmenu_prov_rfColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSchvalovaciProcesUkon.zmenu_prov_rfColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((currentValue.GetType() != typeof(string)) || (((string)(newValue)) != ((string)(currentValue)))) {
                            this[this.tableSchvalovaciProcesUkon.zmenu_prov_rfColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSchvalovaciProcesUkon.dat_zmenaColumn]);
                }
                set {
                    object currentValue = this[this.tableSchvalovaciProcesUkon.dat_zmenaColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSchvalovaciProcesUkon.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if ((currentValue.GetType() != typeof(System.DateTime)) || (((System.DateTime)(newValue)) != ((System.DateTime)(currentValue)))) {
                            this[this.tableSchvalovaciProcesUkon.dat_zmenaColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_fun_od {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSchvalovaciProcesUkon.ixs_fun_odColumn], (ushort)this.tableSchvalovaciProcesUkon.ixs_fun_odColumn.MaxLength, true);
                }
                set {
                    object currentValue = this[this.tableSchvalovaciProcesUkon.ixs_fun_odColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSchvalovaciProcesUkon.ixs_fun_odColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((currentValue.GetType() != typeof(string)) || (((string)(newValue)) != ((string)(currentValue)))) {
                            this[this.tableSchvalovaciProcesUkon.ixs_fun_odColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_spd {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSchvalovaciProcesUkon.ixs_spdColumn], (ushort)this.tableSchvalovaciProcesUkon.ixs_spdColumn.MaxLength, true);
                }
                set {
                    object currentValue = this[this.tableSchvalovaciProcesUkon.ixs_spdColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSchvalovaciProcesUkon.ixs_spdColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((currentValue.GetType() != typeof(string)) || (((string)(newValue)) != ((string)(currentValue)))) {
                            this[this.tableSchvalovaciProcesUkon.ixs_spdColumn] = newValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_sro {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSchvalovaciProcesUkon.ixs_sroColumn], (ushort)this.tableSchvalovaciProcesUkon.ixs_sroColumn.MaxLength, true);
                }
                set {
                    object currentValue = this[this.tableSchvalovaciProcesUkon.ixs_sroColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSchvalovaciProcesUkon.ixs_sroColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((currentValue.GetType() != typeof(string)) || (((string)(newValue)) != ((string)(currentValue)))) {
                            this[this.tableSchvalovaciProcesUkon.ixs_sroColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_ssa {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSchvalovaciProcesUkon.ixs_ssaColumn], (ushort)this.tableSchvalovaciProcesUkon.ixs_ssaColumn.MaxLength, true);
                }
                set {
                    object currentValue = this[this.tableSchvalovaciProcesUkon.ixs_ssaColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSchvalovaciProcesUkon.ixs_ssaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((currentValue.GetType() != typeof(string)) || (((string)(newValue)) != ((string)(currentValue)))) {
                            this[this.tableSchvalovaciProcesUkon.ixs_ssaColumn] = newValue;
                        }
                    }
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.4.0.0")]
        public class SchvalovaciProcesUkonRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator470 {

            private SchvalovaciProcesUkonRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SchvalovaciProcesUkonRowChangeEvent(SchvalovaciProcesUkonRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SchvalovaciProcesUkonRow Row {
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

        public enum ColSchvalovaciProcesUkon {

            ixp,

            typ_pozad_pod,

            wflctpp_typ_pozad_pod_txt,

            typ_pozad_pod_txt,

            dat_pozad,

            zpus_vyriz,

            zpus_vyriz_txt,

            dat_vyrizeni,

            fun_od_rf,

            fun_komu_rf,

            ixs_fun_komu,
            ser_cislo,

            aktivita,

            priz_radek_spd,

            dat_vyriz_plan,

            dat_zmena_wflspid,

            el_obraz,

            zmenu_prov_rf,

            dat_zmena,
            ixs_fun_od,

            ixs_spd,

            ixs_sro,

            ixs_ssa,
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.4.0.0")]
        public delegate void SchvalovaciProcesUkonRowChangeEventHandler(object sender, SchvalovaciProcesUkonRowChangeEvent e);
  }
}
#pragma warning restore 1591
