#pragma warning disable 1591

namespace Telvovio.Spi.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GSpiszupDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>Represents the strongly named DataTable class.</summary>
        public partial class SpiszupDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SpiszupRow> {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SpiszupRow AddSpiszupRow(
                        global::Telvovio.General.GString ixs_zup, 
                        global::Telvovio.General.GString ixs_ulm, 
                        global::Telvovio.General.GString ixs_zup_nad, 
                        global::Telvovio.General.GInt16 priz_nad, 
                        global::Telvovio.General.GInt32 pocet_pis, 
                        global::Telvovio.General.GInt32 pocet_j, 
                        global::Telvovio.General.GInt16 stav_sul, 
                        global::Telvovio.General.GInt16 priz_skn, 
                        global::Telvovio.General.GInt16 priz_vyp, 
                        global::Telvovio.General.GInt16 kod_tyz, 
                        global::Telvovio.General.GInt16 typ_bal_add, 
                        global::Telvovio.General.GString spis_pl, 
                        global::Telvovio.General.GString spis_znak, 
                        global::Telvovio.General.GString skar_znak, 
                        global::Telvovio.General.GInt16 skar_lhuta, 
                        global::Telvovio.General.GString nazev, 
                        global::Telvovio.General.GString popis, 
                        global::Telvovio.General.GInt16 rok_skartace, 
                        global::Telvovio.General.GDecimal bm, 
                        global::Telvovio.General.GDecimal bm_pos, 
                        global::Telvovio.General.GDecimal kubatura, 
                        global::Telvovio.General.GString umisteni, 
                        global::Telvovio.General.GString ixs_su_od, 
                        global::Telvovio.General.GString ixs_spi_do, 
                        global::Telvovio.General.GString ixs_fun_do, 
                        global::Telvovio.General.GString ixs_spi_akt, 
                        global::Telvovio.General.GString ixs_fun_akt, 
                        global::Telvovio.General.GDateTime dat_skartace, 
                        global::Telvovio.General.GDateTime dat_vzniku, 
                        global::Telvovio.General.GDateTime dat_uloz_spi, 
                        global::Telvovio.General.GDateTime dat_prij_spi, 
                        global::Telvovio.General.GDateTime dat_zmena, 
                        global::Telvovio.General.GString zmenu_prov, 
                        global::Telvovio.General.GString poz_skar, 
                        global::Telvovio.General.GDecimal vaha, 
                        global::Telvovio.General.GString police, 
                        global::Telvovio.General.GString paprsek, 
                        global::Telvovio.General.GString poznamka, 
                        global::Telvovio.General.GString ixs_zmp_od, 
                        global::Telvovio.General.GInt16 skar_lhuta_spra, 
                        global::Telvovio.General.GInt16 rok_predani_spra, 
                        global::Telvovio.General.GInt16 rok_od, 
                        global::Telvovio.General.GInt16 rok_do, 
                        global::Telvovio.General.GInt16 priz_rok_prep, 
                        global::Telvovio.General.GInt16 priz_rok_sk_pre, 
                        global::Telvovio.General.GInt32 poc_krabic, 
                        global::Telvovio.General.GInt32 pocet_listu, 
                        global::Telvovio.General.GString ixs_lpc, 
                        global::Telvovio.General.GInt16 s_ele, 
                        global::Telvovio.General.GInt16 s_fyz, 
                        global::Telvovio.General.GInt32 pocet_j_fyz, 
                        global::Telvovio.General.GInt32 pocet_pis_fyz, 
                        global::Telvovio.General.GInt16 priz_poc_prep, 
                        global::Telvovio.General.GInt16 priz_skzn_prep, 
                        global::Telvovio.General.GInt16 priz_trans_log, 
                        global::Telvovio.General.GString ixb_aip) {
                        SpiszupRow rowSpiszupRow = ((SpiszupRow)(this.NewRow()));
                        object[] columnValuesArray = new object[] {
                                ((ixs_zup != null
                                    ? ixs_zup.DbValue
                                    : null)),
                                ((ixs_ulm != null
                                    ? ixs_ulm.DbValue
                                    : null)),
                                ((ixs_zup_nad != null
                                    ? ixs_zup_nad.DbValue
                                    : null)),
                                ((priz_nad != null
                                    ? priz_nad.DbValue
                                    : null)),
                                ((pocet_pis != null
                                    ? pocet_pis.DbValue
                                    : null)),
                                ((pocet_j != null
                                    ? pocet_j.DbValue
                                    : null)),
                                ((stav_sul != null
                                    ? stav_sul.DbValue
                                    : null)),
                                ((priz_skn != null
                                    ? priz_skn.DbValue
                                    : null)),
                                ((priz_vyp != null
                                    ? priz_vyp.DbValue
                                    : null)),
                                ((kod_tyz != null
                                    ? kod_tyz.DbValue
                                    : null)),
                                ((typ_bal_add != null
                                    ? typ_bal_add.DbValue
                                    : null)),
                                ((spis_pl != null
                                    ? spis_pl.DbValue
                                    : null)),
                                ((spis_znak != null
                                    ? spis_znak.DbValue
                                    : null)),
                                ((skar_znak != null
                                    ? skar_znak.DbValue
                                    : null)),
                                ((skar_lhuta != null
                                    ? skar_lhuta.DbValue
                                    : null)),
                                ((nazev != null
                                    ? nazev.DbValue
                                    : null)),
                                ((popis != null
                                    ? popis.DbValue
                                    : null)),
                                ((rok_skartace != null
                                    ? rok_skartace.DbValue
                                    : null)),
                                ((bm != null
                                    ? bm.DbValue
                                    : null)),
                                ((bm_pos != null
                                    ? bm_pos.DbValue
                                    : null)),
                                ((kubatura != null
                                    ? kubatura.DbValue
                                    : null)),
                                ((umisteni != null
                                    ? umisteni.DbValue
                                    : null)),
                                ((ixs_su_od != null
                                    ? ixs_su_od.DbValue
                                    : null)),
                                ((ixs_spi_do != null
                                    ? ixs_spi_do.DbValue
                                    : null)),
                                ((ixs_fun_do != null
                                    ? ixs_fun_do.DbValue
                                    : null)),
                                ((ixs_spi_akt != null
                                    ? ixs_spi_akt.DbValue
                                    : null)),
                                ((ixs_fun_akt != null
                                    ? ixs_fun_akt.DbValue
                                    : null)),
                                ((dat_skartace != null
                                    ? dat_skartace.DbValue
                                    : null)),
                                ((dat_vzniku != null
                                    ? dat_vzniku.DbValue
                                    : null)),
                                ((dat_uloz_spi != null
                                    ? dat_uloz_spi.DbValue
                                    : null)),
                                ((dat_prij_spi != null
                                    ? dat_prij_spi.DbValue
                                    : null)),
                                ((dat_zmena != null
                                    ? dat_zmena.DbValue
                                    : null)),
                                ((zmenu_prov != null
                                    ? zmenu_prov.DbValue
                                    : null)),
                                ((poz_skar != null
                                    ? poz_skar.DbValue
                                    : null)),
                                ((vaha != null
                                    ? vaha.DbValue
                                    : null)),
                                ((police != null
                                    ? police.DbValue
                                    : null)),
                                ((paprsek != null
                                    ? paprsek.DbValue
                                    : null)),
                                ((poznamka != null
                                    ? poznamka.DbValue
                                    : null)),
                                ((ixs_zmp_od != null
                                    ? ixs_zmp_od.DbValue
                                    : null)),
                                ((skar_lhuta_spra != null
                                    ? skar_lhuta_spra.DbValue
                                    : null)),
                                ((rok_predani_spra != null
                                    ? rok_predani_spra.DbValue
                                    : null)),
                                ((rok_od != null
                                    ? rok_od.DbValue
                                    : null)),
                                ((rok_do != null
                                    ? rok_do.DbValue
                                    : null)),
                                ((priz_rok_prep != null
                                    ? priz_rok_prep.DbValue
                                    : null)),
                                ((priz_rok_sk_pre != null
                                    ? priz_rok_sk_pre.DbValue
                                    : null)),
                                ((poc_krabic != null
                                    ? poc_krabic.DbValue
                                    : null)),
                                ((pocet_listu != null
                                    ? pocet_listu.DbValue
                                    : null)),
                                ((ixs_lpc != null
                                    ? ixs_lpc.DbValue
                                    : null)),
                                ((s_ele != null
                                    ? s_ele.DbValue
                                    : null)),
                                ((s_fyz != null
                                    ? s_fyz.DbValue
                                    : null)),
                                ((pocet_j_fyz != null
                                    ? pocet_j_fyz.DbValue
                                    : null)),
                                ((pocet_pis_fyz != null
                                    ? pocet_pis_fyz.DbValue
                                    : null)),
                                ((priz_poc_prep != null
                                    ? priz_poc_prep.DbValue
                                    : null)),
                                ((priz_skzn_prep != null
                                    ? priz_skzn_prep.DbValue
                                    : null)),
                                ((priz_trans_log != null
                                    ? priz_trans_log.DbValue
                                    : null)),
                                ((ixb_aip != null
                                    ? ixb_aip.DbValue
                                    : null))};
                        rowSpiszupRow.ItemArray = columnValuesArray;
                        this.Rows.Add(rowSpiszupRow);
                        return rowSpiszupRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SpiszupRow AddSpiszupRow() {
                SpiszupRow rowSpiszupRow = ((SpiszupRow)(this.NewRow()));
                this.Rows.Add(rowSpiszupRow);
                return rowSpiszupRow;
            }
            
            public virtual new global::System.Collections.Generic.IEnumerator<SpiszupRow> GetEnumerator() {
                return ((System.Collections.Generic.IEnumerator<SpiszupRow>)this.Rows.GetEnumerator());
            }
        }

        /// <summary>Represents the strongly named DataTable class.</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class PrerazitkovaniDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<PrerazitkovaniRow> {
            
            private global::System.Data.DataColumn columnixs_zup;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnixb_aip;
            
            private global::System.Data.DataColumn columnsoubor;
            
            private global::System.Data.DataColumn columnixs_cer_c;
            
            private global::System.Data.DataColumn columnrok_od_do_add;
            
            private global::System.Data.DataColumn columnrok_od;
            
            private global::System.Data.DataColumn columnrok_do;
            
            private global::System.Data.DataColumn columndat_do;
            
            private global::System.Data.DataColumn columnhash2;
            
            private global::System.Data.DataColumn columnalg_h2;
            
            private global::System.Data.DataColumn columnixs_spi_akt;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_zupColumn {
                get {
                    return this.columnixs_zup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixb_aipColumn {
                get {
                    return this.columnixb_aip;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn souborColumn {
                get {
                    return this.columnsoubor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_cer_cColumn {
                get {
                    return this.columnixs_cer_c;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn rok_od_do_addColumn {
                get {
                    return this.columnrok_od_do_add;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn rok_odColumn {
                get {
                    return this.columnrok_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn rok_doColumn {
                get {
                    return this.columnrok_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dat_doColumn {
                get {
                    return this.columndat_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn hash2Column {
                get {
                    return this.columnhash2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn alg_h2Column {
                get {
                    return this.columnalg_h2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_spi_aktColumn {
                get {
                    return this.columnixs_spi_akt;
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
            public PrerazitkovaniRow this[int index] {
                get {
                    return ((PrerazitkovaniRow)(this.Rows[index]));
                }
            }
            
            public event PrerazitkovaniRowChangeEventHandler PrerazitkovaniRowChanging;
            
            public event PrerazitkovaniRowChangeEventHandler PrerazitkovaniRowChanged;
            
            public event PrerazitkovaniRowChangeEventHandler PrerazitkovaniRowDeleting;
            
            public event PrerazitkovaniRowChangeEventHandler PrerazitkovaniRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public PrerazitkovaniDataTable() {
                this.TableName = "Prerazitkovani";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal PrerazitkovaniDataTable(global::System.Data.DataTable table) {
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
            protected PrerazitkovaniDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddPrerazitkovaniRow(PrerazitkovaniRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public PrerazitkovaniRow FindByixs_zup(string ixs_zup) {
                return ((PrerazitkovaniRow)(this.Rows.Find(new object[] {
                            ixs_zup})));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                PrerazitkovaniDataTable cln = ((PrerazitkovaniDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PrerazitkovaniDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnixs_zup = base.Columns["ixs_zup"];
                this.columnnazev = base.Columns["nazev"];
                this.columnixb_aip = base.Columns["ixb_aip"];
                this.columnsoubor = base.Columns["soubor"];
                this.columnixs_cer_c = base.Columns["ixs_cer_c"];
                this.columnrok_od_do_add = base.Columns["rok_od_do_add"];
                this.columnrok_od = base.Columns["rok_od"];
                this.columnrok_do = base.Columns["rok_do"];
                this.columndat_do = base.Columns["dat_do"];
                this.columnhash2 = base.Columns["hash2"];
                this.columnalg_h2 = base.Columns["alg_h2"];
                this.columnixs_spi_akt = base.Columns["ixs_spi_akt"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnixs_zup = new global::System.Data.DataColumn("ixs_zup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zup);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnixb_aip = new global::System.Data.DataColumn("ixb_aip", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_aip);
                this.columnsoubor = new global::System.Data.DataColumn("soubor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor);
                this.columnixs_cer_c = new global::System.Data.DataColumn("ixs_cer_c", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_cer_c);
                this.columnrok_od_do_add = new global::System.Data.DataColumn("rok_od_do_add", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_od_do_add);
                this.columnrok_od = new global::System.Data.DataColumn("rok_od", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_od);
                this.columnrok_do = new global::System.Data.DataColumn("rok_do", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_do);
                this.columndat_do = new global::System.Data.DataColumn("dat_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columnhash2 = new global::System.Data.DataColumn("hash2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhash2);
                this.columnalg_h2 = new global::System.Data.DataColumn("alg_h2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalg_h2);
                this.columnixs_spi_akt = new global::System.Data.DataColumn("ixs_spi_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_spi_akt);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixs_zup}, true));
                this.columnixs_zup.AllowDBNull = false;
                this.columnixs_zup.Unique = true;
                this.columnixs_zup.MaxLength = 12;
                this.columnnazev.MaxLength = 100;
                this.columnixb_aip.MaxLength = 12;
                this.columnixs_cer_c.MaxLength = 12;
                this.columnixs_spi_akt.MaxLength = 12;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public PrerazitkovaniRow NewPrerazitkovaniRow() {
                return ((PrerazitkovaniRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PrerazitkovaniRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PrerazitkovaniRowChanged != null)) {
                    this.PrerazitkovaniRowChanged(this, new PrerazitkovaniRowChangeEvent(((PrerazitkovaniRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PrerazitkovaniRowChanging != null)) {
                    this.PrerazitkovaniRowChanging(this, new PrerazitkovaniRowChangeEvent(((PrerazitkovaniRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PrerazitkovaniRowDeleted != null)) {
                    this.PrerazitkovaniRowDeleted(this, new PrerazitkovaniRowChangeEvent(((PrerazitkovaniRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PrerazitkovaniRowDeleting != null)) {
                    this.PrerazitkovaniRowDeleting(this, new PrerazitkovaniRowChangeEvent(((PrerazitkovaniRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemovePrerazitkovaniRow(PrerazitkovaniRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GSpiszupDataSet ds = new GSpiszupDataSet();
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
                attribute2.FixedValue = "PrerazitkovaniDataTable";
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
            
            public new global::Telvovio.General.GDataRowCollection<PrerazitkovaniRow> Rows {
                get { return new global::Telvovio.General.GDataRowCollection<PrerazitkovaniRow>(base.Rows); }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public PrerazitkovaniRow AddPrerazitkovaniRow(
                        global::Telvovio.General.GString ixs_zup, 
                        global::Telvovio.General.GString nazev, 
                        global::Telvovio.General.GString ixb_aip, 
                        global::Telvovio.General.GString soubor, 
                        global::Telvovio.General.GString ixs_cer_c, 
                        global::Telvovio.General.GString rok_od_do_add, 
                        global::Telvovio.General.GInt16 rok_od, 
                        global::Telvovio.General.GInt16 rok_do, 
                        global::Telvovio.General.GDateTime dat_do, 
                        global::Telvovio.General.GString hash2, 
                        global::Telvovio.General.GString alg_h2, 
                        global::Telvovio.General.GString ixs_spi_akt) {
                        PrerazitkovaniRow rowPrerazitkovaniRow = ((PrerazitkovaniRow)(this.NewRow()));
                        object[] columnValuesArray = new object[] {
                                ((ixs_zup != null
                                    ? ixs_zup.DbValue
                                    : null)),
                                ((nazev != null
                                    ? nazev.DbValue
                                    : null)),
                                ((ixb_aip != null
                                    ? ixb_aip.DbValue
                                    : null)),
                                ((soubor != null
                                    ? soubor.DbValue
                                    : null)),
                                ((ixs_cer_c != null
                                    ? ixs_cer_c.DbValue
                                    : null)),
                                ((rok_od_do_add != null
                                    ? rok_od_do_add.DbValue
                                    : null)),
                                ((rok_od != null
                                    ? rok_od.DbValue
                                    : null)),
                                ((rok_do != null
                                    ? rok_do.DbValue
                                    : null)),
                                ((dat_do != null
                                    ? dat_do.DbValue
                                    : null)),
                                ((hash2 != null
                                    ? hash2.DbValue
                                    : null)),
                                ((alg_h2 != null
                                    ? alg_h2.DbValue
                                    : null)),
                                ((ixs_spi_akt != null
                                    ? ixs_spi_akt.DbValue
                                    : null))};
                        rowPrerazitkovaniRow.ItemArray = columnValuesArray;
                        this.Rows.Add(rowPrerazitkovaniRow);
                        return rowPrerazitkovaniRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public PrerazitkovaniRow AddPrerazitkovaniRow() {
                PrerazitkovaniRow rowPrerazitkovaniRow = ((PrerazitkovaniRow)(this.NewRow()));
                this.Rows.Add(rowPrerazitkovaniRow);
                return rowPrerazitkovaniRow;
            }
            
            public virtual new global::System.Collections.Generic.IEnumerator<PrerazitkovaniRow> GetEnumerator() {
                return ((System.Collections.Generic.IEnumerator<PrerazitkovaniRow>)this.Rows.GetEnumerator());
            }
        }
    }
}

#pragma warning restore 1591
