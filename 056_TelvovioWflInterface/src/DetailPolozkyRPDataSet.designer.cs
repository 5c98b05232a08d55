namespace Telvovio.Wfl.Interface
{
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
	using Telvovio.General;
    
    
	[Serializable(), DesignerCategory("code"), ToolboxItem(true)]
	[XmlSchemaProvider("GetTypedDataSetSchema"), XmlRoot("DetailPolozkyRPDataSet")]
	[System.ComponentModel.Design.HelpKeyword("vs.data.DataSet")]
	[System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
	public class DetailPolozkyRPDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478
    {
        
        private DetailPolozkyRPDataTable tableDetailPolozkyRP;
        
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public DetailPolozkyRPDataSet()
		{
			BeginInit();
			InitClass();
			CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(SchemaChanged);
			Tables.CollectionChanged += schemaChangedHandler1;
			Relations.CollectionChanged += schemaChangedHandler1;
			EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
		protected DetailPolozkyRPDataSet(SerializationInfo info, StreamingContext context) : base(info, context, false)
        {
            if ((this.IsBinarySerialized(info, context) == true))
            {
                this.InitVars(false);
                CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
			string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema))
            {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["DetailPolozkyRP"] != null))
                {
                    Tables.Add(new DetailPolozkyRPDataTable(ds.Tables["DetailPolozkyRP"]));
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
            else
            {
                this.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            Tables.CollectionChanged += schemaChangedHandler;
            Relations.CollectionChanged += schemaChangedHandler;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override DataSet Clone()
        {
			DetailPolozkyRPDataSet cln = ((DetailPolozkyRPDataSet)(base.Clone()));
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
        protected override void ReadXmlSerializable(XmlReader reader)
        {
            if ((this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema))
            {
				this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["DetailPolozkyRP"] != null)) {
                    Tables.Add(new DetailPolozkyRPDataTable(ds.Tables["DetailPolozkyRP"]));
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
            else
            {
                this.ReadXml(reader);
                this.InitVars();
            }

        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable()
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars()
        {
            this.InitVars(true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable)
        {
            this.tableDetailPolozkyRP = ((DetailPolozkyRPDataTable)(this.Tables["DetailPolozkyRP"]));
            if ((initTable == true))
            {
                if ((this.tableDetailPolozkyRP != null))
                {
                    this.tableDetailPolozkyRP.InitVars();
                }
            }
			UpdateFromNamespace(true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass()
        {
            this.DataSetName = "DetailPolozkyRPDataSet";
            this.Prefix = "";
            this.Namespace = "http://data.example/TR/data/Wfl.DetailPolozkyRP/1.0";
			Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            this.tableDetailPolozkyRP = new DetailPolozkyRPDataTable();
            Tables.Add(this.tableDetailPolozkyRP);
			m_ixsxme = "Wfl.DetailPolozkyRP";
			m_xmeta_ver = 1;
			m_xmeta_subver = 0;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeDetailPolozkyRP()
        {
            return false;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void SchemaChanged(object sender, CollectionChangeEventArgs e)
        {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove))
            {
                this.InitVars();
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs)
        {
            DetailPolozkyRPDataSet ds = new DetailPolozkyRPDataSet();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace))
            {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try
                {
                    dsSchema.Write(s1);
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
                    {
                        XmlSchema current = ((XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        current.Write(s2);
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

        [System.Diagnostics.DebuggerNonUserCode(), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Data.DataTableCollection Tables
        {
            get
            {
                return base.Tables;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode(), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Data.DataRelationCollection Relations
        {
            get
            {
                return base.Relations;
            }
        }

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[System.Diagnostics.DebuggerNonUserCode()]
        public DetailPolozkyRPDataTable DetailPolozkyRP
		{
			get
			{
				return this.tableDetailPolozkyRP;
			}
		}

		/// <summary>
		/// Defines the serialization mode for the DataSet schema.
		/// </summary>
		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[System.Diagnostics.DebuggerNonUserCode()]
		public override System.Data.SchemaSerializationMode SchemaSerializationMode {
			get {
				return this._schemaSerializationMode;
			}
			set {
				this._schemaSerializationMode = value;
			}
		}

        [System.Serializable(), XmlSchemaProvider("GetTypedTableSchema")]
        [System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class DetailPolozkyRPDataTable : DataTable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.IEnumerable, IEnumerable<DetailPolozkyRPRow>
        {
            
            private DataColumn columnixs_rpp;
            
            private DataColumn columnaktivita;
            
            private DataColumn columnnazev;
            
            private DataColumn columnsoubor;
            
            private DataColumn columnpoznamka;
            
            private DataColumn columns_text1;
            
            private DataColumn columns_text2;
            
            private DataColumn columns_text3;
            
            private DataColumn columns_text4;
            
            private DataColumn columns_text5;
            
            private DataColumn columns_vtext1;
            
            private DataColumn columns_vtext2;
            
            private DataColumn columns_int1;
            
            private DataColumn columns_int2;
            
            private DataColumn columns_int3;
            
            private DataColumn columns_int4;
            
            private DataColumn columns_c1;
            
            private DataColumn columns_c2;
            
            private DataColumn columns_c3;
            
            private DataColumn columns_c4;
            
            private DataColumn columns_dat1;
            
            private DataColumn columns_dat2;
            
            private DataColumn columns_dat3;
            
            private DataColumn columnnaz_text1;
            
            private DataColumn columnnaz_text2;
            
            private DataColumn columnnaz_text3;
            
            private DataColumn columnnaz_text4;
            
            private DataColumn columnnaz_text5;
            
            private DataColumn columnnaz_vtext1;
            
            private DataColumn columnnaz_vtext2;
            
            private DataColumn columnnaz_int1;
            
            private DataColumn columnnaz_int2;
            
            private DataColumn columnnaz_int3;
            
            private DataColumn columnnaz_int4;
            
            private DataColumn columnnaz_c1;
            
            private DataColumn columnnaz_c2;
            
            private DataColumn columnnaz_c3;
            
            private DataColumn columnnaz_c4;
            
            private DataColumn columnnaz_dat1;
            
            private DataColumn columnnaz_dat2;
            
            private DataColumn columnnaz_dat3;
            
            private DataColumn columnx_text1;
            
            private DataColumn columnx_text2;
            
            private DataColumn columnx_text3;
            
            private DataColumn columnx_text4;
            
            private DataColumn columnx_text5;
            
            private DataColumn columnx_vtext1;
            
            private DataColumn columnx_vtext2;
            
            private DataColumn columnx_int1;
            
            private DataColumn columnx_int2;
            
            private DataColumn columnx_int3;
            
            private DataColumn columnx_int4;
            
            private DataColumn columnx_c1;
            
            private DataColumn columnx_c2;
            
            private DataColumn columnx_c3;
            
            private DataColumn columnx_c4;
            
            private DataColumn columnx_dat1;
            
            private DataColumn columnx_dat2;
            
            private DataColumn columnx_dat3;
            
            private DataColumn columny_text1;
            
            private DataColumn columny_text2;
            
            private DataColumn columny_text3;
            
            private DataColumn columny_text4;
            
            private DataColumn columny_text5;
            
            private DataColumn columny_vtext1;
            
            private DataColumn columny_vtext2;
            
            private DataColumn columny_int1;
            
            private DataColumn columny_int2;
            
            private DataColumn columny_int3;
            
            private DataColumn columny_int4;
            
            private DataColumn columny_c1;
            
            private DataColumn columny_c2;
            
            private DataColumn columny_c3;
            
            private DataColumn columny_c4;
            
            private DataColumn columny_dat1;
            
            private DataColumn columny_dat2;
            
            private DataColumn columny_dat3;
            
            private DataColumn columnw_text1;
            
            private DataColumn columnw_text2;
            
            private DataColumn columnw_text3;
            
            private DataColumn columnw_text4;
            
            private DataColumn columnw_text5;
            
            private DataColumn columnx_w;
            
            private DataColumn columny_w;
            
            private DataColumn columndat_zmena;
            
            private DataColumn columnzmenu_prov;
            
            private DataColumn columns_vtext3;
            
            private DataColumn columns_vtext4;
            
            private DataColumn columns_vtext5;
            
            private DataColumn columnnaz_vtext3;
            
            private DataColumn columnnaz_vtext4;
            
            private DataColumn columnnaz_vtext5;
            
            private DataColumn columnx_vtext3;
            
            private DataColumn columnx_vtext4;
            
            private DataColumn columnx_vtext5;
            
            private DataColumn columny_vtext3;
            
            private DataColumn columny_vtext4;
            
            private DataColumn columny_vtext5;
            
            private DataColumn columnw_vtext1;
            
            private DataColumn columnw_vtext2;
            
            private DataColumn columnw_vtext3;
            
            private DataColumn columnw_vtext4;
            
            private DataColumn columnw_vtext5;
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ixs_rppColumn
            {
                get
                {
                    return this.columnixs_rpp;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn aktivitaColumn
            {
                get
                {
                    return this.columnaktivita;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn nazevColumn
            {
                get
                {
                    return this.columnnazev;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn souborColumn
            {
                get
                {
                    return this.columnsoubor;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn poznamkaColumn
            {
                get
                {
                    return this.columnpoznamka;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn s_text1Column
            {
                get
                {
                    return this.columns_text1;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn s_text2Column
            {
                get
                {
                    return this.columns_text2;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn s_text3Column
            {
                get
                {
                    return this.columns_text3;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn s_text4Column
            {
                get
                {
                    return this.columns_text4;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn s_text5Column
            {
                get
                {
                    return this.columns_text5;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn s_vtext1Column
            {
                get
                {
                    return this.columns_vtext1;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn s_vtext2Column
            {
                get
                {
                    return this.columns_vtext2;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn s_int1Column
            {
                get
                {
                    return this.columns_int1;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn s_int2Column
            {
                get
                {
                    return this.columns_int2;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn s_int3Column
            {
                get
                {
                    return this.columns_int3;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn s_int4Column
            {
                get
                {
                    return this.columns_int4;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn s_c1Column
            {
                get
                {
                    return this.columns_c1;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn s_c2Column
            {
                get
                {
                    return this.columns_c2;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn s_c3Column
            {
                get
                {
                    return this.columns_c3;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn s_c4Column
            {
                get
                {
                    return this.columns_c4;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn s_dat1Column
            {
                get
                {
                    return this.columns_dat1;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn s_dat2Column
            {
                get
                {
                    return this.columns_dat2;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn s_dat3Column
            {
                get
                {
                    return this.columns_dat3;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn naz_text1Column
            {
                get
                {
                    return this.columnnaz_text1;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn naz_text2Column
            {
                get
                {
                    return this.columnnaz_text2;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn naz_text3Column
            {
                get
                {
                    return this.columnnaz_text3;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn naz_text4Column
            {
                get
                {
                    return this.columnnaz_text4;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn naz_text5Column
            {
                get
                {
                    return this.columnnaz_text5;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn naz_vtext1Column
            {
                get
                {
                    return this.columnnaz_vtext1;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn naz_vtext2Column
            {
                get
                {
                    return this.columnnaz_vtext2;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn naz_int1Column
            {
                get
                {
                    return this.columnnaz_int1;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn naz_int2Column
            {
                get
                {
                    return this.columnnaz_int2;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn naz_int3Column
            {
                get
                {
                    return this.columnnaz_int3;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn naz_int4Column
            {
                get
                {
                    return this.columnnaz_int4;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn naz_c1Column
            {
                get
                {
                    return this.columnnaz_c1;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn naz_c2Column
            {
                get
                {
                    return this.columnnaz_c2;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn naz_c3Column
            {
                get
                {
                    return this.columnnaz_c3;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn naz_c4Column
            {
                get
                {
                    return this.columnnaz_c4;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn naz_dat1Column
            {
                get
                {
                    return this.columnnaz_dat1;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn naz_dat2Column
            {
                get
                {
                    return this.columnnaz_dat2;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn naz_dat3Column
            {
                get
                {
                    return this.columnnaz_dat3;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn x_text1Column
            {
                get
                {
                    return this.columnx_text1;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn x_text2Column
            {
                get
                {
                    return this.columnx_text2;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn x_text3Column
            {
                get
                {
                    return this.columnx_text3;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn x_text4Column
            {
                get
                {
                    return this.columnx_text4;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn x_text5Column
            {
                get
                {
                    return this.columnx_text5;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn x_vtext1Column
            {
                get
                {
                    return this.columnx_vtext1;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn x_vtext2Column
            {
                get
                {
                    return this.columnx_vtext2;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn x_int1Column
            {
                get
                {
                    return this.columnx_int1;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn x_int2Column
            {
                get
                {
                    return this.columnx_int2;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn x_int3Column
            {
                get
                {
                    return this.columnx_int3;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn x_int4Column
            {
                get
                {
                    return this.columnx_int4;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn x_c1Column
            {
                get
                {
                    return this.columnx_c1;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn x_c2Column
            {
                get
                {
                    return this.columnx_c2;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn x_c3Column
            {
                get
                {
                    return this.columnx_c3;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn x_c4Column
            {
                get
                {
                    return this.columnx_c4;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn x_dat1Column
            {
                get
                {
                    return this.columnx_dat1;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn x_dat2Column
            {
                get
                {
                    return this.columnx_dat2;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn x_dat3Column
            {
                get
                {
                    return this.columnx_dat3;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn y_text1Column
            {
                get
                {
                    return this.columny_text1;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn y_text2Column
            {
                get
                {
                    return this.columny_text2;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn y_text3Column
            {
                get
                {
                    return this.columny_text3;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn y_text4Column
            {
                get
                {
                    return this.columny_text4;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn y_text5Column
            {
                get
                {
                    return this.columny_text5;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn y_vtext1Column
            {
                get
                {
                    return this.columny_vtext1;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn y_vtext2Column
            {
                get
                {
                    return this.columny_vtext2;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn y_int1Column
            {
                get
                {
                    return this.columny_int1;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn y_int2Column
            {
                get
                {
                    return this.columny_int2;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn y_int3Column
            {
                get
                {
                    return this.columny_int3;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn y_int4Column
            {
                get
                {
                    return this.columny_int4;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn y_c1Column
            {
                get
                {
                    return this.columny_c1;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn y_c2Column
            {
                get
                {
                    return this.columny_c2;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn y_c3Column
            {
                get
                {
                    return this.columny_c3;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn y_c4Column
            {
                get
                {
                    return this.columny_c4;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn y_dat1Column
            {
                get
                {
                    return this.columny_dat1;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn y_dat2Column
            {
                get
                {
                    return this.columny_dat2;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn y_dat3Column
            {
                get
                {
                    return this.columny_dat3;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn w_text1Column
            {
                get
                {
                    return this.columnw_text1;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn w_text2Column
            {
                get
                {
                    return this.columnw_text2;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn w_text3Column
            {
                get
                {
                    return this.columnw_text3;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn w_text4Column
            {
                get
                {
                    return this.columnw_text4;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn w_text5Column
            {
                get
                {
                    return this.columnw_text5;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn x_wColumn
            {
                get
                {
                    return this.columnx_w;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn y_wColumn
            {
                get
                {
                    return this.columny_w;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn dat_zmenaColumn
            {
                get
                {
                    return this.columndat_zmena;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn zmenu_provColumn
            {
                get
                {
                    return this.columnzmenu_prov;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn s_vtext3Column
            {
                get
                {
                    return this.columns_vtext3;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn s_vtext4Column
            {
                get
                {
                    return this.columns_vtext4;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn s_vtext5Column
            {
                get
                {
                    return this.columns_vtext5;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn naz_vtext3Column
            {
                get
                {
                    return this.columnnaz_vtext3;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn naz_vtext4Column
            {
                get
                {
                    return this.columnnaz_vtext4;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn naz_vtext5Column
            {
                get
                {
                    return this.columnnaz_vtext5;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn x_vtext3Column
            {
                get
                {
                    return this.columnx_vtext3;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn x_vtext4Column
            {
                get
                {
                    return this.columnx_vtext4;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn x_vtext5Column
            {
                get
                {
                    return this.columnx_vtext5;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn y_vtext3Column
            {
                get
                {
                    return this.columny_vtext3;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn y_vtext4Column
            {
                get
                {
                    return this.columny_vtext4;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn y_vtext5Column
            {
                get
                {
                    return this.columny_vtext5;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn w_vtext1Column
            {
                get
                {
                    return this.columnw_vtext1;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn w_vtext2Column
            {
                get
                {
                    return this.columnw_vtext2;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn w_vtext3Column
            {
                get
                {
                    return this.columnw_vtext3;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn w_vtext4Column
            {
                get
                {
                    return this.columnw_vtext4;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn w_vtext5Column
            {
                get
                {
                    return this.columnw_vtext5;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
			[Browsable(false)]
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DetailPolozkyRPRow this[int index]
            {
                get
                {
                    return ((DetailPolozkyRPRow)(this.Rows[index]));
                }
            }
            
            public event DetailPolozkyRPRowChangeEventHandler DetailPolozkyRPRowChanging;
            
            public event DetailPolozkyRPRowChangeEventHandler DetailPolozkyRPRowChanged;
            
            public event DetailPolozkyRPRowChangeEventHandler DetailPolozkyRPRowDeleting;
            
            public event DetailPolozkyRPRowChangeEventHandler DetailPolozkyRPRowDeleted;

            [System.Diagnostics.DebuggerNonUserCode()]
            public DetailPolozkyRPDataTable()
            {
                this.TableName = "DetailPolozkyRP";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            internal DetailPolozkyRPDataTable(DataTable table)
            {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive))
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
                {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace))
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected DetailPolozkyRPDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context)
            {
                this.InitVars();
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void AddDetailPolozkyRPRow(DetailPolozkyRPRow row)
            {
                this.Rows.Add(row);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DetailPolozkyRPRow FindByixs_rpp(string ixs_rpp)
            {
                return ((DetailPolozkyRPRow)(this.Rows.Find(new object[] {
                            ixs_rpp})));
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone()
            {
                DetailPolozkyRPDataTable cln = ((DetailPolozkyRPDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance()
            {
                return new DetailPolozkyRPDataTable();
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars()
            {
                this.columnixs_rpp = base.Columns["ixs_rpp"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnnazev = base.Columns["nazev"];
                this.columnsoubor = base.Columns["soubor"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columns_text1 = base.Columns["s_text1"];
                this.columns_text2 = base.Columns["s_text2"];
                this.columns_text3 = base.Columns["s_text3"];
                this.columns_text4 = base.Columns["s_text4"];
                this.columns_text5 = base.Columns["s_text5"];
                this.columns_vtext1 = base.Columns["s_vtext1"];
                this.columns_vtext2 = base.Columns["s_vtext2"];
                this.columns_int1 = base.Columns["s_int1"];
                this.columns_int2 = base.Columns["s_int2"];
                this.columns_int3 = base.Columns["s_int3"];
                this.columns_int4 = base.Columns["s_int4"];
                this.columns_c1 = base.Columns["s_c1"];
                this.columns_c2 = base.Columns["s_c2"];
                this.columns_c3 = base.Columns["s_c3"];
                this.columns_c4 = base.Columns["s_c4"];
                this.columns_dat1 = base.Columns["s_dat1"];
                this.columns_dat2 = base.Columns["s_dat2"];
                this.columns_dat3 = base.Columns["s_dat3"];
                this.columnnaz_text1 = base.Columns["naz_text1"];
                this.columnnaz_text2 = base.Columns["naz_text2"];
                this.columnnaz_text3 = base.Columns["naz_text3"];
                this.columnnaz_text4 = base.Columns["naz_text4"];
                this.columnnaz_text5 = base.Columns["naz_text5"];
                this.columnnaz_vtext1 = base.Columns["naz_vtext1"];
                this.columnnaz_vtext2 = base.Columns["naz_vtext2"];
                this.columnnaz_int1 = base.Columns["naz_int1"];
                this.columnnaz_int2 = base.Columns["naz_int2"];
                this.columnnaz_int3 = base.Columns["naz_int3"];
                this.columnnaz_int4 = base.Columns["naz_int4"];
                this.columnnaz_c1 = base.Columns["naz_c1"];
                this.columnnaz_c2 = base.Columns["naz_c2"];
                this.columnnaz_c3 = base.Columns["naz_c3"];
                this.columnnaz_c4 = base.Columns["naz_c4"];
                this.columnnaz_dat1 = base.Columns["naz_dat1"];
                this.columnnaz_dat2 = base.Columns["naz_dat2"];
                this.columnnaz_dat3 = base.Columns["naz_dat3"];
                this.columnx_text1 = base.Columns["x_text1"];
                this.columnx_text2 = base.Columns["x_text2"];
                this.columnx_text3 = base.Columns["x_text3"];
                this.columnx_text4 = base.Columns["x_text4"];
                this.columnx_text5 = base.Columns["x_text5"];
                this.columnx_vtext1 = base.Columns["x_vtext1"];
                this.columnx_vtext2 = base.Columns["x_vtext2"];
                this.columnx_int1 = base.Columns["x_int1"];
                this.columnx_int2 = base.Columns["x_int2"];
                this.columnx_int3 = base.Columns["x_int3"];
                this.columnx_int4 = base.Columns["x_int4"];
                this.columnx_c1 = base.Columns["x_c1"];
                this.columnx_c2 = base.Columns["x_c2"];
                this.columnx_c3 = base.Columns["x_c3"];
                this.columnx_c4 = base.Columns["x_c4"];
                this.columnx_dat1 = base.Columns["x_dat1"];
                this.columnx_dat2 = base.Columns["x_dat2"];
                this.columnx_dat3 = base.Columns["x_dat3"];
                this.columny_text1 = base.Columns["y_text1"];
                this.columny_text2 = base.Columns["y_text2"];
                this.columny_text3 = base.Columns["y_text3"];
                this.columny_text4 = base.Columns["y_text4"];
                this.columny_text5 = base.Columns["y_text5"];
                this.columny_vtext1 = base.Columns["y_vtext1"];
                this.columny_vtext2 = base.Columns["y_vtext2"];
                this.columny_int1 = base.Columns["y_int1"];
                this.columny_int2 = base.Columns["y_int2"];
                this.columny_int3 = base.Columns["y_int3"];
                this.columny_int4 = base.Columns["y_int4"];
                this.columny_c1 = base.Columns["y_c1"];
                this.columny_c2 = base.Columns["y_c2"];
                this.columny_c3 = base.Columns["y_c3"];
                this.columny_c4 = base.Columns["y_c4"];
                this.columny_dat1 = base.Columns["y_dat1"];
                this.columny_dat2 = base.Columns["y_dat2"];
                this.columny_dat3 = base.Columns["y_dat3"];
                this.columnw_text1 = base.Columns["w_text1"];
                this.columnw_text2 = base.Columns["w_text2"];
                this.columnw_text3 = base.Columns["w_text3"];
                this.columnw_text4 = base.Columns["w_text4"];
                this.columnw_text5 = base.Columns["w_text5"];
                this.columnx_w = base.Columns["x_w"];
                this.columny_w = base.Columns["y_w"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columns_vtext3 = base.Columns["s_vtext3"];
                this.columns_vtext4 = base.Columns["s_vtext4"];
                this.columns_vtext5 = base.Columns["s_vtext5"];
                this.columnnaz_vtext3 = base.Columns["naz_vtext3"];
                this.columnnaz_vtext4 = base.Columns["naz_vtext4"];
                this.columnnaz_vtext5 = base.Columns["naz_vtext5"];
                this.columnx_vtext3 = base.Columns["x_vtext3"];
                this.columnx_vtext4 = base.Columns["x_vtext4"];
                this.columnx_vtext5 = base.Columns["x_vtext5"];
                this.columny_vtext3 = base.Columns["y_vtext3"];
                this.columny_vtext4 = base.Columns["y_vtext4"];
                this.columny_vtext5 = base.Columns["y_vtext5"];
                this.columnw_vtext1 = base.Columns["w_vtext1"];
                this.columnw_vtext2 = base.Columns["w_vtext2"];
                this.columnw_vtext3 = base.Columns["w_vtext3"];
                this.columnw_vtext4 = base.Columns["w_vtext4"];
                this.columnw_vtext5 = base.Columns["w_vtext5"];
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass()
            {
                this.columnixs_rpp = new DataColumn("ixs_rpp", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_rpp);
                this.columnaktivita = new DataColumn("aktivita", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnnazev = new DataColumn("nazev", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnsoubor = new DataColumn("soubor", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnsoubor);
                this.columnpoznamka = new DataColumn("poznamka", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columns_text1 = new DataColumn("s_text1", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columns_text1);
                this.columns_text2 = new DataColumn("s_text2", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columns_text2);
                this.columns_text3 = new DataColumn("s_text3", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columns_text3);
                this.columns_text4 = new DataColumn("s_text4", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columns_text4);
                this.columns_text5 = new DataColumn("s_text5", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columns_text5);
                this.columns_vtext1 = new DataColumn("s_vtext1", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columns_vtext1);
                this.columns_vtext2 = new DataColumn("s_vtext2", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columns_vtext2);
                this.columns_int1 = new DataColumn("s_int1", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columns_int1);
                this.columns_int2 = new DataColumn("s_int2", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columns_int2);
                this.columns_int3 = new DataColumn("s_int3", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columns_int3);
                this.columns_int4 = new DataColumn("s_int4", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columns_int4);
                this.columns_c1 = new DataColumn("s_c1", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columns_c1);
                this.columns_c2 = new DataColumn("s_c2", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columns_c2);
                this.columns_c3 = new DataColumn("s_c3", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columns_c3);
                this.columns_c4 = new DataColumn("s_c4", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columns_c4);
                this.columns_dat1 = new DataColumn("s_dat1", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columns_dat1);
                this.columns_dat2 = new DataColumn("s_dat2", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columns_dat2);
                this.columns_dat3 = new DataColumn("s_dat3", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columns_dat3);
                this.columnnaz_text1 = new DataColumn("naz_text1", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnaz_text1);
                this.columnnaz_text2 = new DataColumn("naz_text2", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnaz_text2);
                this.columnnaz_text3 = new DataColumn("naz_text3", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnaz_text3);
                this.columnnaz_text4 = new DataColumn("naz_text4", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnaz_text4);
                this.columnnaz_text5 = new DataColumn("naz_text5", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnaz_text5);
                this.columnnaz_vtext1 = new DataColumn("naz_vtext1", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnaz_vtext1);
                this.columnnaz_vtext2 = new DataColumn("naz_vtext2", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnaz_vtext2);
                this.columnnaz_int1 = new DataColumn("naz_int1", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnaz_int1);
                this.columnnaz_int2 = new DataColumn("naz_int2", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnaz_int2);
                this.columnnaz_int3 = new DataColumn("naz_int3", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnaz_int3);
                this.columnnaz_int4 = new DataColumn("naz_int4", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnaz_int4);
                this.columnnaz_c1 = new DataColumn("naz_c1", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnaz_c1);
                this.columnnaz_c2 = new DataColumn("naz_c2", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnaz_c2);
                this.columnnaz_c3 = new DataColumn("naz_c3", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnaz_c3);
                this.columnnaz_c4 = new DataColumn("naz_c4", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnaz_c4);
                this.columnnaz_dat1 = new DataColumn("naz_dat1", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnaz_dat1);
                this.columnnaz_dat2 = new DataColumn("naz_dat2", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnaz_dat2);
                this.columnnaz_dat3 = new DataColumn("naz_dat3", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnaz_dat3);
                this.columnx_text1 = new DataColumn("x_text1", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnx_text1);
                this.columnx_text2 = new DataColumn("x_text2", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnx_text2);
                this.columnx_text3 = new DataColumn("x_text3", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnx_text3);
                this.columnx_text4 = new DataColumn("x_text4", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnx_text4);
                this.columnx_text5 = new DataColumn("x_text5", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnx_text5);
                this.columnx_vtext1 = new DataColumn("x_vtext1", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnx_vtext1);
                this.columnx_vtext2 = new DataColumn("x_vtext2", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnx_vtext2);
                this.columnx_int1 = new DataColumn("x_int1", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnx_int1);
                this.columnx_int2 = new DataColumn("x_int2", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnx_int2);
                this.columnx_int3 = new DataColumn("x_int3", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnx_int3);
                this.columnx_int4 = new DataColumn("x_int4", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnx_int4);
                this.columnx_c1 = new DataColumn("x_c1", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnx_c1);
                this.columnx_c2 = new DataColumn("x_c2", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnx_c2);
                this.columnx_c3 = new DataColumn("x_c3", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnx_c3);
                this.columnx_c4 = new DataColumn("x_c4", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnx_c4);
                this.columnx_dat1 = new DataColumn("x_dat1", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnx_dat1);
                this.columnx_dat2 = new DataColumn("x_dat2", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnx_dat2);
                this.columnx_dat3 = new DataColumn("x_dat3", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnx_dat3);
                this.columny_text1 = new DataColumn("y_text1", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columny_text1);
                this.columny_text2 = new DataColumn("y_text2", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columny_text2);
                this.columny_text3 = new DataColumn("y_text3", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columny_text3);
                this.columny_text4 = new DataColumn("y_text4", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columny_text4);
                this.columny_text5 = new DataColumn("y_text5", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columny_text5);
                this.columny_vtext1 = new DataColumn("y_vtext1", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columny_vtext1);
                this.columny_vtext2 = new DataColumn("y_vtext2", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columny_vtext2);
                this.columny_int1 = new DataColumn("y_int1", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columny_int1);
                this.columny_int2 = new DataColumn("y_int2", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columny_int2);
                this.columny_int3 = new DataColumn("y_int3", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columny_int3);
                this.columny_int4 = new DataColumn("y_int4", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columny_int4);
                this.columny_c1 = new DataColumn("y_c1", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columny_c1);
                this.columny_c2 = new DataColumn("y_c2", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columny_c2);
                this.columny_c3 = new DataColumn("y_c3", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columny_c3);
                this.columny_c4 = new DataColumn("y_c4", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columny_c4);
                this.columny_dat1 = new DataColumn("y_dat1", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columny_dat1);
                this.columny_dat2 = new DataColumn("y_dat2", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columny_dat2);
                this.columny_dat3 = new DataColumn("y_dat3", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columny_dat3);
                this.columnw_text1 = new DataColumn("w_text1", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnw_text1);
                this.columnw_text2 = new DataColumn("w_text2", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnw_text2);
                this.columnw_text3 = new DataColumn("w_text3", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnw_text3);
                this.columnw_text4 = new DataColumn("w_text4", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnw_text4);
                this.columnw_text5 = new DataColumn("w_text5", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnw_text5);
                this.columnx_w = new DataColumn("x_w", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnx_w);
                this.columny_w = new DataColumn("y_w", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columny_w);
                this.columndat_zmena = new DataColumn("dat_zmena", typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new DataColumn("zmenu_prov", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columns_vtext3 = new DataColumn("s_vtext3", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columns_vtext3);
                this.columns_vtext4 = new DataColumn("s_vtext4", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columns_vtext4);
                this.columns_vtext5 = new DataColumn("s_vtext5", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columns_vtext5);
                this.columnnaz_vtext3 = new DataColumn("naz_vtext3", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnaz_vtext3);
                this.columnnaz_vtext4 = new DataColumn("naz_vtext4", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnaz_vtext4);
                this.columnnaz_vtext5 = new DataColumn("naz_vtext5", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnaz_vtext5);
                this.columnx_vtext3 = new DataColumn("x_vtext3", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnx_vtext3);
                this.columnx_vtext4 = new DataColumn("x_vtext4", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnx_vtext4);
                this.columnx_vtext5 = new DataColumn("x_vtext5", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnx_vtext5);
                this.columny_vtext3 = new DataColumn("y_vtext3", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columny_vtext3);
                this.columny_vtext4 = new DataColumn("y_vtext4", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columny_vtext4);
                this.columny_vtext5 = new DataColumn("y_vtext5", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columny_vtext5);
                this.columnw_vtext1 = new DataColumn("w_vtext1", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnw_vtext1);
                this.columnw_vtext2 = new DataColumn("w_vtext2", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnw_vtext2);
                this.columnw_vtext3 = new DataColumn("w_vtext3", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnw_vtext3);
                this.columnw_vtext4 = new DataColumn("w_vtext4", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnw_vtext4);
                this.columnw_vtext5 = new DataColumn("w_vtext5", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnw_vtext5);
                this.Constraints.Add(new UniqueConstraint("PrimaryKey", new DataColumn[] {
                                this.columnixs_rpp}, true));
                this.columnixs_rpp.AllowDBNull = false;
                this.columnixs_rpp.Unique = true;
                this.columnixs_rpp.MaxLength = 12;
                this.columnnazev.MaxLength = 50;
                this.columnsoubor.MaxLength = 12;
                this.columnpoznamka.MaxLength = 50;
                this.columnnaz_text1.MaxLength = 20;
                this.columnnaz_text2.MaxLength = 20;
                this.columnnaz_text3.MaxLength = 20;
                this.columnnaz_text4.MaxLength = 20;
                this.columnnaz_text5.MaxLength = 20;
                this.columnnaz_vtext1.MaxLength = 20;
                this.columnnaz_vtext2.MaxLength = 20;
                this.columnnaz_int1.MaxLength = 20;
                this.columnnaz_int2.MaxLength = 20;
                this.columnnaz_int3.MaxLength = 20;
                this.columnnaz_int4.MaxLength = 20;
                this.columnnaz_c1.MaxLength = 20;
                this.columnnaz_c2.MaxLength = 20;
                this.columnnaz_c3.MaxLength = 20;
                this.columnnaz_c4.MaxLength = 20;
                this.columnnaz_dat1.MaxLength = 20;
                this.columnnaz_dat2.MaxLength = 20;
                this.columnnaz_dat3.MaxLength = 20;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnnaz_vtext3.MaxLength = 20;
                this.columnnaz_vtext4.MaxLength = 20;
                this.columnnaz_vtext5.MaxLength = 20;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DetailPolozkyRPRow NewDetailPolozkyRPRow()
            {
                return ((DetailPolozkyRPRow)(this.NewRow()));
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DetailPolozkyRPRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if ((this.DetailPolozkyRPRowChanged != null))
                {
                    this.DetailPolozkyRPRowChanged(this, new DetailPolozkyRPRowChangeEvent(((DetailPolozkyRPRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((this.DetailPolozkyRPRowChanging != null))
                {
                    this.DetailPolozkyRPRowChanging(this, new DetailPolozkyRPRowChangeEvent(((DetailPolozkyRPRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((this.DetailPolozkyRPRowDeleted != null))
                {
                    this.DetailPolozkyRPRowDeleted(this, new DetailPolozkyRPRowChangeEvent(((DetailPolozkyRPRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((this.DetailPolozkyRPRowDeleting != null))
                {
                    this.DetailPolozkyRPRowDeleting(this, new DetailPolozkyRPRowChangeEvent(((DetailPolozkyRPRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveDetailPolozkyRPRow(DetailPolozkyRPRow row)
            {
                this.Rows.Remove(row);
            }
            
			[System.Diagnostics.DebuggerNonUserCode()]
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
			{
				XmlSchemaComplexType type = new XmlSchemaComplexType();
				XmlSchemaSequence sequence = new XmlSchemaSequence();
				DetailPolozkyRPDataSet ds = new DetailPolozkyRPDataSet();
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
				attribute2.FixedValue = "DetailPolozkyRPDataTable";
				type.Attributes.Add(attribute2);
				type.Particle = sequence;
				XmlSchema dsSchema = ds.GetSchemaSerializable();
				if (xs.Contains(dsSchema.TargetNamespace))
				{
					System.IO.MemoryStream s1 = new System.IO.MemoryStream();
					System.IO.MemoryStream s2 = new System.IO.MemoryStream();
					try
					{
						dsSchema.Write(s1);
						for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
						{
							XmlSchema current = ((XmlSchema)(schemas.Current));
							s2.SetLength(0);
							current.Write(s2);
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
			
			public Telvovio.General.GDataRowCollection<DetailPolozkyRPRow> Rows {
				get {
					return new Telvovio.General.GDataRowCollection<DetailPolozkyRPRow>(base.Rows);
				}
			}
			#region Add row extension
			[System.Diagnostics.DebuggerNonUserCode()]
			public DetailPolozkyRPRow AddDetailPolozkyRPRow(Telvovio.General.GString ixs_rpp, 
					Telvovio.General.GInt16 aktivita, 
					Telvovio.General.GString nazev, 
					Telvovio.General.GString soubor, 
					Telvovio.General.GString poznamka, 
					Telvovio.General.GInt16 s_text1, 
					Telvovio.General.GInt16 s_text2, 
					Telvovio.General.GInt16 s_text3, 
					Telvovio.General.GInt16 s_text4, 
					Telvovio.General.GInt16 s_text5, 
					Telvovio.General.GInt16 s_vtext1, 
					Telvovio.General.GInt16 s_vtext2, 
					Telvovio.General.GInt16 s_int1, 
					Telvovio.General.GInt16 s_int2, 
					Telvovio.General.GInt16 s_int3, 
					Telvovio.General.GInt16 s_int4, 
					Telvovio.General.GInt16 s_c1, 
					Telvovio.General.GInt16 s_c2, 
					Telvovio.General.GInt16 s_c3, 
					Telvovio.General.GInt16 s_c4, 
					Telvovio.General.GInt16 s_dat1, 
					Telvovio.General.GInt16 s_dat2, 
					Telvovio.General.GInt16 s_dat3, 
					Telvovio.General.GString naz_text1, 
					Telvovio.General.GString naz_text2, 
					Telvovio.General.GString naz_text3, 
					Telvovio.General.GString naz_text4, 
					Telvovio.General.GString naz_text5, 
					Telvovio.General.GString naz_vtext1, 
					Telvovio.General.GString naz_vtext2, 
					Telvovio.General.GString naz_int1, 
					Telvovio.General.GString naz_int2, 
					Telvovio.General.GString naz_int3, 
					Telvovio.General.GString naz_int4, 
					Telvovio.General.GString naz_c1, 
					Telvovio.General.GString naz_c2, 
					Telvovio.General.GString naz_c3, 
					Telvovio.General.GString naz_c4, 
					Telvovio.General.GString naz_dat1, 
					Telvovio.General.GString naz_dat2, 
					Telvovio.General.GString naz_dat3, 
					Telvovio.General.GInt16 x_text1, 
					Telvovio.General.GInt16 x_text2, 
					Telvovio.General.GInt16 x_text3, 
					Telvovio.General.GInt16 x_text4, 
					Telvovio.General.GInt16 x_text5, 
					Telvovio.General.GInt16 x_vtext1, 
					Telvovio.General.GInt16 x_vtext2, 
					Telvovio.General.GInt16 x_int1, 
					Telvovio.General.GInt16 x_int2, 
					Telvovio.General.GInt16 x_int3, 
					Telvovio.General.GInt16 x_int4, 
					Telvovio.General.GInt16 x_c1, 
					Telvovio.General.GInt16 x_c2, 
					Telvovio.General.GInt16 x_c3, 
					Telvovio.General.GInt16 x_c4, 
					Telvovio.General.GInt16 x_dat1, 
					Telvovio.General.GInt16 x_dat2, 
					Telvovio.General.GInt16 x_dat3, 
					Telvovio.General.GInt16 y_text1, 
					Telvovio.General.GInt16 y_text2, 
					Telvovio.General.GInt16 y_text3, 
					Telvovio.General.GInt16 y_text4, 
					Telvovio.General.GInt16 y_text5, 
					Telvovio.General.GInt16 y_vtext1, 
					Telvovio.General.GInt16 y_vtext2, 
					Telvovio.General.GInt16 y_int1, 
					Telvovio.General.GInt16 y_int2, 
					Telvovio.General.GInt16 y_int3, 
					Telvovio.General.GInt16 y_int4, 
					Telvovio.General.GInt16 y_c1, 
					Telvovio.General.GInt16 y_c2, 
					Telvovio.General.GInt16 y_c3, 
					Telvovio.General.GInt16 y_c4, 
					Telvovio.General.GInt16 y_dat1, 
					Telvovio.General.GInt16 y_dat2, 
					Telvovio.General.GInt16 y_dat3, 
					Telvovio.General.GInt16 w_text1, 
					Telvovio.General.GInt16 w_text2, 
					Telvovio.General.GInt16 w_text3, 
					Telvovio.General.GInt16 w_text4, 
					Telvovio.General.GInt16 w_text5, 
					Telvovio.General.GInt16 x_w, 
					Telvovio.General.GInt16 y_w, 
					Telvovio.General.GDateTime dat_zmena, 
					Telvovio.General.GString zmenu_prov, 
					Telvovio.General.GInt16 s_vtext3, 
					Telvovio.General.GInt16 s_vtext4, 
					Telvovio.General.GInt16 s_vtext5, 
					Telvovio.General.GString naz_vtext3, 
					Telvovio.General.GString naz_vtext4, 
					Telvovio.General.GString naz_vtext5, 
					Telvovio.General.GInt16 x_vtext3, 
					Telvovio.General.GInt16 x_vtext4, 
					Telvovio.General.GInt16 x_vtext5, 
					Telvovio.General.GInt16 y_vtext3, 
					Telvovio.General.GInt16 y_vtext4, 
					Telvovio.General.GInt16 y_vtext5, 
					Telvovio.General.GInt16 w_vtext1, 
					Telvovio.General.GInt16 w_vtext2, 
					Telvovio.General.GInt16 w_vtext3, 
					Telvovio.General.GInt16 w_vtext4, 
					Telvovio.General.GInt16 w_vtext5) {
				DetailPolozkyRPRow rowDetailPolozkyRPRow = ((DetailPolozkyRPRow)(this.NewRow()));
				object[] columnValuesArray = new object[] {
						((ixs_rpp == null) ? null : ((GDbType)(ixs_rpp)).DbValue),
						((aktivita == null) ? null : ((GDbType)(aktivita)).DbValue),
						((nazev == null) ? null : ((GDbType)(nazev)).DbValue),
						((soubor == null) ? null : ((GDbType)(soubor)).DbValue),
						((poznamka == null) ? null : ((GDbType)(poznamka)).DbValue),
						((s_text1 == null) ? null : ((GDbType)(s_text1)).DbValue),
						((s_text2 == null) ? null : ((GDbType)(s_text2)).DbValue),
						((s_text3 == null) ? null : ((GDbType)(s_text3)).DbValue),
						((s_text4 == null) ? null : ((GDbType)(s_text4)).DbValue),
						((s_text5 == null) ? null : ((GDbType)(s_text5)).DbValue),
						((s_vtext1 == null) ? null : ((GDbType)(s_vtext1)).DbValue),
						((s_vtext2 == null) ? null : ((GDbType)(s_vtext2)).DbValue),
						((s_int1 == null) ? null : ((GDbType)(s_int1)).DbValue),
						((s_int2 == null) ? null : ((GDbType)(s_int2)).DbValue),
						((s_int3 == null) ? null : ((GDbType)(s_int3)).DbValue),
						((s_int4 == null) ? null : ((GDbType)(s_int4)).DbValue),
						((s_c1 == null) ? null : ((GDbType)(s_c1)).DbValue),
						((s_c2 == null) ? null : ((GDbType)(s_c2)).DbValue),
						((s_c3 == null) ? null : ((GDbType)(s_c3)).DbValue),
						((s_c4 == null) ? null : ((GDbType)(s_c4)).DbValue),
						((s_dat1 == null) ? null : ((GDbType)(s_dat1)).DbValue),
						((s_dat2 == null) ? null : ((GDbType)(s_dat2)).DbValue),
						((s_dat3 == null) ? null : ((GDbType)(s_dat3)).DbValue),
						((naz_text1 == null) ? null : ((GDbType)(naz_text1)).DbValue),
						((naz_text2 == null) ? null : ((GDbType)(naz_text2)).DbValue),
						((naz_text3 == null) ? null : ((GDbType)(naz_text3)).DbValue),
						((naz_text4 == null) ? null : ((GDbType)(naz_text4)).DbValue),
						((naz_text5 == null) ? null : ((GDbType)(naz_text5)).DbValue),
						((naz_vtext1 == null) ? null : ((GDbType)(naz_vtext1)).DbValue),
						((naz_vtext2 == null) ? null : ((GDbType)(naz_vtext2)).DbValue),
						((naz_int1 == null) ? null : ((GDbType)(naz_int1)).DbValue),
						((naz_int2 == null) ? null : ((GDbType)(naz_int2)).DbValue),
						((naz_int3 == null) ? null : ((GDbType)(naz_int3)).DbValue),
						((naz_int4 == null) ? null : ((GDbType)(naz_int4)).DbValue),
						((naz_c1 == null) ? null : ((GDbType)(naz_c1)).DbValue),
						((naz_c2 == null) ? null : ((GDbType)(naz_c2)).DbValue),
						((naz_c3 == null) ? null : ((GDbType)(naz_c3)).DbValue),
						((naz_c4 == null) ? null : ((GDbType)(naz_c4)).DbValue),
						((naz_dat1 == null) ? null : ((GDbType)(naz_dat1)).DbValue),
						((naz_dat2 == null) ? null : ((GDbType)(naz_dat2)).DbValue),
						((naz_dat3 == null) ? null : ((GDbType)(naz_dat3)).DbValue),
						((x_text1 == null) ? null : ((GDbType)(x_text1)).DbValue),
						((x_text2 == null) ? null : ((GDbType)(x_text2)).DbValue),
						((x_text3 == null) ? null : ((GDbType)(x_text3)).DbValue),
						((x_text4 == null) ? null : ((GDbType)(x_text4)).DbValue),
						((x_text5 == null) ? null : ((GDbType)(x_text5)).DbValue),
						((x_vtext1 == null) ? null : ((GDbType)(x_vtext1)).DbValue),
						((x_vtext2 == null) ? null : ((GDbType)(x_vtext2)).DbValue),
						((x_int1 == null) ? null : ((GDbType)(x_int1)).DbValue),
						((x_int2 == null) ? null : ((GDbType)(x_int2)).DbValue),
						((x_int3 == null) ? null : ((GDbType)(x_int3)).DbValue),
						((x_int4 == null) ? null : ((GDbType)(x_int4)).DbValue),
						((x_c1 == null) ? null : ((GDbType)(x_c1)).DbValue),
						((x_c2 == null) ? null : ((GDbType)(x_c2)).DbValue),
						((x_c3 == null) ? null : ((GDbType)(x_c3)).DbValue),
						((x_c4 == null) ? null : ((GDbType)(x_c4)).DbValue),
						((x_dat1 == null) ? null : ((GDbType)(x_dat1)).DbValue),
						((x_dat2 == null) ? null : ((GDbType)(x_dat2)).DbValue),
						((x_dat3 == null) ? null : ((GDbType)(x_dat3)).DbValue),
						((y_text1 == null) ? null : ((GDbType)(y_text1)).DbValue),
						((y_text2 == null) ? null : ((GDbType)(y_text2)).DbValue),
						((y_text3 == null) ? null : ((GDbType)(y_text3)).DbValue),
						((y_text4 == null) ? null : ((GDbType)(y_text4)).DbValue),
						((y_text5 == null) ? null : ((GDbType)(y_text5)).DbValue),
						((y_vtext1 == null) ? null : ((GDbType)(y_vtext1)).DbValue),
						((y_vtext2 == null) ? null : ((GDbType)(y_vtext2)).DbValue),
						((y_int1 == null) ? null : ((GDbType)(y_int1)).DbValue),
						((y_int2 == null) ? null : ((GDbType)(y_int2)).DbValue),
						((y_int3 == null) ? null : ((GDbType)(y_int3)).DbValue),
						((y_int4 == null) ? null : ((GDbType)(y_int4)).DbValue),
						((y_c1 == null) ? null : ((GDbType)(y_c1)).DbValue),
						((y_c2 == null) ? null : ((GDbType)(y_c2)).DbValue),
						((y_c3 == null) ? null : ((GDbType)(y_c3)).DbValue),
						((y_c4 == null) ? null : ((GDbType)(y_c4)).DbValue),
						((y_dat1 == null) ? null : ((GDbType)(y_dat1)).DbValue),
						((y_dat2 == null) ? null : ((GDbType)(y_dat2)).DbValue),
						((y_dat3 == null) ? null : ((GDbType)(y_dat3)).DbValue),
						((w_text1 == null) ? null : ((GDbType)(w_text1)).DbValue),
						((w_text2 == null) ? null : ((GDbType)(w_text2)).DbValue),
						((w_text3 == null) ? null : ((GDbType)(w_text3)).DbValue),
						((w_text4 == null) ? null : ((GDbType)(w_text4)).DbValue),
						((w_text5 == null) ? null : ((GDbType)(w_text5)).DbValue),
						((x_w == null) ? null : ((GDbType)(x_w)).DbValue),
						((y_w == null) ? null : ((GDbType)(y_w)).DbValue),
						((dat_zmena == null) ? null : ((GDbType)(dat_zmena)).DbValue),
						((zmenu_prov == null) ? null : ((GDbType)(zmenu_prov)).DbValue),
						((s_vtext3 == null) ? null : ((GDbType)(s_vtext3)).DbValue),
						((s_vtext4 == null) ? null : ((GDbType)(s_vtext4)).DbValue),
						((s_vtext5 == null) ? null : ((GDbType)(s_vtext5)).DbValue),
						((naz_vtext3 == null) ? null : ((GDbType)(naz_vtext3)).DbValue),
						((naz_vtext4 == null) ? null : ((GDbType)(naz_vtext4)).DbValue),
						((naz_vtext5 == null) ? null : ((GDbType)(naz_vtext5)).DbValue),
						((x_vtext3 == null) ? null : ((GDbType)(x_vtext3)).DbValue),
						((x_vtext4 == null) ? null : ((GDbType)(x_vtext4)).DbValue),
						((x_vtext5 == null) ? null : ((GDbType)(x_vtext5)).DbValue),
						((y_vtext3 == null) ? null : ((GDbType)(y_vtext3)).DbValue),
						((y_vtext4 == null) ? null : ((GDbType)(y_vtext4)).DbValue),
						((y_vtext5 == null) ? null : ((GDbType)(y_vtext5)).DbValue),
						((w_vtext1 == null) ? null : ((GDbType)(w_vtext1)).DbValue),
						((w_vtext2 == null) ? null : ((GDbType)(w_vtext2)).DbValue),
						((w_vtext3 == null) ? null : ((GDbType)(w_vtext3)).DbValue),
						((w_vtext4 == null) ? null : ((GDbType)(w_vtext4)).DbValue),
						((w_vtext5 == null) ? null : ((GDbType)(w_vtext5)).DbValue)};
				rowDetailPolozkyRPRow.ItemArray = columnValuesArray;
				this.Rows.Add(rowDetailPolozkyRPRow);
				return rowDetailPolozkyRPRow;
			}
			#endregion

			[System.Diagnostics.DebuggerNonUserCode()]
            public DetailPolozkyRPRow AddDetailPolozkyRPRow() {
                DetailPolozkyRPRow rowDetailPolozkyRPRow = ((DetailPolozkyRPRow)(this.NewRow()));
                this.Rows.Add(rowDetailPolozkyRPRow);
                return rowDetailPolozkyRPRow;
            }

			public virtual System.Collections.Generic.IEnumerator<DetailPolozkyRPRow> GetEnumerator() {
				return this.Rows.GetEnumerator();
			}
		}
        
        [System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class DetailPolozkyRPRow : GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478
        {
            private DetailPolozkyRPDataTable tableDetailPolozkyRP;
            
            [System.Diagnostics.DebuggerNonUserCode()]
            internal DetailPolozkyRPRow(DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableDetailPolozkyRP = ((DetailPolozkyRPDataTable)(this.Table));
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
			[GLengthAttribute(12, 0)]
			public GString ixs_rpp
			{
				get
				{
					return GString.Parse(this[this.tableDetailPolozkyRP.ixs_rppColumn], (ushort)this.tableDetailPolozkyRP.ixs_rppColumn.MaxLength, true);
				}
                set
                {
					object curVal = this[this.tableDetailPolozkyRP.ixs_rppColumn];
					if (((value == null) 
							|| value.IsNull))
					{
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.ixs_rppColumn] = System.DBNull.Value;
						}
						return;
					}
                    string newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(string)) 
							|| (((string)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.ixs_rppColumn] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 aktivita
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.aktivitaColumn]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.aktivitaColumn];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.aktivitaColumn] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.aktivitaColumn] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
			[GLengthAttribute(50, 0)]
            public GString nazev
            {
                get
                {
                    return GString.Parse(this[this.tableDetailPolozkyRP.nazevColumn], (ushort)this.tableDetailPolozkyRP.nazevColumn.MaxLength, true);
                }
                set
                {
					object curVal = this[this.tableDetailPolozkyRP.nazevColumn];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.nazevColumn] = System.DBNull.Value;
						}
                        return;
                    }
					string newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(string)) 
								|| (((string)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.nazevColumn] = newVal;
					}
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
			[GLengthAttribute(12, 0)]
			public GString soubor
            {
                get
                {
                    return GString.Parse(this[this.tableDetailPolozkyRP.souborColumn], (ushort)this.tableDetailPolozkyRP.souborColumn.MaxLength, true);
                }
                set
                {
					object curVal = this[this.tableDetailPolozkyRP.souborColumn];
					if (((value == null) 
							|| value.IsNull))
					{
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.souborColumn] = System.DBNull.Value;
						}
						return;
					}
					string newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(string)) 
								|| (((string)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.souborColumn] = newVal;
					}
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
			[GLengthAttribute(50, 0)]
            public GString poznamka
            {
                get
                {
                    return GString.Parse(this[this.tableDetailPolozkyRP.poznamkaColumn], (ushort)this.tableDetailPolozkyRP.poznamkaColumn.MaxLength, true);
                }
                set
                {
					object curVal = this[this.tableDetailPolozkyRP.poznamkaColumn];
					if (((value == null) 
							|| value.IsNull))
					{
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.poznamkaColumn] = System.DBNull.Value;
						}
						return;
					}
					string newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(string)) 
								|| (((string)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.poznamkaColumn] = newVal;
					}
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 s_text1
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.s_text1Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.s_text1Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.s_text1Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.s_text1Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 s_text2
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.s_text2Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.s_text2Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.s_text2Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.s_text2Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 s_text3
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.s_text3Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.s_text3Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.s_text3Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.s_text3Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 s_text4
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.s_text4Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.s_text4Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.s_text4Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.s_text4Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 s_text5
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.s_text5Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.s_text5Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.s_text5Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.s_text5Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 s_vtext1
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.s_vtext1Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.s_vtext1Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.s_vtext1Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.s_vtext1Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 s_vtext2
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.s_vtext2Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.s_vtext2Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.s_vtext2Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.s_vtext2Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 s_int1
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.s_int1Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.s_int1Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.s_int1Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.s_int1Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 s_int2
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.s_int2Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.s_int2Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.s_int2Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.s_int2Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 s_int3
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.s_int3Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.s_int3Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.s_int3Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.s_int3Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 s_int4
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.s_int4Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.s_int4Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.s_int4Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.s_int4Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 s_c1
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.s_c1Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.s_c1Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.s_c1Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.s_c1Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 s_c2
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.s_c2Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.s_c2Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.s_c2Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.s_c2Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 s_c3
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.s_c3Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.s_c3Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.s_c3Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.s_c3Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 s_c4
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.s_c4Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.s_c4Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.s_c4Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.s_c4Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 s_dat1
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.s_dat1Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.s_dat1Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.s_dat1Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.s_dat1Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 s_dat2
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.s_dat2Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.s_dat2Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.s_dat2Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.s_dat2Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 s_dat3
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.s_dat3Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.s_dat3Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.s_dat3Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.s_dat3Column] = newVal;
					}
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
			[GLengthAttribute(20, 0)]
			public GString naz_text1
            {
                get
                {
                    return GString.Parse(this[this.tableDetailPolozkyRP.naz_text1Column], (ushort)this.tableDetailPolozkyRP.naz_text1Column.MaxLength, true);
                }
                set
                {
					object curVal = this[this.tableDetailPolozkyRP.naz_text1Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.naz_text1Column] = System.DBNull.Value;
						}
                        return;
                    }
                    string newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(string)) 
								|| (((string)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.naz_text1Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
			[GLengthAttribute(20, 0)]
            public GString naz_text2
            {
                get
                {
                    return GString.Parse(this[this.tableDetailPolozkyRP.naz_text2Column], (ushort)this.tableDetailPolozkyRP.naz_text2Column.MaxLength, true);
                }
                set
                {
					object curVal = this[this.tableDetailPolozkyRP.naz_text2Column];
					if (((value == null) 
							|| value.IsNull))
					{
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.naz_text2Column] = System.DBNull.Value;
						}
						return;
					}
					string newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(string)) 
								|| (((string)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.naz_text2Column] = newVal;
					}
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
			[GLengthAttribute(20, 0)]
            public GString naz_text3
            {
                get
                {
                    return GString.Parse(this[this.tableDetailPolozkyRP.naz_text3Column], (ushort)this.tableDetailPolozkyRP.naz_text3Column.MaxLength, true);
                }
                set
                {
					object curVal = this[this.tableDetailPolozkyRP.naz_text3Column];
					if (((value == null) 
							|| value.IsNull))
					{
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.naz_text3Column] = System.DBNull.Value;
						}
						return;
					}
					string newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(string)) 
								|| (((string)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.naz_text3Column] = newVal;
					}
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
			[GLengthAttribute(20, 0)]
            public GString naz_text4
            {
                get
                {
                    return GString.Parse(this[this.tableDetailPolozkyRP.naz_text4Column], (ushort)this.tableDetailPolozkyRP.naz_text4Column.MaxLength, true);
                }
                set
                {
					object curVal = this[this.tableDetailPolozkyRP.naz_text4Column];
					if (((value == null) 
							|| value.IsNull))
					{
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.naz_text4Column] = System.DBNull.Value;
						}
						return;
					}
					string newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(string)) 
								|| (((string)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.naz_text4Column] = newVal;
					}
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
			[GLengthAttribute(20, 0)]
            public GString naz_text5
            {
                get
                {
                    return GString.Parse(this[this.tableDetailPolozkyRP.naz_text5Column], (ushort)this.tableDetailPolozkyRP.naz_text5Column.MaxLength, true);
                }
                set
                {
					object curVal = this[this.tableDetailPolozkyRP.naz_text5Column];
					if (((value == null) 
							|| value.IsNull))
					{
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.naz_text5Column] = System.DBNull.Value;
						}
						return;
					}
					string newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(string)) 
								|| (((string)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.naz_text5Column] = newVal;
					}
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
			[GLengthAttribute(20, 0)]
            public GString naz_vtext1
            {
                get
                {
                    return GString.Parse(this[this.tableDetailPolozkyRP.naz_vtext1Column], (ushort)this.tableDetailPolozkyRP.naz_vtext1Column.MaxLength, true);
                }
                set
                {
					object curVal = this[this.tableDetailPolozkyRP.naz_vtext1Column];
					if (((value == null) 
							|| value.IsNull))
					{
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.naz_vtext1Column] = System.DBNull.Value;
						}
						return;
					}
					string newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(string)) 
								|| (((string)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.naz_vtext1Column] = newVal;
					}
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
			[GLengthAttribute(20, 0)]
            public GString naz_vtext2
            {
                get
                {
                    return GString.Parse(this[this.tableDetailPolozkyRP.naz_vtext2Column], (ushort)this.tableDetailPolozkyRP.naz_vtext2Column.MaxLength, true);
                }
                set
                {
					object curVal = this[this.tableDetailPolozkyRP.naz_vtext2Column];
					if (((value == null) 
							|| value.IsNull))
					{
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.naz_vtext2Column] = System.DBNull.Value;
						}
						return;
					}
					string newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(string)) 
								|| (((string)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.naz_vtext2Column] = newVal;
					}
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
			[GLengthAttribute(20, 0)]
            public GString naz_int1
            {
                get
                {
                    return GString.Parse(this[this.tableDetailPolozkyRP.naz_int1Column], (ushort)this.tableDetailPolozkyRP.naz_int1Column.MaxLength, true);
                }
                set
                {
					object curVal = this[this.tableDetailPolozkyRP.naz_int1Column];
					if (((value == null) 
							|| value.IsNull))
					{
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.naz_int1Column] = System.DBNull.Value;
						}
						return;
					}
					string newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(string)) 
								|| (((string)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.naz_int1Column] = newVal;
					}
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
			[GLengthAttribute(20, 0)]
            public GString naz_int2
            {
                get
                {
                    return GString.Parse(this[this.tableDetailPolozkyRP.naz_int2Column], (ushort)this.tableDetailPolozkyRP.naz_int2Column.MaxLength, true);
                }
                set
                {
					object curVal = this[this.tableDetailPolozkyRP.naz_int2Column];
					if (((value == null) 
							|| value.IsNull))
					{
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.naz_int2Column] = System.DBNull.Value;
						}
						return;
					}
					string newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(string)) 
								|| (((string)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.naz_int2Column] = newVal;
					}
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
			[GLengthAttribute(20, 0)]
            public GString naz_int3
            {
                get
                {
                    return GString.Parse(this[this.tableDetailPolozkyRP.naz_int3Column], (ushort)this.tableDetailPolozkyRP.naz_int3Column.MaxLength, true);
                }
                set
                {
					object curVal = this[this.tableDetailPolozkyRP.naz_int3Column];
					if (((value == null) 
							|| value.IsNull))
					{
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.naz_int3Column] = System.DBNull.Value;
						}
						return;
					}
					string newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(string)) 
								|| (((string)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.naz_int3Column] = newVal;
					}
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
			[GLengthAttribute(20, 0)]
            public GString naz_int4
            {
                get
                {
                    return GString.Parse(this[this.tableDetailPolozkyRP.naz_int4Column], (ushort)this.tableDetailPolozkyRP.naz_int4Column.MaxLength, true);
                }
                set
                {
					object curVal = this[this.tableDetailPolozkyRP.naz_int4Column];
					if (((value == null) 
							|| value.IsNull))
					{
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.naz_int4Column] = System.DBNull.Value;
						}
						return;
					}
					string newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(string)) 
								|| (((string)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.naz_int4Column] = newVal;
					}
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
			[GLengthAttribute(20, 0)]
            public GString naz_c1
            {
                get
                {
                    return GString.Parse(this[this.tableDetailPolozkyRP.naz_c1Column], (ushort)this.tableDetailPolozkyRP.naz_c1Column.MaxLength, true);
                }
                set
                {
					object curVal = this[this.tableDetailPolozkyRP.naz_c1Column];
					if (((value == null) 
							|| value.IsNull))
					{
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.naz_c1Column] = System.DBNull.Value;
						}
						return;
					}
					string newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(string)) 
								|| (((string)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.naz_c1Column] = newVal;
					}
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
			[GLengthAttribute(20, 0)]
            public GString naz_c2
            {
                get
                {
                    return GString.Parse(this[this.tableDetailPolozkyRP.naz_c2Column], (ushort)this.tableDetailPolozkyRP.naz_c2Column.MaxLength, true);
                }
                set
                {
					object curVal = this[this.tableDetailPolozkyRP.naz_c2Column];
					if (((value == null) 
							|| value.IsNull))
					{
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.naz_c2Column] = System.DBNull.Value;
						}
						return;
					}
					string newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(string)) 
								|| (((string)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.naz_c2Column] = newVal;
					}
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
			[GLengthAttribute(20, 0)]
            public GString naz_c3
            {
                get
                {
                    return GString.Parse(this[this.tableDetailPolozkyRP.naz_c3Column], (ushort)this.tableDetailPolozkyRP.naz_c3Column.MaxLength, true);
                }
                set
                {
					object curVal = this[this.tableDetailPolozkyRP.naz_c3Column];
					if (((value == null) 
							|| value.IsNull))
					{
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.naz_c3Column] = System.DBNull.Value;
						}
						return;
					}
					string newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(string)) 
								|| (((string)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.naz_c3Column] = newVal;
					}
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
			[GLengthAttribute(20, 0)]
            public GString naz_c4
            {
                get
                {
                    return GString.Parse(this[this.tableDetailPolozkyRP.naz_c4Column], (ushort)this.tableDetailPolozkyRP.naz_c4Column.MaxLength, true);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.naz_c4Column];
					if (((value == null) 
							|| value.IsNull))
					{
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.naz_c4Column] = System.DBNull.Value;
						}
						return;
					}
					string newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(string)) 
								|| (((string)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.naz_c4Column] = newVal;
					}
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
			[GLengthAttribute(20, 0)]
            public GString naz_dat1
            {
                get
                {
                    return GString.Parse(this[this.tableDetailPolozkyRP.naz_dat1Column], (ushort)this.tableDetailPolozkyRP.naz_dat1Column.MaxLength, true);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.naz_dat1Column];
					if (((value == null) 
							|| value.IsNull))
					{
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.naz_dat1Column] = System.DBNull.Value;
						}
						return;
					}
					string newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(string)) 
								|| (((string)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.naz_dat1Column] = newVal;
					}
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
			[GLengthAttribute(20, 0)]
            public GString naz_dat2
            {
                get
                {
                    return GString.Parse(this[this.tableDetailPolozkyRP.naz_dat2Column], (ushort)this.tableDetailPolozkyRP.naz_dat2Column.MaxLength, true);
                }
                set
                {
					object curVal = this[this.tableDetailPolozkyRP.naz_dat2Column];
					if (((value == null) 
							|| value.IsNull))
					{
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.naz_dat2Column] = System.DBNull.Value;
						}
						return;
					}
					string newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(string)) 
								|| (((string)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.naz_dat2Column] = newVal;
					}
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
			[GLengthAttribute(20, 0)]
            public GString naz_dat3
            {
                get
                {
                    return GString.Parse(this[this.tableDetailPolozkyRP.naz_dat3Column], (ushort)this.tableDetailPolozkyRP.naz_dat3Column.MaxLength, true);
                }
                set
                {
					object curVal = this[this.tableDetailPolozkyRP.naz_dat3Column];
					if (((value == null) 
							|| value.IsNull))
					{
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.naz_dat3Column] = System.DBNull.Value;
						}
						return;
					}
					string newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(string)) 
								|| (((string)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.naz_dat3Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 x_text1
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.x_text1Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.x_text1Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.x_text1Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.x_text1Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 x_text2
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.x_text2Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.x_text2Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.x_text2Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.x_text2Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 x_text3
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.x_text3Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.x_text3Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.x_text3Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.x_text3Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 x_text4
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.x_text4Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.x_text4Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.x_text4Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.x_text4Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 x_text5
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.x_text5Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.x_text5Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.x_text5Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.x_text5Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 x_vtext1
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.x_vtext1Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.x_vtext1Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.x_vtext1Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.x_vtext1Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 x_vtext2
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.x_vtext2Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.x_vtext2Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.x_vtext2Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.x_vtext2Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 x_int1
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.x_int1Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.x_int1Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.x_int1Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.x_int1Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 x_int2
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.x_int2Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.x_int2Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.x_int2Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.x_int2Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 x_int3
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.x_int3Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.x_int3Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.x_int3Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.x_int3Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 x_int4
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.x_int4Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.x_int4Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.x_int4Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.x_int4Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 x_c1
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.x_c1Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.x_c1Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.x_c1Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.x_c1Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 x_c2
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.x_c2Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.x_c2Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.x_c2Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.x_c2Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 x_c3
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.x_c3Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.x_c3Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.x_c3Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.x_c3Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 x_c4
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.x_c4Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.x_c4Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.x_c4Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.x_c4Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 x_dat1
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.x_dat1Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.x_dat1Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.x_dat1Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.x_dat1Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 x_dat2
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.x_dat2Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.x_dat2Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.x_dat2Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.x_dat2Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 x_dat3
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.x_dat3Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.x_dat3Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.x_dat3Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.x_dat3Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 y_text1
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.y_text1Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.y_text1Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.y_text1Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.y_text1Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 y_text2
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.y_text2Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.y_text2Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.y_text2Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.y_text2Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 y_text3
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.y_text3Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.y_text3Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.y_text3Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.y_text3Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 y_text4
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.y_text4Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.y_text4Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.y_text4Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.y_text4Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 y_text5
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.y_text5Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.y_text5Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.y_text5Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.y_text5Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 y_vtext1
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.y_vtext1Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.y_vtext1Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.y_vtext1Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.y_vtext1Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 y_vtext2
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.y_vtext2Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.y_vtext2Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.y_vtext2Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.y_vtext2Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 y_int1
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.y_int1Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.y_int1Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.y_int1Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.y_int1Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 y_int2
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.y_int2Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.y_int2Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.y_int2Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.y_int2Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 y_int3
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.y_int3Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.y_int3Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.y_int3Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.y_int3Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 y_int4
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.y_int4Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.y_int4Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.y_int4Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.y_int4Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 y_c1
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.y_c1Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.y_c1Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.y_c1Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.y_c1Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 y_c2
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.y_c2Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.y_c2Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.y_c2Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.y_c2Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 y_c3
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.y_c3Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.y_c3Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.y_c3Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.y_c3Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 y_c4
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.y_c4Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.y_c4Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.y_c4Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.y_c4Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 y_dat1
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.y_dat1Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.y_dat1Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.y_dat1Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.y_dat1Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 y_dat2
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.y_dat2Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.y_dat2Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.y_dat2Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.y_dat2Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 y_dat3
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.y_dat3Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.y_dat3Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.y_dat3Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.y_dat3Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 w_text1
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.w_text1Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.w_text1Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.w_text1Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.w_text1Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 w_text2
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.w_text2Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.w_text2Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.w_text2Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.w_text2Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 w_text3
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.w_text3Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.w_text3Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.w_text3Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.w_text3Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 w_text4
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.w_text4Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.w_text4Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.w_text4Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.w_text4Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 w_text5
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.w_text5Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.w_text5Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.w_text5Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.w_text5Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 x_w
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.x_wColumn]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.x_wColumn];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.x_wColumn] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.x_wColumn] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 y_w
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.y_wColumn]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.y_wColumn];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.y_wColumn] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.y_wColumn] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GDateTime dat_zmena
            {
                get
                {
                    return GDateTime.Parse(this[this.tableDetailPolozkyRP.dat_zmenaColumn]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.dat_zmenaColumn];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.dat_zmenaColumn] = System.DBNull.Value;
						}
                        return;
                    }
					System.DateTime newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(System.DateTime)) 
								|| (((System.DateTime)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.dat_zmenaColumn] = newVal;
					}
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
			[GLengthAttribute(12, 0)]
            public GString zmenu_prov
            {
                get
                {
                    return GString.Parse(this[this.tableDetailPolozkyRP.zmenu_provColumn], (ushort)this.tableDetailPolozkyRP.zmenu_provColumn.MaxLength, true);
                }
                set
                {
					object curVal = this[this.tableDetailPolozkyRP.zmenu_provColumn];
					if (((value == null) 
							|| value.IsNull))
					{
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.zmenu_provColumn] = System.DBNull.Value;
						}
						return;
					}
					string newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(string)) 
								|| (((string)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.zmenu_provColumn] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 s_vtext3
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.s_vtext3Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.s_vtext3Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.s_vtext3Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.s_vtext3Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 s_vtext4
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.s_vtext4Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.s_vtext4Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.s_vtext4Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.s_vtext4Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 s_vtext5
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.s_vtext5Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.s_vtext5Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.s_vtext5Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.s_vtext5Column] = newVal;
					}
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
			[GLengthAttribute(20, 0)]
            public GString naz_vtext3
            {
                get
                {
                    return GString.Parse(this[this.tableDetailPolozkyRP.naz_vtext3Column], (ushort)this.tableDetailPolozkyRP.naz_vtext3Column.MaxLength, true);
                }
                set
                {
					object curVal = this[this.tableDetailPolozkyRP.naz_vtext3Column];
					if (((value == null) 
							|| value.IsNull))
					{
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.naz_vtext3Column] = System.DBNull.Value;
						}
						return;
					}
					string newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(string)) 
								|| (((string)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.naz_vtext3Column] = newVal;
					}
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
			[GLengthAttribute(20, 0)]
            public GString naz_vtext4
            {
                get
                {
                    return GString.Parse(this[this.tableDetailPolozkyRP.naz_vtext4Column], (ushort)this.tableDetailPolozkyRP.naz_vtext4Column.MaxLength, true);
                }
                set
                {
					object curVal = this[this.tableDetailPolozkyRP.naz_vtext4Column];
					if (((value == null) 
							|| value.IsNull))
					{
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.naz_vtext4Column] = System.DBNull.Value;
						}
						return;
					}
					string newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(string)) 
								|| (((string)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.naz_vtext4Column] = newVal;
					}
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
			[GLengthAttribute(20, 0)]
            public GString naz_vtext5
            {
                get
                {
                    return GString.Parse(this[this.tableDetailPolozkyRP.naz_vtext5Column], (ushort)this.tableDetailPolozkyRP.naz_vtext5Column.MaxLength, true);
                }
                set
                {
					object curVal = this[this.tableDetailPolozkyRP.naz_vtext5Column];
					if (((value == null) 
							|| value.IsNull))
					{
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.naz_vtext5Column] = System.DBNull.Value;
						}
						return;
					}
					string newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(string)) 
								|| (((string)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.naz_vtext5Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 x_vtext3
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.x_vtext3Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.x_vtext3Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.x_vtext3Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.x_vtext3Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 x_vtext4
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.x_vtext4Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.x_vtext4Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.x_vtext4Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.x_vtext4Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 x_vtext5
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.x_vtext5Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.x_vtext5Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.x_vtext5Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.x_vtext5Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 y_vtext3
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.y_vtext3Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.y_vtext3Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.y_vtext3Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.y_vtext3Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 y_vtext4
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.y_vtext4Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.y_vtext4Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.y_vtext4Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.y_vtext4Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 y_vtext5
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.y_vtext5Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.y_vtext5Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.y_vtext5Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.y_vtext5Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 w_vtext1
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.w_vtext1Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.w_vtext1Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.w_vtext1Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.w_vtext1Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 w_vtext2
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.w_vtext2Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.w_vtext2Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.w_vtext2Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.w_vtext2Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 w_vtext3
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.w_vtext3Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.w_vtext3Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.w_vtext3Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.w_vtext3Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 w_vtext4
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.w_vtext4Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.w_vtext4Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.w_vtext4Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.w_vtext4Column] = newVal;
					}
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 w_vtext5
            {
                get
                {
                    return GInt16.Parse(this[this.tableDetailPolozkyRP.w_vtext5Column]);
                }
                set
                {
                    object curVal = this[this.tableDetailPolozkyRP.w_vtext5Column];
                    if (((value == null) 
							|| value.IsNull))
                    {
						if ((curVal != System.DBNull.Value))
						{
							this[this.tableDetailPolozkyRP.w_vtext5Column] = System.DBNull.Value;
						}
                        return;
                    }
					short newVal = value.BaseValue;
					if (((curVal.GetType() != typeof(short)) 
								|| (((short)(curVal)) != newVal)))
					{
						this[this.tableDetailPolozkyRP.w_vtext5Column] = newVal;
					}
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class DetailPolozkyRPRowChangeEvent : System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478
        {
            
            private DetailPolozkyRPRow eventRow;
            
            private DataRowAction eventAction;
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DetailPolozkyRPRowChangeEvent(DetailPolozkyRPRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DetailPolozkyRPRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Definuje nejčastěji používané sloupce tabulce DetailPolozkyRP
        /// </summary>
        public enum ColDetailPolozkyRP {
            ixs_rpp = 0,
            aktivita = 1,
            nazev = 2,
            soubor = 3,
            poznamka = 4,
            s_text1 = 5,
            s_text2 = 6,
            s_text3 = 7,
            s_text4 = 8,
            s_text5 = 9,
            s_vtext1 = 10,
            s_vtext2 = 11,
            s_int1 = 12,
            s_int2 = 13,
            s_int3 = 14,
            s_int4 = 15,
            s_c1 = 16,
            s_c2 = 17,
            s_c3 = 18,
            s_c4 = 19,
            s_dat1 = 20,
            s_dat2 = 21,
            s_dat3 = 22,
            naz_text1 = 23,
            naz_text2 = 24,
            naz_text3 = 25,
            naz_text4 = 26,
            naz_text5 = 27,
            naz_vtext1 = 28,
            naz_vtext2 = 29,
            naz_int1 = 30,
            naz_int2 = 31,
            naz_int3 = 32,
            naz_int4 = 33,
            naz_c1 = 34,
            naz_c2 = 35,
            naz_c3 = 36,
            naz_c4 = 37,
            naz_dat1 = 38,
            naz_dat2 = 39,
            naz_dat3 = 40,
            x_text1 = 41,
            x_text2 = 42,
            x_text3 = 43,
            x_text4 = 44,
            x_text5 = 45,
            x_vtext1 = 46,
            x_vtext2 = 47,
            x_int1 = 48,
            x_int2 = 49,
            x_int3 = 50,
            x_int4 = 51,
            x_c1 = 52,
            x_c2 = 53,
            x_c3 = 54,
            x_c4 = 55,
            x_dat1 = 56,
            x_dat2 = 57,
            x_dat3 = 58,
            y_text1 = 59,
            y_text2 = 60,
            y_text3 = 61,
            y_text4 = 62,
            y_text5 = 63,
            y_vtext1 = 64,
            y_vtext2 = 65,
            y_int1 = 66,
            y_int2 = 67,
            y_int3 = 68,
            y_int4 = 69,
            y_c1 = 70,
            y_c2 = 71,
            y_c3 = 72,
            y_c4 = 73,
            y_dat1 = 74,
            y_dat2 = 75,
            y_dat3 = 76,
            w_text1 = 77,
            w_text2 = 78,
            w_text3 = 79,
            w_text4 = 80,
            w_text5 = 81,
            x_w = 82,
            y_w = 83,
            dat_zmena = 84,
            zmenu_prov = 85,
            s_vtext3 = 86,
            s_vtext4 = 87,
            s_vtext5 = 88,
            naz_vtext3 = 89,
            naz_vtext4 = 90,
            naz_vtext5 = 91,
            x_vtext3 = 92,
            x_vtext4 = 93,
            x_vtext5 = 94,
            y_vtext3 = 95,
            y_vtext4 = 96,
            y_vtext5 = 97,
            w_vtext1 = 98,
            w_vtext2 = 99,
            w_vtext3 = 100,
            w_vtext4 = 101,
            w_vtext5 = 102
        }
        
        /// <summary>
        /// Represents the method that will handle the DetailPolozkyRPRowChanged, DetailPolozkyRPRowChanging, DetailPolozkyRPRowDeleted and DetailPolozkyRPRowDeleting events.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public delegate void DetailPolozkyRPRowChangeEventHandler(object sender, DetailPolozkyRPRowChangeEvent e);

    }
}

#pragma warning restore 1591
