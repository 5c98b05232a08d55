#pragma warning disable 1591

namespace Telvovio.ControlsLogic.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GEvzsdenDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class GEvzsdenDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            
            private global::System.Data.DataColumn columnixp_den;
            
            private global::System.Data.DataColumn columnlic;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columnarw;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columndat_od;
            
            private global::System.Data.DataColumn columndat_do;
            
            private global::System.Data.DataColumn columnico;
            
            private global::System.Data.DataColumn columnucs;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnrok;
            
            private global::System.Data.DataColumn columntyp_den;
            
            private global::System.Data.DataColumn columnktg_den;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnpor_cislo_max;
            
            private global::System.Data.DataColumn columnsubrada_max;
            
            private global::System.Data.DataColumn columnlen_ac;
            
            private global::System.Data.DataColumn columnkrok_uza;
            
            private global::System.Data.DataColumn columnixp_den_old;
            
            private global::System.Data.DataColumn columnuus;
            
            private global::System.Data.DataColumn columnprefix;
            
            private global::System.Data.DataColumn columnsuffix;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_denColumn {
                get {
                    return this.columnixp_den;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn licColumn {
                get {
                    return this.columnlic;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn arwColumn {
                get {
                    return this.columnarw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_odColumn {
                get {
                    return this.columndat_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_doColumn {
                get {
                    return this.columndat_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn icoColumn {
                get {
                    return this.columnico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ucsColumn {
                get {
                    return this.columnucs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rokColumn {
                get {
                    return this.columnrok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_denColumn {
                get {
                    return this.columntyp_den;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ktg_denColumn {
                get {
                    return this.columnktg_den;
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
            public global::System.Data.DataColumn por_cislo_maxColumn {
                get {
                    return this.columnpor_cislo_max;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subrada_maxColumn {
                get {
                    return this.columnsubrada_max;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn len_acColumn {
                get {
                    return this.columnlen_ac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn krok_uzaColumn {
                get {
                    return this.columnkrok_uza;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_den_oldColumn {
                get {
                    return this.columnixp_den_old;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uusColumn {
                get {
                    return this.columnuus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prefixColumn {
                get {
                    return this.columnprefix;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn suffixColumn {
                get {
                    return this.columnsuffix;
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
            public SeznamRow FindByixp_den(string ixp_den) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixp_den})));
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
                this.columnixp_den = base.Columns["ixp_den"];
                this.columnlic = base.Columns["lic"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnarw = base.Columns["arw"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columnico = base.Columns["ico"];
                this.columnucs = base.Columns["ucs"];
                this.columnnazev = base.Columns["nazev"];
                this.columnrok = base.Columns["rok"];
                this.columntyp_den = base.Columns["typ_den"];
                this.columnktg_den = base.Columns["ktg_den"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnpor_cislo_max = base.Columns["por_cislo_max"];
                this.columnsubrada_max = base.Columns["subrada_max"];
                this.columnlen_ac = base.Columns["len_ac"];
                this.columnkrok_uza = base.Columns["krok_uza"];
                this.columnixp_den_old = base.Columns["ixp_den_old"];
                this.columnuus = base.Columns["uus"];
                this.columnprefix = base.Columns["prefix"];
                this.columnsuffix = base.Columns["suffix"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp_den = new global::System.Data.DataColumn("ixp_den", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_den);
                this.columnlic = new global::System.Data.DataColumn("lic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnarw = new global::System.Data.DataColumn("arw", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnarw);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columndat_od = new global::System.Data.DataColumn("dat_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new global::System.Data.DataColumn("dat_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columnico = new global::System.Data.DataColumn("ico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columnucs = new global::System.Data.DataColumn("ucs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnucs);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnrok = new global::System.Data.DataColumn("rok", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok);
                this.columntyp_den = new global::System.Data.DataColumn("typ_den", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_den);
                this.columnktg_den = new global::System.Data.DataColumn("ktg_den", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_den);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnpor_cislo_max = new global::System.Data.DataColumn("por_cislo_max", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo_max);
                this.columnsubrada_max = new global::System.Data.DataColumn("subrada_max", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsubrada_max);
                this.columnlen_ac = new global::System.Data.DataColumn("len_ac", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlen_ac);
                this.columnkrok_uza = new global::System.Data.DataColumn("krok_uza", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkrok_uza);
                this.columnixp_den_old = new global::System.Data.DataColumn("ixp_den_old", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_den_old);
                this.columnuus = new global::System.Data.DataColumn("uus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuus);
                this.columnprefix = new global::System.Data.DataColumn("prefix", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprefix);
                this.columnsuffix = new global::System.Data.DataColumn("suffix", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsuffix);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixp_den}, true));
                this.columnixp_den.AllowDBNull = false;
                this.columnixp_den.Unique = true;
                this.columnixp_den.MaxLength = 12;
                this.columnlic.AllowDBNull = false;
                this.columnlic.MaxLength = 4;
                this.columnaktivita.AllowDBNull = false;
                this.columnpoznamka.MaxLength = 50;
                this.columnico.AllowDBNull = false;
                this.columnico.MaxLength = 10;
                this.columnucs.AllowDBNull = false;
                this.columnucs.MaxLength = 10;
                this.columnnazev.MaxLength = 50;
                this.columntyp_den.AllowDBNull = false;
                this.columnktg_den.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnlen_ac.AllowDBNull = false;
                this.columnkrok_uza.AllowDBNull = false;
                this.columnixp_den_old.MaxLength = 12;
                this.columnuus.AllowDBNull = false;
                this.columnuus.MaxLength = 10;
                this.columnprefix.AllowDBNull = false;
                this.columnprefix.MaxLength = 30;
                this.columnsuffix.AllowDBNull = false;
                this.columnsuffix.MaxLength = 30;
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
                GEvzsdenDataSet ds = new GEvzsdenDataSet();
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

            public global::Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                get { return new global::Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows); }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(global::Telvovio.General.GString ixp_den, global::Telvovio.General.GString lic, global::Telvovio.General.GInt16 aktivita, global::Telvovio.General.GInt16 arw, global::Telvovio.General.GString poznamka, global::Telvovio.General.GDate dat_od, global::Telvovio.General.GDate dat_do, global::Telvovio.General.GString ico, global::Telvovio.General.GString ucs, global::Telvovio.General.GString nazev, global::Telvovio.General.GInt16 rok, global::Telvovio.General.GInt16 typ_den, global::Telvovio.General.GInt16 ktg_den, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GString zmenu_prov, global::Telvovio.General.GInt32 por_cislo_max, global::Telvovio.General.GInt32 subrada_max, global::Telvovio.General.GInt16 len_ac, global::Telvovio.General.GInt16 krok_uza, global::Telvovio.General.GString ixp_den_old, global::Telvovio.General.GString uus, global::Telvovio.General.GString prefix, global::Telvovio.General.GString suffix) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixp_den != null) ? ((global::Telvovio.General.GDbType)ixp_den).DbValue : null),
                        ((lic != null) ? ((global::Telvovio.General.GDbType)lic).DbValue : null),
                        ((aktivita != null) ? ((global::Telvovio.General.GDbType)aktivita).DbValue : null),
                        ((arw != null) ? ((global::Telvovio.General.GDbType)arw).DbValue : null),
                        ((poznamka != null) ? ((global::Telvovio.General.GDbType)poznamka).DbValue : null),
                        ((dat_od != null) ? dat_od.DbValue : null),
                        ((dat_do != null) ? dat_do.DbValue : null),
                        ((ico != null) ? ((global::Telvovio.General.GDbType)ico).DbValue : null),
                        ((ucs != null) ? ((global::Telvovio.General.GDbType)ucs).DbValue : null),
                        ((nazev != null) ? ((global::Telvovio.General.GDbType)nazev).DbValue : null),
                        ((rok != null) ? ((global::Telvovio.General.GDbType)rok).DbValue : null),
                        ((typ_den != null) ? ((global::Telvovio.General.GDbType)typ_den).DbValue : null),
                        ((ktg_den != null) ? ((global::Telvovio.General.GDbType)ktg_den).DbValue : null),
                        ((dat_zmena != null) ? ((global::Telvovio.General.GDbType)dat_zmena).DbValue : null),
                        ((zmenu_prov != null) ? ((global::Telvovio.General.GDbType)zmenu_prov).DbValue : null),
                        ((por_cislo_max != null) ? ((global::Telvovio.General.GDbType)por_cislo_max).DbValue : null),
                        ((subrada_max != null) ? ((global::Telvovio.General.GDbType)subrada_max).DbValue : null),
                        ((len_ac != null) ? ((global::Telvovio.General.GDbType)len_ac).DbValue : null),
                        ((krok_uza != null) ? ((global::Telvovio.General.GDbType)krok_uza).DbValue : null),
                        ((ixp_den_old != null) ? ((global::Telvovio.General.GDbType)ixp_den_old).DbValue : null),
                        ((uus != null) ? ((global::Telvovio.General.GDbType)uus).DbValue : null),
                        ((prefix != null) ? ((global::Telvovio.General.GDbType)prefix).DbValue : null),
                        ((suffix != null) ? ((global::Telvovio.General.GDbType)suffix).DbValue : null)};
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            public virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamDataTable tableSeznam;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixp_den {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixp_denColumn], (ushort)(this.tableSeznam.ixp_denColumn.MaxLength), true);
                }
                set {
                    object val = this[this.tableSeznam.ixp_denColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if (!(val == global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixp_denColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((!((val.GetType() == typeof(string)) 
                                            && (newVal == ((string)(val)))))) {
                            this[this.tableSeznam.ixp_denColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(4, 0)]
            public global::Telvovio.General.GString lic {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.licColumn], (ushort)(this.tableSeznam.licColumn.MaxLength), true);
                }
                set {
                    object val = this[this.tableSeznam.licColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if (!(val == global::System.DBNull.Value)) {
                            this[this.tableSeznam.licColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((!((val.GetType() == typeof(string)) 
                                            && (newVal == ((string)(val)))))) {
                            this[this.tableSeznam.licColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 aktivita {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
                }
                set {
                    object val = this[this.tableSeznam.aktivitaColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if (!(val == global::System.DBNull.Value)) {
                            this[this.tableSeznam.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if ((!((val.GetType() == typeof(short)) 
                                        && (newVal == ((short)(val)))))) {
                            this[this.tableSeznam.aktivitaColumn] = newVal;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 arw {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.arwColumn]);
                }
                set {
                    object val = this[this.tableSeznam.arwColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if (!(val == global::System.DBNull.Value)) {
                            this[this.tableSeznam.arwColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if ((!((val.GetType() == typeof(short)) 
                                        && (newVal == ((short)(val)))))) {
                            this[this.tableSeznam.arwColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString poznamka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.poznamkaColumn], (ushort)(this.tableSeznam.poznamkaColumn.MaxLength), true);
                }
                set {
                    object val = this[this.tableSeznam.poznamkaColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if (!(val == global::System.DBNull.Value)) {
                            this[this.tableSeznam.poznamkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((!((val.GetType() == typeof(string)) 
                                            && (newVal == ((string)(val)))))) {
                            this[this.tableSeznam.poznamkaColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDate dat_od {
                get {
                    return global::Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_odColumn]);
                }
                set {
                    object val = this[this.tableSeznam.dat_odColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if (!(val == global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_odColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newVal = value.BaseValue;
                        if ((!((val.GetType() == typeof(System.DateTime)) 
                                            && (newVal == ((System.DateTime)(val)))))) {
                            this[this.tableSeznam.dat_odColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDate dat_do {
                get {
                    return global::Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_doColumn]);
                }
                set {
                    object val = this[this.tableSeznam.dat_doColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if (!(val == global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newVal = value.BaseValue;
                        if ((!((val.GetType() == typeof(System.DateTime)) 
                                            && (newVal == ((System.DateTime)(val)))))) {
                            this[this.tableSeznam.dat_doColumn] = newVal;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(10, 0)]
            public global::Telvovio.General.GString ico {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.icoColumn], (ushort)(this.tableSeznam.icoColumn.MaxLength), true);
                }
                set {
                    object val = this[this.tableSeznam.icoColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if (!(val == global::System.DBNull.Value)) {
                            this[this.tableSeznam.icoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((!((val.GetType() == typeof(string)) 
                                            && (newVal == ((string)(val)))))) {
                            this[this.tableSeznam.icoColumn] = newVal;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(10, 0)]
            public global::Telvovio.General.GString ucs {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ucsColumn], (ushort)(this.tableSeznam.ucsColumn.MaxLength), true);
                }
                set {
                    object val = this[this.tableSeznam.ucsColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if (!(val == global::System.DBNull.Value)) {
                            this[this.tableSeznam.ucsColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((!((val.GetType() == typeof(string)) 
                                            && (newVal == ((string)(val)))))) {
                            this[this.tableSeznam.ucsColumn] = newVal;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn], (ushort)(this.tableSeznam.nazevColumn.MaxLength), true);
                }
                set {
                    object val = this[this.tableSeznam.nazevColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if (!(val == global::System.DBNull.Value)) {
                            this[this.tableSeznam.nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((!((val.GetType() == typeof(string)) 
                                            && (newVal == ((string)(val)))))) {
                            this[this.tableSeznam.nazevColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 rok {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.rokColumn]);
                }
                set {
                    object val = this[this.tableSeznam.rokColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if (!(val == global::System.DBNull.Value)) {
                            this[this.tableSeznam.rokColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if ((!((val.GetType() == typeof(short)) 
                                        && (newVal == ((short)(val)))))) {
                            this[this.tableSeznam.rokColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_den {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_denColumn]);
                }
                set {
                    object val = this[this.tableSeznam.typ_denColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if (!(val == global::System.DBNull.Value)) {
                            this[this.tableSeznam.typ_denColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if ((!((val.GetType() == typeof(short)) 
                                        && (newVal == ((short)(val)))))) {
                            this[this.tableSeznam.typ_denColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 ktg_den {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.ktg_denColumn]);
                }
                set {
                    object val = this[this.tableSeznam.ktg_denColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if (!(val == global::System.DBNull.Value)) {
                            this[this.tableSeznam.ktg_denColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if ((!((val.GetType() == typeof(short)) 
                                        && (newVal == ((short)(val)))))) {
                            this[this.tableSeznam.ktg_denColumn] = newVal;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object val = this[this.tableSeznam.dat_zmenaColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if (!(val == global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newVal = value.BaseValue;
                        if ((!((val.GetType() == typeof(System.DateTime)) 
                                            && (newVal == ((System.DateTime)(val)))))) {
                            this[this.tableSeznam.dat_zmenaColumn] = newVal;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString zmenu_prov {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)(this.tableSeznam.zmenu_provColumn.MaxLength), true);
                }
                set {
                    object val = this[this.tableSeznam.zmenu_provColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if (!(val == global::System.DBNull.Value)) {
                            this[this.tableSeznam.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((!((val.GetType() == typeof(string)) 
                                            && (newVal == ((string)(val)))))) {
                            this[this.tableSeznam.zmenu_provColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 por_cislo_max {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.por_cislo_maxColumn]);
                }
                set {
                    object val = this[this.tableSeznam.por_cislo_maxColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if (!(val == global::System.DBNull.Value)) {
                            this[this.tableSeznam.por_cislo_maxColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newVal = value.BaseValue;
                        if ((!((val.GetType() == typeof(int)) 
                                        && (newVal == ((int)(val)))))) {
                            this[this.tableSeznam.por_cislo_maxColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 subrada_max {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.subrada_maxColumn]);
                }
                set {
                    object val = this[this.tableSeznam.subrada_maxColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if (!(val == global::System.DBNull.Value)) {
                            this[this.tableSeznam.subrada_maxColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newVal = value.BaseValue;
                        if ((!((val.GetType() == typeof(int)) 
                                        && (newVal == ((int)(val)))))) {
                            this[this.tableSeznam.subrada_maxColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 len_ac {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.len_acColumn]);
                }
                set {
                    object val = this[this.tableSeznam.len_acColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if (!(val == global::System.DBNull.Value)) {
                            this[this.tableSeznam.len_acColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if ((!((val.GetType() == typeof(short)) 
                                        && (newVal == ((short)(val)))))) {
                            this[this.tableSeznam.len_acColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 krok_uza {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.krok_uzaColumn]);
                }
                set {
                    object val = this[this.tableSeznam.krok_uzaColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if (!(val == global::System.DBNull.Value)) {
                            this[this.tableSeznam.krok_uzaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if ((!((val.GetType() == typeof(short)) 
                                        && (newVal == ((short)(val)))))) {
                            this[this.tableSeznam.krok_uzaColumn] = newVal;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixp_den_old {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixp_den_oldColumn], (ushort)(this.tableSeznam.ixp_den_oldColumn.MaxLength), true);
                }
                set {
                    object val = this[this.tableSeznam.ixp_den_oldColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if (!(val == global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixp_den_oldColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((!((val.GetType() == typeof(string)) 
                                            && (newVal == ((string)(val)))))) {
                            this[this.tableSeznam.ixp_den_oldColumn] = newVal;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(10, 0)]
            public global::Telvovio.General.GString uus {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.uusColumn], (ushort)(this.tableSeznam.uusColumn.MaxLength), true);
                }
                set {
                    object val = this[this.tableSeznam.uusColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if (!(val == global::System.DBNull.Value)) {
                            this[this.tableSeznam.uusColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((!((val.GetType() == typeof(string)) 
                                            && (newVal == ((string)(val)))))) {
                            this[this.tableSeznam.uusColumn] = newVal;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(30, 0)]
            public global::Telvovio.General.GString prefix {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.prefixColumn], (ushort)(this.tableSeznam.prefixColumn.MaxLength), true);
                }
                set {
                    object val = this[this.tableSeznam.prefixColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if (!(val == global::System.DBNull.Value)) {
                            this[this.tableSeznam.prefixColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((!((val.GetType() == typeof(string)) 
                                            && (newVal == ((string)(val)))))) {
                            this[this.tableSeznam.prefixColumn] = newVal;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(30, 0)]
            public global::Telvovio.General.GString suffix {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.suffixColumn], (ushort)(this.tableSeznam.suffixColumn.MaxLength), true);
                }
                set {
                    object val = this[this.tableSeznam.suffixColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if (!(val == global::System.DBNull.Value)) {
                            this[this.tableSeznam.suffixColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((!((val.GetType() == typeof(string)) 
                                            && (newVal == ((string)(val)))))) {
                            this[this.tableSeznam.suffixColumn] = newVal;
                        }
                    }
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478  {
            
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

        public enum ColSeznam {
            ixp_den = 0,
            lic = 1,
            aktivita = 2,
            arw = 3,
            poznamka = 4,
            dat_od = 5,
            dat_do = 6,
            ico = 7,
            ucs = 8,
            nazev = 9,
            rok = 10,
            typ_den = 11,
            ktg_den = 12,
            dat_zmena = 13,
            zmenu_prov = 14,
            por_cislo_max = 15,
            subrada_max = 16,
            len_ac = 17,
            krok_uza = 18,
            ixp_den_old = 19,
            uus = 20,
            prefix = 21,
            suffix = 22
        }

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
        
        [global::System.ComponentModel.Browsable(true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        public GEvzsdenDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GEvzsdenDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            GEvzsdenDataSet cln = ((GEvzsdenDataSet)(base.Clone()));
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
            this.DataSetName = "GEvzsdenDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/ControlsLogic.GControlsLogicEvzsden/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            this.m_ixsxme = "ControlsLogic.GControlsLogicEvzsden";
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
            GEvzsdenDataSet ds = new GEvzsdenDataSet();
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
    }
}

#pragma warning restore 1591
