using System;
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

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Reprezentuje strongly typed DataSet.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    [XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [XmlRootAttribute("SeznamReferentuDataSet")]
    [HelpKeywordAttribute("vs.data.DataSet")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
    public class SeznamReferentuDataSet : GDataSet, GDataSetGenerator478
    {

        private SeznamReferentuDataTable tableSeznamReferentu;

        [DebuggerNonUserCode()]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        public SeznamReferentuDataTable SeznamReferentu
        {
            get
            {
                return this.tableSeznamReferentu;
            }
        }

        [DebuggerNonUserCode()]
        [BrowsableAttribute(true)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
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

        [DebuggerNonUserCode()]
        public SeznamReferentuDataSet()
        {
            this.BeginInit();
            this.InitClass();
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        [DebuggerNonUserCode()]
        protected SeznamReferentuDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false)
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
            if ((this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema))
            {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["SeznamReferentu"] != null))
                {
                    base.Tables.Add(new SeznamReferentuDataTable(ds.Tables["SeznamReferentu"]));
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
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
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
            SeznamReferentuDataSet cln = ((SeznamReferentuDataSet)(base.Clone()));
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
                if ((ds.Tables["SeznamReferentu"] != null))
                {
                    base.Tables.Add(new SeznamReferentuDataTable(ds.Tables["SeznamReferentu"]));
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
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable()
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }

        [DebuggerNonUserCode()]
        internal void InitVars()
        {
            this.InitVars(true);
        }

        [DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable)
        {
            this.tableSeznamReferentu = ((SeznamReferentuDataTable)(base.Tables["SeznamReferentu"]));
            if ((initTable == true))
            {
                if ((this.tableSeznamReferentu != null))
                {
                    this.tableSeznamReferentu.InitVars();
                }
            }
            base.UpdateFromNamespace(true);
        }

        [DebuggerNonUserCode()]
        private void InitClass()
        {
            this.DataSetName = "SeznamReferentuDataSet";
            this.Prefix = "";
            this.Namespace = "http://schemas.example/TR/data/Gin.GGinGinsref/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.tableSeznamReferentu = new SeznamReferentuDataTable();
            base.Tables.Add(this.tableSeznamReferentu);
            this.m_ixsxme = "Gin.GGinGinsref";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        [DebuggerNonUserCode()]
        private bool ShouldSerializeSeznamReferentu()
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
            SeznamReferentuDataSet ds = new SeznamReferentuDataSet();
            System.Xml.Schema.XmlSchemaComplexType type = new XmlSchemaComplexType();
            System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
            System.Xml.Schema.XmlSchemaAny any = new System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace))
            {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try
                {
                    dsSchema.Write(s1);
                    for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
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

        [DebuggerNonUserCode()]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables
        {
            get
            {
                return base.Tables;
            }
        }

        [DebuggerNonUserCode()]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations
        {
            get
            {
                return base.Relations;
            }
        }

        /// <summary>
        ///Represents strongly named DataTable class.
        ///</summary>
        [Serializable()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamReferentuDataTable : DataTable, System.Collections.IEnumerable, GDataSetGenerator478, IEnumerable<SeznamReferentuRow>
        {

            private DataColumn columnixs_ref;

            private DataColumn columnlic;

            private DataColumn columnaktivita;

            private DataColumn columnarw;

            private DataColumn columnpoznamka;

            private DataColumn columndat_od;

            private DataColumn columndat_do;

            private DataColumn columndat_zmena;

            private DataColumn columnzmenu_prov;

            private DataColumn columnixs_su;

            private DataColumn columnzkratka;

            private DataColumn columnnazev;

            private DataColumn columnjmeno;

            private DataColumn columnprijmeni;

            private DataColumn columntit_pred;

            private DataColumn columntit_za;

            private DataColumn columnoc;

            private DataColumn columnrc;

            private DataColumn columnpritomnost;

            private DataColumn columnlogin_name;

            private DataColumn columncs_nazev;

            private DataColumn columndat_mpd;

            private DataColumn columnmail;

            private DataColumn columnixs_esu;

            private DataColumn columnz_int;

            private DataColumn columntyp_aut;

            private DataColumn columnpoc_dni_exp;

            private DataColumn columndat_exp;

            private DataColumn columnpriz_ext;

            private DataColumn columnpriz_int;

            private DataColumn columnpriz_f;

            private DataColumn columnlogin_name_ext;

            private DataColumn columnlogin_name_grant;

            private DataColumn columnlogin_name2;

            private DataColumn columnlogin_name_grant2;

            private DataColumn columntyp_aut2;

            private DataColumn columndat_exp2;

            private DataColumn columnpriz_msmsesu;

            private DataColumn columnixs_esu_pam;

            private DataColumn columntel;

            private DataColumn columntel_privat;

            private DataColumn columntel_mobil;

            private DataColumn columnixs_lpc;

            private DataColumn columnrod_prijmeni;

            private DataColumn columnfax;

            private DataColumn columnid_ext;

            private DataColumn columnico;

            [DebuggerNonUserCode()]
            public DataColumn ixs_refColumn
            {
                get
                {
                    return this.columnixs_ref;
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
            public DataColumn aktivitaColumn
            {
                get
                {
                    return this.columnaktivita;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn arwColumn
            {
                get
                {
                    return this.columnarw;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn poznamkaColumn
            {
                get
                {
                    return this.columnpoznamka;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn dat_odColumn
            {
                get
                {
                    return this.columndat_od;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn dat_doColumn
            {
                get
                {
                    return this.columndat_do;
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
            public DataColumn zmenu_provColumn
            {
                get
                {
                    return this.columnzmenu_prov;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn ixs_suColumn
            {
                get
                {
                    return this.columnixs_su;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn zkratkaColumn
            {
                get
                {
                    return this.columnzkratka;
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
            public DataColumn jmenoColumn
            {
                get
                {
                    return this.columnjmeno;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn prijmeniColumn
            {
                get
                {
                    return this.columnprijmeni;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn tit_predColumn
            {
                get
                {
                    return this.columntit_pred;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn tit_zaColumn
            {
                get
                {
                    return this.columntit_za;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn ocColumn
            {
                get
                {
                    return this.columnoc;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn rcColumn
            {
                get
                {
                    return this.columnrc;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn pritomnostColumn
            {
                get
                {
                    return this.columnpritomnost;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn login_nameColumn
            {
                get
                {
                    return this.columnlogin_name;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn cs_nazevColumn
            {
                get
                {
                    return this.columncs_nazev;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn dat_mpdColumn
            {
                get
                {
                    return this.columndat_mpd;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn mailColumn
            {
                get
                {
                    return this.columnmail;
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
            public DataColumn z_intColumn
            {
                get
                {
                    return this.columnz_int;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn typ_autColumn
            {
                get
                {
                    return this.columntyp_aut;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn poc_dni_expColumn
            {
                get
                {
                    return this.columnpoc_dni_exp;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn dat_expColumn
            {
                get
                {
                    return this.columndat_exp;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn priz_extColumn
            {
                get
                {
                    return this.columnpriz_ext;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn priz_intColumn
            {
                get
                {
                    return this.columnpriz_int;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn priz_fColumn
            {
                get
                {
                    return this.columnpriz_f;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn login_name_extColumn
            {
                get
                {
                    return this.columnlogin_name_ext;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn login_name_grantColumn
            {
                get
                {
                    return this.columnlogin_name_grant;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn login_name2Column
            {
                get
                {
                    return this.columnlogin_name2;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn login_name_grant2Column
            {
                get
                {
                    return this.columnlogin_name_grant2;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn typ_aut2Column
            {
                get
                {
                    return this.columntyp_aut2;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn dat_exp2Column
            {
                get
                {
                    return this.columndat_exp2;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn priz_msmsesuColumn
            {
                get
                {
                    return this.columnpriz_msmsesu;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn ixs_esu_pamColumn
            {
                get
                {
                    return this.columnixs_esu_pam;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn telColumn
            {
                get
                {
                    return this.columntel;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn tel_privatColumn
            {
                get
                {
                    return this.columntel_privat;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn tel_mobilColumn
            {
                get
                {
                    return this.columntel_mobil;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn ixs_lpcColumn
            {
                get
                {
                    return this.columnixs_lpc;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn rod_prijmeniColumn
            {
                get
                {
                    return this.columnrod_prijmeni;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn faxColumn
            {
                get
                {
                    return this.columnfax;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn id_extColumn
            {
                get
                {
                    return this.columnid_ext;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn icoColumn
            {
                get
                {
                    return this.columnico;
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
            public SeznamReferentuRow this[int index]
            {
                get
                {
                    return ((SeznamReferentuRow)(this.Rows[index]));
                }
            }

            public event SeznamReferentuRowChangeEventHandler SeznamReferentuRowChanging;

            public event SeznamReferentuRowChangeEventHandler SeznamReferentuRowChanged;

            public event SeznamReferentuRowChangeEventHandler SeznamReferentuRowDeleting;

            public event SeznamReferentuRowChangeEventHandler SeznamReferentuRowDeleted;

            [DebuggerNonUserCode()]
            public SeznamReferentuDataTable()
            {
                this.TableName = "SeznamReferentu";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode()]
            internal SeznamReferentuDataTable(DataTable table)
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
            protected SeznamReferentuDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context)
            {
                this.InitVars();
            }

            [DebuggerNonUserCode()]
            public void AddSeznamReferentuRow(SeznamReferentuRow row)
            {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode()]
            public SeznamReferentuRow FindByixs_ref(string ixs_ref)
            {
                return ((SeznamReferentuRow)(this.Rows.Find(new object[] {
                            ixs_ref})));
            }

            [DebuggerNonUserCode()]
            IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCode()]
            public override DataTable Clone()
            {
                SeznamReferentuDataTable cln = ((SeznamReferentuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode()]
            protected override DataTable CreateInstance()
            {
                return new SeznamReferentuDataTable();
            }

            [DebuggerNonUserCode()]
            internal void InitVars()
            {
                this.columnixs_ref = base.Columns["ixs_ref"];
                this.columnlic = base.Columns["lic"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnarw = base.Columns["arw"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnixs_su = base.Columns["ixs_su"];
                this.columnzkratka = base.Columns["zkratka"];
                this.columnnazev = base.Columns["nazev"];
                this.columnjmeno = base.Columns["jmeno"];
                this.columnprijmeni = base.Columns["prijmeni"];
                this.columntit_pred = base.Columns["tit_pred"];
                this.columntit_za = base.Columns["tit_za"];
                this.columnoc = base.Columns["oc"];
                this.columnrc = base.Columns["rc"];
                this.columnpritomnost = base.Columns["pritomnost"];
                this.columnlogin_name = base.Columns["login_name"];
                this.columncs_nazev = base.Columns["cs_nazev"];
                this.columndat_mpd = base.Columns["dat_mpd"];
                this.columnmail = base.Columns["mail"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columnz_int = base.Columns["z_int"];
                this.columntyp_aut = base.Columns["typ_aut"];
                this.columnpoc_dni_exp = base.Columns["poc_dni_exp"];
                this.columndat_exp = base.Columns["dat_exp"];
                this.columnpriz_ext = base.Columns["priz_ext"];
                this.columnpriz_int = base.Columns["priz_int"];
                this.columnpriz_f = base.Columns["priz_f"];
                this.columnlogin_name_ext = base.Columns["login_name_ext"];
                this.columnlogin_name_grant = base.Columns["login_name_grant"];
                this.columnlogin_name2 = base.Columns["login_name2"];
                this.columnlogin_name_grant2 = base.Columns["login_name_grant2"];
                this.columntyp_aut2 = base.Columns["typ_aut2"];
                this.columndat_exp2 = base.Columns["dat_exp2"];
                this.columnpriz_msmsesu = base.Columns["priz_msmsesu"];
                this.columnixs_esu_pam = base.Columns["ixs_esu_pam"];
                this.columntel = base.Columns["tel"];
                this.columntel_privat = base.Columns["tel_privat"];
                this.columntel_mobil = base.Columns["tel_mobil"];
                this.columnixs_lpc = base.Columns["ixs_lpc"];
                this.columnrod_prijmeni = base.Columns["rod_prijmeni"];
                this.columnfax = base.Columns["fax"];
                this.columnid_ext = base.Columns["id_ext"];
                this.columnico = base.Columns["ico"];
            }

            [DebuggerNonUserCode()]
            private void InitClass()
            {
                this.columnixs_ref = new DataColumn("ixs_ref", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ref);
                this.columnlic = new DataColumn("lic", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
                this.columnaktivita = new DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnarw = new DataColumn("arw", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnarw);
                this.columnpoznamka = new DataColumn("poznamka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columndat_od = new DataColumn("dat_od", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new DataColumn("dat_do", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columndat_zmena = new DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnixs_su = new DataColumn("ixs_su", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su);
                this.columnzkratka = new DataColumn("zkratka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkratka);
                this.columnnazev = new DataColumn("nazev", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnjmeno = new DataColumn("jmeno", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnjmeno);
                this.columnprijmeni = new DataColumn("prijmeni", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnprijmeni);
                this.columntit_pred = new DataColumn("tit_pred", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntit_pred);
                this.columntit_za = new DataColumn("tit_za", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntit_za);
                this.columnoc = new DataColumn("oc", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnoc);
                this.columnrc = new DataColumn("rc", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrc);
                this.columnpritomnost = new DataColumn("pritomnost", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpritomnost);
                this.columnlogin_name = new DataColumn("login_name", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnlogin_name);
                this.columncs_nazev = new DataColumn("cs_nazev", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncs_nazev);
                this.columndat_mpd = new DataColumn("dat_mpd", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_mpd);
                this.columnmail = new DataColumn("mail", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmail);
                this.columnixs_esu = new DataColumn("ixs_esu", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columnz_int = new DataColumn("z_int", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnz_int);
                this.columntyp_aut = new DataColumn("typ_aut", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_aut);
                this.columnpoc_dni_exp = new DataColumn("poc_dni_exp", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoc_dni_exp);
                this.columndat_exp = new DataColumn("dat_exp", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_exp);
                this.columnpriz_ext = new DataColumn("priz_ext", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_ext);
                this.columnpriz_int = new DataColumn("priz_int", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_int);
                this.columnpriz_f = new DataColumn("priz_f", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_f);
                this.columnlogin_name_ext = new DataColumn("login_name_ext", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnlogin_name_ext);
                this.columnlogin_name_grant = new DataColumn("login_name_grant", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnlogin_name_grant);
                this.columnlogin_name2 = new DataColumn("login_name2", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnlogin_name2);
                this.columnlogin_name_grant2 = new DataColumn("login_name_grant2", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnlogin_name_grant2);
                this.columntyp_aut2 = new DataColumn("typ_aut2", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_aut2);
                this.columndat_exp2 = new DataColumn("dat_exp2", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_exp2);
                this.columnpriz_msmsesu = new DataColumn("priz_msmsesu", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_msmsesu);
                this.columnixs_esu_pam = new DataColumn("ixs_esu_pam", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu_pam);
                this.columntel = new DataColumn("tel", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntel);
                this.columntel_privat = new DataColumn("tel_privat", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntel_privat);
                this.columntel_mobil = new DataColumn("tel_mobil", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntel_mobil);
                this.columnixs_lpc = new DataColumn("ixs_lpc", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_lpc);
                this.columnrod_prijmeni = new DataColumn("rod_prijmeni", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrod_prijmeni);
                this.columnfax = new DataColumn("fax", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnfax);
                this.columnid_ext = new DataColumn("id_ext", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_ext);
                this.columnico = new DataColumn("ico", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.Constraints.Add(new UniqueConstraint("PrimaryKey", new DataColumn[] {
                                this.columnixs_ref}, true));
                this.columnixs_ref.AllowDBNull = false;
                this.columnixs_ref.Unique = true;
                this.columnixs_ref.MaxLength = 12;
                this.columnlic.AllowDBNull = false;
                this.columnlic.MaxLength = 4;
                this.columnaktivita.AllowDBNull = false;
                this.columnpoznamka.MaxLength = 254;
                this.columndat_od.AllowDBNull = false;
                this.columndat_do.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnixs_su.AllowDBNull = false;
                this.columnixs_su.MaxLength = 12;
                this.columnzkratka.MaxLength = 16;
                this.columnnazev.MaxLength = 50;
                this.columnjmeno.MaxLength = 100;
                this.columnprijmeni.MaxLength = 100;
                this.columntit_pred.MaxLength = 35;
                this.columntit_za.MaxLength = 35;
                this.columnoc.MaxLength = 30;
                this.columnrc.MaxLength = 10;
                this.columnpritomnost.AllowDBNull = false;
                this.columnlogin_name.MaxLength = 60;
                this.columncs_nazev.MaxLength = 25;
                this.columndat_mpd.AllowDBNull = false;
                this.columnmail.MaxLength = 254;
                this.columnixs_esu.MaxLength = 12;
                this.columnz_int.AllowDBNull = false;
                this.columntyp_aut.AllowDBNull = false;
                this.columnpriz_ext.AllowDBNull = false;
                this.columnpriz_int.AllowDBNull = false;
                this.columnpriz_f.AllowDBNull = false;
                this.columnlogin_name_ext.MaxLength = 60;
                this.columnlogin_name_grant.MaxLength = 60;
                this.columnlogin_name2.MaxLength = 60;
                this.columnlogin_name_grant2.MaxLength = 60;
                this.columntyp_aut2.AllowDBNull = false;
                this.columnpriz_msmsesu.AllowDBNull = false;
                this.columnixs_esu_pam.MaxLength = 12;
                this.columntel.MaxLength = 33;
                this.columntel_privat.MaxLength = 33;
                this.columntel_mobil.MaxLength = 33;
                this.columnixs_lpc.AllowDBNull = false;
                this.columnixs_lpc.MaxLength = 12;
                this.columnrod_prijmeni.MaxLength = 100;
                this.columnfax.MaxLength = 33;
                this.columnid_ext.MaxLength = 200;
                this.columnico.AllowDBNull = false;
                this.columnico.MaxLength = 10;
            }

            [DebuggerNonUserCode()]
            public SeznamReferentuRow NewSeznamReferentuRow()
            {
                return ((SeznamReferentuRow)(this.NewRow()));
            }

            [DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamReferentuRow(builder);
            }

            [DebuggerNonUserCode()]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if ((this.SeznamReferentuRowChanged != null))
                {
                    this.SeznamReferentuRowChanged(this, new SeznamReferentuRowChangeEvent(((SeznamReferentuRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((this.SeznamReferentuRowChanging != null))
                {
                    this.SeznamReferentuRowChanging(this, new SeznamReferentuRowChangeEvent(((SeznamReferentuRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((this.SeznamReferentuRowDeleted != null))
                {
                    this.SeznamReferentuRowDeleted(this, new SeznamReferentuRowChangeEvent(((SeznamReferentuRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((this.SeznamReferentuRowDeleting != null))
                {
                    this.SeznamReferentuRowDeleting(this, new SeznamReferentuRowChangeEvent(((SeznamReferentuRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            public void RemoveSeznamReferentuRow(SeznamReferentuRow row)
            {
                this.Rows.Remove(row);
            }

            [DebuggerNonUserCode()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                System.Xml.Schema.XmlSchemaComplexType type = new XmlSchemaComplexType();
                System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
                SeznamReferentuDataSet ds = new SeznamReferentuDataSet();
                System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamReferentuDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace))
                {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try
                    {
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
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

            public GDataRowCollection<SeznamReferentuRow> Rows
            {
                get
                {
                    return new GDataRowCollection<SeznamReferentuRow>(base.Rows);
                }
            }

            [DebuggerNonUserCode()]
            public SeznamReferentuRow AddSeznamReferentuRow(GString ixs_ref, GString lic, GInt16 aktivita, GInt16 arw, GString poznamka, GDate dat_od, GDate dat_do, GDateTime dat_zmena, GString zmenu_prov, GString ixs_su, GString zkratka, GString nazev, GString jmeno, GString prijmeni, GString tit_pred, GString tit_za, GString oc, GString rc, GInt16 pritomnost, GString login_name, GString cs_nazev, GDateTime dat_mpd, GString mail, GString ixs_esu, GInt16 z_int, GInt16 typ_aut, GInt16 poc_dni_exp, GDate dat_exp, GInt16 priz_ext, GInt16 priz_int, GInt16 priz_f, GString login_name_ext, GString login_name_grant, GString login_name2, GString login_name_grant2, GInt16 typ_aut2, GDate dat_exp2, GInt16 priz_msmsesu, GString ixs_esu_pam, GString tel, GString tel_privat, GString tel_mobil, GString ixs_lpc, GString rod_prijmeni, GString fax, GString id_ext, GString ico)
            {
                SeznamReferentuRow rowSeznamReferentuRow = ((SeznamReferentuRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null};
                if ((ixs_ref != null))
                {
                    columnValuesArray[0] = ((GDbType)ixs_ref).DbValue;
                }
                if ((lic != null))
                {
                    columnValuesArray[1] = ((GDbType)lic).DbValue;
                }
                if ((aktivita != null))
                {
                    columnValuesArray[2] = ((GDbType)aktivita).DbValue;
                }
                if ((arw != null))
                {
                    columnValuesArray[3] = ((GDbType)arw).DbValue;
                }
                if ((poznamka != null))
                {
                    columnValuesArray[4] = ((GDbType)poznamka).DbValue;
                }
                if ((dat_od != null))
                {
                    columnValuesArray[5] = dat_od.DbValue;
                }
                if ((dat_do != null))
                {
                    columnValuesArray[6] = dat_do.DbValue;
                }
                if ((dat_zmena != null))
                {
                    columnValuesArray[7] = ((GDbType)dat_zmena).DbValue;
                }
                if ((zmenu_prov != null))
                {
                    columnValuesArray[8] = ((GDbType)zmenu_prov).DbValue;
                }
                if ((ixs_su != null))
                {
                    columnValuesArray[9] = ((GDbType)ixs_su).DbValue;
                }
                if ((zkratka != null))
                {
                    columnValuesArray[10] = ((GDbType)zkratka).DbValue;
                }
                if ((nazev != null))
                {
                    columnValuesArray[11] = ((GDbType)nazev).DbValue;
                }
                if ((jmeno != null))
                {
                    columnValuesArray[12] = ((GDbType)jmeno).DbValue;
                }
                if ((prijmeni != null))
                {
                    columnValuesArray[13] = ((GDbType)prijmeni).DbValue;
                }
                if ((tit_pred != null))
                {
                    columnValuesArray[14] = ((GDbType)tit_pred).DbValue;
                }
                if ((tit_za != null))
                {
                    columnValuesArray[15] = ((GDbType)tit_za).DbValue;
                }
                if ((oc != null))
                {
                    columnValuesArray[16] = ((GDbType)oc).DbValue;
                }
                if ((rc != null))
                {
                    columnValuesArray[17] = ((GDbType)rc).DbValue;
                }
                if ((pritomnost != null))
                {
                    columnValuesArray[18] = ((GDbType)pritomnost).DbValue;
                }
                if ((login_name != null))
                {
                    columnValuesArray[19] = ((GDbType)login_name).DbValue;
                }
                if ((cs_nazev != null))
                {
                    columnValuesArray[20] = ((GDbType)cs_nazev).DbValue;
                }
                if ((dat_mpd != null))
                {
                    columnValuesArray[21] = ((GDbType)dat_mpd).DbValue;
                }
                if ((mail != null))
                {
                    columnValuesArray[22] = ((GDbType)mail).DbValue;
                }
                if ((ixs_esu != null))
                {
                    columnValuesArray[23] = ((GDbType)ixs_esu).DbValue;
                }
                if ((z_int != null))
                {
                    columnValuesArray[24] = ((GDbType)z_int).DbValue;
                }
                if ((typ_aut != null))
                {
                    columnValuesArray[25] = ((GDbType)typ_aut).DbValue;
                }
                if ((poc_dni_exp != null))
                {
                    columnValuesArray[26] = ((GDbType)poc_dni_exp).DbValue;
                }
                if ((dat_exp != null))
                {
                    columnValuesArray[27] = dat_exp.DbValue;
                }
                if ((priz_ext != null))
                {
                    columnValuesArray[28] = ((GDbType)priz_ext).DbValue;
                }
                if ((priz_int != null))
                {
                    columnValuesArray[29] = ((GDbType)priz_int).DbValue;
                }
                if ((priz_f != null))
                {
                    columnValuesArray[30] = ((GDbType)priz_f).DbValue;
                }
                if ((login_name_ext != null))
                {
                    columnValuesArray[31] = ((GDbType)login_name_ext).DbValue;
                }
                if ((login_name_grant != null))
                {
                    columnValuesArray[32] = ((GDbType)login_name_grant).DbValue;
                }
                if ((login_name2 != null))
                {
                    columnValuesArray[33] = ((GDbType)login_name2).DbValue;
                }
                if ((login_name_grant2 != null))
                {
                    columnValuesArray[34] = ((GDbType)login_name_grant2).DbValue;
                }
                if ((typ_aut2 != null))
                {
                    columnValuesArray[35] = ((GDbType)typ_aut2).DbValue;
                }
                if ((dat_exp2 != null))
                {
                    columnValuesArray[36] = dat_exp2.DbValue;
                }
                if ((priz_msmsesu != null))
                {
                    columnValuesArray[37] = ((GDbType)priz_msmsesu).DbValue;
                }
                if ((ixs_esu_pam != null))
                {
                    columnValuesArray[38] = ((GDbType)ixs_esu_pam).DbValue;
                }
                if ((tel != null))
                {
                    columnValuesArray[39] = ((GDbType)tel).DbValue;
                }
                if ((tel_privat != null))
                {
                    columnValuesArray[40] = ((GDbType)tel_privat).DbValue;
                }
                if ((tel_mobil != null))
                {
                    columnValuesArray[41] = ((GDbType)tel_mobil).DbValue;
                }
                if ((ixs_lpc != null))
                {
                    columnValuesArray[42] = ((GDbType)ixs_lpc).DbValue;
                }
                if ((rod_prijmeni != null))
                {
                    columnValuesArray[43] = ((GDbType)rod_prijmeni).DbValue;
                }
                if ((fax != null))
                {
                    columnValuesArray[44] = ((GDbType)fax).DbValue;
                }
                if ((id_ext != null))
                {
                    columnValuesArray[45] = ((GDbType)id_ext).DbValue;
                }
                if ((ico != null))
                {
                    columnValuesArray[46] = ((GDbType)ico).DbValue;
                }
                rowSeznamReferentuRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamReferentuRow);
                return rowSeznamReferentuRow;
            }

            [DebuggerNonUserCode()]
            public SeznamReferentuRow AddSeznamReferentuRow()
            {
                SeznamReferentuRow rowSeznamReferentuRow = ((SeznamReferentuRow)(this.NewRow()));
                this.Rows.Add(rowSeznamReferentuRow);
                return rowSeznamReferentuRow;
            }

            public virtual IEnumerator<SeznamReferentuRow> GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamReferentuRow : GDataRow, GDataSetGenerator478
        {

            private SeznamReferentuDataTable tableSeznamReferentu;

            [DebuggerNonUserCode()]
            internal SeznamReferentuRow(DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableSeznamReferentu = ((SeznamReferentuDataTable)(this.Table));
            }

            /// <summary>
            ///Represents the property: ixs_ref
            ///</summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public GString ixs_ref
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamReferentu.ixs_refColumn], (ushort)this.tableSeznamReferentu.ixs_refColumn.MaxLength, true);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.ixs_refColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.ixs_refColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(string))
                                    || (newVal != ((string)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.ixs_refColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: lic
            ///</summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(4, 0)]
            public GString lic
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamReferentu.licColumn], (ushort)this.tableSeznamReferentu.licColumn.MaxLength, true);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.licColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.licColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(string))
                                    || (newVal != ((string)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.licColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: aktivita
            ///</summary>
            [DebuggerNonUserCode()]
            public GInt16 aktivita
            {
                get
                {
                    return GInt16.Parse(this[this.tableSeznamReferentu.aktivitaColumn]);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.aktivitaColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.aktivitaColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(short))
                                    || (newVal != ((short)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.aktivitaColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: arw
            ///</summary>
            [DebuggerNonUserCode()]
            public GInt16 arw
            {
                get
                {
                    return GInt16.Parse(this[this.tableSeznamReferentu.arwColumn]);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.arwColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.arwColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(short))
                                    || (newVal != ((short)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.arwColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: poznamka
            ///</summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(254, 0)]
            public GString poznamka
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamReferentu.poznamkaColumn], (ushort)this.tableSeznamReferentu.poznamkaColumn.MaxLength, true);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.poznamkaColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.poznamkaColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(string))
                                    || (newVal != ((string)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.poznamkaColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: dat_od
            ///</summary>
            [DebuggerNonUserCode()]
            public GDate dat_od
            {
                get
                {
                    return GDate.Parse(this[this.tableSeznamReferentu.dat_odColumn]);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.dat_odColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.dat_odColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        System.DateTime newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(System.DateTime))
                                    || (newVal != ((System.DateTime)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.dat_odColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: dat_do
            ///</summary>
            [DebuggerNonUserCode()]
            public GDate dat_do
            {
                get
                {
                    return GDate.Parse(this[this.tableSeznamReferentu.dat_doColumn]);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.dat_doColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.dat_doColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        System.DateTime newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(System.DateTime))
                                    || (newVal != ((System.DateTime)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.dat_doColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: dat_zmena
            ///</summary>
            [DebuggerNonUserCode()]
            public GDateTime dat_zmena
            {
                get
                {
                    return GDateTime.Parse(this[this.tableSeznamReferentu.dat_zmenaColumn]);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.dat_zmenaColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        System.DateTime newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(System.DateTime))
                                    || (newVal != ((System.DateTime)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.dat_zmenaColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: zmenu_prov
            ///</summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public GString zmenu_prov
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamReferentu.zmenu_provColumn], (ushort)this.tableSeznamReferentu.zmenu_provColumn.MaxLength, true);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.zmenu_provColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.zmenu_provColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(string))
                                    || (newVal != ((string)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.zmenu_provColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: ixs_su
            ///</summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public GString ixs_su
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamReferentu.ixs_suColumn], (ushort)this.tableSeznamReferentu.ixs_suColumn.MaxLength, true);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.ixs_suColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.ixs_suColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(string))
                                    || (newVal != ((string)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.ixs_suColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: zkratka
            ///</summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(16, 0)]
            public GString zkratka
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamReferentu.zkratkaColumn], (ushort)this.tableSeznamReferentu.zkratkaColumn.MaxLength, true);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.zkratkaColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.zkratkaColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(string))
                                    || (newVal != ((string)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.zkratkaColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: nazev
            ///</summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(50, 0)]
            public GString nazev
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamReferentu.nazevColumn], (ushort)this.tableSeznamReferentu.nazevColumn.MaxLength, true);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.nazevColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.nazevColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(string))
                                    || (newVal != ((string)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.nazevColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: jmeno
            ///</summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(100, 0)]
            public GString jmeno
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamReferentu.jmenoColumn], (ushort)this.tableSeznamReferentu.jmenoColumn.MaxLength, true);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.jmenoColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.jmenoColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(string))
                                    || (newVal != ((string)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.jmenoColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: prijmeni
            ///</summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(100, 0)]
            public GString prijmeni
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamReferentu.prijmeniColumn], (ushort)this.tableSeznamReferentu.prijmeniColumn.MaxLength, true);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.prijmeniColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.prijmeniColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(string))
                                    || (newVal != ((string)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.prijmeniColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: tit_pred
            ///</summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(35, 0)]
            public GString tit_pred
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamReferentu.tit_predColumn], (ushort)this.tableSeznamReferentu.tit_predColumn.MaxLength, true);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.tit_predColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.tit_predColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(string))
                                    || (newVal != ((string)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.tit_predColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: tit_za
            ///</summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(35, 0)]
            public GString tit_za
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamReferentu.tit_zaColumn], (ushort)this.tableSeznamReferentu.tit_zaColumn.MaxLength, true);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.tit_zaColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.tit_zaColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(string))
                                    || (newVal != ((string)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.tit_zaColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: oc
            ///</summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(30, 0)]
            public GString oc
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamReferentu.ocColumn], (ushort)this.tableSeznamReferentu.ocColumn.MaxLength, true);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.ocColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.ocColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(string))
                                    || (newVal != ((string)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.ocColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: rc
            ///</summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(10, 0)]
            public GString rc
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamReferentu.rcColumn], (ushort)this.tableSeznamReferentu.rcColumn.MaxLength, true);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.rcColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.rcColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(string))
                                    || (newVal != ((string)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.rcColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: pritomnost
            ///</summary>
            [DebuggerNonUserCode()]
            public GInt16 pritomnost
            {
                get
                {
                    return GInt16.Parse(this[this.tableSeznamReferentu.pritomnostColumn]);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.pritomnostColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.pritomnostColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(short))
                                    || (newVal != ((short)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.pritomnostColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: login_name
            ///</summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(60, 0)]
            public GString login_name
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamReferentu.login_nameColumn], (ushort)this.tableSeznamReferentu.login_nameColumn.MaxLength, true);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.login_nameColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.login_nameColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(string))
                                    || (newVal != ((string)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.login_nameColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: cs_nazev
            ///</summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(25, 0)]
            public GString cs_nazev
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamReferentu.cs_nazevColumn], (ushort)this.tableSeznamReferentu.cs_nazevColumn.MaxLength, true);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.cs_nazevColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.cs_nazevColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(string))
                                    || (newVal != ((string)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.cs_nazevColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: dat_mpd
            ///</summary>
            [DebuggerNonUserCode()]
            public GDateTime dat_mpd
            {
                get
                {
                    return GDateTime.Parse(this[this.tableSeznamReferentu.dat_mpdColumn]);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.dat_mpdColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.dat_mpdColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        System.DateTime newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(System.DateTime))
                                    || (newVal != ((System.DateTime)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.dat_mpdColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: mail
            ///</summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(254, 0)]
            public GString mail
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamReferentu.mailColumn], (ushort)this.tableSeznamReferentu.mailColumn.MaxLength, true);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.mailColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.mailColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(string))
                                    || (newVal != ((string)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.mailColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: ixs_esu
            ///</summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public GString ixs_esu
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamReferentu.ixs_esuColumn], (ushort)this.tableSeznamReferentu.ixs_esuColumn.MaxLength, true);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.ixs_esuColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.ixs_esuColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(string))
                                    || (newVal != ((string)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.ixs_esuColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: z_int
            ///</summary>
            [DebuggerNonUserCode()]
            public GInt16 z_int
            {
                get
                {
                    return GInt16.Parse(this[this.tableSeznamReferentu.z_intColumn]);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.z_intColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.z_intColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(short))
                                    || (newVal != ((short)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.z_intColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: typ_aut
            ///</summary>
            [DebuggerNonUserCode()]
            public GInt16 typ_aut
            {
                get
                {
                    return GInt16.Parse(this[this.tableSeznamReferentu.typ_autColumn]);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.typ_autColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.typ_autColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(short))
                                    || (newVal != ((short)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.typ_autColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: poc_dni_exp
            ///</summary>
            [DebuggerNonUserCode()]
            public GInt16 poc_dni_exp
            {
                get
                {
                    return GInt16.Parse(this[this.tableSeznamReferentu.poc_dni_expColumn]);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.poc_dni_expColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.poc_dni_expColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(short))
                                    || (newVal != ((short)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.poc_dni_expColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: dat_exp
            ///</summary>
            [DebuggerNonUserCode()]
            public GDate dat_exp
            {
                get
                {
                    return GDate.Parse(this[this.tableSeznamReferentu.dat_expColumn]);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.dat_expColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.dat_expColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        System.DateTime newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(System.DateTime))
                                    || (newVal != ((System.DateTime)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.dat_expColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: priz_ext
            ///</summary>
            [DebuggerNonUserCode()]
            public GInt16 priz_ext
            {
                get
                {
                    return GInt16.Parse(this[this.tableSeznamReferentu.priz_extColumn]);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.priz_extColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.priz_extColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(short))
                                    || (newVal != ((short)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.priz_extColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: priz_int
            ///</summary>
            [DebuggerNonUserCode()]
            public GInt16 priz_int
            {
                get
                {
                    return GInt16.Parse(this[this.tableSeznamReferentu.priz_intColumn]);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.priz_intColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.priz_intColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(short))
                                    || (newVal != ((short)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.priz_intColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: priz_f
            ///</summary>
            [DebuggerNonUserCode()]
            public GInt16 priz_f
            {
                get
                {
                    return GInt16.Parse(this[this.tableSeznamReferentu.priz_fColumn]);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.priz_fColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.priz_fColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(short))
                                    || (newVal != ((short)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.priz_fColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: login_name_ext
            ///</summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(60, 0)]
            public GString login_name_ext
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamReferentu.login_name_extColumn], (ushort)this.tableSeznamReferentu.login_name_extColumn.MaxLength, true);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.login_name_extColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.login_name_extColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(string))
                                    || (newVal != ((string)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.login_name_extColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: login_name_grant
            ///</summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(60, 0)]
            public GString login_name_grant
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamReferentu.login_name_grantColumn], (ushort)this.tableSeznamReferentu.login_name_grantColumn.MaxLength, true);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.login_name_grantColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.login_name_grantColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(string))
                                    || (newVal != ((string)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.login_name_grantColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: login_name2
            ///</summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(60, 0)]
            public GString login_name2
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamReferentu.login_name2Column], (ushort)this.tableSeznamReferentu.login_name2Column.MaxLength, true);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.login_name2Column];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.login_name2Column] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(string))
                                    || (newVal != ((string)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.login_name2Column] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: login_name_grant2
            ///</summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(60, 0)]
            public GString login_name_grant2
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamReferentu.login_name_grant2Column], (ushort)this.tableSeznamReferentu.login_name_grant2Column.MaxLength, true);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.login_name_grant2Column];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.login_name_grant2Column] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(string))
                                    || (newVal != ((string)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.login_name_grant2Column] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: typ_aut2
            ///</summary>
            [DebuggerNonUserCode()]
            public GInt16 typ_aut2
            {
                get
                {
                    return GInt16.Parse(this[this.tableSeznamReferentu.typ_aut2Column]);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.typ_aut2Column];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.typ_aut2Column] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(short))
                                    || (newVal != ((short)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.typ_aut2Column] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: dat_exp2
            ///</summary>
            [DebuggerNonUserCode()]
            public GDate dat_exp2
            {
                get
                {
                    return GDate.Parse(this[this.tableSeznamReferentu.dat_exp2Column]);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.dat_exp2Column];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.dat_exp2Column] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        System.DateTime newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(System.DateTime))
                                    || (newVal != ((System.DateTime)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.dat_exp2Column] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: priz_msmsesu
            ///</summary>
            [DebuggerNonUserCode()]
            public GInt16 priz_msmsesu
            {
                get
                {
                    return GInt16.Parse(this[this.tableSeznamReferentu.priz_msmsesuColumn]);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.priz_msmsesuColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.priz_msmsesuColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(short))
                                    || (newVal != ((short)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.priz_msmsesuColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: ixs_esu_pam
            ///</summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public GString ixs_esu_pam
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamReferentu.ixs_esu_pamColumn], (ushort)this.tableSeznamReferentu.ixs_esu_pamColumn.MaxLength, true);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.ixs_esu_pamColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.ixs_esu_pamColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(string))
                                    || (newVal != ((string)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.ixs_esu_pamColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: tel
            ///</summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(33, 0)]
            public GString tel
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamReferentu.telColumn], (ushort)this.tableSeznamReferentu.telColumn.MaxLength, true);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.telColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.telColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(string))
                                    || (newVal != ((string)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.telColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: tel_privat
            ///</summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(33, 0)]
            public GString tel_privat
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamReferentu.tel_privatColumn], (ushort)this.tableSeznamReferentu.tel_privatColumn.MaxLength, true);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.tel_privatColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.tel_privatColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(string))
                                    || (newVal != ((string)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.tel_privatColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: tel_mobil
            ///</summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(33, 0)]
            public GString tel_mobil
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamReferentu.tel_mobilColumn], (ushort)this.tableSeznamReferentu.tel_mobilColumn.MaxLength, true);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.tel_mobilColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.tel_mobilColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(string))
                                    || (newVal != ((string)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.tel_mobilColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: ixs_lpc
            ///</summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public GString ixs_lpc
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamReferentu.ixs_lpcColumn], (ushort)this.tableSeznamReferentu.ixs_lpcColumn.MaxLength, true);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.ixs_lpcColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.ixs_lpcColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(string))
                                    || (newVal != ((string)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.ixs_lpcColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: rod_prijmeni
            ///</summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(100, 0)]
            public GString rod_prijmeni
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamReferentu.rod_prijmeniColumn], (ushort)this.tableSeznamReferentu.rod_prijmeniColumn.MaxLength, true);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.rod_prijmeniColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.rod_prijmeniColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(string))
                                    || (newVal != ((string)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.rod_prijmeniColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: fax
            ///</summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(33, 0)]
            public GString fax
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamReferentu.faxColumn], (ushort)this.tableSeznamReferentu.faxColumn.MaxLength, true);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.faxColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.faxColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(string))
                                    || (newVal != ((string)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.faxColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: id_ext
            ///</summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(200, 0)]
            public GString id_ext
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamReferentu.id_extColumn], (ushort)this.tableSeznamReferentu.id_extColumn.MaxLength, true);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.id_extColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.id_extColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(string))
                                    || (newVal != ((string)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.id_extColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            ///Represents the property: ico
            ///</summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(10, 0)]
            public GString ico
            {
                get
                {
                    return GString.Parse(this[this.tableSeznamReferentu.icoColumn], (ushort)this.tableSeznamReferentu.icoColumn.MaxLength, true);
                }
                set
                {
                    object oldVal = this[this.tableSeznamReferentu.icoColumn];
                    if (((value == null) 
                                || value.IsNull))
                    {
                        if ((oldVal != System.DBNull.Value))
                        {
                            this[this.tableSeznamReferentu.icoColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newVal = value.BaseValue;
                        if (((oldVal.GetType() != typeof(string))
                                    || (newVal != ((string)(oldVal)))))
                        {
                            this[this.tableSeznamReferentu.icoColumn] = newVal;
                        }
                    }
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamReferentuRowChangeEvent : EventArgs, GDataSetGenerator478
        {

            private SeznamReferentuRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public SeznamReferentuRowChangeEvent(SeznamReferentuRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [DebuggerNonUserCode()]
            public SeznamReferentuRow Row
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

        public enum ColSeznamReferentu : int
        {

            ixs_ref,

            lic,

            aktivita,

            arw,

            poznamka,

            dat_od,

            dat_do,

            dat_zmena,

            zmenu_prov,

            ixs_su,

            zkratka,

            nazev,

            jmeno,

            prijmeni,

            tit_pred,

            tit_za,

            oc,

            rc,

            pritomnost,

            login_name,

            cs_nazev,

            dat_mpd,

            mail,

            ixs_esu,

            z_int,

            typ_aut,

            poc_dni_exp,

            dat_exp,

            priz_ext,

            priz_int,

            priz_f,

            login_name_ext,

            login_name_grant,

            login_name2,

            login_name_grant2,

            typ_aut2,

            dat_exp2,

            priz_msmsesu,

            ixs_esu_pam,

            tel,

            tel_privat,

            tel_mobil,

            ixs_lpc,

            rod_prijmeni,

            fax,

            id_ext,

            ico,
        }

        /// <summary>
        ///Row event handler delegate type
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public delegate void SeznamReferentuRowChangeEventHandler(object sender, SeznamReferentuRowChangeEvent e);
    }
}
