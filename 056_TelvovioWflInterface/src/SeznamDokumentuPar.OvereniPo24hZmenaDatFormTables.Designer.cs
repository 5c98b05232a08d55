using System;
using System.Data;
using System.Xml;
using System.Xml.Schema;
using System.ComponentModel;
using System.Diagnostics;
using System.Collections;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{


    ///<summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SeznamDokumentuPar : global::Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478
    {
        /// <summary>
        /// Represents the strongly named DataTable class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class OvereniPo24hDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamDokumentuPar.OvereniPo24hRow> 
        {
            #region Data Context definition
            
            private global::System.Data.DataColumn columnixs_ulo_orig;
            private global::System.Data.DataColumn columnixb;
            private global::System.Data.DataColumn columnixp;
            private global::System.Data.DataColumn columndat_zmena;
            private global::System.Data.DataColumn columnpor_cislo_hver;
            private global::System.Data.DataColumn columndat_mpd;
            private global::System.Data.DataColumn columnstav_verif;
            #endregion
            
            #region Public constructors and destructors
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public OvereniPo24hDataTable()
            {
                TableName = "OvereniPo24h";
                this.BeginInit();
                InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal OvereniPo24hDataTable(global::System.Data.DataTable table)
            {
                TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive))
                    CaseSensitive = table.CaseSensitive;

                if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
                    Locale = table.Locale;

                if ((table.Namespace != table.DataSet.Namespace))
                    Namespace = table.Namespace;

                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected OvereniPo24hDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
            {
                InitVars();
            }
            #endregion

            #region Public Properties
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_ulo_origColumn {
                get {
                    return columnixs_ulo_orig;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixbColumn {
                get {
                    return columnixb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn por_cislo_hverColumn {
                get {
                    return columnpor_cislo_hver;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dat_mpdColumn {
                get {
                    return columndat_mpd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn stav_verifColumn {
                get {
                    return columnstav_verif;
                }
            }
            #endregion
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamDokumentuPar.OvereniPo24hRow this[int index] {
                get {
                    return ((SeznamDokumentuPar.OvereniPo24hRow)(this.Rows[index]));
                }
            }

			public event OvereniPo24hRowChangeEventHandler OvereniPo24hRowChanging;
			
			public event OvereniPo24hRowChangeEventHandler OvereniPo24hRowChanged;
			
			public event OvereniPo24hRowChangeEventHandler OvereniPo24hRowDeleting;
			
			public event OvereniPo24hRowChangeEventHandler OvereniPo24hRowDeleted;
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddOvereniPo24hRow(SeznamDokumentuPar.OvereniPo24hRow row)
            {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone()
            {
                OvereniPo24hDataTable cln = ((OvereniPo24hDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new OvereniPo24hDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars()
            {
                this.columnixs_ulo_orig = base.Columns["ixs_ulo_orig"];
                this.columnixb = base.Columns["ixb"];
                this.columnixp = base.Columns["ixp"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnpor_cislo_hver = base.Columns["por_cislo_hver"];
                this.columndat_mpd = base.Columns["dat_mpd"];
                this.columnstav_verif = base.Columns["stav_verif"];
            }
        }
        /// <summary>
        /// Represents the strongly named DataTable class.
        /// </summary>
        public partial class ZadostiRAKDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamDokumentuPar.ZadostiRAKRow> 
        {
    	    public Telvovio.General.GDataRowCollection<SeznamDokumentuPar.ZadostiRAKRow> Rows {get { return new Telvovio.General.GDataRowCollection<SeznamDokumentuPar.ZadostiRAKRow>( base.Rows ); }}
			[global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamDokumentuPar.ZadostiRAKRow AddZadostiRAKRow(GString ixp, GString ixb, GString ixs_ulo, GString cj, GString vec, GInt16 s_fyz, GInt16 s_ele, GInt16 typ_elp, GInt32 por_cis_pri, GInt16 s_sgn, GDateTime dat_pod, GDateTime dat_zmena, GString typ_soub, GBoolean sel_row, GInt16 stat_code, GString stat_text, GString titulek, GString popis, GString soubor, GString ixs_su_akt, GString su_nazev, GString soubor_pri, GString kov_typ_soub, GInt32 ser_cislo) {
                SeznamDokumentuPar.ZadostiRAKRow rowZadostiRAKRow = ((SeznamDokumentuPar.ZadostiRAKRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixp==null)?( (object)null):(ixp.DbValue)),
                        ((ixb==null)?( (object)null):(ixb.DbValue)),
                        ((ixs_ulo==null)?( (object)null):(ixs_ulo.DbValue)),
                        ((cj==null)?( (object)null):(cj.DbValue)),
                        ((vec==null)?( (object)null):(vec.DbValue)),
                        ((s_fyz==null)?( (object)null):(s_fyz.DbValue)),
                        ((s_ele==null)?( (object)null):(s_ele.DbValue)),
                        ((typ_elp==null)?( (object)null):(typ_elp.DbValue)),
                        ((por_cis_pri==null)?( (object)null):(por_cis_pri.DbValue)),
                        ((s_sgn==null)?( (object)null):(s_sgn.DbValue)),
                        ((dat_pod==null)?( (object)null):(dat_pod.DbValue)),
                        ((dat_zmena==null)?( (object)null):(dat_zmena.DbValue)),
                        ((typ_soub==null)?( (object)null):(typ_soub.DbValue)),
                        ((sel_row==null)?( (object)null):(sel_row.DbValue)),
                        ((stat_code==null)?( (object)null):(stat_code.DbValue)),
                        ((stat_text==null)?( (object)null):(stat_text.DbValue)),
                        ((titulek==null)?( (object)null):(titulek.DbValue)),
                        ((popis==null)?( (object)null):(popis.DbValue)),
                        ((soubor==null)?( (object)null):(soubor.DbValue)),
                        ((ixs_su_akt==null)?( (object)null):(ixs_su_akt.DbValue)),
                        ((su_nazev==null)?( (object)null):(su_nazev.DbValue)),
                        ((soubor_pri==null)?( (object)null):(soubor_pri.DbValue)),
                        ((kov_typ_soub==null)?( (object)null):(kov_typ_soub.DbValue)),
                        ((ser_cislo==null)?( (object)null):(ser_cislo.DbValue))};
                rowZadostiRAKRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowZadostiRAKRow);
                return rowZadostiRAKRow;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamDokumentuPar.ZadostiRAKRow AddZadostiRAKRow() {
                SeznamDokumentuPar.ZadostiRAKRow rowZadostiRAKRow = ((SeznamDokumentuPar.ZadostiRAKRow)(this.NewRow()));
                this.Rows.Add(rowZadostiRAKRow);
                return rowZadostiRAKRow;
            }

			#region Public Methods
			public virtual  System.Collections.Generic.IEnumerator<SeznamDokumentuPar.ZadostiRAKRow> GetEnumerator() 
			{
				return this.Rows.GetEnumerator(); 
			}
			#endregion
		}
        /// <summary>
        /// Represents the strongly named DataTable class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class ZmenaDatFormDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamDokumentuPar.ZmenaDatFormRow> 
        {
            #region Data Context definition
            
            private global::System.Data.DataColumn columnixp;
            private global::System.Data.DataColumn columnixb;
            private global::System.Data.DataColumn columnixs_ulo;
            private global::System.Data.DataColumn columnvec;
            private global::System.Data.DataColumn columns_ele;
            private global::System.Data.DataColumn columns_sgn;
            private global::System.Data.DataColumn columntyp_elp;
            private global::System.Data.DataColumn columnpor_cis_pri;
            private global::System.Data.DataColumn columntyp_soub;
            private global::System.Data.DataColumn columntitulek;
            private global::System.Data.DataColumn columnpopis;
            private global::System.Data.DataColumn columnsoubor;
            private global::System.Data.DataColumn columnsoubor_pri;
            private global::System.Data.DataColumn columnlistindex;
            #endregion
            
            #region Public constructors and destructors
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ZmenaDatFormDataTable()
            {
                TableName = "ZmenaDatForm";
                this.BeginInit();
                InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal ZmenaDatFormDataTable(global::System.Data.DataTable table)
            {
                TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive))
                    CaseSensitive = table.CaseSensitive;

                if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
                    Locale = table.Locale;

                if ((table.Namespace != table.DataSet.Namespace))
                    Namespace = table.Namespace;

                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected ZmenaDatFormDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
            {
                InitVars();
            }
            #endregion

            #region Public Properties
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixbColumn {
                get {
                    return columnixb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_uloColumn {
                get {
                    return columnixs_ulo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn vecColumn {
                get {
                    return columnvec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn s_eleColumn {
                get {
                    return columns_ele;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn s_sgnColumn {
                get {
                    return columns_sgn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_elpColumn {
                get {
                    return columntyp_elp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn por_cis_priColumn {
                get {
                    return columnpor_cis_pri;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_soubColumn {
                get {
                    return columntyp_soub;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn titulekColumn {
                get {
                    return columntitulek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn popisColumn {
                get {
                    return columnpopis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn souborColumn {
                get {
                    return columnsoubor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn soubor_priColumn {
                get {
                    return columnsoubor_pri;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn listindexColumn {
                get {
                    return columnlistindex;
                }
            }
            #endregion
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamDokumentuPar.ZmenaDatFormRow this[int index] {
                get {
                    return ((SeznamDokumentuPar.ZmenaDatFormRow)(this.Rows[index]));
                }
            }

	        public Telvovio.General.GDataRowCollection<SeznamDokumentuPar.ZmenaDatFormRow> Rows {get { return new Telvovio.General.GDataRowCollection<SeznamDokumentuPar.ZmenaDatFormRow>( base.Rows ); }}
			public event ZmenaDatFormRowChangeEventHandler ZmenaDatFormRowChanging;
			
			public event ZmenaDatFormRowChangeEventHandler ZmenaDatFormRowChanged;
			
			public event ZmenaDatFormRowChangeEventHandler ZmenaDatFormRowDeleting;
			
			public event ZmenaDatFormRowChangeEventHandler ZmenaDatFormRowDeleted;
			[global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddZmenaDatFormRow(SeznamDokumentuPar.ZmenaDatFormRow row)
            {
                this.Rows.Add(row);
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone()
            {
                ZmenaDatFormDataTable cln = ((ZmenaDatFormDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new ZmenaDatFormDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars()
            {
                this.columnixp = base.Columns["ixp"];
                this.columnixb = base.Columns["ixb"];
                this.columnixs_ulo = base.Columns["ixs_ulo"];
                this.columnvec = base.Columns["vec"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_sgn = base.Columns["s_sgn"];
                this.columntyp_elp = base.Columns["typ_elp"];
                this.columnpor_cis_pri = base.Columns["por_cis_pri"];
                this.columntyp_soub = base.Columns["typ_soub"];
                this.columntitulek = base.Columns["titulek"];
                this.columnpopis = base.Columns["popis"];
                this.columnsoubor = base.Columns["soubor"];
                this.columnsoubor_pri = base.Columns["soubor_pri"];
                this.columnlistindex = base.Columns["listindex"];
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass()
            {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnixb = new global::System.Data.DataColumn("ixb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb);
                this.columnixs_ulo = new global::System.Data.DataColumn("ixs_ulo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulo);
                this.columnvec = new global::System.Data.DataColumn("vec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvec);
                this.columns_ele = new global::System.Data.DataColumn("s_ele", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columns_sgn = new global::System.Data.DataColumn("s_sgn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_sgn);
                this.columntyp_elp = new global::System.Data.DataColumn("typ_elp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_elp);
                this.columnpor_cis_pri = new global::System.Data.DataColumn("por_cis_pri", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cis_pri);
                this.columntyp_soub = new global::System.Data.DataColumn("typ_soub", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_soub);
                this.columntitulek = new global::System.Data.DataColumn("titulek", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntitulek);
                this.columnpopis = new global::System.Data.DataColumn("popis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columnsoubor = new global::System.Data.DataColumn("soubor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor);
                this.columnsoubor_pri = new global::System.Data.DataColumn("soubor_pri", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor_pri);
                this.columnlistindex = new global::System.Data.DataColumn("listindex", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlistindex);
                this.columnixp.MaxLength = 12;
                this.columnixb.MaxLength = 12;
                this.columnixs_ulo.MaxLength = 12;
                this.columnvec.MaxLength = 100;
                this.columnpor_cis_pri.DefaultValue = ((int)(0));
                this.columntyp_soub.MaxLength = 5;
                this.columntitulek.MaxLength = 50;
                this.columnpopis.MaxLength = 254;
                this.columnsoubor.MaxLength = 254;
                this.columnsoubor_pri.MaxLength = 50;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamDokumentuPar.ZmenaDatFormRow NewZmenaDatFormRow()
            {
                return ((SeznamDokumentuPar.ZmenaDatFormRow)(this.NewRow()));
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new SeznamDokumentuPar.ZmenaDatFormRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if ((this.ZmenaDatFormRowChanged != null)) {
                    this.ZmenaDatFormRowChanged(this, new ZmenaDatFormRowChangeEvent(((SeznamDokumentuPar.ZmenaDatFormRow)(e.Row)), e.Action));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((this.ZmenaDatFormRowChanging != null)) {
                    this.ZmenaDatFormRowChanging(this, new ZmenaDatFormRowChangeEvent(((SeznamDokumentuPar.ZmenaDatFormRow)(e.Row)), e.Action));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((this.ZmenaDatFormRowDeleted != null)) {
                    this.ZmenaDatFormRowDeleted(this, new ZmenaDatFormRowChangeEvent(((SeznamDokumentuPar.ZmenaDatFormRow)(e.Row)), e.Action));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((this.ZmenaDatFormRowDeleting != null)) {
                    this.ZmenaDatFormRowDeleting(this, new ZmenaDatFormRowChangeEvent(((SeznamDokumentuPar.ZmenaDatFormRow)(e.Row)), e.Action));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveZmenaDatFormRow(SeznamDokumentuPar.ZmenaDatFormRow row)
            {
                this.Rows.Remove(row);
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs)
            {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SeznamDokumentuPar ds = new SeznamDokumentuPar();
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
                attribute2.FixedValue = "ZmenaDatFormDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            s2.SetLength(0);
                            ((global::System.Xml.Schema.XmlSchema)(schemas.Current)).Write(s2);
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
			#region Public Methods
			[global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamDokumentuPar.ZmenaDatFormRow AddZmenaDatFormRow(GString ixp, GString ixb, GString ixs_ulo, GString vec, GInt16 s_ele, GInt16 s_sgn, GInt16 typ_elp, GInt32 por_cis_pri, GString typ_soub, GString titulek, GString popis, GString soubor, GString soubor_pri, GInt32 listindex) {
                SeznamDokumentuPar.ZmenaDatFormRow rowZmenaDatFormRow = ((SeznamDokumentuPar.ZmenaDatFormRow)(this.NewRow()));
                object[] columnValuesArray = new object[14]; 
			    
                if (ixp!=null) columnValuesArray[0] = ixp.DbValue;
                if (ixb!=null) columnValuesArray[1] = ixb.DbValue;
                if (ixs_ulo!=null) columnValuesArray[2] = ixs_ulo.DbValue;
                if (vec!=null) columnValuesArray[3] = vec.DbValue;
                if (s_ele!=null) columnValuesArray[4] = s_ele.DbValue;
                if (s_sgn!=null) columnValuesArray[5] = s_sgn.DbValue;
                if (typ_elp!=null) columnValuesArray[6] = typ_elp.DbValue;
                if (por_cis_pri!=null) columnValuesArray[7] = por_cis_pri.DbValue;
                if (typ_soub!=null) columnValuesArray[8] = typ_soub.DbValue;
                if (titulek!=null) columnValuesArray[9] = titulek.DbValue;
                if (popis!=null) columnValuesArray[10] = popis.DbValue;
                if (soubor!=null) columnValuesArray[11] = soubor.DbValue;
                if (soubor_pri!=null) columnValuesArray[12] = soubor_pri.DbValue;
                if (listindex!=null) columnValuesArray[13] = listindex.DbValue;
				rowZmenaDatFormRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowZmenaDatFormRow);
                return rowZmenaDatFormRow;
            }
			[global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamDokumentuPar.ZmenaDatFormRow AddZmenaDatFormRow() {
                SeznamDokumentuPar.ZmenaDatFormRow rowZmenaDatFormRow = ((SeznamDokumentuPar.ZmenaDatFormRow)(this.NewRow()));
                this.Rows.Add(rowZmenaDatFormRow);
                return rowZmenaDatFormRow;
            }
			public virtual  System.Collections.Generic.IEnumerator<SeznamDokumentuPar.ZmenaDatFormRow> GetEnumerator() {
				return this.Rows.GetEnumerator();
			}
			#endregion
		}
    }
}
