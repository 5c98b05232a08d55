namespace Telvovio.Wfl.Interface {
    using Telvovio.General;
    using System;
    using System.Data;
    using System.Xml.Schema;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GPpoDataSet : GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class GtpSeznamTPDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<GPpoDataSet.GtpSeznamTPRow> {
            
            private global::System.Data.DataColumn columnixp;
            
            private global::System.Data.DataColumn columnvec;
            
            private global::System.Data.DataColumn columnixb;
            
            private global::System.Data.DataColumn columndat_od;
            
            private global::System.Data.DataColumn columndat_do;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov_txt;

            private global::System.Data.DataColumn columnaktivita_txt;

            private global::System.Data.DataColumn columnsoubor;

            private global::System.Data.DataColumn columnhash1;

            private global::System.Data.DataColumn columnhash2;

            private global::System.Data.DataColumn columnalg_hash1;

            private global::System.Data.DataColumn columnalg_hash2;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn vecColumn {
                get {
                    return this.columnvec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixbColumn {
                get {
                    return this.columnixb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dat_odColumn {
                get {
                    return this.columndat_od;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dat_doColumn {
                get {
                    return this.columndat_do;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn zmenu_prov_txtColumn {
                get {
                    return this.columnzmenu_prov_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn aktivita_txtColumn {
                get {
                    return this.columnaktivita_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn souborColumn {
                get {
                    return this.columnsoubor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn hash1Column {
                get {
                    return this.columnhash1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn hash2Column {
                get {
                    return this.columnhash2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn alg_hash1Column {
                get {
                    return this.columnalg_hash1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn alg_hash2Column {
                get {
                    return this.columnalg_hash2;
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
            public GtpSeznamTPRow this[int index] {
                get {
                    return ((GtpSeznamTPRow)(this.Rows[index]));
                }
            }
            
            public event GtpSeznamTPRowChangeEventHandler GtpSeznamTPRowChanging;
            
            public event GtpSeznamTPRowChangeEventHandler GtpSeznamTPRowChanged;
            
            public event GtpSeznamTPRowChangeEventHandler GtpSeznamTPRowDeleting;
            
            public event GtpSeznamTPRowChangeEventHandler GtpSeznamTPRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GtpSeznamTPDataTable() {
                this.TableName = "GtpSeznamTP";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal GtpSeznamTPDataTable(global::System.Data.DataTable table) {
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
            protected GtpSeznamTPDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddGtpSeznamTPRow(GtpSeznamTPRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                GtpSeznamTPDataTable cln = ((GtpSeznamTPDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GtpSeznamTPDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnvec = base.Columns["vec"];
                this.columnixb = base.Columns["ixb"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov_txt = base.Columns["zmenu_prov_txt"];
                this.columnaktivita_txt = base.Columns["aktivita_txt"];
                this.columnsoubor = base.Columns["soubor"];
                this.columnhash1 = base.Columns["hash1"];
                this.columnhash2 = base.Columns["hash2"];
                this.columnalg_hash1 = base.Columns["alg_hash1"];
                this.columnalg_hash2 = base.Columns["alg_hash2"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnvec = new global::System.Data.DataColumn("vec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvec);
                this.columnixb = new global::System.Data.DataColumn("ixb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb);
                this.columndat_od = new global::System.Data.DataColumn("dat_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new global::System.Data.DataColumn("dat_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov_txt = new global::System.Data.DataColumn("zmenu_prov_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_txt);
                this.columnaktivita_txt = new global::System.Data.DataColumn("aktivita_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita_txt);
                this.columnsoubor = new global::System.Data.DataColumn("soubor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor);
                this.columnhash1 = new global::System.Data.DataColumn("hash1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhash1);
                this.columnhash2 = new global::System.Data.DataColumn("hash2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhash2);
                this.columnalg_hash1 = new global::System.Data.DataColumn("alg_hash1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalg_hash1);
                this.columnalg_hash2 = new global::System.Data.DataColumn("alg_hash2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalg_hash2);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GtpSeznamTPRow NewGtpSeznamTPRow() {
                return ((GtpSeznamTPRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GtpSeznamTPRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.GtpSeznamTPRowChanged != null)) {
                    this.GtpSeznamTPRowChanged(this, new GtpSeznamTPRowChangeEvent(((GtpSeznamTPRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.GtpSeznamTPRowChanging != null)) {
                    this.GtpSeznamTPRowChanging(this, new GtpSeznamTPRowChangeEvent(((GtpSeznamTPRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.GtpSeznamTPRowDeleted != null)) {
                    this.GtpSeznamTPRowDeleted(this, new GtpSeznamTPRowChangeEvent(((GtpSeznamTPRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.GtpSeznamTPRowDeleting != null)) {
                    this.GtpSeznamTPRowDeleting(this, new GtpSeznamTPRowChangeEvent(((GtpSeznamTPRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveGtpSeznamTPRow(GtpSeznamTPRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                GPpoDataSet ds = new GPpoDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "GtpSeznamTPDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            XmlSchema schema = ((XmlSchema)(schemas.Current));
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
            
            public GDataRowCollection<GtpSeznamTPRow> Rows {
                get {
                    return new GDataRowCollection<GtpSeznamTPRow>(base.Rows);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GtpSeznamTPRow AddGtpSeznamTPRow(GString ixp, GString vec, GString ixb, GDateTime dat_od, GDateTime dat_do, GDateTime dat_zmena, GString zmenu_prov_txt, GString aktivita_txt, GString soubor, GString hash1, GString hash2, GString alg_hash1, GString alg_hash2) {
                GtpSeznamTPRow rowGtpSeznamTPRow = ((GtpSeznamTPRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixp == null) ? (object)null : ((GDbType)ixp).DbValue),
                        ((vec == null) ? (object)null : ((GDbType)vec).DbValue),
                        ((ixb == null) ? (object)null : ((GDbType)ixb).DbValue),
                        ((dat_od == null) ? (object)null : ((GDbType)dat_od).DbValue),
                        ((dat_do == null) ? (object)null : ((GDbType)dat_do).DbValue),
                        ((dat_zmena == null) ? (object)null : ((GDbType)dat_zmena).DbValue),
                        ((zmenu_prov_txt == null) ? (object)null : ((GDbType)zmenu_prov_txt).DbValue),
                        ((aktivita_txt == null) ? (object)null : ((GDbType)aktivita_txt).DbValue),
                        ((soubor == null) ? (object)null : ((GDbType)soubor).DbValue),
                        ((hash1 == null) ? (object)null : ((GDbType)hash1).DbValue),
                        ((hash2 == null) ? (object)null : ((GDbType)hash2).DbValue),
                        ((alg_hash1 == null) ? (object)null : ((GDbType)alg_hash1).DbValue),
                        ((alg_hash2 == null) ? (object)null : ((GDbType)alg_hash2).DbValue)};
                rowGtpSeznamTPRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowGtpSeznamTPRow);
                return rowGtpSeznamTPRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GtpSeznamTPRow AddGtpSeznamTPRow() {
                GtpSeznamTPRow rowGtpSeznamTPRow = ((GtpSeznamTPRow)(this.NewRow()));
                this.Rows.Add(rowGtpSeznamTPRow);
                return rowGtpSeznamTPRow;
            }

            public virtual global::System.Collections.Generic.IEnumerator<GtpSeznamTPRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represent a strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public partial class GDokumentyPrijateRow : GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private GDokumentyPrijateDataTable tableGDokumentyPrijate;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal GDokumentyPrijateRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGDokumentyPrijate = ((GDokumentyPrijateDataTable)(this.Table));
            }
        }


        public partial class GTpOdeslaneDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<GPpoDataSet.GTpOdeslaneRow> {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GTpOdeslaneRow NewGTpOdeslaneRow() {
                return ((GTpOdeslaneRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GTpOdeslaneRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.GTpOdeslaneRowChanged != null)) {
                    this.GTpOdeslaneRowChanged(this, new GTpOdeslaneRowChangeEvent(((GTpOdeslaneRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.GTpOdeslaneRowChanging != null)) {
                    this.GTpOdeslaneRowChanging(this, new GTpOdeslaneRowChangeEvent(((GTpOdeslaneRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.GTpOdeslaneRowDeleted != null)) {
                    this.GTpOdeslaneRowDeleted(this, new GTpOdeslaneRowChangeEvent(((GTpOdeslaneRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.GTpOdeslaneRowDeleting != null)) {
                    this.GTpOdeslaneRowDeleting(this, new GTpOdeslaneRowChangeEvent(((GTpOdeslaneRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveGTpOdeslaneRow(GTpOdeslaneRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                GPpoDataSet ds = new GPpoDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "GTpOdeslaneDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            XmlSchema schema = ((XmlSchema)(schemas.Current));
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
            
            public GDataRowCollection<GTpOdeslaneRow> Rows {
                get {
                    return new GDataRowCollection<GTpOdeslaneRow>(base.Rows);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GTpOdeslaneRow AddGTpOdeslaneRow(GString ixp, GString nazev, GString akt_znacka, GInt16 s_fyz, GInt16 s_ele, GInt16 s_sgn, GDateTime dat_zmena, GString zmenu_prov_pid_txt, GDateTime dat_odes, GString esu_txt, GString lic_mail, GInt32 por_cislo_mail, GString zpusob_dor_txt, GString ixs_ulo, GString ixb, GInt32 ser_cislo, GString soubor, GInt32 velikost, GString hash1, GString hash2, GString alg_hash1, GString alg_hash2, GInt16 typ_elp, GString typ_elp_txt, GInt32 pri_cislo) {
                GTpOdeslaneRow rowGTpOdeslaneRow = ((GTpOdeslaneRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixp == null) ? (object)null : ((GDbType)ixp).DbValue),
                        ((nazev == null) ? (object)null : ((GDbType)nazev).DbValue),
                        ((akt_znacka == null) ? (object)null : ((GDbType)akt_znacka).DbValue),
                        ((s_fyz == null) ? (object)null : ((GDbType)s_fyz).DbValue),
                        ((s_ele == null) ? (object)null : ((GDbType)s_ele).DbValue),
                        ((s_sgn == null) ? (object)null : ((GDbType)s_sgn).DbValue),
                        ((dat_zmena == null) ? (object)null : ((GDbType)dat_zmena).DbValue),
                        ((zmenu_prov_pid_txt == null) ? (object)null : ((GDbType)zmenu_prov_pid_txt).DbValue),
                        ((dat_odes == null) ? (object)null : ((GDbType)dat_odes).DbValue),
                        ((esu_txt == null) ? (object)null : ((GDbType)esu_txt).DbValue),
                        ((lic_mail == null) ? (object)null : ((GDbType)lic_mail).DbValue),
                        ((por_cislo_mail == null) ? (object)null : ((GDbType)por_cislo_mail).DbValue),
                        ((zpusob_dor_txt == null) ? (object)null : ((GDbType)zpusob_dor_txt).DbValue),
                        ((ixs_ulo == null) ? (object)null : ((GDbType)ixs_ulo).DbValue),
                        ((ixb == null) ? (object)null : ((GDbType)ixb).DbValue),
                        ((ser_cislo == null) ? (object)null : ((GDbType)ser_cislo).DbValue),
                        ((soubor == null) ? (object)null : ((GDbType)soubor).DbValue),
                        ((velikost == null) ? (object)null : ((GDbType)velikost).DbValue),
                        ((hash1 == null) ? (object)null : ((GDbType)hash1).DbValue),
                        ((hash2 == null) ? (object)null : ((GDbType)hash2).DbValue),
                        ((alg_hash1 == null) ? (object)null : ((GDbType)alg_hash1).DbValue),
                        ((alg_hash2 == null) ? (object)null : ((GDbType)alg_hash2).DbValue),
                        ((typ_elp == null) ? (object)null : ((GDbType)typ_elp).DbValue),
                        ((typ_elp_txt == null) ? (object)null : ((GDbType)typ_elp_txt).DbValue),
                        ((pri_cislo == null) ? (object)null : ((GDbType)pri_cislo).DbValue)};
                rowGTpOdeslaneRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowGTpOdeslaneRow);
                return rowGTpOdeslaneRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GTpOdeslaneRow AddGTpOdeslaneRow() {
                GTpOdeslaneRow rowGTpOdeslaneRow = ((GTpOdeslaneRow)(this.NewRow()));
                this.Rows.Add(rowGTpOdeslaneRow);
                return rowGTpOdeslaneRow;
            }

            public virtual global::System.Collections.Generic.IEnumerator<GTpOdeslaneRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
    }
}

#pragma warning restore 1591
