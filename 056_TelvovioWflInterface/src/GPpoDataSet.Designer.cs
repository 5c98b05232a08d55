namespace Telvovio.Wfl.Interface {
    /// <summary>
    /// Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GPpoDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        /// Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public partial class GSeznamElSouboruDokumentuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<GSeznamElSouboruDokumentuRow> {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.GSeznamElSouboruDokumentuRowChanging != null)) {
                    this.GSeznamElSouboruDokumentuRowChanging(this, new GSeznamElSouboruDokumentuRowChangeEvent(((GSeznamElSouboruDokumentuRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.GSeznamElSouboruDokumentuRowDeleted != null)) {
                    this.GSeznamElSouboruDokumentuRowDeleted(this, new GSeznamElSouboruDokumentuRowChangeEvent(((GSeznamElSouboruDokumentuRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.GSeznamElSouboruDokumentuRowDeleting != null)) {
                    this.GSeznamElSouboruDokumentuRowDeleting(this, new GSeznamElSouboruDokumentuRowChangeEvent(((GSeznamElSouboruDokumentuRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveGSeznamElSouboruDokumentuRow(GSeznamElSouboruDokumentuRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GPpoDataSet ds = new GPpoDataSet();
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
                attribute2.FixedValue = "GSeznamElSouboruDokumentuDataTable";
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

            public Telvovio.General.GDataRowCollection<GSeznamElSouboruDokumentuRow> Rows { get => new Telvovio.General.GDataRowCollection<GSeznamElSouboruDokumentuRow>(base.Rows); }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GSeznamElSouboruDokumentuRow AddGSeznamElSouboruDokumentuRow(global::Telvovio.General.GString ixb, global::Telvovio.General.GString ixs_ulo, global::Telvovio.General.GInt32 ser_cislo, global::Telvovio.General.GString soubor, global::Telvovio.General.GInt32 velikost, global::Telvovio.General.GString soubor_h, global::Telvovio.General.GString soubor_h2, global::Telvovio.General.GString alg_h, global::Telvovio.General.GString alg_h2, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GInt16 typ_elp, global::Telvovio.General.GString zmenu_prov, global::Telvovio.General.GInt16 typ_sgn, global::Telvovio.General.GString sgn_txt, global::Telvovio.General.GInt16 aktivita) {
                GSeznamElSouboruDokumentuRow rowGSeznamElSouboruDokumentuRow = ((GSeznamElSouboruDokumentuRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        (ixb == default(global::Telvovio.General.GString) ? null : ((Telvovio.General.GDbType)ixb).DbValue),
                        (ixs_ulo == default(global::Telvovio.General.GString) ? null : ((Telvovio.General.GDbType)ixs_ulo).DbValue),
                        (ser_cislo == default(global::Telvovio.General.GInt32) ? null : ((Telvovio.General.GDbType)ser_cislo).DbValue),
                        (soubor == default(global::Telvovio.General.GString) ? null : ((Telvovio.General.GDbType)soubor).DbValue),
                        (velikost == default(global::Telvovio.General.GInt32) ? null : ((Telvovio.General.GDbType)velikost).DbValue),
                        (soubor_h == default(global::Telvovio.General.GString) ? null : ((Telvovio.General.GDbType)soubor_h).DbValue),
                        (soubor_h2 == default(global::Telvovio.General.GString) ? null : ((Telvovio.General.GDbType)soubor_h2).DbValue),
                        (alg_h == default(global::Telvovio.General.GString) ? null : ((Telvovio.General.GDbType)alg_h).DbValue),
                        (alg_h2 == default(global::Telvovio.General.GString) ? null : ((Telvovio.General.GDbType)alg_h2).DbValue),
                        (dat_zmena == default(global::Telvovio.General.GDateTime) ? null : ((Telvovio.General.GDbType)dat_zmena).DbValue),
                        (typ_elp == default(global::Telvovio.General.GInt16) ? null : ((Telvovio.General.GDbType)typ_elp).DbValue),
                        (zmenu_prov == default(global::Telvovio.General.GString) ? null : ((Telvovio.General.GDbType)zmenu_prov).DbValue),
                        (typ_sgn == default(global::Telvovio.General.GInt16) ? null : ((Telvovio.General.GDbType)typ_sgn).DbValue),
                        (sgn_txt == default(global::Telvovio.General.GString) ? null : ((Telvovio.General.GDbType)sgn_txt).DbValue),
                        (aktivita == default(global::Telvovio.General.GInt16) ? null : ((Telvovio.General.GDbType)aktivita).DbValue)};
                rowGSeznamElSouboruDokumentuRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowGSeznamElSouboruDokumentuRow);
                return rowGSeznamElSouboruDokumentuRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GSeznamElSouboruDokumentuRow AddGSeznamElSouboruDokumentuRow() {
                GSeznamElSouboruDokumentuRow rowGSeznamElSouboruDokumentuRow = ((GSeznamElSouboruDokumentuRow)(this.NewRow()));
                this.Rows.Add(rowGSeznamElSouboruDokumentuRow);
                return rowGSeznamElSouboruDokumentuRow;
            }

            public virtual global::System.Collections.Generic.IEnumerator<GSeznamElSouboruDokumentuRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        /// Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class GDokumentyZmeneneDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<GDokumentyZmeneneRow> {
            
            private global::System.Data.DataColumn columnixp;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columntyp_ag;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnakt_znacka;
            
            private global::System.Data.DataColumn columnzmena_txt;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columnzmenu_prov_txt;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_agColumn {
                get {
                    return this.columntyp_ag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn akt_znackaColumn {
                get {
                    return this.columnakt_znacka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn zmena_txtColumn {
                get {
                    return this.columnzmena_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn zmenu_prov_txtColumn {
                get {
                    return this.columnzmenu_prov_txt;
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
            public GDokumentyZmeneneRow this[int index] {
                get {
                    return ((GDokumentyZmeneneRow)(this.Rows[index]));
                }
            }
            
            public event GDokumentyZmeneneRowChangeEventHandler GDokumentyZmeneneRowChanging;
            
            public event GDokumentyZmeneneRowChangeEventHandler GDokumentyZmeneneRowChanged;
            
            public event GDokumentyZmeneneRowChangeEventHandler GDokumentyZmeneneRowDeleting;
            
            public event GDokumentyZmeneneRowChangeEventHandler GDokumentyZmeneneRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GDokumentyZmeneneDataTable() {
                this.TableName = "GDokumentyZmenene";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal GDokumentyZmeneneDataTable(global::System.Data.DataTable table) {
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
            protected GDokumentyZmeneneDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddGDokumentyZmeneneRow(GDokumentyZmeneneRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                GDokumentyZmeneneDataTable cln = ((GDokumentyZmeneneDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GDokumentyZmeneneDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnnazev = base.Columns["nazev"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnakt_znacka = base.Columns["akt_znacka"];
                this.columnzmena_txt = base.Columns["zmena_txt"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnzmenu_prov_txt = base.Columns["zmenu_prov_txt"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columntyp_ag = new global::System.Data.DataColumn("typ_ag", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnakt_znacka = new global::System.Data.DataColumn("akt_znacka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnakt_znacka);
                this.columnzmena_txt = new global::System.Data.DataColumn("zmena_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmena_txt);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnzmenu_prov_txt = new global::System.Data.DataColumn("zmenu_prov_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_txt);
                this.columnixp.AllowDBNull = false;
                this.columnixp.MaxLength = 12;
                this.columntyp_ag.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GDokumentyZmeneneRow NewGDokumentyZmeneneRow() {
                return ((GDokumentyZmeneneRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GDokumentyZmeneneRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.GDokumentyZmeneneRowChanged != null)) {
                    this.GDokumentyZmeneneRowChanged(this, new GDokumentyZmeneneRowChangeEvent(((GDokumentyZmeneneRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.GDokumentyZmeneneRowChanging != null)) {
                    this.GDokumentyZmeneneRowChanging(this, new GDokumentyZmeneneRowChangeEvent(((GDokumentyZmeneneRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.GDokumentyZmeneneRowDeleted != null)) {
                    this.GDokumentyZmeneneRowDeleted(this, new GDokumentyZmeneneRowChangeEvent(((GDokumentyZmeneneRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.GDokumentyZmeneneRowDeleting != null)) {
                    this.GDokumentyZmeneneRowDeleting(this, new GDokumentyZmeneneRowChangeEvent(((GDokumentyZmeneneRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveGDokumentyZmeneneRow(GDokumentyZmeneneRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GPpoDataSet ds = new GPpoDataSet();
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
                attribute2.FixedValue = "GDokumentyZmeneneDataTable";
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

            public Telvovio.General.GDataRowCollection<GDokumentyZmeneneRow> Rows { get => new Telvovio.General.GDataRowCollection<GDokumentyZmeneneRow>(base.Rows); }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GDokumentyZmeneneRow AddGDokumentyZmeneneRow(global::Telvovio.General.GString ixp, global::Telvovio.General.GString nazev, global::Telvovio.General.GInt16 typ_ag, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GString akt_znacka, global::Telvovio.General.GString zmena_txt, global::Telvovio.General.GString poznamka, global::Telvovio.General.GString zmenu_prov_txt) {
                GDokumentyZmeneneRow rowGDokumentyZmeneneRow = ((GDokumentyZmeneneRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        (ixp == default(global::Telvovio.General.GString) ? null : ((Telvovio.General.GDbType)ixp).DbValue),
                        (nazev == default(global::Telvovio.General.GString) ? null : ((Telvovio.General.GDbType)nazev).DbValue),
                        (typ_ag == default(global::Telvovio.General.GInt16) ? null : ((Telvovio.General.GDbType)typ_ag).DbValue),
                        (dat_zmena == default(global::Telvovio.General.GDateTime) ? null : ((Telvovio.General.GDbType)dat_zmena).DbValue),
                        (akt_znacka == default(global::Telvovio.General.GString) ? null : ((Telvovio.General.GDbType)akt_znacka).DbValue),
                        (zmena_txt == default(global::Telvovio.General.GString) ? null : ((Telvovio.General.GDbType)zmena_txt).DbValue),
                        (poznamka == default(global::Telvovio.General.GString) ? null : ((Telvovio.General.GDbType)poznamka).DbValue),
                        (zmenu_prov_txt == default(global::Telvovio.General.GString) ? null : ((Telvovio.General.GDbType)zmenu_prov_txt).DbValue)};
                rowGDokumentyZmeneneRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowGDokumentyZmeneneRow);
                return rowGDokumentyZmeneneRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GDokumentyZmeneneRow AddGDokumentyZmeneneRow() {
                GDokumentyZmeneneRow rowGDokumentyZmeneneRow = ((GDokumentyZmeneneRow)(this.NewRow()));
                this.Rows.Add(rowGDokumentyZmeneneRow);
                return rowGDokumentyZmeneneRow;
            }

            public virtual global::System.Collections.Generic.IEnumerator<GDokumentyZmeneneRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        /// Represents the strongly named DataTable class.
        ///</summary>
        public partial class GPpoHistAdmDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<GPpoHistAdmRow> {
            
            private global::System.Data.DataColumn columntyp_akce;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columndatum;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columntyp_obj_txt;
            
            private global::System.Data.DataColumn columnsxs;
            
            private global::System.Data.DataColumn columntyp_obj;
            
            private global::System.Data.DataColumn columnip_adr;
            
            private global::System.Data.DataColumn columnlogin_uziv;
            
            private global::System.Data.DataColumn columnnazev_rf;
            
            private global::System.Data.DataColumn columnfaze;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_akceColumn {
                get {
                    return this.columntyp_akce;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn datumColumn {
                get {
                    return this.columndatum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_obj_txtColumn {
                get {
                    return this.columntyp_obj_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn sxsColumn {
                get {
                    return this.columnsxs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_objColumn {
                get {
                    return this.columntyp_obj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ip_adrColumn {
                get {
                    return this.columnip_adr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn login_uzivColumn {
                get {
                    return this.columnlogin_uziv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn nazev_rfColumn {
                get {
                    return this.columnnazev_rf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn fazeColumn {
                get {
                    return this.columnfaze;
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
            public GPpoHistAdmRow this[int index] {
                get {
                    return ((GPpoHistAdmRow)(this.Rows[index]));
                }
            }
            
            public event GPpoHistAdmRowChangeEventHandler GPpoHistAdmRowChanging;
            
            public event GPpoHistAdmRowChangeEventHandler GPpoHistAdmRowChanged;
            
            public event GPpoHistAdmRowChangeEventHandler GPpoHistAdmRowDeleting;
            
            public event GPpoHistAdmRowChangeEventHandler GPpoHistAdmRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GPpoHistAdmDataTable() {
                this.TableName = "GPpoHistAdm";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal GPpoHistAdmDataTable(global::System.Data.DataTable table) {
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
            protected GPpoHistAdmDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddGPpoHistAdmRow(GPpoHistAdmRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                GPpoHistAdmDataTable cln = ((GPpoHistAdmDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GPpoHistAdmDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columntyp_akce = base.Columns["typ_akce"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndatum = base.Columns["datum"];
                this.columnnazev = base.Columns["nazev"];
                this.columntyp_obj_txt = base.Columns["typ_obj_txt"];
                this.columnsxs = base.Columns["sxs"];
                this.columntyp_obj = base.Columns["typ_obj"];
                this.columnip_adr = base.Columns["ip_adr"];
                this.columnlogin_uziv = base.Columns["login_uziv"];
                this.columnnazev_rf = base.Columns["nazev_rf"];
                this.columnfaze = base.Columns["faze"];
            }
        }
    }
}
