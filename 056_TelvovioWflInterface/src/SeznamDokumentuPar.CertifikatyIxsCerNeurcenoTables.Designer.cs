using Telvovio.General;

namespace Telvovio.Wfl.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SeznamDokumentuPar : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class CertifikatyDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478,
        	global::System.Collections.Generic.IEnumerable<CertifikatyRow>
        	{
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SeznamDokumentuPar ds = new SeznamDokumentuPar();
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
                attribute2.FixedValue = "CertifikatyDataTable";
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
            
            public new GDataRowCollection<CertifikatyRow> Rows {
                get {
                    return new GDataRowCollection<CertifikatyRow>(base.Rows);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CertifikatyRow AddCertifikatyRow(GString ixb, GString ixs_ulo, GString ixs_cer, GString jmeno, GDateTime dat_od, GDateTime dat_do, GString id_cert, GString otisk, GInt16 typ_sgn, GString typ_sgn_txt, GString ixs_cau, GString cau_jmeno, GDateTime dat_zmena, GString nazev_rf, GInt32 days_to_exp, GDateTime dat_podpis) {
                CertifikatyRow rowCertifikatyRow = ((CertifikatyRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixb != null) ? (((global::Telvovio.General.GDbType)(ixb)).DbValue) : null),
                        ((ixs_ulo != null) ? (((global::Telvovio.General.GDbType)(ixs_ulo)).DbValue) : null),
                        ((ixs_cer != null) ? (((global::Telvovio.General.GDbType)(ixs_cer)).DbValue) : null),
                        ((jmeno != null) ? (((global::Telvovio.General.GDbType)(jmeno)).DbValue) : null),
                        ((dat_od != null) ? (((global::Telvovio.General.GDbType)(dat_od)).DbValue) : null),
                        ((dat_do != null) ? (((global::Telvovio.General.GDbType)(dat_do)).DbValue) : null),
                        ((id_cert != null) ? (((global::Telvovio.General.GDbType)(id_cert)).DbValue) : null),
                        ((otisk != null) ? (((global::Telvovio.General.GDbType)(otisk)).DbValue) : null),
                        ((typ_sgn != null) ? (((global::Telvovio.General.GDbType)(typ_sgn)).DbValue) : null),
                        ((typ_sgn_txt != null) ? (((global::Telvovio.General.GDbType)(typ_sgn_txt)).DbValue) : null),
                        ((ixs_cau != null) ? (((global::Telvovio.General.GDbType)(ixs_cau)).DbValue) : null),
                        ((cau_jmeno != null) ? (((global::Telvovio.General.GDbType)(cau_jmeno)).DbValue) : null),
                        ((dat_zmena != null) ? (((global::Telvovio.General.GDbType)(dat_zmena)).DbValue) : null),
                        ((nazev_rf != null) ? (((global::Telvovio.General.GDbType)(nazev_rf)).DbValue) : null),
                        ((days_to_exp != null) ? (((global::Telvovio.General.GDbType)(days_to_exp)).DbValue) : null),
                        ((dat_podpis != null) ? (((global::Telvovio.General.GDbType)(dat_podpis)).DbValue) : null)};
                rowCertifikatyRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCertifikatyRow);
                return rowCertifikatyRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CertifikatyRow AddCertifikatyRow() {
                CertifikatyRow rowCertifikatyRow = ((CertifikatyRow)(this.NewRow()));
                this.Rows.Add(rowCertifikatyRow);
                return rowCertifikatyRow;
            }

            public virtual global::System.Collections.Generic.IEnumerator<CertifikatyRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class IxsCerNeurcenoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478,
        	global::System.Collections.Generic.IEnumerable<IxsCerNeurcenoRow>
        {
            
            private global::System.Data.DataColumn columnixp;
            
            private global::System.Data.DataColumn columnixb_orig;
            
            private global::System.Data.DataColumn columnixb_elp;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columnixs_ulo_orig;
            
            private global::System.Data.DataColumn columntyp_sgn;
            
            private global::System.Data.DataColumn columnixs_cer;
            
            private global::System.Data.DataColumn columnsel_row;
            
            private global::System.Data.DataColumn columnsoubor;
            
            private global::System.Data.DataColumn columnser_cislo;
            
            private global::System.Data.DataColumn columnstat_code;
            
            private global::System.Data.DataColumn columnstat_text;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixb_origColumn {
                get {
                    return this.columnixb_orig;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixb_elpColumn {
                get {
                    return this.columnixb_elp;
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
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_ulo_origColumn {
                get {
                    return this.columnixs_ulo_orig;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_sgnColumn {
                get {
                    return this.columntyp_sgn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_cerColumn {
                get {
                    return this.columnixs_cer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sel_rowColumn {
                get {
                    return this.columnsel_row;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn souborColumn {
                get {
                    return this.columnsoubor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ser_cisloColumn {
                get {
                    return this.columnser_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stat_codeColumn {
                get {
                    return this.columnstat_code;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stat_textColumn {
                get {
                    return this.columnstat_text;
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
            public IxsCerNeurcenoRow this[int index] {
                get {
                    return ((IxsCerNeurcenoRow)(this.Rows[index]));
                }
            }

            public event IxsCerNeurcenoRowChangeEventHandler IxsCerNeurcenoRowChanging;
            
            public event IxsCerNeurcenoRowChangeEventHandler IxsCerNeurcenoRowChanged;
            
            public event IxsCerNeurcenoRowChangeEventHandler IxsCerNeurcenoRowDeleting;
            
            public event IxsCerNeurcenoRowChangeEventHandler IxsCerNeurcenoRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IxsCerNeurcenoDataTable() {
                this.TableName = "IxsCerNeurceno";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal IxsCerNeurcenoDataTable(global::System.Data.DataTable table) {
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
            protected IxsCerNeurcenoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddIxsCerNeurcenoRow(IxsCerNeurcenoRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                IxsCerNeurcenoDataTable cln = ((IxsCerNeurcenoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new IxsCerNeurcenoDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnixb_orig = base.Columns["ixb_orig"];
                this.columnixb_elp = base.Columns["ixb_elp"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnixs_ulo_orig = base.Columns["ixs_ulo_orig"];
                this.columntyp_sgn = base.Columns["typ_sgn"];
                this.columnixs_cer = base.Columns["ixs_cer"];
                this.columnsel_row = base.Columns["sel_row"];
                this.columnsoubor = base.Columns["soubor"];
                this.columnser_cislo = base.Columns["ser_cislo"];
                this.columnstat_code = base.Columns["stat_code"];
                this.columnstat_text = base.Columns["stat_text"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnixb_orig = new global::System.Data.DataColumn("ixb_orig", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_orig);
                this.columnixb_elp = new global::System.Data.DataColumn("ixb_elp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_elp);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnixs_ulo_orig = new global::System.Data.DataColumn("ixs_ulo_orig", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulo_orig);
                this.columntyp_sgn = new global::System.Data.DataColumn("typ_sgn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_sgn);
                this.columnixs_cer = new global::System.Data.DataColumn("ixs_cer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_cer);
                this.columnsel_row = new global::System.Data.DataColumn("sel_row", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsel_row);
                this.columnsoubor = new global::System.Data.DataColumn("soubor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor);
                this.columnser_cislo = new global::System.Data.DataColumn("ser_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnser_cislo);
                this.columnstat_code = new global::System.Data.DataColumn("stat_code", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat_code);
                this.columnstat_text = new global::System.Data.DataColumn("stat_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat_text);
                this.columnixp.MaxLength = 12;
                this.columnixb_orig.MaxLength = 12;
                this.columnixb_elp.MaxLength = 12;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnixs_cer.MaxLength = 12;
                this.columnsel_row.DefaultValue = false;
                this.columnsoubor.MaxLength = 254;
                this.columnstat_code.DefaultValue = ((short)(-1));
                this.columnstat_text.DefaultValue = "";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IxsCerNeurcenoRow NewIxsCerNeurcenoRow() {
                return ((IxsCerNeurcenoRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new IxsCerNeurcenoRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.IxsCerNeurcenoRowChanged != null)) {
                    this.IxsCerNeurcenoRowChanged(this, new IxsCerNeurcenoRowChangeEvent(((IxsCerNeurcenoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.IxsCerNeurcenoRowChanging != null)) {
                    this.IxsCerNeurcenoRowChanging(this, new IxsCerNeurcenoRowChangeEvent(((IxsCerNeurcenoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.IxsCerNeurcenoRowDeleted != null)) {
                    this.IxsCerNeurcenoRowDeleted(this, new IxsCerNeurcenoRowChangeEvent(((IxsCerNeurcenoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.IxsCerNeurcenoRowDeleting != null)) {
                    this.IxsCerNeurcenoRowDeleting(this, new IxsCerNeurcenoRowChangeEvent(((IxsCerNeurcenoRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveIxsCerNeurcenoRow(IxsCerNeurcenoRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SeznamDokumentuPar ds = new SeznamDokumentuPar();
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
                attribute2.FixedValue = "IxsCerNeurcenoDataTable";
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
            
            public new GDataRowCollection<IxsCerNeurcenoRow> Rows {
                get {
                    return new GDataRowCollection<IxsCerNeurcenoRow>(base.Rows);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IxsCerNeurcenoRow AddIxsCerNeurcenoRow(GString ixp, GString ixb_orig, GString ixb_elp, GDateTime dat_zmena, GString zmenu_prov, GInt16 aktivita, GString ixs_ulo_orig, GInt16 typ_sgn, GString ixs_cer, GBoolean sel_row, GString soubor, GInt32 ser_cislo, GInt16 stat_code, GString stat_text) {
                IxsCerNeurcenoRow rowIxsCerNeurcenoRow = ((IxsCerNeurcenoRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixp != null) ? (((global::Telvovio.General.GDbType)(ixp)).DbValue) : null),
                        ((ixb_orig != null) ? (((global::Telvovio.General.GDbType)(ixb_orig)).DbValue) : null),
                        ((ixb_elp != null) ? (((global::Telvovio.General.GDbType)(ixb_elp)).DbValue) : null),
                        ((dat_zmena != null) ? (((global::Telvovio.General.GDbType)(dat_zmena)).DbValue) : null),
                        ((zmenu_prov != null) ? (((global::Telvovio.General.GDbType)(zmenu_prov)).DbValue) : null),
                        ((aktivita != null) ? (((global::Telvovio.General.GDbType)(aktivita)).DbValue) : null),
                        ((ixs_ulo_orig != null) ? (((global::Telvovio.General.GDbType)(ixs_ulo_orig)).DbValue) : null),
                        ((typ_sgn != null) ? (((global::Telvovio.General.GDbType)(typ_sgn)).DbValue) : null),
                        ((ixs_cer != null) ? (((global::Telvovio.General.GDbType)(ixs_cer)).DbValue) : null),
                        ((sel_row != null) ? (((global::Telvovio.General.GDbType)(sel_row)).DbValue) : null),
                        ((soubor != null) ? (((global::Telvovio.General.GDbType)(soubor)).DbValue) : null),
                        ((ser_cislo != null) ? (((global::Telvovio.General.GDbType)(ser_cislo)).DbValue) : null),
                        ((stat_code != null) ? (((global::Telvovio.General.GDbType)(stat_code)).DbValue) : null),
                        ((stat_text != null) ? (((global::Telvovio.General.GDbType)(stat_text)).DbValue) : null)};
                rowIxsCerNeurcenoRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowIxsCerNeurcenoRow);
                return rowIxsCerNeurcenoRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IxsCerNeurcenoRow AddIxsCerNeurcenoRow() {
            	IxsCerNeurcenoRow rowIxsCerNeurcenoRow = ((IxsCerNeurcenoRow)(this.NewRow()));
                this.Rows.Add(rowIxsCerNeurcenoRow);
                return rowIxsCerNeurcenoRow;
            }

            public virtual global::System.Collections.Generic.IEnumerator<IxsCerNeurcenoRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public partial class PodepsaneBezTSDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478,
        	global::System.Collections.Generic.IEnumerable<PodepsaneBezTSRow>
        {
            
            private global::System.Data.DataColumn columnixp;
            
            private global::System.Data.DataColumn columnixb;
            
            private global::System.Data.DataColumn columnixs_ulo;
            
            private global::System.Data.DataColumn columncj;
            
            private global::System.Data.DataColumn columnvec;
            
            private global::System.Data.DataColumn columntyp_elp;
            
            private global::System.Data.DataColumn columns_sgn;
            
            private global::System.Data.DataColumn columndat_pod;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columntyp_soub;
            
            private global::System.Data.DataColumn columnsel_konv;
            
            private global::System.Data.DataColumn columnsel_sgn;
            
            private global::System.Data.DataColumn columnsel_cas;
            
            private global::System.Data.DataColumn columntyp_dokumentu;
            
            private global::System.Data.DataColumn columnsel_row;
            
            private global::System.Data.DataColumn columnstat_code;
            
            private global::System.Data.DataColumn columnstat_text;
            
            private global::System.Data.DataColumn columntitulek;
            
            private global::System.Data.DataColumn columnpopis;
            
            private global::System.Data.DataColumn columnsoubor;
            
            private global::System.Data.DataColumn columnixs_su_akt;
            
            private global::System.Data.DataColumn columnsu_nazev;
            
            private global::System.Data.DataColumn columnsoubor_pri;
            
            private global::System.Data.DataColumn columnkov_typ_soub;
            
            private global::System.Data.DataColumn columnser_cislo;
            
            private global::System.Data.DataColumn columnsgn_count;
            
            private global::System.Data.DataColumn columnts_count;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixbColumn {
                get {
                    return this.columnixb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_uloColumn {
                get {
                    return this.columnixs_ulo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cjColumn {
                get {
                    return this.columncj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vecColumn {
                get {
                    return this.columnvec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_elpColumn {
                get {
                    return this.columntyp_elp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_sgnColumn {
                get {
                    return this.columns_sgn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_podColumn {
                get {
                    return this.columndat_pod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_soubColumn {
                get {
                    return this.columntyp_soub;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sel_konvColumn {
                get {
                    return this.columnsel_konv;
                }
            }
        }
    }
}
