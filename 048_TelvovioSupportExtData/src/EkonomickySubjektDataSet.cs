#pragma warning disable 1591

#region Using directives

using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Data;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;
using System.IO;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Data.SqlTypes;
using Telvovio.General;
#endregion Using directives
namespace Telvovio.Support.ExtData{

    
    [Serializable()]
    [XmlSchemaProvider("GetTypedDataSetSchema")]
    [XmlRoot("EkonomickySubjektDataSet")]
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
    [HelpKeyword("vs.data.DataSet")]
    public  class EkonomickySubjektDataSet : GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478{
        
        private EkonomickySubjektDataTable tableEkonomickySubjekt;
        
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;
        
        [DebuggerNonUserCode()]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public  EkonomickySubjektDataTable EkonomickySubjekt{
            get {
                return this.tableEkonomickySubjekt;
            }
        }
        
        [DebuggerNonUserCode()]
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
        
        
        [DebuggerNonUserCode()]
        public  EkonomickySubjektDataSet() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            ((System.Data.DataSet)(this)).Tables.CollectionChanged += schemaChangedHandler1;
            ((System.Data.DataSet)(this)).Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        
        [DebuggerNonUserCode()]
        protected  EkonomickySubjektDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            string strSchema = null;
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                Tables.CollectionChanged += schemaChangedHandler1;
                Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                System.Data.DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));
                if ((ds.Tables["EkonomickySubjekt"] != null)) {
                    ((System.Data.DataSet)(this)).Tables.Add(new EkonomickySubjektDataTable(ds.Tables["EkonomickySubjekt"]));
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
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            ((System.Data.DataSet)(this)).Tables.CollectionChanged += schemaChangedHandler;
            Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [DebuggerNonUserCode()]
        protected override  void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [DebuggerNonUserCode()]
        public override DataSet Clone() {
            EkonomickySubjektDataSet cln = ((EkonomickySubjektDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [DebuggerNonUserCode()]
        protected override  bool ShouldSerializeTables() {
            return false;
        }
        
        [DebuggerNonUserCode()]
        protected override  bool ShouldSerializeRelations() {
            return false;
        }
        
        [DebuggerNonUserCode()]
        protected override  void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["EkonomickySubjekt"] != null)) {
                    ((System.Data.DataSet)(this)).Tables.Add(new EkonomickySubjektDataTable(ds.Tables["EkonomickySubjekt"]));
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
        protected override  XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }
        
        [DebuggerNonUserCode()]
        internal  void InitVars() {
            this.InitVars(true);
        }
        
        [DebuggerNonUserCode()]
        protected virtual  void InitVars(bool initTable) {
            this.tableEkonomickySubjekt = ((EkonomickySubjektDataTable)(((System.Data.DataSet)(this)).Tables["EkonomickySubjekt"]));
            if ((initTable == true)) {
                if ((this.tableEkonomickySubjekt != null)) {
                    this.tableEkonomickySubjekt.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        [DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "EkonomickySubjektDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Mdl.Seznam/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.tableEkonomickySubjekt = new EkonomickySubjektDataTable();
            ((System.Data.DataSet)(this)).Tables.Add(this.tableEkonomickySubjekt);
            this.m_ixsxme = "Mdl.Seznam";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        [DebuggerNonUserCode()]
        private bool ShouldSerializeEkonomickySubjekt() {
            return false;
        }
        
        [DebuggerNonUserCode()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [DebuggerNonUserCode()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            EkonomickySubjektDataSet ds = new EkonomickySubjektDataSet();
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
                        s2.SetLength(((long)(0)));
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
        
        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            get {
                return ((System.Data.DataSet)(this)).Tables;
            }
        }
        
        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations {
            get {
                return ((System.Data.DataSet)(this)).Relations;
            }
        }
        
        [Serializable()]
        [XmlSchemaProvider("GetTypedTableSchema")]
        [GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class EkonomickySubjektDataTable : DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, IEnumerable<EkonomickySubjektRow> {
            
            private DataColumn columnICO;
            
            private DataColumn columnNazev;
            
            private DataColumn columnDatumVzniku;
            
            private DataColumn columnDatumZaniku;
            
            private DataColumn columnNazevObce;

            private DataColumn columnNazevCastiObce;

            private DataColumn columnNazevUlice;

            private DataColumn columnPSC;

            private DataColumn columnNazevMestskeCasti;

            private DataColumn columnNazevOkresu;

            private DataColumn columnCisloDomu;

            private DataColumn columnCisloOrientacni;

            private DataColumn columnAdresaKod;

            private DataColumn columnDic;

            private DataColumn columnKodPravniFormy;

            private DataColumn columnPriznaky_subjektu;

            private DataColumn columnDicSkDph;

            [DebuggerNonUserCode()]
            public DataColumn ICOColumn {
                get {
                    return this.columnICO;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn NazevColumn {
                get {
                    return this.columnNazev;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn DatumVznikuColumn {
                get {
                    return this.columnDatumVzniku;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn DatumZanikuColumn {
                get {
                    return this.columnDatumZaniku;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn NazevObceColumn {
                get {
                    return this.columnNazevObce;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn NazevCastiObceColumn {
                get {
                    return this.columnNazevCastiObce;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn NazevUliceColumn {
                get {
                    return this.columnNazevUlice;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn PSCColumn {
                get {
                    return this.columnPSC;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn NazevMestskeCastiColumn {
                get {
                    return this.columnNazevMestskeCasti;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn NazevOkresuColumn {
                get {
                    return this.columnNazevOkresu;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn CisloDomuColumn {
                get {
                    return this.columnCisloDomu;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn CisloOrientacniColumn {
                get {
                    return this.columnCisloOrientacni;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn AdresaKodColumn {
                get {
                    return this.columnAdresaKod;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn DicColumn {
                get {
                    return this.columnDic;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn KodPravniFormyColumn {
                get {
                    return this.columnKodPravniFormy;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn Priznaky_subjektuColumn {
                get {
                    return this.columnPriznaky_subjektu;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn DicSkDphColumn {
                get {
                    return this.columnDicSkDph;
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
            public EkonomickySubjektRow this[int index] {
                get {
                    return ((EkonomickySubjektRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Event triggered when a field in a <c>EkonomickySubjektRow</c> changes.
            /// </summary>
            public event EkonomickySubjektRowChangeEventHandler EkonomickySubjektRowChanging;
            
            /// <summary>
            /// Event triggered when a field in a <c>EkonomickySubjektRow</c> has changed.
            /// </summary>
            public event EkonomickySubjektRowChangeEventHandler EkonomickySubjektRowChanged;
            
            /// <summary>
            /// Event triggered when a <c>EkonomickySubjektRow</c> is deleted.
            /// </summary>
            public event EkonomickySubjektRowChangeEventHandler EkonomickySubjektRowDeleting;
            
            /// <summary>
            /// Event triggered when a <c>EkonomickySubjektRow</c> has been deleted.
            /// </summary>
            public event EkonomickySubjektRowChangeEventHandler EkonomickySubjektRowDeleted;

            [DebuggerNonUserCode()]
            public  EkonomickySubjektDataTable() {
                this.TableName = "EkonomickySubjekt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode()]
            internal  EkonomickySubjektDataTable(DataTable table) {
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
            protected  EkonomickySubjektDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [DebuggerNonUserCode()]
            public void AddEkonomickySubjektRow(EkonomickySubjektRow row) {
                this.Rows.Add(row);
            }
            
            [DebuggerNonUserCode()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [DebuggerNonUserCode()]
            public override DataTable Clone() {
                EkonomickySubjektDataTable cln = ((EkonomickySubjektDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new EkonomickySubjektDataTable();
            }
            
            [DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnICO = base.Columns["ICO"];
                this.columnNazev = base.Columns["Nazev"];
                this.columnDatumVzniku = base.Columns["DatumVzniku"];
                this.columnDatumZaniku = base.Columns["DatumZaniku"];
                this.columnNazevObce = base.Columns["NazevObce"];
                this.columnNazevCastiObce = base.Columns["NazevCastiObce"];
                this.columnNazevUlice = base.Columns["NazevUlice"];
                this.columnPSC = base.Columns["PSC"];
                this.columnNazevMestskeCasti = base.Columns["NazevMestskeCasti"];
                this.columnNazevOkresu = base.Columns["NazevOkresu"];
                this.columnCisloDomu = base.Columns["CisloDomu"];
                this.columnCisloOrientacni = base.Columns["CisloOrientacni"];
                this.columnAdresaKod = base.Columns["AdresaKod"];
                this.columnDic = base.Columns["Dic"];
                this.columnKodPravniFormy = base.Columns["KodPravniFormy"];
                this.columnPriznaky_subjektu = base.Columns["Priznaky_subjektu"];
                this.columnDicSkDph = base.Columns["DicSkDph"];
            }
            
            [DebuggerNonUserCode()]
            private void InitClass() {
                this.columnICO = new DataColumn("ICO", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnICO);
                this.columnNazev = new DataColumn("Nazev", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnNazev);
                this.columnDatumVzniku = new DataColumn("DatumVzniku", typeof(DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnDatumVzniku);
                this.columnDatumZaniku = new DataColumn("DatumZaniku", typeof(DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnDatumZaniku);
                this.columnNazevObce = new DataColumn("NazevObce", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnNazevObce);
                this.columnNazevCastiObce = new DataColumn("NazevCastiObce", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnNazevCastiObce);
                this.columnNazevUlice = new DataColumn("NazevUlice", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnNazevUlice);
                this.columnPSC = new DataColumn("PSC", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnPSC);
                this.columnNazevMestskeCasti = new DataColumn("NazevMestskeCasti", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnNazevMestskeCasti);
                this.columnNazevOkresu = new DataColumn("NazevOkresu", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnNazevOkresu);
                this.columnCisloDomu = new DataColumn("CisloDomu", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCisloDomu);
                this.columnCisloOrientacni = new DataColumn("CisloOrientacni", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCisloOrientacni);
                this.columnAdresaKod = new DataColumn("AdresaKod", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnAdresaKod);
                this.columnDic = new DataColumn("Dic", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDic);
                this.columnKodPravniFormy = new DataColumn("KodPravniFormy", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnKodPravniFormy);
                this.columnPriznaky_subjektu = new DataColumn("Priznaky_subjektu", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnPriznaky_subjektu);
                this.columnDicSkDph = new DataColumn("DicSkDph", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDicSkDph);
                this.columnICO.AllowDBNull = false;
                this.columnDic.AllowDBNull = false;
                this.columnKodPravniFormy.AllowDBNull = false;
                this.columnDicSkDph.AllowDBNull = false;
                this.Namespace = "";
            }
            
            [DebuggerNonUserCode()]
            public EkonomickySubjektRow NewEkonomickySubjektRow() {
                return ((EkonomickySubjektRow)(this.NewRow()));
            }
            
            [DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new EkonomickySubjektRow(builder);
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.EkonomickySubjektRowChanged != null)) {
                    this.EkonomickySubjektRowChanged(this, new EkonomickySubjektRowChangeEvent(((EkonomickySubjektRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.EkonomickySubjektRowChanging != null)) {
                    this.EkonomickySubjektRowChanging(this, new EkonomickySubjektRowChangeEvent(((EkonomickySubjektRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.EkonomickySubjektRowDeleted != null)) {
                    this.EkonomickySubjektRowDeleted(this, new EkonomickySubjektRowChangeEvent(((EkonomickySubjektRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.EkonomickySubjektRowDeleting != null)) {
                    this.EkonomickySubjektRowDeleting(this, new EkonomickySubjektRowChangeEvent(((EkonomickySubjektRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            public void RemoveEkonomickySubjektRow(EkonomickySubjektRow row) {
                this.Rows.Remove(row);
            }
            
            [DebuggerNonUserCode()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                EkonomickySubjektDataSet ds = new EkonomickySubjektDataSet();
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
                attribute2.FixedValue = "EkonomickySubjektDataTable";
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
            
            public GDataRowCollection<EkonomickySubjektRow> Rows {
                get {
                    return new GDataRowCollection<EkonomickySubjektRow>(base.Rows);
                }
            }
            
            [DebuggerNonUserCode()]
            public EkonomickySubjektRow AddEkonomickySubjektRow(GString ICO, GString Nazev, GDate DatumVzniku, GDate DatumZaniku, GString NazevObce, GString NazevCastiObce, GString NazevUlice, GString PSC, GString NazevMestskeCasti, GString NazevOkresu, GString CisloDomu, GString CisloOrientacni, GString AdresaKod, GString Dic, GString KodPravniFormy, GString Priznaky_subjektu, GString DicSkDph) {
                EkonomickySubjektRow rowEkonomickySubjektRow = ((EkonomickySubjektRow)(this.NewRow()));
                object[] columnValuesArray = new object[17];
                if ((ICO != ((GString)(null)))) {
                    columnValuesArray[0] = ((GDbType)(ICO)).DbValue;
                }
                if ((Nazev != ((GString)(null)))) {
                    columnValuesArray[1] = ((GDbType)(Nazev)).DbValue;
                }
                if ((DatumVzniku != ((GDate)(null)))) {
                    columnValuesArray[2] = DatumVzniku.DbValue;
                }
                if ((DatumZaniku != ((GDate)(null)))) {
                    columnValuesArray[3] = DatumZaniku.DbValue;
                }
                if ((NazevObce != ((GString)(null)))) {
                    columnValuesArray[4] = ((GDbType)(NazevObce)).DbValue;
                }
                if ((NazevCastiObce != ((GString)(null)))) {
                    columnValuesArray[5] = ((GDbType)(NazevCastiObce)).DbValue;
                }
                if ((NazevUlice != ((GString)(null)))) {
                    columnValuesArray[6] = ((GDbType)(NazevUlice)).DbValue;
                }
                if ((PSC != ((GString)(null)))) {
                    columnValuesArray[7] = ((GDbType)(PSC)).DbValue;
                }
                if ((NazevMestskeCasti != ((GString)(null)))) {
                    columnValuesArray[8] = ((GDbType)(NazevMestskeCasti)).DbValue;
                }
                if ((NazevOkresu != ((GString)(null)))) {
                    columnValuesArray[9] = ((GDbType)(NazevOkresu)).DbValue;
                }
                if ((CisloDomu != ((GString)(null)))) {
                    columnValuesArray[10] = ((GDbType)(CisloDomu)).DbValue;
                }
                if ((CisloOrientacni != ((GString)(null)))) {
                    columnValuesArray[11] = ((GDbType)(CisloOrientacni)).DbValue;
                }
                if ((AdresaKod != ((GString)(null)))) {
                    columnValuesArray[12] = ((GDbType)(AdresaKod)).DbValue;
                }
                if ((Dic != ((GString)(null)))) {
                    columnValuesArray[13] = ((GDbType)(Dic)).DbValue;
                }
                if ((KodPravniFormy != ((GString)(null)))) {
                    columnValuesArray[14] = ((GDbType)(KodPravniFormy)).DbValue;
                }
                if ((Priznaky_subjektu != ((GString)(null)))) {
                    columnValuesArray[15] = ((GDbType)(Priznaky_subjektu)).DbValue;
                }
                if ((DicSkDph != ((GString)(null)))) {
                    columnValuesArray[16] = ((GDbType)(DicSkDph)).DbValue;
                }
                rowEkonomickySubjektRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowEkonomickySubjektRow);
                return rowEkonomickySubjektRow;
            }
            
            [DebuggerNonUserCode()]
            public EkonomickySubjektRow AddEkonomickySubjektRow() {
                EkonomickySubjektRow rowEkonomickySubjektRow = ((EkonomickySubjektRow)(this.NewRow()));
                this.Rows.Add(rowEkonomickySubjektRow);
                return rowEkonomickySubjektRow;
            }
            
            public virtual System.Collections.Generic.IEnumerator<EkonomickySubjektRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        [GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class EkonomickySubjektRow : GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private EkonomickySubjektDataTable tableEkonomickySubjekt;

            [DebuggerNonUserCode()]
            internal  EkonomickySubjektRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableEkonomickySubjekt = ((EkonomickySubjektDataTable)(this.Table));
            }

            [DebuggerNonUserCode()]
            public GString ICO {
                get {
                    return GString.Parse(this[this.tableEkonomickySubjekt.ICOColumn], (ushort)(this.tableEkonomickySubjekt.ICOColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableEkonomickySubjekt.ICOColumn];
                    if (((value == null) 
                                || ((GDbType)(value)).IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableEkonomickySubjekt.ICOColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string convertedValue = value.BaseValue;
                    if (((tmpValue.GetType() != typeof(string)) 
                                || (convertedValue != ((string)(tmpValue))))) {
                        this[this.tableEkonomickySubjekt.ICOColumn] = convertedValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GString Nazev {
                get {
                    return GString.Parse(this[this.tableEkonomickySubjekt.NazevColumn], (ushort)(this.tableEkonomickySubjekt.NazevColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableEkonomickySubjekt.NazevColumn];
                    if (((value == null) 
                                || ((GDbType)(value)).IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableEkonomickySubjekt.NazevColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string convertedValue = value.BaseValue;
                    if (((tmpValue.GetType() != typeof(string)) 
                                || (convertedValue != ((string)(tmpValue))))) {
                        this[this.tableEkonomickySubjekt.NazevColumn] = convertedValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GDate DatumVzniku {
                get {
                    return GDate.Parse(this[this.tableEkonomickySubjekt.DatumVznikuColumn]);
                }
                set {
                    object tmpValue = this[this.tableEkonomickySubjekt.DatumVznikuColumn];
                    if (((value == null) 
                                || ((GDbType)(value)).IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableEkonomickySubjekt.DatumVznikuColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime convertedValue = value.BaseValue;
                    if (((tmpValue.GetType() != typeof(DateTime)) 
                                || (convertedValue != ((DateTime)(tmpValue))))) {
                        this[this.tableEkonomickySubjekt.DatumVznikuColumn] = convertedValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDate DatumZaniku {
                get {
                    return GDate.Parse(this[this.tableEkonomickySubjekt.DatumZanikuColumn]);
                }
                set {
                    object tmpValue = this[this.tableEkonomickySubjekt.DatumZanikuColumn];
                    if (((value == null) 
                                || ((GDbType)(value)).IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableEkonomickySubjekt.DatumZanikuColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime convertedValue = value.BaseValue;
                    if (((tmpValue.GetType() != typeof(DateTime)) 
                                || (convertedValue != ((DateTime)(tmpValue))))) {
                        this[this.tableEkonomickySubjekt.DatumZanikuColumn] = convertedValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString NazevObce {
                get {
                    return GString.Parse(this[this.tableEkonomickySubjekt.NazevObceColumn], (ushort)(this.tableEkonomickySubjekt.NazevObceColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableEkonomickySubjekt.NazevObceColumn];
                    if (((value == null) 
                                || ((GDbType)(value)).IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableEkonomickySubjekt.NazevObceColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string convertedValue = value.BaseValue;
                    if (((tmpValue.GetType() != typeof(string)) 
                                || (convertedValue != ((string)(tmpValue))))) {
                        this[this.tableEkonomickySubjekt.NazevObceColumn] = convertedValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString NazevCastiObce {
                get {
                    return GString.Parse(this[this.tableEkonomickySubjekt.NazevCastiObceColumn], (ushort)(this.tableEkonomickySubjekt.NazevCastiObceColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableEkonomickySubjekt.NazevCastiObceColumn];
                    if (((value == null) 
                                || ((GDbType)(value)).IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableEkonomickySubjekt.NazevCastiObceColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string convertedValue = value.BaseValue;
                    if (((tmpValue.GetType() != typeof(string)) 
                                || (convertedValue != ((string)(tmpValue))))) {
                        this[this.tableEkonomickySubjekt.NazevCastiObceColumn] = convertedValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString NazevUlice {
                get {
                    return GString.Parse(this[this.tableEkonomickySubjekt.NazevUliceColumn], (ushort)(this.tableEkonomickySubjekt.NazevUliceColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableEkonomickySubjekt.NazevUliceColumn];
                    if (((value == null) 
                                || ((GDbType)(value)).IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableEkonomickySubjekt.NazevUliceColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string convertedValue = value.BaseValue;
                    if (((tmpValue.GetType() != typeof(string)) 
                                || (convertedValue != ((string)(tmpValue))))) {
                        this[this.tableEkonomickySubjekt.NazevUliceColumn] = convertedValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString PSC {
                get {
                    return GString.Parse(this[this.tableEkonomickySubjekt.PSCColumn], (ushort)(this.tableEkonomickySubjekt.PSCColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableEkonomickySubjekt.PSCColumn];
                    if (((value == null) 
                                || ((GDbType)(value)).IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableEkonomickySubjekt.PSCColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string convertedValue = value.BaseValue;
                    if (((tmpValue.GetType() != typeof(string)) 
                                || (convertedValue != ((string)(tmpValue))))) {
                        this[this.tableEkonomickySubjekt.PSCColumn] = convertedValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString NazevMestskeCasti {
                get {
                    return GString.Parse(this[this.tableEkonomickySubjekt.NazevMestskeCastiColumn], (ushort)(this.tableEkonomickySubjekt.NazevMestskeCastiColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableEkonomickySubjekt.NazevMestskeCastiColumn];
                    if (((value == null) 
                                || ((GDbType)(value)).IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableEkonomickySubjekt.NazevMestskeCastiColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string convertedValue = value.BaseValue;
                    if (((tmpValue.GetType() != typeof(string)) 
                                || (convertedValue != ((string)(tmpValue))))) {
                        this[this.tableEkonomickySubjekt.NazevMestskeCastiColumn] = convertedValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString NazevOkresu {
                get {
                    return GString.Parse(this[this.tableEkonomickySubjekt.NazevOkresuColumn], (ushort)(this.tableEkonomickySubjekt.NazevOkresuColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableEkonomickySubjekt.NazevOkresuColumn];
                    if (((value == null) 
                                || ((GDbType)(value)).IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableEkonomickySubjekt.NazevOkresuColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string convertedValue = value.BaseValue;
                    if (((tmpValue.GetType() != typeof(string)) 
                                || (convertedValue != ((string)(tmpValue))))) {
                        this[this.tableEkonomickySubjekt.NazevOkresuColumn] = convertedValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString CisloDomu {
                get {
                    return GString.Parse(this[this.tableEkonomickySubjekt.CisloDomuColumn], (ushort)(this.tableEkonomickySubjekt.CisloDomuColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableEkonomickySubjekt.CisloDomuColumn];
                    if (((value == null) 
                                || ((GDbType)(value)).IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableEkonomickySubjekt.CisloDomuColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string convertedValue = value.BaseValue;
                    if (((tmpValue.GetType() != typeof(string)) 
                                || (convertedValue != ((string)(tmpValue))))) {
                        this[this.tableEkonomickySubjekt.CisloDomuColumn] = convertedValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString CisloOrientacni {
                get {
                    return GString.Parse(this[this.tableEkonomickySubjekt.CisloOrientacniColumn], (ushort)(this.tableEkonomickySubjekt.CisloOrientacniColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableEkonomickySubjekt.CisloOrientacniColumn];
                    if (((value == null) 
                                || ((GDbType)(value)).IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableEkonomickySubjekt.CisloOrientacniColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string convertedValue = value.BaseValue;
                    if (((tmpValue.GetType() != typeof(string)) 
                                || (convertedValue != ((string)(tmpValue))))) {
                        this[this.tableEkonomickySubjekt.CisloOrientacniColumn] = convertedValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString AdresaKod {
                get {
                    return GString.Parse(this[this.tableEkonomickySubjekt.AdresaKodColumn], (ushort)(this.tableEkonomickySubjekt.AdresaKodColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableEkonomickySubjekt.AdresaKodColumn];
                    if (((value == null) 
                                || ((GDbType)(value)).IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableEkonomickySubjekt.AdresaKodColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string convertedValue = value.BaseValue;
                    if (((tmpValue.GetType() != typeof(string)) 
                                || (convertedValue != ((string)(tmpValue))))) {
                        this[this.tableEkonomickySubjekt.AdresaKodColumn] = convertedValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString Dic {
                get {
                    return GString.Parse(this[this.tableEkonomickySubjekt.DicColumn], (ushort)(this.tableEkonomickySubjekt.DicColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableEkonomickySubjekt.DicColumn];
                    if (((value == null) 
                                || ((GDbType)(value)).IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableEkonomickySubjekt.DicColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string convertedValue = value.BaseValue;
                    if (((tmpValue.GetType() != typeof(string)) 
                                || (convertedValue != ((string)(tmpValue))))) {
                        this[this.tableEkonomickySubjekt.DicColumn] = convertedValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString KodPravniFormy {
                get {
                    return GString.Parse(this[this.tableEkonomickySubjekt.KodPravniFormyColumn], (ushort)(this.tableEkonomickySubjekt.KodPravniFormyColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableEkonomickySubjekt.KodPravniFormyColumn];
                    if (((value == null) 
                                || ((GDbType)(value)).IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableEkonomickySubjekt.KodPravniFormyColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string convertedValue = value.BaseValue;
                    if (((tmpValue.GetType() != typeof(string)) 
                                || (convertedValue != ((string)(tmpValue))))) {
                        this[this.tableEkonomickySubjekt.KodPravniFormyColumn] = convertedValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString Priznaky_subjektu {
                get {
                    return GString.Parse(this[this.tableEkonomickySubjekt.Priznaky_subjektuColumn], (ushort)(this.tableEkonomickySubjekt.Priznaky_subjektuColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableEkonomickySubjekt.Priznaky_subjektuColumn];
                    if (((value == null) 
                                || ((GDbType)(value)).IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableEkonomickySubjekt.Priznaky_subjektuColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string convertedValue = value.BaseValue;
                    if (((tmpValue.GetType() != typeof(string)) 
                                || (convertedValue != ((string)(tmpValue))))) {
                        this[this.tableEkonomickySubjekt.Priznaky_subjektuColumn] = convertedValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString DicSkDph {
                get {
                    return GString.Parse(this[this.tableEkonomickySubjekt.DicSkDphColumn], (ushort)(this.tableEkonomickySubjekt.DicSkDphColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableEkonomickySubjekt.DicSkDphColumn];
                    if (((value == null) 
                                || ((GDbType)(value)).IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableEkonomickySubjekt.DicSkDphColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string convertedValue = value.BaseValue;
                    if (((tmpValue.GetType() != typeof(string)) 
                                || (convertedValue != ((string)(tmpValue))))) {
                        this[this.tableEkonomickySubjekt.DicSkDphColumn] = convertedValue;
                    }
                }
            }
        }
        
        [GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class EkonomickySubjektRowChangeEvent : EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private EkonomickySubjektRow eventRow;
            
            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public  EkonomickySubjektRowChangeEvent(EkonomickySubjektRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public EkonomickySubjektRow Row {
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
        
        public enum ColEkonomickySubjekt {
            ICO = 0,
            Nazev = 1,
            DatumVzniku = 2,
            DatumZaniku = 3,
            NazevObce = 4,
            NazevCastiObce = 5,
            NazevUlice = 6,
            PSC = 7,
            NazevMestskeCasti = 8,
            NazevOkresu = 9,
            CisloDomu = 10,
            CisloOrientacni = 11,
            AdresaKod = 12,
            Dic = 13,
            KodPravniFormy = 14,
            Priznaky_subjektu = 15,
            DicSkDph = 16,
        }
        
        [GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void EkonomickySubjektRowChangeEventHandler(object sender, EkonomickySubjektRowChangeEvent e);
    }
}

#pragma warning restore 1591
