 #pragma warning restore 1591
 
 namespace Telvovio.Report.Interface {
     
     
     /// <summary>
     ///Represents a strongly typed in-memory cache of data.
     ///</summary>
     public partial class GReportListDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class AlvDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<AlvRow> {
            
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
                this.columnrokmes_od_v = new global::System.Data.DataColumn("rokmes_od_v", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrokmes_od_v);
                this.columnrokmes_do_v = new global::System.Data.DataColumn("rokmes_do_v", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrokmes_do_v);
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
                this.columnaktivita_v = new global::System.Data.DataColumn("aktivita_v", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita_v);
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
                this.columnpriz_odloz = new global::System.Data.DataColumn("priz_odloz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_odloz);
                this.columnpriz_ipa = new global::System.Data.DataColumn("priz_ipa", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_ipa);
                this.columnnazev_alv = new global::System.Data.DataColumn("nazev_alv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_alv);
                this.columnprimy_tisk = new global::System.Data.DataColumn("primy_tisk", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprimy_tisk);
                this.columnhas_desc = new global::System.Data.DataColumn("has_desc", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhas_desc);
                this.columnhas_frm = new global::System.Data.DataColumn("has_frm", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhas_frm);
                this.columnk_v = new global::System.Data.DataColumn("k_v", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnk_v);
                this.columnform_vyst = new global::System.Data.DataColumn("form_vyst", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnform_vyst);
                this.columnixs_vkz = new global::System.Data.DataColumn("ixs_vkz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_vkz);
                this.columnfromFos = new global::System.Data.DataColumn("fromFos", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfromFos);
                this.columngplus_poradi = new global::System.Data.DataColumn("gplus_poradi", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngplus_poradi);
                this.columnixs_dpo = new global::System.Data.DataColumn("ixs_dpo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_dpo);
                this.columnixs_alv.MaxLength = 12;
                this.columnid_ses.MaxLength = 16;
                this.columnnazev.MaxLength = 254;
                this.columnrokmes_od.MaxLength = 6;
                this.columnrokmes_do.MaxLength = 6;
                this.columnrokmes_od_v.MaxLength = 6;
                this.columnrokmes_do_v.MaxLength = 6;
                this.columntema.MaxLength = 15;
                this.columntyp_alg.MaxLength = 20;
                this.columntyp_vyst.MaxLength = 3;
                this.columntyp_alv.MaxLength = 3;
                this.columnsubmodel.MaxLength = 3;
                this.columnixs_str.MaxLength = 12;
                this.columnmaker.MaxLength = 4;
                this.columnfile_name.MaxLength = 12;
                this.columnpoznamka.MaxLength = 254;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnixs_frm.MaxLength = 12;
                this.columnixs_xme.MaxLength = 12;
                this.columnxmeta.MaxLength = 8;
                this.columnixs_typ.MaxLength = 12;
                this.columnfiltr_alv.MaxLength = 25;
                this.columnnazev_alv.MaxLength = 254;
                this.columnform_vyst.MaxLength = 10;
                this.columnixs_vkz.MaxLength = 12;
                this.columnixs_dpo.MaxLength = 12;
            }
            
            /// <summary>
            ///Creates a new AlvRow.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AlvRow NewAlvRow() {
                return ((AlvRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AlvRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AlvRowChanged != null)) {
                    this.AlvRowChanged(this, new AlvRowChangeEvent(((AlvRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AlvRowChanging != null)) {
                    this.AlvRowChanging(this, new AlvRowChangeEvent(((AlvRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AlvRowDeleted != null)) {
                    this.AlvRowDeleted(this, new AlvRowChangeEvent(((AlvRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AlvRowDeleting != null)) {
                    this.AlvRowDeleting(this, new AlvRowChangeEvent(((AlvRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            ///Removes a AlvRow from the AlvDataTable.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveAlvRow(AlvRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            ///Gets a value indicating the GeneratedTableTypedName.
            ///</summary>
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
                attribute2.FixedValue = "AlvDataTable";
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

			/// <summary>
			///Gets a value Rows (list).
			///</summary>
			new public Telvovio.General.GDataRowCollection <AlvRow> Rows {
				get {
					return new Telvovio.General.GDataRowCollection <AlvRow>(base.Rows); 
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public AlvRow AddAlvRow(Telvovio.General.GString ixs_alv, Telvovio.General.GString id_ses, Telvovio.General.GString nazev, Telvovio.General.GDateTime dat_modif, Telvovio.General.GString rokmes_od, Telvovio.General.GString rokmes_do, Telvovio.General.GString rokmes_od_v, Telvovio.General.GString rokmes_do_v, Telvovio.General.GString tema, Telvovio.General.GString typ_alg, Telvovio.General.GString typ_vyst, Telvovio.General.GString typ_alv, Telvovio.General.GInt16 priz_sor, Telvovio.General.GInt16 verze_db_min, Telvovio.General.GString submodel, Telvovio.General.GInt16 sub_verze_db_min, Telvovio.General.GString ixs_str, Telvovio.General.GInt16 xmeta_ver, Telvovio.General.GInt16 xmeta_subver, Telvovio.General.GString maker, Telvovio.General.GString file_name, Telvovio.General.GInt16 aktivita, Telvovio.General.GInt16 aktivita_v, Telvovio.General.GString poznamka, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GInt16 priz_dist, Telvovio.General.GString ixs_frm, Telvovio.General.GString ixs_xme, Telvovio.General.GString xmeta, Telvovio.General.GInt16 ktg_typ, Telvovio.General.GString ixs_typ, Telvovio.General.GInt16 priz_vazby, Telvovio.General.GInt16 zpus_uloz, Telvovio.General.GInt16 priz_zmeny, Telvovio.General.GInt16 priz_dotaz, Telvovio.General.GInt16 priz_podr, Telvovio.General.GString filtr_alv, Telvovio.General.GDateTime dat_mpd, Telvovio.General.GInt16 priz_podp, Telvovio.General.GInt16 priz_deb, Telvovio.General.GInt16 priz_odloz, Telvovio.General.GInt16 priz_ipa, Telvovio.General.GString nazev_alv, Telvovio.General.GInt16 primy_tisk, Telvovio.General.GBoolean has_desc, Telvovio.General.GBoolean has_frm, Telvovio.General.GInt16 k_v, Telvovio.General.GString form_vyst, Telvovio.General.GString ixs_vkz, Telvovio.General.GInt16 fromFos, Telvovio.General.GInt32 gplus_poradi, Telvovio.General.GString ixs_dpo) {
				AlvRow rowAlvRow = ((AlvRow)(this.NewRow()));
				object[] columnValuesArray = new object[] {
						(ixs_alv == null ? null : ((global::Telvovio.General.GDbType)ixs_alv).DbValue),
						(id_ses == null ? null : ((global::Telvovio.General.GDbType)id_ses).DbValue),
						(nazev == null ? null : ((global::Telvovio.General.GDbType)nazev).DbValue),
						(dat_modif == null ? null : ((global::Telvovio.General.GDbType)dat_modif).DbValue),
						(rokmes_od == null ? null : ((global::Telvovio.General.GDbType)rokmes_od).DbValue),
						(rokmes_do == null ? null : ((global::Telvovio.General.GDbType)rokmes_do).DbValue),
						(rokmes_od_v == null ? null : ((global::Telvovio.General.GDbType)rokmes_od_v).DbValue),
						(rokmes_do_v == null ? null : ((global::Telvovio.General.GDbType)rokmes_do_v).DbValue),
						(tema == null ? null : ((global::Telvovio.General.GDbType)tema).DbValue),
						(typ_alg == null ? null : ((global::Telvovio.General.GDbType)typ_alg).DbValue),
						(typ_vyst == null ? null : ((global::Telvovio.General.GDbType)typ_vyst).DbValue),
						(typ_alv == null ? null : ((global::Telvovio.General.GDbType)typ_alv).DbValue),
						(priz_sor == null ? null : ((global::Telvovio.General.GDbType)priz_sor).DbValue),
						(verze_db_min == null ? null : ((global::Telvovio.General.GDbType)verze_db_min).DbValue),
						(submodel == null ? null : ((global::Telvovio.General.GDbType)submodel).DbValue),
						(sub_verze_db_min == null ? null : ((global::Telvovio.General.GDbType)sub_verze_db_min).DbValue),
						(ixs_str == null ? null : ((global::Telvovio.General.GDbType)ixs_str).DbValue),
						(xmeta_ver == null ? null : ((global::Telvovio.General.GDbType)xmeta_ver).DbValue),
						(xmeta_subver == null ? null : ((global::Telvovio.General.GDbType)xmeta_subver).DbValue),
						(maker == null ? null : ((global::Telvovio.General.GDbType)maker).DbValue),
						(file_name == null ? null : ((global::Telvovio.General.GDbType)file_name).DbValue),
						(aktivita == null ? null : ((global::Telvovio.General.GDbType)aktivita).DbValue),
						(aktivita_v == null ? null : ((global::Telvovio.General.GDbType)aktivita_v).DbValue),
						(poznamka == null ? null : ((global::Telvovio.General.GDbType)poznamka).DbValue),
						(dat_zmena == null ? null : ((global::Telvovio.General.GDbType)dat_zmena).DbValue),
						(zmenu_prov == null ? null : ((global::Telvovio.General.GDbType)zmenu_prov).DbValue),
						(priz_dist == null ? null : ((global::Telvovio.General.GDbType)priz_dist).DbValue),
						(ixs_frm == null ? null : ((global::Telvovio.General.GDbType)ixs_frm).DbValue),
						(ixs_xme == null ? null : ((global::Telvovio.General.GDbType)ixs_xme).DbValue),
						(xmeta == null ? null : ((global::Telvovio.General.GDbType)xmeta).DbValue),
						(ktg_typ == null ? null : ((global::Telvovio.General.GDbType)ktg_typ).DbValue),
						(ixs_typ == null ? null : ((global::Telvovio.General.GDbType)ixs_typ).DbValue),
						(priz_vazby == null ? null : ((global::Telvovio.General.GDbType)priz_vazby).DbValue),
						(zpus_uloz == null ? null : ((global::Telvovio.General.GDbType)zpus_uloz).DbValue),
						(priz_zmeny == null ? null : ((global::Telvovio.General.GDbType)priz_zmeny).DbValue),
						(priz_dotaz == null ? null : ((global::Telvovio.General.GDbType)priz_dotaz).DbValue),
						(priz_podr == null ? null : ((global::Telvovio.General.GDbType)priz_podr).DbValue),
						(filtr_alv == null ? null : ((global::Telvovio.General.GDbType)filtr_alv).DbValue),
						(dat_mpd == null ? null : ((global::Telvovio.General.GDbType)dat_mpd).DbValue),
						(priz_podp == null ? null : ((global::Telvovio.General.GDbType)priz_podp).DbValue),
						(priz_deb == null ? null : ((global::Telvovio.General.GDbType)priz_deb).DbValue),
						(priz_odloz == null ? null : ((global::Telvovio.General.GDbType)priz_odloz).DbValue),
						(priz_ipa == null ? null : ((global::Telvovio.General.GDbType)priz_ipa).DbValue),
						(nazev_alv == null ? null : ((global::Telvovio.General.GDbType)nazev_alv).DbValue),
						(primy_tisk == null ? null : ((global::Telvovio.General.GDbType)primy_tisk).DbValue),
						(has_desc == null ? null : ((global::Telvovio.General.GDbType)has_desc).DbValue),
						(has_frm == null ? null : ((global::Telvovio.General.GDbType)has_frm).DbValue),
						(k_v == null ? null : ((global::Telvovio.General.GDbType)k_v).DbValue),
						(form_vyst == null ? null : ((global::Telvovio.General.GDbType)form_vyst).DbValue),
						(ixs_vkz == null ? null : ((global::Telvovio.General.GDbType)ixs_vkz).DbValue),
						(fromFos == null ? null : ((global::Telvovio.General.GDbType)fromFos).DbValue),
						(gplus_poradi == null ? null : ((global::Telvovio.General.GDbType)gplus_poradi).DbValue),
						(ixs_dpo == null ? null : ((global::Telvovio.General.GDbType)ixs_dpo).DbValue)};
				rowAlvRow.ItemArray = columnValuesArray;
				this.Rows.Add(rowAlvRow);
				return rowAlvRow;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public AlvRow AddAlvRow() {
				AlvRow rowAlvRow = ((AlvRow)(this.NewRow()));
				this.Rows.Add(rowAlvRow);
				return rowAlvRow;
			}

            new public virtual global::System.Collections.Generic.IEnumerator<AlvRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public partial class StrDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<StrRow> {
            
            private global::System.Data.DataColumn columnixs_str;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnixs_str_nad;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columnrokmes_od;
            
            private global::System.Data.DataColumn columnrokmes_do;
            
            private global::System.Data.DataColumn columnpriz_dist;
            
            private global::System.Data.DataColumn columntema;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columnpriz_root;
            
            private global::System.Data.DataColumn columnpoc_pod_tem;
            
            private global::System.Data.DataColumn columnpoc_pod_ses;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnk_v;
            
            private global::System.Data.DataColumn columnpriz_oper;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_strColumn {
                get {
                    return this.columnixs_str;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_str_nadColumn {
                get {
                    return this.columnixs_str_nad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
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
            public global::System.Data.DataColumn priz_distColumn {
                get {
                    return this.columnpriz_dist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn temaColumn {
                get {
                    return this.columntema;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_rootColumn {
                get {
                    return this.columnpriz_root;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poc_pod_temColumn {
                get {
                    return this.columnpoc_pod_tem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poc_pod_sesColumn {
                get {
                    return this.columnpoc_pod_ses;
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
            public global::System.Data.DataColumn k_vColumn {
                get {
                    return this.columnk_v;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_operColumn {
                get {
                    return this.columnpriz_oper;
                }
            }

            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
		}
	}
}
#pragma warning restore 1591
