namespace Telvovio.Eko.Interface
{
    using System;
    using System.Data;
    using System.Xml.Serialization;


#region " Typove DataSet "
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [XmlSchemaProvider("GetTypedDataSetSchema")]
    [XmlRootAttribute("GEkovrccDataSet")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class GEkovrccDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478
    {

        private SeznamDataTable tableSeznam;

        private System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

        [System.Diagnostics.DebuggerNonUserCode()]
        public GEkovrccDataSet()
        {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected GEkovrccDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
                base(info, context, false)
        {
            if (this.IsBinarySerialized(info, context))
            {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler binaryChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += binaryChangedHandler;
                this.Relations.CollectionChanged += binaryChangedHandler;
                return;
            }
            string schemaText = (string)info.GetValue("XmlSchema", typeof(string));
            if (this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)
            {
                System.Data.DataSet schemaSet = new System.Data.DataSet();
                schemaSet.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(schemaText)));
                if (schemaSet.Tables["Seznam"] != null)
                {
                    this.Tables.Add(new SeznamDataTable(schemaSet.Tables["Seznam"]));
                }
                this.DataSetName = schemaSet.DataSetName;
                this.Prefix = schemaSet.Prefix;
                this.Namespace = schemaSet.Namespace;
                this.Locale = schemaSet.Locale;
                this.CaseSensitive = schemaSet.CaseSensitive;
                this.EnforceConstraints = schemaSet.EnforceConstraints;
                this.Merge(schemaSet, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else
            {
                this.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(schemaText)));
            }
            this.GetSerializationData(info, context);
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam
        {
            get
            {
                return this.tableSeznam;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override System.Data.SchemaSerializationMode SchemaSerializationMode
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

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new System.Data.DataTableCollection Tables
        {
            get
            {
                return ((System.Data.DataSet)this).Tables;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new System.Data.DataRelationCollection Relations
        {
            get
            {
                return ((System.Data.DataSet)this).Relations;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override System.Data.DataSet Clone()
        {
            GEkovrccDataSet cln = (GEkovrccDataSet)base.Clone();
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables()
        {
            return false;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations()
        {
            return false;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(System.Xml.XmlReader reader)
        {
            if (this.DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)
            {
                this.Reset();
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.ReadXml(reader);
                if (ds.Tables["Seznam"] != null)
                {
                    this.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
                return;
            }
            this.ReadXml(reader);
            this.InitVars();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable()
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new System.Xml.XmlTextReader(stream), null);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars()
        {
            this.InitVars(true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable)
        {
            this.tableSeznam = (SeznamDataTable)this.Tables["Seznam"];
            if (initTable && this.tableSeznam != null)
            {
                this.tableSeznam.InitVars();
            }
            this.UpdateFromNamespace(true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass()
        {
            this.DataSetName = "GEkovrccDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.data.example/TR/data/Eko.GEkoEkovrcc/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            this.Tables.Add(this.tableSeznam);
            this.m_ixsxme = "Eko.GEkoEkovrcc";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeSeznam()
        {
            return false;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e)
        {
            if (e.Action == System.ComponentModel.CollectionChangeAction.Remove)
            {
                this.InitVars();
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public static System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(System.Xml.Schema.XmlSchemaSet xs)
        {
            GEkovrccDataSet ds = new GEkovrccDataSet();
            System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
            System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
            System.Xml.Schema.XmlSchemaAny any = new System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace))
            {
                System.IO.MemoryStream ownStream = new System.IO.MemoryStream();
                System.IO.MemoryStream otherStream = new System.IO.MemoryStream();
                try
                {
                    dsSchema.Write(ownStream);
                    System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
                    while (schemas.MoveNext())
                    {
                        System.Xml.Schema.XmlSchema schema = (System.Xml.Schema.XmlSchema)schemas.Current;
                        otherStream.SetLength(0);
                        schema.Write(otherStream);
                        if (ownStream.Length == otherStream.Length)
                        {
                            ownStream.Position = 0;
                            otherStream.Position = 0;
                            while (ownStream.Position != ownStream.Length && ownStream.ReadByte() == otherStream.ReadByte())
                            {
                            }
                            if (ownStream.Position == ownStream.Length)
                            {
                                return type;
                            }
                        }
                    }
                }
                finally
                {
                    if (ownStream != null)
                    {
                        ownStream.Close();
                    }
                    if (otherStream != null)
                    {
                        otherStream.Close();
                    }
                }
            }
            xs.Add(dsSchema);
            return type;
        }

#region "Data Table"
                /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        [XmlSchemaProvider("GetTypedTableSchema")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamDataTable : System.Data.DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamRow>
        {

            private System.Data.DataColumn columnixs_rci;

            private System.Data.DataColumn columnradek_sc;

            private System.Data.DataColumn columnid_sci;

            private System.Data.DataColumn columnhodnota_o1;

            private System.Data.DataColumn columnhodnota_o2;

            private System.Data.DataColumn columnhodnota_o3;

            private System.Data.DataColumn columnaktivita;

            private System.Data.DataColumn columndat_zmena;

            private System.Data.DataColumn columnzmenu_prov;

            private System.Data.DataColumn columnnazev_o1;

            private System.Data.DataColumn columnnazev_o2;

            private System.Data.DataColumn columnnazev_o3;

            private System.Data.DataColumn columnpoznamka_o1;

            private System.Data.DataColumn columnpoznamka_o2;

            private System.Data.DataColumn columnpoznamka_o3;

            private System.Data.DataColumn columnrok_od;

            private System.Data.DataColumn columnrok_do;

            private System.Data.DataColumn columnnazev_sci;

            private System.Data.DataColumn columnpopis;

            [System.Diagnostics.DebuggerNonUserCode()]
            public SeznamDataTable()
            {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal SeznamDataTable(System.Data.DataTable table)
            {
                this.TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    this.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
                    base(info, context)
            {
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn ixs_rciColumn
            {
                get
                {
                    return this.columnixs_rci;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn radek_scColumn
            {
                get
                {
                    return this.columnradek_sc;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn id_sciColumn
            {
                get
                {
                    return this.columnid_sci;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn hodnota_o1Column
            {
                get
                {
                    return this.columnhodnota_o1;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn hodnota_o2Column
            {
                get
                {
                    return this.columnhodnota_o2;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn hodnota_o3Column
            {
                get
                {
                    return this.columnhodnota_o3;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn aktivitaColumn
            {
                get
                {
                    return this.columnaktivita;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn dat_zmenaColumn
            {
                get
                {
                    return this.columndat_zmena;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn zmenu_provColumn
            {
                get
                {
                    return this.columnzmenu_prov;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn nazev_o1Column
            {
                get
                {
                    return this.columnnazev_o1;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn nazev_o2Column
            {
                get
                {
                    return this.columnnazev_o2;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn nazev_o3Column
            {
                get
                {
                    return this.columnnazev_o3;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn poznamka_o1Column
            {
                get
                {
                    return this.columnpoznamka_o1;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn poznamka_o2Column
            {
                get
                {
                    return this.columnpoznamka_o2;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn poznamka_o3Column
            {
                get
                {
                    return this.columnpoznamka_o3;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn rok_odColumn
            {
                get
                {
                    return this.columnrok_od;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn rok_doColumn
            {
                get
                {
                    return this.columnrok_do;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn nazev_sciColumn
            {
                get
                {
                    return this.columnnazev_sci;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn popisColumn
            {
                get
                {
                    return this.columnpopis;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.ComponentModel.Browsable(false)]
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public SeznamRow this[int index]
            {
                get
                {
                    return this.Rows[index];
                }
            }

            public new Telvovio.General.GDataRowCollection<SeznamRow> Rows
            {
                get
                {
                    return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }

            public event SeznamRowChangeEventHandler SeznamRowChanging;

            public event SeznamRowChangeEventHandler SeznamRowChanged;

            public event SeznamRowChangeEventHandler SeznamRowDeleting;

            public event SeznamRowChangeEventHandler SeznamRowDeleted;

            [System.Diagnostics.DebuggerNonUserCode()]
            public void AddSeznamRow(SeznamRow row)
            {
                this.Rows.Add(row);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public SeznamRow AddSeznamRow(Telvovio.General.GString ixs_rci, Telvovio.General.GInt16 radek_sc, Telvovio.General.GInt16 id_sci, Telvovio.General.GString hodnota_o1, Telvovio.General.GString hodnota_o2, Telvovio.General.GString hodnota_o3, Telvovio.General.GInt16 aktivita, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GString nazev_o1, Telvovio.General.GString nazev_o2, Telvovio.General.GString nazev_o3, Telvovio.General.GString poznamka_o1, Telvovio.General.GString poznamka_o2, Telvovio.General.GString poznamka_o3, Telvovio.General.GInt16 rok_od, Telvovio.General.GInt16 rok_do, Telvovio.General.GString nazev_sci, Telvovio.General.GString popis)
            {
                SeznamRow rowSeznamRow = (SeznamRow)this.NewRow();
                object[] columnValuesArray = new object[19];
                if (ixs_rci != null)
                {
                    columnValuesArray[0] = ixs_rci.DbValue;
                }
                if (radek_sc != null)
                {
                    columnValuesArray[1] = radek_sc.DbValue;
                }
                if (id_sci != null)
                {
                    columnValuesArray[2] = id_sci.DbValue;
                }
                if (hodnota_o1 != null)
                {
                    columnValuesArray[3] = hodnota_o1.DbValue;
                }
                if (hodnota_o2 != null)
                {
                    columnValuesArray[4] = hodnota_o2.DbValue;
                }
                if (hodnota_o3 != null)
                {
                    columnValuesArray[5] = hodnota_o3.DbValue;
                }
                if (aktivita != null)
                {
                    columnValuesArray[6] = aktivita.DbValue;
                }
                if (dat_zmena != null)
                {
                    columnValuesArray[7] = dat_zmena.DbValue;
                }
                if (zmenu_prov != null)
                {
                    columnValuesArray[8] = zmenu_prov.DbValue;
                }
                if (nazev_o1 != null)
                {
                    columnValuesArray[9] = nazev_o1.DbValue;
                }
                if (nazev_o2 != null)
                {
                    columnValuesArray[10] = nazev_o2.DbValue;
                }
                if (nazev_o3 != null)
                {
                    columnValuesArray[11] = nazev_o3.DbValue;
                }
                if (poznamka_o1 != null)
                {
                    columnValuesArray[12] = poznamka_o1.DbValue;
                }
                if (poznamka_o2 != null)
                {
                    columnValuesArray[13] = poznamka_o2.DbValue;
                }
                if (poznamka_o3 != null)
                {
                    columnValuesArray[14] = poznamka_o3.DbValue;
                }
                if (rok_od != null)
                {
                    columnValuesArray[15] = rok_od.DbValue;
                }
                if (rok_do != null)
                {
                    columnValuesArray[16] = rok_do.DbValue;
                }
                if (nazev_sci != null)
                {
                    columnValuesArray[17] = nazev_sci.DbValue;
                }
                if (popis != null)
                {
                    columnValuesArray[18] = popis.DbValue;
                }
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public SeznamRow AddSeznamRow()
            {
                SeznamRow rowSeznamRow = (SeznamRow)this.NewRow();
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public SeznamRow FindByixs_rciradek_sc(string ixs_rci, short radek_sc)
            {
                return this.Rows.Find(new object[] {
                            ixs_rci,
                            radek_sc});
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            public virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public override System.Data.DataTable Clone()
            {
                SeznamDataTable cln = (SeznamDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Data.DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars()
            {
                this.columnixs_rci = this.Columns["ixs_rci"];
                this.columnradek_sc = this.Columns["radek_sc"];
                this.columnid_sci = this.Columns["id_sci"];
                this.columnhodnota_o1 = this.Columns["hodnota_o1"];
                this.columnhodnota_o2 = this.Columns["hodnota_o2"];
                this.columnhodnota_o3 = this.Columns["hodnota_o3"];
                this.columnaktivita = this.Columns["aktivita"];
                this.columndat_zmena = this.Columns["dat_zmena"];
                this.columnzmenu_prov = this.Columns["zmenu_prov"];
                this.columnnazev_o1 = this.Columns["nazev_o1"];
                this.columnnazev_o2 = this.Columns["nazev_o2"];
                this.columnnazev_o3 = this.Columns["nazev_o3"];
                this.columnpoznamka_o1 = this.Columns["poznamka_o1"];
                this.columnpoznamka_o2 = this.Columns["poznamka_o2"];
                this.columnpoznamka_o3 = this.Columns["poznamka_o3"];
                this.columnrok_od = this.Columns["rok_od"];
                this.columnrok_do = this.Columns["rok_do"];
                this.columnnazev_sci = this.Columns["nazev_sci"];
                this.columnpopis = this.Columns["popis"];
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass()
            {
                this.columnixs_rci = new System.Data.DataColumn("ixs_rci", typeof(string), null, System.Data.MappingType.Element);
                this.Columns.Add(this.columnixs_rci);
                this.columnradek_sc = new System.Data.DataColumn("radek_sc", typeof(short), null, System.Data.MappingType.Element);
                this.Columns.Add(this.columnradek_sc);
                this.columnid_sci = new System.Data.DataColumn("id_sci", typeof(short), null, System.Data.MappingType.Element);
                this.Columns.Add(this.columnid_sci);
                this.columnhodnota_o1 = new System.Data.DataColumn("hodnota_o1", typeof(string), null, System.Data.MappingType.Element);
                this.Columns.Add(this.columnhodnota_o1);
                this.columnhodnota_o2 = new System.Data.DataColumn("hodnota_o2", typeof(string), null, System.Data.MappingType.Element);
                this.Columns.Add(this.columnhodnota_o2);
                this.columnhodnota_o3 = new System.Data.DataColumn("hodnota_o3", typeof(string), null, System.Data.MappingType.Element);
                this.Columns.Add(this.columnhodnota_o3);
                this.columnaktivita = new System.Data.DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
                this.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new System.Data.DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
                this.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new System.Data.DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                this.Columns.Add(this.columnzmenu_prov);
                this.columnnazev_o1 = new System.Data.DataColumn("nazev_o1", typeof(string), null, System.Data.MappingType.Element);
                this.Columns.Add(this.columnnazev_o1);
                this.columnnazev_o2 = new System.Data.DataColumn("nazev_o2", typeof(string), null, System.Data.MappingType.Element);
                this.Columns.Add(this.columnnazev_o2);
                this.columnnazev_o3 = new System.Data.DataColumn("nazev_o3", typeof(string), null, System.Data.MappingType.Element);
                this.Columns.Add(this.columnnazev_o3);
                this.columnpoznamka_o1 = new System.Data.DataColumn("poznamka_o1", typeof(string), null, System.Data.MappingType.Element);
                this.Columns.Add(this.columnpoznamka_o1);
                this.columnpoznamka_o2 = new System.Data.DataColumn("poznamka_o2", typeof(string), null, System.Data.MappingType.Element);
                this.Columns.Add(this.columnpoznamka_o2);
                this.columnpoznamka_o3 = new System.Data.DataColumn("poznamka_o3", typeof(string), null, System.Data.MappingType.Element);
                this.Columns.Add(this.columnpoznamka_o3);
                this.columnrok_od = new System.Data.DataColumn("rok_od", typeof(short), null, System.Data.MappingType.Element);
                this.Columns.Add(this.columnrok_od);
                this.columnrok_do = new System.Data.DataColumn("rok_do", typeof(short), null, System.Data.MappingType.Element);
                this.Columns.Add(this.columnrok_do);
                this.columnnazev_sci = new System.Data.DataColumn("nazev_sci", typeof(string), null, System.Data.MappingType.Element);
                this.Columns.Add(this.columnnazev_sci);
                this.columnpopis = new System.Data.DataColumn("popis", typeof(string), null, System.Data.MappingType.Element);
                this.Columns.Add(this.columnpopis);
                this.Constraints.Add(new System.Data.UniqueConstraint("PrimaryKey", new System.Data.DataColumn[] {
                                this.columnixs_rci,
                                this.columnradek_sc}, true));
                this.columnixs_rci.AllowDBNull = false;
                this.columnixs_rci.MaxLength = 12;
                this.columnradek_sc.AllowDBNull = false;
                this.columnid_sci.AllowDBNull = false;
                this.columnhodnota_o1.MaxLength = 100;
                this.columnhodnota_o2.MaxLength = 100;
                this.columnhodnota_o3.MaxLength = 100;
                this.columnaktivita.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)this.NewRow();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (this.SeznamRowChanged != null)
                {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent((SeznamRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.SeznamRowChanging != null)
                {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent((SeznamRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (this.SeznamRowDeleted != null)
                {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent((SeznamRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (this.SeznamRowDeleting != null)
                {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent((SeznamRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveSeznamRow(SeznamRow row)
            {
                this.Rows.Remove(row);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs)
            {
                System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
                System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
                GEkovrccDataSet ds = new GEkovrccDataSet();
                System.Xml.Schema.XmlSchemaAny anySchema = new System.Xml.Schema.XmlSchemaAny();
                anySchema.Namespace = "http://www.w3.org/2001/XMLSchema";
                anySchema.MinOccurs = 0m;
                anySchema.MaxOccurs = decimal.MaxValue;
                anySchema.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(anySchema);
                System.Xml.Schema.XmlSchemaAny anyDiffgram = new System.Xml.Schema.XmlSchemaAny();
                anyDiffgram.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                anyDiffgram.MinOccurs = 1m;
                anyDiffgram.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(anyDiffgram);
                System.Xml.Schema.XmlSchemaAttribute namespaceAttribute = new System.Xml.Schema.XmlSchemaAttribute();
                namespaceAttribute.Name = "namespace";
                namespaceAttribute.FixedValue = ds.Namespace;
                type.Attributes.Add(namespaceAttribute);
                System.Xml.Schema.XmlSchemaAttribute tableTypeAttribute = new System.Xml.Schema.XmlSchemaAttribute();
                tableTypeAttribute.Name = "tableTypeName";
                tableTypeAttribute.FixedValue = "SeznamDataTable";
                type.Attributes.Add(tableTypeAttribute);
                type.Particle = sequence;
                System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace))
                {
                    System.IO.MemoryStream ownStream = new System.IO.MemoryStream();
                    System.IO.MemoryStream otherStream = new System.IO.MemoryStream();
                    try
                    {
                        dsSchema.Write(ownStream);
                        System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
                        while (schemas.MoveNext())
                        {
                            System.Xml.Schema.XmlSchema schema = (System.Xml.Schema.XmlSchema)schemas.Current;
                            otherStream.SetLength(0);
                            schema.Write(otherStream);
                            if (ownStream.Length == otherStream.Length)
                            {
                                ownStream.Position = 0;
                                otherStream.Position = 0;
                                while (ownStream.Position != ownStream.Length && ownStream.ReadByte() == otherStream.ReadByte())
                                {
                                }
                                if (ownStream.Position == ownStream.Length)
                                {
                                    return type;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if (ownStream != null)
                        {
                            ownStream.Close();
                        }
                        if (otherStream != null)
                        {
                            otherStream.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
#endregion //"Data Table"
                /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478
        {

            private SeznamDataTable tableSeznam;

            [System.Diagnostics.DebuggerNonUserCode()]
            internal SeznamRow(System.Data.DataRowBuilder rb) :
                    base(rb)
            {
                this.tableSeznam = (SeznamDataTable)this.Table;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_rci
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_rciColumn], (ushort)this.tableSeznam.ixs_rciColumn.MaxLength, true);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.ixs_rciColumn];
                    if (value == null || value.IsNull)
                    {
                        if (currentValue != System.DBNull.Value)
                        {
                            this[this.tableSeznam.ixs_rciColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        if (currentValue.GetType() != typeof(string) || newValue != (string)currentValue)
                        {
                            this[this.tableSeznam.ixs_rciColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 radek_sc
            {
                get
                {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.radek_scColumn]);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.radek_scColumn];
                    if (value == null || value.IsNull)
                    {
                        if (currentValue != System.DBNull.Value)
                        {
                            this[this.tableSeznam.radek_scColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short newValue = value.BaseValue;
                        if (currentValue.GetType() != typeof(short) || newValue != (short)currentValue)
                        {
                            this[this.tableSeznam.radek_scColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 id_sci
            {
                get
                {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.id_sciColumn]);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.id_sciColumn];
                    if (value == null || value.IsNull)
                    {
                        if (currentValue != System.DBNull.Value)
                        {
                            this[this.tableSeznam.id_sciColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short newValue = value.BaseValue;
                        if (currentValue.GetType() != typeof(short) || newValue != (short)currentValue)
                        {
                            this[this.tableSeznam.id_sciColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public Telvovio.General.GString hodnota_o1
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.hodnota_o1Column], (ushort)this.tableSeznam.hodnota_o1Column.MaxLength, true);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.hodnota_o1Column];
                    if (value == null || value.IsNull)
                    {
                        if (currentValue != System.DBNull.Value)
                        {
                            this[this.tableSeznam.hodnota_o1Column] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        if (currentValue.GetType() != typeof(string) || newValue != (string)currentValue)
                        {
                            this[this.tableSeznam.hodnota_o1Column] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public Telvovio.General.GString hodnota_o2
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.hodnota_o2Column], (ushort)this.tableSeznam.hodnota_o2Column.MaxLength, true);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.hodnota_o2Column];
                    if (value == null || value.IsNull)
                    {
                        if (currentValue != System.DBNull.Value)
                        {
                            this[this.tableSeznam.hodnota_o2Column] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        if (currentValue.GetType() != typeof(string) || newValue != (string)currentValue)
                        {
                            this[this.tableSeznam.hodnota_o2Column] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public Telvovio.General.GString hodnota_o3
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.hodnota_o3Column], (ushort)this.tableSeznam.hodnota_o3Column.MaxLength, true);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.hodnota_o3Column];
                    if (value == null || value.IsNull)
                    {
                        if (currentValue != System.DBNull.Value)
                        {
                            this[this.tableSeznam.hodnota_o3Column] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        if (currentValue.GetType() != typeof(string) || newValue != (string)currentValue)
                        {
                            this[this.tableSeznam.hodnota_o3Column] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 aktivita
            {
                get
                {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.aktivitaColumn];
                    if (value == null || value.IsNull)
                    {
                        if (currentValue != System.DBNull.Value)
                        {
                            this[this.tableSeznam.aktivitaColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short newValue = value.BaseValue;
                        if (currentValue.GetType() != typeof(short) || newValue != (short)currentValue)
                        {
                            this[this.tableSeznam.aktivitaColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GDateTime dat_zmena
            {
                get
                {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.dat_zmenaColumn];
                    if (value == null || value.IsNull)
                    {
                        if (currentValue != System.DBNull.Value)
                        {
                            this[this.tableSeznam.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        System.DateTime newValue = value.BaseValue;
                        if (currentValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)currentValue)
                        {
                            this[this.tableSeznam.dat_zmenaColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString zmenu_prov
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)this.tableSeznam.zmenu_provColumn.MaxLength, true);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.zmenu_provColumn];
                    if (value == null || value.IsNull)
                    {
                        if (currentValue != System.DBNull.Value)
                        {
                            this[this.tableSeznam.zmenu_provColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        if (currentValue.GetType() != typeof(string) || newValue != (string)currentValue)
                        {
                            this[this.tableSeznam.zmenu_provColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString nazev_o1
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazev_o1Column], (ushort)this.tableSeznam.nazev_o1Column.MaxLength, true);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.nazev_o1Column];
                    if (value == null || value.IsNull)
                    {
                        if (currentValue != System.DBNull.Value)
                        {
                            this[this.tableSeznam.nazev_o1Column] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        if (currentValue.GetType() != typeof(string) || newValue != (string)currentValue)
                        {
                            this[this.tableSeznam.nazev_o1Column] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString nazev_o2
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazev_o2Column], (ushort)this.tableSeznam.nazev_o2Column.MaxLength, true);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.nazev_o2Column];
                    if (value == null || value.IsNull)
                    {
                        if (currentValue != System.DBNull.Value)
                        {
                            this[this.tableSeznam.nazev_o2Column] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        if (currentValue.GetType() != typeof(string) || newValue != (string)currentValue)
                        {
                            this[this.tableSeznam.nazev_o2Column] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString nazev_o3
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazev_o3Column], (ushort)this.tableSeznam.nazev_o3Column.MaxLength, true);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.nazev_o3Column];
                    if (value == null || value.IsNull)
                    {
                        if (currentValue != System.DBNull.Value)
                        {
                            this[this.tableSeznam.nazev_o3Column] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        if (currentValue.GetType() != typeof(string) || newValue != (string)currentValue)
                        {
                            this[this.tableSeznam.nazev_o3Column] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString poznamka_o1
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.poznamka_o1Column], (ushort)this.tableSeznam.poznamka_o1Column.MaxLength, true);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.poznamka_o1Column];
                    if (value == null || value.IsNull)
                    {
                        if (currentValue != System.DBNull.Value)
                        {
                            this[this.tableSeznam.poznamka_o1Column] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        if (currentValue.GetType() != typeof(string) || newValue != (string)currentValue)
                        {
                            this[this.tableSeznam.poznamka_o1Column] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString poznamka_o2
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.poznamka_o2Column], (ushort)this.tableSeznam.poznamka_o2Column.MaxLength, true);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.poznamka_o2Column];
                    if (value == null || value.IsNull)
                    {
                        if (currentValue != System.DBNull.Value)
                        {
                            this[this.tableSeznam.poznamka_o2Column] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        if (currentValue.GetType() != typeof(string) || newValue != (string)currentValue)
                        {
                            this[this.tableSeznam.poznamka_o2Column] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString poznamka_o3
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.poznamka_o3Column], (ushort)this.tableSeznam.poznamka_o3Column.MaxLength, true);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.poznamka_o3Column];
                    if (value == null || value.IsNull)
                    {
                        if (currentValue != System.DBNull.Value)
                        {
                            this[this.tableSeznam.poznamka_o3Column] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        if (currentValue.GetType() != typeof(string) || newValue != (string)currentValue)
                        {
                            this[this.tableSeznam.poznamka_o3Column] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 rok_od
            {
                get
                {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.rok_odColumn]);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.rok_odColumn];
                    if (value == null || value.IsNull)
                    {
                        if (currentValue != System.DBNull.Value)
                        {
                            this[this.tableSeznam.rok_odColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short newValue = value.BaseValue;
                        if (currentValue.GetType() != typeof(short) || newValue != (short)currentValue)
                        {
                            this[this.tableSeznam.rok_odColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 rok_do
            {
                get
                {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.rok_doColumn]);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.rok_doColumn];
                    if (value == null || value.IsNull)
                    {
                        if (currentValue != System.DBNull.Value)
                        {
                            this[this.tableSeznam.rok_doColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short newValue = value.BaseValue;
                        if (currentValue.GetType() != typeof(short) || newValue != (short)currentValue)
                        {
                            this[this.tableSeznam.rok_doColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString nazev_sci
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazev_sciColumn], (ushort)this.tableSeznam.nazev_sciColumn.MaxLength, true);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.nazev_sciColumn];
                    if (value == null || value.IsNull)
                    {
                        if (currentValue != System.DBNull.Value)
                        {
                            this[this.tableSeznam.nazev_sciColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        if (currentValue.GetType() != typeof(string) || newValue != (string)currentValue)
                        {
                            this[this.tableSeznam.nazev_sciColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString popis
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.popisColumn], (ushort)this.tableSeznam.popisColumn.MaxLength, true);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.popisColumn];
                    if (value == null || value.IsNull)
                    {
                        if (currentValue != System.DBNull.Value)
                        {
                            this[this.tableSeznam.popisColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        if (currentValue.GetType() != typeof(string) || newValue != (string)currentValue)
                        {
                            this[this.tableSeznam.popisColumn] = newValue;
                        }
                    }
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478
        {
            
            private SeznamRow eventRow;

            private System.Data.DataRowAction eventAction;

            [System.Diagnostics.DebuggerNonUserCode()]
            public SeznamRowChangeEvent(SeznamRow row, System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public SeznamRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }
        public enum ColSeznam
        {

            ixs_rci,

            radek_sc,

            id_sci,

            hodnota_o1,

            hodnota_o2,

            hodnota_o3,

            aktivita,

            dat_zmena,

            zmenu_prov,

            nazev_o1,

            nazev_o2,

            nazev_o3,

            poznamka_o1,

            poznamka_o2,

            poznamka_o3,

            rok_od,

            rok_do,

            nazev_sci,

            popis
        }
    }
#endregion //" Typove DataSet "



}
#pragma warning restore 1591
