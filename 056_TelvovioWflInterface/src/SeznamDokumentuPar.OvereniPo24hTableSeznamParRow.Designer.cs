#pragma warning disable 1591

namespace Telvovio.Wfl.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SeznamDokumentuPar : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class OvereniPo24hDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<OvereniPo24hRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_ulo_orig = new global::System.Data.DataColumn("ixs_ulo_orig", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulo_orig);
                this.columnixb = new global::System.Data.DataColumn("ixb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb);
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnpor_cislo_hver = new global::System.Data.DataColumn("por_cislo_hver", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo_hver);
                this.columndat_mpd = new global::System.Data.DataColumn("dat_mpd", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_mpd);
                this.columnstav_verif = new global::System.Data.DataColumn("stav_verif", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_verif);
                this.columnixs_ulo_orig.MaxLength = 12;
                this.columnixb.MaxLength = 12;
                this.columnixp.MaxLength = 12;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OvereniPo24hRow NewOvereniPo24hRow() {
                return ((OvereniPo24hRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OvereniPo24hRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.OvereniPo24hRowChanged != null)) {
                    this.OvereniPo24hRowChanged(this, new OvereniPo24hRowChangeEvent(((OvereniPo24hRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.OvereniPo24hRowChanging != null)) {
                    this.OvereniPo24hRowChanging(this, new OvereniPo24hRowChangeEvent(((OvereniPo24hRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.OvereniPo24hRowDeleted != null)) {
                    this.OvereniPo24hRowDeleted(this, new OvereniPo24hRowChangeEvent(((OvereniPo24hRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.OvereniPo24hRowDeleting != null)) {
                    this.OvereniPo24hRowDeleting(this, new OvereniPo24hRowChangeEvent(((OvereniPo24hRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveOvereniPo24hRow(OvereniPo24hRow row) {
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
                attribute2.FixedValue = "OvereniPo24hDataTable";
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

            public General.GDataRowCollection<OvereniPo24hRow> Rows {
                get {
                    return new General.GDataRowCollection<OvereniPo24hRow>(base.Rows);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OvereniPo24hRow AddOvereniPo24hRow(global::Telvovio.General.GString ixs_ulo_orig, global::Telvovio.General.GString ixb, global::Telvovio.General.GString ixp, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GInt32 por_cislo_hver, global::Telvovio.General.GDateTime dat_mpd, global::Telvovio.General.GInt16 stav_verif) {
                OvereniPo24hRow rowOvereniPo24hRow = ((OvereniPo24hRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixs_ulo_orig == null) ? null : ((global::Telvovio.General.GDbType)ixs_ulo_orig).DbValue),
                        ((ixb == null) ? null : ((global::Telvovio.General.GDbType)ixb).DbValue),
                        ((ixp == null) ? null : ((global::Telvovio.General.GDbType)ixp).DbValue),
                        ((dat_zmena == null) ? null : ((global::Telvovio.General.GDbType)dat_zmena).DbValue),
                        ((por_cislo_hver == null) ? null : ((global::Telvovio.General.GDbType)por_cislo_hver).DbValue),
                        ((dat_mpd == null) ? null : ((global::Telvovio.General.GDbType)dat_mpd).DbValue),
                        ((stav_verif == null) ? null : ((global::Telvovio.General.GDbType)stav_verif).DbValue)};
                rowOvereniPo24hRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowOvereniPo24hRow);
                return rowOvereniPo24hRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OvereniPo24hRow AddOvereniPo24hRow() {
                OvereniPo24hRow rowOvereniPo24hRow = ((OvereniPo24hRow)(this.NewRow()));
                this.Rows.Add(rowOvereniPo24hRow);
                return rowOvereniPo24hRow;
            }

            public virtual global::System.Collections.Generic.IEnumerator<OvereniPo24hRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public partial class SeznamParRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamParDataTable tableSeznamPar;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamParRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznamPar = ((SeznamParDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12)]
            public global::Telvovio.General.GString ixp {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPar.ixpColumn], (ushort)this.tableSeznamPar.ixpColumn.MaxLength, true);
                }
                set {
                    object cvalue = this[this.tableSeznamPar.ixpColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamPar.ixpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string ivalue = value.BaseValue;
                        if ((cvalue.GetType() != typeof(string)) || (ivalue != ((string)(cvalue)))) {
                            this[this.tableSeznamPar.ixpColumn] = ivalue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12)]
            public global::Telvovio.General.GString ixb {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPar.ixbColumn], (ushort)this.tableSeznamPar.ixbColumn.MaxLength, true);
                }
                set {
                    object cvalue = this[this.tableSeznamPar.ixbColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamPar.ixbColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string ivalue = value.BaseValue;
                        if ((cvalue.GetType() != typeof(string)) || (ivalue != ((string)(cvalue)))) {
                            this[this.tableSeznamPar.ixbColumn] = ivalue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12)]
            public global::Telvovio.General.GString ixs_ulo {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPar.ixs_uloColumn], (ushort)this.tableSeznamPar.ixs_uloColumn.MaxLength, true);
                }
                set {
                    object cvalue = this[this.tableSeznamPar.ixs_uloColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamPar.ixs_uloColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string ivalue = value.BaseValue;
                        if ((cvalue.GetType() != typeof(string)) || (ivalue != ((string)(cvalue)))) {
                            this[this.tableSeznamPar.ixs_uloColumn] = ivalue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50)]
            public global::Telvovio.General.GString cj {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPar.cjColumn], (ushort)this.tableSeznamPar.cjColumn.MaxLength, true);
                }
                set {
                    object cvalue = this[this.tableSeznamPar.cjColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamPar.cjColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string ivalue = value.BaseValue;
                        if ((cvalue.GetType() != typeof(string)) || (ivalue != ((string)(cvalue)))) {
                            this[this.tableSeznamPar.cjColumn] = ivalue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(100)]
            public global::Telvovio.General.GString vec {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPar.vecColumn], (ushort)this.tableSeznamPar.vecColumn.MaxLength, true);
                }
                set {
                    object cvalue = this[this.tableSeznamPar.vecColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamPar.vecColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string ivalue = value.BaseValue;
                        if ((cvalue.GetType() != typeof(string)) || (ivalue != ((string)(cvalue)))) {
                            this[this.tableSeznamPar.vecColumn] = ivalue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_elp {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPar.typ_elpColumn]);
                }
                set {
                    object cvalue = this[this.tableSeznamPar.typ_elpColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamPar.typ_elpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short ivalue = value.BaseValue;
                        if ((cvalue.GetType() != typeof(short)) || (ivalue != ((short)(cvalue)))) {
                            this[this.tableSeznamPar.typ_elpColumn] = ivalue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_sgn {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPar.s_sgnColumn]);
                }
                set {
                    object cvalue = this[this.tableSeznamPar.s_sgnColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamPar.s_sgnColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short ivalue = value.BaseValue;
                        if ((cvalue.GetType() != typeof(short)) || (ivalue != ((short)(cvalue)))) {
                            this[this.tableSeznamPar.s_sgnColumn] = ivalue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_pod {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamPar.dat_podColumn]);
                }
                set {
                    object cvalue = this[this.tableSeznamPar.dat_podColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamPar.dat_podColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime ivalue = value.BaseValue;
                        if ((cvalue.GetType() != typeof(System.DateTime)) || (ivalue != ((System.DateTime)(cvalue)))) {
                            this[this.tableSeznamPar.dat_podColumn] = ivalue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamPar.dat_zmenaColumn]);
                }
                set {
                    object cvalue = this[this.tableSeznamPar.dat_zmenaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamPar.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime ivalue = value.BaseValue;
                        if ((cvalue.GetType() != typeof(System.DateTime)) || (ivalue != ((System.DateTime)(cvalue)))) {
                            this[this.tableSeznamPar.dat_zmenaColumn] = ivalue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(5)]
            public global::Telvovio.General.GString typ_soub {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPar.typ_soubColumn], (ushort)this.tableSeznamPar.typ_soubColumn.MaxLength, true);
                }
                set {
                    object cvalue = this[this.tableSeznamPar.typ_soubColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamPar.typ_soubColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string ivalue = value.BaseValue;
                        if ((cvalue.GetType() != typeof(string)) || (ivalue != ((string)(cvalue)))) {
                            this[this.tableSeznamPar.typ_soubColumn] = ivalue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GBoolean sel_konv {
                get {
                    return global::Telvovio.General.GBoolean.Parse(this[this.tableSeznamPar.sel_konvColumn]);
                }
                set {
                    object cvalue = this[this.tableSeznamPar.sel_konvColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamPar.sel_konvColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        bool ivalue = value.BaseValue;
                        if ((cvalue.GetType() != typeof(bool)) || (ivalue != ((bool)(cvalue)))) {
                            this[this.tableSeznamPar.sel_konvColumn] = ivalue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GBoolean sel_sgn {
                get {
                    return global::Telvovio.General.GBoolean.Parse(this[this.tableSeznamPar.sel_sgnColumn]);
                }
                set {
                    object cvalue = this[this.tableSeznamPar.sel_sgnColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamPar.sel_sgnColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        bool ivalue = value.BaseValue;
                        if ((cvalue.GetType() != typeof(bool)) || (ivalue != ((bool)(cvalue)))) {
                            this[this.tableSeznamPar.sel_sgnColumn] = ivalue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GBoolean sel_cas {
                get {
                    return global::Telvovio.General.GBoolean.Parse(this[this.tableSeznamPar.sel_casColumn]);
                }
                set {
                    object cvalue = this[this.tableSeznamPar.sel_casColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamPar.sel_casColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        bool ivalue = value.BaseValue;
                        if ((cvalue.GetType() != typeof(bool)) || (ivalue != ((bool)(cvalue)))) {
                            this[this.tableSeznamPar.sel_casColumn] = ivalue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(20)]
            public global::Telvovio.General.GString typ_dokumentu {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPar.typ_dokumentuColumn], (ushort)this.tableSeznamPar.typ_dokumentuColumn.MaxLength, true);
                }
                set {
                    object cvalue = this[this.tableSeznamPar.typ_dokumentuColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamPar.typ_dokumentuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string ivalue = value.BaseValue;
                        if ((cvalue.GetType() != typeof(string)) || (ivalue != ((string)(cvalue)))) {
                            this[this.tableSeznamPar.typ_dokumentuColumn] = ivalue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GBoolean sel_row {
                get {
                    return global::Telvovio.General.GBoolean.Parse(this[this.tableSeznamPar.sel_rowColumn]);
                }
                set {
                    object cvalue = this[this.tableSeznamPar.sel_rowColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamPar.sel_rowColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        bool ivalue = value.BaseValue;
                        if ((cvalue.GetType() != typeof(bool)) || (ivalue != ((bool)(cvalue)))) {
                            this[this.tableSeznamPar.sel_rowColumn] = ivalue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stat_code {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPar.stat_codeColumn]);
                }
                set {
                    object cvalue = this[this.tableSeznamPar.stat_codeColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamPar.stat_codeColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short ivalue = value.BaseValue;
                        if ((cvalue.GetType() != typeof(short)) || (ivalue != ((short)(cvalue)))) {
                            this[this.tableSeznamPar.stat_codeColumn] = ivalue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString stat_text {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPar.stat_textColumn], (ushort)this.tableSeznamPar.stat_textColumn.MaxLength, true);
                }
                set {
                    object cvalue = this[this.tableSeznamPar.stat_textColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamPar.stat_textColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string ivalue = value.BaseValue;
                        if ((cvalue.GetType() != typeof(string)) || (ivalue != ((string)(cvalue)))) {
                            this[this.tableSeznamPar.stat_textColumn] = ivalue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50)]
            public global::Telvovio.General.GString titulek {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPar.titulekColumn], (ushort)this.tableSeznamPar.titulekColumn.MaxLength, true);
                }
                set {
                    object cvalue = this[this.tableSeznamPar.titulekColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamPar.titulekColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string ivalue = value.BaseValue;
                        if ((cvalue.GetType() != typeof(string)) || (ivalue != ((string)(cvalue)))) {
                            this[this.tableSeznamPar.titulekColumn] = ivalue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(254)]
            public global::Telvovio.General.GString popis {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPar.popisColumn], (ushort)this.tableSeznamPar.popisColumn.MaxLength, true);
                }
                set {
                    object cvalue = this[this.tableSeznamPar.popisColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamPar.popisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string ivalue = value.BaseValue;
                        if ((cvalue.GetType() != typeof(string)) || (ivalue != ((string)(cvalue)))) {
                            this[this.tableSeznamPar.popisColumn] = ivalue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(254)]
            public global::Telvovio.General.GString soubor {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPar.souborColumn], (ushort)this.tableSeznamPar.souborColumn.MaxLength, true);
                }
                set {
                    object cvalue = this[this.tableSeznamPar.souborColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamPar.souborColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string ivalue = value.BaseValue;
                        if ((cvalue.GetType() != typeof(string)) || (ivalue != ((string)(cvalue)))) {
                            this[this.tableSeznamPar.souborColumn] = ivalue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12)]
            public global::Telvovio.General.GString ixs_su_akt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPar.ixs_su_aktColumn], (ushort)this.tableSeznamPar.ixs_su_aktColumn.MaxLength, true);
                }
                set {
                    object cvalue = this[this.tableSeznamPar.ixs_su_aktColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamPar.ixs_su_aktColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string ivalue = value.BaseValue;
                        if ((cvalue.GetType() != typeof(string)) || (ivalue != ((string)(cvalue)))) {
                            this[this.tableSeznamPar.ixs_su_aktColumn] = ivalue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(25)]
            public global::Telvovio.General.GString su_nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPar.su_nazevColumn], (ushort)this.tableSeznamPar.su_nazevColumn.MaxLength, true);
                }
                set {
                    object cvalue = this[this.tableSeznamPar.su_nazevColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamPar.su_nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string ivalue = value.BaseValue;
                        if ((cvalue.GetType() != typeof(string)) || (ivalue != ((string)(cvalue)))) {
                            this[this.tableSeznamPar.su_nazevColumn] = ivalue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50)]
            public global::Telvovio.General.GString soubor_pri {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPar.soubor_priColumn], (ushort)this.tableSeznamPar.soubor_priColumn.MaxLength, true);
                }
                set {
                    object cvalue = this[this.tableSeznamPar.soubor_priColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamPar.soubor_priColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string ivalue = value.BaseValue;
                        if ((cvalue.GetType() != typeof(string)) || (ivalue != ((string)(cvalue)))) {
                            this[this.tableSeznamPar.soubor_priColumn] = ivalue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(25)]
            public global::Telvovio.General.GString kov_typ_soub {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPar.kov_typ_soubColumn], (ushort)this.tableSeznamPar.kov_typ_soubColumn.MaxLength, true);
                }
                set {
                    object cvalue = this[this.tableSeznamPar.kov_typ_soubColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cvalue != global::System.DBNull.Value)) {
                            this[this.tableSeznamPar.kov_typ_soubColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string ivalue = value.BaseValue;
                        if ((cvalue.GetType() != typeof(string)) || (ivalue != ((string)(cvalue)))) {
                            this[this.tableSeznamPar.kov_typ_soubColumn] = ivalue;
                        }
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
