using System;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml;
using System.Xml.Schema;
using Telvovio.General;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using Telvovio.General.GeneratedBy;
using Telvovio.Pdu.Interface;

namespace Telvovio.Pdu.Interface {
    
    
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    [XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [XmlRootAttribute("GSpisinbDataSet")]
    [System.ComponentModel.Design.HelpKeyword("vs.data.DataSet")]
    [System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator470", "470.4.0.0")]
    public class GSpisinbDataSet : GDataSet, GDataSetGenerator470 {

        private spisinbDataTable tablespisinb;

        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        [DebuggerNonUserCode()]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public spisinbDataTable spisinb {
            get {
                return this.tablespisinb;
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DebuggerNonUserCode()]
        public override SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        [DebuggerNonUserCode()]
        public GSpisinbDataSet() {
            this.BeginInit();
            this.InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [DebuggerNonUserCode()]
        protected GSpisinbDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["spisinb"] != null)) {
                    base.Tables.Add(new spisinbDataTable(ds.Tables["spisinb"]));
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
                this.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode()]
        public override DataSet Clone() {
            GSpisinbDataSet cln = ((GSpisinbDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        [DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        [DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["spisinb"] != null)) {
                    base.Tables.Add(new spisinbDataTable(ds.Tables["spisinb"]));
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
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [DebuggerNonUserCode()]
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }

        [DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }

        [DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable) {
            this.tablespisinb = ((spisinbDataTable)(base.Tables["spisinb"]));
            if ((initTable == true)) {
                if ((this.tablespisinb != null)) {
                    this.tablespisinb.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }

        [DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "GSpisinbDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Gdu.GGduSpisinb/1.0";
            this.Locale = new CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.tablespisinb = new spisinbDataTable();
            base.Tables.Add(this.tablespisinb);
            this.m_ixsxme = "Gdu.GGduSpisinb";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        [DebuggerNonUserCode()]
        private bool ShouldSerializespisinb() {
            return false;
        }

        [DebuggerNonUserCode()]
        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            if ((e.Action == CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        [DebuggerNonUserCode()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            GSpisinbDataSet ds = new GSpisinbDataSet();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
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
        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator470", "470.4.0.0")]
        public class spisinbDataTable : DataTable, System.Collections.IEnumerable, GDataSetGenerator470, IEnumerable<spisinbRow> {

            private DataColumn columnixb_sip;

            private DataColumn columnixs_isu;

            private DataColumn columnixs_su_isu;

            private DataColumn columnixs_fun_isu;

            private DataColumn columnzpusob_dor;

            private DataColumn columnstav_sip_inb;

            private DataColumn columnpopis;

            private DataColumn columnid_sip_root_ent;

            private DataColumn columntyp_root_ent;

            private DataColumn columnspis_pl;

            private DataColumn columnspis_znak;

            private DataColumn columnskar_znak;

            private DataColumn columnskar_lhuta;

            private DataColumn columnrok_skartace;

            private DataColumn columndat_prij_sip;

            private DataColumn columndat_overeni;

            private DataColumn columnvysl_overeni;

            private DataColumn columndat_verif;

            private DataColumn columnpriz_verif;

            private DataColumn columnstav_verif;

            private DataColumn columnixs_cer;

            private DataColumn columndat_sgn;

            private DataColumn columndat_verif_c;

            private DataColumn columnpriz_verif_c;

            private DataColumn columnstav_verif_c;

            private DataColumn columnixs_cer_c;

            private DataColumn columndat_sgn_c;

            private DataColumn columndat_zpracovani;

            private DataColumn columnixp;

            private DataColumn columnixb_aip;

            private DataColumn columndat_mpd;

            private DataColumn columndat_zmena;

            private DataColumn columnzmenu_prov;

            private DataColumn columnixs_lpc;

            private DataColumn columnzpus_dor_txt;

            private DataColumn columnstav_sip_inb_txt;

            private DataColumn columnvysl_overeni_txt;

            private DataColumn columnnazev_fun_zmenuprov;

            private DataColumn columnixs_fun_isu_txt;

            private DataColumn columntyp_root_ent_txt;

            private DataColumn columnverze_sip;

            private DataColumn columnverze_sip_txt;

            [DebuggerNonUserCode()]
            public DataColumn ixb_sipColumn {
                get {
                    return this.columnixb_sip;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn ixs_isuColumn {
                get {
                    return this.columnixs_isu;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn ixs_su_isuColumn {
                get {
                    return this.columnixs_su_isu;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn ixs_fun_isuColumn {
                get {
                    return this.columnixs_fun_isu;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn zpusob_dorColumn {
                get {
                    return this.columnzpusob_dor;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn stav_sip_inbColumn {
                get {
                    return this.columnstav_sip_inb;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn popisColumn {
                get {
                    return this.columnpopis;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn id_sip_root_entColumn {
                get {
                    return this.columnid_sip_root_ent;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn typ_root_entColumn {
                get {
                    return this.columntyp_root_ent;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn spis_plColumn {
                get {
                    return this.columnspis_pl;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn spis_znakColumn {
                get {
                    return this.columnspis_znak;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn skar_znakColumn {
                get {
                    return this.columnskar_znak;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn skar_lhutaColumn {
                get {
                    return this.columnskar_lhuta;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn rok_skartaceColumn {
                get {
                    return this.columnrok_skartace;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn dat_prij_sipColumn {
                get {
                    return this.columndat_prij_sip;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn dat_overeniColumn {
                get {
                    return this.columndat_overeni;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn vysl_overeniColumn {
                get {
                    return this.columnvysl_overeni;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn dat_verifColumn {
                get {
                    return this.columndat_verif;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn priz_verifColumn {
                get {
                    return this.columnpriz_verif;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn stav_verifColumn {
                get {
                    return this.columnstav_verif;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn ixs_cerColumn {
                get {
                    return this.columnixs_cer;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn dat_sgnColumn {
                get {
                    return this.columndat_sgn;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn dat_verif_cColumn {
                get {
                    return this.columndat_verif_c;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn priz_verif_cColumn {
                get {
                    return this.columnpriz_verif_c;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn stav_verif_cColumn {
                get {
                    return this.columnstav_verif_c;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn ixs_cer_cColumn {
                get {
                    return this.columnixs_cer_c;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn dat_sgn_cColumn {
                get {
                    return this.columndat_sgn_c;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn dat_zpracovaniColumn {
                get {
                    return this.columndat_zpracovani;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn ixb_aipColumn {
                get {
                    return this.columnixb_aip;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn dat_mpdColumn {
                get {
                    return this.columndat_mpd;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn ixs_lpcColumn {
                get {
                    return this.columnixs_lpc;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn zpus_dor_txtColumn {
                get {
                    return this.columnzpus_dor_txt;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn stav_sip_inb_txtColumn {
                get {
                    return this.columnstav_sip_inb_txt;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn vysl_overeni_txtColumn {
                get {
                    return this.columnvysl_overeni_txt;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn nazev_fun_zmenuprovColumn {
                get {
                    return this.columnnazev_fun_zmenuprov;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn ixs_fun_isu_txtColumn {
                get {
                    return this.columnixs_fun_isu_txt;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn typ_root_ent_txtColumn {
                get {
                    return this.columntyp_root_ent_txt;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn verze_sipColumn {
                get {
                    return this.columnverze_sip;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn verze_sip_txtColumn {
                get {
                    return this.columnverze_sip_txt;
                }
            }

            [DebuggerNonUserCode()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode()]
            public spisinbRow this[int index] {
                get {
                    return this.Rows[index];
                }
            }

            public event spisinbRowChangeEventHandler spisinbRowChanging;

            public event spisinbRowChangeEventHandler spisinbRowChanged;

            public event spisinbRowChangeEventHandler spisinbRowDeleting;

            public event spisinbRowChangeEventHandler spisinbRowDeleted;

            [DebuggerNonUserCode()]
            public spisinbDataTable() {
                this.TableName = "spisinb";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode()]
            internal spisinbDataTable(DataTable table) {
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

            [DebuggerNonUserCode()]
            protected spisinbDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [DebuggerNonUserCode()]
            public void AddspisinbRow(spisinbRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode()]
            public spisinbRow FindByixb_sip(string ixb_sip) {
                return ((spisinbRow)(this.Rows.Find(new object[] {
                            ixb_sip})));
            }

            [DebuggerNonUserCode()]
            IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCode()]
            public override DataTable Clone() {
                spisinbDataTable cln = ((spisinbDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new spisinbDataTable();
            }

            [DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnixb_sip = base.Columns["ixb_sip"];
                this.columnixs_isu = base.Columns["ixs_isu"];
                this.columnixs_su_isu = base.Columns["ixs_su_isu"];
                this.columnixs_fun_isu = base.Columns["ixs_fun_isu"];
                this.columnzpusob_dor = base.Columns["zpusob_dor"];
                this.columnstav_sip_inb = base.Columns["stav_sip_inb"];
                this.columnpopis = base.Columns["popis"];
                this.columnid_sip_root_ent = base.Columns["id_sip_root_ent"];
                this.columntyp_root_ent = base.Columns["typ_root_ent"];
                this.columnspis_pl = base.Columns["spis_pl"];
                this.columnspis_znak = base.Columns["spis_znak"];
                this.columnskar_znak = base.Columns["skar_znak"];
                this.columnskar_lhuta = base.Columns["skar_lhuta"];
                this.columnrok_skartace = base.Columns["rok_skartace"];
                this.columndat_prij_sip = base.Columns["dat_prij_sip"];
                this.columndat_overeni = base.Columns["dat_overeni"];
                this.columnvysl_overeni = base.Columns["vysl_overeni"];
                this.columndat_verif = base.Columns["dat_verif"];
                this.columnpriz_verif = base.Columns["priz_verif"];
                this.columnstav_verif = base.Columns["stav_verif"];
                this.columnixs_cer = base.Columns["ixs_cer"];
                this.columndat_sgn = base.Columns["dat_sgn"];
                this.columndat_verif_c = base.Columns["dat_verif_c"];
                this.columnpriz_verif_c = base.Columns["priz_verif_c"];
                this.columnstav_verif_c = base.Columns["stav_verif_c"];
                this.columnixs_cer_c = base.Columns["ixs_cer_c"];
                this.columndat_sgn_c = base.Columns["dat_sgn_c"];
                this.columndat_zpracovani = base.Columns["dat_zpracovani"];
                this.columnixp = base.Columns["ixp"];
                this.columnixb_aip = base.Columns["ixb_aip"];
                this.columndat_mpd = base.Columns["dat_mpd"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnixs_lpc = base.Columns["ixs_lpc"];
                this.columnzpus_dor_txt = base.Columns["zpus_dor_txt"];
                this.columnstav_sip_inb_txt = base.Columns["stav_sip_inb_txt"];
                this.columnvysl_overeni_txt = base.Columns["vysl_overeni_txt"];
                this.columnnazev_fun_zmenuprov = base.Columns["nazev_fun_zmenuprov"];
                this.columnixs_fun_isu_txt = base.Columns["ixs_fun_isu_txt"];
                this.columntyp_root_ent_txt = base.Columns["typ_root_ent_txt"];
                this.columnverze_sip = base.Columns["verze_sip"];
                this.columnverze_sip_txt = base.Columns["verze_sip_txt"];
            }

            [DebuggerNonUserCode()]
            private void InitClass() {
                this.columnixb_sip = new DataColumn("ixb_sip", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_sip);
                this.columnixs_isu = new DataColumn("ixs_isu", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_isu);
                this.columnixs_su_isu = new DataColumn("ixs_su_isu", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su_isu);
                this.columnixs_fun_isu = new DataColumn("ixs_fun_isu", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_isu);
                this.columnzpusob_dor = new DataColumn("zpusob_dor", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpusob_dor);
                this.columnstav_sip_inb = new DataColumn("stav_sip_inb", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_sip_inb);
                this.columnpopis = new DataColumn("popis", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columnid_sip_root_ent = new DataColumn("id_sip_root_ent", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_sip_root_ent);
                this.columntyp_root_ent = new DataColumn("typ_root_ent", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_root_ent);
                this.columnspis_pl = new DataColumn("spis_pl", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_pl);
                this.columnspis_znak = new DataColumn("spis_znak", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_znak);
                this.columnskar_znak = new DataColumn("skar_znak", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_znak);
                this.columnskar_lhuta = new DataColumn("skar_lhuta", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_lhuta);
                this.columnrok_skartace = new DataColumn("rok_skartace", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_skartace);
                this.columndat_prij_sip = new DataColumn("dat_prij_sip", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_prij_sip);
                this.columndat_overeni = new DataColumn("dat_overeni", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_overeni);
                this.columnvysl_overeni = new DataColumn("vysl_overeni", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvysl_overeni);
                this.columndat_verif = new DataColumn("dat_verif", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_verif);
                this.columnpriz_verif = new DataColumn("priz_verif", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_verif);
                this.columnstav_verif = new DataColumn("stav_verif", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_verif);
                this.columnixs_cer = new DataColumn("ixs_cer", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_cer);
                this.columndat_sgn = new DataColumn("dat_sgn", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_sgn);
                this.columndat_verif_c = new DataColumn("dat_verif_c", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_verif_c);
                this.columnpriz_verif_c = new DataColumn("priz_verif_c", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_verif_c);
                this.columnstav_verif_c = new DataColumn("stav_verif_c", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_verif_c);
                this.columnixs_cer_c = new DataColumn("ixs_cer_c", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_cer_c);
                this.columndat_sgn_c = new DataColumn("dat_sgn_c", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_sgn_c);
                this.columndat_zpracovani = new DataColumn("dat_zpracovani", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zpracovani);
                this.columnixp = new DataColumn("ixp", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnixb_aip = new DataColumn("ixb_aip", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_aip);
                this.columndat_mpd = new DataColumn("dat_mpd", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_mpd);
                this.columndat_zmena = new DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnixs_lpc = new DataColumn("ixs_lpc", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_lpc);
                this.columnzpus_dor_txt = new DataColumn("zpus_dor_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpus_dor_txt);
                this.columnstav_sip_inb_txt = new DataColumn("stav_sip_inb_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_sip_inb_txt);
                this.columnvysl_overeni_txt = new DataColumn("vysl_overeni_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvysl_overeni_txt);
                this.columnnazev_fun_zmenuprov = new DataColumn("nazev_fun_zmenuprov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_fun_zmenuprov);
                this.columnixs_fun_isu_txt = new DataColumn("ixs_fun_isu_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_isu_txt);
                this.columntyp_root_ent_txt = new DataColumn("typ_root_ent_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_root_ent_txt);
                this.columnverze_sip = new DataColumn("verze_sip", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnverze_sip);
                this.columnverze_sip_txt = new DataColumn("verze_sip_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnverze_sip_txt);
                this.Constraints.Add(new UniqueConstraint("PrimaryKey", new DataColumn[] {
                                this.columnixb_sip}, true));
                this.columnixb_sip.AllowDBNull = false;
                this.columnixb_sip.Unique = true;
                this.columnixb_sip.MaxLength = 12;
                this.columnixs_isu.AllowDBNull = false;
                this.columnixs_isu.MaxLength = 12;
                this.columnixs_su_isu.AllowDBNull = false;
                this.columnixs_su_isu.MaxLength = 12;
                this.columnixs_fun_isu.AllowDBNull = false;
                this.columnixs_fun_isu.MaxLength = 12;
                this.columnzpusob_dor.AllowDBNull = false;
                this.columnstav_sip_inb.AllowDBNull = false;
                this.columnpopis.MaxLength = 254;
                this.columnid_sip_root_ent.AllowDBNull = false;
                this.columnid_sip_root_ent.MaxLength = 254;
                this.columntyp_root_ent.AllowDBNull = false;
                this.columnspis_pl.AllowDBNull = false;
                this.columnspis_pl.MaxLength = 5;
                this.columnspis_znak.AllowDBNull = false;
                this.columnspis_znak.MaxLength = 50;
                this.columnskar_znak.AllowDBNull = false;
                this.columnskar_znak.MaxLength = 2;
                this.columnskar_lhuta.AllowDBNull = false;
                this.columndat_prij_sip.AllowDBNull = false;
                this.columndat_overeni.AllowDBNull = false;
                this.columnvysl_overeni.AllowDBNull = false;
                this.columnpriz_verif.AllowDBNull = false;
                this.columnstav_verif.AllowDBNull = false;
                this.columnixs_cer.MaxLength = 12;
                this.columnpriz_verif_c.AllowDBNull = false;
                this.columnstav_verif_c.AllowDBNull = false;
                this.columnixs_cer_c.MaxLength = 12;
                this.columnixp.MaxLength = 12;
                this.columnixb_aip.MaxLength = 12;
                this.columndat_mpd.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnixs_lpc.AllowDBNull = false;
                this.columnixs_lpc.MaxLength = 12;
                this.columnverze_sip_txt.MaxLength = 254;
            }

            [DebuggerNonUserCode()]
            public spisinbRow NewspisinbRow() {
                return ((spisinbRow)(this.NewRow()));
            }

            [DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new spisinbRow(builder);
            }

            [DebuggerNonUserCode()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.spisinbRowChanged != null)) {
                    this.spisinbRowChanged(this, new spisinbRowChangeEvent(((spisinbRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.spisinbRowChanging != null)) {
                    this.spisinbRowChanging(this, new spisinbRowChangeEvent(((spisinbRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.spisinbRowDeleted != null)) {
                    this.spisinbRowDeleted(this, new spisinbRowChangeEvent(((spisinbRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.spisinbRowDeleting != null)) {
                    this.spisinbRowDeleting(this, new spisinbRowChangeEvent(((spisinbRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            public void RemovespisinbRow(spisinbRow row) {
                this.Rows.Remove(row);
            }

            [DebuggerNonUserCode()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                GSpisinbDataSet ds = new GSpisinbDataSet();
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
                attribute2.FixedValue = "spisinbDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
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

            public new Telvovio.General.GDataRowCollection<spisinbRow> Rows {
                get {
                    return new GDataRowCollection<spisinbRow>(base.Rows);
                } 
            }

            [DebuggerNonUserCode()]
            public spisinbRow AddspisinbRow(GString ixb_sip, GString ixs_isu, GString ixs_su_isu, GString ixs_fun_isu, GInt16 zpusob_dor, GInt16 stav_sip_inb, GString popis, GString id_sip_root_ent, GInt16 typ_root_ent, GString spis_pl, GString spis_znak, GString skar_znak, GInt16 skar_lhuta, GInt16 rok_skartace, GDateTime dat_prij_sip, GDateTime dat_overeni, GInt16 vysl_overeni, GDateTime dat_verif, GInt16 priz_verif, GInt16 stav_verif, GString ixs_cer, GDateTime dat_sgn, GDateTime dat_verif_c, GInt16 priz_verif_c, GInt16 stav_verif_c, GString ixs_cer_c, GDateTime dat_sgn_c, GDateTime dat_zpracovani, GString ixp, GString ixb_aip, GDateTime dat_mpd, GDateTime dat_zmena, GString zmenu_prov, GString ixs_lpc, GString zpus_dor_txt, GString stav_sip_inb_txt, GString vysl_overeni_txt, GString nazev_fun_zmenuprov, GString ixs_fun_isu_txt, GString typ_root_ent_txt, GInt16 verze_sip, GString verze_sip_txt) {
                spisinbRow rowspisinbRow = ((spisinbRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixb_sip == null) ? null : ((object)(ixb_sip.DbValue))),
                        ((ixs_isu == null) ? null : ((object)(ixs_isu.DbValue))),
                        ((ixs_su_isu == null) ? null : ((object)(ixs_su_isu.DbValue))),
                        ((ixs_fun_isu == null) ? null : ((object)(ixs_fun_isu.DbValue))),
                        ((zpusob_dor == null) ? null : ((object)(zpusob_dor.DbValue))),
                        ((stav_sip_inb == null) ? null : ((object)(stav_sip_inb.DbValue))),
                        ((popis == null) ? null : ((object)(popis.DbValue))),
                        ((id_sip_root_ent == null) ? null : ((object)(id_sip_root_ent.DbValue))),
                        ((typ_root_ent == null) ? null : ((object)(typ_root_ent.DbValue))),
                        ((spis_pl == null) ? null : ((object)(spis_pl.DbValue))),
                        ((spis_znak == null) ? null : ((object)(spis_znak.DbValue))),
                        ((skar_znak == null) ? null : ((object)(skar_znak.DbValue))),
                        ((skar_lhuta == null) ? null : ((object)(skar_lhuta.DbValue))),
                        ((rok_skartace == null) ? null : ((object)(rok_skartace.DbValue))),
                        ((dat_prij_sip == null) ? null : ((object)(dat_prij_sip.DbValue))),
                        ((dat_overeni == null) ? null : ((object)(dat_overeni.DbValue))),
                        ((vysl_overeni == null) ? null : ((object)(vysl_overeni.DbValue))),
                        ((dat_verif == null) ? null : ((object)(dat_verif.DbValue))),
                        ((priz_verif == null) ? null : ((object)(priz_verif.DbValue))),
                        ((stav_verif == null) ? null : ((object)(stav_verif.DbValue))),
                        ((ixs_cer == null) ? null : ((object)(ixs_cer.DbValue))),
                        ((dat_sgn == null) ? null : ((object)(dat_sgn.DbValue))),
                        ((dat_verif_c == null) ? null : ((object)(dat_verif_c.DbValue))),
                        ((priz_verif_c == null) ? null : ((object)(priz_verif_c.DbValue))),
                        ((stav_verif_c == null) ? null : ((object)(stav_verif_c.DbValue))),
                        ((ixs_cer_c == null) ? null : ((object)(ixs_cer_c.DbValue))),
                        ((dat_sgn_c == null) ? null : ((object)(dat_sgn_c.DbValue))),
                        ((dat_zpracovani == null) ? null : ((object)(dat_zpracovani.DbValue))),
                        ((ixp == null) ? null : ((object)(ixp.DbValue))),
                        ((ixb_aip == null) ? null : ((object)(ixb_aip.DbValue))),
                        ((dat_mpd == null) ? null : ((object)(dat_mpd.DbValue))),
                        ((dat_zmena == null) ? null : ((object)(dat_zmena.DbValue))),
                        ((zmenu_prov == null) ? null : ((object)(zmenu_prov.DbValue))),
                        ((ixs_lpc == null) ? null : ((object)(ixs_lpc.DbValue))),
                        ((zpus_dor_txt == null) ? null : ((object)(zpus_dor_txt.DbValue))),
                        ((stav_sip_inb_txt == null) ? null : ((object)(stav_sip_inb_txt.DbValue))),
                        ((vysl_overeni_txt == null) ? null : ((object)(vysl_overeni_txt.DbValue))),
                        ((nazev_fun_zmenuprov == null) ? null : ((object)(nazev_fun_zmenuprov.DbValue))),
                        ((ixs_fun_isu_txt == null) ? null : ((object)(ixs_fun_isu_txt.DbValue))),
                        ((typ_root_ent_txt == null) ? null : ((object)(typ_root_ent_txt.DbValue))),
                        ((verze_sip == null) ? null : ((object)(verze_sip.DbValue))),
                        ((verze_sip_txt == null) ? null : ((object)(verze_sip_txt.DbValue)))};
                rowspisinbRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowspisinbRow);
                return rowspisinbRow;
            }

            [DebuggerNonUserCode()]
            public spisinbRow AddspisinbRow() {
                spisinbRow rowspisinbRow = ((spisinbRow)(this.NewRow()));
                this.Rows.Add(rowspisinbRow);
                return rowspisinbRow;
            }

            public virtual System.Collections.Generic.IEnumerator<spisinbRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator470", "470.4.0.0")]
        public class spisinbRow : GDataRow, GDataSetGenerator470 {

            private spisinbDataTable tablespisinb;

            [DebuggerNonUserCode()]
            internal spisinbRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablespisinb = ((spisinbDataTable)(this.Table));
            }

            [DebuggerNonUserCode()]
            public GString ixb_sip {
                get {
                    return GString.Parse(this[tablespisinb.ixb_sipColumn], ((ushort)(tablespisinb.ixb_sipColumn.MaxLength)), true);
                }
                set {
                    object __newValue = this[tablespisinb.ixb_sipColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.ixb_sipColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(string)) 
                                || (value.BaseValue != ((string)(__newValue))))) {
                        this[tablespisinb.ixb_sipColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GString ixs_isu {
                get {
                    return GString.Parse(this[tablespisinb.ixs_isuColumn], ((ushort)(tablespisinb.ixs_isuColumn.MaxLength)), true);
                }
                set {
                    object __newValue = this[tablespisinb.ixs_isuColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.ixs_isuColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(string)) 
                                || (value.BaseValue != ((string)(__newValue))))) {
                        this[tablespisinb.ixs_isuColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GString ixs_su_isu {
                get {
                    return GString.Parse(this[tablespisinb.ixs_su_isuColumn], ((ushort)(tablespisinb.ixs_su_isuColumn.MaxLength)), true);
                }
                set {
                    object __newValue = this[tablespisinb.ixs_su_isuColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.ixs_su_isuColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(string)) 
                                || (value.BaseValue != ((string)(__newValue))))) {
                        this[tablespisinb.ixs_su_isuColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GString ixs_fun_isu {
                get {
                    return GString.Parse(this[tablespisinb.ixs_fun_isuColumn], ((ushort)(tablespisinb.ixs_fun_isuColumn.MaxLength)), true);
                }
                set {
                    object __newValue = this[tablespisinb.ixs_fun_isuColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.ixs_fun_isuColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(string)) 
                                || (value.BaseValue != ((string)(__newValue))))) {
                        this[tablespisinb.ixs_fun_isuColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 zpusob_dor {
                get {
                    return GInt16.Parse(this[tablespisinb.zpusob_dorColumn]);
                }
                set {
                    object __newValue = this[tablespisinb.zpusob_dorColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.zpusob_dorColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(short)) 
                                || (value.BaseValue != ((short)(__newValue))))) {
                        this[tablespisinb.zpusob_dorColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 stav_sip_inb {
                get {
                    return GInt16.Parse(this[tablespisinb.stav_sip_inbColumn]);
                }
                set {
                    object __newValue = this[tablespisinb.stav_sip_inbColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.stav_sip_inbColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(short)) 
                                || (value.BaseValue != ((short)(__newValue))))) {
                        this[tablespisinb.stav_sip_inbColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GString popis {
                get {
                    return GString.Parse(this[tablespisinb.popisColumn], ((ushort)(tablespisinb.popisColumn.MaxLength)), true);
                }
                set {
                    object __newValue = this[tablespisinb.popisColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.popisColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(string)) 
                                || (value.BaseValue != ((string)(__newValue))))) {
                        this[tablespisinb.popisColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GString id_sip_root_ent {
                get {
                    return GString.Parse(this[tablespisinb.id_sip_root_entColumn], ((ushort)(tablespisinb.id_sip_root_entColumn.MaxLength)), true);
                }
                set {
                    object __newValue = this[tablespisinb.id_sip_root_entColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.id_sip_root_entColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(string)) 
                                || (value.BaseValue != ((string)(__newValue))))) {
                        this[tablespisinb.id_sip_root_entColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 typ_root_ent {
                get {
                    return GInt16.Parse(this[tablespisinb.typ_root_entColumn]);
                }
                set {
                    object __newValue = this[tablespisinb.typ_root_entColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.typ_root_entColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(short)) 
                                || (value.BaseValue != ((short)(__newValue))))) {
                        this[tablespisinb.typ_root_entColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GString spis_pl {
                get {
                    return GString.Parse(this[tablespisinb.spis_plColumn], ((ushort)(tablespisinb.spis_plColumn.MaxLength)), true);
                }
                set {
                    object __newValue = this[tablespisinb.spis_plColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.spis_plColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(string)) 
                                || (value.BaseValue != ((string)(__newValue))))) {
                        this[tablespisinb.spis_plColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GString spis_znak {
                get {
                    return GString.Parse(this[tablespisinb.spis_znakColumn], ((ushort)(tablespisinb.spis_znakColumn.MaxLength)), true);
                }
                set {
                    object __newValue = this[tablespisinb.spis_znakColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.spis_znakColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(string)) 
                                || (value.BaseValue != ((string)(__newValue))))) {
                        this[tablespisinb.spis_znakColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GString skar_znak {
                get {
                    return GString.Parse(this[tablespisinb.skar_znakColumn], ((ushort)(tablespisinb.skar_znakColumn.MaxLength)), true);
                }
                set {
                    object __newValue = this[tablespisinb.skar_znakColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.skar_znakColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(string)) 
                                || (value.BaseValue != ((string)(__newValue))))) {
                        this[tablespisinb.skar_znakColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 skar_lhuta {
                get {
                    return GInt16.Parse(this[tablespisinb.skar_lhutaColumn]);
                }
                set {
                    object __newValue = this[tablespisinb.skar_lhutaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.skar_lhutaColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(short)) 
                                || (value.BaseValue != ((short)(__newValue))))) {
                        this[tablespisinb.skar_lhutaColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 rok_skartace {
                get {
                    return GInt16.Parse(this[tablespisinb.rok_skartaceColumn]);
                }
                set {
                    object __newValue = this[tablespisinb.rok_skartaceColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.rok_skartaceColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(short)) 
                                || (value.BaseValue != ((short)(__newValue))))) {
                        this[tablespisinb.rok_skartaceColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GDateTime dat_prij_sip {
                get {
                    return GDateTime.Parse(this[tablespisinb.dat_prij_sipColumn]);
                }
                set {
                    object __newValue = this[tablespisinb.dat_prij_sipColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.dat_prij_sipColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(System.DateTime)) 
                                || (value.BaseValue != ((System.DateTime)(__newValue))))) {
                        this[tablespisinb.dat_prij_sipColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GDateTime dat_overeni {
                get {
                    return GDateTime.Parse(this[tablespisinb.dat_overeniColumn]);
                }
                set {
                    object __newValue = this[tablespisinb.dat_overeniColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.dat_overeniColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(System.DateTime)) 
                                || (value.BaseValue != ((System.DateTime)(__newValue))))) {
                        this[tablespisinb.dat_overeniColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 vysl_overeni {
                get {
                    return GInt16.Parse(this[tablespisinb.vysl_overeniColumn]);
                }
                set {
                    object __newValue = this[tablespisinb.vysl_overeniColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.vysl_overeniColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(short)) 
                                || (value.BaseValue != ((short)(__newValue))))) {
                        this[tablespisinb.vysl_overeniColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GDateTime dat_verif {
                get {
                    return GDateTime.Parse(this[tablespisinb.dat_verifColumn]);
                }
                set {
                    object __newValue = this[tablespisinb.dat_verifColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.dat_verifColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(System.DateTime)) 
                                || (value.BaseValue != ((System.DateTime)(__newValue))))) {
                        this[tablespisinb.dat_verifColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 priz_verif {
                get {
                    return GInt16.Parse(this[tablespisinb.priz_verifColumn]);
                }
                set {
                    object __newValue = this[tablespisinb.priz_verifColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.priz_verifColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(short)) 
                                || (value.BaseValue != ((short)(__newValue))))) {
                        this[tablespisinb.priz_verifColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 stav_verif {
                get {
                    return GInt16.Parse(this[tablespisinb.stav_verifColumn]);
                }
                set {
                    object __newValue = this[tablespisinb.stav_verifColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.stav_verifColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(short)) 
                                || (value.BaseValue != ((short)(__newValue))))) {
                        this[tablespisinb.stav_verifColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GString ixs_cer {
                get {
                    return GString.Parse(this[tablespisinb.ixs_cerColumn], ((ushort)(tablespisinb.ixs_cerColumn.MaxLength)), true);
                }
                set {
                    object __newValue = this[tablespisinb.ixs_cerColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.ixs_cerColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(string)) 
                                || (value.BaseValue != ((string)(__newValue))))) {
                        this[tablespisinb.ixs_cerColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GDateTime dat_sgn {
                get {
                    return GDateTime.Parse(this[tablespisinb.dat_sgnColumn]);
                }
                set {
                    object __newValue = this[tablespisinb.dat_sgnColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.dat_sgnColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(System.DateTime)) 
                                || (value.BaseValue != ((System.DateTime)(__newValue))))) {
                        this[tablespisinb.dat_sgnColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GDateTime dat_verif_c {
                get {
                    return GDateTime.Parse(this[tablespisinb.dat_verif_cColumn]);
                }
                set {
                    object __newValue = this[tablespisinb.dat_verif_cColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.dat_verif_cColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(System.DateTime)) 
                                || (value.BaseValue != ((System.DateTime)(__newValue))))) {
                        this[tablespisinb.dat_verif_cColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 priz_verif_c {
                get {
                    return GInt16.Parse(this[tablespisinb.priz_verif_cColumn]);
                }
                set {
                    object __newValue = this[tablespisinb.priz_verif_cColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.priz_verif_cColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(short)) 
                                || (value.BaseValue != ((short)(__newValue))))) {
                        this[tablespisinb.priz_verif_cColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 stav_verif_c {
                get {
                    return GInt16.Parse(this[tablespisinb.stav_verif_cColumn]);
                }
                set {
                    object __newValue = this[tablespisinb.stav_verif_cColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.stav_verif_cColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(short)) 
                                || (value.BaseValue != ((short)(__newValue))))) {
                        this[tablespisinb.stav_verif_cColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GString ixs_cer_c {
                get {
                    return GString.Parse(this[tablespisinb.ixs_cer_cColumn], ((ushort)(tablespisinb.ixs_cer_cColumn.MaxLength)), true);
                }
                set {
                    object __newValue = this[tablespisinb.ixs_cer_cColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.ixs_cer_cColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(string)) 
                                || (value.BaseValue != ((string)(__newValue))))) {
                        this[tablespisinb.ixs_cer_cColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GDateTime dat_sgn_c {
                get {
                    return GDateTime.Parse(this[tablespisinb.dat_sgn_cColumn]);
                }
                set {
                    object __newValue = this[tablespisinb.dat_sgn_cColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.dat_sgn_cColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(System.DateTime)) 
                                || (value.BaseValue != ((System.DateTime)(__newValue))))) {
                        this[tablespisinb.dat_sgn_cColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GDateTime dat_zpracovani {
                get {
                    return GDateTime.Parse(this[tablespisinb.dat_zpracovaniColumn]);
                }
                set {
                    object __newValue = this[tablespisinb.dat_zpracovaniColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.dat_zpracovaniColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(System.DateTime)) 
                                || (value.BaseValue != ((System.DateTime)(__newValue))))) {
                        this[tablespisinb.dat_zpracovaniColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GString ixp {
                get {
                    return GString.Parse(this[tablespisinb.ixpColumn], ((ushort)(tablespisinb.ixpColumn.MaxLength)), true);
                }
                set {
                    object __newValue = this[tablespisinb.ixpColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.ixpColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(string)) 
                                || (value.BaseValue != ((string)(__newValue))))) {
                        this[tablespisinb.ixpColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GString ixb_aip {
                get {
                    return GString.Parse(this[tablespisinb.ixb_aipColumn], ((ushort)(tablespisinb.ixb_aipColumn.MaxLength)), true);
                }
                set {
                    object __newValue = this[tablespisinb.ixb_aipColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.ixb_aipColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(string)) 
                                || (value.BaseValue != ((string)(__newValue))))) {
                        this[tablespisinb.ixb_aipColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GDateTime dat_mpd {
                get {
                    return GDateTime.Parse(this[tablespisinb.dat_mpdColumn]);
                }
                set {
                    object __newValue = this[tablespisinb.dat_mpdColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.dat_mpdColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(System.DateTime)) 
                                || (value.BaseValue != ((System.DateTime)(__newValue))))) {
                        this[tablespisinb.dat_mpdColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this[tablespisinb.dat_zmenaColumn]);
                }
                set {
                    object __newValue = this[tablespisinb.dat_zmenaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.dat_zmenaColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(System.DateTime)) 
                                || (value.BaseValue != ((System.DateTime)(__newValue))))) {
                        this[tablespisinb.dat_zmenaColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GString zmenu_prov {
                get {
                    return GString.Parse(this[tablespisinb.zmenu_provColumn], ((ushort)(tablespisinb.zmenu_provColumn.MaxLength)), true);
                }
                set {
                    object __newValue = this[tablespisinb.zmenu_provColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.zmenu_provColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(string)) 
                                || (value.BaseValue != ((string)(__newValue))))) {
                        this[tablespisinb.zmenu_provColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GString ixs_lpc {
                get {
                    return GString.Parse(this[tablespisinb.ixs_lpcColumn], ((ushort)(tablespisinb.ixs_lpcColumn.MaxLength)), true);
                }
                set {
                    object __newValue = this[tablespisinb.ixs_lpcColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.ixs_lpcColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(string)) 
                                || (value.BaseValue != ((string)(__newValue))))) {
                        this[tablespisinb.ixs_lpcColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GString zpus_dor_txt {
                get {
                    return GString.Parse(this[tablespisinb.zpus_dor_txtColumn], ((ushort)(tablespisinb.zpus_dor_txtColumn.MaxLength)), true);
                }
                set {
                    object __newValue = this[tablespisinb.zpus_dor_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.zpus_dor_txtColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(string)) 
                                || (value.BaseValue != ((string)(__newValue))))) {
                        this[tablespisinb.zpus_dor_txtColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GString stav_sip_inb_txt {
                get {
                    return GString.Parse(this[tablespisinb.stav_sip_inb_txtColumn], ((ushort)(tablespisinb.stav_sip_inb_txtColumn.MaxLength)), true);
                }
                set {
                    object __newValue = this[tablespisinb.stav_sip_inb_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.stav_sip_inb_txtColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(string)) 
                                || (value.BaseValue != ((string)(__newValue))))) {
                        this[tablespisinb.stav_sip_inb_txtColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GString vysl_overeni_txt {
                get {
                    return GString.Parse(this[tablespisinb.vysl_overeni_txtColumn], ((ushort)(tablespisinb.vysl_overeni_txtColumn.MaxLength)), true);
                }
                set {
                    object __newValue = this[tablespisinb.vysl_overeni_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.vysl_overeni_txtColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(string)) 
                                || (value.BaseValue != ((string)(__newValue))))) {
                        this[tablespisinb.vysl_overeni_txtColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GString nazev_fun_zmenuprov {
                get {
                    return GString.Parse(this[tablespisinb.nazev_fun_zmenuprovColumn], ((ushort)(tablespisinb.nazev_fun_zmenuprovColumn.MaxLength)), true);
                }
                set {
                    object __newValue = this[tablespisinb.nazev_fun_zmenuprovColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.nazev_fun_zmenuprovColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(string)) 
                                || (value.BaseValue != ((string)(__newValue))))) {
                        this[tablespisinb.nazev_fun_zmenuprovColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GString ixs_fun_isu_txt {
                get {
                    return GString.Parse(this[tablespisinb.ixs_fun_isu_txtColumn], ((ushort)(tablespisinb.ixs_fun_isu_txtColumn.MaxLength)), true);
                }
                set {
                    object __newValue = this[tablespisinb.ixs_fun_isu_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.ixs_fun_isu_txtColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(string)) 
                                || (value.BaseValue != ((string)(__newValue))))) {
                        this[tablespisinb.ixs_fun_isu_txtColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GString typ_root_ent_txt {
                get {
                    return GString.Parse(this[tablespisinb.typ_root_ent_txtColumn], ((ushort)(tablespisinb.typ_root_ent_txtColumn.MaxLength)), true);
                }
                set {
                    object __newValue = this[tablespisinb.typ_root_ent_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.typ_root_ent_txtColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(string)) 
                                || (value.BaseValue != ((string)(__newValue))))) {
                        this[tablespisinb.typ_root_ent_txtColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 verze_sip {
                get {
                    return GInt16.Parse(this[tablespisinb.verze_sipColumn]);
                }
                set {
                    object __newValue = this[tablespisinb.verze_sipColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.verze_sipColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(short)) 
                                || (value.BaseValue != ((short)(__newValue))))) {
                        this[tablespisinb.verze_sipColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GString verze_sip_txt {
                get {
                    return GString.Parse(this[tablespisinb.verze_sip_txtColumn], ((ushort)(tablespisinb.verze_sip_txtColumn.MaxLength)), true);
                }
                set {
                    object __newValue = this[tablespisinb.verze_sip_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tablespisinb.verze_sip_txtColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(string)) 
                                || (value.BaseValue != ((string)(__newValue))))) {
                        this[tablespisinb.verze_sip_txtColumn] = value.BaseValue;
                    }
                }
            }
        }

        /// <summary>
        ///Row event argument class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator470", "470.4.0.0")]
        public class spisinbRowChangeEvent : EventArgs, GDataSetGenerator470 {

            private spisinbRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public spisinbRowChangeEvent(spisinbRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [DebuggerNonUserCode()]
            public spisinbRow Row {
                get {
                    return this.eventRow;
                }
            }

            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public enum Colspisinb : int
        {
            ixb_sip = 0,
            ixs_isu = 1,
            ixs_su_isu = 2,
            ixs_fun_isu = 3,
            zpusob_dor = 4,
            stav_sip_inb = 5,
            popis = 6,
            id_sip_root_ent = 7,
            typ_root_ent = 8,
            spis_pl = 9,
            spis_znak = 10,
            skar_znak = 11,
            skar_lhuta = 12,
            rok_skartace = 13,
            dat_prij_sip = 14,
            dat_overeni = 15,
            vysl_overeni = 16,
            dat_verif = 17,
            priz_verif = 18,
            stav_verif = 19,
            ixs_cer = 20,
            dat_sgn = 21,
            dat_verif_c = 22,
            priz_verif_c = 23,
            stav_verif_c = 24,
            ixs_cer_c = 25,
            dat_sgn_c = 26,
            dat_zpracovani = 27,
            ixp = 28,
            ixb_aip = 29,
            dat_mpd = 30,
            dat_zmena = 31,
            zmenu_prov = 32,
            ixs_lpc = 33,
            zpus_dor_txt = 34,
            stav_sip_inb_txt = 35,
            vysl_overeni_txt = 36,
            nazev_fun_zmenuprov = 37,
            ixs_fun_isu_txt = 38,
            typ_root_ent_txt = 39,
            verze_sip = 40,
            verze_sip_txt = 41,
            // 066 GSpisinb.OpravitSpatneZapsaneSoubory filters by these two (codes chosen after the last)
            [Telvovio.General.GFilter(FilterColumn = "spis_sl_denik")]
            SpisSlDenik = 42,
            [Telvovio.General.GFilter(FilterColumn = "dat_prij_sip")]
            FilterToOrderByColumn = 43
        }

        [System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator470", "470.4.0.0")]
        public delegate void spisinbRowChangeEventHandler(object sender, spisinbRowChangeEvent e);
    }
}
