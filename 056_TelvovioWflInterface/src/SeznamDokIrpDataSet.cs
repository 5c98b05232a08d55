using Telvovio.General;
//using Telvovio.General.GLinq; // namespace declared by no part
using Telvovio.General.GeneratedBy;
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Telvovio.Wfl.Interface {

    /// <summary>
    /// Reprezentace seznamu dokumentů
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [XmlSchemaProvider("GetTypedDataSetSchema")]
    [XmlRoot("SeznamDokIrpDataSet")]
    [HelpKeyword("vs.data.DataSet")]
    [GeneratedCode("GDataSetGenerator478", "525.10.0.0")]
    public class SeznamDokIrpDataSet : GDataSet, GDataSetGenerator478 {

        private const string TableNameSeznamDokIrp = "SeznamDokIrp";

        private SeznamDokIrpDataTable tableSeznamDokIrp;
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        [DebuggerNonUserCode]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SeznamDokIrpDataTable SeznamDokIrp {
            get { return tableSeznamDokIrp; }
        }

        [DebuggerNonUserCode]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override SchemaSerializationMode SchemaSerializationMode {
            get { return _schemaSerializationMode; }
            set { _schemaSerializationMode = value; }
        }

        [DebuggerNonUserCode]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            get { return base.Tables; }
        }

        [DebuggerNonUserCode]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations {
            get { return base.Relations; }
        }

        [DebuggerNonUserCode]
        public SeznamDokIrpDataSet() {
            BeginInit();
            InitClass();
            AttachSchemaChanged();
            EndInit();
        }

        [DebuggerNonUserCode]
        protected SeznamDokIrpDataSet(SerializationInfo info, StreamingContext context) : base(info, context, false) {
            if (IsBinarySerialized(info, context)) {
                InitVars(false);
                AttachSchemaChanged();
                return;
            }
            string schema = (string)info.GetValue("XmlSchema", typeof(string));
            if (DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema) {
                DataSet source = new DataSet();
                source.ReadXmlSchema(CreateSchemaReader(schema));
                MergeTypedContent(source);
            } else {
                ReadXmlSchema(CreateSchemaReader(schema));
            }
            GetSerializationData(info, context);
            AttachSchemaChanged();
        }

        private static XmlReader CreateSchemaReader(string schema) {
            XmlTextReader reader = new XmlTextReader(new StringReader(schema));
            reader.DtdProcessing = DtdProcessing.Prohibit;
            reader.XmlResolver = null;
            return reader;
        }

        private void AttachSchemaChanged() {
            CollectionChangeEventHandler handler = SchemaChanged;
            base.Tables.CollectionChanged += handler;
            base.Relations.CollectionChanged += handler;
        }

        private void MergeTypedContent(DataSet source) {
            if (source.Tables[TableNameSeznamDokIrp] != null) {
                base.Tables.Add(new SeznamDokIrpDataTable(source.Tables[TableNameSeznamDokIrp]));
            }
            DataSetName = source.DataSetName;
            Prefix = source.Prefix;
            Namespace = source.Namespace;
            Locale = source.Locale;
            CaseSensitive = source.CaseSensitive;
            EnforceConstraints = source.EnforceConstraints;
            Merge(source, false, MissingSchemaAction.Add);
            InitVars();
        }

        [DebuggerNonUserCode]
        protected override void InitializeDerivedDataSet() {
            BeginInit();
            InitClass();
            EndInit();
        }

        [DebuggerNonUserCode]
        public override DataSet Clone() {
            SeznamDokIrpDataSet clone = (SeznamDokIrpDataSet)base.Clone();
            clone.InitVars();
            clone.SchemaSerializationMode = SchemaSerializationMode;
            return clone;
        }

        [DebuggerNonUserCode]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        [DebuggerNonUserCode]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        [DebuggerNonUserCode]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if (DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema) {
                Reset();
                DataSet source = new DataSet();
                source.ReadXml(reader);
                MergeTypedContent(source);
                return;
            }
            ReadXml(reader);
            InitVars();
        }

        [DebuggerNonUserCode]
        protected override XmlSchema GetSchemaSerializable() {
            MemoryStream stream = new MemoryStream();
            WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0L;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }

        [DebuggerNonUserCode]
        internal void InitVars() {
            InitVars(true);
        }

        [DebuggerNonUserCode]
        protected virtual void InitVars(bool initTable) {
            tableSeznamDokIrp = (SeznamDokIrpDataTable)base.Tables[TableNameSeznamDokIrp];
            if (initTable && tableSeznamDokIrp != null) {
                tableSeznamDokIrp.InitVars();
            }
            UpdateFromNamespace(true);
        }

        [DebuggerNonUserCode]
        private void InitClass() {
            DataSetName = "SeznamDokIrpDataSet";
            Prefix = "";
            Namespace = "http://www.telvovio.cz/TR/data/Wfl.SeznamDokIrp/1.0";
            Locale = new CultureInfo("en-US");
            EnforceConstraints = true;
            SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            tableSeznamDokIrp = new SeznamDokIrpDataTable();
            base.Tables.Add(tableSeznamDokIrp);
            m_ixsxme = "Wfl.SeznamDokIrp";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }

        [DebuggerNonUserCode]
        private bool ShouldSerializeSeznamDokIrp() {
            return false;
        }

        [DebuggerNonUserCode]
        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            if (e.Action == CollectionChangeAction.Remove) {
                InitVars();
            }
        }

        /// <summary>
        /// Zjistí, zda sada schémat již obsahuje shodné schéma.
        /// </summary>
        private static bool ContainsSameSchema(XmlSchemaSet xs, XmlSchema schema) {
            if (!xs.Contains(schema.TargetNamespace)) {
                return false;
            }
            using (MemoryStream ownStream = new MemoryStream())
            using (MemoryStream otherStream = new MemoryStream()) {
                schema.Write(ownStream);
                foreach (XmlSchema existing in xs.Schemas(schema.TargetNamespace)) {
                    otherStream.SetLength(0L);
                    existing.Write(otherStream);
                    if (ownStream.Length == otherStream.Length) {
                        ownStream.Position = 0L;
                        otherStream.Position = 0L;
                        while (ownStream.Position != ownStream.Length && ownStream.ReadByte() == otherStream.ReadByte()) {
                        }
                        if (ownStream.Position == ownStream.Length) {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        [DebuggerNonUserCode]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            SeznamDokIrpDataSet dataSet = new SeznamDokIrpDataSet();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = dataSet.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            XmlSchema schema = dataSet.GetSchemaSerializable();
            if (!ContainsSameSchema(xs, schema)) {
                xs.Add(schema);
            }
            return type;
        }

        [Serializable]
        [XmlSchemaProvider("GetTypedTableSchema")]
        [GeneratedCode("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamDokIrpDataTable : DataTable, IEnumerable, GDataSetGenerator478, IEnumerable<SeznamDokIrpRow> {
            private DataColumn columnixp;
            private DataColumn columnnazev;
            private DataColumn columnakt_znacka;
            private DataColumn columnmisto_vzniku;
            private DataColumn columnstav_dist;
            private DataColumn columnstav_pis;
            private DataColumn columnixs_typ;
            private DataColumn columnixs_typ_txt;
            private DataColumn columnpriz_spis;
            private DataColumn columns_ele;
            private DataColumn columns_sgn;
            private DataColumn columns_fyz;
            private DataColumn columns_prij;
            private DataColumn columnpuvod;
            private DataColumn columnimg_vyr;
            private DataColumn columndilci_termin;
            private DataColumn columntyp_spis;
            private DataColumn columnpriz_cj;
            private DataColumn columnspis_pl;
            private DataColumn columnspis_znak;
            private DataColumn columntyp_ag;
            private DataColumn columnixs_fun_akt;
            private DataColumn columndat_pod;
            private DataColumn columndat_dtermin;
            private DataColumn columndat_vyriz_do;
            private DataColumn columnskar_znak;
            private DataColumn columnskar_lhuta;
            private DataColumn columnpriz_view_ssl;
            private DataColumn columnaktivita_irp;
            private DataColumn columnaktivita_irp_txt;
            private DataColumn columnduvod_txt;
            private DataColumn columnixs_nazev_rf;
            private DataColumn columnzmenu_prov_irp_rf;
            private DataColumn columnpriz_kop;
            private DataColumn columnpriz_kopie;
            private DataColumn columnuziv_sl_1;
            private DataColumn columnuziv_sl_2;
            private DataColumn columnuziv_sl_3;
            private DataColumn columnuziv_sl_4;
            private DataColumn columnuziv_sl_5;
            private DataColumn columnuziv_sl_6;

            [DebuggerNonUserCode] public DataColumn ixpColumn { get { return columnixp; } }
            [DebuggerNonUserCode] public DataColumn nazevColumn { get { return columnnazev; } }
            [DebuggerNonUserCode] public DataColumn akt_znackaColumn { get { return columnakt_znacka; } }
            [DebuggerNonUserCode] public DataColumn misto_vznikuColumn { get { return columnmisto_vzniku; } }
            [DebuggerNonUserCode] public DataColumn stav_distColumn { get { return columnstav_dist; } }
            [DebuggerNonUserCode] public DataColumn stav_pisColumn { get { return columnstav_pis; } }
            [DebuggerNonUserCode] public DataColumn ixs_typColumn { get { return columnixs_typ; } }
            [DebuggerNonUserCode] public DataColumn ixs_typ_txtColumn { get { return columnixs_typ_txt; } }
            [DebuggerNonUserCode] public DataColumn priz_spisColumn { get { return columnpriz_spis; } }
            [DebuggerNonUserCode] public DataColumn s_eleColumn { get { return columns_ele; } }
            [DebuggerNonUserCode] public DataColumn s_sgnColumn { get { return columns_sgn; } }
            [DebuggerNonUserCode] public DataColumn s_fyzColumn { get { return columns_fyz; } }
            [DebuggerNonUserCode] public DataColumn s_prijColumn { get { return columns_prij; } }
            [DebuggerNonUserCode] public DataColumn puvodColumn { get { return columnpuvod; } }
            [DebuggerNonUserCode] public DataColumn img_vyrColumn { get { return columnimg_vyr; } }
            [DebuggerNonUserCode] public DataColumn dilci_terminColumn { get { return columndilci_termin; } }
            [DebuggerNonUserCode] public DataColumn typ_spisColumn { get { return columntyp_spis; } }
            [DebuggerNonUserCode] public DataColumn priz_cjColumn { get { return columnpriz_cj; } }
            [DebuggerNonUserCode] public DataColumn spis_plColumn { get { return columnspis_pl; } }
            [DebuggerNonUserCode] public DataColumn spis_znakColumn { get { return columnspis_znak; } }
            [DebuggerNonUserCode] public DataColumn typ_agColumn { get { return columntyp_ag; } }
            [DebuggerNonUserCode] public DataColumn ixs_fun_aktColumn { get { return columnixs_fun_akt; } }
            [DebuggerNonUserCode] public DataColumn dat_podColumn { get { return columndat_pod; } }
            [DebuggerNonUserCode] public DataColumn dat_dterminColumn { get { return columndat_dtermin; } }
            [DebuggerNonUserCode] public DataColumn dat_vyriz_doColumn { get { return columndat_vyriz_do; } }
            [DebuggerNonUserCode] public DataColumn skar_znakColumn { get { return columnskar_znak; } }
            [DebuggerNonUserCode] public DataColumn skar_lhutaColumn { get { return columnskar_lhuta; } }
            [DebuggerNonUserCode] public DataColumn priz_view_sslColumn { get { return columnpriz_view_ssl; } }
            [DebuggerNonUserCode] public DataColumn aktivita_irpColumn { get { return columnaktivita_irp; } }
            [DebuggerNonUserCode] public DataColumn aktivita_irp_txtColumn { get { return columnaktivita_irp_txt; } }
            [DebuggerNonUserCode] public DataColumn duvod_txtColumn { get { return columnduvod_txt; } }
            [DebuggerNonUserCode] public DataColumn ixs_nazev_rfColumn { get { return columnixs_nazev_rf; } }
            [DebuggerNonUserCode] public DataColumn zmenu_prov_irp_rfColumn { get { return columnzmenu_prov_irp_rf; } }
            [DebuggerNonUserCode] public DataColumn priz_kopColumn { get { return columnpriz_kop; } }
            [DebuggerNonUserCode] public DataColumn priz_kopieColumn { get { return columnpriz_kopie; } }
            [DebuggerNonUserCode] public DataColumn uziv_sl_1Column { get { return columnuziv_sl_1; } }
            [DebuggerNonUserCode] public DataColumn uziv_sl_2Column { get { return columnuziv_sl_2; } }
            [DebuggerNonUserCode] public DataColumn uziv_sl_3Column { get { return columnuziv_sl_3; } }
            [DebuggerNonUserCode] public DataColumn uziv_sl_4Column { get { return columnuziv_sl_4; } }
            [DebuggerNonUserCode] public DataColumn uziv_sl_5Column { get { return columnuziv_sl_5; } }
            [DebuggerNonUserCode] public DataColumn uziv_sl_6Column { get { return columnuziv_sl_6; } }

            [DebuggerNonUserCode]
            [Browsable(false)]
            public int Count {
                get { return Rows.Count; }
            }

            [DebuggerNonUserCode]
            public SeznamDokIrpRow this[int index] {
                get { return Rows[index]; }
            }

            public new GDataRowCollection<SeznamDokIrpRow> Rows {
                get { return new GDataRowCollection<SeznamDokIrpRow>(base.Rows); }
            }

            public event SeznamDokIrpRowChangeEventHandler SeznamDokIrpRowChanging;
            public event SeznamDokIrpRowChangeEventHandler SeznamDokIrpRowChanged;
            public event SeznamDokIrpRowChangeEventHandler SeznamDokIrpRowDeleting;
            public event SeznamDokIrpRowChangeEventHandler SeznamDokIrpRowDeleted;

            [DebuggerNonUserCode]
            public SeznamDokIrpDataTable() {
                TableName = TableNameSeznamDokIrp;
                BeginInit();
                InitClass();
                EndInit();
            }

            [DebuggerNonUserCode]
            internal SeznamDokIrpDataTable(DataTable table) {
                TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive) {
                    CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString()) {
                    Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace) {
                    Namespace = table.Namespace;
                }
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            [DebuggerNonUserCode]
            protected SeznamDokIrpDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
                InitVars();
            }

            [DebuggerNonUserCode]
            public void AddSeznamDokIrpRow(SeznamDokIrpRow row) {
                Rows.Add(row);
            }

            [DebuggerNonUserCode]
            IEnumerator IEnumerable.GetEnumerator() {
                return Rows.GetEnumerator();
            }

            public virtual IEnumerator<SeznamDokIrpRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }

            [DebuggerNonUserCode]
            public override DataTable Clone() {
                SeznamDokIrpDataTable clone = (SeznamDokIrpDataTable)base.Clone();
                clone.InitVars();
                return clone;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                return new SeznamDokIrpDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars() {
                columnixp = Columns["ixp"];
                columnnazev = Columns["nazev"];
                columnakt_znacka = Columns["akt_znacka"];
                columnmisto_vzniku = Columns["misto_vzniku"];
                columnstav_dist = Columns["stav_dist"];
                columnstav_pis = Columns["stav_pis"];
                columnixs_typ = Columns["ixs_typ"];
                columnixs_typ_txt = Columns["ixs_typ_txt"];
                columnpriz_spis = Columns["priz_spis"];
                columns_ele = Columns["s_ele"];
                columns_sgn = Columns["s_sgn"];
                columns_fyz = Columns["s_fyz"];
                columns_prij = Columns["s_prij"];
                columnpuvod = Columns["puvod"];
                columnimg_vyr = Columns["img_vyr"];
                columndilci_termin = Columns["dilci_termin"];
                columntyp_spis = Columns["typ_spis"];
                columnpriz_cj = Columns["priz_cj"];
                columnspis_pl = Columns["spis_pl"];
                columnspis_znak = Columns["spis_znak"];
                columntyp_ag = Columns["typ_ag"];
                columnixs_fun_akt = Columns["ixs_fun_akt"];
                columndat_pod = Columns["dat_pod"];
                columndat_dtermin = Columns["dat_dtermin"];
                columndat_vyriz_do = Columns["dat_vyriz_do"];
                columnskar_znak = Columns["skar_znak"];
                columnskar_lhuta = Columns["skar_lhuta"];
                columnpriz_view_ssl = Columns["priz_view_ssl"];
                columnaktivita_irp = Columns["aktivita_irp"];
                columnaktivita_irp_txt = Columns["aktivita_irp_txt"];
                columnduvod_txt = Columns["duvod_txt"];
                columnixs_nazev_rf = Columns["ixs_nazev_rf"];
                columnzmenu_prov_irp_rf = Columns["zmenu_prov_irp_rf"];
                columnpriz_kop = Columns["priz_kop"];
                columnpriz_kopie = Columns["priz_kopie"];
                columnuziv_sl_1 = Columns["uziv_sl_1"];
                columnuziv_sl_2 = Columns["uziv_sl_2"];
                columnuziv_sl_3 = Columns["uziv_sl_3"];
                columnuziv_sl_4 = Columns["uziv_sl_4"];
                columnuziv_sl_5 = Columns["uziv_sl_5"];
                columnuziv_sl_6 = Columns["uziv_sl_6"];
            }

            private DataColumn AddColumn(string name, Type type) {
                DataColumn column = new DataColumn(name, type, null, MappingType.Element);
                Columns.Add(column);
                return column;
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                columnixp = AddColumn("ixp", typeof(string));
                columnnazev = AddColumn("nazev", typeof(string));
                columnakt_znacka = AddColumn("akt_znacka", typeof(string));
                columnmisto_vzniku = AddColumn("misto_vzniku", typeof(string));
                columnstav_dist = AddColumn("stav_dist", typeof(short));
                columnstav_pis = AddColumn("stav_pis", typeof(short));
                columnixs_typ = AddColumn("ixs_typ", typeof(string));
                columnixs_typ_txt = AddColumn("ixs_typ_txt", typeof(string));
                columnpriz_spis = AddColumn("priz_spis", typeof(short));
                columns_ele = AddColumn("s_ele", typeof(short));
                columns_sgn = AddColumn("s_sgn", typeof(short));
                columns_fyz = AddColumn("s_fyz", typeof(short));
                columns_prij = AddColumn("s_prij", typeof(short));
                columnpuvod = AddColumn("puvod", typeof(short));
                columnimg_vyr = AddColumn("img_vyr", typeof(short));
                columndilci_termin = AddColumn("dilci_termin", typeof(int));
                columntyp_spis = AddColumn("typ_spis", typeof(short));
                columnpriz_cj = AddColumn("priz_cj", typeof(short));
                columnspis_pl = AddColumn("spis_pl", typeof(string));
                columnspis_znak = AddColumn("spis_znak", typeof(string));
                columntyp_ag = AddColumn("typ_ag", typeof(short));
                columnixs_fun_akt = AddColumn("ixs_fun_akt", typeof(string));
                columndat_pod = AddColumn("dat_pod", typeof(DateTime));
                columndat_dtermin = AddColumn("dat_dtermin", typeof(DateTime));
                columndat_vyriz_do = AddColumn("dat_vyriz_do", typeof(DateTime));
                columnskar_znak = AddColumn("skar_znak", typeof(string));
                columnskar_lhuta = AddColumn("skar_lhuta", typeof(int));
                columnpriz_view_ssl = AddColumn("priz_view_ssl", typeof(int));
                columnaktivita_irp = AddColumn("aktivita_irp", typeof(int));
                columnaktivita_irp_txt = AddColumn("aktivita_irp_txt", typeof(string));
                columnduvod_txt = AddColumn("duvod_txt", typeof(string));
                columnixs_nazev_rf = AddColumn("ixs_nazev_rf", typeof(string));
                columnzmenu_prov_irp_rf = AddColumn("zmenu_prov_irp_rf", typeof(string));
                columnpriz_kop = AddColumn("priz_kop", typeof(short));
                columnpriz_kopie = AddColumn("priz_kopie", typeof(string));
                columnuziv_sl_1 = AddColumn("uziv_sl_1", typeof(string));
                columnuziv_sl_2 = AddColumn("uziv_sl_2", typeof(string));
                columnuziv_sl_3 = AddColumn("uziv_sl_3", typeof(string));
                columnuziv_sl_4 = AddColumn("uziv_sl_4", typeof(string));
                columnuziv_sl_5 = AddColumn("uziv_sl_5", typeof(string));
                columnuziv_sl_6 = AddColumn("uziv_sl_6", typeof(string));
                columnixs_typ_txt.MaxLength = 50;
                columnixs_fun_akt.MaxLength = 12;
                columnaktivita_irp_txt.MaxLength = 50;
                columnduvod_txt.MaxLength = 254;
                columnixs_nazev_rf.MaxLength = 254;
                columnzmenu_prov_irp_rf.MaxLength = 254;
            }

            [DebuggerNonUserCode]
            public SeznamDokIrpRow NewSeznamDokIrpRow() {
                return (SeznamDokIrpRow)NewRow();
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamDokIrpRow(builder);
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                SeznamDokIrpRowChanged?.Invoke(this, new SeznamDokIrpRowChangeEvent((SeznamDokIrpRow)e.Row, e.Action));
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                SeznamDokIrpRowChanging?.Invoke(this, new SeznamDokIrpRowChangeEvent((SeznamDokIrpRow)e.Row, e.Action));
            }

            [DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                SeznamDokIrpRowDeleted?.Invoke(this, new SeznamDokIrpRowChangeEvent((SeznamDokIrpRow)e.Row, e.Action));
            }

            [DebuggerNonUserCode]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                SeznamDokIrpRowDeleting?.Invoke(this, new SeznamDokIrpRowChangeEvent((SeznamDokIrpRow)e.Row, e.Action));
            }

            [DebuggerNonUserCode]
            public void RemoveSeznamDokIrpRow(SeznamDokIrpRow row) {
                Rows.Remove(row);
            }

            [DebuggerNonUserCode]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                SeznamDokIrpDataSet dataSet = new SeznamDokIrpDataSet();

                XmlSchemaAny anySchema = new XmlSchemaAny();
                anySchema.Namespace = "http://www.w3.org/2001/XMLSchema";
                anySchema.MinOccurs = 0m;
                anySchema.MaxOccurs = decimal.MaxValue;
                anySchema.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(anySchema);

                XmlSchemaAny anyDiffgram = new XmlSchemaAny();
                anyDiffgram.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                anyDiffgram.MinOccurs = 1m;
                anyDiffgram.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(anyDiffgram);

                XmlSchemaAttribute namespaceAttribute = new XmlSchemaAttribute();
                namespaceAttribute.Name = "namespace";
                namespaceAttribute.FixedValue = dataSet.Namespace;
                type.Attributes.Add(namespaceAttribute);

                XmlSchemaAttribute tableTypeAttribute = new XmlSchemaAttribute();
                tableTypeAttribute.Name = "tableTypeName";
                tableTypeAttribute.FixedValue = "SeznamDokIrpDataTable";
                type.Attributes.Add(tableTypeAttribute);

                type.Particle = sequence;
                XmlSchema schema = dataSet.GetSchemaSerializable();
                if (!ContainsSameSchema(xs, schema)) {
                    xs.Add(schema);
                }
                return type;
            }

            private static object DbValueOf(GDbType value) {
                return ReferenceEquals(value, null) ? null : value.DbValue;
            }

            [DebuggerNonUserCode]
            public SeznamDokIrpRow AddSeznamDokIrpRow(GString ixp, GString nazev, GString akt_znacka, GString misto_vzniku, GInt16 stav_dist, GInt16 stav_pis, GString ixs_typ, GString ixs_typ_txt, GInt16 priz_spis, GInt16 s_ele, GInt16 s_sgn, GInt16 s_fyz, GInt16 s_prij, GInt16 puvod, GInt16 img_vyr, GInt32 dilci_termin, GInt16 typ_spis, GInt16 priz_cj, GString spis_pl, GString spis_znak, GInt16 typ_ag, GString ixs_fun_akt, GDateTime dat_pod, GDateTime dat_dtermin, GDateTime dat_vyriz_do, GString skar_znak, GInt32 skar_lhuta, GInt32 priz_view_ssl, GInt32 aktivita_irp, GString aktivita_irp_txt, GString duvod_txt, GString ixs_nazev_rf, GString zmenu_prov_irp_rf, GInt16 priz_kop, GString priz_kopie, GString uziv_sl_1, GString uziv_sl_2, GString uziv_sl_3, GString uziv_sl_4, GString uziv_sl_5, GString uziv_sl_6) {
                SeznamDokIrpRow row = (SeznamDokIrpRow)NewRow();
                row.ItemArray = new object[] {
                    DbValueOf(ixp),
                    DbValueOf(nazev),
                    DbValueOf(akt_znacka),
                    DbValueOf(misto_vzniku),
                    DbValueOf(stav_dist),
                    DbValueOf(stav_pis),
                    DbValueOf(ixs_typ),
                    DbValueOf(ixs_typ_txt),
                    DbValueOf(priz_spis),
                    DbValueOf(s_ele),
                    DbValueOf(s_sgn),
                    DbValueOf(s_fyz),
                    DbValueOf(s_prij),
                    DbValueOf(puvod),
                    DbValueOf(img_vyr),
                    DbValueOf(dilci_termin),
                    DbValueOf(typ_spis),
                    DbValueOf(priz_cj),
                    DbValueOf(spis_pl),
                    DbValueOf(spis_znak),
                    DbValueOf(typ_ag),
                    DbValueOf(ixs_fun_akt),
                    DbValueOf(dat_pod),
                    DbValueOf(dat_dtermin),
                    DbValueOf(dat_vyriz_do),
                    DbValueOf(skar_znak),
                    DbValueOf(skar_lhuta),
                    DbValueOf(priz_view_ssl),
                    DbValueOf(aktivita_irp),
                    DbValueOf(aktivita_irp_txt),
                    DbValueOf(duvod_txt),
                    DbValueOf(ixs_nazev_rf),
                    DbValueOf(zmenu_prov_irp_rf),
                    DbValueOf(priz_kop),
                    DbValueOf(priz_kopie),
                    DbValueOf(uziv_sl_1),
                    DbValueOf(uziv_sl_2),
                    DbValueOf(uziv_sl_3),
                    DbValueOf(uziv_sl_4),
                    DbValueOf(uziv_sl_5),
                    DbValueOf(uziv_sl_6)
                };
                Rows.Add(row);
                return row;
            }

            [DebuggerNonUserCode]
            public SeznamDokIrpRow AddSeznamDokIrpRow() {
                SeznamDokIrpRow row = (SeznamDokIrpRow)NewRow();
                Rows.Add(row);
                return row;
            }
        }

        [GeneratedCode("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamDokIrpRow : GDataRow, GDataSetGenerator478 {
            private SeznamDokIrpDataTable tableSeznamDokIrp;

            [DebuggerNonUserCode]
            internal SeznamDokIrpRow(DataRowBuilder rb) : base(rb) {
                tableSeznamDokIrp = (SeznamDokIrpDataTable)Table;
            }

            private GString GetString(DataColumn column) {
                return GString.Parse(base[column], (ushort)column.MaxLength, true);
            }

            private void SetColumnValue(DataColumn column, GDbType value, Func<object> baseValue) {
                object current = base[column];
                if (ReferenceEquals(value, null) || value.IsNull) {
                    if (current != DBNull.Value) {
                        base[column] = DBNull.Value;
                    }
                    return;
                }
                object newValue = baseValue();
                if (!object.Equals(newValue, current)) {
                    base[column] = newValue;
                }
            }

            [DebuggerNonUserCode]
            public GString ixp {
                get { return GetString(tableSeznamDokIrp.ixpColumn); }
                set { SetColumnValue(tableSeznamDokIrp.ixpColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GString nazev {
                get { return GetString(tableSeznamDokIrp.nazevColumn); }
                set { SetColumnValue(tableSeznamDokIrp.nazevColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GString akt_znacka {
                get { return GetString(tableSeznamDokIrp.akt_znackaColumn); }
                set { SetColumnValue(tableSeznamDokIrp.akt_znackaColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GString misto_vzniku {
                get { return GetString(tableSeznamDokIrp.misto_vznikuColumn); }
                set { SetColumnValue(tableSeznamDokIrp.misto_vznikuColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GInt16 stav_dist {
                get { return GInt16.Parse(base[tableSeznamDokIrp.stav_distColumn]); }
                set { SetColumnValue(tableSeznamDokIrp.stav_distColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GInt16 stav_pis {
                get { return GInt16.Parse(base[tableSeznamDokIrp.stav_pisColumn]); }
                set { SetColumnValue(tableSeznamDokIrp.stav_pisColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GString ixs_typ {
                get { return GetString(tableSeznamDokIrp.ixs_typColumn); }
                set { SetColumnValue(tableSeznamDokIrp.ixs_typColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            [GLength(50, 0)]
            public GString ixs_typ_txt {
                get { return GetString(tableSeznamDokIrp.ixs_typ_txtColumn); }
                set { SetColumnValue(tableSeznamDokIrp.ixs_typ_txtColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GInt16 priz_spis {
                get { return GInt16.Parse(base[tableSeznamDokIrp.priz_spisColumn]); }
                set { SetColumnValue(tableSeznamDokIrp.priz_spisColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GInt16 s_ele {
                get { return GInt16.Parse(base[tableSeznamDokIrp.s_eleColumn]); }
                set { SetColumnValue(tableSeznamDokIrp.s_eleColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GInt16 s_sgn {
                get { return GInt16.Parse(base[tableSeznamDokIrp.s_sgnColumn]); }
                set { SetColumnValue(tableSeznamDokIrp.s_sgnColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GInt16 s_fyz {
                get { return GInt16.Parse(base[tableSeznamDokIrp.s_fyzColumn]); }
                set { SetColumnValue(tableSeznamDokIrp.s_fyzColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GInt16 s_prij {
                get { return GInt16.Parse(base[tableSeznamDokIrp.s_prijColumn]); }
                set { SetColumnValue(tableSeznamDokIrp.s_prijColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GInt16 puvod {
                get { return GInt16.Parse(base[tableSeznamDokIrp.puvodColumn]); }
                set { SetColumnValue(tableSeznamDokIrp.puvodColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GInt16 img_vyr {
                get { return GInt16.Parse(base[tableSeznamDokIrp.img_vyrColumn]); }
                set { SetColumnValue(tableSeznamDokIrp.img_vyrColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GInt32 dilci_termin {
                get { return GInt32.Parse(base[tableSeznamDokIrp.dilci_terminColumn]); }
                set { SetColumnValue(tableSeznamDokIrp.dilci_terminColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GInt16 typ_spis {
                get { return GInt16.Parse(base[tableSeznamDokIrp.typ_spisColumn]); }
                set { SetColumnValue(tableSeznamDokIrp.typ_spisColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GInt16 priz_cj {
                get { return GInt16.Parse(base[tableSeznamDokIrp.priz_cjColumn]); }
                set { SetColumnValue(tableSeznamDokIrp.priz_cjColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GString spis_pl {
                get { return GetString(tableSeznamDokIrp.spis_plColumn); }
                set { SetColumnValue(tableSeznamDokIrp.spis_plColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GString spis_znak {
                get { return GetString(tableSeznamDokIrp.spis_znakColumn); }
                set { SetColumnValue(tableSeznamDokIrp.spis_znakColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GInt16 typ_ag {
                get { return GInt16.Parse(base[tableSeznamDokIrp.typ_agColumn]); }
                set { SetColumnValue(tableSeznamDokIrp.typ_agColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            [GLength(12, 0)]
            public GString ixs_fun_akt {
                get { return GetString(tableSeznamDokIrp.ixs_fun_aktColumn); }
                set { SetColumnValue(tableSeznamDokIrp.ixs_fun_aktColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GDateTime dat_pod {
                get { return GDateTime.Parse(base[tableSeznamDokIrp.dat_podColumn]); }
                set { SetColumnValue(tableSeznamDokIrp.dat_podColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GDateTime dat_dtermin {
                get { return GDateTime.Parse(base[tableSeznamDokIrp.dat_dterminColumn]); }
                set { SetColumnValue(tableSeznamDokIrp.dat_dterminColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GDateTime dat_vyriz_do {
                get { return GDateTime.Parse(base[tableSeznamDokIrp.dat_vyriz_doColumn]); }
                set { SetColumnValue(tableSeznamDokIrp.dat_vyriz_doColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GString skar_znak {
                get { return GetString(tableSeznamDokIrp.skar_znakColumn); }
                set { SetColumnValue(tableSeznamDokIrp.skar_znakColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GInt32 skar_lhuta {
                get { return GInt32.Parse(base[tableSeznamDokIrp.skar_lhutaColumn]); }
                set { SetColumnValue(tableSeznamDokIrp.skar_lhutaColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GInt32 priz_view_ssl {
                get { return GInt32.Parse(base[tableSeznamDokIrp.priz_view_sslColumn]); }
                set { SetColumnValue(tableSeznamDokIrp.priz_view_sslColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GInt32 aktivita_irp {
                get { return GInt32.Parse(base[tableSeznamDokIrp.aktivita_irpColumn]); }
                set { SetColumnValue(tableSeznamDokIrp.aktivita_irpColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            [GLength(50, 0)]
            public GString aktivita_irp_txt {
                get { return GetString(tableSeznamDokIrp.aktivita_irp_txtColumn); }
                set { SetColumnValue(tableSeznamDokIrp.aktivita_irp_txtColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            [GLength(254, 0)]
            public GString duvod_txt {
                get { return GetString(tableSeznamDokIrp.duvod_txtColumn); }
                set { SetColumnValue(tableSeznamDokIrp.duvod_txtColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            [GLength(254, 0)]
            public GString ixs_nazev_rf {
                get { return GetString(tableSeznamDokIrp.ixs_nazev_rfColumn); }
                set { SetColumnValue(tableSeznamDokIrp.ixs_nazev_rfColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            [GLength(254, 0)]
            public GString zmenu_prov_irp_rf {
                get { return GetString(tableSeznamDokIrp.zmenu_prov_irp_rfColumn); }
                set { SetColumnValue(tableSeznamDokIrp.zmenu_prov_irp_rfColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GInt16 priz_kop {
                get { return GInt16.Parse(base[tableSeznamDokIrp.priz_kopColumn]); }
                set { SetColumnValue(tableSeznamDokIrp.priz_kopColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GString priz_kopie {
                get { return GetString(tableSeznamDokIrp.priz_kopieColumn); }
                set { SetColumnValue(tableSeznamDokIrp.priz_kopieColumn, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GString uziv_sl_1 {
                get { return GetString(tableSeznamDokIrp.uziv_sl_1Column); }
                set { SetColumnValue(tableSeznamDokIrp.uziv_sl_1Column, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GString uziv_sl_2 {
                get { return GetString(tableSeznamDokIrp.uziv_sl_2Column); }
                set { SetColumnValue(tableSeznamDokIrp.uziv_sl_2Column, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GString uziv_sl_3 {
                get { return GetString(tableSeznamDokIrp.uziv_sl_3Column); }
                set { SetColumnValue(tableSeznamDokIrp.uziv_sl_3Column, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GString uziv_sl_4 {
                get { return GetString(tableSeznamDokIrp.uziv_sl_4Column); }
                set { SetColumnValue(tableSeznamDokIrp.uziv_sl_4Column, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GString uziv_sl_5 {
                get { return GetString(tableSeznamDokIrp.uziv_sl_5Column); }
                set { SetColumnValue(tableSeznamDokIrp.uziv_sl_5Column, value, () => value.BaseValue); }
            }

            [DebuggerNonUserCode]
            public GString uziv_sl_6 {
                get { return GetString(tableSeznamDokIrp.uziv_sl_6Column); }
                set { SetColumnValue(tableSeznamDokIrp.uziv_sl_6Column, value, () => value.BaseValue); }
            }
        }

        [GeneratedCode("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamDokIrpRowChangeEvent : EventArgs, GDataSetGenerator478 {
            private SeznamDokIrpRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCode]
            public SeznamDokIrpRowChangeEvent(SeznamDokIrpRow row, DataRowAction action) {
                eventRow = row;
                eventAction = action;
            }

            [DebuggerNonUserCode]
            public SeznamDokIrpRow Row {
                get { return eventRow; }
            }

            [DebuggerNonUserCode]
            public DataRowAction Action {
                get { return eventAction; }
            }
        }

        public enum ColSeznamDokIrp : int {
            ixp = 0,
            nazev = 1,
            akt_znacka = 2,
            misto_vzniku = 3,
            stav_dist = 4,
            stav_pis = 5,
            ixs_typ = 6,
            ixs_typ_txt = 7,
            priz_spis = 8,
            s_ele = 9,
            s_sgn = 10,
            s_fyz = 11,
            s_prij = 12,
            puvod = 13,
            img_vyr = 14,
            dilci_termin = 15,
            typ_spis = 16,
            priz_cj = 17,
            spis_pl = 18,
            spis_znak = 19,
            typ_ag = 20,
            ixs_fun_akt = 21,
            dat_pod = 22,
            dat_dtermin = 23,
            dat_vyriz_do = 24,
            skar_znak = 25,
            skar_lhuta = 26,
            priz_view_ssl = 27,
            aktivita_irp = 28,
            aktivita_irp_txt = 29,
            duvod_txt = 30,
            ixs_nazev_rf = 31,
            zmenu_prov_irp_rf = 32,
            priz_kop = 33,
            priz_kopie = 34,
            uziv_sl_1 = 35,
            uziv_sl_2 = 36,
            uziv_sl_3 = 37,
            uziv_sl_4 = 38,
            uziv_sl_5 = 39,
            uziv_sl_6 = 40,
        }

        [GeneratedCode("GDataSetGenerator478", "525.10.0.0")]
        public delegate void SeznamDokIrpRowChangeEventHandler(object sender, SeznamDokIrpRowChangeEvent e);
    }
}
