using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Globalization;

namespace Telvovio.Wfl.Interface
{
    #region Public SeznamZasilekKOdeslaniPrevzetiDataSet class

    /// <summary>
    /// Represents a strongly typed in-memory cache of data.
    /// </summary>    
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    [XmlSchemaProvider("GetTypedDataSetSchema")]
    [XmlRootAttribute("SeznamZasilekKOdeslaniPrevzetiDataSet")]
    [System.ComponentModel.Design.HelpKeyword("vs.data.DataSet")]
    [GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
    public class SeznamZasilekKOdeslaniPrevzetiDataSet : GDataSet, GDataSetGenerator478
    {
        #region Private data members

        private SeznamZasilekKOdeslaniPrevzetiDataTable tableSeznamZasilekKOdeslaniPrevzeti;
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        #endregion Private data members


        #region Indexed Table Property

        [DebuggerNonUserCode()]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SeznamZasilekKOdeslaniPrevzetiDataTable SeznamZasilekKOdeslaniPrevzeti
        {
            get
            {
                return this.tableSeznamZasilekKOdeslaniPrevzeti;
            }
        }


        [DebuggerNonUserCode()]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode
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

        #endregion Indexed Table Property

        #region Constructors and initialization

        [DebuggerNonUserCode()]
        public SeznamZasilekKOdeslaniPrevzetiDataSet()
            : base()
        {
            this.BeginInit();
            this.InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [DebuggerNonUserCode()]
        protected SeznamZasilekKOdeslaniPrevzetiDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
            : base(info, context, false)
        {
            if ((base.IsBinarySerialized(info, context) == true))
            {
                this.InitVars(false);
                CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((base.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema))
            {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["SeznamZasilekKOdeslaniPrevzeti"] != null))
                {
                    base.Tables.Add(new SeznamZasilekKOdeslaniPrevzetiDataTable(ds.Tables["SeznamZasilekKOdeslaniPrevzeti"]));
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
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            base.GetSerializationData(info, context);
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode()]
        public override DataSet Clone()
        {
            SeznamZasilekKOdeslaniPrevzetiDataSet cln = ((SeznamZasilekKOdeslaniPrevzetiDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables()
        {
            return false;
        }

        [DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations()
        {
            return false;
        }

        [DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(XmlReader reader)
        {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema))
            {
                this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["SeznamZasilekKOdeslaniPrevzeti"] != null))
                {
                    base.Tables.Add(new SeznamZasilekKOdeslaniPrevzetiDataTable(ds.Tables["SeznamZasilekKOdeslaniPrevzeti"]));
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

        [DebuggerNonUserCode()]
        protected override XmlSchema GetSchemaSerializable()
        {
            MemoryStream stream = new MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }

        [DebuggerNonUserCode()]
        internal void InitVars()
        {
            this.InitVars(true);
        }

        [DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable)
        {
            this.tableSeznamZasilekKOdeslaniPrevzeti = ((SeznamZasilekKOdeslaniPrevzetiDataTable)(base.Tables["SeznamZasilekKOdeslaniPrevzeti"]));
            if ((initTable == true))
            {
                if ((this.tableSeznamZasilekKOdeslaniPrevzeti != null))
                {
                    this.tableSeznamZasilekKOdeslaniPrevzeti.InitVars();
                }
            }
            base.UpdateFromNamespace(true);
        }

        [DebuggerNonUserCode()]
        private void InitClass()
        {
            this.DataSetName = "SeznamZasilekKOdeslaniPrevzetiDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.example/TR/data/Wfl.SeznamZasilekKOdeslaniPrevzeti/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznamZasilekKOdeslaniPrevzeti = new SeznamZasilekKOdeslaniPrevzetiDataTable();
            base.Tables.Add(this.tableSeznamZasilekKOdeslaniPrevzeti);
            this.m_ixsxme = "Wfl.SeznamZasilekKOdeslaniPrevzeti";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        [DebuggerNonUserCode()]
        private bool ShouldSerializeSeznamZasilekKOdeslaniPrevzeti()
        {
            return false;
        }

        [DebuggerNonUserCode()]
        private void SchemaChanged(object sender, CollectionChangeEventArgs e)
        {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove))
            {
                this.InitVars();
            }
        }

        [DebuggerNonUserCode()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs)
        {
            SeznamZasilekKOdeslaniPrevzetiDataSet ds = new SeznamZasilekKOdeslaniPrevzetiDataSet();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace))
            {
                MemoryStream s1 = new MemoryStream();
                MemoryStream s2 = new MemoryStream();
                try
                {
                    dsSchema.Write(s1);
                    for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext();)
                    {
                        s2.SetLength(0);
                        XmlSchema current = ((XmlSchema)(schemas.Current));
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

        #endregion Constructors and initialization

        #region More data members

        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables
        {
            get
            {
                return base.Tables;
            }
        }
        
        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations
        {
            get
            {
                return base.Relations;
            }
        }

        #endregion More data members


        #region Public SeznamZasilekKOdeslaniPrevzetiDataTable Class

        [Serializable()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamZasilekKOdeslaniPrevzetiDataTable : global::System.Data.DataTable, IEnumerable, GDataSetGenerator478, IEnumerable<SeznamZasilekKOdeslaniPrevzetiRow>
        {
            #region Private data members

            private DataColumn columnixp;
            private DataColumn columnlic;
            private DataColumn columnpor_cislo;
            private DataColumn columnzpusob_dor;
            private DataColumn columndruh_zas;
            private DataColumn columndruh_zas_zach;
            private DataColumn columnzpusob_dor_txt;
            private DataColumn columndruh_zas_txt;
            private DataColumn columndruh_zas_zach_txt;
            private DataColumn columnixs_esu;
            private DataColumn columnlic_zast;
            private DataColumn columnpor_zast;
            private DataColumn columnesu_txt;
            private DataColumn columnzast_txt;
            private DataColumn columnnazev_start_su;
            private DataColumn columnnazev_akt_start;
            private DataColumn columnsxs_obal;
            private DataColumn columnpriz_obal;
            private DataColumn columnm_vyber;
            private DataColumn columnsxs;
            private DataColumn columnid_dorucenky;
            private DataColumn columntrid_vyp;
            private DataColumn columnk_v;
            private DataColumn columncj;
            private DataColumn columndat_pod;
            private DataColumn columnlog_por_cislo;
            private DataColumn columnpriz_red;
            private DataColumn columnpriz_hro_sdr;
            private DataColumn columnst0;
            private DataColumn columnst1;
            private DataColumn columnst2;
            private DataColumn columnst3;
            private DataColumn columnspis_zn;
            private DataColumn columnnazev;
            private DataColumn columnst4;
            private DataColumn columnst5;
            private DataColumn columnst6;
            private DataColumn columnst7;
            private DataColumn columndat_zmena;
            private DataColumn columndoctype_bitmap;
            private DataColumn columnkomb_sluzeb;
            private DataColumn columnkomb_sluzeb_txt;
            private DataColumn columnadresat_posta;
            private DataColumn columnadresat_jmeno;
            private DataColumn columnpriz_doruc;
            private DataColumn columnpriz_doruc_txt;
            private DataColumn columnixs_typ_txt;
            private DataColumn columnm_err;
            private DataColumn columnsoubor_obr_m;

            #endregion Private data members

            #region Column properties

            [DebuggerNonUserCode()]
            public DataColumn ixpColumn
            {
                get
                {
                    return this.columnixp;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn licColumn
            {
                get
                {
                    return this.columnlic;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn por_cisloColumn
            {
                get
                {
                    return this.columnpor_cislo;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn zpusob_dorColumn
            {
                get
                {
                    return this.columnzpusob_dor;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn druh_zasColumn
            {
                get
                {
                    return this.columndruh_zas;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn druh_zas_zachColumn
            {
                get
                {
                    return this.columndruh_zas_zach;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn zpusob_dor_txtColumn
            {
                get
                {
                    return this.columnzpusob_dor_txt;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn druh_zas_txtColumn
            {
                get
                {
                    return this.columndruh_zas_txt;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn druh_zas_zach_txtColumn
            {
                get
                {
                    return this.columndruh_zas_zach_txt;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn ixs_esuColumn
            {
                get
                {
                    return this.columnixs_esu;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn lic_zastColumn
            {
                get
                {
                    return this.columnlic_zast;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn por_zastColumn
            {
                get
                {
                    return this.columnpor_zast;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn esu_txtColumn
            {
                get
                {
                    return this.columnesu_txt;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn zast_txtColumn
            {
                get
                {
                    return this.columnzast_txt;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn nazev_start_suColumn
            {
                get
                {
                    return this.columnnazev_start_su;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn nazev_akt_startColumn
            {
                get
                {
                    return this.columnnazev_akt_start;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn sxs_obalColumn
            {
                get
                {
                    return this.columnsxs_obal;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn priz_obalColumn
            {
                get
                {
                    return this.columnpriz_obal;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn m_vyberColumn
            {
                get
                {
                    return this.columnm_vyber;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn sxsColumn
            {
                get
                {
                    return this.columnsxs;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn id_dorucenkyColumn
            {
                get
                {
                    return this.columnid_dorucenky;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn trid_vypColumn
            {
                get
                {
                    return this.columntrid_vyp;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn k_vColumn
            {
                get
                {
                    return this.columnk_v;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn cjColumn
            {
                get
                {
                    return this.columncj;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn dat_podColumn
            {
                get
                {
                    return this.columndat_pod;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn log_por_cisloColumn
            {
                get
                {
                    return this.columnlog_por_cislo;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn priz_redColumn
            {
                get
                {
                    return this.columnpriz_red;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn priz_hro_sdrColumn
            {
                get
                {
                    return this.columnpriz_hro_sdr;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn st0Column
            {
                get
                {
                    return this.columnst0;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn st1Column
            {
                get
                {
                    return this.columnst1;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn st2Column
            {
                get
                {
                    return this.columnst2;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn st3Column
            {
                get
                {
                    return this.columnst3;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn spis_znColumn
            {
                get
                {
                    return this.columnspis_zn;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn nazevColumn
            {
                get
                {
                    return this.columnnazev;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn st4Column
            {
                get
                {
                    return this.columnst4;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn st5Column
            {
                get
                {
                    return this.columnst5;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn st6Column
            {
                get
                {
                    return this.columnst6;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn st7Column
            {
                get
                {
                    return this.columnst7;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn dat_zmenaColumn
            {
                get
                {
                    return this.columndat_zmena;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn doctype_bitmapColumn
            {
                get
                {
                    return this.columndoctype_bitmap;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn komb_sluzebColumn
            {
                get
                {
                    return this.columnkomb_sluzeb;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn komb_sluzeb_txtColumn
            {
                get
                {
                    return this.columnkomb_sluzeb_txt;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn adresat_postaColumn
            {
                get
                {
                    return this.columnadresat_posta;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn adresat_jmenoColumn
            {
                get
                {
                    return this.columnadresat_jmeno;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn priz_dorucColumn
            {
                get
                {
                    return this.columnpriz_doruc;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn priz_doruc_txtColumn
            {
                get
                {
                    return this.columnpriz_doruc_txt;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn ixs_typ_txtColumn
            {
                get
                {
                    return this.columnixs_typ_txt;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn m_errColumn
            {
                get
                {
                    return this.columnm_err;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn soubor_obr_mColumn
            {
                get
                {
                    return this.columnsoubor_obr_m;
                }
            }

            [DebuggerNonUserCode()]
            [Browsable(false)]
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode()]
            public SeznamZasilekKOdeslaniPrevzetiRow this[int index]
            {
                get
                {
                    return this.Rows[index];
                }
            }

            #endregion Column properties

            #region Guts/Table/Data/Row/RowChange events

            public event SeznamZasilekKOdeslaniPrevzetiRowChangeEventHandler SeznamZasilekKOdeslaniPrevzetiRowChanging;
            public event SeznamZasilekKOdeslaniPrevzetiRowChangeEventHandler SeznamZasilekKOdeslaniPrevzetiRowChanged;
            public event SeznamZasilekKOdeslaniPrevzetiRowChangeEventHandler SeznamZasilekKOdeslaniPrevzetiRowDeleting;
            public event SeznamZasilekKOdeslaniPrevzetiRowChangeEventHandler SeznamZasilekKOdeslaniPrevzetiRowDeleted;

            #endregion Guts/Table/Data/Row/RowChange events

            #region Constructors and initialize

            [DebuggerNonUserCode()]
            public SeznamZasilekKOdeslaniPrevzetiDataTable()
            {
                TableName = "SeznamZasilekKOdeslaniPrevzeti";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode()]
            internal SeznamZasilekKOdeslaniPrevzetiDataTable(DataTable table)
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
                    base.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [DebuggerNonUserCode()]
            protected SeznamZasilekKOdeslaniPrevzetiDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context)
            {
                this.InitVars();
            }

            #endregion Constructors and intialize

            #region Indexed row access and Add, Remove, New Row methods

            [DebuggerNonUserCode()]
            public void AddSeznamZasilekKOdeslaniPrevzetiRow(SeznamZasilekKOdeslaniPrevzetiRow row)
            {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode()]
            IEnumerator IEnumerable.GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCode()]
            public override DataTable Clone()
            {
                SeznamZasilekKOdeslaniPrevzetiDataTable cln = ((SeznamZasilekKOdeslaniPrevzetiDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new SeznamZasilekKOdeslaniPrevzetiDataTable();
            }

            [DebuggerNonUserCode()]
            internal void InitVars()
            {
                this.columnixp = base.Columns["ixp"];
                this.columnlic = base.Columns["lic"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columnzpusob_dor = base.Columns["zpusob_dor"];
                this.columndruh_zas = base.Columns["druh_zas"];
                this.columndruh_zas_zach = base.Columns["druh_zas_zach"];
                this.columnzpusob_dor_txt = base.Columns["zpusob_dor_txt"];
                this.columndruh_zas_txt = base.Columns["druh_zas_txt"];
                this.columndruh_zas_zach_txt = base.Columns["druh_zas_zach_txt"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columnlic_zast = base.Columns["lic_zast"];
                this.columnpor_zast = base.Columns["por_zast"];
                this.columnesu_txt = base.Columns["esu_txt"];
                this.columnzast_txt = base.Columns["zast_txt"];
                this.columnnazev_start_su = base.Columns["nazev_start_su"];
                this.columnnazev_akt_start = base.Columns["nazev_akt_start"];
                this.columnsxs_obal = base.Columns["sxs_obal"];
                this.columnpriz_obal = base.Columns["priz_obal"];
                this.columnm_vyber = base.Columns["m_vyber"];
                this.columnsxs = base.Columns["sxs"];
                this.columnid_dorucenky = base.Columns["id_dorucenky"];
                this.columntrid_vyp = base.Columns["trid_vyp"];
                this.columnk_v = base.Columns["k_v"];
                this.columncj = base.Columns["cj"];
                this.columndat_pod = base.Columns["dat_pod"];
                this.columnlog_por_cislo = base.Columns["log_por_cislo"];
                this.columnpriz_red = base.Columns["priz_red"];
                this.columnpriz_hro_sdr = base.Columns["priz_hro_sdr"];
                this.columnst0 = base.Columns["st0"];
                this.columnst1 = base.Columns["st1"];
                this.columnst2 = base.Columns["st2"];
                this.columnst3 = base.Columns["st3"];
                this.columnspis_zn = base.Columns["spis_zn"];
                this.columnnazev = base.Columns["nazev"];
                this.columnst4 = base.Columns["st4"];
                this.columnst5 = base.Columns["st5"];
                this.columnst6 = base.Columns["st6"];
                this.columnst7 = base.Columns["st7"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columndoctype_bitmap = base.Columns["doctype_bitmap"];
                this.columnkomb_sluzeb = base.Columns["komb_sluzeb"];
                this.columnkomb_sluzeb_txt = base.Columns["komb_sluzeb_txt"];
                this.columnadresat_posta = base.Columns["adresat_posta"];
                this.columnadresat_jmeno = base.Columns["adresat_jmeno"];
                this.columnpriz_doruc = base.Columns["priz_doruc"];
                this.columnpriz_doruc_txt = base.Columns["priz_doruc_txt"];
                this.columnixs_typ_txt = base.Columns["ixs_typ_txt"];
                this.columnm_err = base.Columns["m_err"];
                this.columnsoubor_obr_m = base.Columns["soubor_obr_m"];
            }

            [DebuggerNonUserCode()]
            private void InitClass()
            {
                this.columnixp = new DataColumn("ixp", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnlic = new DataColumn("lic", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnlic);
                this.columnpor_cislo = new DataColumn("por_cislo", typeof(Int32), null, MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columnzpusob_dor = new DataColumn("zpusob_dor", typeof(Int16), null, MappingType.Element);
                base.Columns.Add(this.columnzpusob_dor);
                this.columndruh_zas = new DataColumn("druh_zas", typeof(Int16), null, MappingType.Element);
                base.Columns.Add(this.columndruh_zas);
                this.columndruh_zas_zach = new DataColumn("druh_zas_zach", typeof(Int16), null, MappingType.Element);
                base.Columns.Add(this.columndruh_zas_zach);
                this.columnzpusob_dor_txt = new DataColumn("zpusob_dor_txt", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnzpusob_dor_txt);
                this.columndruh_zas_txt = new DataColumn("druh_zas_txt", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columndruh_zas_txt);
                this.columndruh_zas_zach_txt = new DataColumn("druh_zas_zach_txt", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columndruh_zas_zach_txt);
                this.columnixs_esu = new DataColumn("ixs_esu", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columnlic_zast = new DataColumn("lic_zast", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnlic_zast);
                this.columnpor_zast = new DataColumn("por_zast", typeof(Int32), null, MappingType.Element);
                base.Columns.Add(this.columnpor_zast);
                this.columnesu_txt = new DataColumn("esu_txt", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnesu_txt);
                this.columnzast_txt = new DataColumn("zast_txt", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnzast_txt);
                this.columnnazev_start_su = new DataColumn("nazev_start_su", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnnazev_start_su);
                this.columnnazev_akt_start = new DataColumn("nazev_akt_start", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnnazev_akt_start);
                this.columnsxs_obal = new DataColumn("sxs_obal", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnsxs_obal);
                this.columnpriz_obal = new DataColumn("priz_obal", typeof(Int16), null, MappingType.Element);
                base.Columns.Add(this.columnpriz_obal);
                this.columnm_vyber = new DataColumn("m_vyber", typeof(Int16), null, MappingType.Element);
                base.Columns.Add(this.columnm_vyber);
                this.columnsxs = new DataColumn("sxs", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnsxs);
                this.columnid_dorucenky = new DataColumn("id_dorucenky", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnid_dorucenky);
                this.columntrid_vyp = new DataColumn("trid_vyp", typeof(Int32), null, MappingType.Element);
                base.Columns.Add(this.columntrid_vyp);
                this.columnk_v = new DataColumn("k_v", typeof(Int16), null, MappingType.Element);
                base.Columns.Add(this.columnk_v);
                this.columncj = new DataColumn("cj", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columncj);
                this.columndat_pod = new DataColumn("dat_pod", typeof(DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_pod);
                this.columnlog_por_cislo = new DataColumn("log_por_cislo", typeof(Int32), null, MappingType.Element);
                base.Columns.Add(this.columnlog_por_cislo);
                this.columnpriz_red = new DataColumn("priz_red", typeof(Int16), null, MappingType.Element);
                base.Columns.Add(this.columnpriz_red);
                this.columnpriz_hro_sdr = new DataColumn("priz_hro_sdr", typeof(Int16), null, MappingType.Element);
                base.Columns.Add(this.columnpriz_hro_sdr);
                this.columnst0 = new DataColumn("st0", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnst0);
                this.columnst1 = new DataColumn("st1", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnst1);
                this.columnst2 = new DataColumn("st2", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnst2);
                this.columnst3 = new DataColumn("st3", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnst3);
                this.columnspis_zn = new DataColumn("spis_zn", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnspis_zn);
                this.columnnazev = new DataColumn("nazev", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnst4 = new DataColumn("st4", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnst4);
                this.columnst5 = new DataColumn("st5", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnst5);
                this.columnst6 = new DataColumn("st6", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnst6);
                this.columnst7 = new DataColumn("st7", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnst7);
                this.columndat_zmena = new DataColumn("dat_zmena", typeof(DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columndoctype_bitmap = new DataColumn("doctype_bitmap", typeof(Int32), null, MappingType.Element);
                base.Columns.Add(this.columndoctype_bitmap);
                this.columnkomb_sluzeb = new DataColumn("komb_sluzeb", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnkomb_sluzeb);
                this.columnkomb_sluzeb_txt = new DataColumn("komb_sluzeb_txt", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnkomb_sluzeb_txt);
                this.columnadresat_posta = new DataColumn("adresat_posta", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnadresat_posta);
                this.columnadresat_jmeno = new DataColumn("adresat_jmeno", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnadresat_jmeno);
                this.columnpriz_doruc = new DataColumn("priz_doruc", typeof(Int16), null, MappingType.Element);
                base.Columns.Add(this.columnpriz_doruc);
                this.columnpriz_doruc_txt = new DataColumn("priz_doruc_txt", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnpriz_doruc_txt);
                this.columnixs_typ_txt = new DataColumn("ixs_typ_txt", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnixs_typ_txt);
                this.columnm_err = new DataColumn("m_err", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnm_err);
                this.columnsoubor_obr_m = new DataColumn("soubor_obr_m", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnsoubor_obr_m);

                // Set properties
                this.columnixp.MaxLength = 12;
                this.columnlic.MaxLength = 4;
                this.columnzpusob_dor_txt.MaxLength = 50;
                this.columndruh_zas_txt.MaxLength = 50;
                this.columndruh_zas_zach_txt.MaxLength = 50;
                this.columnixs_esu.MaxLength = 12;
                this.columnlic_zast.MaxLength = 4;
                this.columnesu_txt.MaxLength = 254;
                this.columnzast_txt.MaxLength = 254;
                this.columnnazev_start_su.MaxLength = 254;
                this.columnnazev_akt_start.MaxLength = 254;
                this.columnsxs_obal.MaxLength = 25;
                this.columnsxs.MaxLength = 25;
                this.columnid_dorucenky.MaxLength = 30;
                this.columncj.MaxLength = 50;
                this.columnst0.MaxLength = 50;
                this.columnst1.MaxLength = 50;
                this.columnst2.MaxLength = 50;
                this.columnst3.MaxLength = 50;
                this.columnspis_zn.MaxLength = 50;
                this.columnnazev.MaxLength = 100;
                this.columnst4.MaxLength = 50;
                this.columnst5.MaxLength = 50;
                this.columnst6.MaxLength = 50;
                this.columnst7.MaxLength = 50;
                this.columndoctype_bitmap.DefaultValue = ((int)(0));
                this.columnkomb_sluzeb.MaxLength = 100;
                this.columnkomb_sluzeb_txt.MaxLength = 254;
                this.columnadresat_posta.MaxLength = 254;
                this.columnadresat_jmeno.MaxLength = 254;
                this.columnpriz_doruc_txt.MaxLength = 50;
                this.columnixs_typ_txt.MaxLength = 50;
                this.columnsoubor_obr_m.MaxLength = 254;
            }

            [DebuggerNonUserCode()]
            public SeznamZasilekKOdeslaniPrevzetiRow NewSeznamZasilekKOdeslaniPrevzetiRow()
            {
                return ((SeznamZasilekKOdeslaniPrevzetiRow)(this.NewRow()));
            }

            [DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamZasilekKOdeslaniPrevzetiRow(builder);
            }

            [DebuggerNonUserCode()]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if ((this.SeznamZasilekKOdeslaniPrevzetiRowChanged != null))
                {
                    this.SeznamZasilekKOdeslaniPrevzetiRowChanged(this, new SeznamZasilekKOdeslaniPrevzetiRowChangeEvent(((SeznamZasilekKOdeslaniPrevzetiRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((this.SeznamZasilekKOdeslaniPrevzetiRowChanging != null))
                {
                    this.SeznamZasilekKOdeslaniPrevzetiRowChanging(this, new SeznamZasilekKOdeslaniPrevzetiRowChangeEvent(((SeznamZasilekKOdeslaniPrevzetiRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((this.SeznamZasilekKOdeslaniPrevzetiRowDeleted != null))
                {
                    this.SeznamZasilekKOdeslaniPrevzetiRowDeleted(this, new SeznamZasilekKOdeslaniPrevzetiRowChangeEvent(((SeznamZasilekKOdeslaniPrevzetiRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((this.SeznamZasilekKOdeslaniPrevzetiRowDeleting != null))
                {
                    this.SeznamZasilekKOdeslaniPrevzetiRowDeleting(this, new SeznamZasilekKOdeslaniPrevzetiRowChangeEvent(((SeznamZasilekKOdeslaniPrevzetiRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            public void RemoveSeznamZasilekKOdeslaniPrevzetiRow(SeznamZasilekKOdeslaniPrevzetiRow row)
            {
                this.Rows.Remove(row);
            }

            [DebuggerNonUserCode()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                SeznamZasilekKOdeslaniPrevzetiDataSet ds = new SeznamZasilekKOdeslaniPrevzetiDataSet();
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
                attribute2.FixedValue = "SeznamZasilekKOdeslaniPrevzetiDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace))
                {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try
                    {
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext();)
                        {
                            s2.SetLength(0);
                            XmlSchema current = ((XmlSchema)(schemas.Current));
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

            #endregion Indexed row access and Add, Remove, New Row methods

            #region Public Accessors

            /// <summary>
            /// Rows of the table as a GDataRowCollection.
            /// </summary>
            public GDataRowCollection<SeznamZasilekKOdeslaniPrevzetiRow> Rows
            {
                get
                {
                    return new GDataRowCollection<SeznamZasilekKOdeslaniPrevzetiRow>(base.Rows);
                }
            }

            #endregion Public Accessors

            [DebuggerNonUserCode()]
            public SeznamZasilekKOdeslaniPrevzetiRow AddSeznamZasilekKOdeslaniPrevzetiRow(
                        GString ixp, 
                        GString lic, 
                        GInt32 por_cislo, 
                        GInt16 zpusob_dor, 
                        GInt16 druh_zas, 
                        GInt16 druh_zas_zach, 
                        GString zpusob_dor_txt, 
                        GString druh_zas_txt, 
                        GString druh_zas_zach_txt, 
                        GString ixs_esu, 
                        GString lic_zast, 
                        GInt32 por_zast, 
                        GString esu_txt, 
                        GString zast_txt, 
                        GString nazev_start_su, 
                        GString nazev_akt_start, 
                        GString sxs_obal, 
                        GInt16 priz_obal, 
                        GInt16 m_vyber, 
                        GString sxs, 
                        GString id_dorucenky, 
                        GInt32 trid_vyp, 
                        GInt16 k_v, 
                        GString cj, 
                        GDateTime dat_pod, 
                        GInt32 log_por_cislo, 
                        GInt16 priz_red, 
                        GInt16 priz_hro_sdr, 
                        GString st0, 
                        GString st1, 
                        GString st2, 
                        GString st3, 
                        GString spis_zn, 
                        GString nazev, 
                        GString st4, 
                        GString st5, 
                        GString st6, 
                        GString st7, 
                        GDateTime dat_zmena, 
                        GInt32 doctype_bitmap, 
                        GString komb_sluzeb, 
                        GString komb_sluzeb_txt, 
                        GString adresat_posta, 
                        GString adresat_jmeno, 
                        GInt16 priz_doruc, 
                        GString priz_doruc_txt, 
                        GString ixs_typ_txt, 
                        GString m_err, 
                        GString soubor_obr_m)
            {
                SeznamZasilekKOdeslaniPrevzetiRow rowSeznamZasilekKOdeslaniPrevzetiRow = ((SeznamZasilekKOdeslaniPrevzetiRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixp != null) ? ixp.DbValue : null),
                        ((lic != null) ? lic.DbValue : null),
                        ((por_cislo != null) ? por_cislo.DbValue : null),
                        ((zpusob_dor != null) ? zpusob_dor.DbValue : null),
                        ((druh_zas != null) ? druh_zas.DbValue : null),
                        ((druh_zas_zach != null) ? druh_zas_zach.DbValue : null),
                        ((zpusob_dor_txt != null) ? zpusob_dor_txt.DbValue : null),
                        ((druh_zas_txt != null) ? druh_zas_txt.DbValue : null),
                        ((druh_zas_zach_txt != null) ? druh_zas_zach_txt.DbValue : null),
                        ((ixs_esu != null) ? ixs_esu.DbValue : null),
                        ((lic_zast != null) ? lic_zast.DbValue : null),
                        ((por_zast != null) ? por_zast.DbValue : null),
                        ((esu_txt != null) ? esu_txt.DbValue : null),
                        ((zast_txt != null) ? zast_txt.DbValue : null),
                        ((nazev_start_su != null) ? nazev_start_su.DbValue : null),
                        ((nazev_akt_start != null) ? nazev_akt_start.DbValue : null),
                        ((sxs_obal != null) ? sxs_obal.DbValue : null),
                        ((priz_obal != null) ? priz_obal.DbValue : null),
                        ((m_vyber != null) ? m_vyber.DbValue : null),
                        ((sxs != null) ? sxs.DbValue : null),
                        ((id_dorucenky != null) ? id_dorucenky.DbValue : null),
                        ((trid_vyp != null) ? trid_vyp.DbValue : null),
                        ((k_v != null) ? k_v.DbValue : null),
                        ((cj != null) ? cj.DbValue : null),
                        ((dat_pod != null) ? dat_pod.DbValue : null),
                        ((log_por_cislo != null) ? log_por_cislo.DbValue : null),
                        ((priz_red != null) ? priz_red.DbValue : null),
                        ((priz_hro_sdr != null) ? priz_hro_sdr.DbValue : null),
                        ((st0 != null) ? st0.DbValue : null),
                        ((st1 != null) ? st1.DbValue : null),
                        ((st2 != null) ? st2.DbValue : null),
                        ((st3 != null) ? st3.DbValue : null),
                        ((spis_zn != null) ? spis_zn.DbValue : null),
                        ((nazev != null) ? nazev.DbValue : null),
                        ((st4 != null) ? st4.DbValue : null),
                        ((st5 != null) ? st5.DbValue : null),
                        ((st6 != null) ? st6.DbValue : null),
                        ((st7 != null) ? st7.DbValue : null),
                        ((dat_zmena != null) ? dat_zmena.DbValue : null),
                        ((doctype_bitmap != null) ? doctype_bitmap.DbValue : null),
                        ((komb_sluzeb != null) ? komb_sluzeb.DbValue : null),
                        ((komb_sluzeb_txt != null) ? komb_sluzeb_txt.DbValue : null),
                        ((adresat_posta != null) ? adresat_posta.DbValue : null),
                        ((adresat_jmeno != null) ? adresat_jmeno.DbValue : null),
                        ((priz_doruc != null) ? priz_doruc.DbValue : null),
                        ((priz_doruc_txt != null) ? priz_doruc_txt.DbValue : null),
                        ((ixs_typ_txt != null) ? ixs_typ_txt.DbValue : null),
                        ((m_err != null) ? m_err.DbValue : null),
                        ((soubor_obr_m != null) ? soubor_obr_m.DbValue : null)};
                rowSeznamZasilekKOdeslaniPrevzetiRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamZasilekKOdeslaniPrevzetiRow);
                return rowSeznamZasilekKOdeslaniPrevzetiRow;
            }
            
            [DebuggerNonUserCode()]
            public SeznamZasilekKOdeslaniPrevzetiRow AddSeznamZasilekKOdeslaniPrevzetiRow()
            {
                SeznamZasilekKOdeslaniPrevzetiRow rowSeznamZasilekKOdeslaniPrevzetiRow = ((SeznamZasilekKOdeslaniPrevzetiRow)(this.NewRow()));
                this.Rows.Add(rowSeznamZasilekKOdeslaniPrevzetiRow);
                return rowSeznamZasilekKOdeslaniPrevzetiRow;
            }

            public virtual IEnumerator<SeznamZasilekKOdeslaniPrevzetiRow> GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }
        }

        #endregion Public SeznamZasilekKOdeslaniPrevzetiDataTable Class

        #region Public SeznamZasilekKOdeslaniPrevzetiRow class

        /// <summary>
        /// Represents strongly named DataRow class.
        /// </summary>
        [GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamZasilekKOdeslaniPrevzetiRow : GDataRow, GDataSetGenerator478
        {
            #region Private Fields

            private SeznamZasilekKOdeslaniPrevzetiDataTable tableSeznamZasilekKOdeslaniPrevzeti;

            #endregion Private Fields

            [DebuggerNonUserCode()]
            internal SeznamZasilekKOdeslaniPrevzetiRow(DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableSeznamZasilekKOdeslaniPrevzeti = ((SeznamZasilekKOdeslaniPrevzetiDataTable)(this.Table));
            }

            #region Public Properties

            [DebuggerNonUserCode()]
            [GLength(12)]
            public GString ixp
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.ixpColumn], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.ixpColumn.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.ixpColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.ixpColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.ixpColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(4)]
            public GString lic
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.licColumn], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.licColumn.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.licColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.licColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.licColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt32 por_cislo
            {
                get
                {
                    return GInt32.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.por_cisloColumn]);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.por_cisloColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.por_cisloColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int32 sv = value.BaseValue;
                        if (v.GetType() != typeof(Int32) || sv != (Int32)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.por_cisloColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 zpusob_dor
            {
                get
                {
                    return GInt16.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.zpusob_dorColumn]);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.zpusob_dorColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.zpusob_dorColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int16 sv = value.BaseValue;
                        if (v.GetType() != typeof(Int16) || sv != (Int16)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.zpusob_dorColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 druh_zas
            {
                get
                {
                    return GInt16.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.druh_zasColumn]);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.druh_zasColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.druh_zasColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int16 sv = value.BaseValue;
                        if (v.GetType() != typeof(Int16) || sv != (Int16)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.druh_zasColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 druh_zas_zach
            {
                get
                {
                    return GInt16.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.druh_zas_zachColumn]);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.druh_zas_zachColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.druh_zas_zachColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int16 sv = value.BaseValue;
                        if (v.GetType() != typeof(Int16) || sv != (Int16)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.druh_zas_zachColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(50)]
            public GString zpusob_dor_txt
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.zpusob_dor_txtColumn], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.zpusob_dor_txtColumn.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.zpusob_dor_txtColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.zpusob_dor_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.zpusob_dor_txtColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(50)]
            public GString druh_zas_txt
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.druh_zas_txtColumn], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.druh_zas_txtColumn.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.druh_zas_txtColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.druh_zas_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.druh_zas_txtColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(50)]
            public GString druh_zas_zach_txt
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.druh_zas_zach_txtColumn], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.druh_zas_zach_txtColumn.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.druh_zas_zach_txtColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.druh_zas_zach_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.druh_zas_zach_txtColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(12)]
            public GString ixs_esu
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.ixs_esuColumn], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.ixs_esuColumn.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.ixs_esuColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.ixs_esuColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.ixs_esuColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(4)]
            public GString lic_zast
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.lic_zastColumn], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.lic_zastColumn.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.lic_zastColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.lic_zastColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.lic_zastColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt32 por_zast
            {
                get
                {
                    return GInt32.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.por_zastColumn]);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.por_zastColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.por_zastColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int32 sv = value.BaseValue;
                        if (v.GetType() != typeof(Int32) || sv != (Int32)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.por_zastColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(254)]
            public GString esu_txt
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.esu_txtColumn], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.esu_txtColumn.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.esu_txtColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.esu_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.esu_txtColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(254)]
            public GString zast_txt
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.zast_txtColumn], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.zast_txtColumn.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.zast_txtColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.zast_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.zast_txtColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(254)]
            public GString nazev_start_su
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.nazev_start_suColumn], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.nazev_start_suColumn.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.nazev_start_suColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.nazev_start_suColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.nazev_start_suColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(254)]
            public GString nazev_akt_start
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.nazev_akt_startColumn], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.nazev_akt_startColumn.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.nazev_akt_startColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.nazev_akt_startColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.nazev_akt_startColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(25)]
            public GString sxs_obal
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.sxs_obalColumn], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.sxs_obalColumn.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.sxs_obalColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.sxs_obalColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.sxs_obalColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 priz_obal
            {
                get
                {
                    return GInt16.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.priz_obalColumn]);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.priz_obalColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.priz_obalColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int16 sv = value.BaseValue;
                        if (v.GetType() != typeof(Int16) || sv != (Int16)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.priz_obalColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 m_vyber
            {
                get
                {
                    return GInt16.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.m_vyberColumn]);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.m_vyberColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.m_vyberColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int16 sv = value.BaseValue;
                        if (v.GetType() != typeof(Int16) || sv != (Int16)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.m_vyberColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(25)]
            public GString sxs
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.sxsColumn], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.sxsColumn.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.sxsColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.sxsColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.sxsColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(30)]
            public GString id_dorucenky
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.id_dorucenkyColumn], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.id_dorucenkyColumn.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.id_dorucenkyColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.id_dorucenkyColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.id_dorucenkyColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt32 trid_vyp
            {
                get
                {
                    return GInt32.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.trid_vypColumn]);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.trid_vypColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.trid_vypColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int32 sv = value.BaseValue;
                        if (v.GetType() != typeof(Int32) || sv != (Int32)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.trid_vypColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 k_v
            {
                get
                {
                    return GInt16.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.k_vColumn]);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.k_vColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.k_vColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int16 sv = value.BaseValue;
                        if (v.GetType() != typeof(Int16) || sv != (Int16)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.k_vColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(50)]
            public GString cj
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.cjColumn], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.cjColumn.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.cjColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.cjColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.cjColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GDateTime dat_pod
            {
                get
                {
                    return GDateTime.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.dat_podColumn]);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.dat_podColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.dat_podColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        DateTime sv = value.BaseValue;
                        if (v.GetType() != typeof(DateTime) || sv != (DateTime)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.dat_podColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt32 log_por_cislo
            {
                get
                {
                    return GInt32.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.log_por_cisloColumn]);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.log_por_cisloColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.log_por_cisloColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int32 sv = value.BaseValue;
                        if (v.GetType() != typeof(Int32) || sv != (Int32)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.log_por_cisloColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 priz_red
            {
                get
                {
                    return GInt16.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.priz_redColumn]);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.priz_redColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.priz_redColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int16 sv = value.BaseValue;
                        if (v.GetType() != typeof(Int16) || sv != (Int16)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.priz_redColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 priz_hro_sdr
            {
                get
                {
                    return GInt16.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.priz_hro_sdrColumn]);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.priz_hro_sdrColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.priz_hro_sdrColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int16 sv = value.BaseValue;
                        if (v.GetType() != typeof(Int16) || sv != (Int16)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.priz_hro_sdrColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(50)]
            public GString st0
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.st0Column], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.st0Column.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.st0Column];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.st0Column] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.st0Column] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(50)]
            public GString st1
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.st1Column], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.st1Column.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.st1Column];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.st1Column] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.st1Column] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(50)]
            public GString st2
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.st2Column], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.st2Column.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.st2Column];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.st2Column] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.st2Column] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(50)]
            public GString st3
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.st3Column], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.st3Column.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.st3Column];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.st3Column] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.st3Column] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(50)]
            public GString spis_zn
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.spis_znColumn], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.spis_znColumn.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.spis_znColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.spis_znColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.spis_znColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(100)]
            public GString nazev
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.nazevColumn], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.nazevColumn.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.nazevColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.nazevColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.nazevColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(50)]
            public GString st4
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.st4Column], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.st4Column.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.st4Column];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.st4Column] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.st4Column] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(50)]
            public GString st5
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.st5Column], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.st5Column.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.st5Column];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.st5Column] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.st5Column] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(50)]
            public GString st6
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.st6Column], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.st6Column.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.st6Column];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.st6Column] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.st6Column] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(50)]
            public GString st7
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.st7Column], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.st7Column.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.st7Column];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.st7Column] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.st7Column] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GDateTime dat_zmena
            {
                get
                {
                    return GDateTime.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.dat_zmenaColumn]);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.dat_zmenaColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        DateTime sv = value.BaseValue;
                        if (v.GetType() != typeof(DateTime) || sv != (DateTime)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.dat_zmenaColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt32 doctype_bitmap
            {
                get
                {
                    return GInt32.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.doctype_bitmapColumn]);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.doctype_bitmapColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.doctype_bitmapColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int32 sv = value.BaseValue;
                        if (v.GetType() != typeof(Int32) || sv != (Int32)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.doctype_bitmapColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(100)]
            public GString komb_sluzeb
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.komb_sluzebColumn], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.komb_sluzebColumn.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.komb_sluzebColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.komb_sluzebColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.komb_sluzebColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(254)]
            public GString komb_sluzeb_txt
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.komb_sluzeb_txtColumn], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.komb_sluzeb_txtColumn.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.komb_sluzeb_txtColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.komb_sluzeb_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.komb_sluzeb_txtColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(254)]
            public GString adresat_posta
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.adresat_postaColumn], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.adresat_postaColumn.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.adresat_postaColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.adresat_postaColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.adresat_postaColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(254)]
            public GString adresat_jmeno
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.adresat_jmenoColumn], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.adresat_jmenoColumn.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.adresat_jmenoColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.adresat_jmenoColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.adresat_jmenoColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 priz_doruc
            {
                get
                {
                    return GInt16.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.priz_dorucColumn]);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.priz_dorucColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.priz_dorucColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        Int16 sv = value.BaseValue;
                        if (v.GetType() != typeof(Int16) || sv != (Int16)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.priz_dorucColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(50)]
            public GString priz_doruc_txt
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.priz_doruc_txtColumn], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.priz_doruc_txtColumn.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.priz_doruc_txtColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.priz_doruc_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.priz_doruc_txtColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(50)]
            public GString ixs_typ_txt
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.ixs_typ_txtColumn], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.ixs_typ_txtColumn.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.ixs_typ_txtColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.ixs_typ_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.ixs_typ_txtColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GString m_err
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.m_errColumn], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.m_errColumn.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.m_errColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.m_errColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.m_errColumn] = sv;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(254)]
            public GString soubor_obr_m
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamZasilekKOdeslaniPrevzeti.soubor_obr_mColumn], (ushort)this.tableSeznamZasilekKOdeslaniPrevzeti.soubor_obr_mColumn.MaxLength, true);
                }
                set
                {
                    object v = this[this.tableSeznamZasilekKOdeslaniPrevzeti.soubor_obr_mColumn];
                    if (value == null || value.IsNull)
                    {
                        if (v != System.DBNull.Value)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.soubor_obr_mColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        String sv = value.BaseValue;
                        if (v.GetType() != typeof(String) || sv != (String)v)
                        {
                            this[this.tableSeznamZasilekKOdeslaniPrevzeti.soubor_obr_mColumn] = sv;
                        }
                    }
                }
            }

            #endregion Public Properties
        }

        #endregion Public SeznamZasilekKOdeslaniPrevzetiRow class

        #region Public SeznamZasilekKOdeslaniPrevzetiRowChangeEvent class

        /// <summary>
        /// Row event argument class
        /// </summary>
        [GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamZasilekKOdeslaniPrevzetiRowChangeEvent : EventArgs, GDataSetGenerator478
        {
            private SeznamZasilekKOdeslaniPrevzetiRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public SeznamZasilekKOdeslaniPrevzetiRowChangeEvent(SeznamZasilekKOdeslaniPrevzetiRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [DebuggerNonUserCode()]
            public SeznamZasilekKOdeslaniPrevzetiRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }

            [DebuggerNonUserCode()]
            public DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }

        #endregion Public SeznamZasilekKOdeslaniPrevzetiRowChangeEvent class

        #region Enums column names as enum COL...

        /// <summary>
        /// Colums as enum for SeznamZasilekKOdeslaniPrevzeti
        /// </summary>
        public enum ColSeznamZasilekKOdeslaniPrevzeti
        {
            ixp = 0, 
            lic = 1, 
            por_cislo = 2, 
            zpusob_dor = 3, 
            druh_zas = 4, 
            druh_zas_zach = 5, 
            zpusob_dor_txt = 6, 
            druh_zas_txt = 7, 
            druh_zas_zach_txt = 8, 
            ixs_esu = 9, 
            lic_zast = 10, 
            por_zast = 11, 
            esu_txt = 12, 
            zast_txt = 13, 
            nazev_start_su = 14, 
            nazev_akt_start = 15, 
            sxs_obal = 16, 
            priz_obal = 17, 
            m_vyber = 18, 
            sxs = 19, 
            id_dorucenky = 20, 
            trid_vyp = 21, 
            k_v = 22, 
            cj = 23, 
            dat_pod = 24, 
            log_por_cislo = 25, 
            priz_red = 26, 
            priz_hro_sdr = 27, 
            st0 = 28, 
            st1 = 29, 
            st2 = 30, 
            st3 = 31, 
            spis_zn = 32, 
            nazev = 33, 
            st4 = 34, 
            st5 = 35, 
            st6 = 36, 
            st7 = 37, 
            dat_zmena = 38, 
            doctype_bitmap = 39, 
            komb_sluzeb = 40, 
            komb_sluzeb_txt = 41, 
            adresat_posta = 42, 
            adresat_jmeno = 43, 
            priz_doruc = 44, 
            priz_doruc_txt = 45, 
            ixs_typ_txt = 46, 
            m_err = 47, 
            soubor_obr_m = 48, 
        }
        #endregion Enums column names from string to enum field

        [GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamZasilekKOdeslaniPrevzetiRowChangeEventHandler(object sender, SeznamZasilekKOdeslaniPrevzetiRowChangeEvent e);
    }
    #endregion Public SeznamZasilekKOdeslaniPrevzetiDataSet class
}
