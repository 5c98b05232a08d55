#pragma warning disable 1591

namespace Telvovio.Eko.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GEkosaebDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class GEkosaebDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class EkosaebDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<GEkosaebDataSet.EkosaebRow> {
            
            private global::System.Data.DataColumn columnid_eb;
            
            private global::System.Data.DataColumn columnsk_ci;

            private global::System.Data.DataColumn columnbu_ci;

            private global::System.Data.DataColumn columnixp;
            
            private global::System.Data.DataColumn columntyp_ag;
            
            private global::System.Data.DataColumn columnzp;
            
            private global::System.Data.DataColumn columns_akti;
            
            private global::System.Data.DataColumn columndat_akti;
            
            private global::System.Data.DataColumn columnpoz_akti;
            
            private global::System.Data.DataColumn columnid_poz;
            
            private global::System.Data.DataColumn columnpriz_poz;
            
            private global::System.Data.DataColumn columndat_poz;
            
            private global::System.Data.DataColumn columninic_deak;
            
            private global::System.Data.DataColumn columninic_poz;
            
            private global::System.Data.DataColumn columncis_zad;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_ebColumn {
                get {
                    return this.columnid_eb;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sk_ciColumn {
                get {
                    return this.columnsk_ci;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bu_ciColumn {
                get {
                    return this.columnbu_ci;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_agColumn {
                get {
                    return this.columntyp_ag;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpColumn {
                get {
                    return this.columnzp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_aktiColumn {
                get {
                    return this.columns_akti;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_aktiColumn {
                get {
                    return this.columndat_akti;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poz_aktiColumn {
                get {
                    return this.columnpoz_akti;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_pozColumn {
                get {
                    return this.columnid_poz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_pozColumn {
                get {
                    return this.columnpriz_poz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_pozColumn {
                get {
                    return this.columndat_poz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn inic_deakColumn {
                get {
                    return this.columninic_deak;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn inic_pozColumn {
                get {
                    return this.columninic_poz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cis_zadColumn {
                get {
                    return this.columncis_zad;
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
            public EkosaebRow this[int index] {
                get {
                    return ((EkosaebRow)(this.Rows[index]));
                }
            }
            
            public event EkosaebRowChangeEventHandler EkosaebRowChanging;
            
            public event EkosaebRowChangeEventHandler EkosaebRowChanged;
            
            public event EkosaebRowChangeEventHandler EkosaebRowDeleting;
            
            public event EkosaebRowChangeEventHandler EkosaebRowDeleted;
            
			/// <summary>
			///Initializes a new instance of EkosaebDataTable class.
			///</summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public EkosaebDataTable()
			{
				this.TableName = "Ekosaeb";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}

			/// <summary>
			///Initialize a new EkosaebDataTable object based on an existing table object.
			///Used by the DataAdapter's FillSchema method and the dataset Clone method
			///</summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal EkosaebDataTable(global::System.Data.DataTable table)
			{
				this.TableName = table.TableName;

                if ((table.CaseSensitive != table.DataSet.CaseSensitive))
                {
                    this.CaseSensitive = table.CaseSensitive;
                }

                if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
                {
                    this.Locale = table.Locale;
                }

                if ((table.Namespace != table.DataSet.Namespace))
                {
                    this.Namespace = table.Namespace;
                }

                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected EkosaebDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddEkosaebRow(EkosaebRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EkosaebRow FindByid_ebsk_cibu_ci(string id_eb, string sk_ci, string bu_ci) {
                return ((EkosaebRow)(this.Rows.Find(new object[] {
                            id_eb,
                            sk_ci,
                            bu_ci})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                EkosaebDataTable cln = ((EkosaebDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new EkosaebDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid_eb = base.Columns["id_eb"];
                this.columnsk_ci = base.Columns["sk_ci"];
                this.columnbu_ci = base.Columns["bu_ci"];
                this.columnixp = base.Columns["ixp"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columnzp = base.Columns["zp"];
                this.columns_akti = base.Columns["s_akti"];
                this.columndat_akti = base.Columns["dat_akti"];
                this.columnpoz_akti = base.Columns["poz_akti"];
                this.columnid_poz = base.Columns["id_poz"];
                this.columnpriz_poz = base.Columns["priz_poz"];
                this.columndat_poz = base.Columns["dat_poz"];
                this.columninic_deak = base.Columns["inic_deak"];
                this.columninic_poz = base.Columns["inic_poz"];
                this.columncis_zad = base.Columns["cis_zad"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid_eb = new global::System.Data.DataColumn("id_eb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_eb);
                this.columnsk_ci = new global::System.Data.DataColumn("sk_ci", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsk_ci);
                this.columnbu_ci = new global::System.Data.DataColumn("bu_ci", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbu_ci);
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columntyp_ag = new global::System.Data.DataColumn("typ_ag", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag);
                this.columnzp = new global::System.Data.DataColumn("zp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzp);
                this.columns_akti = new global::System.Data.DataColumn("s_akti", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_akti);
                this.columndat_akti = new global::System.Data.DataColumn("dat_akti", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_akti);
                this.columnpoz_akti = new global::System.Data.DataColumn("poz_akti", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoz_akti);
                this.columnid_poz = new global::System.Data.DataColumn("id_poz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_poz);
                this.columnpriz_poz = new global::System.Data.DataColumn("priz_poz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_poz);
                this.columndat_poz = new global::System.Data.DataColumn("dat_poz", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_poz);
                this.columninic_deak = new global::System.Data.DataColumn("inic_deak", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninic_deak);
                this.columninic_poz = new global::System.Data.DataColumn("inic_poz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninic_poz);
                this.columncis_zad = new global::System.Data.DataColumn("cis_zad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncis_zad);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("EkosaebKey1", new global::System.Data.DataColumn[] {
                                this.columnid_eb,
                                this.columnsk_ci,
                                this.columnbu_ci}, true));
                this.columnid_eb.AllowDBNull = false;
                this.columnid_eb.MaxLength = 40;
                this.columnsk_ci.AllowDBNull = false;
                this.columnsk_ci.MaxLength = 11;
                this.columnbu_ci.AllowDBNull = false;
                this.columnbu_ci.MaxLength = 34;
                this.columnixp.MaxLength = 12;
                this.columnid_poz.MaxLength = 40;
                this.columnzmenu_prov.MaxLength = 12;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EkosaebRow NewEkosaebRow() {
                return ((EkosaebRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EkosaebRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.EkosaebRowChanged != null)) {
                    this.EkosaebRowChanged(this, new EkosaebRowChangeEvent(((EkosaebRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.EkosaebRowChanging != null)) {
                    this.EkosaebRowChanging(this, new EkosaebRowChangeEvent(((EkosaebRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.EkosaebRowDeleted != null)) {
                    this.EkosaebRowDeleted(this, new EkosaebRowChangeEvent(((EkosaebRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.EkosaebRowDeleting != null)) {
                    this.EkosaebRowDeleting(this, new EkosaebRowChangeEvent(((EkosaebRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveEkosaebRow(EkosaebRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GEkosaebDataSet ds = new GEkosaebDataSet();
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
                attribute2.FixedValue = "EkosaebDataTable";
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

			public global::Telvovio.General.GDataRowCollection<GEkosaebDataSet.EkosaebRow> Rows {
				get { return new global::Telvovio.General.GDataRowCollection<GEkosaebDataSet.EkosaebRow>( base.Rows ); }
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EkosaebRow AddEkosaebRow(global::Telvovio.General.GString id_eb, global::Telvovio.General.GString sk_ci, global::Telvovio.General.GString bu_ci, 
                        global::Telvovio.General.GString ixp, global::Telvovio.General.GInt16 typ_ag, global::Telvovio.General.GInt16 zp, global::Telvovio.General.GInt16 s_akti, 
                        global::Telvovio.General.GDateTime dat_akti, global::Telvovio.General.GInt16 poz_akti, global::Telvovio.General.GString id_poz, global::Telvovio.General.GInt16 priz_poz, 
                        global::Telvovio.General.GDateTime dat_poz, global::Telvovio.General.GInt16 inic_deak, global::Telvovio.General.GInt16 inic_poz, global::Telvovio.General.GInt32 cis_zad, 
                        global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GString zmenu_prov) {
                EkosaebRow rowEkosaebRow = ((EkosaebRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
						((id_eb != null)? ((global::Telvovio.General.GDbType)id_eb).DbValue : null),
						((sk_ci != null)? ((global::Telvovio.General.GDbType)sk_ci).DbValue : null),
						((bu_ci != null)? ((global::Telvovio.General.GDbType)bu_ci).DbValue : null),
						((ixp != null)? ((global::Telvovio.General.GDbType)ixp).DbValue : null),
						((typ_ag != null)? ((global::Telvovio.General.GDbType)typ_ag).DbValue : null),
						((zp != null)? ((global::Telvovio.General.GDbType)zp).DbValue : null),
						((s_akti != null)? ((global::Telvovio.General.GDbType)s_akti).DbValue : null),
						((dat_akti != null)? ((global::Telvovio.General.GDbType)dat_akti).DbValue : null),
						((poz_akti != null)? ((global::Telvovio.General.GDbType)poz_akti).DbValue : null),
						((id_poz != null)? ((global::Telvovio.General.GDbType)id_poz).DbValue : null),
						((priz_poz != null)? ((global::Telvovio.General.GDbType)priz_poz).DbValue : null),
						((dat_poz != null)? ((global::Telvovio.General.GDbType)dat_poz).DbValue : null),
						((inic_deak != null)? ((global::Telvovio.General.GDbType)inic_deak).DbValue : null),
						((inic_poz != null)? ((global::Telvovio.General.GDbType)inic_poz).DbValue : null),
						((cis_zad != null)? ((global::Telvovio.General.GDbType)cis_zad).DbValue : null),
						((dat_zmena != null)? ((global::Telvovio.General.GDbType)dat_zmena).DbValue : null),
						((zmenu_prov != null)? ((global::Telvovio.General.GDbType)zmenu_prov).DbValue : null)};
                rowEkosaebRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowEkosaebRow);
                return rowEkosaebRow;
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public EkosaebRow AddEkosaebRow() {
				EkosaebRow rowEkosaebRow = ((EkosaebRow)(this.NewRow()));
				this.Rows.Add( rowEkosaebRow );
				return rowEkosaebRow;
			}

			public virtual System.Collections.Generic.IEnumerator<GEkosaebDataSet.EkosaebRow> GetEnumerator() { return Rows.GetEnumerator(); }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class EkosaebRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            private EkosaebDataTable tableEkosaeb;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EkosaebRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEkosaeb = ((EkosaebDataTable)(base.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(40, 0)]
            public global::Telvovio.General.GString id_eb {
                get {
                    return global::Telvovio.General.GString.Parse( this[this.tableEkosaeb.id_ebColumn], ((System.UInt16)(this.tableEkosaeb.id_ebColumn.MaxLength)), true );
                }
                set {
                    object obj = this[this.tableEkosaeb.id_ebColumn];
                    if(value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if((obj != System.DBNull.Value)) {
                            this[this.tableEkosaeb.id_ebColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpLocal = value.BaseValue;
                        if( ((obj.GetType() != typeof(string)) || (tmpLocal != ((string)(obj))))) {
                            this[this.tableEkosaeb.id_ebColumn] = tmpLocal;
                        }
                    }
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLengthAttribute(11, 0)]
			public global::Telvovio.General.GString sk_ci {
				get {
					return global::Telvovio.General.GString.Parse( this[this.tableEkosaeb.sk_ciColumn], ((System.UInt16)(this.tableEkosaeb.sk_ciColumn.MaxLength)), true );
				}
				set {
					object obj = this[this.tableEkosaeb.sk_ciColumn];
					if(value == null || ((Telvovio.General.GDbType)value).IsNull) {
						if((obj != System.DBNull.Value)) {
							this[this.tableEkosaeb.sk_ciColumn] = System.DBNull.Value;
						}
					}
					else {
						string tmpLocal = value.BaseValue;
						if( ((obj.GetType() != typeof(string)) || (tmpLocal != ((string)(obj))))) {
							this[this.tableEkosaeb.sk_ciColumn] = tmpLocal;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLengthAttribute(34, 0)]
			public global::Telvovio.General.GString bu_ci {
				get {
					return global::Telvovio.General.GString.Parse( this[this.tableEkosaeb.bu_ciColumn], ((System.UInt16)(this.tableEkosaeb.bu_ciColumn.MaxLength)), true );
				}
				set {
					object obj = this[this.tableEkosaeb.bu_ciColumn];
					if(value == null || ((Telvovio.General.GDbType)value).IsNull) {
						if((obj != System.DBNull.Value)) {
							this[this.tableEkosaeb.bu_ciColumn] = System.DBNull.Value;
						}
					}
					else {
						string tmpLocal = value.BaseValue;
						if( ((obj.GetType() != typeof(string)) || (tmpLocal != ((string)(obj))))) {
							this[this.tableEkosaeb.bu_ciColumn] = tmpLocal;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLengthAttribute(12, 0)]
			public global::Telvovio.General.GString ixp {
				get {
					return global::Telvovio.General.GString.Parse( this[this.tableEkosaeb.ixpColumn], ((System.UInt16)(this.tableEkosaeb.ixpColumn.MaxLength)), true );
				}
				set {
					object obj = this[this.tableEkosaeb.ixpColumn];
					if(value == null || ((Telvovio.General.GDbType)value).IsNull) {
						if((obj != System.DBNull.Value)) {
							this[this.tableEkosaeb.ixpColumn] = System.DBNull.Value;
						}
					}
					else {
						string tmpLocal = value.BaseValue;
						if( ((obj.GetType() != typeof(string)) || (tmpLocal != ((string)(obj))))) {
							this[this.tableEkosaeb.ixpColumn] = tmpLocal;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GInt16 typ_ag {
				get {
					return global::Telvovio.General.GInt16.Parse( this[this.tableEkosaeb.typ_agColumn] );
				}
				set {
					object obj = this[this.tableEkosaeb.typ_agColumn];
					if(value == null || ((Telvovio.General.GDbType)value).IsNull) {
						if((obj != System.DBNull.Value)) {
							this[this.tableEkosaeb.typ_agColumn] = System.DBNull.Value;
						}
					}
					else {
						short tmpLocal = value.BaseValue;
						if( ((obj.GetType() != typeof(short)) || (tmpLocal != ((short)(obj))))) {
							this[this.tableEkosaeb.typ_agColumn] = tmpLocal;
						}
					}
				}
			}
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 zp {
                get {
                    return global::Telvovio.General.GInt16.Parse( this[this.tableEkosaeb.zpColumn] );
                }
                set {
                    object obj = this[this.tableEkosaeb.zpColumn];
                    if(value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if((obj != System.DBNull.Value)) {
                            this[this.tableEkosaeb.zpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short tmpLocal = value.BaseValue;
                        if( ((obj.GetType() != typeof(short)) || (tmpLocal != ((short)(obj))))) {
                            this[this.tableEkosaeb.zpColumn] = tmpLocal;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_akti {
                get {
                    return global::Telvovio.General.GInt16.Parse( this[this.tableEkosaeb.s_aktiColumn] );
                }
                set {
                    object obj = this[this.tableEkosaeb.s_aktiColumn];
                    if(value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if((obj != System.DBNull.Value)) {
                            this[this.tableEkosaeb.s_aktiColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short tmpLocal = value.BaseValue;
                        if( ((obj.GetType() != typeof(short)) || (tmpLocal != ((short)(obj))))) {
                            this[this.tableEkosaeb.s_aktiColumn] = tmpLocal;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_akti {
                get {
                    return global::Telvovio.General.GDateTime.Parse( this[this.tableEkosaeb.dat_aktiColumn] );
                }
                set {
                    object obj = this[this.tableEkosaeb.dat_aktiColumn];
                    if(value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if((obj != System.DBNull.Value)) {
                            this[this.tableEkosaeb.dat_aktiColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime tmpLocal = value.BaseValue;
                        if( ((obj.GetType() != typeof(global::System.DateTime)) || (tmpLocal != ((global::System.DateTime)(obj))))) {
                            this[this.tableEkosaeb.dat_aktiColumn] = tmpLocal;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 poz_akti {
                get {
                    return global::Telvovio.General.GInt16.Parse( this[this.tableEkosaeb.poz_aktiColumn] );
                }
                set {
                    object obj = this[this.tableEkosaeb.poz_aktiColumn];
                    if(value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if((obj != System.DBNull.Value)) {
                            this[this.tableEkosaeb.poz_aktiColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short tmpLocal = value.BaseValue;
                        if( ((obj.GetType() != typeof(short)) || (tmpLocal != ((short)(obj))))) {
                            this[this.tableEkosaeb.poz_aktiColumn] = tmpLocal;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(40, 0)]
            public global::Telvovio.General.GString id_poz {
                get {
                    return global::Telvovio.General.GString.Parse( this[this.tableEkosaeb.id_pozColumn], ((System.UInt16)(this.tableEkosaeb.id_pozColumn.MaxLength)), true );
                }
                set {
                    object obj = this[this.tableEkosaeb.id_pozColumn];
                    if(value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if((obj != System.DBNull.Value)) {
                            this[this.tableEkosaeb.id_pozColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpLocal = value.BaseValue;
                        if( ((obj.GetType() != typeof(string)) || (tmpLocal != ((string)(obj))))) {
                            this[this.tableEkosaeb.id_pozColumn] = tmpLocal;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_poz {
                get {
                    return global::Telvovio.General.GInt16.Parse( this[this.tableEkosaeb.priz_pozColumn] );
                }
                set {
                    object obj = this[this.tableEkosaeb.priz_pozColumn];
                    if(value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if((obj != System.DBNull.Value)) {
                            this[this.tableEkosaeb.priz_pozColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short tmpLocal = value.BaseValue;
                        if( ((obj.GetType() != typeof(short)) || (tmpLocal != ((short)(obj))))) {
                            this[this.tableEkosaeb.priz_pozColumn] = tmpLocal;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_poz {
                get {
                    return global::Telvovio.General.GDateTime.Parse( this[this.tableEkosaeb.dat_pozColumn] );
                }
                set {
                    object obj = this[this.tableEkosaeb.dat_pozColumn];
                    if(value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if((obj != System.DBNull.Value)) {
                            this[this.tableEkosaeb.dat_pozColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime tmpLocal = value.BaseValue;
                        if( ((obj.GetType() != typeof(global::System.DateTime)) || (tmpLocal != ((global::System.DateTime)(obj))))) {
                            this[this.tableEkosaeb.dat_pozColumn] = tmpLocal;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 inic_deak {
                get {
                    return global::Telvovio.General.GInt16.Parse( this[this.tableEkosaeb.inic_deakColumn] );
                }
                set {
                    object obj = this[this.tableEkosaeb.inic_deakColumn];
                    if(value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if((obj != System.DBNull.Value)) {
                            this[this.tableEkosaeb.inic_deakColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short tmpLocal = value.BaseValue;
                        if( ((obj.GetType() != typeof(short)) || (tmpLocal != ((short)(obj))))) {
                            this[this.tableEkosaeb.inic_deakColumn] = tmpLocal;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 inic_poz {
                get {
                    return global::Telvovio.General.GInt16.Parse( this[this.tableEkosaeb.inic_pozColumn] );
                }
                set {
                    object obj = this[this.tableEkosaeb.inic_pozColumn];
                    if(value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if((obj != System.DBNull.Value)) {
                            this[this.tableEkosaeb.inic_pozColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short tmpLocal = value.BaseValue;
                        if( ((obj.GetType() != typeof(short)) || (tmpLocal != ((short)(obj))))) {
                            this[this.tableEkosaeb.inic_pozColumn] = tmpLocal;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 cis_zad {
                get {
                    return global::Telvovio.General.GInt32.Parse( this[this.tableEkosaeb.cis_zadColumn] );
                }
                set {
                    object obj = this[this.tableEkosaeb.cis_zadColumn];
                    if(value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if((obj != System.DBNull.Value)) {
                            this[this.tableEkosaeb.cis_zadColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int tmpLocal = value.BaseValue;
                        if( ((obj.GetType() != typeof(int)) || (tmpLocal != ((int)(obj))))) {
                            this[this.tableEkosaeb.cis_zadColumn] = tmpLocal;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse( this[this.tableEkosaeb.dat_zmenaColumn] );
                }
                set {
                    object obj = this[this.tableEkosaeb.dat_zmenaColumn];
                    if(value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if((obj != System.DBNull.Value)) {
                            this[this.tableEkosaeb.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime tmpLocal = value.BaseValue;
                        if( ((obj.GetType() != typeof(global::System.DateTime)) || (tmpLocal != ((global::System.DateTime)(obj))))) {
                            this[this.tableEkosaeb.dat_zmenaColumn] = tmpLocal;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString zmenu_prov {
                get {
                    return global::Telvovio.General.GString.Parse( this[this.tableEkosaeb.zmenu_provColumn], ((System.UInt16)(this.tableEkosaeb.zmenu_provColumn.MaxLength)), true );
                }
                set {
                    object obj = this[this.tableEkosaeb.zmenu_provColumn];
                    if(value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if((obj != System.DBNull.Value)) {
                            this[this.tableEkosaeb.zmenu_provColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpLocal = value.BaseValue;
                        if( ((obj.GetType() != typeof(string)) || (tmpLocal != ((string)(obj))))) {
                            this[this.tableEkosaeb.zmenu_provColumn] = tmpLocal;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class EkosaebRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private EkosaebRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EkosaebRowChangeEvent(EkosaebRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EkosaebRow Row {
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

		public enum ColEkosaeb {
			id_eb,
			sk_ci,
			bu_ci,
			ixp,
			typ_ag,
			zp,
			s_akti,
			dat_akti,
			poz_akti,
			id_poz,
			priz_poz,
			dat_poz,
			inic_deak,
			inic_poz,
			cis_zad,
			dat_zmena,
			zmenu_prov,
		}

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void EkosaebRowChangeEventHandler(object sender, EkosaebRowChangeEvent e);
        
        private EkosaebDataTable tableEkosaeb;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.ComponentModel.Browsable( false )]
		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Content )]
		public EkosaebDataTable Ekosaeb {
			get {
				return this.tableEkosaeb;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.ComponentModel.Browsable( true )]
		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
			get {
				return this._schemaSerializationMode;
			}
			set {
				this._schemaSerializationMode = value;
			}
		}
		private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public GEkosaebDataSet() {
			this.BeginInit();
			this.InitClass();
			global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler( this.SchemaChanged );
			((global::System.Data.DataSet)(this)).Tables.CollectionChanged += schemaChangedHandler1;
			((global::System.Data.DataSet)(this)).Relations.CollectionChanged += schemaChangedHandler1;
			this.EndInit();
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected GEkosaebDataSet( global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context ) : base( info, context, false ) {
			if( this.IsBinarySerialized( info, context ) ) {
				this.InitVars( false );
				var schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler( this.SchemaChanged );
				this.Tables.CollectionChanged += schemaChangedHandler1;
				this.Relations.CollectionChanged += schemaChangedHandler1;
				return;
			}
			string strSchema = ((string)(info.GetValue( "XmlSchema", typeof( string ) )));
			if( this.DetermineSchemaSerializationMode( info, context ) == System.Data.SchemaSerializationMode.IncludeSchema ) {
				global::System.Data.DataSet ds = new global::System.Data.DataSet();
				ds.ReadXmlSchema( new global::System.Xml.XmlTextReader( new global::System.IO.StringReader( strSchema ) ) );
				if( ds.Tables["Ekosaeb"] != null ) {
					((global::System.Data.DataSet)(this)).Tables.Add( new EkosaebDataTable( ds.Tables["Ekosaeb"] ) );
				}
				this.DataSetName = ds.DataSetName;
				this.Prefix = ds.Prefix;
				this.Namespace = ds.Namespace;
				this.Locale = ds.Locale;
				this.CaseSensitive = ds.CaseSensitive;
				this.EnforceConstraints = ds.EnforceConstraints;
				this.Merge( ds, false, global::System.Data.MissingSchemaAction.Add );
				this.InitVars();
			}
			else {
				this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader( strSchema ) ) );
			}
			this.GetSerializationData( info, context );
			global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler( this.SchemaChanged );
			((global::System.Data.DataSet)(this)).Tables.CollectionChanged += schemaChangedHandler;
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
			global::System.Data.DataSet cln = base.Clone();
			((GEkosaebDataSet)cln).InitVars();
			((GEkosaebDataSet)cln).SchemaSerializationMode = this.SchemaSerializationMode;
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
		protected override void ReadXmlSerializable( global::System.Xml.XmlReader reader ) {
			if( this.DetermineSchemaSerializationMode( reader ) == global::System.Data.SchemaSerializationMode.IncludeSchema ) {
				this.Reset();
				global::System.Data.DataSet ds = new global::System.Data.DataSet();
				ds.ReadXml(reader);
				if( ds.Tables["Ekosaeb"] != null ) {
					((global::System.Data.DataSet)(this)).Tables.Add( new EkosaebDataTable( ds.Tables["Ekosaeb"] ) );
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
				this.ReadXml( reader );
				this.InitVars();
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
			global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
			base.WriteXmlSchema( new global::System.Xml.XmlTextWriter( stream, null ) );
			stream.Position = 0;
			return global::System.Xml.Schema.XmlSchema.Read( new global::System.Xml.XmlTextReader( stream ), null );
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		internal void InitVars() {
			this.InitVars(true);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected virtual void InitVars(bool initTable) {
			tableEkosaeb = ((EkosaebDataTable)(((global::System.Data.DataSet)(this)).Tables["Ekosaeb"]));
			if( (initTable == true) ) {
				if( (this.tableEkosaeb != null) ) {
					this.tableEkosaeb.InitVars();
				}
			}
			this.UpdateFromNamespace(true);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void InitClass() {
			this.DataSetName = "GEkosaebDataSet";
			this.Prefix = "";
			this.Namespace = "http://www.dataset.example/TR/data/Eko.GEkosaebDataSet/1.0";
			this.EnforceConstraints = true;
			this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
			this.tableEkosaeb = new EkosaebDataTable();
			((global::System.Data.DataSet)(this)).Tables.Add( this.tableEkosaeb );

			m_ixsxme = "Eko.GEkosaebDataSet";
			m_xmeta_ver = 1;
			m_xmeta_subver = 0;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private bool ShouldSerializeEkosaeb() {
			return false;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
			if( (e.Action == global::System.ComponentModel.CollectionChangeAction.Remove) ) {
				this.InitVars();
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
			GEkosaebDataSet ds = new GEkosaebDataSet();
			global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
			global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
			global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
			any.Namespace = ds.Namespace;
			sequence.Items.Add(any);
			type.Particle = sequence;
			global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
			if( xs.Contains( dsSchema.TargetNamespace ) ) {
				global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
				global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
				try {
					dsSchema.Write( s1 );
					for( global::System.Collections.IEnumerator schemas = xs.Schemas( dsSchema.TargetNamespace ).GetEnumerator() ; schemas.MoveNext() ; ) {
						global::System.Xml.Schema.XmlSchema schema = (( global::System.Xml.Schema.XmlSchema )( schemas.Current ));
						s2.SetLength( 0 );
						schema.Write(s2);
						if( s1.Length == s2.Length )
						{
							s1.Position = 0;
							s2.Position = 0;
							for( ; s1.Position != s1.Length && s1.ReadByte() == s2.ReadByte() ; ) {}
							if( s1.Position == s1.Length ) {
								return type;
							}
						}
					}
				}
				finally {
					if( s1 != null ) {
						s1.Close();
					}
					if( s2 != null ) {
						s2.Close();
					}
				}
			}
			xs.Add( dsSchema );
			return type;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public global::System.Data.DataTableCollection Tables {
			get {
				return ((global::System.Data.DataSet)(this)).Tables;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public global::System.Data.DataRelationCollection Relations {
			get {
				return ((global::System.Data.DataSet)(this)).Relations;
			}
		}
	}
}

#pragma warning restore 1591
