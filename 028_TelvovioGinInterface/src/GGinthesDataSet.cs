namespace Telvovio.Gin.Interface {
    using System;
    using System.Collections;
    using Telvovio.General;
    using System.Diagnostics;
    using System.Xml;
    using System.IO;
    using System.Data;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ComponentModel.Design;
    using System.ComponentModel;
    
    
    [Serializable()]
	[DesignerCategoryAttribute("code")]
	[ToolboxItem(true)]
	[XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
	[XmlRootAttribute("GGinthesDataSet")]
	[System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
	[HelpKeywordAttribute("vs.data.DataSet")]
	public class GGinthesDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private SeznamDataTable tableSeznam;
    	private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
    
	
        [System.Diagnostics.DebuggerNonUserCode()]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public GGinthesDataSet() {
            this.BeginInit();
            this.InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected GGinthesDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetString("XmlSchema")));
            if ((this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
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
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override System.Data.DataSet Clone() {
            GGinthesDataSet cln = ((GGinthesDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
			return false;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
			return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                System.Data.DataSet ds = new System.Data.DataSet();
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
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                base.ReadXml(reader);
             		this.InitVars();
            }
        }
    
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            MemoryStream stream = new MemoryStream();
            base.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }
    
        [System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
			UpdateFromNamespace(true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "GGinthesDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Gin.GGinWflscer/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            m_ixsxme="Gin.GGinWflscer";
            m_xmeta_ver=1;
            m_xmeta_subver=0;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public new static System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(System.Xml.Schema.XmlSchemaSet xs) {
            GGinthesDataSet ds = new GGinthesDataSet();
            System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
            System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
            System.Xml.Schema.XmlSchemaAny any = new System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                MemoryStream s1 = new MemoryStream();
                MemoryStream s2 = new MemoryStream();
                try {
                    dsSchema.Write(s1);
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        System.Xml.Schema.XmlSchema current = ((System.Xml.Schema.XmlSchema)(schemas.Current));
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
        
        /// <summary>
        /// Represents the collection of tables in DataSet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Represents the relations collection for tables in DataSet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
		
		#region "DataTables"

		/// <summary>
		/// This class was generated by the GDataSetGenerator.
		/// <see cref="Telvovio.General.GeneratedBy.GDataSetGenerator478"/> 
		/// </summary>
		[Serializable()]
		[XmlSchemaProviderAttribute("GetTypedTableSchema")]
		[System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
		public class SeznamDataTable : System.Data.DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamRow> {
            
            private System.Data.DataColumn columnixs_cer;
            private System.Data.DataColumn columnjmeno;
            private System.Data.DataColumn columnstat;
            private System.Data.DataColumn columnulice;
            private System.Data.DataColumn columnobec;
            private System.Data.DataColumn columnfirma;
            private System.Data.DataColumn columnutvar;
            private System.Data.DataColumn columnemail;
            private System.Data.DataColumn columnid_cert;
            private System.Data.DataColumn columnotisk;
            private System.Data.DataColumn columnixs_cau;
            private System.Data.DataColumn columnpoznamka;
            private System.Data.DataColumn columndat_od;
            private System.Data.DataColumn columndat_do;
            private System.Data.DataColumn columnaktivita;
            private System.Data.DataColumn columndat_zmena;
            private System.Data.DataColumn columnzmenu_prov;
            private System.Data.DataColumn columnadresa;
            private System.Data.DataColumn columntel;
            private System.Data.DataColumn columnbio;
            private System.Data.DataColumn columntyp_cer;
            private System.Data.DataColumn columnalg_h;
            private System.Data.DataColumn columnstav_revok;
            private System.Data.DataColumn columndat_revok;
            private System.Data.DataColumn columndat_mpd;
            private System.Data.DataColumn columnixs_cer_next;
            
			[System.Diagnostics.DebuggerNonUserCode()]
			public System.Data.DataColumn ixs_cerColumn {
				get {
					return this.columnixs_cer;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public System.Data.DataColumn jmenoColumn {
				get {
					return this.columnjmeno;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public System.Data.DataColumn statColumn {
				get {
					return this.columnstat;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public System.Data.DataColumn uliceColumn {
				get {
					return this.columnulice;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public System.Data.DataColumn obecColumn {
				get {
					return this.columnobec;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public System.Data.DataColumn firmaColumn {
				get {
					return this.columnfirma;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public System.Data.DataColumn utvarColumn {
				get {
					return this.columnutvar;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public System.Data.DataColumn emailColumn {
				get {
					return this.columnemail;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public System.Data.DataColumn id_certColumn {
				get {
					return this.columnid_cert;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public System.Data.DataColumn otiskColumn {
				get {
					return this.columnotisk;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public System.Data.DataColumn ixs_cauColumn {
				get {
					return this.columnixs_cau;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public System.Data.DataColumn poznamkaColumn {
				get {
					return this.columnpoznamka;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public System.Data.DataColumn dat_odColumn {
				get {
					return this.columndat_od;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public System.Data.DataColumn dat_doColumn {
				get {
					return this.columndat_do;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public System.Data.DataColumn aktivitaColumn {
				get {
					return this.columnaktivita;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public System.Data.DataColumn dat_zmenaColumn {
				get {
					return this.columndat_zmena;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public System.Data.DataColumn zmenu_provColumn {
				get {
					return this.columnzmenu_prov;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public System.Data.DataColumn adresaColumn {
				get {
					return this.columnadresa;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public System.Data.DataColumn telColumn {
				get {
					return this.columntel;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public System.Data.DataColumn bioColumn {
				get {
					return this.columnbio;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public System.Data.DataColumn typ_cerColumn {
				get {
					return this.columntyp_cer;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public System.Data.DataColumn alg_hColumn {
				get {
					return this.columnalg_h;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public System.Data.DataColumn stav_revokColumn {
				get {
					return this.columnstav_revok;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public System.Data.DataColumn dat_revokColumn {
				get {
					return this.columndat_revok;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public System.Data.DataColumn dat_mpdColumn {
				get {
					return this.columndat_mpd;
				}
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			public System.Data.DataColumn ixs_cer_nextColumn {
				get {
					return this.columnixs_cer_next;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			[Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public SeznamRow this[int index] {
				get {
					return ((SeznamRow)(this.Rows[index]));
				}
			}
			
			public event SeznamRowChangeEventHandler SeznamRowChanging;
			
			public event SeznamRowChangeEventHandler SeznamRowChanged;
			
			public event SeznamRowChangeEventHandler SeznamRowDeleting;
			
			public event SeznamRowChangeEventHandler SeznamRowDeleted;
			
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public SeznamDataTable() {
				this.TableName = "Seznam";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			internal SeznamDataTable(System.Data.DataTable table) {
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
			
			[System.Diagnostics.DebuggerNonUserCode()]
			protected SeznamDataTable(SerializationInfo info, StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public void AddSeznamRow(SeznamRow row) {
				this.Rows.Add(row);
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public SeznamRow FindByixs_cer(string ixs_cer) {
				return ((SeznamRow)(this.Rows.Find(new object[] {
							ixs_cer})));
			}

			
			[System.Diagnostics.DebuggerNonUserCode()]
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
				return this.Rows.GetEnumerator();
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public override System.Data.DataTable Clone() {
				SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			protected override System.Data.DataTable CreateInstance() {
				return new SeznamDataTable();
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			internal void InitVars() {
				this.columnixs_cer = base.Columns["ixs_cer"];
				this.columnjmeno = base.Columns["jmeno"];
				this.columnstat = base.Columns["stat"];
				this.columnulice = base.Columns["ulice"];
				this.columnobec = base.Columns["obec"];
				this.columnfirma = base.Columns["firma"];
				this.columnutvar = base.Columns["utvar"];
				this.columnemail = base.Columns["email"];
				this.columnid_cert = base.Columns["id_cert"];
				this.columnotisk = base.Columns["otisk"];
				this.columnixs_cau = base.Columns["ixs_cau"];
				this.columnpoznamka = base.Columns["poznamka"];
				this.columndat_od = base.Columns["dat_od"];
				this.columndat_do = base.Columns["dat_do"];
				this.columnaktivita = base.Columns["aktivita"];
				this.columndat_zmena = base.Columns["dat_zmena"];
				this.columnzmenu_prov = base.Columns["zmenu_prov"];
				this.columnadresa = base.Columns["adresa"];
				this.columntel = base.Columns["tel"];
				this.columnbio = base.Columns["bio"];
				this.columntyp_cer = base.Columns["typ_cer"];
				this.columnalg_h = base.Columns["alg_h"];
				this.columnstav_revok = base.Columns["stav_revok"];
				this.columndat_revok = base.Columns["dat_revok"];
				this.columndat_mpd = base.Columns["dat_mpd"];
				this.columnixs_cer_next = base.Columns["ixs_cer_next"];
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			private void InitClass() {
				this.columnixs_cer = new System.Data.DataColumn("ixs_cer", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_cer);
				this.columnjmeno = new System.Data.DataColumn("jmeno", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnjmeno);
				this.columnstat = new System.Data.DataColumn("stat", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnstat);
				this.columnulice = new System.Data.DataColumn("ulice", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnulice);
				this.columnobec = new System.Data.DataColumn("obec", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnobec);
				this.columnfirma = new System.Data.DataColumn("firma", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnfirma);
				this.columnutvar = new System.Data.DataColumn("utvar", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnutvar);
				this.columnemail = new System.Data.DataColumn("email", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnemail);
				this.columnid_cert = new System.Data.DataColumn("id_cert", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnid_cert);
				this.columnotisk = new System.Data.DataColumn("otisk", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnotisk);
				this.columnixs_cau = new System.Data.DataColumn("ixs_cau", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_cau);
				this.columnpoznamka = new System.Data.DataColumn("poznamka", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnpoznamka);
				this.columndat_od = new System.Data.DataColumn("dat_od", typeof(System.DateTime), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_od);
				this.columndat_do = new System.Data.DataColumn("dat_do", typeof(System.DateTime), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_do);
				this.columnaktivita = new System.Data.DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnaktivita);
				this.columndat_zmena = new System.Data.DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_zmena);
				this.columnzmenu_prov = new System.Data.DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnzmenu_prov);
				this.columnadresa = new System.Data.DataColumn("adresa", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnadresa);
				this.columntel = new System.Data.DataColumn("tel", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columntel);
				this.columnbio = new System.Data.DataColumn("bio", typeof(decimal), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnbio);
				this.columntyp_cer = new System.Data.DataColumn("typ_cer", typeof(short), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columntyp_cer);
				this.columnalg_h = new System.Data.DataColumn("alg_h", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnalg_h);
				this.columnstav_revok = new System.Data.DataColumn("stav_revok", typeof(short), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnstav_revok);
				this.columndat_revok = new System.Data.DataColumn("dat_revok", typeof(System.DateTime), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_revok);
				this.columndat_mpd = new System.Data.DataColumn("dat_mpd", typeof(System.DateTime), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_mpd);
				this.columnixs_cer_next = new System.Data.DataColumn("ixs_cer_next", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_cer_next);
				base.Constraints.Add(new System.Data.UniqueConstraint("PrimaryKey", new System.Data.DataColumn[] {
                                this.columnixs_cer}, true));
				this.columnixs_cer.AllowDBNull = false;
				this.columnixs_cer.Unique = true;
				this.columnixs_cer.MaxLength = ((int)(12));
				this.columnjmeno.AllowDBNull = false;
				this.columnjmeno.MaxLength = ((int)(254));
				this.columnstat.MaxLength = ((int)(254));
				this.columnulice.MaxLength = ((int)(254));
				this.columnobec.MaxLength = ((int)(254));
				this.columnfirma.MaxLength = ((int)(254));
				this.columnutvar.MaxLength = ((int)(254));
				this.columnemail.MaxLength = ((int)(254));
				this.columnid_cert.AllowDBNull = false;
				this.columnid_cert.MaxLength = ((int)(254));
				this.columnotisk.AllowDBNull = false;
				this.columnotisk.MaxLength = ((int)(254));
				this.columnixs_cau.MaxLength = ((int)(12));
				this.columnpoznamka.MaxLength = ((int)(254));
				this.columndat_od.AllowDBNull = false;
				this.columndat_do.AllowDBNull = false;
				this.columnaktivita.AllowDBNull = false;
				this.columndat_zmena.AllowDBNull = false;
				this.columnzmenu_prov.AllowDBNull = false;
				this.columnzmenu_prov.MaxLength = ((int)(12));
				this.columnadresa.MaxLength = ((int)(254));
				this.columntel.MaxLength = ((int)(254));
				this.columntyp_cer.AllowDBNull = false;
				this.columnalg_h.MaxLength = ((int)(100));
				this.columnstav_revok.AllowDBNull = false;
				this.columndat_mpd.AllowDBNull = false;
				this.columnixs_cer_next.MaxLength = ((int)(12));
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public SeznamRow NewSeznamRow() {
				return ((SeznamRow)(this.NewRow()));
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
				return new SeznamRow(builder);
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanged(e);
				if ((this.SeznamRowChanged != null)) {
					this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanging(e);
				if ((this.SeznamRowChanging != null)) {
					this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleted(e);
				if ((this.SeznamRowDeleted != null)) {
					this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleting(e);
				if ((this.SeznamRowDeleting != null)) {
					this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public void RemoveSeznamRow(SeznamRow row) {
				this.Rows.Remove(row);
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
				System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
				System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
				GGinthesDataSet ds = new GGinthesDataSet();
				System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
				any1.Namespace = "http://www.w3.org/2001/XMLSchema";
				any1.MinOccurs = new decimal(0);
				any1.MaxOccurs = decimal.MaxValue;
				any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any1);
				System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
				any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
				any2.MinOccurs = new decimal(1);
				any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any2);
				System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
				attribute1.Name = "namespace";
				attribute1.FixedValue = ds.Namespace;
				type.Attributes.Add(attribute1);
				System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
				attribute2.Name = "tableTypeName";
				attribute2.FixedValue = "SeznamDataTable";
				type.Attributes.Add(attribute2);
				type.Particle = sequence;
				System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
				if (xs.Contains(dsSchema.TargetNamespace)) {
					MemoryStream s1 = new MemoryStream();
					MemoryStream s2 = new MemoryStream();
					try {
						dsSchema.Write(s1);
						for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
							System.Xml.Schema.XmlSchema current = ((System.Xml.Schema.XmlSchema)(schemas.Current));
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

			public Telvovio.General.GDataRowCollection<SeznamRow> Rows {get{return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);}}

            [System.Diagnostics.DebuggerNonUserCode()]
            public SeznamRow AddSeznamRow(
            Telvovio.General.GString ixs_cer,
            Telvovio.General.GString jmeno,
            Telvovio.General.GString stat,
            Telvovio.General.GString ulice,
            Telvovio.General.GString obec,
            Telvovio.General.GString firma,
            Telvovio.General.GString utvar,
            Telvovio.General.GString email,
            Telvovio.General.GString id_cert,
            Telvovio.General.GString otisk,
            Telvovio.General.GString ixs_cau,
            Telvovio.General.GString poznamka,
            Telvovio.General.GDateTime dat_od,
            Telvovio.General.GDateTime dat_do,
            Telvovio.General.GInt16 aktivita,
            Telvovio.General.GDateTime dat_zmena,
            Telvovio.General.GString zmenu_prov,
            Telvovio.General.GString adresa,
            Telvovio.General.GString tel,
            Telvovio.General.GDecimal bio,
            Telvovio.General.GInt16 typ_cer,
            Telvovio.General.GString alg_h,
            Telvovio.General.GInt16 stav_revok,
            Telvovio.General.GDateTime dat_revok,
            Telvovio.General.GDateTime dat_mpd,
            Telvovio.General.GString ixs_cer_next) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ixs_cer==null?null:((Telvovio.General.GDbType)ixs_cer).DbValue,
                        jmeno==null?null:((Telvovio.General.GDbType)jmeno).DbValue,
                        stat==null?null:((Telvovio.General.GDbType)stat).DbValue,
                        ulice==null?null:((Telvovio.General.GDbType)ulice).DbValue,
                        obec==null?null:((Telvovio.General.GDbType)obec).DbValue,
                        firma==null?null:((Telvovio.General.GDbType)firma).DbValue,
                        utvar==null?null:((Telvovio.General.GDbType)utvar).DbValue,
                        email==null?null:((Telvovio.General.GDbType)email).DbValue,
                        id_cert==null?null:((Telvovio.General.GDbType)id_cert).DbValue,
                        otisk==null?null:((Telvovio.General.GDbType)otisk).DbValue,
                        ixs_cau==null?null:((Telvovio.General.GDbType)ixs_cau).DbValue,
                        poznamka==null?null:((Telvovio.General.GDbType)poznamka).DbValue,
                        dat_od==null?null:((Telvovio.General.GDbType)dat_od).DbValue,
                        dat_do==null?null:((Telvovio.General.GDbType)dat_do).DbValue,
                        aktivita==null?null:((Telvovio.General.GDbType)aktivita).DbValue,
                        dat_zmena==null?null:((Telvovio.General.GDbType)dat_zmena).DbValue,
                        zmenu_prov==null?null:((Telvovio.General.GDbType)zmenu_prov).DbValue,
                        adresa==null?null:((Telvovio.General.GDbType)adresa).DbValue,
                        tel==null?null:((Telvovio.General.GDbType)tel).DbValue,
                        bio==null?null:((Telvovio.General.GDbType)bio).DbValue,
                        typ_cer==null?null:((Telvovio.General.GDbType)typ_cer).DbValue,
                        alg_h==null?null:((Telvovio.General.GDbType)alg_h).DbValue,
                        stav_revok==null?null:((Telvovio.General.GDbType)stav_revok).DbValue,
                        dat_revok==null?null:((Telvovio.General.GDbType)dat_revok).DbValue,
                        dat_mpd==null?null:((Telvovio.General.GDbType)dat_mpd).DbValue,
                        ixs_cer_next==null?null:((Telvovio.General.GDbType)ixs_cer_next).DbValue};
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

			[System.Diagnostics.DebuggerNonUserCode()]
			public SeznamRow AddSeznamRow() {
				SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
				this.Rows.Add(rowSeznamRow);
				return rowSeznamRow;
			}

			public virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
				return this.Rows.GetEnumerator();
			}
		}
		
		/// <summary>
		/// Represents strongly named DataRow class.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
		public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamDataTable tableSeznam;

			[System.Diagnostics.DebuggerNonUserCode()]
			internal SeznamRow(System.Data.DataRowBuilder rb) : base(rb) {
				this.tableSeznam = ((SeznamDataTable)(this.Table));
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLengthAttribute(12, 0)]
			public Telvovio.General.GString ixs_cer {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_cerColumn], ((ushort)(this.tableSeznam.ixs_cerColumn.MaxLength)), true);
				}
				set {
					object origValue = this[this.tableSeznam.ixs_cerColumn];
					if ((value == null || value.IsNull)) {
						if ((origValue != System.DBNull.Value)) {
							this[this.tableSeznam.ixs_cerColumn] = System.DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if ((origValue.GetType() != typeof(string) || (newValue != ((string)(origValue))))) {
							this[this.tableSeznam.ixs_cerColumn] = newValue;
						}
					}
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLengthAttribute(254, 0)]
			public Telvovio.General.GString jmeno {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.jmenoColumn], ((ushort)(this.tableSeznam.jmenoColumn.MaxLength)), true);
				}
				set {
					object origValue = this[this.tableSeznam.jmenoColumn];
					if ((value == null || value.IsNull)) {
						if ((origValue != System.DBNull.Value)) {
							this[this.tableSeznam.jmenoColumn] = System.DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if ((origValue.GetType() != typeof(string) || (newValue != ((string)(origValue))))) {
							this[this.tableSeznam.jmenoColumn] = newValue;
						}
					}
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLengthAttribute(254, 0)]
			public Telvovio.General.GString stat {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.statColumn], ((ushort)(this.tableSeznam.statColumn.MaxLength)), true);
				}
				set {
					object origValue = this[this.tableSeznam.statColumn];
					if ((value == null || value.IsNull)) {
						if ((origValue != System.DBNull.Value)) {
							this[this.tableSeznam.statColumn] = System.DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if ((origValue.GetType() != typeof(string) || (newValue != ((string)(origValue))))) {
							this[this.tableSeznam.statColumn] = newValue;
						}
					}
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLengthAttribute(254, 0)]
			public Telvovio.General.GString ulice {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.uliceColumn], ((ushort)(this.tableSeznam.uliceColumn.MaxLength)), true);
				}
				set {
					object origValue = this[this.tableSeznam.uliceColumn];
					if ((value == null || value.IsNull)) {
						if ((origValue != System.DBNull.Value)) {
							this[this.tableSeznam.uliceColumn] = System.DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if ((origValue.GetType() != typeof(string) || (newValue != ((string)(origValue))))) {
							this[this.tableSeznam.uliceColumn] = newValue;
						}
					}
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLengthAttribute(254, 0)]
			public Telvovio.General.GString obec {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.obecColumn], ((ushort)(this.tableSeznam.obecColumn.MaxLength)), true);
				}
				set {
					object origValue = this[this.tableSeznam.obecColumn];
					if ((value == null || value.IsNull)) {
						if ((origValue != System.DBNull.Value)) {
							this[this.tableSeznam.obecColumn] = System.DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if ((origValue.GetType() != typeof(string) || (newValue != ((string)(origValue))))) {
							this[this.tableSeznam.obecColumn] = newValue;
						}
					}
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLengthAttribute(254, 0)]
			public Telvovio.General.GString firma {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.firmaColumn], ((ushort)(this.tableSeznam.firmaColumn.MaxLength)), true);
				}
				set {
					object origValue = this[this.tableSeznam.firmaColumn];
					if ((value == null || value.IsNull)) {
						if ((origValue != System.DBNull.Value)) {
							this[this.tableSeznam.firmaColumn] = System.DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if ((origValue.GetType() != typeof(string) || (newValue != ((string)(origValue))))) {
							this[this.tableSeznam.firmaColumn] = newValue;
						}
					}
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLengthAttribute(254, 0)]
			public Telvovio.General.GString utvar {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.utvarColumn], ((ushort)(this.tableSeznam.utvarColumn.MaxLength)), true);
				}
				set {
					object origValue = this[this.tableSeznam.utvarColumn];
					if ((value == null || value.IsNull)) {
						if ((origValue != System.DBNull.Value)) {
							this[this.tableSeznam.utvarColumn] = System.DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if ((origValue.GetType() != typeof(string) || (newValue != ((string)(origValue))))) {
							this[this.tableSeznam.utvarColumn] = newValue;
						}
					}
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLengthAttribute(254, 0)]
			public Telvovio.General.GString email {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.emailColumn], ((ushort)(this.tableSeznam.emailColumn.MaxLength)), true);
				}
				set {
					object origValue = this[this.tableSeznam.emailColumn];
					if ((value == null || value.IsNull)) {
						if ((origValue != System.DBNull.Value)) {
							this[this.tableSeznam.emailColumn] = System.DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if ((origValue.GetType() != typeof(string) || (newValue != ((string)(origValue))))) {
							this[this.tableSeznam.emailColumn] = newValue;
						}
					}
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLengthAttribute(254, 0)]
			public Telvovio.General.GString id_cert {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.id_certColumn], ((ushort)(this.tableSeznam.id_certColumn.MaxLength)), true);
				}
				set {
					object origValue = this[this.tableSeznam.id_certColumn];
					if ((value == null || value.IsNull)) {
						if ((origValue != System.DBNull.Value)) {
							this[this.tableSeznam.id_certColumn] = System.DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if ((origValue.GetType() != typeof(string) || (newValue != ((string)(origValue))))) {
							this[this.tableSeznam.id_certColumn] = newValue;
						}
					}
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLengthAttribute(254, 0)]
			public Telvovio.General.GString otisk {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.otiskColumn], ((ushort)(this.tableSeznam.otiskColumn.MaxLength)), true);
				}
				set {
					object origValue = this[this.tableSeznam.otiskColumn];
					if ((value == null || value.IsNull)) {
						if ((origValue != System.DBNull.Value)) {
							this[this.tableSeznam.otiskColumn] = System.DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if ((origValue.GetType() != typeof(string) || (newValue != ((string)(origValue))))) {
							this[this.tableSeznam.otiskColumn] = newValue;
						}
					}
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLengthAttribute(12, 0)]
			public Telvovio.General.GString ixs_cau {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_cauColumn], ((ushort)(this.tableSeznam.ixs_cauColumn.MaxLength)), true);
				}
				set {
					object origValue = this[this.tableSeznam.ixs_cauColumn];
					if ((value == null || value.IsNull)) {
						if ((origValue != System.DBNull.Value)) {
							this[this.tableSeznam.ixs_cauColumn] = System.DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if ((origValue.GetType() != typeof(string) || (newValue != ((string)(origValue))))) {
							this[this.tableSeznam.ixs_cauColumn] = newValue;
						}
					}
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLengthAttribute(254, 0)]
			public Telvovio.General.GString poznamka {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.poznamkaColumn], ((ushort)(this.tableSeznam.poznamkaColumn.MaxLength)), true);
				}
				set {
					object origValue = this[this.tableSeznam.poznamkaColumn];
					if ((value == null || value.IsNull)) {
						if ((origValue != System.DBNull.Value)) {
							this[this.tableSeznam.poznamkaColumn] = System.DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if ((origValue.GetType() != typeof(string) || (newValue != ((string)(origValue))))) {
							this[this.tableSeznam.poznamkaColumn] = newValue;
						}
					}
				}
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			public Telvovio.General.GDateTime dat_od {
				get {
					return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_odColumn]);
				}
				set {
					object origValue = this[this.tableSeznam.dat_odColumn];
					if ((value == null || value.IsNull)) {
						if ((origValue != System.DBNull.Value)) {
							this[this.tableSeznam.dat_odColumn] = System.DBNull.Value;
						}
					}
					else {
						System.DateTime newValue = value.BaseValue;
						if ((origValue.GetType() != typeof(System.DateTime) || (newValue != ((System.DateTime)(origValue))))) {
							this[this.tableSeznam.dat_odColumn] = newValue;
						}
					}
				}
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			public Telvovio.General.GDateTime dat_do {
				get {
					return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_doColumn]);
				}
				set {
					object origValue = this[this.tableSeznam.dat_doColumn];
					if ((value == null || value.IsNull)) {
						if ((origValue != System.DBNull.Value)) {
							this[this.tableSeznam.dat_doColumn] = System.DBNull.Value;
						}
					}
					else {
						System.DateTime newValue = value.BaseValue;
						if ((origValue.GetType() != typeof(System.DateTime) || (newValue != ((System.DateTime)(origValue))))) {
							this[this.tableSeznam.dat_doColumn] = newValue;
						}
					}
				}
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			public Telvovio.General.GInt16 aktivita {
				get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
				}
				set {
					object origValue = this[this.tableSeznam.aktivitaColumn];
					if ((value == null || value.IsNull)) {
						if ((origValue != System.DBNull.Value)) {
							this[this.tableSeznam.aktivitaColumn] = System.DBNull.Value;
						}
					}
					else {
						short newValue = value.BaseValue;
						if ((origValue.GetType() != typeof(short) || (newValue != ((short)(origValue))))) {
							this[this.tableSeznam.aktivitaColumn] = newValue;
						}
					}
				}
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			public Telvovio.General.GDateTime dat_zmena {
				get {
					return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
				}
				set {
					object origValue = this[this.tableSeznam.dat_zmenaColumn];
					if ((value == null || value.IsNull)) {
						if ((origValue != System.DBNull.Value)) {
							this[this.tableSeznam.dat_zmenaColumn] = System.DBNull.Value;
						}
					}
					else {
						System.DateTime newValue = value.BaseValue;
						if ((origValue.GetType() != typeof(System.DateTime) || (newValue != ((System.DateTime)(origValue))))) {
							this[this.tableSeznam.dat_zmenaColumn] = newValue;
						}
					}
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLengthAttribute(12, 0)]
			public Telvovio.General.GString zmenu_prov {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], ((ushort)(this.tableSeznam.zmenu_provColumn.MaxLength)), true);
				}
				set {
					object origValue = this[this.tableSeznam.zmenu_provColumn];
					if ((value == null || value.IsNull)) {
						if ((origValue != System.DBNull.Value)) {
							this[this.tableSeznam.zmenu_provColumn] = System.DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if ((origValue.GetType() != typeof(string) || (newValue != ((string)(origValue))))) {
							this[this.tableSeznam.zmenu_provColumn] = newValue;
						}
					}
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLengthAttribute(254, 0)]
			public Telvovio.General.GString adresa {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.adresaColumn], ((ushort)(this.tableSeznam.adresaColumn.MaxLength)), true);
				}
				set {
					object origValue = this[this.tableSeznam.adresaColumn];
					if ((value == null || value.IsNull)) {
						if ((origValue != System.DBNull.Value)) {
							this[this.tableSeznam.adresaColumn] = System.DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if ((origValue.GetType() != typeof(string) || (newValue != ((string)(origValue))))) {
							this[this.tableSeznam.adresaColumn] = newValue;
						}
					}
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLengthAttribute(254, 0)]
			public Telvovio.General.GString tel {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.telColumn], ((ushort)(this.tableSeznam.telColumn.MaxLength)), true);
				}
				set {
					object origValue = this[this.tableSeznam.telColumn];
					if ((value == null || value.IsNull)) {
						if ((origValue != System.DBNull.Value)) {
							this[this.tableSeznam.telColumn] = System.DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if ((origValue.GetType() != typeof(string) || (newValue != ((string)(origValue))))) {
							this[this.tableSeznam.telColumn] = newValue;
						}
					}
				}
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			public Telvovio.General.GDecimal bio {
				get {
					return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.bioColumn]);
				}
				set {
					object origValue = this[this.tableSeznam.bioColumn];
					if ((value == null || value.IsNull)) {
						if ((origValue != System.DBNull.Value)) {
							this[this.tableSeznam.bioColumn] = System.DBNull.Value;
						}
					}
					else {
						decimal newValue = value.BaseValue;
						if ((origValue.GetType() != typeof(decimal) || (newValue != ((decimal)(origValue))))) {
							this[this.tableSeznam.bioColumn] = newValue;
						}
					}
				}
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			public Telvovio.General.GInt16 typ_cer {
				get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_cerColumn]);
				}
				set {
					object origValue = this[this.tableSeznam.typ_cerColumn];
					if ((value == null || value.IsNull)) {
						if ((origValue != System.DBNull.Value)) {
							this[this.tableSeznam.typ_cerColumn] = System.DBNull.Value;
						}
					}
					else {
						short newValue = value.BaseValue;
						if ((origValue.GetType() != typeof(short) || (newValue != ((short)(origValue))))) {
							this[this.tableSeznam.typ_cerColumn] = newValue;
						}
					}
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLengthAttribute(100, 0)]
			public Telvovio.General.GString alg_h {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.alg_hColumn], ((ushort)(this.tableSeznam.alg_hColumn.MaxLength)), true);
				}
				set {
					object origValue = this[this.tableSeznam.alg_hColumn];
					if ((value == null || value.IsNull)) {
						if ((origValue != System.DBNull.Value)) {
							this[this.tableSeznam.alg_hColumn] = System.DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if ((origValue.GetType() != typeof(string) || (newValue != ((string)(origValue))))) {
							this[this.tableSeznam.alg_hColumn] = newValue;
						}
					}
				}
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			public Telvovio.General.GInt16 stav_revok {
				get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.stav_revokColumn]);
				}
				set {
					object origValue = this[this.tableSeznam.stav_revokColumn];
					if ((value == null || value.IsNull)) {
						if ((origValue != System.DBNull.Value)) {
							this[this.tableSeznam.stav_revokColumn] = System.DBNull.Value;
						}
					}
					else {
						short newValue = value.BaseValue;
						if ((origValue.GetType() != typeof(short) || (newValue != ((short)(origValue))))) {
							this[this.tableSeznam.stav_revokColumn] = newValue;
						}
					}
				}
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			public Telvovio.General.GDateTime dat_revok {
				get {
					return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_revokColumn]);
				}
				set {
					object origValue = this[this.tableSeznam.dat_revokColumn];
					if ((value == null || value.IsNull)) {
						if ((origValue != System.DBNull.Value)) {
							this[this.tableSeznam.dat_revokColumn] = System.DBNull.Value;
						}
					}
					else {
						System.DateTime newValue = value.BaseValue;
						if ((origValue.GetType() != typeof(System.DateTime) || (newValue != ((System.DateTime)(origValue))))) {
							this[this.tableSeznam.dat_revokColumn] = newValue;
						}
					}
				}
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			public Telvovio.General.GDateTime dat_mpd {
				get {
					return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_mpdColumn]);
				}
				set {
					object origValue = this[this.tableSeznam.dat_mpdColumn];
					if ((value == null || value.IsNull)) {
						if ((origValue != System.DBNull.Value)) {
							this[this.tableSeznam.dat_mpdColumn] = System.DBNull.Value;
						}
					}
					else {
						System.DateTime newValue = value.BaseValue;
						if ((origValue.GetType() != typeof(System.DateTime) || (newValue != ((System.DateTime)(origValue))))) {
							this[this.tableSeznam.dat_mpdColumn] = newValue;
						}
					}
				}
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLengthAttribute(12, 0)]
			public Telvovio.General.GString ixs_cer_next {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_cer_nextColumn], ((ushort)(this.tableSeznam.ixs_cer_nextColumn.MaxLength)), true);
				}
				set {
					object origValue = this[this.tableSeznam.ixs_cer_nextColumn];
					if ((value == null || value.IsNull)) {
						if ((origValue != System.DBNull.Value)) {
							this[this.tableSeznam.ixs_cer_nextColumn] = System.DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if ((origValue.GetType() != typeof(string) || (newValue != ((string)(origValue))))) {
							this[this.tableSeznam.ixs_cer_nextColumn] = newValue;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Row event argument class
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
		public class SeznamRowChangeEvent : System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
			
			private SeznamRow eventRow;
			
			private System.Data.DataRowAction eventAction;
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public SeznamRowChangeEvent(SeznamRow row, System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public SeznamRow Row {
				get {
					return this.eventRow;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCode()]
			public System.Data.DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}

		#endregion
		
		#region "Enums"

		public enum ColSeznam {
			ixs_cer = 0,
			jmeno = 1,
			stat = 2,
			ulice = 3,
			obec = 4,
			firma = 5,
			utvar = 6,
			email = 7,
			id_cert = 8,
			otisk = 9,
			ixs_cau = 10,
			poznamka = 11,
			dat_od = 12,
			dat_do = 13,
			aktivita = 14,
			dat_zmena = 15,
			zmenu_prov = 16,
			adresa = 17,
			tel = 18,
			bio = 19,
			typ_cer = 20,
			alg_h = 21,
			stav_revok = 22,
			dat_revok = 23,
			dat_mpd = 24,
			ixs_cer_next = 25,
		}
		#endregion

		#region "Event handlers"

		/// <summary>
		/// Represents the method that handles the <see cref="SeznamDataTable.SeznamRowChanging"/>,<see cref="SeznamDataTable.SeznamRowChanged"/>,<see cref="SeznamDataTable.SeznamRowDeleting"/>,<see cref="SeznamDataTable.SeznamRowDeleted"/> event.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
		public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
		#endregion
	}
}
#pragma warning restore 1591
