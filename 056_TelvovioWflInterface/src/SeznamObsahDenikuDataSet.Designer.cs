namespace Telvovio.Wfl.Interface
{
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamObsahDenikuDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class SeznamObsahDenikuDataSet
        : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478
    {
        #region Class-specific schema serialisation mode
        /// <summary>
        /// Specify whether schema of this class will be serialized in serialization code 
        /// of parent DataSet.
        /// </summary> 
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode
            = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// Specify whether schema of this class will be serialized in serialization code 
        /// of parent DataSet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(
            global::System.ComponentModel.DesignerSerializationVisibility.Visible
        )]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode
        {
            get { return this._schemaSerializationMode; }
            set { this._schemaSerializationMode = value; }
        }
        #endregion
        
        /// <summary>
        /// Represents the strongly named DataTable class.
        /// </summary>
        private SeznamObsahDenikuDataTable tableSeznamObsahDeniku;
        
        /// <summary>
        /// Gets the SeznamObsahDeniku table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)] 
        [global::System.ComponentModel.DesignerSerializationVisibility(
            global::System.ComponentModel.DesignerSerializationVisibility.Content
        )]
        public SeznamObsahDenikuDataTable SeznamObsahDeniku
        {
            get { return this.tableSeznamObsahDeniku; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SeznamObsahDenikuDataSet"></see> class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public SeznamObsahDenikuDataSet()
        {
            BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            EndInit();
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="SeznamObsahDenikuDataSet"></see> class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected SeznamObsahDenikuDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context, false)
        {
            if ((this.IsBinarySerialized(info, context) == true))
            {
                this.InitVars(false);
				global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
			string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema))
            {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["SeznamObsahDeniku"] != null))
                {
                    this.Tables.Add(new SeznamObsahDenikuDataTable(ds.Tables["SeznamObsahDeniku"]));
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
            else
            {
				ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
			GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			Tables.CollectionChanged += schemaChangedHandler;
			Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Designer helper method. Do not use.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet()
        {
			BeginInit();
			this.InitClass();
			EndInit();
        }
        
        /// <summary>
        /// Create a copy of this DataSet without its data.
        /// </summary>
        /// <returns>A new DataSet with the same schema as this DataSet.</returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone()
        {
            SeznamObsahDenikuDataSet cln = ((SeznamObsahDenikuDataSet)(base.Clone()));
            cln.InitVars();
			cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Check, if the table collection should be serialized.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables()
        {
            return false;
        }
        
        /// <summary>
        /// Check, if the relation collection should be serialized.
        /// </summary> 
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations()
        {
            return false;
        }
        
        /// <summary>
        /// Called when subsidiary code serialized DataSet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader)
        {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema))
            {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["SeznamObsahDeniku"] != null))
                {
                    this.Tables.Add(new SeznamObsahDenikuDataTable(ds.Tables["SeznamObsahDeniku"]));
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
            else
            {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        ///Gets the serializable schema.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable()
        {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        /// <summary>
        /// Initializes the vars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars()
        {
			InitVars(true);
        }
        
        /// <summary>
        /// Initializes the vars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable)
        {
            this.tableSeznamObsahDeniku = ((SeznamObsahDenikuDataTable)(this.Tables["SeznamObsahDeniku"]));
			if ((initTable && (this.tableSeznamObsahDeniku != null)))
            {
                this.tableSeznamObsahDeniku.InitVars();
            }

			UpdateFromNamespace(true);
        }

        /// <summary>
        /// Initializes the class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass()
        {
            this.DataSetName = "SeznamObsahDenikuDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Wfl.SeznamObsahDeniku/1.0";
			this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
			this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
			
			this.tableSeznamObsahDeniku = new SeznamObsahDenikuDataTable();
			this.Tables.Add(this.tableSeznamObsahDeniku);

			m_ixsxme = "Wfl.SeznamObsahDeniku";
			m_xmeta_ver = 1;
			m_xmeta_subver = 0;
        }

        /// <summary>
        /// Determines whether [is serialize SeznamObsahDeniku].
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if [is serialize SeznamObsahDeniku]; otherwise, <c>false</c>.
        /// </returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeSeznamObsahDeniku()
        {
            return false;
        }

        /// <summary>
        /// Handles the <see cref="E:SchemaChanged"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CollectionChangeEventArgs"/> instance containing the event data.</param>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e)
        {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove))
            {
                this.InitVars();
            }
        }

		/// <summary>
        /// Gets the typed data set schema.
        /// </summary>
        /// <param name="xs">The XS.</param>
        /// <returns>The complex type describing this DataSet.</returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs)
        {
            SeznamObsahDenikuDataSet ds = new SeznamObsahDenikuDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace))
            {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try
                {
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
                    {
                        s2.SetLength(0);
                        global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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

        /// <summary>
        /// Gets the collection of tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(
            global::System.ComponentModel.DesignerSerializationVisibility.Hidden
        )]
        public new global::System.Data.DataTableCollection Tables
        {
            get { return base.Tables; }
        }

        /// <summary>
        /// Gets the collection of relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(
            global::System.ComponentModel.DesignerSerializationVisibility.Hidden
        )]
        public new global::System.Data.DataRelationCollection Relations
        {
            get { return base.Relations; }
        }
        
        /// <summary>
        /// Represents the strongly named DataTable class.
        /// </summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamObsahDenikuDataTable 
            : global::System.Data.DataTable
                , global::System.Collections.IEnumerable
                , global::Telvovio.General.GeneratedBy.GDataSetGenerator478
                , global::System.Collections.Generic.IEnumerable<SeznamObsahDenikuRow>
        {
            
            private global::System.Data.DataColumn columnixp;
            
            private global::System.Data.DataColumn columnixp_spis;
            
            private global::System.Data.DataColumn columncj;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnmisto_vzniku;
            
            private global::System.Data.DataColumn columnixs_esu;
            
            private global::System.Data.DataColumn columntyp_esu;

            private global::System.Data.DataColumn columnixs_esu_spis;

            private global::System.Data.DataColumn columntyp_esu_spis;

            private global::System.Data.DataColumn columnstav_pis;

            private global::System.Data.DataColumn columnstav_spis;
            
            private global::System.Data.DataColumn columnpriz_spis;
            
            private global::System.Data.DataColumn columntyp_spis;

            private global::System.Data.DataColumn columns_ele;

            private global::System.Data.DataColumn columns_sgn;

            private global::System.Data.DataColumn columns_fyz;

            private global::System.Data.DataColumn columns_prij;

            private global::System.Data.DataColumn columns_schval;
            
            private global::System.Data.DataColumn columnpuvod;

            private global::System.Data.DataColumn columntyp_ag;

            private global::System.Data.DataColumn columnixp_spis_prir;

            private global::System.Data.DataColumn columnodeslano_kam;

            private global::System.Data.DataColumn columnznacka_odes;

            private global::System.Data.DataColumn columnpor_cislo;

            private global::System.Data.DataColumn columnixs_su_pod;

            private global::System.Data.DataColumn columnspis_znak;

            private global::System.Data.DataColumn columnspis_pl;

            private global::System.Data.DataColumn columnskar_znak;

            private global::System.Data.DataColumn columnskar_lhuta;

            private global::System.Data.DataColumn columnskar_znak2;

            private global::System.Data.DataColumn columnskar_lhuta2;

            private global::System.Data.DataColumn columnpriz_view_ssl;
            /// <summary>
            /// Gets the ixp column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixpColumn
            {
                get { return this.columnixp; }
            }
            /// <summary>
            /// Gets the ixp_spis column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixp_spisColumn
            {
                get { return this.columnixp_spis; }
            }
            /// <summary>
            /// Gets the cj column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn cjColumn
            {
                get { return this.columncj; }
            }
            /// <summary>
            /// Gets the nazev column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn nazevColumn
            {
                get { return this.columnnazev; }
            }
            /// <summary>
            /// Gets the misto_vzniku column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn misto_vznikuColumn
            {
                get { return this.columnmisto_vzniku; }
            }
            /// <summary>
            /// Gets the ixs_esu column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_esuColumn
            {
                get { return this.columnixs_esu; }
            }
            /// <summary>
            /// Gets the typ_esu column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_esuColumn
            {
                get { return this.columntyp_esu; }
            }
            /// <summary>
            /// Gets the ixs_esu_spis column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_esu_spisColumn
            {
                get { return this.columnixs_esu_spis; }
            }

            /// <summary>
            /// Gets the typ_esu_spis column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_esu_spisColumn
            {
                get { return this.columntyp_esu_spis; }
            }
            /// <summary>
            /// Gets the stav_pis column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn stav_pisColumn
            {
                get { return this.columnstav_pis; }
            }
            /// <summary>
            /// Gets the stav_spis column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn stav_spisColumn
            {
                get { return this.columnstav_spis; }

            }
            /// <summary>
            /// Gets the priz_spis column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn priz_spisColumn
            {
                get { return this.columnpriz_spis; }
            }
            /// <summary>
            /// Gets the typ_spis column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_spisColumn
            {
                get { return this.columntyp_spis; }
            }
            /// <summary>
            /// Gets the s_ele column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn s_eleColumn
            {
                get { return this.columns_ele; }
            }
            /// <summary>
            /// Gets the s_sgn column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn s_sgnColumn
            {
                get { return this.columns_sgn; }
            }
            /// <summary>
            /// Gets the s_fyz column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn s_fyzColumn
            {
                get { return this.columns_fyz; }
            }
            /// <summary>
            /// Gets the s_prij column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn s_prijColumn
            {
                get { return this.columns_prij; }
            }
            /// <summary>
            /// Gets the s_schval column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn s_schvalColumn
            {
                get { return this.columns_schval; }
            }
            /// <summary>
            /// Gets the puvod column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn puvodColumn
            {
                get { return this.columnpuvod; }
            }
            /// <summary>
            /// Gets the typ_ag column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_agColumn
            {
                get { return this.columntyp_ag; }
            }
            /// <summary>
            /// Gets the ixp_spis_prir column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixp_spis_prirColumn
            {
                get { return this.columnixp_spis_prir; }
            }
            /// <summary>
            /// Gets the odeslano_kam column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn odeslano_kamColumn
            {
                get { return this.columnodeslano_kam; }
            }
            /// <summary>
            /// Gets the znacka_odes column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn znacka_odesColumn
            {
                get { return this.columnznacka_odes; }
            }
            /// <summary>
            /// Gets the por_cislo column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn por_cisloColumn
            {
                get { return this.columnpor_cislo; }
            }
            /// <summary>
            /// Gets the ixs_su_pod column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_su_podColumn
            {
                get { return this.columnixs_su_pod; }
            }
            /// <summary>
            /// Gets the spis_znak column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn spis_znakColumn
            {
                get { return this.columnspis_znak; }
            }
            /// <summary>
            /// Gets the spis_pl column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn spis_plColumn
            {
                get { return this.columnspis_pl; }
            }
            /// <summary>
            /// Gets the skar_znak column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn skar_znakColumn
            {
                get { return this.columnskar_znak; }
            }
            /// <summary>
            /// Gets the skar_lhuta column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn skar_lhutaColumn
            {
                get { return this.columnskar_lhuta; }
            }
            /// <summary>
            /// Gets the skar_znak2 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn skar_znak2Column
            {
                get { return this.columnskar_znak2; }
            }
            /// <summary>
            /// Gets the skar_lhuta2 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn skar_lhuta2Column
            {
                get { return this.columnskar_lhuta2; }
            }
            /// <summary>
            /// Gets the priz_view_ssl column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn priz_view_sslColumn
            {
                get { return this.columnpriz_view_ssl; }
            }
            
            /// <summary>
            /// Gets the number of SeznamObsahDeniku rows stored in this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count 
            {
                get 
                {
                    return Rows.Count;
                }
            }
            /// <summary>
            /// Gets a specific row from SeznamObsahDeniku table.
            /// </summary> 
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamObsahDenikuRow this[int index] 
            {
                get 
                {
                    return ((SeznamObsahDenikuRow)(this.Rows[index]));
                }
            }
            
            public event SeznamObsahDenikuRowChangeEventHandler SeznamObsahDenikuRowChanging;
            
            public event SeznamObsahDenikuRowChangeEventHandler SeznamObsahDenikuRowChanged;
            
            public event SeznamObsahDenikuRowChangeEventHandler SeznamObsahDenikuRowDeleting;
            
            public event SeznamObsahDenikuRowChangeEventHandler SeznamObsahDenikuRowDeleted;

            #region Default constructors
            /// <summary>
            /// Initializes a new instance of the <see cref="SeznamObsahDenikuDataTable">SeznamObsahDenikuDataTable</see> class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamObsahDenikuDataTable()
            {
                this.TableName = "SeznamObsahDeniku";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Initializes a new instance of the SeznamObsahDeniku class with the same schema as the specified SeznamObsahDeniku table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal SeznamObsahDenikuDataTable(global::System.Data.DataTable table)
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
            /// <summary>
            /// Initializes a new instance of the SeznamObsahDeniku class with the specified SerializationInfo and the StreamingContext.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected SeznamObsahDenikuDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context)
            {
                this.InitVars();
            }
            #endregion Default constructors

            #region SeznamObsahDenikuRow - Action
            /// <summary>
            /// Adds the SeznamObsahDenikuRow to the SeznamObsahDenikuRows collection.
            /// </summary>
            /// <param name="row">The SeznamObsahDenikuRow.</param>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddSeznamObsahDenikuRow(SeznamObsahDenikuRow row)
            {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Gets the enumerator.
            /// </summary>
            /// <returns>An enumerator over the rows.</returns>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
            {
                return Rows.GetEnumerator();
            }
            /// <summary>
            /// Clone the structure of this DataTable.
            /// </summary>
            /// <returns>A new table with the same schema.</returns>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone()
            {
                SeznamObsahDenikuDataTable cln = ((SeznamObsahDenikuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Creates new instance of the <see cref="SeznamObsahDenikuDataTable">SeznamObsahDenikuDataTable</see> structure
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new SeznamObsahDenikuDataTable();
            }
            /// <summary>
            /// Initializes the vars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars()
            {
                this.columnixp = base.Columns["ixp"];
                this.columnixp_spis = base.Columns["ixp_spis"];
                this.columncj = base.Columns["cj"];
                this.columnnazev = base.Columns["nazev"];
                this.columnmisto_vzniku = base.Columns["misto_vzniku"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columntyp_esu = base.Columns["typ_esu"];
                this.columnixs_esu_spis = base.Columns["ixs_esu_spis"];

                this.columntyp_esu_spis = base.Columns["typ_esu_spis"];
                this.columnstav_pis = base.Columns["stav_pis"];
                this.columnstav_spis = base.Columns["stav_spis"];
                this.columnpriz_spis = base.Columns["priz_spis"];
                this.columntyp_spis = base.Columns["typ_spis"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_sgn = base.Columns["s_sgn"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columns_prij = base.Columns["s_prij"];
                this.columns_schval = base.Columns["s_schval"];
                this.columnpuvod = base.Columns["puvod"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columnixp_spis_prir = base.Columns["ixp_spis_prir"];
                this.columnodeslano_kam = base.Columns["odeslano_kam"];
                this.columnznacka_odes = base.Columns["znacka_odes"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columnixs_su_pod = base.Columns["ixs_su_pod"];
                this.columnspis_znak = base.Columns["spis_znak"];
                this.columnspis_pl = base.Columns["spis_pl"];
                this.columnskar_znak = base.Columns["skar_znak"];
                this.columnskar_lhuta = base.Columns["skar_lhuta"];
                this.columnskar_znak2 = base.Columns["skar_znak2"];
                this.columnskar_lhuta2 = base.Columns["skar_lhuta2"];
                this.columnpriz_view_ssl = base.Columns["priz_view_ssl"];
            }
            /// <summary>
            /// Initializes the class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass()
            {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnixp_spis = new global::System.Data.DataColumn("ixp_spis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_spis);
                this.columncj = new global::System.Data.DataColumn("cj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncj);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnmisto_vzniku = new global::System.Data.DataColumn("misto_vzniku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmisto_vzniku);
                this.columnixs_esu = new global::System.Data.DataColumn("ixs_esu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columntyp_esu = new global::System.Data.DataColumn("typ_esu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_esu);
                this.columnixs_esu_spis = new global::System.Data.DataColumn("ixs_esu_spis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu_spis);

                this.columntyp_esu_spis = new global::System.Data.DataColumn("typ_esu_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_esu_spis);
                this.columnstav_pis = new global::System.Data.DataColumn("stav_pis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_pis);
                this.columnstav_spis = new global::System.Data.DataColumn("stav_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_spis);
                this.columnpriz_spis = new global::System.Data.DataColumn("priz_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_spis);
                this.columntyp_spis = new global::System.Data.DataColumn("typ_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_spis);
                this.columns_ele = new global::System.Data.DataColumn("s_ele", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columns_sgn = new global::System.Data.DataColumn("s_sgn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_sgn);
                this.columns_fyz = new global::System.Data.DataColumn("s_fyz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_fyz);
                this.columns_prij = new global::System.Data.DataColumn("s_prij", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_prij);
                this.columns_schval = new global::System.Data.DataColumn("s_schval", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_schval);
                this.columnpuvod = new global::System.Data.DataColumn("puvod", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuvod);
                this.columntyp_ag = new global::System.Data.DataColumn("typ_ag", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag);
                this.columnixp_spis_prir = new global::System.Data.DataColumn("ixp_spis_prir", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_spis_prir);
                this.columnodeslano_kam = new global::System.Data.DataColumn("odeslano_kam", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnodeslano_kam);
                this.columnznacka_odes = new global::System.Data.DataColumn("znacka_odes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnznacka_odes);
                this.columnpor_cislo = new global::System.Data.DataColumn("por_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columnixs_su_pod = new global::System.Data.DataColumn("ixs_su_pod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su_pod);
                this.columnspis_znak = new global::System.Data.DataColumn("spis_znak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_znak);
                this.columnspis_pl = new global::System.Data.DataColumn("spis_pl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_pl);
                this.columnskar_znak = new global::System.Data.DataColumn("skar_znak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_znak);
                this.columnskar_lhuta = new global::System.Data.DataColumn("skar_lhuta", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_lhuta);
                this.columnskar_znak2 = new global::System.Data.DataColumn("skar_znak2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_znak2);
                this.columnskar_lhuta2 = new global::System.Data.DataColumn("skar_lhuta2", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_lhuta2);
                this.columnpriz_view_ssl = new global::System.Data.DataColumn("priz_view_ssl", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_view_ssl);
            }
            /// <summary>
            /// Creates new row using builder
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamObsahDenikuRow NewSeznamObsahDenikuRow()
            {
                return ((SeznamObsahDenikuRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new SeznamObsahDenikuRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if ((this.SeznamObsahDenikuRowChanged != null))
                {
                    this.SeznamObsahDenikuRowChanged(this, new SeznamObsahDenikuRowChangeEvent(((SeznamObsahDenikuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Called by table when some internal data inside row is changing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((this.SeznamObsahDenikuRowChanging != null))
                {
                    this.SeznamObsahDenikuRowChanging(this, new SeznamObsahDenikuRowChangeEvent(((SeznamObsahDenikuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Called by table after a row has been deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((this.SeznamObsahDenikuRowDeleted != null))
                {
                    this.SeznamObsahDenikuRowDeleted(this, new SeznamObsahDenikuRowChangeEvent(((SeznamObsahDenikuRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Called by table before deleting a row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((this.SeznamObsahDenikuRowDeleting != null))
                {
                    this.SeznamObsahDenikuRowDeleting(this, new SeznamObsahDenikuRowChangeEvent(((SeznamObsahDenikuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes SeznamObsahDenikuRow from the SeznamObsahDenikuRows collection. 
            /// </summary>
            /// <param name="row">the SeznamObsahDenikuRow</param>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveSeznamObsahDenikuRow(SeznamObsahDenikuRow row)
            {
                this.Rows.Remove(row);
            }
            #endregion //SeznamObsahDenikuRow - Action

            #region GetTypedTableSchema
            /// <summary>
            /// Gets the typed table schema.
            /// </summary>
            /// <param name="xs">The xs.</param>
            /// <returns>The complex type describing this table.</returns>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs)
            {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SeznamObsahDenikuDataSet ds = new SeznamObsahDenikuDataSet();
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
                attribute2.FixedValue = "SeznamObsahDenikuDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace))
                {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try
                    {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
                        {
                            s2.SetLength(0);
                            global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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
            #endregion GetTypedTableSchema

            /// <summary>
            /// Gets the table of rows.
            /// </summary>
            /// <value>The rows.</value>
            public global::Telvovio.General.GDataRowCollection<SeznamObsahDenikuRow> Rows
            {
                get { return new global::Telvovio.General.GDataRowCollection<SeznamObsahDenikuRow>(base.Rows); }
            }

            /// <summary>
            /// Adds the SeznamObsahDenikuRow to the SeznamObsahDenikuRows collection.
            /// </summary>
            /// <param name="ixp">New value</param>
            /// <param name="ixp_spis">New value</param>
            /// <param name="cj">New value</param>
            /// <param name="nazev">New value</param>
            /// <param name="misto_vzniku">New value</param>
            /// <param name="ixs_esu">New value</param>
            /// <param name="typ_esu">New value</param>
            /// <param name="ixs_esu_spis">New value</param>
            /// <param name="typ_esu_spis">New value</param>
            /// <param name="stav_pis">New value</param>
            /// <param name="stav_spis">New value</param>
            /// <param name="priz_spis">New value</param>
            /// <param name="typ_spis">New value</param>
            /// <param name="s_ele">New value</param>
            /// <param name="s_sgn">New value</param>
            /// <param name="s_fyz">New value</param>
            /// <param name="s_prij">New value</param>
            /// <param name="s_schval">New value</param>
            /// <param name="puvod">New value</param>
            /// <param name="typ_ag">New value</param>
            /// <param name="ixp_spis_prir">New value</param>
            /// <param name="odeslano_kam">New value</param>
            /// <param name="znacka_odes">New value</param>
            /// <param name="por_cislo">New value</param>
            /// <param name="ixs_su_pod">New value</param>
            /// <param name="spis_znak">New value</param>
            /// <param name="spis_pl">New value</param>
            /// <param name="skar_znak">New value</param>
            /// <param name="skar_lhuta">New value</param>
            /// <param name="skar_znak2">New value</param>
            /// <param name="skar_lhuta2">New value</param>
            /// <param name="priz_view_ssl">New value</param>
            /// <returns>The new row.</returns>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamObsahDenikuRow AddSeznamObsahDenikuRow(global::Telvovio.General.GString ixp, global::Telvovio.General.GString ixp_spis, global::Telvovio.General.GString cj, global::Telvovio.General.GString nazev, global::Telvovio.General.GString misto_vzniku, global::Telvovio.General.GString ixs_esu, global::Telvovio.General.GInt16 typ_esu, global::Telvovio.General.GString ixs_esu_spis, global::Telvovio.General.GInt16 typ_esu_spis, global::Telvovio.General.GInt16 stav_pis, global::Telvovio.General.GInt16 stav_spis, global::Telvovio.General.GInt16 priz_spis, global::Telvovio.General.GInt16 typ_spis, global::Telvovio.General.GInt16 s_ele, global::Telvovio.General.GInt16 s_sgn, global::Telvovio.General.GInt16 s_fyz, global::Telvovio.General.GInt16 s_prij, global::Telvovio.General.GInt16 s_schval, global::Telvovio.General.GInt16 puvod, global::Telvovio.General.GInt16 typ_ag, global::Telvovio.General.GString ixp_spis_prir, global::Telvovio.General.GString odeslano_kam, global::Telvovio.General.GString znacka_odes, global::Telvovio.General.GInt32 por_cislo, global::Telvovio.General.GString ixs_su_pod, global::Telvovio.General.GString spis_znak, global::Telvovio.General.GString spis_pl, global::Telvovio.General.GString skar_znak, global::Telvovio.General.GInt16 skar_lhuta, global::Telvovio.General.GString skar_znak2, global::Telvovio.General.GInt16 skar_lhuta2, global::Telvovio.General.GInt32 priz_view_ssl)
            {
                SeznamObsahDenikuRow rowSeznamObsahDenikuRow = ((SeznamObsahDenikuRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ixp,
                        ixp_spis,
                        cj,
                        nazev,
                        misto_vzniku,
                        ixs_esu,
                        typ_esu,
                        ixs_esu_spis,
                        typ_esu_spis,
                        stav_pis,
                        stav_spis,
                        priz_spis,
                        typ_spis,
                        s_ele,
                        s_sgn,
                        s_fyz,
                        s_prij,
                        s_schval,
                        puvod,
                        typ_ag,
                        ixp_spis_prir,
                        odeslano_kam,
                        znacka_odes,
                        por_cislo,
                        ixs_su_pod,
                        spis_znak,
                        spis_pl,
                        skar_znak,
                        skar_lhuta,
                        skar_znak2,
                        skar_lhuta2,
                        priz_view_ssl};
                if ((ixp != null))
                {
                    columnValuesArray[0] = ixp.DbValue;
                }
                if ((ixp_spis != null))
                {
                    columnValuesArray[1] = ixp_spis.DbValue;
                }
                if ((cj != null))
                {
                    columnValuesArray[2] = cj.DbValue;
                }
                if ((nazev != null))
                {
                    columnValuesArray[3] = nazev.DbValue;
                }
                if ((misto_vzniku != null))
                {
                    columnValuesArray[4] = misto_vzniku.DbValue;
                }
                if ((ixs_esu != null))
                {
                    columnValuesArray[5] = ixs_esu.DbValue;
                }
                if ((typ_esu != null))
                {
                    columnValuesArray[6] = typ_esu.DbValue;
                }
                if ((ixs_esu_spis != null))
                {
                    columnValuesArray[7] = ixs_esu_spis.DbValue;
                }
                if ((typ_esu_spis != null))
                {
                    columnValuesArray[8] = typ_esu_spis.DbValue;
                }
                if ((stav_pis != null))
                {
                    columnValuesArray[9] = stav_pis.DbValue;
                }
                if ((stav_spis != null))
                {
                    columnValuesArray[10] = stav_spis.DbValue;
                }
                if ((priz_spis != null))
                {
                    columnValuesArray[11] = priz_spis.DbValue;
                }
                if ((typ_spis != null))
                {
                    columnValuesArray[12] = typ_spis.DbValue;
                }
                if ((s_ele != null))
                {
                    columnValuesArray[13] = s_ele.DbValue;
                }
                if ((s_sgn != null))
                {
                    columnValuesArray[14] = s_sgn.DbValue;
                }
                if ((s_fyz != null))
                {
                    columnValuesArray[15] = s_fyz.DbValue;
                }
                if ((s_prij != null))
                {
                    columnValuesArray[16] = s_prij.DbValue;
                }
                if ((s_schval != null))
                {
                    columnValuesArray[17] = s_schval.DbValue;
                }
                if ((puvod != null))
                {
                    columnValuesArray[18] = puvod.DbValue;
                }
                if ((typ_ag != null))
                {
                    columnValuesArray[19] = typ_ag.DbValue;
                }
                if ((ixp_spis_prir != null))
                {
                    columnValuesArray[20] = ixp_spis_prir.DbValue;
                }
                if ((odeslano_kam != null))
                {
                    columnValuesArray[21] = odeslano_kam.DbValue;
                }
                if ((znacka_odes != null))
                {
                    columnValuesArray[22] = znacka_odes.DbValue;
                }
                if ((por_cislo != null))
                {
                    columnValuesArray[23] = por_cislo.DbValue;
                }
                if ((ixs_su_pod != null))
                {
                    columnValuesArray[24] = ixs_su_pod.DbValue;
                }
                if ((spis_znak != null))
                {
                    columnValuesArray[25] = spis_znak.DbValue;
                }
                if ((spis_pl != null))
                {
                    columnValuesArray[26] = spis_pl.DbValue;
                }
                if ((skar_znak != null))
                {
                    columnValuesArray[27] = skar_znak.DbValue;
                }
                if ((skar_lhuta != null))
                {
                    columnValuesArray[28] = skar_lhuta.DbValue;
                }
                if ((skar_znak2 != null))
                {
                    columnValuesArray[29] = skar_znak2.DbValue;
                }
                if ((skar_lhuta2 != null))
                {
                    columnValuesArray[30] = skar_lhuta2.DbValue;
                }
                if ((priz_view_ssl != null))
                {
                    columnValuesArray[31] = priz_view_ssl.DbValue;
                }
                rowSeznamObsahDenikuRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamObsahDenikuRow);
                return rowSeznamObsahDenikuRow;
            }
            /// <summary>
            /// Adds a new empty row to the SeznamObsahDenikuRows collection.
            /// </summary>
            /// <returns>The new row.</returns>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamObsahDenikuRow AddSeznamObsahDenikuRow()
            {
                SeznamObsahDenikuRow rowSeznamObsahDenikuRow = ((SeznamObsahDenikuRow)(this.NewRow()));
                this.Rows.Add(rowSeznamObsahDenikuRow);
                return rowSeznamObsahDenikuRow;
            }
            /// <summary>
            ///Gets a Enumerator for the rows collection.
            ///</summary>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamObsahDenikuRow> GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        /// Represents strongly named DataRow class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamObsahDenikuRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478
        {
            
            private SeznamObsahDenikuDataTable tableSeznamObsahDeniku;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal SeznamObsahDenikuRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableSeznamObsahDeniku = ((SeznamObsahDenikuDataTable)(this.Table));
            }
            
            /// <summary>
            /// Get or set the 'ixp' value
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString ixp
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamObsahDeniku.ixpColumn]
                        , (ushort)(this.tableSeznamObsahDeniku.ixpColumn.MaxLength), true);
                }
                set
                {
                    object o = this[this.tableSeznamObsahDeniku.ixpColumn];
                    if ((value == null) || (value.IsNull))
                    {
                        if ((o != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamObsahDeniku.ixpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string tmp = value.BaseValue;
                        if ((o.GetType() != typeof(string)) || (tmp != ((string)(o))))
                        {
                            this[this.tableSeznamObsahDeniku.ixpColumn] = tmp;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Get or set the 'ixp_spis' value
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString ixp_spis
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamObsahDeniku.ixp_spisColumn]
                        , (ushort)(this.tableSeznamObsahDeniku.ixp_spisColumn.MaxLength), true);
                }
                set
                {
                    object o = this[this.tableSeznamObsahDeniku.ixp_spisColumn];
                    if ((value == null) || (value.IsNull))
                    {
                        if ((o != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamObsahDeniku.ixp_spisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string tmp = value.BaseValue;
                        if ((o.GetType() != typeof(string)) || (tmp != ((string)(o))))
                        {
                            this[this.tableSeznamObsahDeniku.ixp_spisColumn] = tmp;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Get or set the 'cj' value
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString cj
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamObsahDeniku.cjColumn]
                        , (ushort)(this.tableSeznamObsahDeniku.cjColumn.MaxLength), true);
                }
                set
                {
                    object o = this[this.tableSeznamObsahDeniku.cjColumn];
                    if ((value == null) || (value.IsNull))
                    {
                        if ((o != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamObsahDeniku.cjColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string tmp = value.BaseValue;
                        if ((o.GetType() != typeof(string)) || (tmp != ((string)(o))))
                        {
                            this[this.tableSeznamObsahDeniku.cjColumn] = tmp;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Get or set the 'nazev' value
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString nazev
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamObsahDeniku.nazevColumn]
                        , (ushort)(this.tableSeznamObsahDeniku.nazevColumn.MaxLength), true);
                }
                set
                {
                    object o = this[this.tableSeznamObsahDeniku.nazevColumn];
                    if ((value == null) || (value.IsNull))
                    {
                        if ((o != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamObsahDeniku.nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string tmp = value.BaseValue;
                        if ((o.GetType() != typeof(string)) || (tmp != ((string)(o))))
                        {
                            this[this.tableSeznamObsahDeniku.nazevColumn] = tmp;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Get or set the 'misto_vzniku' value
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString misto_vzniku
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamObsahDeniku.misto_vznikuColumn]
                        , (ushort)(this.tableSeznamObsahDeniku.misto_vznikuColumn.MaxLength), true);
                }
                set
                {
                    object o = this[this.tableSeznamObsahDeniku.misto_vznikuColumn];
                    if ((value == null) || (value.IsNull))
                    {
                        if ((o != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamObsahDeniku.misto_vznikuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string tmp = value.BaseValue;
                        if ((o.GetType() != typeof(string)) || (tmp != ((string)(o))))
                        {
                            this[this.tableSeznamObsahDeniku.misto_vznikuColumn] = tmp;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Get or set the 'ixs_esu' value
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString ixs_esu
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamObsahDeniku.ixs_esuColumn]
                        , (ushort)(this.tableSeznamObsahDeniku.ixs_esuColumn.MaxLength), true);
                }
                set
                {
                    object o = this[this.tableSeznamObsahDeniku.ixs_esuColumn];
                    if ((value == null) || (value.IsNull))
                    {
                        if ((o != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamObsahDeniku.ixs_esuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string tmp = value.BaseValue;
                        if ((o.GetType() != typeof(string)) || (tmp != ((string)(o))))
                        {
                            this[this.tableSeznamObsahDeniku.ixs_esuColumn] = tmp;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Get or set the 'typ_esu' value
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 typ_esu
            {
                get
                {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamObsahDeniku.typ_esuColumn]);
                }
                set
                {
                    object o = this[this.tableSeznamObsahDeniku.typ_esuColumn];
                    if ((value == null) || (value.IsNull))
                    {
                        if ((o != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamObsahDeniku.typ_esuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short tmp = value.BaseValue;
                        if ((o.GetType() != typeof(short)) || (tmp != ((short)(o))))
                        {
                            this[this.tableSeznamObsahDeniku.typ_esuColumn] = tmp;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Get or set the 'ixs_esu_spis' value
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString ixs_esu_spis
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamObsahDeniku.ixs_esu_spisColumn]
                        , (ushort)(this.tableSeznamObsahDeniku.ixs_esu_spisColumn.MaxLength), true);
                }
                set
                {
                    object o = this[this.tableSeznamObsahDeniku.ixs_esu_spisColumn];
                    if ((value == null) || (value.IsNull))
                    {
                        if ((o != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamObsahDeniku.ixs_esu_spisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string tmp = value.BaseValue;
                        if ((o.GetType() != typeof(string)) || (tmp != ((string)(o))))
                        {
                            this[this.tableSeznamObsahDeniku.ixs_esu_spisColumn] = tmp;
                        }
                    }
                }
            }

            /// <summary>
            /// Get or set the 'typ_esu_spis' value
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 typ_esu_spis
            {
                get
                {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamObsahDeniku.typ_esu_spisColumn]);
                }
                set
                {
                    object o = this[this.tableSeznamObsahDeniku.typ_esu_spisColumn];
                    if ((value == null) || (value.IsNull))
                    {
                        if ((o != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamObsahDeniku.typ_esu_spisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short tmp = value.BaseValue;
                        if ((o.GetType() != typeof(short)) || (tmp != ((short)(o))))
                        {
                            this[this.tableSeznamObsahDeniku.typ_esu_spisColumn] = tmp;
                        }
                    }
                }
            }
            /// <summary>
            /// Get or set the 'stav_pis' value
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 stav_pis
            {
                get
                {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamObsahDeniku.stav_pisColumn]);
                }
                set
                {
                    object o = this[this.tableSeznamObsahDeniku.stav_pisColumn];
                    if ((value == null) || (value.IsNull))
                    {
                        if ((o != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamObsahDeniku.stav_pisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short tmp = value.BaseValue;
                        if ((o.GetType() != typeof(short)) || (tmp != ((short)(o))))
                        {
                            this[this.tableSeznamObsahDeniku.stav_pisColumn] = tmp;
                        }
                    }
                }
            }
            /// <summary>
            /// Get or set the 'stav_spis' value
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 stav_spis
            {
                get
                {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamObsahDeniku.stav_spisColumn]);
                }
                set
                {
                    object o = this[this.tableSeznamObsahDeniku.stav_spisColumn];
                    if ((value == null) || (value.IsNull))
                    {
                        if ((o != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamObsahDeniku.stav_spisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short tmp = value.BaseValue;
                        if ((o.GetType() != typeof(short)) || (tmp != ((short)(o))))
                        {
                            this[this.tableSeznamObsahDeniku.stav_spisColumn] = tmp;
                        }
                    }
                }
            }
            /// <summary>
            /// Get or set the 'priz_spis' value
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 priz_spis
            {
                get
                {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamObsahDeniku.priz_spisColumn]);
                }
                set
                {
                    object o = this[this.tableSeznamObsahDeniku.priz_spisColumn];
                    if ((value == null) || (value.IsNull))
                    {
                        if ((o != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamObsahDeniku.priz_spisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short tmp = value.BaseValue;
                        if ((o.GetType() != typeof(short)) || (tmp != ((short)(o))))
                        {
                            this[this.tableSeznamObsahDeniku.priz_spisColumn] = tmp;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Get or set the 'typ_spis' value
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 typ_spis
            {
                get
                {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamObsahDeniku.typ_spisColumn]);
                }
                set
                {
                    object o = this[this.tableSeznamObsahDeniku.typ_spisColumn];
                    if ((value == null) || (value.IsNull))
                    {
                        if ((o != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamObsahDeniku.typ_spisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short tmp = value.BaseValue;
                        if ((o.GetType() != typeof(short)) || (tmp != ((short)(o))))
                        {
                            this[this.tableSeznamObsahDeniku.typ_spisColumn] = tmp;
                        }
                    }
                }
            }
            /// <summary>
            /// Get or set the 's_ele' value
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 s_ele
            {
                get
                {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamObsahDeniku.s_eleColumn]);
                }
                set
                {
                    object o = this[this.tableSeznamObsahDeniku.s_eleColumn];
                    if ((value == null) || (value.IsNull))
                    {
                        if ((o != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamObsahDeniku.s_eleColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short tmp = value.BaseValue;
                        if ((o.GetType() != typeof(short)) || (tmp != ((short)(o))))
                        {
                            this[this.tableSeznamObsahDeniku.s_eleColumn] = tmp;
                        }
                    }
                }
            }
            /// <summary>
            /// Get or set the 's_sgn' value
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 s_sgn
            {
                get
                {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamObsahDeniku.s_sgnColumn]);
                }
                set
                {
                    object o = this[this.tableSeznamObsahDeniku.s_sgnColumn];
                    if ((value == null) || (value.IsNull))
                    {
                        if ((o != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamObsahDeniku.s_sgnColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short tmp = value.BaseValue;
                        if ((o.GetType() != typeof(short)) || (tmp != ((short)(o))))
                        {
                            this[this.tableSeznamObsahDeniku.s_sgnColumn] = tmp;
                        }
                    }
                }
            }
            /// <summary>
            /// Get or set the 's_fyz' value
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 s_fyz
            {
                get
                {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamObsahDeniku.s_fyzColumn]);
                }
                set
                {
                    object o = this[this.tableSeznamObsahDeniku.s_fyzColumn];
                    if ((value == null) || (value.IsNull))
                    {
                        if ((o != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamObsahDeniku.s_fyzColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short tmp = value.BaseValue;
                        if ((o.GetType() != typeof(short)) || (tmp != ((short)(o))))
                        {
                            this[this.tableSeznamObsahDeniku.s_fyzColumn] = tmp;
                        }
                    }
                }
            }
            /// <summary>
            /// Get or set the 's_prij' value
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 s_prij
            {
                get
                {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamObsahDeniku.s_prijColumn]);
                }
                set
                {
                    object o = this[this.tableSeznamObsahDeniku.s_prijColumn];
                    if ((value == null) || (value.IsNull))
                    {
                        if ((o != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamObsahDeniku.s_prijColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short tmp = value.BaseValue;
                        if ((o.GetType() != typeof(short)) || (tmp != ((short)(o))))
                        {
                            this[this.tableSeznamObsahDeniku.s_prijColumn] = tmp;
                        }
                    }
                }
            }
            /// <summary>
            /// Get or set the 's_schval' value
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 s_schval
            {
                get
                {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamObsahDeniku.s_schvalColumn]);
                }
                set
                {
                    object o = this[this.tableSeznamObsahDeniku.s_schvalColumn];
                    if ((value == null) || (value.IsNull))
                    {
                        if ((o != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamObsahDeniku.s_schvalColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short tmp = value.BaseValue;
                        if ((o.GetType() != typeof(short)) || (tmp != ((short)(o))))
                        {
                            this[this.tableSeznamObsahDeniku.s_schvalColumn] = tmp;
                        }
                    }
                }
            }
            /// <summary>
            /// Get or set the 'puvod' value
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 puvod
            {
                get
                {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamObsahDeniku.puvodColumn]);
                }
                set
                {
                    object o = this[this.tableSeznamObsahDeniku.puvodColumn];
                    if ((value == null) || (value.IsNull))
                    {
                        if ((o != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamObsahDeniku.puvodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short tmp = value.BaseValue;
                        if ((o.GetType() != typeof(short)) || (tmp != ((short)(o))))
                        {
                            this[this.tableSeznamObsahDeniku.puvodColumn] = tmp;
                        }
                    }
                }
            }
            /// <summary>
            /// Get or set the 'typ_ag' value
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 typ_ag
            {
                get
                {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamObsahDeniku.typ_agColumn]);
                }
                set
                {
                    object o = this[this.tableSeznamObsahDeniku.typ_agColumn];
                    if ((value == null) || (value.IsNull))
                    {
                        if ((o != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamObsahDeniku.typ_agColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short tmp = value.BaseValue;
                        if ((o.GetType() != typeof(short)) || (tmp != ((short)(o))))
                        {
                            this[this.tableSeznamObsahDeniku.typ_agColumn] = tmp;
                        }
                    }
                }
            }
            /// <summary>
            /// Get or set the 'ixp_spis_prir' value
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString ixp_spis_prir
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamObsahDeniku.ixp_spis_prirColumn]
                        , (ushort)(this.tableSeznamObsahDeniku.ixp_spis_prirColumn.MaxLength), true);
                }
                set
                {
                    object o = this[this.tableSeznamObsahDeniku.ixp_spis_prirColumn];
                    if ((value == null) || (value.IsNull))
                    {
                        if ((o != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamObsahDeniku.ixp_spis_prirColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string tmp = value.BaseValue;
                        if ((o.GetType() != typeof(string)) || (tmp != ((string)(o))))
                        {
                            this[this.tableSeznamObsahDeniku.ixp_spis_prirColumn] = tmp;
                        }
                    }
                }
            }
            /// <summary>
            /// Get or set the 'odeslano_kam' value
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString odeslano_kam
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamObsahDeniku.odeslano_kamColumn]
                        , (ushort)(this.tableSeznamObsahDeniku.odeslano_kamColumn.MaxLength), true);
                }
                set
                {
                    object o = this[this.tableSeznamObsahDeniku.odeslano_kamColumn];
                    if ((value == null) || (value.IsNull))
                    {
                        if ((o != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamObsahDeniku.odeslano_kamColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string tmp = value.BaseValue;
                        if ((o.GetType() != typeof(string)) || (tmp != ((string)(o))))
                        {
                            this[this.tableSeznamObsahDeniku.odeslano_kamColumn] = tmp;
                        }
                    }
                }
            }
            /// <summary>
            /// Get or set the 'znacka_odes' value
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString znacka_odes
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamObsahDeniku.znacka_odesColumn]
                        , (ushort)(this.tableSeznamObsahDeniku.znacka_odesColumn.MaxLength), true);
                }
                set
                {
                    object o = this[this.tableSeznamObsahDeniku.znacka_odesColumn];
                    if ((value == null) || (value.IsNull))
                    {
                        if ((o != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamObsahDeniku.znacka_odesColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string tmp = value.BaseValue;
                        if ((o.GetType() != typeof(string)) || (tmp != ((string)(o))))
                        {
                            this[this.tableSeznamObsahDeniku.znacka_odesColumn] = tmp;
                        }
                    }
                }
            }
            /// <summary>
            /// Get or set the 'por_cislo' value
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt32 por_cislo
            {
                get
                {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamObsahDeniku.por_cisloColumn]);
                }
                set
                {
                    object o = this[this.tableSeznamObsahDeniku.por_cisloColumn];
                    if ((value == null) || (value.IsNull))
                    {
                        if ((o != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamObsahDeniku.por_cisloColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        int tmp = value.BaseValue;
                        if ((o.GetType() != typeof(int)) || (tmp != ((int)(o))))
                        {
                            this[this.tableSeznamObsahDeniku.por_cisloColumn] = tmp;
                        }
                    }
                }
            }
            /// <summary>
            /// Get or set the 'ixs_su_pod' value
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString ixs_su_pod
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamObsahDeniku.ixs_su_podColumn]
                        , (ushort)(this.tableSeznamObsahDeniku.ixs_su_podColumn.MaxLength), true);
                }
                set
                {
                    object o = this[this.tableSeznamObsahDeniku.ixs_su_podColumn];
                    if ((value == null) || (value.IsNull))
                    {
                        if ((o != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamObsahDeniku.ixs_su_podColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string tmp = value.BaseValue;
                        if ((o.GetType() != typeof(string)) || (tmp != ((string)(o))))
                        {
                            this[this.tableSeznamObsahDeniku.ixs_su_podColumn] = tmp;
                        }
                    }
                }
            }
            /// <summary>
            /// Get or set the 'spis_znak' value
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString spis_znak
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamObsahDeniku.spis_znakColumn]
                        , (ushort)(this.tableSeznamObsahDeniku.spis_znakColumn.MaxLength), true);
                }
                set
                {
                    object o = this[this.tableSeznamObsahDeniku.spis_znakColumn];
                    if ((value == null) || (value.IsNull))
                    {
                        if ((o != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamObsahDeniku.spis_znakColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string tmp = value.BaseValue;
                        if ((o.GetType() != typeof(string)) || (tmp != ((string)(o))))
                        {
                            this[this.tableSeznamObsahDeniku.spis_znakColumn] = tmp;
                        }
                    }
                }
            }
            /// <summary>
            /// Get or set the 'spis_pl' value
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString spis_pl
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamObsahDeniku.spis_plColumn]
                        , (ushort)(this.tableSeznamObsahDeniku.spis_plColumn.MaxLength), true);
                }
                set
                {
                    object o = this[this.tableSeznamObsahDeniku.spis_plColumn];
                    if ((value == null) || (value.IsNull))
                    {
                        if ((o != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamObsahDeniku.spis_plColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string tmp = value.BaseValue;
                        if ((o.GetType() != typeof(string)) || (tmp != ((string)(o))))
                        {
                            this[this.tableSeznamObsahDeniku.spis_plColumn] = tmp;
                        }
                    }
                }
            }
            /// <summary>
            /// Get or set the 'skar_znak' value
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString skar_znak
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamObsahDeniku.skar_znakColumn]
                        , (ushort)(this.tableSeznamObsahDeniku.skar_znakColumn.MaxLength), true);
                }
                set
                {
                    object o = this[this.tableSeznamObsahDeniku.skar_znakColumn];
                    if ((value == null) || (value.IsNull))
                    {
                        if ((o != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamObsahDeniku.skar_znakColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string tmp = value.BaseValue;
                        if ((o.GetType() != typeof(string)) || (tmp != ((string)(o))))
                        {
                            this[this.tableSeznamObsahDeniku.skar_znakColumn] = tmp;
                        }
                    }
                }
            }
            /// <summary>
            /// Get or set the 'skar_lhuta' value
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 skar_lhuta
            {
                get
                {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamObsahDeniku.skar_lhutaColumn]);
                }
                set
                {
                    object o = this[this.tableSeznamObsahDeniku.skar_lhutaColumn];
                    if ((value == null) || (value.IsNull))
                    {
                        if ((o != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamObsahDeniku.skar_lhutaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short tmp = value.BaseValue;
                        if ((o.GetType() != typeof(short)) || (tmp != ((short)(o))))
                        {
                            this[this.tableSeznamObsahDeniku.skar_lhutaColumn] = tmp;
                        }
                    }
                }
            }
            /// <summary>
            /// Get or set the 'skar_znak2' value
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString skar_znak2
            {
                get
                {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamObsahDeniku.skar_znak2Column]
                        , (ushort)(this.tableSeznamObsahDeniku.skar_znak2Column.MaxLength), true);
                }
                set
                {
                    object o = this[this.tableSeznamObsahDeniku.skar_znak2Column];
                    if ((value == null) || (value.IsNull))
                    {
                        if ((o != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamObsahDeniku.skar_znak2Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string tmp = value.BaseValue;
                        if ((o.GetType() != typeof(string)) || (tmp != ((string)(o))))
                        {
                            this[this.tableSeznamObsahDeniku.skar_znak2Column] = tmp;
                        }
                    }
                }
            }
            /// <summary>
            /// Get or set the 'skar_lhuta2' value
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 skar_lhuta2
            {
                get
                {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamObsahDeniku.skar_lhuta2Column]);
                }
                set
                {
                    object o = this[this.tableSeznamObsahDeniku.skar_lhuta2Column];
                    if ((value == null) || (value.IsNull))
                    {
                        if ((o != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamObsahDeniku.skar_lhuta2Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short tmp = value.BaseValue;
                        if ((o.GetType() != typeof(short)) || (tmp != ((short)(o))))
                        {
                            this[this.tableSeznamObsahDeniku.skar_lhuta2Column] = tmp;
                        }
                    }
                }
            }
            /// <summary>
            /// Get or set the 'priz_view_ssl' value
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt32 priz_view_ssl
            {
                get
                {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamObsahDeniku.priz_view_sslColumn]);
                }
                set
                {
                    object o = this[this.tableSeznamObsahDeniku.priz_view_sslColumn];
                    if ((value == null) || (value.IsNull))
                    {
                        if ((o != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamObsahDeniku.priz_view_sslColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        int tmp = value.BaseValue;
                        if ((o.GetType() != typeof(int)) || (tmp != ((int)(o))))
                        {
                            this[this.tableSeznamObsahDeniku.priz_view_sslColumn] = tmp;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Row event argument class
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamObsahDenikuRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478
        {
            
            private SeznamObsahDenikuRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamObsahDenikuRowChangeEvent(SeznamObsahDenikuRow row, global::System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamObsahDenikuRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Specified columns of SeznamObsahDeniku.
        /// </summary>
        public enum ColSeznamObsahDeniku : int
        {
            /// <summary>
            /// Specifies SeznamObsahDeniku.ixp.
            /// </summary>
            ixp = 0,
            /// <summary>
            /// Specifies SeznamObsahDeniku.ixp_spis.
            /// </summary>
            ixp_spis = 1,
            /// <summary>
            /// Specifies SeznamObsahDeniku.cj.
            /// </summary>
            cj = 2,
            /// <summary>
            /// Specifies SeznamObsahDeniku.nazev.
            /// </summary>
            nazev = 3,
            /// <summary>
            /// Specifies SeznamObsahDeniku.misto_vzniku.
            /// </summary>
            misto_vzniku = 4,
            /// <summary>
            /// Specifies SeznamObsahDeniku.ixs_esu.
            /// </summary>
            ixs_esu = 5,
            /// <summary>
            /// Specifies SeznamObsahDeniku.typ_esu.
            /// </summary>
            typ_esu = 6,
            /// <summary>
            /// Specifies SeznamObsahDeniku.ixs_esu_spis.
            /// </summary>
            ixs_esu_spis = 7,

            /// <summary>
            /// Specifies SeznamObsahDeniku.typ_esu_spis.
            /// </summary>
            typ_esu_spis = 8,
            /// <summary>
            /// Specifies SeznamObsahDeniku.stav_pis.
            /// </summary>
            stav_pis = 9,
            /// <summary>
            /// Specifies SeznamObsahDeniku.stav_spis.
            /// </summary>
            stav_spis = 10,
            /// <summary>
            /// Specifies SeznamObsahDeniku.priz_spis.
            /// </summary>
            priz_spis = 11,
            /// <summary>
            /// Specifies SeznamObsahDeniku.typ_spis.
            /// </summary>
            typ_spis = 12,
            /// <summary>
            /// Specifies SeznamObsahDeniku.s_ele.
            /// </summary>
            s_ele = 13,
            /// <summary>
            /// Specifies SeznamObsahDeniku.s_sgn.
            /// </summary>
            s_sgn = 14,
            /// <summary>
            /// Specifies SeznamObsahDeniku.s_fyz.
            /// </summary>
            s_fyz = 15,
            /// <summary>
            /// Specifies SeznamObsahDeniku.s_prij.
            /// </summary>
            s_prij = 16,
            /// <summary>
            /// Specifies SeznamObsahDeniku.s_schval.
            /// </summary>
            s_schval = 17,
            /// <summary>
            /// Specifies SeznamObsahDeniku.puvod.
            /// </summary>
            puvod = 18,
            /// <summary>
            /// Specifies SeznamObsahDeniku.typ_ag.
            /// </summary>
            typ_ag = 19,
            /// <summary>
            /// Specifies SeznamObsahDeniku.ixp_spis_prir.
            /// </summary>
            ixp_spis_prir = 20,
            /// <summary>
            /// Specifies SeznamObsahDeniku.odeslano_kam.
            /// </summary>
            odeslano_kam = 21,
            /// <summary>
            /// Specifies SeznamObsahDeniku.znacka_odes.
            /// </summary>
            znacka_odes = 22,
            /// <summary>
            /// Specifies SeznamObsahDeniku.por_cislo.
            /// </summary>
            por_cislo = 23,
            /// <summary>
            /// Specifies SeznamObsahDeniku.ixs_su_pod.
            /// </summary>
            ixs_su_pod = 24,
            /// <summary>
            /// Specifies SeznamObsahDeniku.spis_znak.
            /// </summary>
            spis_znak = 25,
            /// <summary>
            /// Specifies SeznamObsahDeniku.spis_pl.
            /// </summary>
            spis_pl = 26,
            /// <summary>
            /// Specifies SeznamObsahDeniku.skar_znak.
            /// </summary>
            skar_znak = 27,
            /// <summary>
            /// Specifies SeznamObsahDeniku.skar_lhuta.
            /// </summary>
            skar_lhuta = 28,
            /// <summary>
            /// Specifies SeznamObsahDeniku.skar_znak2.
            /// </summary>
            skar_znak2 = 29,
            /// <summary>
            /// Specifies SeznamObsahDeniku.skar_lhuta2.
            /// </summary>
            skar_lhuta2 = 30,
            /// <summary>
            /// Specifies SeznamObsahDeniku.priz_view_ssl.
            /// </summary>
            priz_view_ssl = 31,
        }

        /// <summary>
        /// Delegate to handle SeznamObsahDeniku row events
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamObsahDenikuRowChangeEventHandler(object sender, SeznamObsahDenikuRowChangeEvent e);
    }
}
#pragma warning restore 1591
