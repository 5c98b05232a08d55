using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Spi.Interface
{
    [Serializable]
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [XmlSchemaProvider("GetTypedDataSetSchema")]
    [XmlRoot("GSpitskaDataSet")]
    [HelpKeyword("vs.data.DataSet")]
    [GeneratedCode("GDataSetGenerator478", "525.10.0.0")]
    public class GSpitskaDataSet : GDataSet, GDataSetGenerator478
    {
        #region Fields
        private Spi.Interface.GSpitskaDataSet.SeznamDataTable tableSeznam;
        
        #endregion

        #region Properties
        [DebuggerNonUserCode()]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Spi.Interface.GSpitskaDataSet.SeznamDataTable Seznam
        {
            get {
                return this.tableSeznam;
            }
        }
        
        [DebuggerNonUserCode()]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override SchemaSerializationMode SchemaSerializationMode
        {
          get {
            return this._schemaSerializationMode;
          }
          set {
            this._schemaSerializationMode = value;
          }
        }
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables
        {
            get {
                return base.Tables;
            }
        }

        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations
        {
            get {
                return base.Relations;
            }
        }
        #endregion

        #region Constructors

        [DebuggerNonUserCode()]
        public GSpitskaDataSet()
        {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [DebuggerNonUserCode()]
        protected GSpitskaDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false)
        {
            if ((this.IsBinarySerialized(info, context) == true))
            {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema))
            {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["Seznam"] != null))
                {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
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
                this.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        

        #endregion

        #region Private methods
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
            GSpitskaDataSet cln = ((GSpitskaDataSet)(base.Clone()));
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
            if ((this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema))
            {
                this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Seznam"] != null))
                {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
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
        
        [DebuggerNonUserCode()]
        protected override XmlSchema GetSchemaSerializable()
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }

        #endregion

        #region Internal methods
        [DebuggerNonUserCode()]
        internal void InitVars()
        {
            this.InitVars(true);
        }
        
        [DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable)
        {
            this.tableSeznam = ((Spi.Interface.GSpitskaDataSet.SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true))
            {
                if ((this.tableSeznam != null))
                {
                    this.tableSeznam.InitVars();
                }
            }
            base.UpdateFromNamespace(true);
        }
        #endregion

        #region Private methods
        [DebuggerNonUserCode()]
        private void InitClass()
        {
            this.DataSetName = "GSpitskaDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Spi.GSpiSpitska/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new Spi.Interface.GSpitskaDataSet.SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            this.m_ixsxme = "Spi.GSpiSpitska";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        [DebuggerNonUserCode()]
        private bool ShouldSerializeSeznam()
        {
            return false;
        }
        
        [DebuggerNonUserCode()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e)
        {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove))
            {
                this.InitVars();
            }
        }
        
        [DebuggerNonUserCode()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs)
        {
            GSpitskaDataSet ds = new GSpitskaDataSet();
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
                        XmlSchema schema = ((XmlSchema)(schemas.Current));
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
        #endregion

        #region DataTables
        [GeneratedCode("GDataSetGenerator478", "525.10.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
        
        /// Represents the strongly named DataTable class.
        [Serializable]
        [XmlSchemaProvider("GetTypedTableSchema")]
        [GeneratedCode("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamDataTable : DataTable, System.Collections.IEnumerable, GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamRow>
        {
            #region Columns
            #region Fields
            private DataColumn columnixs_zup;
            
            private DataColumn columnixs_ulm;
            
            private DataColumn columntyp_spis;
            
            private DataColumn columnstav_sul_bal;
            
            private DataColumn columntyp_duv_del;
            
            private DataColumn columnstav_sul_bal_txt;
            
            private DataColumn columnstav_sul_txt;
            
            private DataColumn columnpriz_pos_na;
            
            private DataColumn columnstav_ext_arch;
            
            private DataColumn columnstav_ext_arch_txt;
            
            private DataColumn columnid_ext_arch;
            
            private DataColumn columnpriz_pos_na_txt;
            
            private DataColumn columndoctype_bitmap;
            
            private DataColumn columntyp_entity_ico;
            
            private DataColumn columnpozice_spis_ico;
            
            private DataColumn columnm_vyber;
            
            private DataColumn columnm_err;
            
            private DataColumn columnkod_tyz_txt;
            
            private DataColumn columnspis_pl;
            
            private DataColumn columnspis_znak;
            
            private DataColumn columnspis_znak_nazev;
            
            private DataColumn columnspz_nazev;
            
            private DataColumn columnnazev_z;
            
            private DataColumn columnixs_ulm_z;
            
            private DataColumn columnpopis_z;
            
            private DataColumn columnskar_znak;
            
            private DataColumn columnnazev;
            
            private DataColumn columnpopis;
            
            private DataColumn columnprevzato_od_txt;
            
            private DataColumn columnprevzato_od_su_txt;
            
            private DataColumn columnprevzato_od_su_txt_tooltip;
            
            private DataColumn columnprevzal_txt;
            
            private DataColumn columnpoznamka;
            
            private DataColumn columnzkratka;
            
            private DataColumn columnbm_pos;
            
            private DataColumn columnumisteni;
            
            private DataColumn columnixs_su_od;
            
            private DataColumn columnixs_fun_od;
            
            private DataColumn columnixs_spi_do;
            
            private DataColumn columnixs_fun_do;
            
            private DataColumn columnixs_spi_akt;
            
            private DataColumn columnixs_fun_akt;
            
            private DataColumn columndat_skartace;
            
            private DataColumn columnixb_sip;
            
            private DataColumn columnstav_sip;
            
            private DataColumn columndat_gen_sip;
            
            private DataColumn columndat_vzniku;
            
            private DataColumn columndat_uloz_spi;
            
            private DataColumn columndat_zmena;
            
            private DataColumn columndat_uzav;
            
            private DataColumn columndat_vzniku_z;
            
            private DataColumn columnpoznamka_z;
            
            private DataColumn columnm_tisk;
            
            private DataColumn columnm_zup;
            
            private DataColumn columnpoz_skar;
            
            private DataColumn columnixp;
            
            private DataColumn columnixs_zmp_od;
            
            private DataColumn columnpor_cislo;
            
            private DataColumn columnpuv_skar_znak;
            
            private DataColumn columns_ele_dok;
            
            private DataColumn columns_fyz_dok;
            
            private DataColumn columnpocet_pis_jed_txt_add;
            
            private DataColumn columnznacka_zup;
            
            private DataColumn columnporadi_add;
            
            private DataColumn columnrok_od_do_add;
            
            private DataColumn columnrok_uzav_add;
            
            private DataColumn columnrok_skartace;
            
            private DataColumn columnIDPrimaryKeyGriduGenerated;
            
            private DataColumn columnpriz_spis;
            
            private DataColumn columntyp_ag;
            
            private DataColumn columnpriz_neevid;
            
            private DataColumn columnpopis_ulm_add;
            
            private DataColumn columnlog_por_cislo;
            
            private DataColumn columnixs_zup_nad;
            
            private DataColumn columnpriz_nad;
            
            private DataColumn columnpocet_pis;
            
            private DataColumn columnpocet_j;
            
            private DataColumn columnstav_sul;
            
            private DataColumn columnpriz_vyp;
            
            private DataColumn columnpriz_skn;
            
            private DataColumn columnkod_tyz;
            
            private DataColumn columntyp_bal_add;
            
            private DataColumn columnskar_lhuta;
            
            private DataColumn columnrok;
            
            private DataColumn columnbm;
            
            private DataColumn columnkubatura;
            
            private DataColumn columnvaha;
            
            private DataColumn columns_ele;
            
            private DataColumn columns_fyz;
            
            private DataColumn columnpoc_krabic;
            
            private DataColumn columnrok_od;
            
            private DataColumn columnrok_do;
            
            private DataColumn columnrok_od_z;
            
            private DataColumn columnrok_do_z;
            #endregion

            #region Properties

            [DebuggerNonUserCode()]
            public DataColumn ixs_zupColumn
            {
                get {
                    return this.columnixs_zup;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_ulmColumn
            {
                get {
                    return this.columnixs_ulm;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn typ_spisColumn
            {
                get {
                    return this.columntyp_spis;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn stav_sul_balColumn
            {
                get {
                    return this.columnstav_sul_bal;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn typ_duv_delColumn
            {
                get {
                    return this.columntyp_duv_del;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn stav_sul_bal_txtColumn
            {
                get {
                    return this.columnstav_sul_bal_txt;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn stav_sul_txtColumn
            {
                get {
                    return this.columnstav_sul_txt;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn priz_pos_naColumn
            {
                get {
                    return this.columnpriz_pos_na;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn stav_ext_archColumn
            {
                get {
                    return this.columnstav_ext_arch;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn stav_ext_arch_txtColumn
            {
                get {
                    return this.columnstav_ext_arch_txt;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn id_ext_archColumn
            {
                get {
                    return this.columnid_ext_arch;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn priz_pos_na_txtColumn
            {
                get {
                    return this.columnpriz_pos_na_txt;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn doctype_bitmapColumn
            {
                get {
                    return this.columndoctype_bitmap;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn typ_entity_icoColumn
            {
                get {
                    return this.columntyp_entity_ico;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn pozice_spis_icoColumn
            {
                get {
                    return this.columnpozice_spis_ico;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn m_vyberColumn
            {
                get {
                    return this.columnm_vyber;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn m_errColumn
            {
                get {
                    return this.columnm_err;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn kod_tyz_txtColumn
            {
                get {
                    return this.columnkod_tyz_txt;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn spis_plColumn
            {
                get {
                    return this.columnspis_pl;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn spis_znakColumn
            {
                get {
                    return this.columnspis_znak;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn spis_znak_nazevColumn
            {
                get {
                    return this.columnspis_znak_nazev;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn spz_nazevColumn
            {
                get {
                    return this.columnspz_nazev;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn nazev_zColumn
            {
                get {
                    return this.columnnazev_z;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_ulm_zColumn
            {
                get {
                    return this.columnixs_ulm_z;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn popis_zColumn
            {
                get {
                    return this.columnpopis_z;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn skar_znakColumn
            {
                get {
                    return this.columnskar_znak;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn nazevColumn
            {
                get {
                    return this.columnnazev;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn popisColumn
            {
                get {
                    return this.columnpopis;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn prevzato_od_txtColumn
            {
                get {
                    return this.columnprevzato_od_txt;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn prevzato_od_su_txtColumn
            {
                get {
                    return this.columnprevzato_od_su_txt;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn prevzato_od_su_txt_tooltipColumn
            {
                get {
                    return this.columnprevzato_od_su_txt_tooltip;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn prevzal_txtColumn
            {
                get {
                    return this.columnprevzal_txt;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn poznamkaColumn
            {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn zkratkaColumn
            {
                get {
                    return this.columnzkratka;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn bm_posColumn
            {
                get {
                    return this.columnbm_pos;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn umisteniColumn
            {
                get {
                    return this.columnumisteni;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_su_odColumn
            {
                get {
                    return this.columnixs_su_od;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_fun_odColumn
            {
                get {
                    return this.columnixs_fun_od;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_spi_doColumn
            {
                get {
                    return this.columnixs_spi_do;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_fun_doColumn
            {
                get {
                    return this.columnixs_fun_do;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_spi_aktColumn
            {
                get {
                    return this.columnixs_spi_akt;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_fun_aktColumn
            {
                get {
                    return this.columnixs_fun_akt;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn dat_skartaceColumn
            {
                get {
                    return this.columndat_skartace;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixb_sipColumn
            {
                get {
                    return this.columnixb_sip;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn stav_sipColumn
            {
                get {
                    return this.columnstav_sip;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn dat_gen_sipColumn
            {
                get {
                    return this.columndat_gen_sip;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn dat_vznikuColumn
            {
                get {
                    return this.columndat_vzniku;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn dat_uloz_spiColumn
            {
                get {
                    return this.columndat_uloz_spi;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn dat_zmenaColumn
            {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn dat_uzavColumn
            {
                get {
                    return this.columndat_uzav;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn dat_vzniku_zColumn
            {
                get {
                    return this.columndat_vzniku_z;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn poznamka_zColumn
            {
                get {
                    return this.columnpoznamka_z;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn m_tiskColumn
            {
                get {
                    return this.columnm_tisk;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn m_zupColumn
            {
                get {
                    return this.columnm_zup;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn poz_skarColumn
            {
                get {
                    return this.columnpoz_skar;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixpColumn
            {
                get {
                    return this.columnixp;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_zmp_odColumn
            {
                get {
                    return this.columnixs_zmp_od;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn por_cisloColumn
            {
                get {
                    return this.columnpor_cislo;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn puv_skar_znakColumn
            {
                get {
                    return this.columnpuv_skar_znak;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn s_ele_dokColumn
            {
                get {
                    return this.columns_ele_dok;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn s_fyz_dokColumn
            {
                get {
                    return this.columns_fyz_dok;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn pocet_pis_jed_txt_addColumn
            {
                get {
                    return this.columnpocet_pis_jed_txt_add;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn znacka_zupColumn
            {
                get {
                    return this.columnznacka_zup;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn poradi_addColumn
            {
                get {
                    return this.columnporadi_add;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn rok_od_do_addColumn
            {
                get {
                    return this.columnrok_od_do_add;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn rok_uzav_addColumn
            {
                get {
                    return this.columnrok_uzav_add;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn rok_skartaceColumn
            {
                get {
                    return this.columnrok_skartace;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn IDPrimaryKeyGriduGeneratedColumn
            {
                get {
                    return this.columnIDPrimaryKeyGriduGenerated;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn priz_spisColumn
            {
                get {
                    return this.columnpriz_spis;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn typ_agColumn
            {
                get {
                    return this.columntyp_ag;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn priz_neevidColumn
            {
                get {
                    return this.columnpriz_neevid;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn popis_ulm_addColumn
            {
                get {
                    return this.columnpopis_ulm_add;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn log_por_cisloColumn
            {
                get {
                    return this.columnlog_por_cislo;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_zup_nadColumn
            {
                get {
                    return this.columnixs_zup_nad;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn priz_nadColumn
            {
                get {
                    return this.columnpriz_nad;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn pocet_pisColumn
            {
                get {
                    return this.columnpocet_pis;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn pocet_jColumn
            {
                get {
                    return this.columnpocet_j;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn stav_sulColumn
            {
                get {
                    return this.columnstav_sul;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn priz_vypColumn
            {
                get {
                    return this.columnpriz_vyp;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn priz_sknColumn
            {
                get {
                    return this.columnpriz_skn;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn kod_tyzColumn
            {
                get {
                    return this.columnkod_tyz;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn typ_bal_addColumn
            {
                get {
                    return this.columntyp_bal_add;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn skar_lhutaColumn
            {
                get {
                    return this.columnskar_lhuta;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn rokColumn
            {
                get {
                    return this.columnrok;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn bmColumn
            {
                get {
                    return this.columnbm;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn kubaturaColumn
            {
                get {
                    return this.columnkubatura;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn vahaColumn
            {
                get {
                    return this.columnvaha;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn s_eleColumn
            {
                get {
                    return this.columns_ele;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn s_fyzColumn
            {
                get {
                    return this.columns_fyz;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn poc_krabicColumn
            {
                get {
                    return this.columnpoc_krabic;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn rok_odColumn
            {
                get {
                    return this.columnrok_od;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn rok_doColumn
            {
                get {
                    return this.columnrok_do;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn rok_od_zColumn
            {
                get {
                    return this.columnrok_od_z;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn rok_do_zColumn
            {
                get {
                    return this.columnrok_do_z;
                }
            }

            [DebuggerNonUserCode()]
            [Browsable(false)]
            public int Count
            {
                get {
                    return this.Rows.Count;
                }
            }
            
            [DebuggerNonUserCode()]
            public SeznamRow this[int index]
            {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            #endregion
            #endregion

            #region Events
            /// Occurs when changing a SeznamRow.
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            /// Occurs when changed a SeznamRow.
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            /// Occurs when deleting a SeznamRow.
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            /// Occurs when deleted a SeznamRow.
            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            #endregion

            #region Constructors

            [DebuggerNonUserCode()]
            public SeznamDataTable()
            {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [DebuggerNonUserCode()]
            internal SeznamDataTable(DataTable table)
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
            
            [DebuggerNonUserCode()]
            protected SeznamDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context)
            {
                this.InitVars();
            }
            #endregion

            #region Public methods

            [DebuggerNonUserCode()]
            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }
            
            [DebuggerNonUserCode()]
            public SeznamRow FindByixs_zupixp(string ixs_zup, string ixp)
            {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixs_zup,
                            ixp})));
            }
            
            [DebuggerNonUserCode()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }
            
            [DebuggerNonUserCode()]
            public override DataTable Clone()
            {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [DebuggerNonUserCode()]
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }
            
            [DebuggerNonUserCode()]
            internal void InitVars()
            {
                this.columnixs_zup = base.Columns["ixs_zup"];
                this.columnixs_ulm = base.Columns["ixs_ulm"];
                this.columntyp_spis = base.Columns["typ_spis"];
                this.columnstav_sul_bal = base.Columns["stav_sul_bal"];
                this.columntyp_duv_del = base.Columns["typ_duv_del"];
                this.columnstav_sul_bal_txt = base.Columns["stav_sul_bal_txt"];
                this.columnstav_sul_txt = base.Columns["stav_sul_txt"];
                this.columnpriz_pos_na = base.Columns["priz_pos_na"];
                this.columnstav_ext_arch = base.Columns["stav_ext_arch"];
                this.columnstav_ext_arch_txt = base.Columns["stav_ext_arch_txt"];
                this.columnid_ext_arch = base.Columns["id_ext_arch"];
                this.columnpriz_pos_na_txt = base.Columns["priz_pos_na_txt"];
                this.columndoctype_bitmap = base.Columns["doctype_bitmap"];
                this.columntyp_entity_ico = base.Columns["typ_entity_ico"];
                this.columnpozice_spis_ico = base.Columns["pozice_spis_ico"];
                this.columnm_vyber = base.Columns["m_vyber"];
                this.columnm_err = base.Columns["m_err"];
                this.columnkod_tyz_txt = base.Columns["kod_tyz_txt"];
                this.columnspis_pl = base.Columns["spis_pl"];
                this.columnspis_znak = base.Columns["spis_znak"];
                this.columnspis_znak_nazev = base.Columns["spis_znak_nazev"];
                this.columnspz_nazev = base.Columns["spz_nazev"];
                this.columnnazev_z = base.Columns["nazev_z"];
                this.columnixs_ulm_z = base.Columns["ixs_ulm_z"];
                this.columnpopis_z = base.Columns["popis_z"];
                this.columnskar_znak = base.Columns["skar_znak"];
                this.columnnazev = base.Columns["nazev"];
                this.columnpopis = base.Columns["popis"];
                this.columnprevzato_od_txt = base.Columns["prevzato_od_txt"];
                this.columnprevzato_od_su_txt = base.Columns["prevzato_od_su_txt"];
                this.columnprevzato_od_su_txt_tooltip = base.Columns["prevzato_od_su_txt_tooltip"];
                this.columnprevzal_txt = base.Columns["prevzal_txt"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnzkratka = base.Columns["zkratka"];
                this.columnbm_pos = base.Columns["bm_pos"];
                this.columnumisteni = base.Columns["umisteni"];
                this.columnixs_su_od = base.Columns["ixs_su_od"];
                this.columnixs_fun_od = base.Columns["ixs_fun_od"];
                this.columnixs_spi_do = base.Columns["ixs_spi_do"];
                this.columnixs_fun_do = base.Columns["ixs_fun_do"];
                this.columnixs_spi_akt = base.Columns["ixs_spi_akt"];
                this.columnixs_fun_akt = base.Columns["ixs_fun_akt"];
                this.columndat_skartace = base.Columns["dat_skartace"];
                this.columnixb_sip = base.Columns["ixb_sip"];
                this.columnstav_sip = base.Columns["stav_sip"];
                this.columndat_gen_sip = base.Columns["dat_gen_sip"];
                this.columndat_vzniku = base.Columns["dat_vzniku"];
                this.columndat_uloz_spi = base.Columns["dat_uloz_spi"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columndat_uzav = base.Columns["dat_uzav"];
                this.columndat_vzniku_z = base.Columns["dat_vzniku_z"];
                this.columnpoznamka_z = base.Columns["poznamka_z"];
                this.columnm_tisk = base.Columns["m_tisk"];
                this.columnm_zup = base.Columns["m_zup"];
                this.columnpoz_skar = base.Columns["poz_skar"];
                this.columnixp = base.Columns["ixp"];
                this.columnixs_zmp_od = base.Columns["ixs_zmp_od"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columnpuv_skar_znak = base.Columns["puv_skar_znak"];
                this.columns_ele_dok = base.Columns["s_ele_dok"];
                this.columns_fyz_dok = base.Columns["s_fyz_dok"];
                this.columnpocet_pis_jed_txt_add = base.Columns["pocet_pis_jed_txt_add"];
                this.columnznacka_zup = base.Columns["znacka_zup"];
                this.columnporadi_add = base.Columns["poradi_add"];
                this.columnrok_od_do_add = base.Columns["rok_od_do_add"];
                this.columnrok_uzav_add = base.Columns["rok_uzav_add"];
                this.columnrok_skartace = base.Columns["rok_skartace"];
                this.columnIDPrimaryKeyGriduGenerated = base.Columns["IDPrimaryKeyGriduGenerated"];
                this.columnpriz_spis = base.Columns["priz_spis"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columnpriz_neevid = base.Columns["priz_neevid"];
                this.columnpopis_ulm_add = base.Columns["popis_ulm_add"];
                this.columnlog_por_cislo = base.Columns["log_por_cislo"];
                this.columnixs_zup_nad = base.Columns["ixs_zup_nad"];
                this.columnpriz_nad = base.Columns["priz_nad"];
                this.columnpocet_pis = base.Columns["pocet_pis"];
                this.columnpocet_j = base.Columns["pocet_j"];
                this.columnstav_sul = base.Columns["stav_sul"];
                this.columnpriz_vyp = base.Columns["priz_vyp"];
                this.columnpriz_skn = base.Columns["priz_skn"];
                this.columnkod_tyz = base.Columns["kod_tyz"];
                this.columntyp_bal_add = base.Columns["typ_bal_add"];
                this.columnskar_lhuta = base.Columns["skar_lhuta"];
                this.columnrok = base.Columns["rok"];
                this.columnbm = base.Columns["bm"];
                this.columnkubatura = base.Columns["kubatura"];
                this.columnvaha = base.Columns["vaha"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columnpoc_krabic = base.Columns["poc_krabic"];
                this.columnrok_od = base.Columns["rok_od"];
                this.columnrok_do = base.Columns["rok_do"];
                this.columnrok_od_z = base.Columns["rok_od_z"];
                this.columnrok_do_z = base.Columns["rok_do_z"];
            }
            #endregion
            #region Private methods
            [DebuggerNonUserCode()]
            private void InitClass()
            {
                this.columnixs_zup = new DataColumn("ixs_zup", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zup);
                this.columnixs_ulm = new DataColumn("ixs_ulm", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulm);
                this.columntyp_spis = new DataColumn("typ_spis", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_spis);
                this.columnstav_sul_bal = new DataColumn("stav_sul_bal", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_sul_bal);
                this.columntyp_duv_del = new DataColumn("typ_duv_del", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_duv_del);
                this.columnstav_sul_bal_txt = new DataColumn("stav_sul_bal_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_sul_bal_txt);
                this.columnstav_sul_txt = new DataColumn("stav_sul_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_sul_txt);
                this.columnpriz_pos_na = new DataColumn("priz_pos_na", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_pos_na);
                this.columnstav_ext_arch = new DataColumn("stav_ext_arch", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_ext_arch);
                this.columnstav_ext_arch_txt = new DataColumn("stav_ext_arch_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_ext_arch_txt);
                this.columnid_ext_arch = new DataColumn("id_ext_arch", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_ext_arch);
                this.columnpriz_pos_na_txt = new DataColumn("priz_pos_na_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_pos_na_txt);
                this.columndoctype_bitmap = new DataColumn("doctype_bitmap", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndoctype_bitmap);
                this.columntyp_entity_ico = new DataColumn("typ_entity_ico", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_entity_ico);
                this.columnpozice_spis_ico = new DataColumn("pozice_spis_ico", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpozice_spis_ico);
                this.columnm_vyber = new DataColumn("m_vyber", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_vyber);
                this.columnm_err = new DataColumn("m_err", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_err);
                this.columnkod_tyz_txt = new DataColumn("kod_tyz_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod_tyz_txt);
                this.columnspis_pl = new DataColumn("spis_pl", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_pl);
                this.columnspis_znak = new DataColumn("spis_znak", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_znak);
                this.columnspis_znak_nazev = new DataColumn("spis_znak_nazev", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_znak_nazev);
                this.columnspz_nazev = new DataColumn("spz_nazev", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnspz_nazev);
                this.columnnazev_z = new DataColumn("nazev_z", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_z);
                this.columnixs_ulm_z = new DataColumn("ixs_ulm_z", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulm_z);
                this.columnpopis_z = new DataColumn("popis_z", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis_z);
                this.columnskar_znak = new DataColumn("skar_znak", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_znak);
                this.columnnazev = new DataColumn("nazev", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnpopis = new DataColumn("popis", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columnprevzato_od_txt = new DataColumn("prevzato_od_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnprevzato_od_txt);
                this.columnprevzato_od_su_txt = new DataColumn("prevzato_od_su_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnprevzato_od_su_txt);
                this.columnprevzato_od_su_txt_tooltip = new DataColumn("prevzato_od_su_txt_tooltip", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnprevzato_od_su_txt_tooltip);
                this.columnprevzal_txt = new DataColumn("prevzal_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnprevzal_txt);
                this.columnpoznamka = new DataColumn("poznamka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnzkratka = new DataColumn("zkratka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkratka);
                this.columnbm_pos = new DataColumn("bm_pos", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnbm_pos);
                this.columnumisteni = new DataColumn("umisteni", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnumisteni);
                this.columnixs_su_od = new DataColumn("ixs_su_od", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su_od);
                this.columnixs_fun_od = new DataColumn("ixs_fun_od", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_od);
                this.columnixs_spi_do = new DataColumn("ixs_spi_do", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_spi_do);
                this.columnixs_fun_do = new DataColumn("ixs_fun_do", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_do);
                this.columnixs_spi_akt = new DataColumn("ixs_spi_akt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_spi_akt);
                this.columnixs_fun_akt = new DataColumn("ixs_fun_akt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_akt);
                this.columndat_skartace = new DataColumn("dat_skartace", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_skartace);
                this.columnixb_sip = new DataColumn("ixb_sip", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_sip);
                this.columnstav_sip = new DataColumn("stav_sip", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_sip);
                this.columndat_gen_sip = new DataColumn("dat_gen_sip", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_gen_sip);
                this.columndat_vzniku = new DataColumn("dat_vzniku", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vzniku);
                this.columndat_uloz_spi = new DataColumn("dat_uloz_spi", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_uloz_spi);
                this.columndat_zmena = new DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columndat_uzav = new DataColumn("dat_uzav", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_uzav);
                this.columndat_vzniku_z = new DataColumn("dat_vzniku_z", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vzniku_z);
                this.columnpoznamka_z = new DataColumn("poznamka_z", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka_z);
                this.columnm_tisk = new DataColumn("m_tisk", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_tisk);
                this.columnm_zup = new DataColumn("m_zup", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_zup);
                this.columnpoz_skar = new DataColumn("poz_skar", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoz_skar);
                this.columnixp = new DataColumn("ixp", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnixs_zmp_od = new DataColumn("ixs_zmp_od", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zmp_od);
                this.columnpor_cislo = new DataColumn("por_cislo", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columnpuv_skar_znak = new DataColumn("puv_skar_znak", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuv_skar_znak);
                this.columns_ele_dok = new DataColumn("s_ele_dok", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele_dok);
                this.columns_fyz_dok = new DataColumn("s_fyz_dok", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columns_fyz_dok);
                this.columnpocet_pis_jed_txt_add = new DataColumn("pocet_pis_jed_txt_add", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_pis_jed_txt_add);
                this.columnznacka_zup = new DataColumn("znacka_zup", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnznacka_zup);
                this.columnporadi_add = new DataColumn("poradi_add", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnporadi_add);
                this.columnrok_od_do_add = new DataColumn("rok_od_do_add", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_od_do_add);
                this.columnrok_uzav_add = new DataColumn("rok_uzav_add", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_uzav_add);
                this.columnrok_skartace = new DataColumn("rok_skartace", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_skartace);
                this.columnIDPrimaryKeyGriduGenerated = new DataColumn("IDPrimaryKeyGriduGenerated", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnIDPrimaryKeyGriduGenerated);
                this.columnpriz_spis = new DataColumn("priz_spis", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_spis);
                this.columntyp_ag = new DataColumn("typ_ag", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag);
                this.columnpriz_neevid = new DataColumn("priz_neevid", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_neevid);
                this.columnpopis_ulm_add = new DataColumn("popis_ulm_add", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis_ulm_add);
                this.columnlog_por_cislo = new DataColumn("log_por_cislo", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnlog_por_cislo);
                this.columnixs_zup_nad = new DataColumn("ixs_zup_nad", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zup_nad);
                this.columnpriz_nad = new DataColumn("priz_nad", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_nad);
                this.columnpocet_pis = new DataColumn("pocet_pis", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_pis);
                this.columnpocet_j = new DataColumn("pocet_j", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_j);
                this.columnstav_sul = new DataColumn("stav_sul", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_sul);
                this.columnpriz_vyp = new DataColumn("priz_vyp", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_vyp);
                this.columnpriz_skn = new DataColumn("priz_skn", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_skn);
                this.columnkod_tyz = new DataColumn("kod_tyz", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod_tyz);
                this.columntyp_bal_add = new DataColumn("typ_bal_add", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_bal_add);
                this.columnskar_lhuta = new DataColumn("skar_lhuta", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_lhuta);
                this.columnrok = new DataColumn("rok", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok);
                this.columnbm = new DataColumn("bm", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnbm);
                this.columnkubatura = new DataColumn("kubatura", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnkubatura);
                this.columnvaha = new DataColumn("vaha", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvaha);
                this.columns_ele = new DataColumn("s_ele", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columns_fyz = new DataColumn("s_fyz", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columns_fyz);
                this.columnpoc_krabic = new DataColumn("poc_krabic", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoc_krabic);
                this.columnrok_od = new DataColumn("rok_od", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_od);
                this.columnrok_do = new DataColumn("rok_do", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_do);
                this.columnrok_od_z = new DataColumn("rok_od_z", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_od_z);
                this.columnrok_do_z = new DataColumn("rok_do_z", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_do_z);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnixs_zup,
                                this.columnixp}, true));
                this.columnixs_zup.AllowDBNull = false;
                this.columnixs_zup.MaxLength = 12;
                this.columnixs_ulm.MaxLength = 12;
                this.columnstav_sul_bal_txt.MaxLength = 50;
                this.columnstav_sul_txt.MaxLength = 50;
                this.columnstav_ext_arch_txt.MaxLength = 100;
                this.columnid_ext_arch.MaxLength = 50;
                this.columnpriz_pos_na_txt.MaxLength = 100;
                this.columndoctype_bitmap.DefaultValue = ((int)(0));
                this.columntyp_entity_ico.DefaultValue = ((int)(0));
                this.columnpozice_spis_ico.DefaultValue = ((int)(0));
                this.columnm_vyber.DefaultValue = ((short)(0));
                this.columnspis_pl.MaxLength = 5;
                this.columnspis_znak.MaxLength = 50;
                this.columnspis_znak_nazev.MaxLength = 100;
                this.columnskar_znak.MaxLength = 2;
                this.columnzkratka.MaxLength = 5;
                this.columnixs_su_od.MaxLength = 12;
                this.columnixs_fun_od.MaxLength = 12;
                this.columnixs_spi_do.MaxLength = 12;
                this.columnixs_fun_do.MaxLength = 12;
                this.columnixs_spi_akt.MaxLength = 12;
                this.columnixs_fun_akt.MaxLength = 12;
                this.columnixb_sip.AllowDBNull = false;
                this.columnixb_sip.MaxLength = 12;
                this.columnstav_sip.AllowDBNull = false;
                this.columndat_gen_sip.AllowDBNull = false;
                this.columnpoz_skar.MaxLength = 50;
                this.columnixp.AllowDBNull = false;
                this.columnixp.MaxLength = 12;
                this.columnixs_zmp_od.MaxLength = 12;
                this.columnpuv_skar_znak.MaxLength = 2;
                this.columnpocet_pis_jed_txt_add.MaxLength = 20;
                this.columnznacka_zup.MaxLength = 30;
                this.columnporadi_add.MaxLength = 12;
                this.columnixs_zup_nad.MaxLength = 12;
            }
            
            [DebuggerNonUserCode()]
            public SeznamRow NewSeznamRow()
            {
                return ((SeznamRow)(this.NewRow()));
            }
            
            [DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null))
                {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null))
                {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null))
                {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null))
                {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            public void RemoveSeznamRow(SeznamRow row)
            {
                this.Rows.Remove(row);
            }
            
            [DebuggerNonUserCode()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                GSpitskaDataSet ds = new GSpitskaDataSet();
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
                attribute2.FixedValue = "SeznamDataTable";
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
                            XmlSchema schema = ((XmlSchema)(schemas.Current));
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
            #endregion

            #region Methods GAdditionalMethods
            public GDataRowCollection<SeznamRow> Rows
            {
                get { return new GDataRowCollection<SeznamRow>(base.Rows); }
            }
            #endregion
            #region Methods GAdditionalAddMethods	
            [DebuggerNonUserCode()]
            public SeznamRow AddSeznamRow(GString ixs_zup, GString ixs_ulm, GInt16 typ_spis, GInt16 stav_sul_bal, GInt16 typ_duv_del, GString stav_sul_bal_txt, GString stav_sul_txt, GInt16 priz_pos_na, GInt16 stav_ext_arch, GString stav_ext_arch_txt, GString id_ext_arch, GString priz_pos_na_txt, GInt32 doctype_bitmap, GInt32 typ_entity_ico, GInt32 pozice_spis_ico, GInt16 m_vyber, GString m_err, GString kod_tyz_txt, GString spis_pl, GString spis_znak, GString spis_znak_nazev, GString spz_nazev, GString nazev_z, GString ixs_ulm_z, GString popis_z, GString skar_znak, GString nazev, GString popis, GString prevzato_od_txt, GString prevzato_od_su_txt, GString prevzato_od_su_txt_tooltip, GString prevzal_txt, GString poznamka, GString zkratka, GDecimal bm_pos, GString umisteni, GString ixs_su_od, GString ixs_fun_od, GString ixs_spi_do, GString ixs_fun_do, GString ixs_spi_akt, GString ixs_fun_akt, GDateTime dat_skartace, GString ixb_sip, GString stav_sip, GDateTime dat_gen_sip, GDateTime dat_vzniku, GDateTime dat_uloz_spi, GDateTime dat_zmena, GDateTime dat_uzav, GDateTime dat_vzniku_z, GString poznamka_z, GInt16 m_tisk, GInt16 m_zup, GString poz_skar, GString ixp, GString ixs_zmp_od, GInt32 por_cislo, GString puv_skar_znak, GInt16 s_ele_dok, GInt16 s_fyz_dok, GString pocet_pis_jed_txt_add, GString znacka_zup, GString poradi_add, GString rok_od_do_add, GInt16 rok_uzav_add, GInt16 rok_skartace, GString IDPrimaryKeyGriduGenerated, GInt16 priz_spis, GInt16 typ_ag, GInt16 priz_neevid, GString popis_ulm_add, GInt32 log_por_cislo, GString ixs_zup_nad, GInt16 priz_nad, GInt32 pocet_pis, GInt32 pocet_j, GInt16 stav_sul, GInt16 priz_vyp, GInt16 priz_skn, GInt16 kod_tyz, GInt16 typ_bal_add, GInt16 skar_lhuta, GInt16 rok, GDecimal bm, GDecimal kubatura, GDecimal vaha, GInt16 s_ele, GInt16 s_fyz, GInt32 poc_krabic, GInt16 rok_od, GInt16 rok_do, GInt16 rok_od_z, GInt16 rok_do_z)
            {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] rowItem = new object[94];
                
                if ((ixs_zup != null)) rowItem[0] = ixs_zup.DbValue;
                if ((ixs_ulm != null)) rowItem[1] = ixs_ulm.DbValue;
                if ((typ_spis != null)) rowItem[2] = typ_spis.DbValue;
                if ((stav_sul_bal != null)) rowItem[3] = stav_sul_bal.DbValue;
                if ((typ_duv_del != null)) rowItem[4] = typ_duv_del.DbValue;
                if ((stav_sul_bal_txt != null)) rowItem[5] = stav_sul_bal_txt.DbValue;
                if ((stav_sul_txt != null)) rowItem[6] = stav_sul_txt.DbValue;
                if ((priz_pos_na != null)) rowItem[7] = priz_pos_na.DbValue;
                if ((stav_ext_arch != null)) rowItem[8] = stav_ext_arch.DbValue;
                if ((stav_ext_arch_txt != null)) rowItem[9] = stav_ext_arch_txt.DbValue;
                if ((id_ext_arch != null)) rowItem[10] = id_ext_arch.DbValue;
                if ((priz_pos_na_txt != null)) rowItem[11] = priz_pos_na_txt.DbValue;
                if ((doctype_bitmap != null)) rowItem[12] = doctype_bitmap.DbValue;
                if ((typ_entity_ico != null)) rowItem[13] = typ_entity_ico.DbValue;
                if ((pozice_spis_ico != null)) rowItem[14] = pozice_spis_ico.DbValue;
                if ((m_vyber != null)) rowItem[15] = m_vyber.DbValue;
                if ((m_err != null)) rowItem[16] = m_err.DbValue;
                if ((kod_tyz_txt != null)) rowItem[17] = kod_tyz_txt.DbValue;
                if ((spis_pl != null)) rowItem[18] = spis_pl.DbValue;
                if ((spis_znak != null)) rowItem[19] = spis_znak.DbValue;
                if ((spis_znak_nazev != null)) rowItem[20] = spis_znak_nazev.DbValue;
                if ((spz_nazev != null)) rowItem[21] = spz_nazev.DbValue;
                if ((nazev_z != null)) rowItem[22] = nazev_z.DbValue;
                if ((ixs_ulm_z != null)) rowItem[23] = ixs_ulm_z.DbValue;
                if ((popis_z != null)) rowItem[24] = popis_z.DbValue;
                if ((skar_znak != null)) rowItem[25] = skar_znak.DbValue;
                if ((nazev != null)) rowItem[26] = nazev.DbValue;
                if ((popis != null)) rowItem[27] = popis.DbValue;
                if ((prevzato_od_txt != null)) rowItem[28] = prevzato_od_txt.DbValue;
                if ((prevzato_od_su_txt != null)) rowItem[29] = prevzato_od_su_txt.DbValue;
                if ((prevzato_od_su_txt_tooltip != null)) rowItem[30] = prevzato_od_su_txt_tooltip.DbValue;
                if ((prevzal_txt != null)) rowItem[31] = prevzal_txt.DbValue;
                if ((poznamka != null)) rowItem[32] = poznamka.DbValue;
                if ((zkratka != null)) rowItem[33] = zkratka.DbValue;
                if ((bm_pos != null)) rowItem[34] = bm_pos.DbValue;
                if ((umisteni != null)) rowItem[35] = umisteni.DbValue;
                if ((ixs_su_od != null)) rowItem[36] = ixs_su_od.DbValue;
                if ((ixs_fun_od != null)) rowItem[37] = ixs_fun_od.DbValue;
                if ((ixs_spi_do != null)) rowItem[38] = ixs_spi_do.DbValue;
                if ((ixs_fun_do != null)) rowItem[39] = ixs_fun_do.DbValue;
                if ((ixs_spi_akt != null)) rowItem[40] = ixs_spi_akt.DbValue;
                if ((ixs_fun_akt != null)) rowItem[41] = ixs_fun_akt.DbValue;
                if ((dat_skartace != null)) rowItem[42] = dat_skartace.DbValue;
                if ((ixb_sip != null)) rowItem[43] = ixb_sip.DbValue;
                if ((stav_sip != null)) rowItem[44] = stav_sip.DbValue;
                if ((dat_gen_sip != null)) rowItem[45] = dat_gen_sip.DbValue;
                if ((dat_vzniku != null)) rowItem[46] = dat_vzniku.DbValue;
                if ((dat_uloz_spi != null)) rowItem[47] = dat_uloz_spi.DbValue;
                if ((dat_zmena != null)) rowItem[48] = dat_zmena.DbValue;
                if ((dat_uzav != null)) rowItem[49] = dat_uzav.DbValue;
                if ((dat_vzniku_z != null)) rowItem[50] = dat_vzniku_z.DbValue;
                if ((poznamka_z != null)) rowItem[51] = poznamka_z.DbValue;
                if ((m_tisk != null)) rowItem[52] = m_tisk.DbValue;
                if ((m_zup != null)) rowItem[53] = m_zup.DbValue;
                if ((poz_skar != null)) rowItem[54] = poz_skar.DbValue;
                if ((ixp != null)) rowItem[55] = ixp.DbValue;
                if ((ixs_zmp_od != null)) rowItem[56] = ixs_zmp_od.DbValue;
                if ((por_cislo != null)) rowItem[57] = por_cislo.DbValue;
                if ((puv_skar_znak != null)) rowItem[58] = puv_skar_znak.DbValue;
                if ((s_ele_dok != null)) rowItem[59] = s_ele_dok.DbValue;
                if ((s_fyz_dok != null)) rowItem[60] = s_fyz_dok.DbValue;
                if ((pocet_pis_jed_txt_add != null)) rowItem[61] = pocet_pis_jed_txt_add.DbValue;
                if ((znacka_zup != null)) rowItem[62] = znacka_zup.DbValue;
                if ((poradi_add != null)) rowItem[63] = poradi_add.DbValue;
                if ((rok_od_do_add != null)) rowItem[64] = rok_od_do_add.DbValue;
                if ((rok_uzav_add != null)) rowItem[65] = rok_uzav_add.DbValue;
                if ((rok_skartace != null)) rowItem[66] = rok_skartace.DbValue;
                if ((IDPrimaryKeyGriduGenerated != null)) rowItem[67] = IDPrimaryKeyGriduGenerated.DbValue;
                if ((priz_spis != null)) rowItem[68] = priz_spis.DbValue;
                if ((typ_ag != null)) rowItem[69] = typ_ag.DbValue;
                if ((priz_neevid != null)) rowItem[70] = priz_neevid.DbValue;
                if ((popis_ulm_add != null)) rowItem[71] = popis_ulm_add.DbValue;
                if ((log_por_cislo != null)) rowItem[72] = log_por_cislo.DbValue;
                if ((ixs_zup_nad != null)) rowItem[73] = ixs_zup_nad.DbValue;
                if ((priz_nad != null)) rowItem[74] = priz_nad.DbValue;
                if ((pocet_pis != null)) rowItem[75] = pocet_pis.DbValue;
                if ((pocet_j != null)) rowItem[76] = pocet_j.DbValue;
                if ((stav_sul != null)) rowItem[77] = stav_sul.DbValue;
                if ((priz_vyp != null)) rowItem[78] = priz_vyp.DbValue;
                if ((priz_skn != null)) rowItem[79] = priz_skn.DbValue;
                if ((kod_tyz != null)) rowItem[80] = kod_tyz.DbValue;
                if ((typ_bal_add != null)) rowItem[81] = typ_bal_add.DbValue;
                if ((skar_lhuta != null)) rowItem[82] = skar_lhuta.DbValue;
                if ((rok != null)) rowItem[83] = rok.DbValue;
                if ((bm != null)) rowItem[84] = bm.DbValue;
                if ((kubatura != null)) rowItem[85] = kubatura.DbValue;
                if ((vaha != null)) rowItem[86] = vaha.DbValue;
                if ((s_ele != null)) rowItem[87] = s_ele.DbValue;
                if ((s_fyz != null)) rowItem[88] = s_fyz.DbValue;
                if ((poc_krabic != null)) rowItem[89] = poc_krabic.DbValue;
                if ((rok_od != null)) rowItem[90] = rok_od.DbValue;
                if ((rok_do != null)) rowItem[91] = rok_do.DbValue;
                if ((rok_od_z != null)) rowItem[92] = rok_od_z.DbValue;
                if ((rok_do_z != null)) rowItem[93] = rok_do_z.DbValue;
                rowSeznamRow.ItemArray = rowItem;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// Generate method for adding instance of row type 
            /// </summary>
            /// <returns>Returns new instance of SeznamRow type with default settings.</returns>
            [DebuggerNonUserCode()]
            public SeznamRow AddSeznamRow()
            {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            #endregion

            #region IEnumerator for typed row

            public virtual IEnumerator<SeznamRow> GetEnumerator()
            {
                return Rows.GetEnumerator();
            }
            #endregion
        }
        #endregion

        #region DataColumns
        public enum ColSeznam
        {
            ixs_zup = 0,
            ixs_ulm = 1,
            typ_spis = 2,
            stav_sul_bal = 3,
            typ_duv_del = 4,
            stav_sul_bal_txt = 5,
            stav_sul_txt = 6,
            priz_pos_na = 7,
            stav_ext_arch = 8,
            stav_ext_arch_txt = 9,
            id_ext_arch = 10,
            priz_pos_na_txt = 11,
            doctype_bitmap = 12,
            typ_entity_ico = 13,
            pozice_spis_ico = 14,
            m_vyber = 15,
            m_err = 16,
            kod_tyz_txt = 17,
            spis_pl = 18,
            spis_znak = 19,
            spis_znak_nazev = 20,
            spz_nazev = 21,
            nazev_z = 22,
            ixs_ulm_z = 23,
            popis_z = 24,
            skar_znak = 25,
            nazev = 26,
            popis = 27,
            prevzato_od_txt = 28,
            prevzato_od_su_txt = 29,
            prevzato_od_su_txt_tooltip = 30,
            prevzal_txt = 31,
            poznamka = 32,
            zkratka = 33,
            bm_pos = 34,
            umisteni = 35,
            ixs_su_od = 36,
            ixs_fun_od = 37,
            ixs_spi_do = 38,
            ixs_fun_do = 39,
            ixs_spi_akt = 40,
            ixs_fun_akt = 41,
            dat_skartace = 42,
            ixb_sip = 43,
            stav_sip = 44,
            dat_gen_sip = 45,
            dat_vzniku = 46,
            dat_uloz_spi = 47,
            dat_zmena = 48,
            dat_uzav = 49,
            dat_vzniku_z = 50,
            poznamka_z = 51,
            m_tisk = 52,
            m_zup = 53,
            poz_skar = 54,
            ixp = 55,
            ixs_zmp_od = 56,
            por_cislo = 57,
            puv_skar_znak = 58,
            s_ele_dok = 59,
            s_fyz_dok = 60,
            pocet_pis_jed_txt_add = 61,
            znacka_zup = 62,
            poradi_add = 63,
            rok_od_do_add = 64,
            rok_uzav_add = 65,
            rok_skartace = 66,
            IDPrimaryKeyGriduGenerated = 67,
            priz_spis = 68,
            typ_ag = 69,
            priz_neevid = 70,
            popis_ulm_add = 71,
            log_por_cislo = 72,
            ixs_zup_nad = 73,
            priz_nad = 74,
            pocet_pis = 75,
            pocet_j = 76,
            stav_sul = 77,
            priz_vyp = 78,
            priz_skn = 79,
            kod_tyz = 80,
            typ_bal_add = 81,
            skar_lhuta = 82,
            rok = 83,
            bm = 84,
            kubatura = 85,
            vaha = 86,
            s_ele = 87,
            s_fyz = 88,
            poc_krabic = 89,
            rok_od = 90,
            rok_do = 91,
            rok_od_z = 92,
            rok_do_z = 93,
        }
        #endregion
        #region Row Class
        /// Represents strongly named DataRow class.
        [GeneratedCode("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamRow : GDataRow, GDataSetGenerator478
        {
            #region Fields
            private Spi.Interface.GSpitskaDataSet.SeznamDataTable tableSeznam;
            #endregion
            #region Constructors
            
            [DebuggerNonUserCode()]
            internal SeznamRow(DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            #endregion

            #region Properties

            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixs_zup
            {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_zupColumn], (ushort)this.tableSeznam.ixs_zupColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.ixs_zupColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.ixs_zupColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.ixs_zupColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixs_ulm
            {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_ulmColumn], (ushort)this.tableSeznam.ixs_ulmColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.ixs_ulmColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.ixs_ulmColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.ixs_ulmColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 typ_spis
            {
                get {
                    return GInt16.Parse(this[this.tableSeznam.typ_spisColumn]);
                }
                set {
                    object current = this[this.tableSeznam.typ_spisColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.typ_spisColumn] = System.DBNull.Value;
                    }
                    else if (!(current is short) || value.BaseValue != (short)current) {
                        this[this.tableSeznam.typ_spisColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 stav_sul_bal
            {
                get {
                    return GInt16.Parse(this[this.tableSeznam.stav_sul_balColumn]);
                }
                set {
                    object current = this[this.tableSeznam.stav_sul_balColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.stav_sul_balColumn] = System.DBNull.Value;
                    }
                    else if (!(current is short) || value.BaseValue != (short)current) {
                        this[this.tableSeznam.stav_sul_balColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 typ_duv_del
            {
                get {
                    return GInt16.Parse(this[this.tableSeznam.typ_duv_delColumn]);
                }
                set {
                    object current = this[this.tableSeznam.typ_duv_delColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.typ_duv_delColumn] = System.DBNull.Value;
                    }
                    else if (!(current is short) || value.BaseValue != (short)current) {
                        this[this.tableSeznam.typ_duv_delColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(50, 0)]
            public GString stav_sul_bal_txt
            {
                get {
                    return GString.Parse(this[this.tableSeznam.stav_sul_bal_txtColumn], (ushort)this.tableSeznam.stav_sul_bal_txtColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.stav_sul_bal_txtColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.stav_sul_bal_txtColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.stav_sul_bal_txtColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(50, 0)]
            public GString stav_sul_txt
            {
                get {
                    return GString.Parse(this[this.tableSeznam.stav_sul_txtColumn], (ushort)this.tableSeznam.stav_sul_txtColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.stav_sul_txtColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.stav_sul_txtColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.stav_sul_txtColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 priz_pos_na
            {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_pos_naColumn]);
                }
                set {
                    object current = this[this.tableSeznam.priz_pos_naColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.priz_pos_naColumn] = System.DBNull.Value;
                    }
                    else if (!(current is short) || value.BaseValue != (short)current) {
                        this[this.tableSeznam.priz_pos_naColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 stav_ext_arch
            {
                get {
                    return GInt16.Parse(this[this.tableSeznam.stav_ext_archColumn]);
                }
                set {
                    object current = this[this.tableSeznam.stav_ext_archColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.stav_ext_archColumn] = System.DBNull.Value;
                    }
                    else if (!(current is short) || value.BaseValue != (short)current) {
                        this[this.tableSeznam.stav_ext_archColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(100, 0)]
            public GString stav_ext_arch_txt
            {
                get {
                    return GString.Parse(this[this.tableSeznam.stav_ext_arch_txtColumn], (ushort)this.tableSeznam.stav_ext_arch_txtColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.stav_ext_arch_txtColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.stav_ext_arch_txtColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.stav_ext_arch_txtColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(50, 0)]
            public GString id_ext_arch
            {
                get {
                    return GString.Parse(this[this.tableSeznam.id_ext_archColumn], (ushort)this.tableSeznam.id_ext_archColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.id_ext_archColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.id_ext_archColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.id_ext_archColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(100, 0)]
            public GString priz_pos_na_txt
            {
                get {
                    return GString.Parse(this[this.tableSeznam.priz_pos_na_txtColumn], (ushort)this.tableSeznam.priz_pos_na_txtColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.priz_pos_na_txtColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.priz_pos_na_txtColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.priz_pos_na_txtColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 doctype_bitmap
            {
                get {
                    return GInt32.Parse(this[this.tableSeznam.doctype_bitmapColumn]);
                }
                set {
                    object current = this[this.tableSeznam.doctype_bitmapColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.doctype_bitmapColumn] = System.DBNull.Value;
                    }
                    else if (!(current is int) || value.BaseValue != (int)current) {
                        this[this.tableSeznam.doctype_bitmapColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 typ_entity_ico
            {
                get {
                    return GInt32.Parse(this[this.tableSeznam.typ_entity_icoColumn]);
                }
                set {
                    object current = this[this.tableSeznam.typ_entity_icoColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.typ_entity_icoColumn] = System.DBNull.Value;
                    }
                    else if (!(current is int) || value.BaseValue != (int)current) {
                        this[this.tableSeznam.typ_entity_icoColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 pozice_spis_ico
            {
                get {
                    return GInt32.Parse(this[this.tableSeznam.pozice_spis_icoColumn]);
                }
                set {
                    object current = this[this.tableSeznam.pozice_spis_icoColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.pozice_spis_icoColumn] = System.DBNull.Value;
                    }
                    else if (!(current is int) || value.BaseValue != (int)current) {
                        this[this.tableSeznam.pozice_spis_icoColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 m_vyber
            {
                get {
                    return GInt16.Parse(this[this.tableSeznam.m_vyberColumn]);
                }
                set {
                    object current = this[this.tableSeznam.m_vyberColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.m_vyberColumn] = System.DBNull.Value;
                    }
                    else if (!(current is short) || value.BaseValue != (short)current) {
                        this[this.tableSeznam.m_vyberColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString m_err
            {
                get {
                    return GString.Parse(this[this.tableSeznam.m_errColumn], (ushort)this.tableSeznam.m_errColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.m_errColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.m_errColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.m_errColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString kod_tyz_txt
            {
                get {
                    return GString.Parse(this[this.tableSeznam.kod_tyz_txtColumn], (ushort)this.tableSeznam.kod_tyz_txtColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.kod_tyz_txtColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.kod_tyz_txtColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.kod_tyz_txtColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(5, 0)]
            public GString spis_pl
            {
                get {
                    return GString.Parse(this[this.tableSeznam.spis_plColumn], (ushort)this.tableSeznam.spis_plColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.spis_plColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.spis_plColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.spis_plColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(50, 0)]
            public GString spis_znak
            {
                get {
                    return GString.Parse(this[this.tableSeznam.spis_znakColumn], (ushort)this.tableSeznam.spis_znakColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.spis_znakColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.spis_znakColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.spis_znakColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(100, 0)]
            public GString spis_znak_nazev
            {
                get {
                    return GString.Parse(this[this.tableSeznam.spis_znak_nazevColumn], (ushort)this.tableSeznam.spis_znak_nazevColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.spis_znak_nazevColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.spis_znak_nazevColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.spis_znak_nazevColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString spz_nazev
            {
                get {
                    return GString.Parse(this[this.tableSeznam.spz_nazevColumn], (ushort)this.tableSeznam.spz_nazevColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.spz_nazevColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.spz_nazevColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.spz_nazevColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString nazev_z
            {
                get {
                    return GString.Parse(this[this.tableSeznam.nazev_zColumn], (ushort)this.tableSeznam.nazev_zColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.nazev_zColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.nazev_zColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.nazev_zColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString ixs_ulm_z
            {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_ulm_zColumn], (ushort)this.tableSeznam.ixs_ulm_zColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.ixs_ulm_zColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.ixs_ulm_zColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.ixs_ulm_zColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString popis_z
            {
                get {
                    return GString.Parse(this[this.tableSeznam.popis_zColumn], (ushort)this.tableSeznam.popis_zColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.popis_zColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.popis_zColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.popis_zColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(2, 0)]
            public GString skar_znak
            {
                get {
                    return GString.Parse(this[this.tableSeznam.skar_znakColumn], (ushort)this.tableSeznam.skar_znakColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.skar_znakColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.skar_znakColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.skar_znakColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString nazev
            {
                get {
                    return GString.Parse(this[this.tableSeznam.nazevColumn], (ushort)this.tableSeznam.nazevColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.nazevColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.nazevColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.nazevColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString popis
            {
                get {
                    return GString.Parse(this[this.tableSeznam.popisColumn], (ushort)this.tableSeznam.popisColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.popisColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.popisColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.popisColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString prevzato_od_txt
            {
                get {
                    return GString.Parse(this[this.tableSeznam.prevzato_od_txtColumn], (ushort)this.tableSeznam.prevzato_od_txtColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.prevzato_od_txtColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.prevzato_od_txtColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.prevzato_od_txtColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString prevzato_od_su_txt
            {
                get {
                    return GString.Parse(this[this.tableSeznam.prevzato_od_su_txtColumn], (ushort)this.tableSeznam.prevzato_od_su_txtColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.prevzato_od_su_txtColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.prevzato_od_su_txtColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.prevzato_od_su_txtColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString prevzato_od_su_txt_tooltip
            {
                get {
                    return GString.Parse(this[this.tableSeznam.prevzato_od_su_txt_tooltipColumn], (ushort)this.tableSeznam.prevzato_od_su_txt_tooltipColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.prevzato_od_su_txt_tooltipColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.prevzato_od_su_txt_tooltipColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.prevzato_od_su_txt_tooltipColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString prevzal_txt
            {
                get {
                    return GString.Parse(this[this.tableSeznam.prevzal_txtColumn], (ushort)this.tableSeznam.prevzal_txtColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.prevzal_txtColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.prevzal_txtColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.prevzal_txtColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString poznamka
            {
                get {
                    return GString.Parse(this[this.tableSeznam.poznamkaColumn], (ushort)this.tableSeznam.poznamkaColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.poznamkaColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.poznamkaColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.poznamkaColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(5, 0)]
            public GString zkratka
            {
                get {
                    return GString.Parse(this[this.tableSeznam.zkratkaColumn], (ushort)this.tableSeznam.zkratkaColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.zkratkaColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.zkratkaColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.zkratkaColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDecimal bm_pos
            {
                get {
                    return GDecimal.Parse(this[this.tableSeznam.bm_posColumn]);
                }
                set {
                    object current = this[this.tableSeznam.bm_posColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.bm_posColumn] = System.DBNull.Value;
                    }
                    else if (!(current is decimal) || value.BaseValue != (decimal)current) {
                        this[this.tableSeznam.bm_posColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString umisteni
            {
                get {
                    return GString.Parse(this[this.tableSeznam.umisteniColumn], (ushort)this.tableSeznam.umisteniColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.umisteniColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.umisteniColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.umisteniColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixs_su_od
            {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_su_odColumn], (ushort)this.tableSeznam.ixs_su_odColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.ixs_su_odColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.ixs_su_odColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.ixs_su_odColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixs_fun_od
            {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_fun_odColumn], (ushort)this.tableSeznam.ixs_fun_odColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.ixs_fun_odColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.ixs_fun_odColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.ixs_fun_odColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixs_spi_do
            {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_spi_doColumn], (ushort)this.tableSeznam.ixs_spi_doColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.ixs_spi_doColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.ixs_spi_doColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.ixs_spi_doColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixs_fun_do
            {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_fun_doColumn], (ushort)this.tableSeznam.ixs_fun_doColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.ixs_fun_doColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.ixs_fun_doColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.ixs_fun_doColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixs_spi_akt
            {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_spi_aktColumn], (ushort)this.tableSeznam.ixs_spi_aktColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.ixs_spi_aktColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.ixs_spi_aktColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.ixs_spi_aktColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixs_fun_akt
            {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_fun_aktColumn], (ushort)this.tableSeznam.ixs_fun_aktColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.ixs_fun_aktColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.ixs_fun_aktColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.ixs_fun_aktColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime dat_skartace
            {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_skartaceColumn]);
                }
                set {
                    object current = this[this.tableSeznam.dat_skartaceColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.dat_skartaceColumn] = System.DBNull.Value;
                    }
                    else if (!(current is System.DateTime) || value.BaseValue != (System.DateTime)current) {
                        this[this.tableSeznam.dat_skartaceColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixb_sip
            {
                get {
                    return GString.Parse(this[this.tableSeznam.ixb_sipColumn], (ushort)this.tableSeznam.ixb_sipColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.ixb_sipColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.ixb_sipColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.ixb_sipColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString stav_sip
            {
                get {
                    return GString.Parse(this[this.tableSeznam.stav_sipColumn], (ushort)this.tableSeznam.stav_sipColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.stav_sipColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.stav_sipColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.stav_sipColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime dat_gen_sip
            {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_gen_sipColumn]);
                }
                set {
                    object current = this[this.tableSeznam.dat_gen_sipColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.dat_gen_sipColumn] = System.DBNull.Value;
                    }
                    else if (!(current is System.DateTime) || value.BaseValue != (System.DateTime)current) {
                        this[this.tableSeznam.dat_gen_sipColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime dat_vzniku
            {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_vznikuColumn]);
                }
                set {
                    object current = this[this.tableSeznam.dat_vznikuColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.dat_vznikuColumn] = System.DBNull.Value;
                    }
                    else if (!(current is System.DateTime) || value.BaseValue != (System.DateTime)current) {
                        this[this.tableSeznam.dat_vznikuColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime dat_uloz_spi
            {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_uloz_spiColumn]);
                }
                set {
                    object current = this[this.tableSeznam.dat_uloz_spiColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.dat_uloz_spiColumn] = System.DBNull.Value;
                    }
                    else if (!(current is System.DateTime) || value.BaseValue != (System.DateTime)current) {
                        this[this.tableSeznam.dat_uloz_spiColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime dat_zmena
            {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object current = this[this.tableSeznam.dat_zmenaColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.dat_zmenaColumn] = System.DBNull.Value;
                    }
                    else if (!(current is System.DateTime) || value.BaseValue != (System.DateTime)current) {
                        this[this.tableSeznam.dat_zmenaColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime dat_uzav
            {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_uzavColumn]);
                }
                set {
                    object current = this[this.tableSeznam.dat_uzavColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.dat_uzavColumn] = System.DBNull.Value;
                    }
                    else if (!(current is System.DateTime) || value.BaseValue != (System.DateTime)current) {
                        this[this.tableSeznam.dat_uzavColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime dat_vzniku_z
            {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_vzniku_zColumn]);
                }
                set {
                    object current = this[this.tableSeznam.dat_vzniku_zColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.dat_vzniku_zColumn] = System.DBNull.Value;
                    }
                    else if (!(current is System.DateTime) || value.BaseValue != (System.DateTime)current) {
                        this[this.tableSeznam.dat_vzniku_zColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString poznamka_z
            {
                get {
                    return GString.Parse(this[this.tableSeznam.poznamka_zColumn], (ushort)this.tableSeznam.poznamka_zColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.poznamka_zColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.poznamka_zColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.poznamka_zColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 m_tisk
            {
                get {
                    return GInt16.Parse(this[this.tableSeznam.m_tiskColumn]);
                }
                set {
                    object current = this[this.tableSeznam.m_tiskColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.m_tiskColumn] = System.DBNull.Value;
                    }
                    else if (!(current is short) || value.BaseValue != (short)current) {
                        this[this.tableSeznam.m_tiskColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 m_zup
            {
                get {
                    return GInt16.Parse(this[this.tableSeznam.m_zupColumn]);
                }
                set {
                    object current = this[this.tableSeznam.m_zupColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.m_zupColumn] = System.DBNull.Value;
                    }
                    else if (!(current is short) || value.BaseValue != (short)current) {
                        this[this.tableSeznam.m_zupColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(50, 0)]
            public GString poz_skar
            {
                get {
                    return GString.Parse(this[this.tableSeznam.poz_skarColumn], (ushort)this.tableSeznam.poz_skarColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.poz_skarColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.poz_skarColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.poz_skarColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixp
            {
                get {
                    return GString.Parse(this[this.tableSeznam.ixpColumn], (ushort)this.tableSeznam.ixpColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.ixpColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.ixpColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.ixpColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixs_zmp_od
            {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_zmp_odColumn], (ushort)this.tableSeznam.ixs_zmp_odColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.ixs_zmp_odColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.ixs_zmp_odColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.ixs_zmp_odColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 por_cislo
            {
                get {
                    return GInt32.Parse(this[this.tableSeznam.por_cisloColumn]);
                }
                set {
                    object current = this[this.tableSeznam.por_cisloColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.por_cisloColumn] = System.DBNull.Value;
                    }
                    else if (!(current is int) || value.BaseValue != (int)current) {
                        this[this.tableSeznam.por_cisloColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(2, 0)]
            public GString puv_skar_znak
            {
                get {
                    return GString.Parse(this[this.tableSeznam.puv_skar_znakColumn], (ushort)this.tableSeznam.puv_skar_znakColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.puv_skar_znakColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.puv_skar_znakColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.puv_skar_znakColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 s_ele_dok
            {
                get {
                    return GInt16.Parse(this[this.tableSeznam.s_ele_dokColumn]);
                }
                set {
                    object current = this[this.tableSeznam.s_ele_dokColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.s_ele_dokColumn] = System.DBNull.Value;
                    }
                    else if (!(current is short) || value.BaseValue != (short)current) {
                        this[this.tableSeznam.s_ele_dokColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 s_fyz_dok
            {
                get {
                    return GInt16.Parse(this[this.tableSeznam.s_fyz_dokColumn]);
                }
                set {
                    object current = this[this.tableSeznam.s_fyz_dokColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.s_fyz_dokColumn] = System.DBNull.Value;
                    }
                    else if (!(current is short) || value.BaseValue != (short)current) {
                        this[this.tableSeznam.s_fyz_dokColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(20, 0)]
            public GString pocet_pis_jed_txt_add
            {
                get {
                    return GString.Parse(this[this.tableSeznam.pocet_pis_jed_txt_addColumn], (ushort)this.tableSeznam.pocet_pis_jed_txt_addColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.pocet_pis_jed_txt_addColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.pocet_pis_jed_txt_addColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.pocet_pis_jed_txt_addColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(30, 0)]
            public GString znacka_zup
            {
                get {
                    return GString.Parse(this[this.tableSeznam.znacka_zupColumn], (ushort)this.tableSeznam.znacka_zupColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.znacka_zupColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.znacka_zupColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.znacka_zupColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString poradi_add
            {
                get {
                    return GString.Parse(this[this.tableSeznam.poradi_addColumn], (ushort)this.tableSeznam.poradi_addColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.poradi_addColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.poradi_addColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.poradi_addColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString rok_od_do_add
            {
                get {
                    return GString.Parse(this[this.tableSeznam.rok_od_do_addColumn], (ushort)this.tableSeznam.rok_od_do_addColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.rok_od_do_addColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.rok_od_do_addColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.rok_od_do_addColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 rok_uzav_add
            {
                get {
                    return GInt16.Parse(this[this.tableSeznam.rok_uzav_addColumn]);
                }
                set {
                    object current = this[this.tableSeznam.rok_uzav_addColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.rok_uzav_addColumn] = System.DBNull.Value;
                    }
                    else if (!(current is short) || value.BaseValue != (short)current) {
                        this[this.tableSeznam.rok_uzav_addColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 rok_skartace
            {
                get {
                    return GInt16.Parse(this[this.tableSeznam.rok_skartaceColumn]);
                }
                set {
                    object current = this[this.tableSeznam.rok_skartaceColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.rok_skartaceColumn] = System.DBNull.Value;
                    }
                    else if (!(current is short) || value.BaseValue != (short)current) {
                        this[this.tableSeznam.rok_skartaceColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString IDPrimaryKeyGriduGenerated
            {
                get {
                    return GString.Parse(this[this.tableSeznam.IDPrimaryKeyGriduGeneratedColumn], (ushort)this.tableSeznam.IDPrimaryKeyGriduGeneratedColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.IDPrimaryKeyGriduGeneratedColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.IDPrimaryKeyGriduGeneratedColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.IDPrimaryKeyGriduGeneratedColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 priz_spis
            {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_spisColumn]);
                }
                set {
                    object current = this[this.tableSeznam.priz_spisColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.priz_spisColumn] = System.DBNull.Value;
                    }
                    else if (!(current is short) || value.BaseValue != (short)current) {
                        this[this.tableSeznam.priz_spisColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 typ_ag
            {
                get {
                    return GInt16.Parse(this[this.tableSeznam.typ_agColumn]);
                }
                set {
                    object current = this[this.tableSeznam.typ_agColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.typ_agColumn] = System.DBNull.Value;
                    }
                    else if (!(current is short) || value.BaseValue != (short)current) {
                        this[this.tableSeznam.typ_agColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 priz_neevid
            {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_neevidColumn]);
                }
                set {
                    object current = this[this.tableSeznam.priz_neevidColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.priz_neevidColumn] = System.DBNull.Value;
                    }
                    else if (!(current is short) || value.BaseValue != (short)current) {
                        this[this.tableSeznam.priz_neevidColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString popis_ulm_add
            {
                get {
                    return GString.Parse(this[this.tableSeznam.popis_ulm_addColumn], (ushort)this.tableSeznam.popis_ulm_addColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.popis_ulm_addColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.popis_ulm_addColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.popis_ulm_addColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 log_por_cislo
            {
                get {
                    return GInt32.Parse(this[this.tableSeznam.log_por_cisloColumn]);
                }
                set {
                    object current = this[this.tableSeznam.log_por_cisloColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.log_por_cisloColumn] = System.DBNull.Value;
                    }
                    else if (!(current is int) || value.BaseValue != (int)current) {
                        this[this.tableSeznam.log_por_cisloColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixs_zup_nad
            {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_zup_nadColumn], (ushort)this.tableSeznam.ixs_zup_nadColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableSeznam.ixs_zup_nadColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.ixs_zup_nadColumn] = System.DBNull.Value;
                    }
                    else if (!(current is string) || value.BaseValue != (string)current) {
                        this[this.tableSeznam.ixs_zup_nadColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 priz_nad
            {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_nadColumn]);
                }
                set {
                    object current = this[this.tableSeznam.priz_nadColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.priz_nadColumn] = System.DBNull.Value;
                    }
                    else if (!(current is short) || value.BaseValue != (short)current) {
                        this[this.tableSeznam.priz_nadColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 pocet_pis
            {
                get {
                    return GInt32.Parse(this[this.tableSeznam.pocet_pisColumn]);
                }
                set {
                    object current = this[this.tableSeznam.pocet_pisColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.pocet_pisColumn] = System.DBNull.Value;
                    }
                    else if (!(current is int) || value.BaseValue != (int)current) {
                        this[this.tableSeznam.pocet_pisColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 pocet_j
            {
                get {
                    return GInt32.Parse(this[this.tableSeznam.pocet_jColumn]);
                }
                set {
                    object current = this[this.tableSeznam.pocet_jColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.pocet_jColumn] = System.DBNull.Value;
                    }
                    else if (!(current is int) || value.BaseValue != (int)current) {
                        this[this.tableSeznam.pocet_jColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 stav_sul
            {
                get {
                    return GInt16.Parse(this[this.tableSeznam.stav_sulColumn]);
                }
                set {
                    object current = this[this.tableSeznam.stav_sulColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.stav_sulColumn] = System.DBNull.Value;
                    }
                    else if (!(current is short) || value.BaseValue != (short)current) {
                        this[this.tableSeznam.stav_sulColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 priz_vyp
            {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_vypColumn]);
                }
                set {
                    object current = this[this.tableSeznam.priz_vypColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.priz_vypColumn] = System.DBNull.Value;
                    }
                    else if (!(current is short) || value.BaseValue != (short)current) {
                        this[this.tableSeznam.priz_vypColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 priz_skn
            {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_sknColumn]);
                }
                set {
                    object current = this[this.tableSeznam.priz_sknColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.priz_sknColumn] = System.DBNull.Value;
                    }
                    else if (!(current is short) || value.BaseValue != (short)current) {
                        this[this.tableSeznam.priz_sknColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 kod_tyz
            {
                get {
                    return GInt16.Parse(this[this.tableSeznam.kod_tyzColumn]);
                }
                set {
                    object current = this[this.tableSeznam.kod_tyzColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.kod_tyzColumn] = System.DBNull.Value;
                    }
                    else if (!(current is short) || value.BaseValue != (short)current) {
                        this[this.tableSeznam.kod_tyzColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 typ_bal_add
            {
                get {
                    return GInt16.Parse(this[this.tableSeznam.typ_bal_addColumn]);
                }
                set {
                    object current = this[this.tableSeznam.typ_bal_addColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.typ_bal_addColumn] = System.DBNull.Value;
                    }
                    else if (!(current is short) || value.BaseValue != (short)current) {
                        this[this.tableSeznam.typ_bal_addColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 skar_lhuta
            {
                get {
                    return GInt16.Parse(this[this.tableSeznam.skar_lhutaColumn]);
                }
                set {
                    object current = this[this.tableSeznam.skar_lhutaColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.skar_lhutaColumn] = System.DBNull.Value;
                    }
                    else if (!(current is short) || value.BaseValue != (short)current) {
                        this[this.tableSeznam.skar_lhutaColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 rok
            {
                get {
                    return GInt16.Parse(this[this.tableSeznam.rokColumn]);
                }
                set {
                    object current = this[this.tableSeznam.rokColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.rokColumn] = System.DBNull.Value;
                    }
                    else if (!(current is short) || value.BaseValue != (short)current) {
                        this[this.tableSeznam.rokColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDecimal bm
            {
                get {
                    return GDecimal.Parse(this[this.tableSeznam.bmColumn]);
                }
                set {
                    object current = this[this.tableSeznam.bmColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.bmColumn] = System.DBNull.Value;
                    }
                    else if (!(current is decimal) || value.BaseValue != (decimal)current) {
                        this[this.tableSeznam.bmColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDecimal kubatura
            {
                get {
                    return GDecimal.Parse(this[this.tableSeznam.kubaturaColumn]);
                }
                set {
                    object current = this[this.tableSeznam.kubaturaColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.kubaturaColumn] = System.DBNull.Value;
                    }
                    else if (!(current is decimal) || value.BaseValue != (decimal)current) {
                        this[this.tableSeznam.kubaturaColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDecimal vaha
            {
                get {
                    return GDecimal.Parse(this[this.tableSeznam.vahaColumn]);
                }
                set {
                    object current = this[this.tableSeznam.vahaColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.vahaColumn] = System.DBNull.Value;
                    }
                    else if (!(current is decimal) || value.BaseValue != (decimal)current) {
                        this[this.tableSeznam.vahaColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 s_ele
            {
                get {
                    return GInt16.Parse(this[this.tableSeznam.s_eleColumn]);
                }
                set {
                    object current = this[this.tableSeznam.s_eleColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.s_eleColumn] = System.DBNull.Value;
                    }
                    else if (!(current is short) || value.BaseValue != (short)current) {
                        this[this.tableSeznam.s_eleColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 s_fyz
            {
                get {
                    return GInt16.Parse(this[this.tableSeznam.s_fyzColumn]);
                }
                set {
                    object current = this[this.tableSeznam.s_fyzColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.s_fyzColumn] = System.DBNull.Value;
                    }
                    else if (!(current is short) || value.BaseValue != (short)current) {
                        this[this.tableSeznam.s_fyzColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 poc_krabic
            {
                get {
                    return GInt32.Parse(this[this.tableSeznam.poc_krabicColumn]);
                }
                set {
                    object current = this[this.tableSeznam.poc_krabicColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.poc_krabicColumn] = System.DBNull.Value;
                    }
                    else if (!(current is int) || value.BaseValue != (int)current) {
                        this[this.tableSeznam.poc_krabicColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 rok_od
            {
                get {
                    return GInt16.Parse(this[this.tableSeznam.rok_odColumn]);
                }
                set {
                    object current = this[this.tableSeznam.rok_odColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.rok_odColumn] = System.DBNull.Value;
                    }
                    else if (!(current is short) || value.BaseValue != (short)current) {
                        this[this.tableSeznam.rok_odColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 rok_do
            {
                get {
                    return GInt16.Parse(this[this.tableSeznam.rok_doColumn]);
                }
                set {
                    object current = this[this.tableSeznam.rok_doColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.rok_doColumn] = System.DBNull.Value;
                    }
                    else if (!(current is short) || value.BaseValue != (short)current) {
                        this[this.tableSeznam.rok_doColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 rok_od_z
            {
                get {
                    return GInt16.Parse(this[this.tableSeznam.rok_od_zColumn]);
                }
                set {
                    object current = this[this.tableSeznam.rok_od_zColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.rok_od_zColumn] = System.DBNull.Value;
                    }
                    else if (!(current is short) || value.BaseValue != (short)current) {
                        this[this.tableSeznam.rok_od_zColumn] = value.BaseValue;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 rok_do_z
            {
                get {
                    return GInt16.Parse(this[this.tableSeznam.rok_do_zColumn]);
                }
                set {
                    object current = this[this.tableSeznam.rok_do_zColumn];
                    if (value == null || value.IsNull) {
                        if (current != System.DBNull.Value) this[this.tableSeznam.rok_do_zColumn] = System.DBNull.Value;
                    }
                    else if (!(current is short) || value.BaseValue != (short)current) {
                        this[this.tableSeznam.rok_do_zColumn] = value.BaseValue;
                    }
                }
            }
            #endregion
        }
        #endregion

        #region RowChangeEvent
        /// Row event argument class
        [GeneratedCode("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamRowChangeEvent : EventArgs, GDataSetGenerator478
        {
            
            private SeznamRow eventRow;
            
            private DataRowAction eventAction;
            
            [DebuggerNonUserCode()]
            public SeznamRowChangeEvent(SeznamRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public SeznamRow Row
            {
                get {
                    return this.eventRow;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataRowAction Action
            {
                get {
                    return this.eventAction;
                }
            }
        }
        #endregion
    }
}
