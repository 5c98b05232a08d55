namespace Telvovio.Wfl.Interface {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamPrehledPraceDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class SeznamPrehledPraceDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private SeznamPrehledPraceDataTable tableSeznamPrehledPrace;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamPrehledPraceDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamPrehledPraceRow> {
            
            private global::System.Data.DataColumn columnixp;
            
            private global::System.Data.DataColumn columnpor_cislo;
            
            private global::System.Data.DataColumn columnzmena_txt;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov_txt;
            
            private global::System.Data.DataColumn columnmisto_vzniku;
            
            private global::System.Data.DataColumn columnixs_esu;
            
            private global::System.Data.DataColumn columnixp_spis_prir;
            
            private global::System.Data.DataColumn columntyp_esu;
            
            private global::System.Data.DataColumn columnixs_esu_spis;
            
            private global::System.Data.DataColumn columnixs_typ_txt;
            
            private global::System.Data.DataColumn columntyp_esu_spis;
            
            private global::System.Data.DataColumn columnstav_pis;
            
            private global::System.Data.DataColumn columnucel_dist;
            
            private global::System.Data.DataColumn columnstav_dist;
            
            private global::System.Data.DataColumn columnpriz_spis;
            
            private global::System.Data.DataColumn columntyp_spis;
            
            private global::System.Data.DataColumn columns_ele;
            
            private global::System.Data.DataColumn columns_sgn;
            
            private global::System.Data.DataColumn columns_fyz;
            
            private global::System.Data.DataColumn columns_prij;
            
            private global::System.Data.DataColumn columnpuvod;
            
            private global::System.Data.DataColumn columntyp_ag;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cisloColumn {
                get {
                    return this.columnpor_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmena_txtColumn {
                get {
                    return this.columnzmena_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_prov_txtColumn {
                get {
                    return this.columnzmenu_prov_txt;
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
            public global::System.Data.DataColumn ixp_spis_prirColumn {
                get {
                    return this.columnixp_spis_prir;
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
            public global::System.Data.DataColumn ixs_typ_txtColumn {
                get {
                    return this.columnixs_typ_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_esu_spisColumn {
                get {
                    return this.columntyp_esu_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_pisColumn {
                get {
                    return this.columnstav_pis;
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
            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrehledPraceRow this[int index] => ((SeznamPrehledPraceRow)(this.Rows[index]));
            
            public event SeznamPrehledPraceRowChangeEventHandler SeznamPrehledPraceRowChanging;
            
            public event SeznamPrehledPraceRowChangeEventHandler SeznamPrehledPraceRowChanged;
            
            public event SeznamPrehledPraceRowChangeEventHandler SeznamPrehledPraceRowDeleting;
            
            public event SeznamPrehledPraceRowChangeEventHandler SeznamPrehledPraceRowDeleted;
            
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrehledPraceDataTable() {
                this.TableName = "SeznamPrehledPrace";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamPrehledPraceDataTable(global::System.Data.DataTable table) {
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
            protected SeznamPrehledPraceDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamPrehledPraceRow(SeznamPrehledPraceRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamPrehledPraceDataTable cln = ((SeznamPrehledPraceDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamPrehledPraceDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columnzmena_txt = base.Columns["zmena_txt"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnnazev = base.Columns["nazev"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov_txt = base.Columns["zmenu_prov_txt"];
                this.columnmisto_vzniku = base.Columns["misto_vzniku"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columnixp_spis_prir = base.Columns["ixp_spis_prir"];
                this.columntyp_esu = base.Columns["typ_esu"];
                this.columnixs_esu_spis = base.Columns["ixs_esu_spis"];
                this.columnixs_typ_txt = base.Columns["ixs_typ_txt"];
                this.columntyp_esu_spis = base.Columns["typ_esu_spis"];
                this.columnstav_pis = base.Columns["stav_pis"];
                this.columnucel_dist = base.Columns["ucel_dist"];
                this.columnstav_dist = base.Columns["stav_dist"];
                this.columnpriz_spis = base.Columns["priz_spis"];
                this.columntyp_spis = base.Columns["typ_spis"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_sgn = base.Columns["s_sgn"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columns_prij = base.Columns["s_prij"];
                this.columnpuvod = base.Columns["puvod"];
                this.columntyp_ag = base.Columns["typ_ag"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnpor_cislo = new global::System.Data.DataColumn("por_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columnzmena_txt = new global::System.Data.DataColumn("zmena_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmena_txt);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov_txt = new global::System.Data.DataColumn("zmenu_prov_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_txt);
                this.columnmisto_vzniku = new global::System.Data.DataColumn("misto_vzniku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmisto_vzniku);
                this.columnixs_esu = new global::System.Data.DataColumn("ixs_esu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columnixp_spis_prir = new global::System.Data.DataColumn("ixp_spis_prir", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_spis_prir);
                this.columntyp_esu = new global::System.Data.DataColumn("typ_esu", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_esu);
                this.columnixs_esu_spis = new global::System.Data.DataColumn("ixs_esu_spis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu_spis);
                this.columnixs_typ_txt = new global::System.Data.DataColumn("ixs_typ_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_typ_txt);
                this.columntyp_esu_spis = new global::System.Data.DataColumn("typ_esu_spis", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_esu_spis);
                this.columnstav_pis = new global::System.Data.DataColumn("stav_pis", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_pis);
                this.columnucel_dist = new global::System.Data.DataColumn("ucel_dist", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnucel_dist);
                this.columnstav_dist = new global::System.Data.DataColumn("stav_dist", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_dist);
                this.columnpriz_spis = new global::System.Data.DataColumn("priz_spis", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_spis);
                this.columntyp_spis = new global::System.Data.DataColumn("typ_spis", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_spis);
                this.columns_ele = new global::System.Data.DataColumn("s_ele", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columns_sgn = new global::System.Data.DataColumn("s_sgn", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_sgn);
                this.columns_fyz = new global::System.Data.DataColumn("s_fyz", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_fyz);
                this.columns_prij = new global::System.Data.DataColumn("s_prij", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_prij);
                this.columnpuvod = new global::System.Data.DataColumn("puvod", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuvod);
                this.columntyp_ag = new global::System.Data.DataColumn("typ_ag", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag);
                this.columnixs_typ_txt.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrehledPraceRow NewSeznamPrehledPraceRow() {
                return ((SeznamPrehledPraceRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamPrehledPraceRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamPrehledPraceRowChanged != null)) {
                    this.SeznamPrehledPraceRowChanged(this, new SeznamPrehledPraceRowChangeEvent(((SeznamPrehledPraceRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamPrehledPraceRowChanging != null)) {
                    this.SeznamPrehledPraceRowChanging(this, new SeznamPrehledPraceRowChangeEvent(((SeznamPrehledPraceRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamPrehledPraceRowDeleted != null)) {
                    this.SeznamPrehledPraceRowDeleted(this, new SeznamPrehledPraceRowChangeEvent(((SeznamPrehledPraceRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamPrehledPraceRowDeleting != null)) {
                    this.SeznamPrehledPraceRowDeleting(this, new SeznamPrehledPraceRowChangeEvent(((SeznamPrehledPraceRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamPrehledPraceRow(SeznamPrehledPraceRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SeznamPrehledPraceDataSet ds = new SeznamPrehledPraceDataSet();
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
                attribute2.FixedValue = "SeznamPrehledPraceDataTable";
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

            public global::Telvovio.General.GDataRowCollection<SeznamPrehledPraceRow> Rows => new global::Telvovio.General.GDataRowCollection<SeznamPrehledPraceRow>(base.Rows);

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrehledPraceRow AddSeznamPrehledPraceRow(Telvovio.General.GString ixp, Telvovio.General.GInt32 por_cislo, Telvovio.General.GString zmena_txt, Telvovio.General.GString poznamka, Telvovio.General.GString nazev, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov_txt, Telvovio.General.GString misto_vzniku, Telvovio.General.GString ixs_esu, Telvovio.General.GString ixp_spis_prir, Telvovio.General.GInt16 typ_esu, Telvovio.General.GString ixs_esu_spis, Telvovio.General.GString ixs_typ_txt, Telvovio.General.GInt16 typ_esu_spis, Telvovio.General.GInt16 stav_pis, Telvovio.General.GInt16 ucel_dist, Telvovio.General.GInt16 stav_dist, Telvovio.General.GInt16 priz_spis, Telvovio.General.GInt16 typ_spis, Telvovio.General.GInt16 s_ele, Telvovio.General.GInt16 s_sgn, Telvovio.General.GInt16 s_fyz, Telvovio.General.GInt16 s_prij, Telvovio.General.GInt16 puvod, Telvovio.General.GInt16 typ_ag) {
                SeznamPrehledPraceRow rowSeznamPrehledPraceRow = ((SeznamPrehledPraceRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixp != null) ? ixp.DbValue : null),
                        ((por_cislo != null) ? por_cislo.DbValue : null),
                        ((zmena_txt != null) ? zmena_txt.DbValue : null),
                        ((poznamka != null) ? poznamka.DbValue : null),
                        ((nazev != null) ? nazev.DbValue : null),
                        ((dat_zmena != null) ? dat_zmena.DbValue : null),
                        ((zmenu_prov_txt != null) ? zmenu_prov_txt.DbValue : null),
                        ((misto_vzniku != null) ? misto_vzniku.DbValue : null),
                        ((ixs_esu != null) ? ixs_esu.DbValue : null),
                        ((ixp_spis_prir != null) ? ixp_spis_prir.DbValue : null),
                        ((typ_esu != null) ? typ_esu.DbValue : null),
                        ((ixs_esu_spis != null) ? ixs_esu_spis.DbValue : null),
                        ((ixs_typ_txt != null) ? ixs_typ_txt.DbValue : null),
                        ((typ_esu_spis != null) ? typ_esu_spis.DbValue : null),
                        ((stav_pis != null) ? stav_pis.DbValue : null),
                        ((ucel_dist != null) ? ucel_dist.DbValue : null),
                        ((stav_dist != null) ? stav_dist.DbValue : null),
                        ((priz_spis != null) ? priz_spis.DbValue : null),
                        ((typ_spis != null) ? typ_spis.DbValue : null),
                        ((s_ele != null) ? s_ele.DbValue : null),
                        ((s_sgn != null) ? s_sgn.DbValue : null),
                        ((s_fyz != null) ? s_fyz.DbValue : null),
                        ((s_prij != null) ? s_prij.DbValue : null),
                        ((puvod != null) ? puvod.DbValue : null),
                        ((typ_ag != null) ? typ_ag.DbValue : null)};
                rowSeznamPrehledPraceRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamPrehledPraceRow);
                return rowSeznamPrehledPraceRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrehledPraceRow AddSeznamPrehledPraceRow() {
                SeznamPrehledPraceRow rowSeznamPrehledPraceRow = ((SeznamPrehledPraceRow)(this.NewRow()));
                this.Rows.Add(rowSeznamPrehledPraceRow);
                return rowSeznamPrehledPraceRow;
            }
            
            public virtual global::System.Collections.Generic.IEnumerator<SeznamPrehledPraceRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        

        public enum ColSeznamPrehledPrace {
            ixp,
            por_cislo,
            zmena_txt,
            poznamka,
            nazev,
            dat_zmena,
            zmenu_prov_txt,
            misto_vzniku,
            ixs_esu,
            ixp_spis_prir,
            typ_esu,
            ixs_esu_spis,
            ixs_typ_txt,
            typ_esu_spis,
            stav_pis,
            ucel_dist,
            stav_dist,
            priz_spis,
            typ_spis,
            s_ele,
            s_sgn,
            s_fyz,
            s_prij,
            puvod,
            typ_ag,
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamPrehledPraceRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamPrehledPraceDataTable tableSeznamPrehledPrace;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamPrehledPraceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                    this.tableSeznamPrehledPrace = ((SeznamPrehledPraceDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixp {
                get => Telvovio.General.GString.Parse(base[this.tableSeznamPrehledPrace.ixpColumn], (ushort)this.tableSeznamPrehledPrace.ixpColumn.MaxLength, true);
                set {
                    object val = base[this.tableSeznamPrehledPrace.ixpColumn];
                    if ((value == null) || value.IsNull) {
                        if (val != System.DBNull.Value) {
                            base[this.tableSeznamPrehledPrace.ixpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = ((string)value.BaseValue);
                        if ((val.GetType() != typeof(string)) || (val2 != ((string)(val)))) {
                            base[this.tableSeznamPrehledPrace.ixpColumn] = val2;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 por_cislo {
                get => Telvovio.General.GInt32.Parse(base[this.tableSeznamPrehledPrace.por_cisloColumn]);
                set {
                    object val = base[this.tableSeznamPrehledPrace.por_cisloColumn];
                    if ((value == null) || value.IsNull) {
                        if (val != System.DBNull.Value) {
                            base[this.tableSeznamPrehledPrace.por_cisloColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int val2 = ((int)value.BaseValue);
                        if ((val.GetType() != typeof(int)) || (val2 != ((int)(val)))) {
                            base[this.tableSeznamPrehledPrace.por_cisloColumn] = val2;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zmena_txt {
                get => Telvovio.General.GString.Parse(base[this.tableSeznamPrehledPrace.zmena_txtColumn], (ushort)this.tableSeznamPrehledPrace.zmena_txtColumn.MaxLength, true);
                set {
                    object val = base[this.tableSeznamPrehledPrace.zmena_txtColumn];
                    if ((value == null) || value.IsNull) {
                        if (val != System.DBNull.Value) {
                            base[this.tableSeznamPrehledPrace.zmena_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = ((string)value.BaseValue);
                        if ((val.GetType() != typeof(string)) || (val2 != ((string)(val)))) {
                            base[this.tableSeznamPrehledPrace.zmena_txtColumn] = val2;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString poznamka {
                get => Telvovio.General.GString.Parse(base[this.tableSeznamPrehledPrace.poznamkaColumn], (ushort)this.tableSeznamPrehledPrace.poznamkaColumn.MaxLength, true);
                set {
                    object val = base[this.tableSeznamPrehledPrace.poznamkaColumn];
                    if ((value == null) || value.IsNull) {
                        if (val != System.DBNull.Value) {
                            base[this.tableSeznamPrehledPrace.poznamkaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = ((string)value.BaseValue);
                        if ((val.GetType() != typeof(string)) || (val2 != ((string)(val)))) {
                            base[this.tableSeznamPrehledPrace.poznamkaColumn] = val2;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev {
                get => Telvovio.General.GString.Parse(base[this.tableSeznamPrehledPrace.nazevColumn], (ushort)this.tableSeznamPrehledPrace.nazevColumn.MaxLength, true);
                set {
                    object val = base[this.tableSeznamPrehledPrace.nazevColumn];
                    if ((value == null) || value.IsNull) {
                        if (val != System.DBNull.Value) {
                            base[this.tableSeznamPrehledPrace.nazevColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = ((string)value.BaseValue);
                        if ((val.GetType() != typeof(string)) || (val2 != ((string)(val)))) {
                            base[this.tableSeznamPrehledPrace.nazevColumn] = val2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get => Telvovio.General.GDateTime.Parse(base[this.tableSeznamPrehledPrace.dat_zmenaColumn]);
                set {
                    object val = base[this.tableSeznamPrehledPrace.dat_zmenaColumn];
                    if ((value == null) || value.IsNull) {
                        if (val != System.DBNull.Value) {
                            base[this.tableSeznamPrehledPrace.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime val2 = ((System.DateTime)value.BaseValue);
                        if ((val.GetType() != typeof(System.DateTime)) || (val2 != ((System.DateTime)(val)))) {
                            base[this.tableSeznamPrehledPrace.dat_zmenaColumn] = val2;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zmenu_prov_txt {
                get => Telvovio.General.GString.Parse(base[this.tableSeznamPrehledPrace.zmenu_prov_txtColumn], (ushort)this.tableSeznamPrehledPrace.zmenu_prov_txtColumn.MaxLength, true);
                set {
                    object val = base[this.tableSeznamPrehledPrace.zmenu_prov_txtColumn];
                    if ((value == null) || value.IsNull) {
                        if (val != System.DBNull.Value) {
                            base[this.tableSeznamPrehledPrace.zmenu_prov_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = ((string)value.BaseValue);
                        if ((val.GetType() != typeof(string)) || (val2 != ((string)(val)))) {
                            base[this.tableSeznamPrehledPrace.zmenu_prov_txtColumn] = val2;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString misto_vzniku {
                get => Telvovio.General.GString.Parse(base[this.tableSeznamPrehledPrace.misto_vznikuColumn], (ushort)this.tableSeznamPrehledPrace.misto_vznikuColumn.MaxLength, true);
                set {
                    object val = base[this.tableSeznamPrehledPrace.misto_vznikuColumn];
                    if ((value == null) || value.IsNull) {
                        if (val != System.DBNull.Value) {
                            base[this.tableSeznamPrehledPrace.misto_vznikuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = ((string)value.BaseValue);
                        if ((val.GetType() != typeof(string)) || (val2 != ((string)(val)))) {
                            base[this.tableSeznamPrehledPrace.misto_vznikuColumn] = val2;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_esu {
                get => Telvovio.General.GString.Parse(base[this.tableSeznamPrehledPrace.ixs_esuColumn], (ushort)this.tableSeznamPrehledPrace.ixs_esuColumn.MaxLength, true);
                set {
                    object val = base[this.tableSeznamPrehledPrace.ixs_esuColumn];
                    if ((value == null) || value.IsNull) {
                        if (val != System.DBNull.Value) {
                            base[this.tableSeznamPrehledPrace.ixs_esuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = ((string)value.BaseValue);
                        if ((val.GetType() != typeof(string)) || (val2 != ((string)(val)))) {
                            base[this.tableSeznamPrehledPrace.ixs_esuColumn] = val2;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixp_spis_prir {
                get => Telvovio.General.GString.Parse(base[this.tableSeznamPrehledPrace.ixp_spis_prirColumn], (ushort)this.tableSeznamPrehledPrace.ixp_spis_prirColumn.MaxLength, true);
                set {
                    object val = base[this.tableSeznamPrehledPrace.ixp_spis_prirColumn];
                    if ((value == null) || value.IsNull) {
                        if (val != System.DBNull.Value) {
                            base[this.tableSeznamPrehledPrace.ixp_spis_prirColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = ((string)value.BaseValue);
                        if ((val.GetType() != typeof(string)) || (val2 != ((string)(val)))) {
                            base[this.tableSeznamPrehledPrace.ixp_spis_prirColumn] = val2;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_esu {
                get => Telvovio.General.GInt16.Parse(base[this.tableSeznamPrehledPrace.typ_esuColumn]);
                set {
                    object val = base[this.tableSeznamPrehledPrace.typ_esuColumn];
                    if ((value == null) || value.IsNull) {
                        if (val != System.DBNull.Value) {
                            base[this.tableSeznamPrehledPrace.typ_esuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short val2 = ((short)value.BaseValue);
                        if ((val.GetType() != typeof(short)) || (val2 != ((short)(val)))) {
                            base[this.tableSeznamPrehledPrace.typ_esuColumn] = val2;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_esu_spis {
                get => Telvovio.General.GString.Parse(base[this.tableSeznamPrehledPrace.ixs_esu_spisColumn], (ushort)this.tableSeznamPrehledPrace.ixs_esu_spisColumn.MaxLength, true);
                set {
                    object val = base[this.tableSeznamPrehledPrace.ixs_esu_spisColumn];
                    if ((value == null) || value.IsNull) {
                        if (val != System.DBNull.Value) {
                            base[this.tableSeznamPrehledPrace.ixs_esu_spisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = ((string)value.BaseValue);
                        if ((val.GetType() != typeof(string)) || (val2 != ((string)(val)))) {
                            base[this.tableSeznamPrehledPrace.ixs_esu_spisColumn] = val2;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString ixs_typ_txt {
                get => Telvovio.General.GString.Parse(base[this.tableSeznamPrehledPrace.ixs_typ_txtColumn], (ushort)this.tableSeznamPrehledPrace.ixs_typ_txtColumn.MaxLength, true);
                set {
                    object val = base[this.tableSeznamPrehledPrace.ixs_typ_txtColumn];
                    if ((value == null) || value.IsNull) {
                        if (val != System.DBNull.Value) {
                            base[this.tableSeznamPrehledPrace.ixs_typ_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = ((string)value.BaseValue);
                        if ((val.GetType() != typeof(string)) || (val2 != ((string)(val)))) {
                            base[this.tableSeznamPrehledPrace.ixs_typ_txtColumn] = val2;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_esu_spis {
                get => Telvovio.General.GInt16.Parse(base[this.tableSeznamPrehledPrace.typ_esu_spisColumn]);
                set {
                    object val = base[this.tableSeznamPrehledPrace.typ_esu_spisColumn];
                    if ((value == null) || value.IsNull) {
                        if (val != System.DBNull.Value) {
                            base[this.tableSeznamPrehledPrace.typ_esu_spisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short val2 = ((short)value.BaseValue);
                        if ((val.GetType() != typeof(short)) || (val2 != ((short)(val)))) {
                            base[this.tableSeznamPrehledPrace.typ_esu_spisColumn] = val2;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_pis {
                get => Telvovio.General.GInt16.Parse(base[this.tableSeznamPrehledPrace.stav_pisColumn]);
                set {
                    object val = base[this.tableSeznamPrehledPrace.stav_pisColumn];
                    if ((value == null) || value.IsNull) {
                        if (val != System.DBNull.Value) {
                            base[this.tableSeznamPrehledPrace.stav_pisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short val2 = ((short)value.BaseValue);
                        if ((val.GetType() != typeof(short)) || (val2 != ((short)(val)))) {
                            base[this.tableSeznamPrehledPrace.stav_pisColumn] = val2;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 ucel_dist {
                get => Telvovio.General.GInt16.Parse(base[this.tableSeznamPrehledPrace.ucel_distColumn]);
                set {
                    object val = base[this.tableSeznamPrehledPrace.ucel_distColumn];
                    if ((value == null) || value.IsNull) {
                        if (val != System.DBNull.Value) {
                            base[this.tableSeznamPrehledPrace.ucel_distColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short val2 = ((short)value.BaseValue);
                        if ((val.GetType() != typeof(short)) || (val2 != ((short)(val)))) {
                            base[this.tableSeznamPrehledPrace.ucel_distColumn] = val2;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_dist {
                get => Telvovio.General.GInt16.Parse(base[this.tableSeznamPrehledPrace.stav_distColumn]);
                set {
                    object val = base[this.tableSeznamPrehledPrace.stav_distColumn];
                    if ((value == null) || value.IsNull) {
                        if (val != System.DBNull.Value) {
                            base[this.tableSeznamPrehledPrace.stav_distColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short val2 = ((short)value.BaseValue);
                        if ((val.GetType() != typeof(short)) || (val2 != ((short)(val)))) {
                            base[this.tableSeznamPrehledPrace.stav_distColumn] = val2;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_spis {
                get => Telvovio.General.GInt16.Parse(base[this.tableSeznamPrehledPrace.priz_spisColumn]);
                set {
                    object val = base[this.tableSeznamPrehledPrace.priz_spisColumn];
                    if ((value == null) || value.IsNull) {
                        if (val != System.DBNull.Value) {
                            base[this.tableSeznamPrehledPrace.priz_spisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short val2 = ((short)value.BaseValue);
                        if ((val.GetType() != typeof(short)) || (val2 != ((short)(val)))) {
                            base[this.tableSeznamPrehledPrace.priz_spisColumn] = val2;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_spis {
                get => Telvovio.General.GInt16.Parse(base[this.tableSeznamPrehledPrace.typ_spisColumn]);
                set {
                    object val = base[this.tableSeznamPrehledPrace.typ_spisColumn];
                    if ((value == null) || value.IsNull) {
                        if (val != System.DBNull.Value) {
                            base[this.tableSeznamPrehledPrace.typ_spisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short val2 = ((short)value.BaseValue);
                        if ((val.GetType() != typeof(short)) || (val2 != ((short)(val)))) {
                            base[this.tableSeznamPrehledPrace.typ_spisColumn] = val2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_ele {
                get => Telvovio.General.GInt16.Parse(base[this.tableSeznamPrehledPrace.s_eleColumn]);
                set {
                    object val = base[this.tableSeznamPrehledPrace.s_eleColumn];
                    if ((value == null) || value.IsNull) {
                        if (val != System.DBNull.Value) {
                            base[this.tableSeznamPrehledPrace.s_eleColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short val2 = ((short)value.BaseValue);
                        if ((val.GetType() != typeof(short)) || (val2 != ((short)(val)))) {
                            base[this.tableSeznamPrehledPrace.s_eleColumn] = val2;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_sgn {
                get => Telvovio.General.GInt16.Parse(base[this.tableSeznamPrehledPrace.s_sgnColumn]);
                set {
                    object val = base[this.tableSeznamPrehledPrace.s_sgnColumn];
                    if ((value == null) || value.IsNull) {
                        if (val != System.DBNull.Value) {
                            base[this.tableSeznamPrehledPrace.s_sgnColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short val2 = ((short)value.BaseValue);
                        if ((val.GetType() != typeof(short)) || (val2 != ((short)(val)))) {
                            base[this.tableSeznamPrehledPrace.s_sgnColumn] = val2;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_fyz {
                get => Telvovio.General.GInt16.Parse(base[this.tableSeznamPrehledPrace.s_fyzColumn]);
                set {
                    object val = base[this.tableSeznamPrehledPrace.s_fyzColumn];
                    if ((value == null) || value.IsNull) {
                        if (val != System.DBNull.Value) {
                            base[this.tableSeznamPrehledPrace.s_fyzColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short val2 = ((short)value.BaseValue);
                        if ((val.GetType() != typeof(short)) || (val2 != ((short)(val)))) {
                            base[this.tableSeznamPrehledPrace.s_fyzColumn] = val2;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_prij {
                get => Telvovio.General.GInt16.Parse(base[this.tableSeznamPrehledPrace.s_prijColumn]);
                set {
                    object val = base[this.tableSeznamPrehledPrace.s_prijColumn];
                    if ((value == null) || value.IsNull) {
                        if (val != System.DBNull.Value) {
                            base[this.tableSeznamPrehledPrace.s_prijColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short val2 = ((short)value.BaseValue);
                        if ((val.GetType() != typeof(short)) || (val2 != ((short)(val)))) {
                            base[this.tableSeznamPrehledPrace.s_prijColumn] = val2;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 puvod {
                get => Telvovio.General.GInt16.Parse(base[this.tableSeznamPrehledPrace.puvodColumn]);
                set {
                    object val = base[this.tableSeznamPrehledPrace.puvodColumn];
                    if ((value == null) || value.IsNull) {
                        if (val != System.DBNull.Value) {
                            base[this.tableSeznamPrehledPrace.puvodColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short val2 = ((short)value.BaseValue);
                        if ((val.GetType() != typeof(short)) || (val2 != ((short)(val)))) {
                            base[this.tableSeznamPrehledPrace.puvodColumn] = val2;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_ag {
                get => Telvovio.General.GInt16.Parse(base[this.tableSeznamPrehledPrace.typ_agColumn]);
                set {
                    object val = base[this.tableSeznamPrehledPrace.typ_agColumn];
                    if ((value == null) || value.IsNull) {
                        if (val != System.DBNull.Value) {
                            base[this.tableSeznamPrehledPrace.typ_agColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short val2 = ((short)value.BaseValue);
                        if ((val.GetType() != typeof(short)) || (val2 != ((short)(val)))) {
                            base[this.tableSeznamPrehledPrace.typ_agColumn] = val2;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamPrehledPraceRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamPrehledPraceRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrehledPraceRowChangeEvent(SeznamPrehledPraceRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrehledPraceRow Row => this.eventRow;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action => this.eventAction;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamPrehledPraceRowChangeEventHandler(object sender, SeznamPrehledPraceRowChangeEvent e);

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamPrehledPraceDataTable SeznamPrehledPrace => tableSeznamPrehledPrace;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get => this._schemaSerializationMode;
            set => this._schemaSerializationMode = value;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamPrehledPraceDataSet() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamPrehledPraceDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["SeznamPrehledPrace"] != null)) {
                    base.Tables.Add(new SeznamPrehledPraceDataTable(ds.Tables["SeznamPrehledPrace"]));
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
                this.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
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
            SeznamPrehledPraceDataSet cln = ((SeznamPrehledPraceDataSet)(base.Clone()));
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
            if ((this.DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["SeznamPrehledPrace"] != null)) {
                    base.Tables.Add(new SeznamPrehledPraceDataTable(ds.Tables["SeznamPrehledPrace"]));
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
            this.WriteXmlSchema(new System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznamPrehledPrace = ((SeznamPrehledPraceDataTable)(base.Tables["SeznamPrehledPrace"]));
            if ((initTable == true)) {
                if ((this.tableSeznamPrehledPrace != null)) {
                    this.tableSeznamPrehledPrace.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }

        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamPrehledPraceDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.example/TR/data/Wfl.SeznamPrehledPrace/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznamPrehledPrace = new SeznamPrehledPraceDataTable();
            base.Tables.Add(this.tableSeznamPrehledPrace);
            m_ixsxme = "Wfl.SeznamPrehledPrace";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznamPrehledPrace() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            SeznamPrehledPraceDataSet ds = new SeznamPrehledPraceDataSet();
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
        public global::System.Data.DataTableCollection Tables => base.Tables;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataRelationCollection Relations => base.Relations;
    }
}

#pragma warning restore 1591
