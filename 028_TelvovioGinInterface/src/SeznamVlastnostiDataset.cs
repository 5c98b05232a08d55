namespace Telvovio.Gin.Interface {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Xml;
    using System.Runtime.Serialization;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamVlastnostiDataset")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class SeznamVlastnostiDataset : GDataSet, GDataSetGenerator478 {
      
      private SeznamVlastnostiDataTable tableSeznamVlastnosti;
      
      private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

      /// <summary>
      /// SeznamVlastnosti
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.ComponentModel.Browsable(false)]
      [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
      public SeznamVlastnostiDataTable SeznamVlastnosti {
        get {
          return this.tableSeznamVlastnosti;
        }
      }

      /// <summary>
      /// SchemaSerializationMode
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.ComponentModel.Browsable(true)]
      [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
      public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
        get {
          return this._schemaSerializationMode;
        }
        set {
          this._schemaSerializationMode = value;
        }
      }

      /// <summary>
      /// Constructor of Dataset
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public SeznamVlastnostiDataset() {
        this.BeginInit();
        this.InitClass();
        System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
        base.Tables.CollectionChanged += schemaChangedHandler1;
        base.Relations.CollectionChanged += schemaChangedHandler1;
        this.EndInit();
      }
      
      /// <summary>
      /// Constructor of Dataset
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      protected SeznamVlastnostiDataset(SerializationInfo info, StreamingContext context) : 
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
          global::System.Data.DataSet ds = new global::System.Data.DataSet();
          ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
          if ((ds.Tables["SeznamVlastnosti"] != null)) {
            base.Tables.Add(new SeznamVlastnostiDataTable(ds.Tables["SeznamVlastnosti"]));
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
        base.Tables.CollectionChanged += schemaChangedHandler;
        this.Relations.CollectionChanged += schemaChangedHandler;
      }
      
      /// <summary>
      /// InitializeDerivedDataSet
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      protected override void InitializeDerivedDataSet() {
        this.BeginInit();
        this.InitClass();
        this.EndInit();
      }
      
      /// <summary>
      /// Clone
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override global::System.Data.DataSet Clone() {
        SeznamVlastnostiDataset cln = ((SeznamVlastnostiDataset)(base.Clone()));
        cln.InitVars();
        cln.SchemaSerializationMode = this.SchemaSerializationMode;
        return cln;
      }

      /// <summary>
      /// ShouldSerializeTables
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      protected override bool ShouldSerializeTables() {
        return false;
      }
      
      /// <summary>
      /// ShouldSerializeRelations
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      protected override bool ShouldSerializeRelations() {
        return false;
      }

      /// <summary>
      /// ReadXmlSerializable
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      protected override void ReadXmlSerializable(XmlReader reader) {
        if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
          this.Reset();
          global::System.Data.DataSet ds = new global::System.Data.DataSet();
          ds.ReadXml(reader);
          if ((ds.Tables["SeznamVlastnosti"] != null)) {
            base.Tables.Add(new SeznamVlastnostiDataTable(ds.Tables["SeznamVlastnosti"]));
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

      /// <summary>
      /// GetSchemaSerializable
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
        System.IO.MemoryStream stream = new System.IO.MemoryStream();
        this.WriteXmlSchema(new XmlTextWriter(stream, null));
        stream.Position = 0;
        return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
      }

      /// <summary>
      /// InitVars
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal void InitVars() {
        this.InitVars(true);
      }
      
      /// <summary>
      /// InitVars
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      protected virtual void InitVars(bool initTable) {
        this.tableSeznamVlastnosti = ((SeznamVlastnostiDataTable)(base.Tables["SeznamVlastnosti"]));
        if ((initTable == true)) {
          if ((this.tableSeznamVlastnosti != null)) {
              tableSeznamVlastnosti.InitVars();
          }
        }
        base.UpdateFromNamespace(true);
      }
      
      /// <summary>
      /// InitClass
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      private void InitClass() {
        this.DataSetName = "SeznamVlastnostiDataset";
        this.Prefix = "";
        this.Namespace = "http://www.vendor.example/TR/data/Gin.SeznamVlastnosti/1.0";
        this.Locale = new System.Globalization.CultureInfo("en-US");
        this.EnforceConstraints = true;
        this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        this.tableSeznamVlastnosti = new SeznamVlastnostiDataTable();
        base.Tables.Add(this.tableSeznamVlastnosti);
        m_ixsxme = "Gin.SeznamVlastnosti";
        m_xmeta_ver = 1;
        m_xmeta_subver = 0;
      }
      
      /// <summary>
      /// ShouldSerializeSeznamVlastnosti
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      private bool ShouldSerializeSeznamVlastnosti() {
        return false;
      }
      
      /// <summary>
      /// SchemaChanged
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
        if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
          this.InitVars();
        }
      }

      /// <summary>
      /// GetTypedDataSetSchema
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(System.Xml.Schema.XmlSchemaSet xs) {
        SeznamVlastnostiDataset ds = new SeznamVlastnostiDataset();
        System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
        System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
        System.Xml.Schema.XmlSchemaAny any = new System.Xml.Schema.XmlSchemaAny();
        any.Namespace = ds.Namespace;
        sequence.Items.Add(any);
        type.Particle = sequence;
        System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
        if (xs.Contains(dsSchema.TargetNamespace)) {
          System.IO.MemoryStream s1 = new System.IO.MemoryStream();
          System.IO.MemoryStream s2 = new System.IO.MemoryStream();
          try {
            dsSchema.Write(s1);
            for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
              s2.SetLength(0);
              ((System.Xml.Schema.XmlSchema)(schemas.Current)).Write(s2);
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

      /// <summary>
      /// Tables
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
      public new global::System.Data.DataTableCollection Tables {
        get {
          return base.Tables;
        }
      }

      /// <summary>
      /// Relations
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
      public new global::System.Data.DataRelationCollection Relations {
        get {
          return base.Relations;
        }
      }

      /// <summary>
      ///Represents the method for handling events. 
      ///</summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
      public delegate void SeznamVlastnostiRowChangeEventHandler(object sender, SeznamVlastnostiRowChangeEvent e);
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
      [global::System.Serializable()]
      [XmlSchemaProvider("GetTypedTableSchema")]
      public class SeznamVlastnostiDataTable : System.Data.DataTable, System.Collections.IEnumerable, GDataSetGenerator478, IEnumerable<SeznamVlastnostiRow> {
       
        private System.Data.DataColumn columnixs_pro;
        
        private System.Data.DataColumn columnnazev_pro;
        
        private System.Data.DataColumn columnixs_stv;
        
        private System.Data.DataColumn columnnazev_stv;

        private System.Data.DataColumn columnixs_vla;

        private System.Data.DataColumn columnnazev_vla;

        private System.Data.DataColumn columnpor_cislo;

        private System.Data.DataColumn columnradek;

        private System.Data.DataColumn columnaktivita;

        private System.Data.DataColumn columnhovla;

        private System.Data.DataColumn columnhovla_txt;

        private System.Data.DataColumn columnhovla_txt2;

        private System.Data.DataColumn columncs_hovla_txt;

        private System.Data.DataColumn columnix;

        private System.Data.DataColumn columntyp_ag;

        private System.Data.DataColumn columnkod;

        private System.Data.DataColumn columndat_zmena;

        private System.Data.DataColumn columnzmenu_prov;

        private System.Data.DataColumn columnnazev_zmenu_prov;

        private System.Data.DataColumn columnk_v_pro;

        private System.Data.DataColumn columnk_v_stv;

        private System.Data.DataColumn columnk_v_vla;

        private System.Data.DataColumn columnnazev;

        private System.Data.DataColumn columnzkratka;

        private System.Data.DataColumn columnaktivita1;

        private System.Data.DataColumn columnpriz_edit;

        private System.Data.DataColumn columnpriz_add;

        private System.Data.DataColumn columntyp_vla;

        private System.Data.DataColumn columntyp_vla_txt;

        private System.Data.DataColumn columndat_typ;

        private System.Data.DataColumn columnvelikost;

        private System.Data.DataColumn columnmaska;

        private System.Data.DataColumn columnkod_pro;

        private System.Data.DataColumn columnkod_stv;

        private System.Data.DataColumn columnkod_vla;

        private System.Data.DataColumn columnpriz_pov_stv;

        private System.Data.DataColumn columnpriz_edit_stv;

        private System.Data.DataColumn columnpriz_vir_stv;

        private System.Data.DataColumn columnpriz_vir_pro;

        private System.Data.DataColumn columnuroven_vla;

        private System.Data.DataColumn columnbarva;

        private System.Data.DataColumn columns_view_detail;
        
        private System.Data.DataColumn columnixs_cis;

        /// <summary>
        ///Represents the strongly named DataColumn ixs_pro.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ixs_proColumn {
          get {
            return this.columnixs_pro;
          }
        }
        
        /// <summary>
        ///Represents the strongly named DataColumn nazev_pro.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn nazev_proColumn {
          get {
            return this.columnnazev_pro;
          }
        }
        
        /// <summary>
        ///Represents the strongly named DataColumn ixs_stv.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ixs_stvColumn {
          get {
            return this.columnixs_stv;
          }
        }
        
        /// <summary>
        ///Represents the strongly named DataColumn nazev_stv.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn nazev_stvColumn {
          get {
            return this.columnnazev_stv;
          }
        }

        /// <summary>
        ///Represents the strongly named DataColumn ixs_vla.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ixs_vlaColumn {
          get {
            return this.columnixs_vla;
          }
        }

        /// <summary>
        ///Represents the strongly named DataColumn nazev_vla.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn nazev_vlaColumn {
          get {
            return this.columnnazev_vla;
          }
        }

        /// <summary>
        ///Represents the strongly named DataColumn por_cislo.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn por_cisloColumn {
          get {
            return this.columnpor_cislo;
          }
        }

        /// <summary>
        ///Represents the strongly named DataColumn radek.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn radekColumn {
          get {
            return this.columnradek;
          }
        }

        /// <summary>
        ///Represents the strongly named DataColumn aktivita.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn aktivitaColumn {
          get {
            return this.columnaktivita;
          }
        }

        /// <summary>
        ///Represents the strongly named DataColumn hovla.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn hovlaColumn {
          get {
            return this.columnhovla;
          }
        }

        /// <summary>
        ///Represents the strongly named DataColumn hovla_txt.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn hovla_txtColumn {
          get {
            return this.columnhovla_txt;
          }
        }

        /// <summary>
        ///Represents the strongly named DataColumn hovla_txt2.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn hovla_txt2Column {
          get {
            return this.columnhovla_txt2;
          }
        }

        /// <summary>
        ///Represents the strongly named DataColumn cs_hovla_txt.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn cs_hovla_txtColumn {
          get {
            return this.columncs_hovla_txt;
          }
        }

        /// <summary>
        ///Represents the strongly named DataColumn ix.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ixColumn {
          get {
            return this.columnix;
          }
        }

        /// <summary>
        ///Represents the strongly named DataColumn typ_ag.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn typ_agColumn {
          get {
            return this.columntyp_ag;
          }
        }

        /// <summary>
        ///Represents the strongly named DataColumn kod.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn kodColumn {
          get {
            return this.columnkod;
          }
        }

        /// <summary>
        ///Represents the strongly named DataColumn dat_zmena.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn dat_zmenaColumn {
          get {
            return this.columndat_zmena;
          }
        }

        /// <summary>
        ///Represents the strongly named DataColumn zmenu_prov.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn zmenu_provColumn {
          get {
            return this.columnzmenu_prov;
          }
        }
        
        /// <summary>
        ///Represents the strongly named DataColumn nazev_zmenu_prov.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn nazev_zmenu_provColumn {
          get {
            return this.columnnazev_zmenu_prov;
          }
        }
        
        /// <summary>
        ///Represents the strongly named DataColumn k_v_pro.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn k_v_proColumn {
          get {
            return this.columnk_v_pro;
          }
        }
        
        /// <summary>
        ///Represents the strongly named DataColumn k_v_stv.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn k_v_stvColumn {
          get {
            return this.columnk_v_stv;
          }
        }
        
        /// <summary>
        ///Represents the strongly named DataColumn k_v_vla.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn k_v_vlaColumn {
          get {
            return this.columnk_v_vla;
          }
        }
        
        /// <summary>
        ///Represents the strongly named DataColumn nazev.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn nazevColumn {
          get {
            return this.columnnazev;
          }
        }
        
        /// <summary>
        ///Represents the strongly named DataColumn zkratka.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn zkratkaColumn {
          get {
            return this.columnzkratka;
          }
        }

        /// <summary>
        ///Represents the strongly named DataColumn aktivita1.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn aktivita1Column {
          get {
            return this.columnaktivita1;
          }
        }

        /// <summary>
        ///Represents the strongly named DataColumn priz_edit.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn priz_editColumn {
          get {
            return this.columnpriz_edit;
          }
        }

        /// <summary>
        ///Represents the strongly named DataColumn priz_add.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn priz_addColumn {
          get {
            return this.columnpriz_add;
          }
        }

        /// <summary>
        ///Represents the strongly named DataColumn typ_vla.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn typ_vlaColumn {
          get {
            return this.columntyp_vla;
          }
        }

        /// <summary>
        ///Represents the strongly named DataColumn typ_vla_txt.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn typ_vla_txtColumn {
          get {
            return this.columntyp_vla_txt;
          }
        }

        /// <summary>
        ///Represents the strongly named DataColumn dat_typ.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn dat_typColumn {
          get {
            return this.columndat_typ;
          }
        }

        /// <summary>
        ///Represents the strongly named DataColumn velikost.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn velikostColumn {
          get {
            return this.columnvelikost;
          }
        }

        /// <summary>
        ///Represents the strongly named DataColumn maska.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn maskaColumn {
          get {
            return this.columnmaska;
          }
        }

        /// <summary>
        ///Represents the strongly named DataColumn kod_pro.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn kod_proColumn {
          get {
            return this.columnkod_pro;
          }
        }

        /// <summary>
        ///Represents the strongly named DataColumn kod_stv.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn kod_stvColumn {
          get {
            return this.columnkod_stv;
          }
        }

        /// <summary>
        ///Represents the strongly named DataColumn kod_vla.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn kod_vlaColumn {
          get {
            return this.columnkod_vla;
          }
        }

        /// <summary>
        ///Represents the strongly named DataColumn priz_pov_stv.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn priz_pov_stvColumn {
          get {
            return this.columnpriz_pov_stv;
          }
        }

        /// <summary>
        ///Represents the strongly named DataColumn priz_edit_stv.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn priz_edit_stvColumn {
          get {
            return this.columnpriz_edit_stv;
          }
        }

        /// <summary>
        ///Represents the strongly named DataColumn priz_vir_stv.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn priz_vir_stvColumn {
          get {
            return this.columnpriz_vir_stv;
          }
        }

        /// <summary>
        ///Represents the strongly named DataColumn priz_vir_pro.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn priz_vir_proColumn {
          get {
            return this.columnpriz_vir_pro;
          }
        }

        /// <summary>
        ///Represents the strongly named DataColumn uroven_vla.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn uroven_vlaColumn {
          get {
            return this.columnuroven_vla;
          }
        }

        /// <summary>
        ///Represents the strongly named DataColumn barva.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn barvaColumn {
          get {
            return this.columnbarva;
          }
        }

        /// <summary>
        ///Represents the strongly named DataColumn s_view_detail.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn s_view_detailColumn {
          get {
            return this.columns_view_detail;
          }
        }
        
        /// <summary>
        ///Represents the strongly named DataColumn ixs_cis.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ixs_cisColumn {
          get {
            return this.columnixs_cis;
          }
        }

        /// <summary>
        ///Gets the number of rows in the <see cref="SeznamVlastnostiDataset.SeznamVlastnostiRow"/> collection.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public int Count {
          get {
            return this.Rows.Count;
          }
        }

        /// <summary>
        ///Indexer for accessing rows in the <see cref="SeznamVlastnostiDataset.SeznamVlastnostiRow"/> collection.
        ///</summary>
        ///<param name="index">
        ///Zero-based index
        ///</param>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamVlastnostiRow this[int index] {
          get {
            return ((SeznamVlastnostiRow)(this.Rows[index]));
          }
        }

        /// <summary>
        ///Creates a new empty table.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamVlastnostiDataTable() {
          this.TableName = "SeznamVlastnosti";
          this.BeginInit();
          this.InitClass();
          this.EndInit();
        }

        /// <summary>
        ///Creates a table taking its settings from an existing table.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal SeznamVlastnostiDataTable(System.Data.DataTable table) {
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

        /// <summary>
        ///Creates a table from serialized data.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamVlastnostiDataTable(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
          this.InitVars();
        }

        /// <summary>
        ///Adds a <see cref="SeznamVlastnostiDataset.SeznamVlastnostiRow"/> DataRow to the collection.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void AddSeznamVlastnostiRow(SeznamVlastnostiRow row) {
          this.Rows.Add(row);
        }

        /// <summary>
        ///Returns a typed enumerator.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
          return this.Rows.GetEnumerator();
        }

        /// <summary>
        ///Copies the structure of this table.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataTable Clone() {
          SeznamVlastnostiDataTable cln = ((SeznamVlastnostiDataTable)(base.Clone()));
          cln.InitVars();
          return cln;
        }
        
        /// <summary>
        ///Creates a new instance of this table.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override DataTable CreateInstance() {
          return new SeznamVlastnostiDataTable();
        }

        /// <summary>
        ///Initialize table
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
          this.columnixs_pro = base.Columns["ixs_pro"];
          this.columnnazev_pro = base.Columns["nazev_pro"];
          this.columnixs_stv = base.Columns["ixs_stv"];
          this.columnnazev_stv = base.Columns["nazev_stv"];
          this.columnixs_vla = base.Columns["ixs_vla"];
          this.columnnazev_vla = base.Columns["nazev_vla"];
          this.columnpor_cislo = base.Columns["por_cislo"];
          this.columnradek = base.Columns["radek"];
          this.columnaktivita = base.Columns["aktivita"];
          this.columnhovla = base.Columns["hovla"];
          this.columnhovla_txt = base.Columns["hovla_txt"];
          this.columnhovla_txt2 = base.Columns["hovla_txt2"];
          this.columncs_hovla_txt = base.Columns["cs_hovla_txt"];
          this.columnix = base.Columns["ix"];
          this.columntyp_ag = base.Columns["typ_ag"];
          this.columnkod = base.Columns["kod"];
          this.columndat_zmena = base.Columns["dat_zmena"];
          this.columnzmenu_prov = base.Columns["zmenu_prov"];
          this.columnnazev_zmenu_prov = base.Columns["nazev_zmenu_prov"];
          this.columnk_v_pro = base.Columns["k_v_pro"];
          this.columnk_v_stv = base.Columns["k_v_stv"];
          this.columnk_v_vla = base.Columns["k_v_vla"];
          this.columnnazev = base.Columns["nazev"];
          this.columnzkratka = base.Columns["zkratka"];
          this.columnaktivita1 = base.Columns["aktivita1"];
          this.columnpriz_edit = base.Columns["priz_edit"];
          this.columnpriz_add = base.Columns["priz_add"];
          this.columntyp_vla = base.Columns["typ_vla"];
          this.columntyp_vla_txt = base.Columns["typ_vla_txt"];
          this.columndat_typ = base.Columns["dat_typ"];
          this.columnvelikost = base.Columns["velikost"];
          this.columnmaska = base.Columns["maska"];
          this.columnkod_pro = base.Columns["kod_pro"];
          this.columnkod_stv = base.Columns["kod_stv"];
          this.columnkod_vla = base.Columns["kod_vla"];
          this.columnpriz_pov_stv = base.Columns["priz_pov_stv"];
          this.columnpriz_edit_stv = base.Columns["priz_edit_stv"];
          this.columnpriz_vir_stv = base.Columns["priz_vir_stv"];
          this.columnpriz_vir_pro = base.Columns["priz_vir_pro"];
          this.columnuroven_vla = base.Columns["uroven_vla"];
          this.columnbarva = base.Columns["barva"];
          this.columns_view_detail = base.Columns["s_view_detail"];
          this.columnixs_cis = base.Columns["ixs_cis"];
        }

        /// <summary>
        ///Initialize class
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
          this.columnixs_pro = new System.Data.DataColumn("ixs_pro", typeof(string), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnixs_pro);
          this.columnnazev_pro = new System.Data.DataColumn("nazev_pro", typeof(string), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnnazev_pro);
          this.columnixs_stv = new System.Data.DataColumn("ixs_stv", typeof(string), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnixs_stv);
          this.columnnazev_stv = new System.Data.DataColumn("nazev_stv", typeof(string), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnnazev_stv);
          this.columnixs_vla = new System.Data.DataColumn("ixs_vla", typeof(string), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnixs_vla);
          this.columnnazev_vla = new System.Data.DataColumn("nazev_vla", typeof(string), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnnazev_vla);
          this.columnpor_cislo = new System.Data.DataColumn("por_cislo", typeof(short), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnpor_cislo);
          this.columnradek = new System.Data.DataColumn("radek", typeof(short), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnradek);
          this.columnaktivita = new System.Data.DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnaktivita);
          this.columnhovla = new System.Data.DataColumn("hovla", typeof(string), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnhovla);
          this.columnhovla_txt = new System.Data.DataColumn("hovla_txt", typeof(string), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnhovla_txt);
          this.columnhovla_txt2 = new System.Data.DataColumn("hovla_txt2", typeof(string), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnhovla_txt2);
          this.columncs_hovla_txt = new System.Data.DataColumn("cs_hovla_txt", typeof(string), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columncs_hovla_txt);
          this.columnix = new System.Data.DataColumn("ix", typeof(string), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnix);
          this.columntyp_ag = new System.Data.DataColumn("typ_ag", typeof(short), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columntyp_ag);
          this.columnkod = new System.Data.DataColumn("kod", typeof(string), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnkod);
          this.columndat_zmena = new System.Data.DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columndat_zmena);
          this.columnzmenu_prov = new System.Data.DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnzmenu_prov);
          this.columnnazev_zmenu_prov = new System.Data.DataColumn("nazev_zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnnazev_zmenu_prov);
          this.columnk_v_pro = new System.Data.DataColumn("k_v_pro", typeof(int), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnk_v_pro);
          this.columnk_v_stv = new System.Data.DataColumn("k_v_stv", typeof(int), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnk_v_stv);
          this.columnk_v_vla = new System.Data.DataColumn("k_v_vla", typeof(int), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnk_v_vla);
          this.columnnazev = new System.Data.DataColumn("nazev", typeof(string), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnnazev);
          this.columnzkratka = new System.Data.DataColumn("zkratka", typeof(string), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnzkratka);
          this.columnaktivita1 = new System.Data.DataColumn("aktivita1", typeof(short), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnaktivita1);
          this.columnpriz_edit = new System.Data.DataColumn("priz_edit", typeof(short), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnpriz_edit);
          this.columnpriz_add = new System.Data.DataColumn("priz_add", typeof(short), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnpriz_add);
          this.columntyp_vla = new System.Data.DataColumn("typ_vla", typeof(short), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columntyp_vla);
          this.columntyp_vla_txt = new System.Data.DataColumn("typ_vla_txt", typeof(string), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columntyp_vla_txt);
          this.columndat_typ = new System.Data.DataColumn("dat_typ", typeof(short), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columndat_typ);
          this.columnvelikost = new System.Data.DataColumn("velikost", typeof(short), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnvelikost);
          this.columnmaska = new System.Data.DataColumn("maska", typeof(string), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnmaska);
          this.columnkod_pro = new System.Data.DataColumn("kod_pro", typeof(string), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnkod_pro);
          this.columnkod_stv = new System.Data.DataColumn("kod_stv", typeof(string), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnkod_stv);
          this.columnkod_vla = new System.Data.DataColumn("kod_vla", typeof(string), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnkod_vla);
          this.columnpriz_pov_stv = new System.Data.DataColumn("priz_pov_stv", typeof(short), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnpriz_pov_stv);
          this.columnpriz_edit_stv = new System.Data.DataColumn("priz_edit_stv", typeof(short), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnpriz_edit_stv);
          this.columnpriz_vir_stv = new System.Data.DataColumn("priz_vir_stv", typeof(short), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnpriz_vir_stv);
          this.columnpriz_vir_pro = new System.Data.DataColumn("priz_vir_pro", typeof(short), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnpriz_vir_pro);
          this.columnuroven_vla = new System.Data.DataColumn("uroven_vla", typeof(short), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnuroven_vla);
          this.columnbarva = new System.Data.DataColumn("barva", typeof(string), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnbarva);
          this.columns_view_detail = new System.Data.DataColumn("s_view_detail", typeof(short), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columns_view_detail);
          this.columnixs_cis = new System.Data.DataColumn("ixs_cis", typeof(string), null, System.Data.MappingType.Element);
          base.Columns.Add(this.columnixs_cis);
          this.columnixs_pro.AllowDBNull = false;
          this.columnnazev_pro.AllowDBNull = false;
          this.columnixs_stv.AllowDBNull = false;
          this.columnnazev_stv.AllowDBNull = false;
          this.columnixs_vla.AllowDBNull = false;
          this.columnnazev_vla.AllowDBNull = false;
          this.columnpor_cislo.AllowDBNull = false;
          this.columnradek.AllowDBNull = false;
          this.columnaktivita.AllowDBNull = false;
          this.columnhovla.AllowDBNull = false;
          this.columnhovla_txt.AllowDBNull = false;
          this.columnhovla_txt2.AllowDBNull = false;
          this.columncs_hovla_txt.AllowDBNull = false;
          this.columnix.AllowDBNull = false;
          this.columntyp_ag.AllowDBNull = false;
          this.columnkod.AllowDBNull = false;
          this.columndat_zmena.AllowDBNull = false;
          this.columnzmenu_prov.AllowDBNull = false;
          this.columnnazev_zmenu_prov.AllowDBNull = false;
          this.columnk_v_pro.AllowDBNull = false;
          this.columnk_v_stv.AllowDBNull = false;
          this.columnk_v_vla.AllowDBNull = false;
          this.columnnazev.AllowDBNull = false;
          this.columnzkratka.AllowDBNull = false;
          this.columnaktivita1.AllowDBNull = false;
          this.columnpriz_edit.AllowDBNull = false;
          this.columnpriz_add.AllowDBNull = false;
          this.columntyp_vla.AllowDBNull = false;
          this.columntyp_vla_txt.AllowDBNull = false;
          this.columndat_typ.AllowDBNull = false;
          this.columnvelikost.AllowDBNull = false;
          this.columnmaska.AllowDBNull = false;
          this.columnkod_pro.AllowDBNull = false;
          this.columnkod_stv.AllowDBNull = false;
          this.columnkod_vla.AllowDBNull = false;
          this.columnpriz_pov_stv.AllowDBNull = false;
          this.columnpriz_edit_stv.AllowDBNull = false;
          this.columnpriz_vir_stv.AllowDBNull = false;
          this.columnpriz_vir_pro.AllowDBNull = false;
          this.columnuroven_vla.AllowDBNull = false;
          this.columnbarva.AllowDBNull = false;
          this.columns_view_detail.AllowDBNull = false;
          this.columnixs_cis.AllowDBNull = false;
        }

        /// <summary>
        ///Creates a new <see cref="SeznamVlastnostiRow"/> row.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamVlastnostiRow NewSeznamVlastnostiRow() {
          return ((SeznamVlastnostiRow)(this.NewRow()));
        }

        /// <summary>
        ///Creates a new row from an existing row.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
          return new SeznamVlastnostiRow(builder);
        }
        
        /// <summary>
        ///Invokes the RowChanged event.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
          base.OnRowChanged(e);
          if ((this.SeznamVlastnostiRowChanged != null)) {
            this.SeznamVlastnostiRowChanged(this, new SeznamVlastnostiRowChangeEvent(((SeznamVlastnostiRow)(e.Row)), e.Action));
          }
        }
        
        /// <summary>
        ///Invokes the RowChanging event.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
          base.OnRowChanging(e);
          if ((this.SeznamVlastnostiRowChanging != null)) {
            this.SeznamVlastnostiRowChanging(this, new SeznamVlastnostiRowChangeEvent(((SeznamVlastnostiRow)(e.Row)), e.Action));
          }
        }
        
        /// <summary>
        ///Invokes the RowDeleted event.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
          base.OnRowDeleted(e);
          if ((this.SeznamVlastnostiRowDeleted != null)) {
            this.SeznamVlastnostiRowDeleted(this, new SeznamVlastnostiRowChangeEvent(((SeznamVlastnostiRow)(e.Row)), e.Action));
          }
        }
        
        /// <summary>
        ///Invokes the RowDeleting event.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
          base.OnRowDeleting(e);
          if ((this.SeznamVlastnostiRowDeleting != null)) {
            this.SeznamVlastnostiRowDeleting(this, new SeznamVlastnostiRowChangeEvent(((SeznamVlastnostiRow)(e.Row)), e.Action));
          }
        }

        /// <summary>
        ///Occurs when a DataRow is changing.
        ///</summary>
        public event SeznamVlastnostiRowChangeEventHandler SeznamVlastnostiRowChanging;

        /// <summary>
        ///Occurs after a DataRow has been changed successfully.
        ///</summary>
        public event SeznamVlastnostiRowChangeEventHandler SeznamVlastnostiRowChanged;

        /// <summary>
        ///Occurs when a DataRow is being deleted.
        ///</summary>
        public event SeznamVlastnostiRowChangeEventHandler SeznamVlastnostiRowDeleting;

        /// <summary>
        ///Occurs after a DataRow was deleted.
        ///</summary>
        public event SeznamVlastnostiRowChangeEventHandler SeznamVlastnostiRowDeleted;

        /// <summary>
        ///Removes a <see cref="SeznamVlastnostiDataset.SeznamVlastnostiRow"/> DataRow from the <see cref="SeznamVlastnostiDataset.SeznamVlastnostiDataTable"/> DataTable.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void RemoveSeznamVlastnostiRow(SeznamVlastnostiRow row) {
          this.Rows.Remove(row);
        }
        
        /// <summary>
        /// GetTypedTableSchema
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
          System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
          System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
          SeznamVlastnostiDataset ds = new SeznamVlastnostiDataset();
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
          attribute2.FixedValue = "SeznamVlastnostiDataTable";
          type.Attributes.Add(attribute2);
          type.Particle = sequence;
          System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
          if (xs.Contains(dsSchema.TargetNamespace)) {
            System.IO.MemoryStream s1 = new System.IO.MemoryStream();
            System.IO.MemoryStream s2 = new System.IO.MemoryStream();
            try {
              dsSchema.Write(s1);
              for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                s2.SetLength(0);
                ((System.Xml.Schema.XmlSchema)(schemas.Current)).Write(s2);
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

        /// <summary>
        /// Rows
        /// </summary>
        public GDataRowCollection<SeznamVlastnostiRow> Rows {
          get { return new GDataRowCollection<SeznamVlastnostiRow>(base.Rows); }
        }

      /// <summary>
      /// AddSeznamVlastnostiRow
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public SeznamVlastnostiRow 
              AddSeznamVlastnostiRow(
                      GString ixs_pro, 
                      GString nazev_pro, 
                      GString ixs_stv, 
                      GString nazev_stv, 
                      GString ixs_vla, 
                      GString nazev_vla, 
                      GInt16 por_cislo, 
                      GInt16 radek, 
                      GInt16 aktivita, 
                      GString hovla, 
                      GString hovla_txt, 
                      GString hovla_txt2, 
                      GString cs_hovla_txt, 
                      GString ix, 
                      GInt16 typ_ag, 
                      GString kod, 
                      GDateTime dat_zmena, 
                      GString zmenu_prov, 
                      GString nazev_zmenu_prov, 
                      GInt32 k_v_pro, 
                      GInt32 k_v_stv, 
                      GInt32 k_v_vla, 
                      GString nazev, 
                      GString zkratka, 
                      GInt16 aktivita1, 
                      GInt16 priz_edit, 
                      GInt16 priz_add, 
                      GInt16 typ_vla, 
                      GString typ_vla_txt, 
                      GInt16 dat_typ, 
                      GInt16 velikost, 
                      GString maska, 
                      GString kod_pro, 
                      GString kod_stv, 
                      GString kod_vla, 
                      GInt16 priz_pov_stv, 
                      GInt16 priz_edit_stv, 
                      GInt16 priz_vir_stv, 
                      GInt16 priz_vir_pro, 
                      GInt16 uroven_vla, 
                      GString barva, 
                      GInt16 s_view_detail, 
                      GString ixs_cis) {
        SeznamVlastnostiRow rowSeznamVlastnostiRow = ((SeznamVlastnostiRow)(this.NewRow()));
        object[] columnValuesArray = new object[] {
                ixs_pro, 
                nazev_pro, 
                ixs_stv, 
                nazev_stv, 
                ixs_vla, 
                nazev_vla, 
                por_cislo, 
                radek, 
                aktivita, 
                hovla, 
                hovla_txt, 
                hovla_txt2, 
                cs_hovla_txt, 
                ix, 
                typ_ag, 
                kod, 
                dat_zmena, 
                zmenu_prov, 
                nazev_zmenu_prov, 
                k_v_pro, 
                k_v_stv, 
                k_v_vla, 
                nazev, 
                zkratka, 
                aktivita1, 
                priz_edit, 
                priz_add, 
                typ_vla, 
                typ_vla_txt, 
                dat_typ, 
                velikost, 
                maska, 
                kod_pro, 
                kod_stv, 
                kod_vla, 
                priz_pov_stv, 
                priz_edit_stv, 
                priz_vir_stv, 
                priz_vir_pro, 
                uroven_vla, 
                barva, 
                s_view_detail,
                ixs_cis};
            if (ixs_pro != null) columnValuesArray[0] = ixs_pro.DbValue;
            if (nazev_pro != null) columnValuesArray[1] = nazev_pro.DbValue;
            if (ixs_stv != null) columnValuesArray[2] = ixs_stv.DbValue;
            if (nazev_stv != null) columnValuesArray[3] = nazev_stv.DbValue;
            if (ixs_vla != null) columnValuesArray[4] = ixs_vla.DbValue;
            if (nazev_vla != null) columnValuesArray[5] = nazev_vla.DbValue;
            if (por_cislo != null) columnValuesArray[6] = por_cislo.DbValue;
            if (radek != null) columnValuesArray[7] = radek.DbValue;
            if (aktivita != null) columnValuesArray[8] = aktivita.DbValue;
            if (hovla != null) columnValuesArray[9] = hovla.DbValue;
            if (hovla_txt != null) columnValuesArray[10] = hovla_txt.DbValue;
            if (hovla_txt2 != null) columnValuesArray[11] = hovla_txt2.DbValue;
            if (cs_hovla_txt != null) columnValuesArray[12] = cs_hovla_txt.DbValue;
            if (ix != null) columnValuesArray[13] = ix.DbValue;
            if (typ_ag != null) columnValuesArray[14] = typ_ag.DbValue;
            if (kod != null) columnValuesArray[15] = kod.DbValue;
            if (dat_zmena != null) columnValuesArray[16] = dat_zmena.DbValue;
            if (zmenu_prov != null) columnValuesArray[17] = zmenu_prov.DbValue;
            if (nazev_zmenu_prov != null) columnValuesArray[18] = nazev_zmenu_prov.DbValue;
            if (k_v_pro != null) columnValuesArray[19] = k_v_pro.DbValue;
            if (k_v_stv != null) columnValuesArray[20] = k_v_stv.DbValue;
            if (k_v_vla != null) columnValuesArray[21] = k_v_vla.DbValue;
            if (nazev != null) columnValuesArray[22] = nazev.DbValue;
            if (zkratka != null) columnValuesArray[23] = zkratka.DbValue;
            if (aktivita1 != null) columnValuesArray[24] = aktivita1.DbValue;
            if (priz_edit != null) columnValuesArray[25] = priz_edit.DbValue;
            if (priz_add != null) columnValuesArray[26] = priz_add.DbValue;
            if (typ_vla != null) columnValuesArray[27] = typ_vla.DbValue;
            if (typ_vla_txt != null) columnValuesArray[28] = typ_vla_txt.DbValue;
            if (dat_typ != null) columnValuesArray[29] = dat_typ.DbValue;
            if (velikost != null) columnValuesArray[30] = velikost.DbValue;
            if (maska != null) columnValuesArray[31] = maska.DbValue;
            if (kod_pro != null) columnValuesArray[32] = kod_pro.DbValue;
            if (kod_stv != null) columnValuesArray[33] = kod_stv.DbValue;
            if (kod_vla != null) columnValuesArray[34] = kod_vla.DbValue;
            if (priz_pov_stv != null) columnValuesArray[35] = priz_pov_stv.DbValue;
            if (priz_edit_stv != null) columnValuesArray[36] = priz_edit_stv.DbValue;
            if (priz_vir_stv != null) columnValuesArray[37] = priz_vir_stv.DbValue;
            if (priz_vir_pro != null) columnValuesArray[38] = priz_vir_pro.DbValue;
            if (uroven_vla != null) columnValuesArray[39] = uroven_vla.DbValue;
            if (barva != null) columnValuesArray[40] = barva.DbValue;
            if (s_view_detail != null) columnValuesArray[41] = s_view_detail.DbValue;
            if (ixs_cis != null) columnValuesArray[42] = ixs_cis.DbValue;
            rowSeznamVlastnostiRow.ItemArray = columnValuesArray;
            this.Rows.Add(rowSeznamVlastnostiRow);
            return rowSeznamVlastnostiRow;
        }
        
        /// <summary>
        /// AddSeznamVlastnostiRow
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamVlastnostiRow AddSeznamVlastnostiRow() {
            SeznamVlastnostiRow rowSeznamVlastnostiRow = ((SeznamVlastnostiRow)(this.NewRow()));
            this.Rows.Add(rowSeznamVlastnostiRow);
            return rowSeznamVlastnostiRow;
        }

        /// <summary>
        /// GetEnumerator
        /// </summary>
        public virtual IEnumerator<SeznamVlastnostiRow> GetEnumerator() {
          return Rows.GetEnumerator();
        }
      }
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
      [GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
      public class SeznamVlastnostiRow : GDataRow, GDataSetGenerator478 {
        
        private SeznamVlastnostiDataTable tableSeznamVlastnosti;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal SeznamVlastnostiRow(DataRowBuilder rb) : 
                base(rb) {
          this.tableSeznamVlastnosti = ((SeznamVlastnostiDataTable)(this.Table));
        }
        
        /// <summary>
        ///Gets or sets the value of the underlying ixs_pro column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString ixs_pro {
          get {
            return GString.Parse(this[this.tableSeznamVlastnosti.ixs_proColumn], (ushort)this.tableSeznamVlastnosti.ixs_proColumn.MaxLength, true);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.ixs_proColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.ixs_proColumn] = System.DBNull.Value;
              }
            } else {
              string s = value.BaseValue;
              if (((o.GetType() != typeof(string)) 
                            || (s != ((string)(o))))) {
                this[this.tableSeznamVlastnosti.ixs_proColumn] = s;
              }
            }
          }
        }
        
        /// <summary>
        ///Gets or sets the value of the underlying nazev_pro column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString nazev_pro {
          get {
            return GString.Parse(this[this.tableSeznamVlastnosti.nazev_proColumn], (ushort)this.tableSeznamVlastnosti.nazev_proColumn.MaxLength, true);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.nazev_proColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.nazev_proColumn] = System.DBNull.Value;
              }
            } else {
              string s = value.BaseValue;
              if (((o.GetType() != typeof(string)) 
                            || (s != ((string)(o))))) {
                this[this.tableSeznamVlastnosti.nazev_proColumn] = s;
              }
            }
          }
        }
        
        /// <summary>
        ///Gets or sets the value of the underlying ixs_stv column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString ixs_stv {
          get {
            return GString.Parse(this[this.tableSeznamVlastnosti.ixs_stvColumn], (ushort)this.tableSeznamVlastnosti.ixs_stvColumn.MaxLength, true);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.ixs_stvColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.ixs_stvColumn] = System.DBNull.Value;
              }
            } else {
              string s = value.BaseValue;
              if (((o.GetType() != typeof(string)) 
                            || (s != ((string)(o))))) {
                this[this.tableSeznamVlastnosti.ixs_stvColumn] = s;
              }
            }
          }
        }
        
        /// <summary>
        ///Gets or sets the value of the underlying nazev_stv column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString nazev_stv {
          get {
            return GString.Parse(this[this.tableSeznamVlastnosti.nazev_stvColumn], (ushort)this.tableSeznamVlastnosti.nazev_stvColumn.MaxLength, true);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.nazev_stvColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.nazev_stvColumn] = System.DBNull.Value;
              }
            } else {
              string s = value.BaseValue;
              if (((o.GetType() != typeof(string)) 
                            || (s != ((string)(o))))) {
                this[this.tableSeznamVlastnosti.nazev_stvColumn] = s;
              }
            }
          }
        }

        /// <summary>
        ///Gets or sets the value of the underlying ixs_vla column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString ixs_vla {
          get {
            return GString.Parse(this[this.tableSeznamVlastnosti.ixs_vlaColumn], (ushort)this.tableSeznamVlastnosti.ixs_vlaColumn.MaxLength, true);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.ixs_vlaColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.ixs_vlaColumn] = System.DBNull.Value;
              }
            } else {
              string s = value.BaseValue;
              if (((o.GetType() != typeof(string)) 
                            || (s != ((string)(o))))) {
                this[this.tableSeznamVlastnosti.ixs_vlaColumn] = s;
              }
            }
          }
        }

        /// <summary>
        ///Gets or sets the value of the underlying nazev_vla column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString nazev_vla {
          get {
            return GString.Parse(this[this.tableSeznamVlastnosti.nazev_vlaColumn], (ushort)this.tableSeznamVlastnosti.nazev_vlaColumn.MaxLength, true);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.nazev_vlaColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.nazev_vlaColumn] = System.DBNull.Value;
              }
            } else {
              string s = value.BaseValue;
              if (((o.GetType() != typeof(string)) 
                            || (s != ((string)(o))))) {
                this[this.tableSeznamVlastnosti.nazev_vlaColumn] = s;
              }
            }
          }
        }

        /// <summary>
        ///Gets or sets the value of the underlying por_cislo column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GInt16 por_cislo {
          get {
            return GInt16.Parse(this[this.tableSeznamVlastnosti.por_cisloColumn]);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.por_cisloColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.por_cisloColumn] = System.DBNull.Value;
              }
            } else {
              short s = value.BaseValue;
              if (((o.GetType() != typeof(short)) 
                            || (s != ((short)(o))))) {
                this[this.tableSeznamVlastnosti.por_cisloColumn] = s;
              }
            }
          }
        }

        /// <summary>
        ///Gets or sets the value of the underlying radek column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GInt16 radek {
          get {
            return GInt16.Parse(this[this.tableSeznamVlastnosti.radekColumn]);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.radekColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.radekColumn] = System.DBNull.Value;
              }
            } else {
              short s = value.BaseValue;
              if (((o.GetType() != typeof(short)) 
                            || (s != ((short)(o))))) {
                this[this.tableSeznamVlastnosti.radekColumn] = s;
              }
            }
          }
        }

        /// <summary>
        ///Gets or sets the value of the underlying aktivita column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GInt16 aktivita {
          get {
            return GInt16.Parse(this[this.tableSeznamVlastnosti.aktivitaColumn]);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.aktivitaColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.aktivitaColumn] = System.DBNull.Value;
              }
            } else {
              short s = value.BaseValue;
              if (((o.GetType() != typeof(short)) 
                            || (s != ((short)(o))))) {
                this[this.tableSeznamVlastnosti.aktivitaColumn] = s;
              }
            }
          }
        }

        /// <summary>
        ///Gets or sets the value of the underlying hovla column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString hovla {
          get {
            return GString.Parse(this[this.tableSeznamVlastnosti.hovlaColumn], (ushort)this.tableSeznamVlastnosti.hovlaColumn.MaxLength, true);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.hovlaColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.hovlaColumn] = System.DBNull.Value;
              }
            } else {
              string s = value.BaseValue;
              if (((o.GetType() != typeof(string)) 
                            || (s != ((string)(o))))) {
                this[this.tableSeznamVlastnosti.hovlaColumn] = s;
              }
            }
          }
        }

        /// <summary>
        ///Gets or sets the value of the underlying hovla_txt column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString hovla_txt {
          get {
            return GString.Parse(this[this.tableSeznamVlastnosti.hovla_txtColumn], (ushort)this.tableSeznamVlastnosti.hovla_txtColumn.MaxLength, true);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.hovla_txtColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.hovla_txtColumn] = System.DBNull.Value;
              }
            } else {
              string s = value.BaseValue;
              if (((o.GetType() != typeof(string)) 
                            || (s != ((string)(o))))) {
                this[this.tableSeznamVlastnosti.hovla_txtColumn] = s;
              }
            }
          }
        }

        /// <summary>
        ///Gets or sets the value of the underlying hovla_txt2 column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString hovla_txt2 {
          get {
            return GString.Parse(this[this.tableSeznamVlastnosti.hovla_txt2Column], (ushort)this.tableSeznamVlastnosti.hovla_txt2Column.MaxLength, true);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.hovla_txt2Column];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.hovla_txt2Column] = System.DBNull.Value;
              }
            } else {
              string s = value.BaseValue;
              if (((o.GetType() != typeof(string)) 
                            || (s != ((string)(o))))) {
                this[this.tableSeznamVlastnosti.hovla_txt2Column] = s;
              }
            }
          }
        }

        /// <summary>
        ///Gets or sets the value of the underlying cs_hovla_txt column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString cs_hovla_txt {
          get {
            return GString.Parse(this[this.tableSeznamVlastnosti.cs_hovla_txtColumn], (ushort)this.tableSeznamVlastnosti.cs_hovla_txtColumn.MaxLength, true);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.cs_hovla_txtColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.cs_hovla_txtColumn] = System.DBNull.Value;
              }
            } else {
              string s = value.BaseValue;
              if (((o.GetType() != typeof(string)) 
                            || (s != ((string)(o))))) {
                this[this.tableSeznamVlastnosti.cs_hovla_txtColumn] = s;
              }
            }
          }
        }

        /// <summary>
        ///Gets or sets the value of the underlying ix column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString ix {
          get {
            return GString.Parse(this[this.tableSeznamVlastnosti.ixColumn], (ushort)this.tableSeznamVlastnosti.ixColumn.MaxLength, true);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.ixColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.ixColumn] = System.DBNull.Value;
              }
            } else {
              string s = value.BaseValue;
              if (((o.GetType() != typeof(string)) 
                            || (s != ((string)(o))))) {
                this[this.tableSeznamVlastnosti.ixColumn] = s;
              }
            }
          }
        }

        /// <summary>
        ///Gets or sets the value of the underlying typ_ag column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GInt16 typ_ag {
          get {
            return GInt16.Parse(this[this.tableSeznamVlastnosti.typ_agColumn]);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.typ_agColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.typ_agColumn] = System.DBNull.Value;
              }
            } else {
              short s = value.BaseValue;
              if (((o.GetType() != typeof(short)) 
                            || (s != ((short)(o))))) {
                this[this.tableSeznamVlastnosti.typ_agColumn] = s;
              }
            }
          }
        }

        /// <summary>
        ///Gets or sets the value of the underlying kod column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString kod {
          get {
            return GString.Parse(this[this.tableSeznamVlastnosti.kodColumn], (ushort)this.tableSeznamVlastnosti.kodColumn.MaxLength, true);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.kodColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.kodColumn] = System.DBNull.Value;
              }
            } else {
              string s = value.BaseValue;
              if (((o.GetType() != typeof(string)) 
                            || (s != ((string)(o))))) {
                this[this.tableSeznamVlastnosti.kodColumn] = s;
              }
            }
          }
        }

        /// <summary>
        ///Gets or sets the value of the underlying dat_zmena column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GDateTime dat_zmena {
          get {
            return GDateTime.Parse(this[this.tableSeznamVlastnosti.dat_zmenaColumn]);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.dat_zmenaColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.dat_zmenaColumn] = System.DBNull.Value;
              }
            } else {
              System.DateTime s = value.BaseValue;
              if (((o.GetType() != typeof(System.DateTime)) 
                            || (s != ((System.DateTime)(o))))) {
                this[this.tableSeznamVlastnosti.dat_zmenaColumn] = s;
              }
            }
          }
        }
        
        /// <summary>
        ///Gets or sets the value of the underlying zmenu_prov column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString zmenu_prov {
          get {
            return GString.Parse(this[this.tableSeznamVlastnosti.zmenu_provColumn], (ushort)this.tableSeznamVlastnosti.zmenu_provColumn.MaxLength, true);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.zmenu_provColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.zmenu_provColumn] = System.DBNull.Value;
              }
            } else {
              string s = value.BaseValue;
              if (((o.GetType() != typeof(string)) 
                            || (s != ((string)(o))))) {
                this[this.tableSeznamVlastnosti.zmenu_provColumn] = s;
              }
            }
          }
        }
        
        /// <summary>
        ///Gets or sets the value of the underlying nazev_zmenu_prov column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString nazev_zmenu_prov {
          get {
            return GString.Parse(this[this.tableSeznamVlastnosti.nazev_zmenu_provColumn], (ushort)this.tableSeznamVlastnosti.nazev_zmenu_provColumn.MaxLength, true);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.nazev_zmenu_provColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.nazev_zmenu_provColumn] = System.DBNull.Value;
              }
            } else {
              string s = value.BaseValue;
              if (((o.GetType() != typeof(string)) 
                            || (s != ((string)(o))))) {
                this[this.tableSeznamVlastnosti.nazev_zmenu_provColumn] = s;
              }
            }
          }
        }
        
        /// <summary>
        ///Gets or sets the value of the underlying k_v_pro column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GInt32 k_v_pro {
          get {
            return GInt32.Parse(this[this.tableSeznamVlastnosti.k_v_proColumn]);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.k_v_proColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.k_v_proColumn] = System.DBNull.Value;
              }
            } else {
              int s = value.BaseValue;
              if (((o.GetType() != typeof(int)) 
                            || (s != ((int)(o))))) {
                this[this.tableSeznamVlastnosti.k_v_proColumn] = s;
              }
            }
          }
        }
        
        /// <summary>
        ///Gets or sets the value of the underlying k_v_stv column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GInt32 k_v_stv {
          get {
            return GInt32.Parse(this[this.tableSeznamVlastnosti.k_v_stvColumn]);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.k_v_stvColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.k_v_stvColumn] = System.DBNull.Value;
              }
            } else {
              int s = value.BaseValue;
              if (((o.GetType() != typeof(int)) 
                            || (s != ((int)(o))))) {
                this[this.tableSeznamVlastnosti.k_v_stvColumn] = s;
              }
            }
          }
        }
        
        /// <summary>
        ///Gets or sets the value of the underlying k_v_vla column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GInt32 k_v_vla {
          get {
            return GInt32.Parse(this[this.tableSeznamVlastnosti.k_v_vlaColumn]);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.k_v_vlaColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.k_v_vlaColumn] = System.DBNull.Value;
              }
            } else {
              int s = value.BaseValue;
              if (((o.GetType() != typeof(int)) 
                            || (s != ((int)(o))))) {
                this[this.tableSeznamVlastnosti.k_v_vlaColumn] = s;
              }
            }
          }
        }
        
        /// <summary>
        ///Gets or sets the value of the underlying nazev column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString nazev {
          get {
            return GString.Parse(this[this.tableSeznamVlastnosti.nazevColumn], (ushort)this.tableSeznamVlastnosti.nazevColumn.MaxLength, true);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.nazevColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.nazevColumn] = System.DBNull.Value;
              }
            } else {
              string s = value.BaseValue;
              if (((o.GetType() != typeof(string)) 
                            || (s != ((string)(o))))) {
                this[this.tableSeznamVlastnosti.nazevColumn] = s;
              }
            }
          }
        }
        
        /// <summary>
        ///Gets or sets the value of the underlying zkratka column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString zkratka {
          get {
            return GString.Parse(this[this.tableSeznamVlastnosti.zkratkaColumn], (ushort)this.tableSeznamVlastnosti.zkratkaColumn.MaxLength, true);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.zkratkaColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.zkratkaColumn] = System.DBNull.Value;
              }
            } else {
              string s = value.BaseValue;
              if (((o.GetType() != typeof(string)) 
                            || (s != ((string)(o))))) {
                this[this.tableSeznamVlastnosti.zkratkaColumn] = s;
              }
            }
          }
        }

        /// <summary>
        ///Gets or sets the value of the underlying aktivita1 column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GInt16 aktivita1 {
          get {
            return GInt16.Parse(this[this.tableSeznamVlastnosti.aktivita1Column]);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.aktivita1Column];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.aktivita1Column] = System.DBNull.Value;
              }
            } else {
              short s = value.BaseValue;
              if (((o.GetType() != typeof(short)) 
                            || (s != ((short)(o))))) {
                this[this.tableSeznamVlastnosti.aktivita1Column] = s;
              }
            }
          }
        }

        /// <summary>
        ///Gets or sets the value of the underlying priz_edit column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GInt16 priz_edit {
          get {
            return GInt16.Parse(this[this.tableSeznamVlastnosti.priz_editColumn]);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.priz_editColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.priz_editColumn] = System.DBNull.Value;
              }
            } else {
              short s = value.BaseValue;
              if (((o.GetType() != typeof(short)) 
                            || (s != ((short)(o))))) {
                this[this.tableSeznamVlastnosti.priz_editColumn] = s;
              }
            }
          }
        }

        /// <summary>
        ///Gets or sets the value of the underlying priz_add column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GInt16 priz_add {
          get {
            return GInt16.Parse(this[this.tableSeznamVlastnosti.priz_addColumn]);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.priz_addColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.priz_addColumn] = System.DBNull.Value;
              }
            } else {
              short s = value.BaseValue;
              if (((o.GetType() != typeof(short)) 
                            || (s != ((short)(o))))) {
                this[this.tableSeznamVlastnosti.priz_addColumn] = s;
              }
            }
          }
        }

        /// <summary>
        ///Gets or sets the value of the underlying typ_vla column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GInt16 typ_vla {
          get {
            return GInt16.Parse(this[this.tableSeznamVlastnosti.typ_vlaColumn]);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.typ_vlaColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.typ_vlaColumn] = System.DBNull.Value;
              }
            } else {
              short s = value.BaseValue;
              if (((o.GetType() != typeof(short)) 
                            || (s != ((short)(o))))) {
                this[this.tableSeznamVlastnosti.typ_vlaColumn] = s;
              }
            }
          }
        }

        /// <summary>
        ///Gets or sets the value of the underlying typ_vla_txt column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString typ_vla_txt {
          get {
            return GString.Parse(this[this.tableSeznamVlastnosti.typ_vla_txtColumn], (ushort)this.tableSeznamVlastnosti.typ_vla_txtColumn.MaxLength, true);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.typ_vla_txtColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.typ_vla_txtColumn] = System.DBNull.Value;
              }
            } else {
              string s = value.BaseValue;
              if (((o.GetType() != typeof(string)) 
                            || (s != ((string)(o))))) {
                this[this.tableSeznamVlastnosti.typ_vla_txtColumn] = s;
              }
            }
          }
        }

        /// <summary>
        ///Gets or sets the value of the underlying dat_typ column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GInt16 dat_typ {
          get {
            return GInt16.Parse(this[this.tableSeznamVlastnosti.dat_typColumn]);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.dat_typColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.dat_typColumn] = System.DBNull.Value;
              }
            } else {
              short s = value.BaseValue;
              if (((o.GetType() != typeof(short)) 
                            || (s != ((short)(o))))) {
                this[this.tableSeznamVlastnosti.dat_typColumn] = s;
              }
            }
          }
        }

        /// <summary>
        ///Gets or sets the value of the underlying velikost column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GInt16 velikost {
          get {
            return GInt16.Parse(this[this.tableSeznamVlastnosti.velikostColumn]);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.velikostColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.velikostColumn] = System.DBNull.Value;
              }
            } else {
              short s = value.BaseValue;
              if (((o.GetType() != typeof(short)) 
                            || (s != ((short)(o))))) {
                this[this.tableSeznamVlastnosti.velikostColumn] = s;
              }
            }
          }
        }

        /// <summary>
        ///Gets or sets the value of the underlying maska column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString maska {
          get {
            return GString.Parse(this[this.tableSeznamVlastnosti.maskaColumn], (ushort)this.tableSeznamVlastnosti.maskaColumn.MaxLength, true);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.maskaColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.maskaColumn] = System.DBNull.Value;
              }
            } else {
              string s = value.BaseValue;
              if (((o.GetType() != typeof(string)) 
                            || (s != ((string)(o))))) {
                this[this.tableSeznamVlastnosti.maskaColumn] = s;
              }
            }
          }
        }

        /// <summary>
        ///Gets or sets the value of the underlying kod_pro column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString kod_pro {
          get {
            return GString.Parse(this[this.tableSeznamVlastnosti.kod_proColumn], (ushort)this.tableSeznamVlastnosti.kod_proColumn.MaxLength, true);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.kod_proColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.kod_proColumn] = System.DBNull.Value;
              }
            } else {
              string s = value.BaseValue;
              if (((o.GetType() != typeof(string)) 
                            || (s != ((string)(o))))) {
                this[this.tableSeznamVlastnosti.kod_proColumn] = s;
              }
            }
          }
        }

        /// <summary>
        ///Gets or sets the value of the underlying kod_stv column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString kod_stv {
          get {
            return GString.Parse(this[this.tableSeznamVlastnosti.kod_stvColumn], (ushort)this.tableSeznamVlastnosti.kod_stvColumn.MaxLength, true);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.kod_stvColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.kod_stvColumn] = System.DBNull.Value;
              }
            } else {
              string s = value.BaseValue;
              if (((o.GetType() != typeof(string)) 
                            || (s != ((string)(o))))) {
                this[this.tableSeznamVlastnosti.kod_stvColumn] = s;
              }
            }
          }
        }

        /// <summary>
        ///Gets or sets the value of the underlying kod_vla column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString kod_vla {
          get {
            return GString.Parse(this[this.tableSeznamVlastnosti.kod_vlaColumn], (ushort)this.tableSeznamVlastnosti.kod_vlaColumn.MaxLength, true);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.kod_vlaColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.kod_vlaColumn] = System.DBNull.Value;
              }
            } else {
              string s = value.BaseValue;
              if (((o.GetType() != typeof(string)) 
                            || (s != ((string)(o))))) {
                this[this.tableSeznamVlastnosti.kod_vlaColumn] = s;
              }
            }
          }
        }

        /// <summary>
        ///Gets or sets the value of the underlying priz_pov_stv column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GInt16 priz_pov_stv {
          get {
            return GInt16.Parse(this[this.tableSeznamVlastnosti.priz_pov_stvColumn]);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.priz_pov_stvColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.priz_pov_stvColumn] = System.DBNull.Value;
              }
            } else {
              short s = value.BaseValue;
              if (((o.GetType() != typeof(short)) 
                            || (s != ((short)(o))))) {
                this[this.tableSeznamVlastnosti.priz_pov_stvColumn] = s;
              }
            }
          }
        }

        /// <summary>
        ///Gets or sets the value of the underlying priz_edit_stv column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GInt16 priz_edit_stv {
          get {
            return GInt16.Parse(this[this.tableSeznamVlastnosti.priz_edit_stvColumn]);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.priz_edit_stvColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.priz_edit_stvColumn] = System.DBNull.Value;
              }
            } else {
              short s = value.BaseValue;
              if (((o.GetType() != typeof(short)) 
                            || (s != ((short)(o))))) {
                this[this.tableSeznamVlastnosti.priz_edit_stvColumn] = s;
              }
            }
          }
        }

        /// <summary>
        ///Gets or sets the value of the underlying priz_vir_stv column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GInt16 priz_vir_stv {
          get {
            return GInt16.Parse(this[this.tableSeznamVlastnosti.priz_vir_stvColumn]);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.priz_vir_stvColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.priz_vir_stvColumn] = System.DBNull.Value;
              }
            } else {
              short s = value.BaseValue;
              if (((o.GetType() != typeof(short)) 
                            || (s != ((short)(o))))) {
                this[this.tableSeznamVlastnosti.priz_vir_stvColumn] = s;
              }
            }
          }
        }

        /// <summary>
        ///Gets or sets the value of the underlying priz_vir_pro column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GInt16 priz_vir_pro {
          get {
            return GInt16.Parse(this[this.tableSeznamVlastnosti.priz_vir_proColumn]);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.priz_vir_proColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.priz_vir_proColumn] = System.DBNull.Value;
              }
            } else {
              short s = value.BaseValue;
              if (((o.GetType() != typeof(short)) 
                            || (s != ((short)(o))))) {
                this[this.tableSeznamVlastnosti.priz_vir_proColumn] = s;
              }
            }
          }
        }

        /// <summary>
        ///Gets or sets the value of the underlying uroven_vla column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GInt16 uroven_vla {
          get {
            return GInt16.Parse(this[this.tableSeznamVlastnosti.uroven_vlaColumn]);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.uroven_vlaColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.uroven_vlaColumn] = System.DBNull.Value;
              }
            } else {
              short s = value.BaseValue;
              if (((o.GetType() != typeof(short)) 
                            || (s != ((short)(o))))) {
                this[this.tableSeznamVlastnosti.uroven_vlaColumn] = s;
              }
            }
          }
        }

        /// <summary>
        ///Gets or sets the value of the underlying barva column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString barva {
          get {
            return GString.Parse(this[this.tableSeznamVlastnosti.barvaColumn], (ushort)this.tableSeznamVlastnosti.barvaColumn.MaxLength, true);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.barvaColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.barvaColumn] = System.DBNull.Value;
              }
            } else {
              string s = value.BaseValue;
              if (((o.GetType() != typeof(string)) 
                            || (s != ((string)(o))))) {
                this[this.tableSeznamVlastnosti.barvaColumn] = s;
              }
            }
          }
        }

        /// <summary>
        ///Gets or sets the value of the underlying s_view_detail column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GInt16 s_view_detail {
          get {
            return GInt16.Parse(this[this.tableSeznamVlastnosti.s_view_detailColumn]);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.s_view_detailColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.s_view_detailColumn] = System.DBNull.Value;
              }
            } else {
              short s = value.BaseValue;
              if (((o.GetType() != typeof(short)) 
                            || (s != ((short)(o))))) {
                this[this.tableSeznamVlastnosti.s_view_detailColumn] = s;
              }
            }
          }
        }
        
        /// <summary>
        ///Gets or sets the value of the underlying ixs_cis column.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GString ixs_cis {
          get {
            return GString.Parse(this[this.tableSeznamVlastnosti.ixs_cisColumn], (ushort)this.tableSeznamVlastnosti.ixs_cisColumn.MaxLength, true);
          }
          set {
            object o = this[this.tableSeznamVlastnosti.ixs_cisColumn];
            if ((value == null) || value.IsNull) {
              if ((o != System.DBNull.Value)) {
                this[this.tableSeznamVlastnosti.ixs_cisColumn] = System.DBNull.Value;
              }
            } else {
              string s = value.BaseValue;
              if (((o.GetType() != typeof(string)) 
                            || (s != ((string)(o))))) {
                this[this.tableSeznamVlastnosti.ixs_cisColumn] = s;
              }
            }
          }
        }
      }
    
    /// <summary>
    ///Row event argument class
    ///</summary>
      [GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
      public class SeznamVlastnostiRowChangeEvent : EventArgs, GDataSetGenerator478 {
        
        private SeznamVlastnostiRow eventRow;
        
        private DataRowAction eventAction;
        
        /// <summary>
        /// SeznamVlastnostiRowChangeEvent
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamVlastnostiRowChangeEvent(SeznamVlastnostiRow row, DataRowAction action) {
            this.eventRow = row;
            this.eventAction = action;
        }
        
        /// <summary>
        /// Row
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamVlastnostiRow Row {
            get {
                return this.eventRow;
            }
        }

        /// <summary>
        /// Action
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataRowAction Action {
            get {
                return this.eventAction;
            }
        }
      }

      public enum ColSeznamVlastnosti {
          ixs_pro,
          nazev_pro,
          ixs_stv,
          nazev_stv,
          ixs_vla,
          nazev_vla,
          por_cislo,
          radek,
          aktivita,
          hovla,
          hovla_txt,
          hovla_txt2,
          cs_hovla_txt,
          ix,
          typ_ag,
          kod,
          dat_zmena,
          zmenu_prov,
          nazev_zmenu_prov,
          k_v_pro,
          k_v_stv,
          k_v_vla,
          nazev,
          zkratka,
          aktivita1,
          priz_edit,
          priz_add,
          typ_vla,
          typ_vla_txt,
          dat_typ,
          velikost,
          maska,
          kod_pro,
          kod_stv,
          kod_vla,
          priz_pov_stv,
          priz_edit_stv,
          priz_vir_stv,
          priz_vir_pro,
          uroven_vla,
          barva,
          s_view_detail,
          ixs_cis,
      }
    
    }
}
