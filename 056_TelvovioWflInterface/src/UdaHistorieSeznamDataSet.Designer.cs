using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data;
using System.ComponentModel;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using Telvovio;
using Telvovio.General;

namespace Telvovio.Wfl.Interface {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("UdaHistorieSeznamDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.4.0.0")]
    public class UdaHistorieSeznamDataSet : GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator470 {
        private HistorieSeznamDataTable tableHistorieSeznam;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public HistorieSeznamDataTable HistorieSeznam {
            get {
                return this.tableHistorieSeznam;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public UdaHistorieSeznamDataSet() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected UdaHistorieSeznamDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["HistorieSeznam"] != null)) {
                    base.Tables.Add(new HistorieSeznamDataTable(ds.Tables["HistorieSeznam"]));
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
                this.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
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
            UdaHistorieSeznamDataSet cln = ((UdaHistorieSeznamDataSet)(base.Clone()));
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
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["HistorieSeznam"] != null)) {
                    base.Tables.Add(new HistorieSeznamDataTable(ds.Tables["HistorieSeznam"]));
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
        protected override XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            tableHistorieSeznam = ((HistorieSeznamDataTable)(base.Tables["HistorieSeznam"]));
            if ((initTable == true)) {
                if ((this.tableHistorieSeznam != null)) {
                    this.tableHistorieSeznam.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "UdaHistorieSeznamDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Mdl.Seznam/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableHistorieSeznam = new HistorieSeznamDataTable();
            base.Tables.Add(this.tableHistorieSeznam);
            this.m_ixsxme = "Mdl.Seznam";
			this.m_xmeta_ver = global::System.Convert.ToInt32("1");
            this.m_xmeta_subver = global::System.Convert.ToInt32("0");
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeHistorieSeznam() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            UdaHistorieSeznamDataSet ds = new UdaHistorieSeznamDataSet();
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
                    dsSchema.Write(s1);
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        XmlSchema current = ((XmlSchema)(schemas.Current));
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

        #region custom tables 

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        #endregion

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.4.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class HistorieSeznamDataTable : DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator470, IEnumerable<HistorieSeznamRow> {
            private DataColumn columndat_od;
            private DataColumn columndat_do;
            private DataColumn columnnazev_kat;
            private DataColumn columnnazev;
            private DataColumn columnpopis;
            private DataColumn columnpoznamka;
            private DataColumn columns_ude;
            private DataColumn columnstav;
            private DataColumn columndat_zmena;
            private DataColumn columnzmenu_prov_txt;
            private DataColumn columnixs_zmp_schval;
            private DataColumn columndat_schval;
            private DataColumn columnixs_zud;
            private DataColumn columnnazev_zdroj;
            private DataColumn columncj;
            private DataColumn columnixp_wflspid;
            private DataColumn columncj_wflspid;
            private DataColumn columnofic_nazev;
            private DataColumn columnstav_ude;
            private DataColumn columnstav_por;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_odColumn {
                get {
                    return this.columndat_od;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_doColumn {
                get {
                    return this.columndat_do;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazev_katColumn {
                get {
                    return this.columnnazev_kat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn popisColumn {
                get {
                    return this.columnpopis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn s_udeColumn {
                get {
                    return this.columns_ude;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn stavColumn {
                get {
                    return this.columnstav;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn zmenu_prov_txtColumn {
                get {
                    return this.columnzmenu_prov_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_zmp_schvalColumn {
                get {
                    return this.columnixs_zmp_schval;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_schvalColumn {
                get {
                    return this.columndat_schval;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_zudColumn {
                get {
                    return this.columnixs_zud;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazev_zdrojColumn {
                get {
                    return this.columnnazev_zdroj;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn cjColumn {
                get {
                    return this.columncj;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixp_wflspidColumn {
                get {
                    return this.columnixp_wflspid;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn cj_wflspidColumn {
                get {
                    return this.columncj_wflspid;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ofic_nazevColumn {
                get {
                    return this.columnofic_nazev;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn stav_udeColumn {
                get {
                    return this.columnstav_ude;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn stav_porColumn {
                get {
                    return this.columnstav_por;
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
            public HistorieSeznamRow this[int index] {
                get {
                    return ((HistorieSeznamRow)(this.Rows[index]));
                }
            }

            public event HistorieSeznamRowChangeEventHandler HistorieSeznamRowChanging;

            public event HistorieSeznamRowChangeEventHandler HistorieSeznamRowChanged;

            public event HistorieSeznamRowChangeEventHandler HistorieSeznamRowDeleting;

            public event HistorieSeznamRowChangeEventHandler HistorieSeznamRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HistorieSeznamDataTable() {
                this.TableName = "HistorieSeznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HistorieSeznamDataTable(DataTable table) {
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
            protected HistorieSeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddHistorieSeznamRow(HistorieSeznamRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                HistorieSeznamDataTable cln = ((HistorieSeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new HistorieSeznamDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columnnazev_kat = base.Columns["nazev_kat"];
                this.columnnazev = base.Columns["nazev"];
                this.columnpopis = base.Columns["popis"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columns_ude = base.Columns["s_ude"];
                this.columnstav = base.Columns["stav"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov_txt = base.Columns["zmenu_prov_txt"];
                this.columnixs_zmp_schval = base.Columns["ixs_zmp_schval"];
                this.columndat_schval = base.Columns["dat_schval"];
                this.columnixs_zud = base.Columns["ixs_zud"];
                this.columnnazev_zdroj = base.Columns["nazev_zdroj"];
                this.columncj = base.Columns["cj"];
                this.columnixp_wflspid = base.Columns["ixp_wflspid"];
                this.columncj_wflspid = base.Columns["cj_wflspid"];
                this.columnofic_nazev = base.Columns["ofic_nazev"];
                this.columnstav_ude = base.Columns["stav_ude"];
                this.columnstav_por = base.Columns["stav_por"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columndat_od = new DataColumn("dat_od", typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new DataColumn("dat_do", typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columnnazev_kat = new DataColumn("nazev_kat", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnazev_kat);
                this.columnnazev = new DataColumn("nazev", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnpopis = new DataColumn("popis", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columnpoznamka = new DataColumn("poznamka", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columns_ude = new DataColumn("s_ude", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columns_ude);
                this.columnstav = new DataColumn("stav", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnstav);
                this.columndat_zmena = new DataColumn("dat_zmena", typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov_txt = new DataColumn("zmenu_prov_txt", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_txt);
                this.columnixs_zmp_schval = new DataColumn("ixs_zmp_schval", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_zmp_schval);
                this.columndat_schval = new DataColumn("dat_schval", typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_schval);
                this.columnixs_zud = new DataColumn("ixs_zud", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_zud);
                this.columnnazev_zdroj = new DataColumn("nazev_zdroj", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnazev_zdroj);
                this.columncj = new DataColumn("cj", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columncj);
                this.columnixp_wflspid = new DataColumn("ixp_wflspid", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixp_wflspid);
                this.columncj_wflspid = new DataColumn("cj_wflspid", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columncj_wflspid);
                this.columnofic_nazev = new DataColumn("ofic_nazev", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnofic_nazev);
                this.columnstav_ude = new DataColumn("stav_ude", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnstav_ude);
                this.columnstav_por = new DataColumn("stav_por", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnstav_por);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HistorieSeznamRow NewHistorieSeznamRow() {
                return ((HistorieSeznamRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new HistorieSeznamRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.HistorieSeznamRowChanged != null)) {
                    this.HistorieSeznamRowChanged(this, new HistorieSeznamRowChangeEvent(((HistorieSeznamRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.HistorieSeznamRowChanging != null)) {
                    this.HistorieSeznamRowChanging(this, new HistorieSeznamRowChangeEvent(((HistorieSeznamRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.HistorieSeznamRowDeleted != null)) {
                    this.HistorieSeznamRowDeleted(this, new HistorieSeznamRowChangeEvent(((HistorieSeznamRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.HistorieSeznamRowDeleting != null)) {
                    this.HistorieSeznamRowDeleting(this, new HistorieSeznamRowChangeEvent(((HistorieSeznamRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveHistorieSeznamRow(HistorieSeznamRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                UdaHistorieSeznamDataSet ds = new UdaHistorieSeznamDataSet();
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
                attribute2.FixedValue = "HistorieSeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            XmlSchema current = ((XmlSchema)(schemas.Current));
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
            
            public GDataRowCollection<HistorieSeznamRow> Rows {
                get {
                    return new GDataRowCollection<HistorieSeznamRow>(base.Rows);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HistorieSeznamRow AddHistorieSeznamRow(GDateTime dat_od, GDateTime dat_do, GString nazev_kat, GString nazev, GString popis, GString poznamka, GInt16 s_ude, GString stav, GDateTime dat_zmena, GString zmenu_prov_txt, GString ixs_zmp_schval, GDateTime dat_schval, GString ixs_zud, GString nazev_zdroj, GString cj, GString ixp_wflspid, GString cj_wflspid, GString ofic_nazev, GInt16 stav_ude, GInt16 stav_por) {
                HistorieSeznamRow rowHistorieSeznamRow = ((HistorieSeznamRow)(this.NewRow()));
				object[] columnValuesArray = new object[20];
                if (dat_od != null)
                    columnValuesArray[0] = dat_od.DbValue;
                if (dat_do != null)
                    columnValuesArray[1] = dat_do.DbValue;
                if (nazev_kat != null)
                    columnValuesArray[2] = nazev_kat.DbValue;
                if (nazev != null)
                    columnValuesArray[3] = nazev.DbValue;
                if (popis != null)
                    columnValuesArray[4] = popis.DbValue;
                if (poznamka != null)
                    columnValuesArray[5] = poznamka.DbValue;
                if (s_ude != null)
                    columnValuesArray[6] = s_ude.DbValue;
                if (stav != null)
                    columnValuesArray[7] = stav.DbValue;
                if (dat_zmena != null)
                    columnValuesArray[8] = dat_zmena.DbValue;
                if (zmenu_prov_txt != null)
                    columnValuesArray[9] = zmenu_prov_txt.DbValue;
                if (ixs_zmp_schval != null)
                    columnValuesArray[10] = ixs_zmp_schval.DbValue;
                if (dat_schval != null)
                    columnValuesArray[11] = dat_schval.DbValue;
                if (ixs_zud != null)
                    columnValuesArray[12] = ixs_zud.DbValue;
                if (nazev_zdroj != null)
                    columnValuesArray[13] = nazev_zdroj.DbValue;
                if (cj != null)
                    columnValuesArray[14] = cj.DbValue;
                if (ixp_wflspid != null)
                    columnValuesArray[15] = ixp_wflspid.DbValue;
                if (cj_wflspid != null)
                    columnValuesArray[16] = cj_wflspid.DbValue;
                if (ofic_nazev != null)
                    columnValuesArray[17] = ofic_nazev.DbValue;
                if (stav_ude != null)
                    columnValuesArray[18] = stav_ude.DbValue;
                if (stav_por != null)
                    columnValuesArray[19] = stav_por.DbValue;
                rowHistorieSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowHistorieSeznamRow);
                return rowHistorieSeznamRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HistorieSeznamRow AddHistorieSeznamRow() {
                HistorieSeznamRow rowHistorieSeznamRow = ((HistorieSeznamRow)(this.NewRow()));
                this.Rows.Add(rowHistorieSeznamRow);
                return rowHistorieSeznamRow;
            }
            public virtual IEnumerator<HistorieSeznamRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.4.0.0")]
        public class HistorieSeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator470 {
            private HistorieSeznamDataTable tableHistorieSeznam;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HistorieSeznamRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableHistorieSeznam = ((HistorieSeznamDataTable)(this.Table));
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GDateTime dat_od {
				get {
					return Telvovio.General.GDateTime.Parse(this[this.tableHistorieSeznam.dat_odColumn]);
				}
				set {
					object n = this[this.tableHistorieSeznam.dat_odColumn];
					if (value == null || value.IsNull) {
						if (n != System.DBNull.Value) {
							this[this.tableHistorieSeznam.dat_odColumn] = global::System.DBNull.Value;
						}
					}
					else {
						System.DateTime v = value.BaseValue;
						if (n.GetType() != typeof(System.DateTime) || v != (System.DateTime)n) {
							this[this.tableHistorieSeznam.dat_odColumn] = v;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GDateTime dat_do {
				get {
					return Telvovio.General.GDateTime.Parse(this[this.tableHistorieSeznam.dat_doColumn]);
				}
				set {
					object n = this[this.tableHistorieSeznam.dat_doColumn];
					if (value == null || value.IsNull) {
						if (n != System.DBNull.Value) {
							this[this.tableHistorieSeznam.dat_doColumn] = global::System.DBNull.Value;
						}
					}
					else {
						System.DateTime v = value.BaseValue;
						if (n.GetType() != typeof(System.DateTime) || v != (System.DateTime)n) {
							this[this.tableHistorieSeznam.dat_doColumn] = v;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GString nazev_kat {
				get {
					return Telvovio.General.GString.Parse(this[this.tableHistorieSeznam.nazev_katColumn], (ushort)(this.tableHistorieSeznam.nazev_katColumn.MaxLength), true);
				}
				set {
					object n = this[this.tableHistorieSeznam.nazev_katColumn];
					if (value == null || value.IsNull) {
						if (n != System.DBNull.Value) {
							this[this.tableHistorieSeznam.nazev_katColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string v = value.BaseValue;
						if (n.GetType() != typeof(string) || v != (string)n) {
							this[this.tableHistorieSeznam.nazev_katColumn] = v;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GString nazev {
				get {
					return Telvovio.General.GString.Parse(this[this.tableHistorieSeznam.nazevColumn], (ushort)(this.tableHistorieSeznam.nazevColumn.MaxLength), true);
				}
				set {
					object n = this[this.tableHistorieSeznam.nazevColumn];
					if (value == null || value.IsNull) {
						if (n != System.DBNull.Value) {
							this[this.tableHistorieSeznam.nazevColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string v = value.BaseValue;
						if (n.GetType() != typeof(string) || v != (string)n) {
							this[this.tableHistorieSeznam.nazevColumn] = v;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GString popis {
				get {
					return Telvovio.General.GString.Parse(this[this.tableHistorieSeznam.popisColumn], (ushort)(this.tableHistorieSeznam.popisColumn.MaxLength), true);
				}
				set {
					object n = this[this.tableHistorieSeznam.popisColumn];
					if (value == null || value.IsNull) {
						if (n != System.DBNull.Value) {
							this[this.tableHistorieSeznam.popisColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string v = value.BaseValue;
						if (n.GetType() != typeof(string) || v != (string)n) {
							this[this.tableHistorieSeznam.popisColumn] = v;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GString poznamka {
				get {
					return Telvovio.General.GString.Parse(this[this.tableHistorieSeznam.poznamkaColumn], (ushort)(this.tableHistorieSeznam.poznamkaColumn.MaxLength), true);
				}
				set {
					object n = this[this.tableHistorieSeznam.poznamkaColumn];
					if (value == null || value.IsNull) {
						if (n != System.DBNull.Value) {
							this[this.tableHistorieSeznam.poznamkaColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string v = value.BaseValue;
						if (n.GetType() != typeof(string) || v != (string)n) {
							this[this.tableHistorieSeznam.poznamkaColumn] = v;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GInt16 s_ude {
				get {
					return Telvovio.General.GInt16.Parse(this[this.tableHistorieSeznam.s_udeColumn]);
				}
				set {
					object n = this[this.tableHistorieSeznam.s_udeColumn];
					if (value == null || value.IsNull) {
						if (n != System.DBNull.Value) {
							this[this.tableHistorieSeznam.s_udeColumn] = global::System.DBNull.Value;
						}
					}
					else {
						short v = value.BaseValue;
						if (n.GetType() != typeof(short) || v != (short)n) {
							this[this.tableHistorieSeznam.s_udeColumn] = v;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GString stav {
				get {
					return Telvovio.General.GString.Parse(this[this.tableHistorieSeznam.stavColumn], (ushort)(this.tableHistorieSeznam.stavColumn.MaxLength), true);
				}
				set {
					object n = this[this.tableHistorieSeznam.stavColumn];
					if (value == null || value.IsNull) {
						if (n != System.DBNull.Value) {
							this[this.tableHistorieSeznam.stavColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string v = value.BaseValue;
						if (n.GetType() != typeof(string) || v != (string)n) {
							this[this.tableHistorieSeznam.stavColumn] = v;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GDateTime dat_zmena {
				get {
					return Telvovio.General.GDateTime.Parse(this[this.tableHistorieSeznam.dat_zmenaColumn]);
				}
				set {
					object n = this[this.tableHistorieSeznam.dat_zmenaColumn];
					if (value == null || value.IsNull) {
						if (n != System.DBNull.Value) {
							this[this.tableHistorieSeznam.dat_zmenaColumn] = global::System.DBNull.Value;
						}
					}
					else {
						System.DateTime v = value.BaseValue;
						if (n.GetType() != typeof(System.DateTime) || v != (System.DateTime)n) {
							this[this.tableHistorieSeznam.dat_zmenaColumn] = v;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GString zmenu_prov_txt {
				get {
					return Telvovio.General.GString.Parse(this[this.tableHistorieSeznam.zmenu_prov_txtColumn], (ushort)(this.tableHistorieSeznam.zmenu_prov_txtColumn.MaxLength), true);
				}
				set {
					object n = this[this.tableHistorieSeznam.zmenu_prov_txtColumn];
					if (value == null || value.IsNull) {
						if (n != System.DBNull.Value) {
							this[this.tableHistorieSeznam.zmenu_prov_txtColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string v = value.BaseValue;
						if (n.GetType() != typeof(string) || v != (string)n) {
							this[this.tableHistorieSeznam.zmenu_prov_txtColumn] = v;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GString ixs_zmp_schval {
				get {
					return Telvovio.General.GString.Parse(this[this.tableHistorieSeznam.ixs_zmp_schvalColumn], (ushort)(this.tableHistorieSeznam.ixs_zmp_schvalColumn.MaxLength), true);
				}
				set {
					object n = this[this.tableHistorieSeznam.ixs_zmp_schvalColumn];
					if (value == null || value.IsNull) {
						if (n != System.DBNull.Value) {
							this[this.tableHistorieSeznam.ixs_zmp_schvalColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string v = value.BaseValue;
						if (n.GetType() != typeof(string) || v != (string)n) {
							this[this.tableHistorieSeznam.ixs_zmp_schvalColumn] = v;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GDateTime dat_schval {
				get {
					return Telvovio.General.GDateTime.Parse(this[this.tableHistorieSeznam.dat_schvalColumn]);
				}
				set {
					object n = this[this.tableHistorieSeznam.dat_schvalColumn];
					if (value == null || value.IsNull) {
						if (n != System.DBNull.Value) {
							this[this.tableHistorieSeznam.dat_schvalColumn] = global::System.DBNull.Value;
						}
					}
					else {
						System.DateTime v = value.BaseValue;
						if (n.GetType() != typeof(System.DateTime) || v != (System.DateTime)n) {
							this[this.tableHistorieSeznam.dat_schvalColumn] = v;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GString ixs_zud {
				get {
					return Telvovio.General.GString.Parse(this[this.tableHistorieSeznam.ixs_zudColumn], (ushort)(this.tableHistorieSeznam.ixs_zudColumn.MaxLength), true);
				}
				set {
					object n = this[this.tableHistorieSeznam.ixs_zudColumn];
					if (value == null || value.IsNull) {
						if (n != System.DBNull.Value) {
							this[this.tableHistorieSeznam.ixs_zudColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string v = value.BaseValue;
						if (n.GetType() != typeof(string) || v != (string)n) {
							this[this.tableHistorieSeznam.ixs_zudColumn] = v;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GString nazev_zdroj {
				get {
					return Telvovio.General.GString.Parse(this[this.tableHistorieSeznam.nazev_zdrojColumn], (ushort)(this.tableHistorieSeznam.nazev_zdrojColumn.MaxLength), true);
				}
				set {
					object n = this[this.tableHistorieSeznam.nazev_zdrojColumn];
					if (value == null || value.IsNull) {
						if (n != System.DBNull.Value) {
							this[this.tableHistorieSeznam.nazev_zdrojColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string v = value.BaseValue;
						if (n.GetType() != typeof(string) || v != (string)n) {
							this[this.tableHistorieSeznam.nazev_zdrojColumn] = v;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GString cj {
				get {
					return Telvovio.General.GString.Parse(this[this.tableHistorieSeznam.cjColumn], (ushort)(this.tableHistorieSeznam.cjColumn.MaxLength), true);
				}
				set {
					object n = this[this.tableHistorieSeznam.cjColumn];
					if (value == null || value.IsNull) {
						if (n != System.DBNull.Value) {
							this[this.tableHistorieSeznam.cjColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string v = value.BaseValue;
						if (n.GetType() != typeof(string) || v != (string)n) {
							this[this.tableHistorieSeznam.cjColumn] = v;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GString ixp_wflspid {
				get {
					return Telvovio.General.GString.Parse(this[this.tableHistorieSeznam.ixp_wflspidColumn], (ushort)(this.tableHistorieSeznam.ixp_wflspidColumn.MaxLength), true);
				}
				set {
					object n = this[this.tableHistorieSeznam.ixp_wflspidColumn];
					if (value == null || value.IsNull) {
						if (n != System.DBNull.Value) {
							this[this.tableHistorieSeznam.ixp_wflspidColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string v = value.BaseValue;
						if (n.GetType() != typeof(string) || v != (string)n) {
							this[this.tableHistorieSeznam.ixp_wflspidColumn] = v;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GString cj_wflspid {
				get {
					return Telvovio.General.GString.Parse(this[this.tableHistorieSeznam.cj_wflspidColumn], (ushort)(this.tableHistorieSeznam.cj_wflspidColumn.MaxLength), true);
				}
				set {
					object n = this[this.tableHistorieSeznam.cj_wflspidColumn];
					if (value == null || value.IsNull) {
						if (n != System.DBNull.Value) {
							this[this.tableHistorieSeznam.cj_wflspidColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string v = value.BaseValue;
						if (n.GetType() != typeof(string) || v != (string)n) {
							this[this.tableHistorieSeznam.cj_wflspidColumn] = v;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GString ofic_nazev {
				get {
					return Telvovio.General.GString.Parse(this[this.tableHistorieSeznam.ofic_nazevColumn], (ushort)(this.tableHistorieSeznam.ofic_nazevColumn.MaxLength), true);
				}
				set {
					object n = this[this.tableHistorieSeznam.ofic_nazevColumn];
					if (value == null || value.IsNull) {
						if (n != System.DBNull.Value) {
							this[this.tableHistorieSeznam.ofic_nazevColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string v = value.BaseValue;
						if (n.GetType() != typeof(string) || v != (string)n) {
							this[this.tableHistorieSeznam.ofic_nazevColumn] = v;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GInt16 stav_ude {
				get {
					return Telvovio.General.GInt16.Parse(this[this.tableHistorieSeznam.stav_udeColumn]);
				}
				set {
					object n = this[this.tableHistorieSeznam.stav_udeColumn];
					if (value == null || value.IsNull) {
						if (n != System.DBNull.Value) {
							this[this.tableHistorieSeznam.stav_udeColumn] = global::System.DBNull.Value;
						}
					}
					else {
						short v = value.BaseValue;
						if (n.GetType() != typeof(short) || v != (short)n) {
							this[this.tableHistorieSeznam.stav_udeColumn] = v;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GInt16 stav_por {
				get {
					return Telvovio.General.GInt16.Parse(this[this.tableHistorieSeznam.stav_porColumn]);
				}
				set {
					object n = this[this.tableHistorieSeznam.stav_porColumn];
					if (value == null || value.IsNull) {
						if (n != System.DBNull.Value) {
							this[this.tableHistorieSeznam.stav_porColumn] = global::System.DBNull.Value;
						}
					}
					else {
						short v = value.BaseValue;
						if (n.GetType() != typeof(short) || v != (short)n) {
							this[this.tableHistorieSeznam.stav_porColumn] = v;
						}
					}
				}
			}
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.4.0.0")]
        public class HistorieSeznamRowChangeEvent : EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator470 {
            private HistorieSeznamRow eventRow;
            private DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HistorieSeznamRowChangeEvent(HistorieSeznamRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HistorieSeznamRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public enum ColHistorieSeznam : int {
            dat_od = 0,
            dat_do = 1,
            nazev_kat = 2,
            nazev = 3,
            popis = 4,
            poznamka = 5,
            s_ude = 6,
            stav = 7,
            dat_zmena = 8,
            zmenu_prov_txt = 9,
            ixs_zmp_schval = 10,
            dat_schval = 11,
            ixs_zud = 12,
            nazev_zdroj = 13,
            cj = 14,
            ixp_wflspid = 15,
            cj_wflspid = 16,
            ofic_nazev = 17,
            stav_ude = 18,
            stav_por = 19,
        }

        /// <summary>
        ///Represents the method that will handle the <see cref="HistorieSeznamRowChanging" />, <see cref="HistorieSeznamRowChanged" />, <see cref="HistorieSeznamRowDeleting" />, or <see cref="HistorieSeznamRowDeleted" />
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.4.0.0")]
        public delegate void HistorieSeznamRowChangeEventHandler(object sender, HistorieSeznamRowChangeEvent e);
    }
}
