namespace Telvovio.Report.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GReportListDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class FrmDataTable : global::System.Data.DataTable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<FrmRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_frm = new global::System.Data.DataColumn("ixs_frm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_frm);
                this.columnixs_xme = new global::System.Data.DataColumn("ixs_xme", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_xme);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnformat_skup = new global::System.Data.DataColumn("format_skup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnformat_skup);
                this.columnform_vyst = new global::System.Data.DataColumn("form_vyst", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnform_vyst);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnaktivita_v = new global::System.Data.DataColumn("aktivita_v", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita_v);
                this.columnrokmes_od = new global::System.Data.DataColumn("rokmes_od", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrokmes_od);
                this.columnrokmes_do = new global::System.Data.DataColumn("rokmes_do", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrokmes_do);
                this.columnrokmes_od_v = new global::System.Data.DataColumn("rokmes_od_v", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrokmes_od_v);
                this.columnrokmes_do_v = new global::System.Data.DataColumn("rokmes_do_v", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrokmes_do_v);
                this.columntema = new global::System.Data.DataColumn("tema", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntema);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnfile_name = new global::System.Data.DataColumn("file_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfile_name);
                this.columnxmeta_ver = new global::System.Data.DataColumn("xmeta_ver", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxmeta_ver);
                this.columnxmeta_subver_min = new global::System.Data.DataColumn("xmeta_subver_min", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxmeta_subver_min);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnzpus_uloz = new global::System.Data.DataColumn("zpus_uloz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpus_uloz);
                this.columnpriz_zmeny = new global::System.Data.DataColumn("priz_zmeny", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_zmeny);
                this.columnfiltr_frm = new global::System.Data.DataColumn("filtr_frm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfiltr_frm);
                this.columnk_v = new global::System.Data.DataColumn("k_v", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnk_v);
                this.columnixs_alv = new global::System.Data.DataColumn("ixs_alv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_alv);
                this.columnid_ses = new global::System.Data.DataColumn("id_ses", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_ses);
                this.columnnazev_alv = new global::System.Data.DataColumn("nazev_alv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_alv);
                this.columnprimy_tisk = new global::System.Data.DataColumn("primy_tisk", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprimy_tisk);
                this.columnhas_desc = new global::System.Data.DataColumn("has_desc", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhas_desc);
                this.columngplus_poradi = new global::System.Data.DataColumn("gplus_poradi", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngplus_poradi);
                this.columnktg_typ_pri = new global::System.Data.DataColumn("ktg_typ_pri", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_typ_pri);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixs_frm}, true));
                this.columnixs_frm.AllowDBNull = false;
                this.columnixs_frm.Unique = true;
                this.columnixs_frm.MaxLength = 12;
                this.columnixs_xme.MaxLength = 12;
                this.columnnazev.MaxLength = 254;
                this.columnformat_skup.MaxLength = 3;
                this.columnform_vyst.MaxLength = 10;
                this.columnrokmes_od.MaxLength = 6;
                this.columnrokmes_do.MaxLength = 6;
                this.columnrokmes_od_v.MaxLength = 6;
                this.columnrokmes_do_v.MaxLength = 6;
                this.columntema.MaxLength = 15;
                this.columnpoznamka.MaxLength = 254;
                this.columnfile_name.MaxLength = 254;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnfiltr_frm.MaxLength = 254;
                this.columnixs_alv.MaxLength = 12;
                this.columnid_ses.MaxLength = 16;
                this.columnnazev_alv.MaxLength = 254;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FrmRow NewFrmRow() {
                return ((FrmRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FrmRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.FrmRowChanged != null)) {
                    this.FrmRowChanged(this, new FrmRowChangeEvent(((FrmRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.FrmRowChanging != null)) {
                    this.FrmRowChanging(this, new FrmRowChangeEvent(((FrmRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.FrmRowDeleted != null)) {
                    this.FrmRowDeleted(this, new FrmRowChangeEvent(((FrmRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.FrmRowDeleting != null)) {
                    this.FrmRowDeleting(this, new FrmRowChangeEvent(((FrmRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveFrmRow(FrmRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GReportListDataSet ds = new GReportListDataSet();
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
                attribute2.FixedValue = "FrmDataTable";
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

            public Telvovio.General.GDataRowCollection<FrmRow> Rows => new Telvovio.General.GDataRowCollection<FrmRow>(base.Rows);

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FrmRow AddFrmRow(Telvovio.General.GString ixs_frm, Telvovio.General.GString ixs_xme, Telvovio.General.GString nazev, Telvovio.General.GString format_skup, Telvovio.General.GString form_vyst, Telvovio.General.GInt16 aktivita, Telvovio.General.GInt16 aktivita_v, Telvovio.General.GString rokmes_od, Telvovio.General.GString rokmes_do, Telvovio.General.GString rokmes_od_v, Telvovio.General.GString rokmes_do_v, Telvovio.General.GString tema, Telvovio.General.GString poznamka, Telvovio.General.GString file_name, Telvovio.General.GInt16 xmeta_ver, Telvovio.General.GInt16 xmeta_subver_min, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GInt16 zpus_uloz, Telvovio.General.GInt16 priz_zmeny, Telvovio.General.GString filtr_frm, Telvovio.General.GInt16 k_v, Telvovio.General.GString ixs_alv, Telvovio.General.GString id_ses, Telvovio.General.GString nazev_alv, Telvovio.General.GInt16 primy_tisk, Telvovio.General.GBoolean has_desc, Telvovio.General.GInt32 gplus_poradi, Telvovio.General.GInt16 ktg_typ_pri) {
                FrmRow rowFrmRow = ((FrmRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixs_frm == null) ? null : ((Telvovio.General.GDbType)ixs_frm).DbValue),
                        ((ixs_xme == null) ? null : ((Telvovio.General.GDbType)ixs_xme).DbValue),
                        ((nazev == null) ? null : ((Telvovio.General.GDbType)nazev).DbValue),
                        ((format_skup == null) ? null : ((Telvovio.General.GDbType)format_skup).DbValue),
                        ((form_vyst == null) ? null : ((Telvovio.General.GDbType)form_vyst).DbValue),
                        ((aktivita == null) ? null : ((Telvovio.General.GDbType)aktivita).DbValue),
                        ((aktivita_v == null) ? null : ((Telvovio.General.GDbType)aktivita_v).DbValue),
                        ((rokmes_od == null) ? null : ((Telvovio.General.GDbType)rokmes_od).DbValue),
                        ((rokmes_do == null) ? null : ((Telvovio.General.GDbType)rokmes_do).DbValue),
                        ((rokmes_od_v == null) ? null : ((Telvovio.General.GDbType)rokmes_od_v).DbValue),
                        ((rokmes_do_v == null) ? null : ((Telvovio.General.GDbType)rokmes_do_v).DbValue),
                        ((tema == null) ? null : ((Telvovio.General.GDbType)tema).DbValue),
                        ((poznamka == null) ? null : ((Telvovio.General.GDbType)poznamka).DbValue),
                        ((file_name == null) ? null : ((Telvovio.General.GDbType)file_name).DbValue),
                        ((xmeta_ver == null) ? null : ((Telvovio.General.GDbType)xmeta_ver).DbValue),
                        ((xmeta_subver_min == null) ? null : ((Telvovio.General.GDbType)xmeta_subver_min).DbValue),
                        ((dat_zmena == null) ? null : ((Telvovio.General.GDbType)dat_zmena).DbValue),
                        ((zmenu_prov == null) ? null : ((Telvovio.General.GDbType)zmenu_prov).DbValue),
                        ((zpus_uloz == null) ? null : ((Telvovio.General.GDbType)zpus_uloz).DbValue),
                        ((priz_zmeny == null) ? null : ((Telvovio.General.GDbType)priz_zmeny).DbValue),
                        ((filtr_frm == null) ? null : ((Telvovio.General.GDbType)filtr_frm).DbValue),
                        ((k_v == null) ? null : ((Telvovio.General.GDbType)k_v).DbValue),
                        ((ixs_alv == null) ? null : ((Telvovio.General.GDbType)ixs_alv).DbValue),
                        ((id_ses == null) ? null : ((Telvovio.General.GDbType)id_ses).DbValue),
                        ((nazev_alv == null) ? null : ((Telvovio.General.GDbType)nazev_alv).DbValue),
                        ((primy_tisk == null) ? null : ((Telvovio.General.GDbType)primy_tisk).DbValue),
                        ((has_desc == null) ? null : ((Telvovio.General.GDbType)has_desc).DbValue),
                        ((gplus_poradi == null) ? null : ((Telvovio.General.GDbType)gplus_poradi).DbValue),
                        ((ktg_typ_pri == null) ? null : ((Telvovio.General.GDbType)ktg_typ_pri).DbValue)
                    };
                rowFrmRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowFrmRow);
                return rowFrmRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FrmRow AddFrmRow() {
                FrmRow rowFrmRow = ((FrmRow)(this.NewRow()));
                this.Rows.Add(rowFrmRow);
                return rowFrmRow;
            }

            public virtual global::System.Collections.Generic.IEnumerator<FrmRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public partial class AlvRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            private AlvDataTable tableAlv;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AlvRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAlv = ((AlvDataTable)(this.Table));
            }
            
            [Telvovio.General.GLengthAttribute(12, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_alv {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableAlv.ixs_alvColumn], (ushort)this.tableAlv.ixs_alvColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableAlv.ixs_alvColumn];
                    if (((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableAlv.ixs_alvColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (newValue != ((string)(v))))) {
                            this[this.tableAlv.ixs_alvColumn] = newValue;
                        }
                    }
                }
            }
            
            [Telvovio.General.GLengthAttribute(16, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString id_ses {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableAlv.id_sesColumn], (ushort)this.tableAlv.id_sesColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableAlv.id_sesColumn];
                    if (((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableAlv.id_sesColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (newValue != ((string)(v))))) {
                            this[this.tableAlv.id_sesColumn] = newValue;
                        }
                    }
                }
            }
            
            [Telvovio.General.GLengthAttribute(254, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableAlv.nazevColumn], (ushort)this.tableAlv.nazevColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableAlv.nazevColumn];
                    if (((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableAlv.nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (newValue != ((string)(v))))) {
                            this[this.tableAlv.nazevColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_modif {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableAlv.dat_modifColumn]);
                }
                set {
                    object v = this[this.tableAlv.dat_modifColumn];
                    if (((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableAlv.dat_modifColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if (((v.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(v))))) {
                            this[this.tableAlv.dat_modifColumn] = newValue;
                        }
                    }
                }
            }
            
            [Telvovio.General.GLengthAttribute(6, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString rokmes_od {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableAlv.rokmes_odColumn], (ushort)this.tableAlv.rokmes_odColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableAlv.rokmes_odColumn];
                    if (((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableAlv.rokmes_odColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (newValue != ((string)(v))))) {
                            this[this.tableAlv.rokmes_odColumn] = newValue;
                        }
                    }
                }
            }
            
            [Telvovio.General.GLengthAttribute(6, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString rokmes_do {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableAlv.rokmes_doColumn], (ushort)this.tableAlv.rokmes_doColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableAlv.rokmes_doColumn];
                    if (((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableAlv.rokmes_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (newValue != ((string)(v))))) {
                            this[this.tableAlv.rokmes_doColumn] = newValue;
                        }
                    }
                }
            }
            
            [Telvovio.General.GLengthAttribute(6, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString rokmes_od_v {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableAlv.rokmes_od_vColumn], (ushort)this.tableAlv.rokmes_od_vColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableAlv.rokmes_od_vColumn];
                    if (((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableAlv.rokmes_od_vColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (newValue != ((string)(v))))) {
                            this[this.tableAlv.rokmes_od_vColumn] = newValue;
                        }
                    }
                }
            }
            
            [Telvovio.General.GLengthAttribute(6, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString rokmes_do_v {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableAlv.rokmes_do_vColumn], (ushort)this.tableAlv.rokmes_do_vColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableAlv.rokmes_do_vColumn];
                    if (((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableAlv.rokmes_do_vColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (newValue != ((string)(v))))) {
                            this[this.tableAlv.rokmes_do_vColumn] = newValue;
                        }
                    }
                }
            }
            
            [Telvovio.General.GLengthAttribute(15, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString tema {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableAlv.temaColumn], (ushort)this.tableAlv.temaColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableAlv.temaColumn];
                    if (((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableAlv.temaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (newValue != ((string)(v))))) {
                            this[this.tableAlv.temaColumn] = newValue;
                        }
                    }
                }
            }
            
            [Telvovio.General.GLengthAttribute(20, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString typ_alg {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableAlv.typ_algColumn], (ushort)this.tableAlv.typ_algColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableAlv.typ_algColumn];
                    if (((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableAlv.typ_algColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (newValue != ((string)(v))))) {
                            this[this.tableAlv.typ_algColumn] = newValue;
                        }
                    }
                }
            }
            
            [Telvovio.General.GLengthAttribute(3, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString typ_vyst {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableAlv.typ_vystColumn], (ushort)this.tableAlv.typ_vystColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableAlv.typ_vystColumn];
                    if (((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableAlv.typ_vystColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (newValue != ((string)(v))))) {
                            this[this.tableAlv.typ_vystColumn] = newValue;
                        }
                    }
                }
            }
            
            [Telvovio.General.GLengthAttribute(3, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString typ_alv {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableAlv.typ_alvColumn], (ushort)this.tableAlv.typ_alvColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableAlv.typ_alvColumn];
                    if (((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableAlv.typ_alvColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (newValue != ((string)(v))))) {
                            this[this.tableAlv.typ_alvColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_sor {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableAlv.priz_sorColumn]);
                }
                set {
                    object v = this[this.tableAlv.priz_sorColumn];
                    if (((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableAlv.priz_sorColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((v.GetType() != typeof(short)) 
                                    || (newValue != ((short)(v))))) {
                            this[this.tableAlv.priz_sorColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 verze_db_min {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableAlv.verze_db_minColumn]);
                }
                set {
                    object v = this[this.tableAlv.verze_db_minColumn];
                    if (((value == null) 
                                || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableAlv.verze_db_minColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((v.GetType() != typeof(short)) 
                                    || (newValue != ((short)(v))))) {
                            this[this.tableAlv.verze_db_minColumn] = newValue;
                        }
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
