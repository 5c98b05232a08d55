using System;

namespace Telvovio.Report.Interface {
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
	  [global::System.ComponentModel.ToolboxItem(true)]
	  [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GGinsalvDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
	  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
	public class GGinsalvDataSet : global::Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {

        #region ==== Internal local variables =====

		private SeznamDataTable tableSeznam;

		#endregion

    #region ===== class level properties ====

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Browsable(false)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
    public SeznamDataTable Seznam {
      get {
        return this.tableSeznam;
      }
    }

  	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  [global::System.ComponentModel.Browsable(true)]
	  [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
	  public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
      get {
        return this._schemaSerializationMode;
      }
      set {
        this._schemaSerializationMode = value;
      }
    }

    private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

    #endregion

    #region ====== constructors ========

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GGinsalvDataSet() {
			this.BeginInit();
			this.InitClass();
			global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler1;
			base.Relations.CollectionChanged += schemaChangedHandler1;
			this.EndInit();
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected GGinsalvDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
			GGinsalvDataSet cln = ((GGinsalvDataSet)(base.Clone()));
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
			this.DataSetName = "GGinsalvDataSet";
			this.Prefix = "";
			this.Namespace = "http://www.telvovio.example/TR/data/Report.GReportGinsalv/1.0";
			this.Locale = new global::System.Globalization.CultureInfo("en-US");
			this.EnforceConstraints = false;
			this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
			this.tableSeznam = new SeznamDataTable();
			base.Tables.Add(this.tableSeznam);
			m_ixsxme = "Report.GReportGinsalv";
			m_xmeta_ver = 1;
			m_xmeta_subver = 0;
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
			GGinsalvDataSet ds = new GGinsalvDataSet();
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

    #endregion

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

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
	public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);

	public enum ColSeznam : int {
		ixs_alv = 0,
		id_ses = 1,
		nazev = 2,
		dat_modif = 3,
		rokmes_od = 4,
		rokmes_do = 5,
		tema = 6,
		typ_alg = 7,
		typ_vyst = 8,
		typ_alv = 9,
		priz_sor = 10,
		verze_db_min = 11,
		submodel = 12,
		sub_verze_db_min = 13,
		ixs_str = 14,
		xmeta_ver = 15,
		xmeta_subver = 16,
		maker = 17,
		file_name = 18,
		aktivita = 19,
		poznamka = 20,
		dat_zmena = 21,
		zmenu_prov = 22,
		priz_dist = 23,
		ixs_frm = 24,
		ixs_xme = 25,
		xmeta = 26,
		ktg_typ = 27,
		ixs_typ = 28,
		priz_vazby = 29,
		zpus_uloz = 30,
		priz_zmeny = 31,
		priz_dotaz = 32,
		priz_podr = 33,
		filtr_alv = 34,
		dat_mpd = 35,
		priz_podp = 36,
		priz_deb = 37,
		priz_ipa = 38,
		ixs_vkz = 39,
		form_vyst = 40,
	}

		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
		public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamRow> {
			
			#region ==== integrated local variables class sets data as integrated per column  ====

			private global::System.Data.DataColumn columnixs_alv;
      
			private global::System.Data.DataColumn columnid_ses;
      
			private global::System.Data.DataColumn columnnazev;
      
			private global::System.Data.DataColumn columndat_modif;
      
			private global::System.Data.DataColumn columnrokmes_od;
      
			private global::System.Data.DataColumn columnrokmes_do;
      
			private global::System.Data.DataColumn columntema;
      
			private global::System.Data.DataColumn columntyp_alg;
      
			private global::System.Data.DataColumn columntyp_vyst;
      
			private global::System.Data.DataColumn columntyp_alv;
      
			private global::System.Data.DataColumn columnpriz_sor;
      
			private global::System.Data.DataColumn columnverze_db_min;
      
			private global::System.Data.DataColumn columnsubmodel;
      
			private global::System.Data.DataColumn columnsub_verze_db_min;
      
			private global::System.Data.DataColumn columnixs_str;
      
			private global::System.Data.DataColumn columnxmeta_ver;
      
			private global::System.Data.DataColumn columnxmeta_subver;
      
			private global::System.Data.DataColumn columnmaker;
      
			private global::System.Data.DataColumn columnfile_name;
      
			private global::System.Data.DataColumn columnaktivita;
      
			private global::System.Data.DataColumn columnpoznamka;
      
			private global::System.Data.DataColumn columndat_zmena;
      
			private global::System.Data.DataColumn columnzmenu_prov;
      
			private global::System.Data.DataColumn columnpriz_dist;
      
			private global::System.Data.DataColumn columnixs_frm;
      
			private global::System.Data.DataColumn columnixs_xme;
      
			private global::System.Data.DataColumn columnxmeta;
      
			private global::System.Data.DataColumn columnktg_typ;
      
			private global::System.Data.DataColumn columnixs_typ;
      
			private global::System.Data.DataColumn columnpriz_vazby;
      
			private global::System.Data.DataColumn columnzpus_uloz;
      
			private global::System.Data.DataColumn columnpriz_zmeny;
      
			private global::System.Data.DataColumn columnpriz_dotaz;
      
			private global::System.Data.DataColumn columnpriz_podr;
      
			private global::System.Data.DataColumn columnfiltr_alv;
      
			private global::System.Data.DataColumn columndat_mpd;
      
			private global::System.Data.DataColumn columnpriz_podp;
      
			private global::System.Data.DataColumn columnpriz_deb;
      
			private global::System.Data.DataColumn columnpriz_ipa;
      
			private global::System.Data.DataColumn columnixs_vkz;
      
			private global::System.Data.DataColumn columnform_vyst;
			#endregion

		
			#region ==== Class-level properties ====

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn ixs_alvColumn {
				get {
					return this.columnixs_alv;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn id_sesColumn {
				get {
					return this.columnid_ses;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn nazevColumn {
				get {
					return this.columnnazev;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn dat_modifColumn {
				get {
					return this.columndat_modif;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn rokmes_odColumn {
				get {
					return this.columnrokmes_od;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn rokmes_doColumn {
				get {
					return this.columnrokmes_do;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn temaColumn {
				get {
					return this.columntema;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn typ_algColumn {
				get {
					return this.columntyp_alg;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn typ_vystColumn {
				get {
					return this.columntyp_vyst;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn typ_alvColumn {
				get {
					return this.columntyp_alv;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn priz_sorColumn {
				get {
					return this.columnpriz_sor;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn verze_db_minColumn {
				get {
					return this.columnverze_db_min;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn submodelColumn {
				get {
					return this.columnsubmodel;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn sub_verze_db_minColumn {
				get {
					return this.columnsub_verze_db_min;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn ixs_strColumn {
				get {
					return this.columnixs_str;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn xmeta_verColumn {
				get {
					return this.columnxmeta_ver;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn xmeta_subverColumn {
				get {
					return this.columnxmeta_subver;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn makerColumn {
				get {
					return this.columnmaker;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn file_nameColumn {
				get {
					return this.columnfile_name;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn aktivitaColumn {
				get {
					return this.columnaktivita;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn poznamkaColumn {
				get {
					return this.columnpoznamka;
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
			public global::System.Data.DataColumn priz_distColumn {
				get {
					return this.columnpriz_dist;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn ixs_frmColumn {
				get {
					return this.columnixs_frm;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn ixs_xmeColumn {
				get {
					return this.columnixs_xme;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn xmetaColumn {
				get {
					return this.columnxmeta;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn ktg_typColumn {
				get {
					return this.columnktg_typ;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn ixs_typColumn {
				get {
					return this.columnixs_typ;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn priz_vazbyColumn {
				get {
					return this.columnpriz_vazby;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn zpus_ulozColumn {
				get {
					return this.columnzpus_uloz;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn priz_zmenyColumn {
				get {
					return this.columnpriz_zmeny;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn priz_dotazColumn {
				get {
					return this.columnpriz_dotaz;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn priz_podrColumn {
				get {
					return this.columnpriz_podr;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn filtr_alvColumn {
				get {
					return this.columnfiltr_alv;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn dat_mpdColumn {
				get {
					return this.columndat_mpd;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn priz_podpColumn {
				get {
					return this.columnpriz_podp;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn priz_debColumn {
				get {
					return this.columnpriz_deb;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn priz_ipaColumn {
				get {
					return this.columnpriz_ipa;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn ixs_vkzColumn {
				get {
					return this.columnixs_vkz;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn form_vystColumn {
				get {
					return this.columnform_vyst;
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
			#endregion

    #region === event handlers ===
			public event SeznamRowChangeEventHandler SeznamRowChanging;
			
			public event SeznamRowChangeEventHandler SeznamRowChanged;
			
			public event SeznamRowChangeEventHandler SeznamRowDeleting;
			
			public event SeznamRowChangeEventHandler SeznamRowDeleted;
    #endregion

    #region === constructor ===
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
			public SeznamRow FindByixs_alv(string ixs_alv) {
				return ((SeznamRow)(this.Rows.Find(new object[] {
							ixs_alv})));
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
				this.columnixs_alv = base.Columns["ixs_alv"];
				this.columnid_ses = base.Columns["id_ses"];
				this.columnnazev = base.Columns["nazev"];
				this.columndat_modif = base.Columns["dat_modif"];
				this.columnrokmes_od = base.Columns["rokmes_od"];
				this.columnrokmes_do = base.Columns["rokmes_do"];
				this.columntema = base.Columns["tema"];
				this.columntyp_alg = base.Columns["typ_alg"];
				this.columntyp_vyst = base.Columns["typ_vyst"];
				this.columntyp_alv = base.Columns["typ_alv"];
				this.columnpriz_sor = base.Columns["priz_sor"];
				this.columnverze_db_min = base.Columns["verze_db_min"];
				this.columnsubmodel = base.Columns["submodel"];
				this.columnsub_verze_db_min = base.Columns["sub_verze_db_min"];
				this.columnixs_str = base.Columns["ixs_str"];
				this.columnxmeta_ver = base.Columns["xmeta_ver"];
				this.columnxmeta_subver = base.Columns["xmeta_subver"];
				this.columnmaker = base.Columns["maker"];
				this.columnfile_name = base.Columns["file_name"];
				this.columnaktivita = base.Columns["aktivita"];
				this.columnpoznamka = base.Columns["poznamka"];
				this.columndat_zmena = base.Columns["dat_zmena"];
				this.columnzmenu_prov = base.Columns["zmenu_prov"];
				this.columnpriz_dist = base.Columns["priz_dist"];
				this.columnixs_frm = base.Columns["ixs_frm"];
				this.columnixs_xme = base.Columns["ixs_xme"];
				this.columnxmeta = base.Columns["xmeta"];
				this.columnktg_typ = base.Columns["ktg_typ"];
				this.columnixs_typ = base.Columns["ixs_typ"];
				this.columnpriz_vazby = base.Columns["priz_vazby"];
				this.columnzpus_uloz = base.Columns["zpus_uloz"];
				this.columnpriz_zmeny = base.Columns["priz_zmeny"];
				this.columnpriz_dotaz = base.Columns["priz_dotaz"];
				this.columnpriz_podr = base.Columns["priz_podr"];
				this.columnfiltr_alv = base.Columns["filtr_alv"];
				this.columndat_mpd = base.Columns["dat_mpd"];
				this.columnpriz_podp = base.Columns["priz_podp"];
				this.columnpriz_deb = base.Columns["priz_deb"];
				this.columnpriz_ipa = base.Columns["priz_ipa"];
				this.columnixs_vkz = base.Columns["ixs_vkz"];
				this.columnform_vyst = base.Columns["form_vyst"];
			}
	
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			private void InitClass() {
				this.columnixs_alv = new global::System.Data.DataColumn("ixs_alv", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_alv);
				this.columnid_ses = new global::System.Data.DataColumn("id_ses", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnid_ses);
				this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnnazev);
				this.columndat_modif = new global::System.Data.DataColumn("dat_modif", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_modif);
				this.columnrokmes_od = new global::System.Data.DataColumn("rokmes_od", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnrokmes_od);
				this.columnrokmes_do = new global::System.Data.DataColumn("rokmes_do", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnrokmes_do);
				this.columntema = new global::System.Data.DataColumn("tema", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columntema);
				this.columntyp_alg = new global::System.Data.DataColumn("typ_alg", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columntyp_alg);
				this.columntyp_vyst = new global::System.Data.DataColumn("typ_vyst", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columntyp_vyst);
				this.columntyp_alv = new global::System.Data.DataColumn("typ_alv", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columntyp_alv);
				this.columnpriz_sor = new global::System.Data.DataColumn("priz_sor", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_sor);
				this.columnverze_db_min = new global::System.Data.DataColumn("verze_db_min", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnverze_db_min);
				this.columnsubmodel = new global::System.Data.DataColumn("submodel", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnsubmodel);
				this.columnsub_verze_db_min = new global::System.Data.DataColumn("sub_verze_db_min", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnsub_verze_db_min);
				this.columnixs_str = new global::System.Data.DataColumn("ixs_str", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_str);
				this.columnxmeta_ver = new global::System.Data.DataColumn("xmeta_ver", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnxmeta_ver);
				this.columnxmeta_subver = new global::System.Data.DataColumn("xmeta_subver", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnxmeta_subver);
				this.columnmaker = new global::System.Data.DataColumn("maker", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnmaker);
				this.columnfile_name = new global::System.Data.DataColumn("file_name", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnfile_name);
				this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnaktivita);
				this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpoznamka);
				this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_zmena);
				this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnzmenu_prov);
				this.columnpriz_dist = new global::System.Data.DataColumn("priz_dist", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_dist);
				this.columnixs_frm = new global::System.Data.DataColumn("ixs_frm", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_frm);
				this.columnixs_xme = new global::System.Data.DataColumn("ixs_xme", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_xme);
				this.columnxmeta = new global::System.Data.DataColumn("xmeta", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnxmeta);
				this.columnktg_typ = new global::System.Data.DataColumn("ktg_typ", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnktg_typ);
				this.columnixs_typ = new global::System.Data.DataColumn("ixs_typ", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_typ);
				this.columnpriz_vazby = new global::System.Data.DataColumn("priz_vazby", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_vazby);
				this.columnzpus_uloz = new global::System.Data.DataColumn("zpus_uloz", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnzpus_uloz);
				this.columnpriz_zmeny = new global::System.Data.DataColumn("priz_zmeny", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_zmeny);
				this.columnpriz_dotaz = new global::System.Data.DataColumn("priz_dotaz", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_dotaz);
				this.columnpriz_podr = new global::System.Data.DataColumn("priz_podr", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_podr);
				this.columnfiltr_alv = new global::System.Data.DataColumn("filtr_alv", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnfiltr_alv);
				this.columndat_mpd = new global::System.Data.DataColumn("dat_mpd", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_mpd);
				this.columnpriz_podp = new global::System.Data.DataColumn("priz_podp", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_podp);
				this.columnpriz_deb = new global::System.Data.DataColumn("priz_deb", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_deb);
				this.columnpriz_ipa = new global::System.Data.DataColumn("priz_ipa", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_ipa);
				this.columnixs_vkz = new global::System.Data.DataColumn("ixs_vkz", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_vkz);
				this.columnform_vyst = new global::System.Data.DataColumn("form_vyst", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnform_vyst);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
								this.columnixs_alv}, true));
				this.columnixs_alv.AllowDBNull = false;
				this.columnixs_alv.Unique = true;
				this.columnixs_alv.MaxLength = 12;
				this.columnid_ses.MaxLength = 16;
				this.columnnazev.AllowDBNull = false;
				this.columnnazev.MaxLength = 254;
				this.columndat_modif.AllowDBNull = false;
				this.columnrokmes_od.AllowDBNull = false;
				this.columnrokmes_od.MaxLength = 6;
				this.columnrokmes_do.AllowDBNull = false;
				this.columnrokmes_do.MaxLength = 6;
				this.columntema.AllowDBNull = false;
				this.columntema.MaxLength = 15;
				this.columntyp_alg.MaxLength = 20;
				this.columntyp_vyst.AllowDBNull = false;
				this.columntyp_vyst.MaxLength = 3;
				this.columntyp_alv.AllowDBNull = false;
				this.columntyp_alv.MaxLength = 3;
				this.columnpriz_sor.AllowDBNull = false;
				this.columnverze_db_min.AllowDBNull = false;
				this.columnsubmodel.AllowDBNull = false;
				this.columnsubmodel.MaxLength = 3;
				this.columnsub_verze_db_min.AllowDBNull = false;
				this.columnixs_str.AllowDBNull = false;
				this.columnixs_str.MaxLength = 12;
				this.columnmaker.AllowDBNull = false;
				this.columnmaker.MaxLength = 4;
				this.columnfile_name.AllowDBNull = false;
				this.columnfile_name.MaxLength = 12;
				this.columnaktivita.AllowDBNull = false;
				this.columnpoznamka.MaxLength = 254;
				this.columndat_zmena.AllowDBNull = false;
				this.columnzmenu_prov.AllowDBNull = false;
				this.columnzmenu_prov.MaxLength = 12;
				this.columnpriz_dist.AllowDBNull = false;
				this.columnixs_frm.MaxLength = 12;
				this.columnixs_xme.MaxLength = 12;
				this.columnxmeta.MaxLength = 8;
				this.columnktg_typ.AllowDBNull = false;
				this.columnixs_typ.MaxLength = 12;
				this.columnpriz_vazby.AllowDBNull = false;
				this.columnzpus_uloz.AllowDBNull = false;
				this.columnpriz_zmeny.AllowDBNull = false;
				this.columnpriz_dotaz.AllowDBNull = false;
				this.columnpriz_podr.AllowDBNull = false;
				this.columnfiltr_alv.MaxLength = 25;
				this.columndat_mpd.AllowDBNull = false;
				this.columnpriz_podp.AllowDBNull = false;
				this.columnpriz_deb.AllowDBNull = false;
				this.columnpriz_ipa.AllowDBNull = false;
				this.columnixs_vkz.MaxLength = 12;
				this.columnform_vyst.MaxLength = 10;
            }
			#endregion
        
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
				GGinsalvDataSet ds = new GGinsalvDataSet();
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

			public new global::Telvovio.General.GDataRowCollection<SeznamRow> Rows {
				get {
					return new global::Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public SeznamRow AddSeznamRow(
						global::Telvovio.General.GString ixs_alv, 
						global::Telvovio.General.GString id_ses, 
						global::Telvovio.General.GString nazev, 
						global::Telvovio.General.GDateTime dat_modif, 
						global::Telvovio.General.GString rokmes_od, 
						global::Telvovio.General.GString rokmes_do, 
						global::Telvovio.General.GString tema, 
						global::Telvovio.General.GString typ_alg, 
						global::Telvovio.General.GString typ_vyst, 
						global::Telvovio.General.GString typ_alv, 
						global::Telvovio.General.GInt16 priz_sor, 
						global::Telvovio.General.GInt16 verze_db_min, 
						global::Telvovio.General.GString submodel, 
						global::Telvovio.General.GInt16 sub_verze_db_min, 
						global::Telvovio.General.GString ixs_str, 
						global::Telvovio.General.GInt16 xmeta_ver, 
						global::Telvovio.General.GInt16 xmeta_subver, 
						global::Telvovio.General.GString maker, 
						global::Telvovio.General.GString file_name, 
						global::Telvovio.General.GInt16 aktivita, 
						global::Telvovio.General.GString poznamka, 
						global::Telvovio.General.GDateTime dat_zmena, 
						global::Telvovio.General.GString zmenu_prov, 
						global::Telvovio.General.GInt16 priz_dist, 
						global::Telvovio.General.GString ixs_frm, 
						global::Telvovio.General.GString ixs_xme, 
						global::Telvovio.General.GString xmeta, 
						global::Telvovio.General.GInt16 ktg_typ, 
						global::Telvovio.General.GString ixs_typ, 
						global::Telvovio.General.GInt16 priz_vazby, 
						global::Telvovio.General.GInt16 zpus_uloz, 
						global::Telvovio.General.GInt16 priz_zmeny, 
						global::Telvovio.General.GInt16 priz_dotaz, 
						global::Telvovio.General.GInt16 priz_podr, 
						global::Telvovio.General.GString filtr_alv, 
						global::Telvovio.General.GDateTime dat_mpd, 
						global::Telvovio.General.GInt16 priz_podp, 
						global::Telvovio.General.GInt16 priz_deb, 
						global::Telvovio.General.GInt16 priz_ipa, 
						global::Telvovio.General.GString ixs_vkz, 
						global::Telvovio.General.GString form_vyst) {
				SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
				object[] columnValuesArray = new object[41];
				if ((ixs_alv != null)) {
					columnValuesArray[((int)(ColSeznam.ixs_alv))] = ixs_alv.DbValue;
				}
				if ((id_ses != null)) {
					columnValuesArray[((int)(ColSeznam.id_ses))] = id_ses.DbValue;
				}
				if ((nazev != null)) {
					columnValuesArray[((int)(ColSeznam.nazev))] = nazev.DbValue;
				}
				if ((dat_modif != null)) {
					columnValuesArray[((int)(ColSeznam.dat_modif))] = dat_modif.DbValue;
				}
				if ((rokmes_od != null)) {
					columnValuesArray[((int)(ColSeznam.rokmes_od))] = rokmes_od.DbValue;
				}
				if ((rokmes_do != null)) {
					columnValuesArray[((int)(ColSeznam.rokmes_do))] = rokmes_do.DbValue;
				}
				if ((tema != null)) {
					columnValuesArray[((int)(ColSeznam.tema))] = tema.DbValue;
				}
				if ((typ_alg != null)) {
					columnValuesArray[((int)(ColSeznam.typ_alg))] = typ_alg.DbValue;
				}
				if ((typ_vyst != null)) {
					columnValuesArray[((int)(ColSeznam.typ_vyst))] = typ_vyst.DbValue;
				}
				if ((typ_alv != null)) {
					columnValuesArray[((int)(ColSeznam.typ_alv))] = typ_alv.DbValue;
				}
				if ((priz_sor != null)) {
					columnValuesArray[((int)(ColSeznam.priz_sor))] = priz_sor.DbValue;
				}
				if ((verze_db_min != null)) {
					columnValuesArray[((int)(ColSeznam.verze_db_min))] = verze_db_min.DbValue;
				}
				if ((submodel != null)) {
					columnValuesArray[((int)(ColSeznam.submodel))] = submodel.DbValue;
				}
				if ((sub_verze_db_min != null)) {
					columnValuesArray[((int)(ColSeznam.sub_verze_db_min))] = sub_verze_db_min.DbValue;
				}
				if ((ixs_str != null)) {
					columnValuesArray[((int)(ColSeznam.ixs_str))] = ixs_str.DbValue;
				}
				if ((xmeta_ver != null)) {
					columnValuesArray[((int)(ColSeznam.xmeta_ver))] = xmeta_ver.DbValue;
				}
				if ((xmeta_subver != null)) {
					columnValuesArray[((int)(ColSeznam.xmeta_subver))] = xmeta_subver.DbValue;
				}
				if ((maker != null)) {
					columnValuesArray[((int)(ColSeznam.maker))] = maker.DbValue;
				}
				if ((file_name != null)) {
					columnValuesArray[((int)(ColSeznam.file_name))] = file_name.DbValue;
				}
				if ((aktivita != null)) {
					columnValuesArray[((int)(ColSeznam.aktivita))] = aktivita.DbValue;
				}
				if ((poznamka != null)) {
					columnValuesArray[((int)(ColSeznam.poznamka))] = poznamka.DbValue;
				}
				if ((dat_zmena != null)) {
					columnValuesArray[((int)(ColSeznam.dat_zmena))] = dat_zmena.DbValue;
				}
				if ((zmenu_prov != null)) {
					columnValuesArray[((int)(ColSeznam.zmenu_prov))] = zmenu_prov.DbValue;
				}
				if ((priz_dist != null)) {
					columnValuesArray[((int)(ColSeznam.priz_dist))] = priz_dist.DbValue;
				}
				if ((ixs_frm != null)) {
					columnValuesArray[((int)(ColSeznam.ixs_frm))] = ixs_frm.DbValue;
				}
				if ((ixs_xme != null)) {
					columnValuesArray[((int)(ColSeznam.ixs_xme))] = ixs_xme.DbValue;
				}
				if ((xmeta != null)) {
					columnValuesArray[((int)(ColSeznam.xmeta))] = xmeta.DbValue;
				}
				if ((ktg_typ != null)) {
					columnValuesArray[((int)(ColSeznam.ktg_typ))] = ktg_typ.DbValue;
				}
				if ((ixs_typ != null)) {
					columnValuesArray[((int)(ColSeznam.ixs_typ))] = ixs_typ.DbValue;
				}
				if ((priz_vazby != null)) {
					columnValuesArray[((int)(ColSeznam.priz_vazby))] = priz_vazby.DbValue;
				}
				if ((zpus_uloz != null)) {
					columnValuesArray[((int)(ColSeznam.zpus_uloz))] = zpus_uloz.DbValue;
				}
				if ((priz_zmeny != null)) {
					columnValuesArray[((int)(ColSeznam.priz_zmeny))] = priz_zmeny.DbValue;
				}
				if ((priz_dotaz != null)) {
					columnValuesArray[((int)(ColSeznam.priz_dotaz))] = priz_dotaz.DbValue;
				}
				if ((priz_podr != null)) {
					columnValuesArray[((int)(ColSeznam.priz_podr))] = priz_podr.DbValue;
				}
				if ((filtr_alv != null)) {
					columnValuesArray[((int)(ColSeznam.filtr_alv))] = filtr_alv.DbValue;
				}
				if ((dat_mpd != null)) {
					columnValuesArray[((int)(ColSeznam.dat_mpd))] = dat_mpd.DbValue;
				}
				if ((priz_podp != null)) {
					columnValuesArray[((int)(ColSeznam.priz_podp))] = priz_podp.DbValue;
				}
				if ((priz_deb != null)) {
					columnValuesArray[((int)(ColSeznam.priz_deb))] = priz_deb.DbValue;
				}
				if ((priz_ipa != null)) {
					columnValuesArray[((int)(ColSeznam.priz_ipa))] = priz_ipa.DbValue;
				}
				if ((ixs_vkz != null)) {
					columnValuesArray[((int)(ColSeznam.ixs_vkz))] = ixs_vkz.DbValue;
				}
				if ((form_vyst != null)) {
					columnValuesArray[((int)(ColSeznam.form_vyst))] = form_vyst.DbValue;
				}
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

			public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
				return this.Rows.GetEnumerator();
			}
		}
		
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
		public class SeznamRow : global::Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {

    #region local variables
			
			private SeznamDataTable tableSeznam;
    #endregion
	
    #region ===== constructor ====
         
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
					base(rb) {
				this.tableSeznam = ((SeznamDataTable)(this.Table));
			}
         
     #endregion

    #region ====== properties ======
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLengthAttribute(12, 0)]
			public global::Telvovio.General.GString ixs_alv {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_alvColumn], (ushort)this.tableSeznam.ixs_alvColumn.MaxLength, true);
				}
				set {
					var currentValue = this[this.tableSeznam.ixs_alvColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.ixs_alvColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (string) || value2 != (string)currentValue)
							this[this.tableSeznam.ixs_alvColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLengthAttribute(16, 0)]

			public global::Telvovio.General.GString id_ses {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.id_sesColumn], (ushort)this.tableSeznam.id_sesColumn.MaxLength, true);
				}
				set {
					var currentValue = this[this.tableSeznam.id_sesColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.id_sesColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (string) || value2 != (string)currentValue)
							this[this.tableSeznam.id_sesColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLengthAttribute(254, 0)]

			public global::Telvovio.General.GString nazev {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn], (ushort)this.tableSeznam.nazevColumn.MaxLength, true);
				}
				set {
					var currentValue = this[this.tableSeznam.nazevColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.nazevColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (string) || value2 != (string)currentValue)
							this[this.tableSeznam.nazevColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			
			public global::Telvovio.General.GDateTime dat_modif {
				get {
					return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_modifColumn]);
				}
				set {
					var currentValue = this[this.tableSeznam.dat_modifColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.dat_modifColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (DateTime) || value2 != (DateTime)currentValue)
							this[this.tableSeznam.dat_modifColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLengthAttribute(6, 0)]

			public global::Telvovio.General.GString rokmes_od {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.rokmes_odColumn], (ushort)this.tableSeznam.rokmes_odColumn.MaxLength, true);
				}
				set {
					var currentValue = this[this.tableSeznam.rokmes_odColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.rokmes_odColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (string) || value2 != (string)currentValue)
							this[this.tableSeznam.rokmes_odColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLengthAttribute(6, 0)]

			public global::Telvovio.General.GString rokmes_do {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.rokmes_doColumn], (ushort)this.tableSeznam.rokmes_doColumn.MaxLength, true);
				}
				set {
					var currentValue = this[this.tableSeznam.rokmes_doColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.rokmes_doColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (string) || value2 != (string)currentValue)
							this[this.tableSeznam.rokmes_doColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLengthAttribute(15, 0)]

			public global::Telvovio.General.GString tema {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.temaColumn], (ushort)this.tableSeznam.temaColumn.MaxLength, true);
				}
				set {
					var currentValue = this[this.tableSeznam.temaColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.temaColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (string) || value2 != (string)currentValue)
							this[this.tableSeznam.temaColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLengthAttribute(20, 0)]

			public global::Telvovio.General.GString typ_alg {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.typ_algColumn], (ushort)this.tableSeznam.typ_algColumn.MaxLength, true);
				}
				set {
					var currentValue = this[this.tableSeznam.typ_algColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.typ_algColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (string) || value2 != (string)currentValue)
							this[this.tableSeznam.typ_algColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLengthAttribute(3, 0)]

			public global::Telvovio.General.GString typ_vyst {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.typ_vystColumn], (ushort)this.tableSeznam.typ_vystColumn.MaxLength, true);
				}
				set {
					var currentValue = this[this.tableSeznam.typ_vystColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.typ_vystColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (string) || value2 != (string)currentValue)
							this[this.tableSeznam.typ_vystColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLengthAttribute(3, 0)]

			public global::Telvovio.General.GString typ_alv {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.typ_alvColumn], (ushort)this.tableSeznam.typ_alvColumn.MaxLength, true);
				}
				set {
					var currentValue = this[this.tableSeznam.typ_alvColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.typ_alvColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (string) || value2 != (string)currentValue)
							this[this.tableSeznam.typ_alvColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			
			public global::Telvovio.General.GInt16 priz_sor {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_sorColumn]);
				}
				set {
					var currentValue = this[this.tableSeznam.priz_sorColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.priz_sorColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (short) || value2 != (short)currentValue)
							this[this.tableSeznam.priz_sorColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			
			public global::Telvovio.General.GInt16 verze_db_min {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.verze_db_minColumn]);
				}
				set {
					var currentValue = this[this.tableSeznam.verze_db_minColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.verze_db_minColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (short) || value2 != (short)currentValue)
							this[this.tableSeznam.verze_db_minColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLengthAttribute(3, 0)]

			public global::Telvovio.General.GString submodel {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.submodelColumn], (ushort)this.tableSeznam.submodelColumn.MaxLength, true);
				}
				set {
					var currentValue = this[this.tableSeznam.submodelColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.submodelColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (string) || value2 != (string)currentValue)
							this[this.tableSeznam.submodelColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			
			public global::Telvovio.General.GInt16 sub_verze_db_min {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.sub_verze_db_minColumn]);
				}
				set {
					var currentValue = this[this.tableSeznam.sub_verze_db_minColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.sub_verze_db_minColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (short) || value2 != (short)currentValue)
							this[this.tableSeznam.sub_verze_db_minColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLengthAttribute(12, 0)]

			public global::Telvovio.General.GString ixs_str {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_strColumn], (ushort)this.tableSeznam.ixs_strColumn.MaxLength, true);
				}
				set {
					var currentValue = this[this.tableSeznam.ixs_strColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.ixs_strColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (string) || value2 != (string)currentValue)
							this[this.tableSeznam.ixs_strColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			
			public global::Telvovio.General.GInt16 xmeta_ver {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.xmeta_verColumn]);
				}
				set {
					var currentValue = this[this.tableSeznam.xmeta_verColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.xmeta_verColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (short) || value2 != (short)currentValue)
							this[this.tableSeznam.xmeta_verColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			
			public global::Telvovio.General.GInt16 xmeta_subver {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.xmeta_subverColumn]);
				}
				set {
					var currentValue = this[this.tableSeznam.xmeta_subverColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.xmeta_subverColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (short) || value2 != (short)currentValue)
							this[this.tableSeznam.xmeta_subverColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLengthAttribute(4, 0)]

			public global::Telvovio.General.GString maker {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.makerColumn], (ushort)this.tableSeznam.makerColumn.MaxLength, true);
				}
				set {
					var currentValue = this[this.tableSeznam.makerColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.makerColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (string) || value2 != (string)currentValue)
							this[this.tableSeznam.makerColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLengthAttribute(12, 0)]

			public global::Telvovio.General.GString file_name {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.file_nameColumn], (ushort)this.tableSeznam.file_nameColumn.MaxLength, true);
				}
				set {
					var currentValue = this[this.tableSeznam.file_nameColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.file_nameColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (string) || value2 != (string)currentValue)
							this[this.tableSeznam.file_nameColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			
			public global::Telvovio.General.GInt16 aktivita {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
				}
				set {
					var currentValue = this[this.tableSeznam.aktivitaColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.aktivitaColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (short) || value2 != (short)currentValue)
							this[this.tableSeznam.aktivitaColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLengthAttribute(254, 0)]

			public global::Telvovio.General.GString poznamka {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.poznamkaColumn], (ushort)this.tableSeznam.poznamkaColumn.MaxLength, true);
				}
				set {
					var currentValue = this[this.tableSeznam.poznamkaColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.poznamkaColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (string) || value2 != (string)currentValue)
							this[this.tableSeznam.poznamkaColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			
			public global::Telvovio.General.GDateTime dat_zmena {
				get {
					return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
				}
				set {
					var currentValue = this[this.tableSeznam.dat_zmenaColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.dat_zmenaColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (DateTime) || value2 != (DateTime)currentValue)
							this[this.tableSeznam.dat_zmenaColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLengthAttribute(12, 0)]

			public global::Telvovio.General.GString zmenu_prov {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)this.tableSeznam.zmenu_provColumn.MaxLength, true);
				}
				set {
					var currentValue = this[this.tableSeznam.zmenu_provColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.zmenu_provColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (string) || value2 != (string)currentValue)
							this[this.tableSeznam.zmenu_provColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			
			public global::Telvovio.General.GInt16 priz_dist {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_distColumn]);
				}
				set {
					var currentValue = this[this.tableSeznam.priz_distColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.priz_distColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (short) || value2 != (short)currentValue)
							this[this.tableSeznam.priz_distColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLengthAttribute(12, 0)]

			public global::Telvovio.General.GString ixs_frm {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_frmColumn], (ushort)this.tableSeznam.ixs_frmColumn.MaxLength, true);
				}
				set {
					var currentValue = this[this.tableSeznam.ixs_frmColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.ixs_frmColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (string) || value2 != (string)currentValue)
							this[this.tableSeznam.ixs_frmColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLengthAttribute(12, 0)]

			public global::Telvovio.General.GString ixs_xme {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_xmeColumn], (ushort)this.tableSeznam.ixs_xmeColumn.MaxLength, true);
				}
				set {
					var currentValue = this[this.tableSeznam.ixs_xmeColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.ixs_xmeColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (string) || value2 != (string)currentValue)
							this[this.tableSeznam.ixs_xmeColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLengthAttribute(8, 0)]

			public global::Telvovio.General.GString xmeta {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.xmetaColumn], (ushort)this.tableSeznam.xmetaColumn.MaxLength, true);
				}
				set {
					var currentValue = this[this.tableSeznam.xmetaColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.xmetaColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (string) || value2 != (string)currentValue)
							this[this.tableSeznam.xmetaColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			
			public global::Telvovio.General.GInt16 ktg_typ {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.ktg_typColumn]);
				}
				set {
					var currentValue = this[this.tableSeznam.ktg_typColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.ktg_typColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (short) || value2 != (short)currentValue)
							this[this.tableSeznam.ktg_typColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLengthAttribute(12, 0)]

			public global::Telvovio.General.GString ixs_typ {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_typColumn], (ushort)this.tableSeznam.ixs_typColumn.MaxLength, true);
				}
				set {
					var currentValue = this[this.tableSeznam.ixs_typColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.ixs_typColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (string) || value2 != (string)currentValue)
							this[this.tableSeznam.ixs_typColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			
			public global::Telvovio.General.GInt16 priz_vazby {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_vazbyColumn]);
				}
				set {
					var currentValue = this[this.tableSeznam.priz_vazbyColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.priz_vazbyColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (short) || value2 != (short)currentValue)
							this[this.tableSeznam.priz_vazbyColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			
			public global::Telvovio.General.GInt16 zpus_uloz {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.zpus_ulozColumn]);
				}
				set {
					var currentValue = this[this.tableSeznam.zpus_ulozColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.zpus_ulozColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (short) || value2 != (short)currentValue)
							this[this.tableSeznam.zpus_ulozColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			
			public global::Telvovio.General.GInt16 priz_zmeny {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_zmenyColumn]);
				}
				set {
					var currentValue = this[this.tableSeznam.priz_zmenyColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.priz_zmenyColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (short) || value2 != (short)currentValue)
							this[this.tableSeznam.priz_zmenyColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			
			public global::Telvovio.General.GInt16 priz_dotaz {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_dotazColumn]);
				}
				set {
					var currentValue = this[this.tableSeznam.priz_dotazColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.priz_dotazColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (short) || value2 != (short)currentValue)
							this[this.tableSeznam.priz_dotazColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			
			public global::Telvovio.General.GInt16 priz_podr {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_podrColumn]);
				}
				set {
					var currentValue = this[this.tableSeznam.priz_podrColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.priz_podrColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (short) || value2 != (short)currentValue)
							this[this.tableSeznam.priz_podrColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLengthAttribute(25, 0)]

			public global::Telvovio.General.GString filtr_alv {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.filtr_alvColumn], (ushort)this.tableSeznam.filtr_alvColumn.MaxLength, true);
				}
				set {
					var currentValue = this[this.tableSeznam.filtr_alvColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.filtr_alvColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (string) || value2 != (string)currentValue)
							this[this.tableSeznam.filtr_alvColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			
			public global::Telvovio.General.GDateTime dat_mpd {
				get {
					return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_mpdColumn]);
				}
				set {
					var currentValue = this[this.tableSeznam.dat_mpdColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.dat_mpdColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (DateTime) || value2 != (DateTime)currentValue)
							this[this.tableSeznam.dat_mpdColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			
			public global::Telvovio.General.GInt16 priz_podp {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_podpColumn]);
				}
				set {
					var currentValue = this[this.tableSeznam.priz_podpColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.priz_podpColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (short) || value2 != (short)currentValue)
							this[this.tableSeznam.priz_podpColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			
			public global::Telvovio.General.GInt16 priz_deb {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_debColumn]);
				}
				set {
					var currentValue = this[this.tableSeznam.priz_debColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.priz_debColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (short) || value2 != (short)currentValue)
							this[this.tableSeznam.priz_debColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			
			public global::Telvovio.General.GInt16 priz_ipa {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_ipaColumn]);
				}
				set {
					var currentValue = this[this.tableSeznam.priz_ipaColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.priz_ipaColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (short) || value2 != (short)currentValue)
							this[this.tableSeznam.priz_ipaColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLengthAttribute(12, 0)]

			public global::Telvovio.General.GString ixs_vkz {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_vkzColumn], (ushort)this.tableSeznam.ixs_vkzColumn.MaxLength, true);
				}
				set {
					var currentValue = this[this.tableSeznam.ixs_vkzColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.ixs_vkzColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (string) || value2 != (string)currentValue)
							this[this.tableSeznam.ixs_vkzColumn] = value2;
					}
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLengthAttribute(10, 0)]

			public global::Telvovio.General.GString form_vyst {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.form_vystColumn], (ushort)this.tableSeznam.form_vystColumn.MaxLength, true);
				}
				set {
					var currentValue = this[this.tableSeznam.form_vystColumn];
					if (value == null || value.IsNull)
						{
						if (currentValue != DBNull.Value)
							this[this.tableSeznam.form_vystColumn] = DBNull.Value;
						}
					else
					{
						var value2 = value.BaseValue;
						if (currentValue.GetType() != typeof (string) || value2 != (string)currentValue)
							this[this.tableSeznam.form_vystColumn] = value2;
					}
				}
			}
    #endregion
		}
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
		public class SeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {

      #region === local variables ===
			private SeznamRow eventRow;
			
			private global::System.Data.DataRowAction eventAction;
      #endregion

      #region === constructors ===
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public SeznamRowChangeEvent(SeznamRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
      #endregion

      #region ====== properties ======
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
      #endregion
		}
	}
}
