namespace Telvovio.Esu.Interface {
    using System;


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("HromVyberRobDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "474.2.0.0")]
    public class HromVyberRobDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator470 {
        
        private HromVyberRobDataTable tableHromVyberRob;
        
        private szrshroDataTable tableszrshro;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        public enum ColHromVyberRob {
            poradi_hro,
            ixs_esu,
            stav_over,
            iszr_zadost_id,
            fronta_zadost_id,
            status,
            dat_zmena,
            zmenu_prov,
            stav_async,
            esu_nazev,
            stupen_ver,
            aifo,
            ixs_prev,
            typ_esu,
            jmeno,
            prijmeni,
            dat_nar,
            adresa_kod,
            prihlaseni_zmen,
            ico,
            dat_akt_rob,
            dat_akt_ros,
            priz_int,
        }
        
        public enum Colszrshro {
            poradi_hro,
            ixs_fun,
            ais,
            agenda,
            agendova_role,
            duvod_ucel,
            aktivita,
            dat_zmena,
            zmenu_prov,
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public HromVyberRobDataTable HromVyberRob {
            get {
                return this.tableHromVyberRob;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public szrshroDataTable szrshro {
            get {
                return this.tableszrshro;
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
        public HromVyberRobDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected HromVyberRobDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
                string strSchema;
                
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
            }
            else {
                strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
                if (this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema) {
                    global::System.Data.DataSet ds = new global::System.Data.DataSet();
                    ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
                    if ((ds.Tables["HromVyberRob"] != null)) {
                        base.Tables.Add(new HromVyberRobDataTable(ds.Tables["HromVyberRob"]));
                    }
                    if ((ds.Tables["szrshro"] != null)) {
                        base.Tables.Add(new szrshroDataTable(ds.Tables["szrshro"]));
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
                    this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
                }
                this.GetSerializationData(info, context);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                base.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            HromVyberRobDataSet cln = ((HromVyberRobDataSet)(base.Clone()));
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
                if ((ds.Tables["HromVyberRob"] != null)) {
                    base.Tables.Add(new HromVyberRobDataTable(ds.Tables["HromVyberRob"]));
                }
                if ((ds.Tables["szrshro"] != null)) {
                    base.Tables.Add(new szrshroDataTable(ds.Tables["szrshro"]));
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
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
            this.tableHromVyberRob = ((HromVyberRobDataTable)(base.Tables["HromVyberRob"]));
            if ((initTable == true)) {
                if ((this.tableHromVyberRob != null)) {
                    this.tableHromVyberRob.InitVars();
                }
            }
            this.tableszrshro = ((szrshroDataTable)(base.Tables["szrshro"]));
            if ((initTable == true)) {
                if ((this.tableszrshro != null)) {
                    this.tableszrshro.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "HromVyberRobDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Wfl.HromVyberRob/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableHromVyberRob = new HromVyberRobDataTable();
            base.Tables.Add(this.tableHromVyberRob);
            this.tableszrshro = new szrshroDataTable();
            base.Tables.Add(this.tableszrshro);
            this.m_ixsxme = "Wfl.HromVyberRob";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeHromVyberRob() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeszrshro() {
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
            HromVyberRobDataSet ds = new HromVyberRobDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "474.2.0.0")]
        public delegate void HromVyberRobRowChangeEventHandler(object sender, HromVyberRobRowChangeEvent e);

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "474.2.0.0")]
        public delegate void szrshroRowChangeEventHandler(object sender, szrshroRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "474.2.0.0")]
        public class HromVyberRobDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator470, System.Collections.Generic.IEnumerable<HromVyberRobRow> {
            
            private global::System.Data.DataColumn columnporadi_hro;
            
            private global::System.Data.DataColumn columnixs_esu;
            
            private global::System.Data.DataColumn columnstav_over;
            
            private global::System.Data.DataColumn columniszr_zadost_id;
            
            private global::System.Data.DataColumn columnfronta_zadost_id;
            
            private global::System.Data.DataColumn columnstatus;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnstav_async;
            
            private global::System.Data.DataColumn columnesu_nazev;
            
            private global::System.Data.DataColumn columnstupen_ver;
            
            private global::System.Data.DataColumn columnaifo;
            
            private global::System.Data.DataColumn columnixs_prev;
            
            private global::System.Data.DataColumn columntyp_esu;
            
            private global::System.Data.DataColumn columnjmeno;
            
            private global::System.Data.DataColumn columnprijmeni;
            
            private global::System.Data.DataColumn columndat_nar;
            
            private global::System.Data.DataColumn columnadresa_kod;
            
            private global::System.Data.DataColumn columnprihlaseni_zmen;
            
            private global::System.Data.DataColumn columnico;
            
            private global::System.Data.DataColumn columndat_akt_rob;
            
            private global::System.Data.DataColumn columndat_akt_ros;
            
            private global::System.Data.DataColumn columnpriz_int;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poradi_hroColumn {
                get {
                    return this.columnporadi_hro;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esuColumn {
                get {
                    return this.columnixs_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_overColumn {
                get {
                    return this.columnstav_over;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn iszr_zadost_idColumn {
                get {
                    return this.columniszr_zadost_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fronta_zadost_idColumn {
                get {
                    return this.columnfronta_zadost_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn statusColumn {
                get {
                    return this.columnstatus;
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
            public global::System.Data.DataColumn stav_asyncColumn {
                get {
                    return this.columnstav_async;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn esu_nazevColumn {
                get {
                    return this.columnesu_nazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stupen_verColumn {
                get {
                    return this.columnstupen_ver;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aifoColumn {
                get {
                    return this.columnaifo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_prevColumn {
                get {
                    return this.columnixs_prev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_esuColumn {
                get {
                    return this.columntyp_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn jmenoColumn {
                get {
                    return this.columnjmeno;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prijmeniColumn {
                get {
                    return this.columnprijmeni;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_narColumn {
                get {
                    return this.columndat_nar;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adresa_kodColumn {
                get {
                    return this.columnadresa_kod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prihlaseni_zmenColumn {
                get {
                    return this.columnprihlaseni_zmen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn icoColumn {
                get {
                    return this.columnico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_akt_robColumn {
                get {
                    return this.columndat_akt_rob;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_akt_rosColumn {
                get {
                    return this.columndat_akt_ros;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_intColumn {
                get {
                    return this.columnpriz_int;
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
            public HromVyberRobRow this[int index] {
                get {
                    return ((HromVyberRobRow)(this.Rows[index]));
                }
            }
            
            public event HromVyberRobRowChangeEventHandler HromVyberRobRowChanging;
            
            public event HromVyberRobRowChangeEventHandler HromVyberRobRowChanged;
            
            public event HromVyberRobRowChangeEventHandler HromVyberRobRowDeleting;
            
            public event HromVyberRobRowChangeEventHandler HromVyberRobRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HromVyberRobDataTable() {
                this.TableName = "HromVyberRob";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HromVyberRobDataTable(global::System.Data.DataTable table) {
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
            protected HromVyberRobDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddHromVyberRobRow(HromVyberRobRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HromVyberRobRow FindByporadi_hroixs_esu(int poradi_hro, string ixs_esu) {
                return ((HromVyberRobRow)(this.Rows.Find(new object[] {
                            poradi_hro,
                            ixs_esu})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                HromVyberRobDataTable cln = ((HromVyberRobDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new HromVyberRobDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnporadi_hro = base.Columns["poradi_hro"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columnstav_over = base.Columns["stav_over"];
                this.columniszr_zadost_id = base.Columns["iszr_zadost_id"];
                this.columnfronta_zadost_id = base.Columns["fronta_zadost_id"];
                this.columnstatus = base.Columns["status"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnstav_async = base.Columns["stav_async"];
                this.columnesu_nazev = base.Columns["esu_nazev"];
                this.columnstupen_ver = base.Columns["stupen_ver"];
                this.columnaifo = base.Columns["aifo"];
                this.columnixs_prev = base.Columns["ixs_prev"];
                this.columntyp_esu = base.Columns["typ_esu"];
                this.columnjmeno = base.Columns["jmeno"];
                this.columnprijmeni = base.Columns["prijmeni"];
                this.columndat_nar = base.Columns["dat_nar"];
                this.columnadresa_kod = base.Columns["adresa_kod"];
                this.columnprihlaseni_zmen = base.Columns["prihlaseni_zmen"];
                this.columnico = base.Columns["ico"];
                this.columndat_akt_rob = base.Columns["dat_akt_rob"];
                this.columndat_akt_ros = base.Columns["dat_akt_ros"];
                this.columnpriz_int = base.Columns["priz_int"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnporadi_hro = new global::System.Data.DataColumn("poradi_hro", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnporadi_hro);
                this.columnixs_esu = new global::System.Data.DataColumn("ixs_esu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columnstav_over = new global::System.Data.DataColumn("stav_over", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_over);
                this.columniszr_zadost_id = new global::System.Data.DataColumn("iszr_zadost_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniszr_zadost_id);
                this.columnfronta_zadost_id = new global::System.Data.DataColumn("fronta_zadost_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfronta_zadost_id);
                this.columnstatus = new global::System.Data.DataColumn("status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstatus);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnstav_async = new global::System.Data.DataColumn("stav_async", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_async);
                this.columnesu_nazev = new global::System.Data.DataColumn("esu_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnesu_nazev);
                this.columnstupen_ver = new global::System.Data.DataColumn("stupen_ver", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstupen_ver);
                this.columnaifo = new global::System.Data.DataColumn("aifo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaifo);
                this.columnixs_prev = new global::System.Data.DataColumn("ixs_prev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_prev);
                this.columntyp_esu = new global::System.Data.DataColumn("typ_esu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_esu);
                this.columnjmeno = new global::System.Data.DataColumn("jmeno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjmeno);
                this.columnprijmeni = new global::System.Data.DataColumn("prijmeni", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprijmeni);
                this.columndat_nar = new global::System.Data.DataColumn("dat_nar", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_nar);
                this.columnadresa_kod = new global::System.Data.DataColumn("adresa_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadresa_kod);
                this.columnprihlaseni_zmen = new global::System.Data.DataColumn("prihlaseni_zmen", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprihlaseni_zmen);
                this.columnico = new global::System.Data.DataColumn("ico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columndat_akt_rob = new global::System.Data.DataColumn("dat_akt_rob", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_akt_rob);
                this.columndat_akt_ros = new global::System.Data.DataColumn("dat_akt_ros", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_akt_ros);
                this.columnpriz_int = new global::System.Data.DataColumn("priz_int", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_int);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("HromVyberRobKey1", new global::System.Data.DataColumn[] {
                                this.columnporadi_hro,
                                this.columnixs_esu}, true));
                this.columnporadi_hro.AllowDBNull = false;
                this.columnixs_esu.AllowDBNull = false;
                this.columnixs_esu.MaxLength = 12;
                this.columniszr_zadost_id.MaxLength = 36;
                this.columnfronta_zadost_id.MaxLength = 36;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnaifo.MaxLength = 24;
                this.columnixs_prev.MaxLength = 12;
                this.columnadresa_kod.MaxLength = 10;
                this.columnico.MaxLength = 10;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HromVyberRobRow NewHromVyberRobRow() {
                return ((HromVyberRobRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new HromVyberRobRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.HromVyberRobRowChanged != null)) {
                    this.HromVyberRobRowChanged(this, new HromVyberRobRowChangeEvent(((HromVyberRobRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.HromVyberRobRowChanging != null)) {
                    this.HromVyberRobRowChanging(this, new HromVyberRobRowChangeEvent(((HromVyberRobRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.HromVyberRobRowDeleted != null)) {
                    this.HromVyberRobRowDeleted(this, new HromVyberRobRowChangeEvent(((HromVyberRobRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.HromVyberRobRowDeleting != null)) {
                    this.HromVyberRobRowDeleting(this, new HromVyberRobRowChangeEvent(((HromVyberRobRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveHromVyberRobRow(HromVyberRobRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                HromVyberRobDataSet ds = new HromVyberRobDataSet();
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
                attribute2.FixedValue = "HromVyberRobDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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

            public Telvovio.General.GDataRowCollection<HromVyberRobRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<HromVyberRobRow>(base.Rows);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HromVyberRobRow AddHromVyberRobRow(Telvovio.General.GInt32 poradi_hro, Telvovio.General.GString ixs_esu, Telvovio.General.GInt16 stav_over, Telvovio.General.GString iszr_zadost_id, Telvovio.General.GString fronta_zadost_id, Telvovio.General.GString status, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GInt16 stav_async, Telvovio.General.GString esu_nazev, Telvovio.General.GInt16 stupen_ver, Telvovio.General.GString aifo, Telvovio.General.GString ixs_prev, Telvovio.General.GInt16 typ_esu, Telvovio.General.GString jmeno, Telvovio.General.GString prijmeni, Telvovio.General.GDateTime dat_nar, Telvovio.General.GString adresa_kod, Telvovio.General.GInt16 prihlaseni_zmen, Telvovio.General.GString ico, Telvovio.General.GDateTime dat_akt_rob, Telvovio.General.GDateTime dat_akt_ros, Telvovio.General.GInt16 priz_int) {
                HromVyberRobRow rowHromVyberRobRow = ((HromVyberRobRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((poradi_hro == null)
                                ? (object)null
                                : poradi_hro.DbValue),
                        ((ixs_esu == null)
                                ? (object)null
                                : ixs_esu.DbValue),
                        ((stav_over == null)
                                ? (object)null
                                : stav_over.DbValue),
                        ((iszr_zadost_id == null)
                                ? (object)null
                                : iszr_zadost_id.DbValue),
                        ((fronta_zadost_id == null)
                                ? (object)null
                                : fronta_zadost_id.DbValue),
                        ((status == null)
                                ? (object)null
                                : status.DbValue),
                        ((dat_zmena == null)
                                ? (object)null
                                : dat_zmena.DbValue),
                        ((zmenu_prov == null)
                                ? (object)null
                                : zmenu_prov.DbValue),
                        ((stav_async == null)
                                ? (object)null
                                : stav_async.DbValue),
                        ((esu_nazev == null)
                                ? (object)null
                                : esu_nazev.DbValue),
                        ((stupen_ver == null)
                                ? (object)null
                                : stupen_ver.DbValue),
                        ((aifo == null)
                                ? (object)null
                                : aifo.DbValue),
                        ((ixs_prev == null)
                                ? (object)null
                                : ixs_prev.DbValue),
                        ((typ_esu == null)
                                ? (object)null
                                : typ_esu.DbValue),
                        ((jmeno == null)
                                ? (object)null
                                : jmeno.DbValue),
                        ((prijmeni == null)
                                ? (object)null
                                : prijmeni.DbValue),
                        ((dat_nar == null)
                                ? (object)null
                                : dat_nar.DbValue),
                        ((adresa_kod == null)
                                ? (object)null
                                : adresa_kod.DbValue),
                        ((prihlaseni_zmen == null)
                                ? (object)null
                                : prihlaseni_zmen.DbValue),
                        ((ico == null)
                                ? (object)null
                                : ico.DbValue),
                        ((dat_akt_rob == null)
                                ? (object)null
                                : dat_akt_rob.DbValue),
                        ((dat_akt_ros == null)
                                ? (object)null
                                : dat_akt_ros.DbValue),
                        ((priz_int == null)
                                ? (object)null
                                : priz_int.DbValue)};
                rowHromVyberRobRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowHromVyberRobRow);
                return rowHromVyberRobRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HromVyberRobRow AddHromVyberRobRow() {
                HromVyberRobRow rowHromVyberRobRow = ((HromVyberRobRow)(this.NewRow()));
                this.Rows.Add(rowHromVyberRobRow);
                return rowHromVyberRobRow;
            }
            
            public virtual System.Collections.Generic.IEnumerator<HromVyberRobRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "474.2.0.0")]
        public class szrshroDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator470, System.Collections.Generic.IEnumerable<szrshroRow> {
            
            private global::System.Data.DataColumn columnporadi_hro;

            private global::System.Data.DataColumn columnixs_fun;

            private global::System.Data.DataColumn columnais;

            private global::System.Data.DataColumn columnagenda;

            private global::System.Data.DataColumn columnagendova_role;

            private global::System.Data.DataColumn columnduvod_ucel;

            private global::System.Data.DataColumn columnaktivita;

            private global::System.Data.DataColumn columndat_zmena;

            private global::System.Data.DataColumn columnzmenu_prov;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poradi_hroColumn {
                get {
                    return this.columnporadi_hro;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_funColumn {
                get {
                    return this.columnixs_fun;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aisColumn {
                get {
                    return this.columnais;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn agendaColumn {
                get {
                    return this.columnagenda;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn agendova_roleColumn {
                get {
                    return this.columnagendova_role;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn duvod_ucelColumn {
                get {
                    return this.columnduvod_ucel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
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
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public szrshroRow this[int index] {
                get {
                    return ((szrshroRow)(this.Rows[index]));
                }
            }
            
            public event szrshroRowChangeEventHandler szrshroRowChanging;
            
            public event szrshroRowChangeEventHandler szrshroRowChanged;

            public event szrshroRowChangeEventHandler szrshroRowDeleting;
            
            public event szrshroRowChangeEventHandler szrshroRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public szrshroDataTable() {
                this.TableName = "szrshro";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal szrshroDataTable(global::System.Data.DataTable table) {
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
            protected szrshroDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddszrshroRow(szrshroRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public szrshroRow FindByporadi_hro(int poradi_hro) {
                return ((szrshroRow)(this.Rows.Find(new object[] {
                            poradi_hro})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                szrshroDataTable cln = ((szrshroDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new szrshroDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnporadi_hro = base.Columns["poradi_hro"];
                this.columnixs_fun = base.Columns["ixs_fun"];
                this.columnais = base.Columns["ais"];
                this.columnagenda = base.Columns["agenda"];
                this.columnagendova_role = base.Columns["agendova_role"];
                this.columnduvod_ucel = base.Columns["duvod_ucel"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnporadi_hro = new global::System.Data.DataColumn("poradi_hro", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnporadi_hro);
                this.columnixs_fun = new global::System.Data.DataColumn("ixs_fun", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun);
                this.columnais = new global::System.Data.DataColumn("ais", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnais);
                this.columnagenda = new global::System.Data.DataColumn("agenda", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnagenda);
                this.columnagendova_role = new global::System.Data.DataColumn("agendova_role", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnagendova_role);
                this.columnduvod_ucel = new global::System.Data.DataColumn("duvod_ucel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnduvod_ucel);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnporadi_hro}, true));
                this.columnporadi_hro.AllowDBNull = false;
                this.columnporadi_hro.Unique = true;
                this.columnixs_fun.MaxLength = 12;
                this.columnagenda.MaxLength = 15;
                this.columnagendova_role.MaxLength = 15;
                this.columnduvod_ucel.MaxLength = 255;
                this.columnzmenu_prov.MaxLength = 12;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public szrshroRow NewszrshroRow() {
                return ((szrshroRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new szrshroRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.szrshroRowChanged != null)) {
                    this.szrshroRowChanged(this, new szrshroRowChangeEvent(((szrshroRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.szrshroRowChanging != null)) {
                    this.szrshroRowChanging(this, new szrshroRowChangeEvent(((szrshroRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.szrshroRowDeleted != null)) {
                    this.szrshroRowDeleted(this, new szrshroRowChangeEvent(((szrshroRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.szrshroRowDeleting != null)) {
                    this.szrshroRowDeleting(this, new szrshroRowChangeEvent(((szrshroRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveszrshroRow(szrshroRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                HromVyberRobDataSet ds = new HromVyberRobDataSet();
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
                attribute2.FixedValue = "szrshroDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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

            public Telvovio.General.GDataRowCollection<szrshroRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<szrshroRow>(base.Rows);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public szrshroRow AddszrshroRow(Telvovio.General.GInt32 poradi_hro, Telvovio.General.GString ixs_fun, Telvovio.General.GInt32 ais, Telvovio.General.GString agenda, Telvovio.General.GString agendova_role, Telvovio.General.GString duvod_ucel, Telvovio.General.GInt16 aktivita, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov) {
                szrshroRow rowszrshroRow = ((szrshroRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((poradi_hro == null)
                                ? (object)null
                                : poradi_hro.DbValue),
                        ((ixs_fun == null)
                                ? (object)null
                                : ixs_fun.DbValue),
                        ((ais == null)
                                ? (object)null
                                : ais.DbValue),
                        ((agenda == null)
                                ? (object)null
                                : agenda.DbValue),
                        ((agendova_role == null)
                                ? (object)null
                                : agendova_role.DbValue),
                        ((duvod_ucel == null)
                                ? (object)null
                                : duvod_ucel.DbValue),
                        ((aktivita == null)
                                ? (object)null
                                : aktivita.DbValue),
                        ((dat_zmena == null)
                                ? (object)null
                                : dat_zmena.DbValue),
                        ((zmenu_prov == null)
                                ? (object)null
                                : zmenu_prov.DbValue)};
                rowszrshroRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowszrshroRow);
                return rowszrshroRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public szrshroRow AddszrshroRow() {
                szrshroRow rowszrshroRow = ((szrshroRow)(this.NewRow()));
                this.Rows.Add(rowszrshroRow);
                return rowszrshroRow;
            }

            public virtual System.Collections.Generic.IEnumerator<szrshroRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "474.2.0.0")]
        public class HromVyberRobRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator470 {

            private HromVyberRobDataTable tableHromVyberRob;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HromVyberRobRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableHromVyberRob = ((HromVyberRobDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 poradi_hro {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableHromVyberRob.poradi_hroColumn]);
                }
                set {
                    object objNewValue = this[this.tableHromVyberRob.poradi_hroColumn];
                    if (((value == null)
                                || value.IsNull)) {
                        if ((objNewValue != global::System.DBNull.Value)) {
                            this[this.tableHromVyberRob.poradi_hroColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int strNewValue = value.BaseValue;
                        if (((objNewValue.GetType() != typeof(int)) 
                                    || (strNewValue != ((int)(objNewValue))))) {
                            this[this.tableHromVyberRob.poradi_hroColumn] = strNewValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_esu {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableHromVyberRob.ixs_esuColumn], (ushort)this.tableHromVyberRob.ixs_esuColumn.MaxLength, true);
                }
                set {
                    object objNewValue = this[this.tableHromVyberRob.ixs_esuColumn];
                    if (((value == null)
                                || value.IsNull)) {
                        if ((objNewValue != global::System.DBNull.Value)) {
                            this[this.tableHromVyberRob.ixs_esuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string strNewValue = value.BaseValue;
                        if (((objNewValue.GetType() != typeof(string)) 
                                    || (strNewValue != ((string)(objNewValue))))) {
                            this[this.tableHromVyberRob.ixs_esuColumn] = strNewValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_over {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableHromVyberRob.stav_overColumn]);
                }
                set {
                    object objNewValue = this[this.tableHromVyberRob.stav_overColumn];
                    if (((value == null)
                                || value.IsNull)) {
                        if ((objNewValue != global::System.DBNull.Value)) {
                            this[this.tableHromVyberRob.stav_overColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short strNewValue = value.BaseValue;
                        if (((objNewValue.GetType() != typeof(short)) 
                                    || (strNewValue != ((short)(objNewValue))))) {
                            this[this.tableHromVyberRob.stav_overColumn] = strNewValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString iszr_zadost_id {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableHromVyberRob.iszr_zadost_idColumn], (ushort)this.tableHromVyberRob.iszr_zadost_idColumn.MaxLength, true);
                }
                set {
                    object objNewValue = this[this.tableHromVyberRob.iszr_zadost_idColumn];
                    if (((value == null)
                                || value.IsNull)) {
                        if ((objNewValue != global::System.DBNull.Value)) {
                            this[this.tableHromVyberRob.iszr_zadost_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string strNewValue = value.BaseValue;
                        if (((objNewValue.GetType() != typeof(string)) 
                                    || (strNewValue != ((string)(objNewValue))))) {
                            this[this.tableHromVyberRob.iszr_zadost_idColumn] = strNewValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString fronta_zadost_id {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableHromVyberRob.fronta_zadost_idColumn], (ushort)this.tableHromVyberRob.fronta_zadost_idColumn.MaxLength, true);
                }
                set {
                    object objNewValue = this[this.tableHromVyberRob.fronta_zadost_idColumn];
                    if (((value == null)
                                || value.IsNull)) {
                        if ((objNewValue != global::System.DBNull.Value)) {
                            this[this.tableHromVyberRob.fronta_zadost_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string strNewValue = value.BaseValue;
                        if (((objNewValue.GetType() != typeof(string)) 
                                    || (strNewValue != ((string)(objNewValue))))) {
                            this[this.tableHromVyberRob.fronta_zadost_idColumn] = strNewValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString status {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableHromVyberRob.statusColumn], (ushort)this.tableHromVyberRob.statusColumn.MaxLength, true);
                }
                set {
                    object objNewValue = this[this.tableHromVyberRob.statusColumn];
                    if (((value == null)
                                || value.IsNull)) {
                        if ((objNewValue != global::System.DBNull.Value)) {
                            this[this.tableHromVyberRob.statusColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string strNewValue = value.BaseValue;
                        if (((objNewValue.GetType() != typeof(string)) 
                                    || (strNewValue != ((string)(objNewValue))))) {
                            this[this.tableHromVyberRob.statusColumn] = strNewValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableHromVyberRob.dat_zmenaColumn]);
                }
                set {
                    object objNewValue = this[this.tableHromVyberRob.dat_zmenaColumn];
                    if (((value == null)
                                || value.IsNull)) {
                        if ((objNewValue != global::System.DBNull.Value)) {
                            this[this.tableHromVyberRob.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime strNewValue = value.BaseValue;
                        if (((objNewValue.GetType() != typeof(global::System.DateTime)) 
                                    || (strNewValue != ((global::System.DateTime)(objNewValue))))) {
                            this[this.tableHromVyberRob.dat_zmenaColumn] = strNewValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableHromVyberRob.zmenu_provColumn], (ushort)this.tableHromVyberRob.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object objNewValue = this[this.tableHromVyberRob.zmenu_provColumn];
                    if (((value == null)
                                || value.IsNull)) {
                        if ((objNewValue != global::System.DBNull.Value)) {
                            this[this.tableHromVyberRob.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string strNewValue = value.BaseValue;
                        if (((objNewValue.GetType() != typeof(string)) 
                                    || (strNewValue != ((string)(objNewValue))))) {
                            this[this.tableHromVyberRob.zmenu_provColumn] = strNewValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_async {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableHromVyberRob.stav_asyncColumn]);
                }
                set {
                    object objNewValue = this[this.tableHromVyberRob.stav_asyncColumn];
                    if (((value == null)
                                || value.IsNull)) {
                        if ((objNewValue != global::System.DBNull.Value)) {
                            this[this.tableHromVyberRob.stav_asyncColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short strNewValue = value.BaseValue;
                        if (((objNewValue.GetType() != typeof(short)) 
                                    || (strNewValue != ((short)(objNewValue))))) {
                            this[this.tableHromVyberRob.stav_asyncColumn] = strNewValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString esu_nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableHromVyberRob.esu_nazevColumn], (ushort)this.tableHromVyberRob.esu_nazevColumn.MaxLength, true);
                }
                set {
                    object objNewValue = this[this.tableHromVyberRob.esu_nazevColumn];
                    if (((value == null)
                                || value.IsNull)) {
                        if ((objNewValue != global::System.DBNull.Value)) {
                            this[this.tableHromVyberRob.esu_nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string strNewValue = value.BaseValue;
                        if (((objNewValue.GetType() != typeof(string)) 
                                    || (strNewValue != ((string)(objNewValue))))) {
                            this[this.tableHromVyberRob.esu_nazevColumn] = strNewValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stupen_ver {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableHromVyberRob.stupen_verColumn]);
                }
                set {
                    object objNewValue = this[this.tableHromVyberRob.stupen_verColumn];
                    if (((value == null)
                                || value.IsNull)) {
                        if ((objNewValue != global::System.DBNull.Value)) {
                            this[this.tableHromVyberRob.stupen_verColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short strNewValue = value.BaseValue;
                        if (((objNewValue.GetType() != typeof(short)) 
                                    || (strNewValue != ((short)(objNewValue))))) {
                            this[this.tableHromVyberRob.stupen_verColumn] = strNewValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString aifo {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableHromVyberRob.aifoColumn], (ushort)this.tableHromVyberRob.aifoColumn.MaxLength, true);
                }
                set {
                    object objNewValue = this[this.tableHromVyberRob.aifoColumn];
                    if (((value == null)
                                || value.IsNull)) {
                        if ((objNewValue != global::System.DBNull.Value)) {
                            this[this.tableHromVyberRob.aifoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string strNewValue = value.BaseValue;
                        if (((objNewValue.GetType() != typeof(string)) 
                                    || (strNewValue != ((string)(objNewValue))))) {
                            this[this.tableHromVyberRob.aifoColumn] = strNewValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_prev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableHromVyberRob.ixs_prevColumn], (ushort)this.tableHromVyberRob.ixs_prevColumn.MaxLength, true);
                }
                set {
                    object objNewValue = this[this.tableHromVyberRob.ixs_prevColumn];
                    if (((value == null)
                                || value.IsNull)) {
                        if ((objNewValue != global::System.DBNull.Value)) {
                            this[this.tableHromVyberRob.ixs_prevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string strNewValue = value.BaseValue;
                        if (((objNewValue.GetType() != typeof(string)) 
                                    || (strNewValue != ((string)(objNewValue))))) {
                            this[this.tableHromVyberRob.ixs_prevColumn] = strNewValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_esu {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableHromVyberRob.typ_esuColumn]);
                }
                set {
                    object objNewValue = this[this.tableHromVyberRob.typ_esuColumn];
                    if (((value == null)
                                || value.IsNull)) {
                        if ((objNewValue != global::System.DBNull.Value)) {
                            this[this.tableHromVyberRob.typ_esuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short strNewValue = value.BaseValue;
                        if (((objNewValue.GetType() != typeof(short)) 
                                    || (strNewValue != ((short)(objNewValue))))) {
                            this[this.tableHromVyberRob.typ_esuColumn] = strNewValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString jmeno {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableHromVyberRob.jmenoColumn], (ushort)this.tableHromVyberRob.jmenoColumn.MaxLength, true);
                }
                set {
                    object objNewValue = this[this.tableHromVyberRob.jmenoColumn];
                    if (((value == null)
                                || value.IsNull)) {
                        if ((objNewValue != global::System.DBNull.Value)) {
                            this[this.tableHromVyberRob.jmenoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string strNewValue = value.BaseValue;
                        if (((objNewValue.GetType() != typeof(string)) 
                                    || (strNewValue != ((string)(objNewValue))))) {
                            this[this.tableHromVyberRob.jmenoColumn] = strNewValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString prijmeni {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableHromVyberRob.prijmeniColumn], (ushort)this.tableHromVyberRob.prijmeniColumn.MaxLength, true);
                }
                set {
                    object objNewValue = this[this.tableHromVyberRob.prijmeniColumn];
                    if (((value == null)
                                || value.IsNull)) {
                        if ((objNewValue != global::System.DBNull.Value)) {
                            this[this.tableHromVyberRob.prijmeniColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string strNewValue = value.BaseValue;
                        if (((objNewValue.GetType() != typeof(string)) 
                                    || (strNewValue != ((string)(objNewValue))))) {
                            this[this.tableHromVyberRob.prijmeniColumn] = strNewValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_nar {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableHromVyberRob.dat_narColumn]);
                }
                set {
                    object objNewValue = this[this.tableHromVyberRob.dat_narColumn];
                    if (((value == null)
                                || value.IsNull)) {
                        if ((objNewValue != global::System.DBNull.Value)) {
                            this[this.tableHromVyberRob.dat_narColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime strNewValue = value.BaseValue;
                        if (((objNewValue.GetType() != typeof(global::System.DateTime)) 
                                    || (strNewValue != ((global::System.DateTime)(objNewValue))))) {
                            this[this.tableHromVyberRob.dat_narColumn] = strNewValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString adresa_kod {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableHromVyberRob.adresa_kodColumn], (ushort)this.tableHromVyberRob.adresa_kodColumn.MaxLength, true);
                }
                set {
                    object objNewValue = this[this.tableHromVyberRob.adresa_kodColumn];
                    if (((value == null)
                                || value.IsNull)) {
                        if ((objNewValue != global::System.DBNull.Value)) {
                            this[this.tableHromVyberRob.adresa_kodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string strNewValue = value.BaseValue;
                        if (((objNewValue.GetType() != typeof(string)) 
                                    || (strNewValue != ((string)(objNewValue))))) {
                            this[this.tableHromVyberRob.adresa_kodColumn] = strNewValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 prihlaseni_zmen {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableHromVyberRob.prihlaseni_zmenColumn]);
                }
                set {
                    object objNewValue = this[this.tableHromVyberRob.prihlaseni_zmenColumn];
                    if (((value == null)
                                || value.IsNull)) {
                        if ((objNewValue != global::System.DBNull.Value)) {
                            this[this.tableHromVyberRob.prihlaseni_zmenColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short strNewValue = value.BaseValue;
                        if (((objNewValue.GetType() != typeof(short)) 
                                    || (strNewValue != ((short)(objNewValue))))) {
                            this[this.tableHromVyberRob.prihlaseni_zmenColumn] = strNewValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ico {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableHromVyberRob.icoColumn], (ushort)this.tableHromVyberRob.icoColumn.MaxLength, true);
                }
                set {
                    object objNewValue = this[this.tableHromVyberRob.icoColumn];
                    if (((value == null)
                                || value.IsNull)) {
                        if ((objNewValue != global::System.DBNull.Value)) {
                            this[this.tableHromVyberRob.icoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string strNewValue = value.BaseValue;
                        if (((objNewValue.GetType() != typeof(string)) 
                                    || (strNewValue != ((string)(objNewValue))))) {
                            this[this.tableHromVyberRob.icoColumn] = strNewValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_akt_rob {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableHromVyberRob.dat_akt_robColumn]);
                }
                set {
                    object objNewValue = this[this.tableHromVyberRob.dat_akt_robColumn];
                    if (((value == null)
                                || value.IsNull)) {
                        if ((objNewValue != global::System.DBNull.Value)) {
                            this[this.tableHromVyberRob.dat_akt_robColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime strNewValue = value.BaseValue;
                        if (((objNewValue.GetType() != typeof(global::System.DateTime)) 
                                    || (strNewValue != ((global::System.DateTime)(objNewValue))))) {
                            this[this.tableHromVyberRob.dat_akt_robColumn] = strNewValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_akt_ros {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableHromVyberRob.dat_akt_rosColumn]);
                }
                set {
                    object objNewValue = this[this.tableHromVyberRob.dat_akt_rosColumn];
                    if (((value == null)
                                || value.IsNull)) {
                        if ((objNewValue != global::System.DBNull.Value)) {
                            this[this.tableHromVyberRob.dat_akt_rosColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime strNewValue = value.BaseValue;
                        if (((objNewValue.GetType() != typeof(global::System.DateTime)) 
                                    || (strNewValue != ((global::System.DateTime)(objNewValue))))) {
                            this[this.tableHromVyberRob.dat_akt_rosColumn] = strNewValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_int {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableHromVyberRob.priz_intColumn]);
                }
                set {
                    object objNewValue = this[this.tableHromVyberRob.priz_intColumn];
                    if (((value == null)
                                || value.IsNull)) {
                        if ((objNewValue != global::System.DBNull.Value)) {
                            this[this.tableHromVyberRob.priz_intColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short strNewValue = value.BaseValue;
                        if (((objNewValue.GetType() != typeof(short)) 
                                    || (strNewValue != ((short)(objNewValue))))) {
                            this[this.tableHromVyberRob.priz_intColumn] = strNewValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "474.2.0.0")]
        public class szrshroRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator470 {

            private szrshroDataTable tableszrshro;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal szrshroRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableszrshro = ((szrshroDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 poradi_hro {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableszrshro.poradi_hroColumn]);
                }
                set {
                    object objNewValue = this[this.tableszrshro.poradi_hroColumn];
                    if (((value == null)
                                || value.IsNull)) {
                        if ((objNewValue != global::System.DBNull.Value)) {
                            this[this.tableszrshro.poradi_hroColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int strNewValue = value.BaseValue;
                        if (((objNewValue.GetType() != typeof(int)) 
                                    || (strNewValue != ((int)(objNewValue))))) {
                            this[this.tableszrshro.poradi_hroColumn] = strNewValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_fun {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableszrshro.ixs_funColumn], (ushort)this.tableszrshro.ixs_funColumn.MaxLength, true);
                }
                set {
                    object objNewValue = this[this.tableszrshro.ixs_funColumn];
                    if (((value == null)
                                || value.IsNull)) {
                        if ((objNewValue != global::System.DBNull.Value)) {
                            this[this.tableszrshro.ixs_funColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string strNewValue = value.BaseValue;
                        if (((objNewValue.GetType() != typeof(string)) 
                                    || (strNewValue != ((string)(objNewValue))))) {
                            this[this.tableszrshro.ixs_funColumn] = strNewValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 ais {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableszrshro.aisColumn]);
                }
                set {
                    object objNewValue = this[this.tableszrshro.aisColumn];
                    if (((value == null)
                                || value.IsNull)) {
                        if ((objNewValue != global::System.DBNull.Value)) {
                            this[this.tableszrshro.aisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int strNewValue = value.BaseValue;
                        if (((objNewValue.GetType() != typeof(int)) 
                                    || (strNewValue != ((int)(objNewValue))))) {
                            this[this.tableszrshro.aisColumn] = strNewValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString agenda {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableszrshro.agendaColumn], (ushort)this.tableszrshro.agendaColumn.MaxLength, true);
                }
                set {
                    object objNewValue = this[this.tableszrshro.agendaColumn];
                    if (((value == null)
                                || value.IsNull)) {
                        if ((objNewValue != global::System.DBNull.Value)) {
                            this[this.tableszrshro.agendaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string strNewValue = value.BaseValue;
                        if (((objNewValue.GetType() != typeof(string)) 
                                    || (strNewValue != ((string)(objNewValue))))) {
                            this[this.tableszrshro.agendaColumn] = strNewValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString agendova_role {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableszrshro.agendova_roleColumn], (ushort)this.tableszrshro.agendova_roleColumn.MaxLength, true);
                }
                set {
                    object objNewValue = this[this.tableszrshro.agendova_roleColumn];
                    if (((value == null)
                                || value.IsNull)) {
                        if ((objNewValue != global::System.DBNull.Value)) {
                            this[this.tableszrshro.agendova_roleColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string strNewValue = value.BaseValue;
                        if (((objNewValue.GetType() != typeof(string)) 
                                    || (strNewValue != ((string)(objNewValue))))) {
                            this[this.tableszrshro.agendova_roleColumn] = strNewValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString duvod_ucel {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableszrshro.duvod_ucelColumn], (ushort)this.tableszrshro.duvod_ucelColumn.MaxLength, true);
                }
                set {
                    object objNewValue = this[this.tableszrshro.duvod_ucelColumn];
                    if (((value == null)
                                || value.IsNull)) {
                        if ((objNewValue != global::System.DBNull.Value)) {
                            this[this.tableszrshro.duvod_ucelColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string strNewValue = value.BaseValue;
                        if (((objNewValue.GetType() != typeof(string)) 
                                    || (strNewValue != ((string)(objNewValue))))) {
                            this[this.tableszrshro.duvod_ucelColumn] = strNewValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableszrshro.aktivitaColumn]);
                }
                set {
                    object objNewValue = this[this.tableszrshro.aktivitaColumn];
                    if (((value == null)
                                || value.IsNull)) {
                        if ((objNewValue != global::System.DBNull.Value)) {
                            this[this.tableszrshro.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short strNewValue = value.BaseValue;
                        if (((objNewValue.GetType() != typeof(short)) 
                                    || (strNewValue != ((short)(objNewValue))))) {
                            this[this.tableszrshro.aktivitaColumn] = strNewValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableszrshro.dat_zmenaColumn]);
                }
                set {
                    object objNewValue = this[this.tableszrshro.dat_zmenaColumn];
                    if (((value == null)
                                || value.IsNull)) {
                        if ((objNewValue != global::System.DBNull.Value)) {
                            this[this.tableszrshro.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime strNewValue = value.BaseValue;
                        if (((objNewValue.GetType() != typeof(global::System.DateTime)) 
                                    || (strNewValue != ((global::System.DateTime)(objNewValue))))) {
                            this[this.tableszrshro.dat_zmenaColumn] = strNewValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableszrshro.zmenu_provColumn], (ushort)this.tableszrshro.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object objNewValue = this[this.tableszrshro.zmenu_provColumn];
                    if (((value == null)
                                || value.IsNull)) {
                        if ((objNewValue != global::System.DBNull.Value)) {
                            this[this.tableszrshro.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string strNewValue = value.BaseValue;
                        if (((objNewValue.GetType() != typeof(string)) 
                                    || (strNewValue != ((string)(objNewValue))))) {
                            this[this.tableszrshro.zmenu_provColumn] = strNewValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "474.2.0.0")]
        public class HromVyberRobRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator470 {
            
            private HromVyberRobRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HromVyberRobRowChangeEvent(HromVyberRobRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HromVyberRobRow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "474.2.0.0")]
        public class szrshroRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator470 {

            private szrshroRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public szrshroRowChangeEvent(szrshroRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public szrshroRow Row {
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
