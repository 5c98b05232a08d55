namespace Telvovio.Gin.Interface {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Diagnostics;
    using System.Xml;
    using System.IO;
    using System.Runtime.Serialization;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    using System.Collections;
    using System.Linq;

    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [XmlRootAttribute("SeznamMasekDataSet")]
    [System.ComponentModel.Design.HelpKeyword("vs.data.DataSet")]
    [GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
    public class SeznamMasekDataSet : GDataSet, GDataSetGenerator478
    {
        private SeznamMasekDataTable tableSeznamMasek;
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SeznamMasekDataTable SeznamMasek {
            get {
                return this.tableSeznamMasek;
            }
        }

        [DebuggerNonUserCodeAttribute()]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override SchemaSerializationMode SchemaSerializationMode
        {
            get
            {
                return this._schemaSerializationMode;
            }
            set
            {
                this._schemaSerializationMode = value;
            }
        }

        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        [DebuggerNonUserCodeAttribute()]
        public SeznamMasekDataSet() {
            this.BeginInit();
            this.InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        [DebuggerNonUserCodeAttribute()]
        protected SeznamMasekDataSet(SerializationInfo info, StreamingContext context) : 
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
                ds.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));
                if ((ds.Tables["SeznamMasek"] != null)) {
                    this.Tables.Add(new SeznamMasekDataTable(ds.Tables["SeznamMasek"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        [DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            SeznamMasekDataSet cln = ((SeznamMasekDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        [DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        [DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["SeznamMasek"] != null)) {
                    this.Tables.Add(new SeznamMasekDataTable(ds.Tables["SeznamMasek"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [DebuggerNonUserCodeAttribute()]
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            MemoryStream stream = new MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }

        [DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        [DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable)
        {
            this.tableSeznamMasek = ((SeznamMasekDataTable)(this.Tables["SeznamMasek"]));
            if ((initTable == true))
            {
                if ((this.tableSeznamMasek != null))
                {
                    this.tableSeznamMasek.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }

        [DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamMasekDataSet";
            this.Prefix = "";
            this.Namespace = "http://schemas.example/TR/data/WD_ROZ_AD004/2.3";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.tableSeznamMasek = new SeznamMasekDataTable();
            this.Tables.Add(this.tableSeznamMasek);
            this.m_ixsxme = "WD_ROZ_AD004";
            this.m_xmeta_ver = 2;
            this.m_xmeta_subver = 3;
        }

        [DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznamMasek() {
            return false;
        }

        [DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            if ((e.Action == CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        [DebuggerNonUserCodeAttribute()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs)
        {
            SeznamMasekDataSet ds = new SeznamMasekDataSet();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace))
            {
                MemoryStream s1 = new MemoryStream();
                MemoryStream s2 = new MemoryStream();
                try
                {
                    dsSchema.Write(s1);
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
                    {
                        System.Xml.Schema.XmlSchema schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length))
                        {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); )
                            {
                                ;
                            }
                            if ((s1.Position == s1.Length))
                            {
                                return type;
                            }
                        }
                    }
                }
                finally
                {
                    if ((s1 != null))
                    {
                        s1.Close();
                    }
                    if ((s2 != null))
                    {
                        s2.Close();
                    }
                }
            }
            xs.Add(dsSchema);
            return type;
        }

        [DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables
        {
            get
            {
                return base.Tables;
            }
        }

        [DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations
        {
            get
            {
                return base.Relations;
            }
        }

        [Serializable()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamMasekDataTable : DataTable, System.Collections.IEnumerable, GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamMasekRow> {
            private DataColumn columnixs_mas;
            private DataColumn columnnazev;
            private DataColumn columntema;
            private DataColumn columntyp_masky;
            private DataColumn columntyp_masky_txt;
            private DataColumn columnpoznamka;
            private DataColumn columndat_zmena;
            private DataColumn columnzmenu_prov;
            private DataColumn columnzmenu_prov_txt;
            private DataColumn columnaktivita;

            [DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_masColumn
            {
                get
                {
                    return this.columnixs_mas;
                }
            }
            [DebuggerNonUserCodeAttribute()]
            public DataColumn nazevColumn
            {
                get
                {
                    return this.columnnazev;
                }
            }
            [DebuggerNonUserCodeAttribute()]
            public DataColumn temaColumn
            {
                get
                {
                    return this.columntema;
                }
            }
            [DebuggerNonUserCodeAttribute()]
            public DataColumn typ_maskyColumn
            {
                get
                {
                    return this.columntyp_masky;
                }
            }
            [DebuggerNonUserCodeAttribute()]
            public DataColumn typ_masky_txtColumn
            {
                get
                {
                    return this.columntyp_masky_txt;
                }
            }
            [DebuggerNonUserCodeAttribute()]
            public DataColumn poznamkaColumn
            {
                get
                {
                    return this.columnpoznamka;
                }
            }
            [DebuggerNonUserCodeAttribute()]
            public DataColumn dat_zmenaColumn
            {
                get
                {
                    return this.columndat_zmena;
                }
            }
            [DebuggerNonUserCodeAttribute()]
            public DataColumn zmenu_provColumn
            {
                get
                {
                    return this.columnzmenu_prov;
                }
            }
            [DebuggerNonUserCodeAttribute()]
            public DataColumn zmenu_prov_txtColumn
            {
                get
                {
                    return this.columnzmenu_prov_txt;
                }
            }
            [DebuggerNonUserCodeAttribute()]
            public DataColumn aktivitaColumn
            {
                get
                {
                    return this.columnaktivita;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public SeznamMasekRow this[int index]
            {
                get
                {
                    return ((SeznamMasekRow)(this.Rows[index]));
                }
            }

            public event SeznamMasekRowChangeEventHandler SeznamMasekRowChanging;

            public event SeznamMasekRowChangeEventHandler SeznamMasekRowChanged;

            public event SeznamMasekRowChangeEventHandler SeznamMasekRowDeleting;

            public event SeznamMasekRowChangeEventHandler SeznamMasekRowDeleted;

            [DebuggerNonUserCodeAttribute()]
            public SeznamMasekDataTable() {
                this.TableName = "SeznamMasek";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCodeAttribute()]
            internal SeznamMasekDataTable(DataTable table) {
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

            [DebuggerNonUserCodeAttribute()]
            protected SeznamMasekDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddSeznamMasekRow(SeznamMasekRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            IEnumerator IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                SeznamMasekDataTable cln = ((SeznamMasekDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new SeznamMasekDataTable();
            }

            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_mas = base.Columns["ixs_mas"];
                this.columnnazev = base.Columns["nazev"];
                this.columntema = base.Columns["tema"];
                this.columntyp_masky = base.Columns["typ_masky"];
                this.columntyp_masky_txt = base.Columns["typ_masky_txt"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnzmenu_prov_txt = base.Columns["zmenu_prov_txt"];
                this.columnaktivita = base.Columns["aktivita"];
            }

            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_mas = new DataColumn("ixs_mas", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_mas);
                this.columnnazev = new DataColumn("nazev", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columntema = new DataColumn("tema", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columntema);
                this.columntyp_masky = new DataColumn("typ_masky", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columntyp_masky);
                this.columntyp_masky_txt = new DataColumn("typ_masky_txt", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columntyp_masky_txt);
                this.columnpoznamka = new DataColumn("poznamka", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columndat_zmena = new DataColumn("dat_zmena", typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new DataColumn("zmenu_prov", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnzmenu_prov_txt = new DataColumn("zmenu_prov_txt", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_txt);
                this.columnaktivita = new DataColumn("aktivita", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnixs_mas.AllowDBNull = false;
                this.columnnazev.AllowDBNull = false;
                this.columntema.AllowDBNull = false;
                this.columntyp_masky.AllowDBNull = false;
                this.columntyp_masky_txt.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov_txt.AllowDBNull = false;
                this.columnaktivita.AllowDBNull = false;
            }

            [DebuggerNonUserCodeAttribute()]
            public SeznamMasekRow NewSeznamMasekRow() {
                return ((SeznamMasekRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamMasekRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamMasekRowChanged != null)) {
                    this.SeznamMasekRowChanged(this, new SeznamMasekRowChangeEvent(((SeznamMasekRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamMasekRowChanging != null)) {
                    this.SeznamMasekRowChanging(this, new SeznamMasekRowChangeEvent(((SeznamMasekRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamMasekRowDeleted != null)) {
                    this.SeznamMasekRowDeleted(this, new SeznamMasekRowChangeEvent(((SeznamMasekRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamMasekRowDeleting != null)) {
                    this.SeznamMasekRowDeleting(this, new SeznamMasekRowChangeEvent(((SeznamMasekRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamMasekRow(SeznamMasekRow row) {
                this.Rows.Remove(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                SeznamMasekDataSet ds = new SeznamMasekDataSet();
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
                attribute2.FixedValue = "SeznamMasekDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace))
                {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try
                    {
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
                        {
                            System.Xml.Schema.XmlSchema schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length))
                            {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); )
                                {
                                    ;
                                }
                                if ((s1.Position == s1.Length))
                                {
                                    return type;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if ((s1 != null))
                        {
                            s1.Close();
                        }
                        if ((s2 != null))
                        {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }

            public GDataRowCollection<SeznamMasekRow> Rows
            {
                get
                {
                    return new GDataRowCollection<SeznamMasekRow>(base.Rows);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public SeznamMasekRow AddSeznamMasekRow(
                        GString ixs_mas, 
                        GString nazev, 
                        GString tema, 
                        GInt16 typ_masky, 
                        GString typ_masky_txt, 
                        GString poznamka, 
                        GDateTime dat_zmena, 
                        GString zmenu_prov, 
                        GString zmenu_prov_txt, 
                        GInt16 aktivita) {
                SeznamMasekRow rowSeznamMasekRow = ((SeznamMasekRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                ((ixs_mas != null) 
                            ? ixs_mas.DbValue
                            : null),
                ((nazev != null) 
                            ? nazev.DbValue
                            : null),
                ((tema != null) 
                            ? tema.DbValue
                            : null),
                ((typ_masky != null) 
                            ? typ_masky.DbValue
                            : null),
                ((typ_masky_txt != null) 
                            ? typ_masky_txt.DbValue
                            : null),
                ((poznamka != null) 
                            ? poznamka.DbValue
                            : null),
                ((dat_zmena != null) 
                            ? dat_zmena.DbValue
                            : null),
                ((zmenu_prov != null) 
                            ? zmenu_prov.DbValue
                            : null),
                ((zmenu_prov_txt != null) 
                            ? zmenu_prov_txt.DbValue
                            : null),
                ((aktivita != null) 
                            ? aktivita.DbValue
                            : null)};
                rowSeznamMasekRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamMasekRow);
                return rowSeznamMasekRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public SeznamMasekRow AddSeznamMasekRow() {
                SeznamMasekRow rowSeznamMasekRow = ((SeznamMasekRow)(this.NewRow()));
                this.Rows.Add(rowSeznamMasekRow);
                return rowSeznamMasekRow;
            }

            public virtual System.Collections.Generic.IEnumerator<SeznamMasekRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }

        [GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamMasekRow : GDataRow, GDataSetGenerator478 {
            private SeznamMasekDataTable tableSeznamMasek;

            [DebuggerNonUserCodeAttribute()]
            internal SeznamMasekRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznamMasek = ((SeznamMasekDataTable)(this.Table));
            }

            [DebuggerNonUserCodeAttribute()]
            public GString ixs_mas {
                get {
                    return GString.Parse((this[this.tableSeznamMasek.ixs_masColumn]), (ushort)this.tableSeznamMasek.ixs_masColumn.MaxLength, true);
                }
                set {
                    object objV = this[this.tableSeznamMasek.ixs_masColumn];
                    if ((value == (null) 
                                || value.IsNull)) {
                        if ((objV != System.DBNull.Value)) {
                            this[this.tableSeznamMasek.ixs_masColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((objV.GetType() != typeof(string)) 
                                    || (v != ((string)(objV))))) {
                            this[this.tableSeznamMasek.ixs_masColumn] = ((string)(v));
                        }
                    }
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public GString nazev {
                get {
                    return GString.Parse((this[this.tableSeznamMasek.nazevColumn]), (ushort)this.tableSeznamMasek.nazevColumn.MaxLength, true);
                }
                set {
                    object objV = this[this.tableSeznamMasek.nazevColumn];
                    if ((value == (null) 
                                || value.IsNull)) {
                        if ((objV != System.DBNull.Value)) {
                            this[this.tableSeznamMasek.nazevColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((objV.GetType() != typeof(string)) 
                                    || (v != ((string)(objV))))) {
                            this[this.tableSeznamMasek.nazevColumn] = ((string)(v));
                        }
                    }
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public GString tema {
                get {
                    return GString.Parse((this[this.tableSeznamMasek.temaColumn]), (ushort)this.tableSeznamMasek.temaColumn.MaxLength, true);
                }
                set {
                    object objV = this[this.tableSeznamMasek.temaColumn];
                    if ((value == (null) 
                                || value.IsNull)) {
                        if ((objV != System.DBNull.Value)) {
                            this[this.tableSeznamMasek.temaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((objV.GetType() != typeof(string)) 
                                    || (v != ((string)(objV))))) {
                            this[this.tableSeznamMasek.temaColumn] = ((string)(v));
                        }
                    }
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public GInt16 typ_masky {
                get {
                    return GInt16.Parse((this[this.tableSeznamMasek.typ_maskyColumn]));
                }
                set {
                    object objV = this[this.tableSeznamMasek.typ_maskyColumn];
                    if ((value == (null) 
                                || value.IsNull)) {
                        if ((objV != System.DBNull.Value)) {
                            this[this.tableSeznamMasek.typ_maskyColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short v = value.BaseValue;
                        if (((objV.GetType() != typeof(short)) 
                                    || (v != ((short)(objV))))) {
                            this[this.tableSeznamMasek.typ_maskyColumn] = ((short)(v));
                        }
                    }
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public GString typ_masky_txt {
                get {
                    return GString.Parse((this[this.tableSeznamMasek.typ_masky_txtColumn]), (ushort)this.tableSeznamMasek.typ_masky_txtColumn.MaxLength, true);
                }
                set {
                    object objV = this[this.tableSeznamMasek.typ_masky_txtColumn];
                    if ((value == (null) 
                                || value.IsNull)) {
                        if ((objV != System.DBNull.Value)) {
                            this[this.tableSeznamMasek.typ_masky_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((objV.GetType() != typeof(string)) 
                                    || (v != ((string)(objV))))) {
                            this[this.tableSeznamMasek.typ_masky_txtColumn] = ((string)(v));
                        }
                    }
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public GString poznamka {
                get {
                    return GString.Parse((this[this.tableSeznamMasek.poznamkaColumn]), (ushort)this.tableSeznamMasek.poznamkaColumn.MaxLength, true);
                }
                set {
                    object objV = this[this.tableSeznamMasek.poznamkaColumn];
                    if ((value == (null) 
                                || value.IsNull)) {
                        if ((objV != System.DBNull.Value)) {
                            this[this.tableSeznamMasek.poznamkaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((objV.GetType() != typeof(string)) 
                                    || (v != ((string)(objV))))) {
                            this[this.tableSeznamMasek.poznamkaColumn] = ((string)(v));
                        }
                    }
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse((this[this.tableSeznamMasek.dat_zmenaColumn]));
                }
                set {
                    object objV = this[this.tableSeznamMasek.dat_zmenaColumn];
                    if ((value == (null) 
                                || value.IsNull)) {
                        if ((objV != System.DBNull.Value)) {
                            this[this.tableSeznamMasek.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        DateTime v = value.BaseValue;
                        if (((objV.GetType() != typeof(DateTime)) 
                                    || (v != ((DateTime)(objV))))) {
                            this[this.tableSeznamMasek.dat_zmenaColumn] = ((DateTime)(v));
                        }
                    }
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public GString zmenu_prov {
                get {
                    return GString.Parse((this[this.tableSeznamMasek.zmenu_provColumn]), (ushort)this.tableSeznamMasek.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object objV = this[this.tableSeznamMasek.zmenu_provColumn];
                    if ((value == (null) 
                                || value.IsNull)) {
                        if ((objV != System.DBNull.Value)) {
                            this[this.tableSeznamMasek.zmenu_provColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((objV.GetType() != typeof(string)) 
                                    || (v != ((string)(objV))))) {
                            this[this.tableSeznamMasek.zmenu_provColumn] = ((string)(v));
                        }
                    }
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public GString zmenu_prov_txt {
                get {
                    return GString.Parse((this[this.tableSeznamMasek.zmenu_prov_txtColumn]), (ushort)this.tableSeznamMasek.zmenu_prov_txtColumn.MaxLength, true);
                }
                set {
                    object objV = this[this.tableSeznamMasek.zmenu_prov_txtColumn];
                    if ((value == (null) 
                                || value.IsNull)) {
                        if ((objV != System.DBNull.Value)) {
                            this[this.tableSeznamMasek.zmenu_prov_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string v = value.BaseValue;
                        if (((objV.GetType() != typeof(string)) 
                                    || (v != ((string)(objV))))) {
                            this[this.tableSeznamMasek.zmenu_prov_txtColumn] = ((string)(v));
                        }
                    }
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public GInt16 aktivita {
                get {
                    return GInt16.Parse((this[this.tableSeznamMasek.aktivitaColumn]));
                }
                set {
                    object objV = this[this.tableSeznamMasek.aktivitaColumn];
                    if ((value == (null) 
                                || value.IsNull)) {
                        if ((objV != System.DBNull.Value)) {
                            this[this.tableSeznamMasek.aktivitaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short v = value.BaseValue;
                        if (((objV.GetType() != typeof(short)) 
                                    || (v != ((short)(objV))))) {
                            this[this.tableSeznamMasek.aktivitaColumn] = ((short)(v));
                        }
                    }
                }
            }
        }

        [GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamMasekRowChangeEvent : EventArgs, GDataSetGenerator478 {
            private SeznamMasekRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public SeznamMasekRowChangeEvent(SeznamMasekRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [DebuggerNonUserCodeAttribute()]
            public SeznamMasekRow Row {
                get {
                    return this.eventRow;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public enum ColSeznamMasek
        {
            ixs_mas, nazev, tema, typ_masky, typ_masky_txt, poznamka, dat_zmena, zmenu_prov, zmenu_prov_txt, aktivita
        }

        [GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamMasekRowChangeEventHandler(object sender, SeznamMasekRowChangeEvent e);
    }
}
