namespace Telvovio.SzrRob.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GSzrAiseoDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator470 {

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SzrsadeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator470, System.Collections.Generic.IEnumerable<SzrsadeRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ulice_kodColumn {
                get {
                    return this.columnulice_kod;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ulice_txtColumn {
                get {
                    return this.columnulice_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_obec_kodColumn {
                get {
                    return this.columnc_obec_kod;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_obec_txtColumn {
                get {
                    return this.columnc_obec_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mc_obec_kodColumn {
                get {
                    return this.columnmc_obec_kod;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mc_obec_txtColumn {
                get {
                    return this.columnmc_obec_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn obec_kodColumn {
                get {
                    return this.columnobec_kod;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn obec_txtColumn {
                get {
                    return this.columnobec_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn okres_kodColumn {
                get {
                    return this.columnokres_kod;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn okres_txtColumn {
                get {
                    return this.columnokres_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sp_obec_kodColumn {
                get {
                    return this.columnsp_obec_kod;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sp_obec_txtColumn {
                get {
                    return this.columnsp_obec_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_pobytu_kodColumn {
                get {
                    return this.columntyp_pobytu_kod;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_pobytu_txtColumn {
                get {
                    return this.columntyp_pobytu_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_pobytu_odColumn {
                get {
                    return this.columntyp_pobytu_od;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_obec_csuColumn {
                get {
                    return this.columnc_obec_csu;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mc_obec_csuColumn {
                get {
                    return this.columnmc_obec_csu;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn obec_csuColumn {
                get {
                    return this.columnobec_csu;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn okres_csuColumn {
                get {
                    return this.columnokres_csu;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sp_obec_csuColumn {
                get {
                    return this.columnsp_obec_csu;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stat_kodColumn {
                get {
                    return this.columnstat_kod;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stat_txtColumn {
                get {
                    return this.columnstat_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stat_csuColumn {
                get {
                    return this.columnstat_csu;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ovmColumn {
                get {
                    return this.columnovm;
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
            public global::System.Data.DataColumn cas_odpovediColumn {
                get {
                    return this.columncas_odpovedi;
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
            public SzrsadeRow this[int index] {
                get {
                    return ((SzrsadeRow)(this.Rows[index]));
                }
            }
            
            public event SzrsadeRowChangeEventHandler SzrsadeRowChanging;

            public event SzrsadeRowChangeEventHandler SzrsadeRowChanged;

            public event SzrsadeRowChangeEventHandler SzrsadeRowDeleting;

            public event SzrsadeRowChangeEventHandler SzrsadeRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrsadeDataTable() {
                this.TableName = "Szrsade";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SzrsadeDataTable(global::System.Data.DataTable table) {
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
            protected SzrsadeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <exclude/>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSzrsadeRow(SzrsadeRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SzrsadeDataTable cln = ((SzrsadeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SzrsadeDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnaifo = base.Columns["aifo"];
                this.columntyp_ade = base.Columns["typ_ade"];
                this.columntyp_ade_txt = base.Columns["typ_ade_txt"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columncislo_domu = base.Columns["cislo_domu"];
                this.columncislo_domu_dr = base.Columns["cislo_domu_dr"];
                this.columncislo_o = base.Columns["cislo_o"];
                this.columncislo_oznak = base.Columns["cislo_oznak"];
                this.columnpsc = base.Columns["psc"];
                this.columnadr_statut_kod = base.Columns["adr_statut_kod"];
                this.columnadr_statut_txt = base.Columns["adr_statut_txt"];
                this.columnulice_kod = base.Columns["ulice_kod"];
                this.columnulice_txt = base.Columns["ulice_txt"];
                this.columnc_obec_kod = base.Columns["c_obec_kod"];
                this.columnc_obec_txt = base.Columns["c_obec_txt"];
                this.columnmc_obec_kod = base.Columns["mc_obec_kod"];
                this.columnmc_obec_txt = base.Columns["mc_obec_txt"];
                this.columnobec_kod = base.Columns["obec_kod"];
                this.columnobec_txt = base.Columns["obec_txt"];
                this.columnokres_kod = base.Columns["okres_kod"];
                this.columnokres_txt = base.Columns["okres_txt"];
                this.columnsp_obec_kod = base.Columns["sp_obec_kod"];
                this.columnsp_obec_txt = base.Columns["sp_obec_txt"];
                this.columntyp_pobytu_kod = base.Columns["typ_pobytu_kod"];
                this.columntyp_pobytu_txt = base.Columns["typ_pobytu_txt"];
                this.columntyp_pobytu_od = base.Columns["typ_pobytu_od"];
                this.columnc_obec_csu = base.Columns["c_obec_csu"];
                this.columnmc_obec_csu = base.Columns["mc_obec_csu"];
                this.columnobec_csu = base.Columns["obec_csu"];
                this.columnokres_csu = base.Columns["okres_csu"];
                this.columnsp_obec_csu = base.Columns["sp_obec_csu"];
                this.columnstat_kod = base.Columns["stat_kod"];
                this.columnstat_txt = base.Columns["stat_txt"];
                this.columnstat_csu = base.Columns["stat_csu"];
                this.columnovm = base.Columns["ovm"];
                this.columnais = base.Columns["ais"];
                this.columnagenda = base.Columns["agenda"];
                this.columncas_odpovedi = base.Columns["cas_odpovedi"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnaifo = new global::System.Data.DataColumn("aifo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaifo);
                this.columntyp_ade = new global::System.Data.DataColumn("typ_ade", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ade);
                this.columntyp_ade_txt = new global::System.Data.DataColumn("typ_ade_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ade_txt);
                this.columnpor_cislo = new global::System.Data.DataColumn("por_cislo", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columncislo_domu = new global::System.Data.DataColumn("cislo_domu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncislo_domu);
                this.columncislo_domu_dr = new global::System.Data.DataColumn("cislo_domu_dr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncislo_domu_dr);
                this.columncislo_o = new global::System.Data.DataColumn("cislo_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncislo_o);
                this.columncislo_oznak = new global::System.Data.DataColumn("cislo_oznak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncislo_oznak);
                this.columnpsc = new global::System.Data.DataColumn("psc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpsc);
                this.columnadr_statut_kod = new global::System.Data.DataColumn("adr_statut_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadr_statut_kod);
                this.columnadr_statut_txt = new global::System.Data.DataColumn("adr_statut_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadr_statut_txt);
                this.columnulice_kod = new global::System.Data.DataColumn("ulice_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnulice_kod);
                this.columnulice_txt = new global::System.Data.DataColumn("ulice_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnulice_txt);
                this.columnc_obec_kod = new global::System.Data.DataColumn("c_obec_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_obec_kod);
                this.columnc_obec_txt = new global::System.Data.DataColumn("c_obec_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_obec_txt);
                this.columnmc_obec_kod = new global::System.Data.DataColumn("mc_obec_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmc_obec_kod);
                this.columnmc_obec_txt = new global::System.Data.DataColumn("mc_obec_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmc_obec_txt);
                this.columnobec_kod = new global::System.Data.DataColumn("obec_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobec_kod);
                this.columnobec_txt = new global::System.Data.DataColumn("obec_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobec_txt);
                this.columnokres_kod = new global::System.Data.DataColumn("okres_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnokres_kod);
                this.columnokres_txt = new global::System.Data.DataColumn("okres_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnokres_txt);
                this.columnsp_obec_kod = new global::System.Data.DataColumn("sp_obec_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsp_obec_kod);
                this.columnsp_obec_txt = new global::System.Data.DataColumn("sp_obec_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsp_obec_txt);
                this.columntyp_pobytu_kod = new global::System.Data.DataColumn("typ_pobytu_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_pobytu_kod);
                this.columntyp_pobytu_txt = new global::System.Data.DataColumn("typ_pobytu_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_pobytu_txt);
                this.columntyp_pobytu_od = new global::System.Data.DataColumn("typ_pobytu_od", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_pobytu_od);
                this.columnc_obec_csu = new global::System.Data.DataColumn("c_obec_csu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_obec_csu);
                this.columnmc_obec_csu = new global::System.Data.DataColumn("mc_obec_csu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmc_obec_csu);
                this.columnobec_csu = new global::System.Data.DataColumn("obec_csu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobec_csu);
                this.columnokres_csu = new global::System.Data.DataColumn("okres_csu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnokres_csu);
                this.columnsp_obec_csu = new global::System.Data.DataColumn("sp_obec_csu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsp_obec_csu);
                this.columnstat_kod = new global::System.Data.DataColumn("stat_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat_kod);
                this.columnstat_txt = new global::System.Data.DataColumn("stat_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat_txt);
                this.columnstat_csu = new global::System.Data.DataColumn("stat_csu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat_csu);
                this.columnovm = new global::System.Data.DataColumn("ovm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnovm);
                this.columnais = new global::System.Data.DataColumn("ais", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnais);
                this.columnagenda = new global::System.Data.DataColumn("agenda", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnagenda);
                this.columncas_odpovedi = new global::System.Data.DataColumn("cas_odpovedi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncas_odpovedi);
                this.columnaifo.AllowDBNull = false;
                this.columnaifo.MaxLength = 24;
                this.columntyp_ade.AllowDBNull = false;
                this.columnpor_cislo.AllowDBNull = false;
                this.columncislo_domu.MaxLength = 10;
                this.columncislo_domu_dr.MaxLength = 10;
                this.columncislo_o.MaxLength = 10;
                this.columncislo_oznak.MaxLength = 10;
                this.columnpsc.MaxLength = 10;
                this.columnadr_statut_kod.MaxLength = 10;
                this.columnadr_statut_txt.MaxLength = 254;
                this.columnulice_kod.MaxLength = 10;
                this.columnulice_txt.MaxLength = 100;
                this.columnc_obec_kod.MaxLength = 10;
                this.columnc_obec_txt.MaxLength = 100;
                this.columnmc_obec_kod.MaxLength = 10;
                this.columnmc_obec_txt.MaxLength = 100;
                this.columnobec_kod.MaxLength = 10;
                this.columnobec_txt.MaxLength = 100;
                this.columnokres_kod.MaxLength = 10;
                this.columnokres_txt.MaxLength = 100;
                this.columnsp_obec_kod.MaxLength = 10;
                this.columnsp_obec_txt.MaxLength = 100;
                this.columntyp_pobytu_kod.MaxLength = 10;
                this.columntyp_pobytu_txt.MaxLength = 100;
                this.columntyp_pobytu_od.MaxLength = 20;
                this.columnc_obec_csu.MaxLength = 10;
                this.columnmc_obec_csu.MaxLength = 10;
                this.columnobec_csu.MaxLength = 10;
                this.columnokres_csu.MaxLength = 10;
                this.columnsp_obec_csu.MaxLength = 10;
                this.columnstat_kod.MaxLength = 10;
                this.columnstat_txt.MaxLength = 100;
                this.columnovm.MaxLength = 36;
                this.columnagenda.MaxLength = 15;
                this.columncas_odpovedi.AllowDBNull = false;
            }

            /// <exclude/>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrsadeRow NewSzrsadeRow() {
                return ((SzrsadeRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SzrsadeRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SzrsadeRowChanged != null)) {
                    this.SzrsadeRowChanged(this, new SzrsadeRowChangeEvent(((SzrsadeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SzrsadeRowChanging != null)) {
                    this.SzrsadeRowChanging(this, new SzrsadeRowChangeEvent(((SzrsadeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SzrsadeRowDeleted != null)) {
                    this.SzrsadeRowDeleted(this, new SzrsadeRowChangeEvent(((SzrsadeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SzrsadeRowDeleting != null)) {
                    this.SzrsadeRowDeleting(this, new SzrsadeRowChangeEvent(((SzrsadeRow)(e.Row)), e.Action));
                }
            }

            /// <exclude/>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSzrsadeRow(SzrsadeRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GSzrAiseoDataSet ds = new GSzrAiseoDataSet();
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
                attribute2.FixedValue = "SzrsadeDataTable";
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

            public new Telvovio.General.GDataRowCollection<SzrsadeRow> Rows
            {
                get
                {
                    return new Telvovio.General.GDataRowCollection<SzrsadeRow>(base.Rows);
                }
            }
        }
    }
}

#pragma warning restore 1591
