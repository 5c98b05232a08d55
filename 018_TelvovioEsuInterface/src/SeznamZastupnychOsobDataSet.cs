/*
 * Defines a typed DataSet with one table, SeznamZastupnychOsob, whose thirty columns, their types,
 * lengths and non-null rules are fixed in code. The dataset constructor builds the table, and the
 * table constructor builds its columns. Each rebuilt schema (clone, serialization constructor, XML
 * reading) goes through InitVars, which rebinds the cached table and column fields by name. Rows
 * expose every column as a GString or GInt16 property whose setter writes only when the stored
 * value actually changes. Two static schema providers describe the dataset and the table to XML
 * serialization and add the dataset's own schema to a caller's schema set.
 */
namespace Telvovio.Esu.Interface
{
    using System;
    using System.Data;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    using System.Collections;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Schema;
    using System.IO;
    /// <summary>
    /// Typed DataSet deriving from GDataSet that holds one SeznamZastupnychOsobDataTable, cached in
    /// tableSeznamZastupnychOsob. The XmlSchemaProvider attribute makes XML serialization ask
    /// GetTypedDataSetSchema for the type's schema instead of reflecting over its members. The
    /// cached table field is only meaningful after InitClass or InitVars has run. Code that removes
    /// or replaces tables relies on SchemaChanged and InitVars to keep it pointing at the table
    /// actually held in Tables.
    /// </summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    [XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [XmlRootAttribute("SeznamZastupnychOsobDataSet")]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
    public class SeznamZastupnychOsobDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478
    {
        /// <summary>
        /// Represents the strongly named DataTable class.
        /// </summary>
        [Serializable()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public class SeznamZastupnychOsobDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamZastupnychOsobRow>
        {
            /// <summary>
            /// Cached references to the thirty columns, one field per column, in the order
            /// InitClass adds them. InitClass fills them as it creates the columns. InitVars
            /// refills them by name when the columns were built some other way (clone, merge,
            /// deserialization). A name missing from Columns leaves its field null, and every typed
            /// row property reading that column would then fail.
            /// </summary>
            private global::System.Data.DataColumn columnixs_esu;
            private global::System.Data.DataColumn columnlic;
            private global::System.Data.DataColumn columnpor_zast;
            private global::System.Data.DataColumn columntit_pred;
            private global::System.Data.DataColumn columnzo_txt;
            private global::System.Data.DataColumn columnjmeno;
            private global::System.Data.DataColumn columnprijmeni;
            private global::System.Data.DataColumn columntit_za;
            private global::System.Data.DataColumn columnfunkce;
            private global::System.Data.DataColumn columntel;
            private global::System.Data.DataColumn columnmail;
            private global::System.Data.DataColumn columnfax;
            private global::System.Data.DataColumn columnst0;
            private global::System.Data.DataColumn columnst1;
            private global::System.Data.DataColumn columnst2;
            private global::System.Data.DataColumn columnst3;
            private global::System.Data.DataColumn columnst4;
            private global::System.Data.DataColumn columnst5;
            private global::System.Data.DataColumn columnst6;
            private global::System.Data.DataColumn columnst7;
            private global::System.Data.DataColumn columnaktivita;
            private global::System.Data.DataColumn columnzmenu_prov;
            private global::System.Data.DataColumn columnur_pri;
            private global::System.Data.DataColumn columnid_vnitr_adr;
            private global::System.Data.DataColumn columnutvar;
            private global::System.Data.DataColumn columnzast_txt;
            private global::System.Data.DataColumn columntyp_zo;
            private global::System.Data.DataColumn columnpristup;
            private global::System.Data.DataColumn columnzmenu_prov_rf;
            private global::System.Data.DataColumn columnzmenu_prov_ixs_su;

            /// <summary>
            /// The thirty ...Column properties only return the cached fields, so they reflect the
            /// last InitClass or InitVars run; the typed row properties reach every cell through
            /// them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esuColumn
            {
                get
                {
                    return this.columnixs_esu;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn licColumn
            {
                get
                {
                    return this.columnlic;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_zastColumn
            {
                get
                {
                    return this.columnpor_zast;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tit_predColumn
            {
                get
                {
                    return this.columntit_pred;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zo_txtColumn
            {
                get
                {
                    return this.columnzo_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn jmenoColumn
            {
                get
                {
                    return this.columnjmeno;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prijmeniColumn
            {
                get
                {
                    return this.columnprijmeni;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tit_zaColumn
            {
                get
                {
                    return this.columntit_za;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn funkceColumn
            {
                get
                {
                    return this.columnfunkce;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn telColumn
            {
                get
                {
                    return this.columntel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mailColumn
            {
                get
                {
                    return this.columnmail;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn faxColumn
            {
                get
                {
                    return this.columnfax;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st0Column
            {
                get
                {
                    return this.columnst0;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st1Column
            {
                get
                {
                    return this.columnst1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st2Column
            {
                get
                {
                    return this.columnst2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st3Column
            {
                get
                {
                    return this.columnst3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st4Column
            {
                get
                {
                    return this.columnst4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st5Column
            {
                get
                {
                    return this.columnst5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st6Column
            {
                get
                {
                    return this.columnst6;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st7Column
            {
                get
                {
                    return this.columnst7;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn
            {
                get
                {
                    return this.columnaktivita;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_provColumn
            {
                get
                {
                    return this.columnzmenu_prov;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ur_priColumn
            {
                get
                {
                    return this.columnur_pri;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_vnitr_adrColumn
            {
                get
                {
                    return this.columnid_vnitr_adr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn utvarColumn
            {
                get
                {
                    return this.columnutvar;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zast_txtColumn
            {
                get
                {
                    return this.columnzast_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_zoColumn
            {
                get
                {
                    return this.columntyp_zo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pristupColumn
            {
                get
                {
                    return this.columnpristup;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_prov_rfColumn
            {
                get
                {
                    return this.columnzmenu_prov_rf;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_prov_ixs_suColumn
            {
                get
                {
                    return this.columnzmenu_prov_ixs_su;
                }
            }

            /// <summary>
            /// Counts through the typed Rows wrapper declared further down rather than
            /// DataTable.Rows directly; Browsable(false) keeps it out of property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.Browsable(false)]
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Position-based lookup through the Rows wrapper; the cast holds because
            /// NewRowFromBuilder makes each row this table creates a SeznamZastupnychOsobRow. The
            /// index is not checked here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamZastupnychOsobRow this[int index]
            {
                get
                {
                    return ((SeznamZastupnychOsobRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed counterparts of DataTable's RowChanging, RowChanged, RowDeleting and
            /// RowDeleted; each On... override below raises one of them right after the base event,
            /// with the same row and action.
            /// </summary>
            public event SeznamZastupnychOsobRowChangeEventHandler SeznamZastupnychOsobRowChanging;

            public event SeznamZastupnychOsobRowChangeEventHandler SeznamZastupnychOsobRowChanged;

            public event SeznamZastupnychOsobRowChangeEventHandler SeznamZastupnychOsobRowDeleting;

            public event SeznamZastupnychOsobRowChangeEventHandler SeznamZastupnychOsobRowDeleted;

            /// <summary>
            /// Builds a standalone table: the name is set first, then BeginInit and EndInit bracket
            /// InitClass so the thirty columns and their AllowDBNull and MaxLength settings are
            /// applied as one initialization.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamZastupnychOsobDataTable()
            {
                this.TableName = "SeznamZastupnychOsob";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Creates an empty shell modelled on an untyped table read from an XML schema or
            /// document. It copies the name, prefix and MinimumCapacity. CaseSensitive, Locale and
            /// Namespace are copied only where the source table differs from its own DataSet, so
            /// values it merely inherited stay inherited here. No columns are created; the dataset
            /// adds them afterwards with Merge and then calls InitVars. table.DataSet must be
            /// non-null, which holds for the tables the dataset passes in here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamZastupnychOsobDataTable(global::System.Data.DataTable table)
            {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive))
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their culture names; a source table in cs-CZ under an
                // en-US dataset keeps cs-CZ here, while one that simply inherits en-US does not
                // pin it.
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
            /// Binary deserialization path: DataTable's serialization constructor restores columns
            /// and rows, so only the cached column fields still need rebinding.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamZastupnychOsobDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context)
            {
                // Without this call every column field stays null and every typed row property
                // fails.
                this.InitVars();
            }
            /// <summary>
            /// Adds a row obtained from NewSeznamZastupnychOsobRow of this table, going through the
            /// Rows wrapper rather than DataTable.Rows.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public void AddSeznamZastupnychOsobRow(SeznamZastupnychOsobRow row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Non-generic enumeration also uses the Rows wrapper, so both IEnumerable
            /// implementations walk the same sequence of typed rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// base.Clone copies the schema, without rows, into a new instance obtained from
            /// CreateInstance. InitVars then points the cached column fields at the clone's own
            /// columns, so the clone's rows never read the columns of the table that was cloned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                SeznamZastupnychOsobDataTable cln = ((SeznamZastupnychOsobDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// DataTable calls this when it needs a new empty instance of the same type, which is
            /// why Clone returns a SeznamZastupnychOsobDataTable that can be cast back.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new SeznamZastupnychOsobDataTable();
            }

            /// <summary>
            /// Looks every column up by its name string. The names must stay identical to the ones
            /// InitClass uses; a column renamed in only one of the two places leaves its field
            /// null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columnlic = base.Columns["lic"];
                this.columnpor_zast = base.Columns["por_zast"];
                this.columntit_pred = base.Columns["tit_pred"];
                this.columnzo_txt = base.Columns["zo_txt"];
                this.columnjmeno = base.Columns["jmeno"];
                this.columnprijmeni = base.Columns["prijmeni"];
                this.columntit_za = base.Columns["tit_za"];
                this.columnfunkce = base.Columns["funkce"];
                this.columntel = base.Columns["tel"];
                this.columnmail = base.Columns["mail"];
                this.columnfax = base.Columns["fax"];
                this.columnst0 = base.Columns["st0"];
                this.columnst1 = base.Columns["st1"];
                this.columnst2 = base.Columns["st2"];
                this.columnst3 = base.Columns["st3"];
                this.columnst4 = base.Columns["st4"];
                this.columnst5 = base.Columns["st5"];
                this.columnst6 = base.Columns["st6"];
                this.columnst7 = base.Columns["st7"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnur_pri = base.Columns["ur_pri"];
                this.columnid_vnitr_adr = base.Columns["id_vnitr_adr"];
                this.columnutvar = base.Columns["utvar"];
                this.columnzast_txt = base.Columns["zast_txt"];
                this.columntyp_zo = base.Columns["typ_zo"];
                this.columnpristup = base.Columns["pristup"];
                this.columnzmenu_prov_rf = base.Columns["zmenu_prov_rf"];
                this.columnzmenu_prov_ixs_su = base.Columns["zmenu_prov_ixs_su"];
            }

            /// <summary>
            /// Creates the columns in a fixed order, which ColSeznamZastupnychOsob mirrors (ixs_esu
            /// is 0, zmenu_prov_ixs_su is 29) and the thirty-argument AddSeznamZastupnychOsobRow
            /// relies on for its ItemArray. Five columns are short: por_zast, aktivita, ur_pri,
            /// typ_zo and pristup. The other twenty-five are strings. All use MappingType.Element,
            /// so each value is written to XML as a child element of its row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnixs_esu = new global::System.Data.DataColumn("ixs_esu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columnlic = new global::System.Data.DataColumn("lic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
                this.columnpor_zast = new global::System.Data.DataColumn("por_zast", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_zast);
                this.columntit_pred = new global::System.Data.DataColumn("tit_pred", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntit_pred);
                this.columnzo_txt = new global::System.Data.DataColumn("zo_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzo_txt);
                this.columnjmeno = new global::System.Data.DataColumn("jmeno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjmeno);
                this.columnprijmeni = new global::System.Data.DataColumn("prijmeni", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprijmeni);
                this.columntit_za = new global::System.Data.DataColumn("tit_za", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntit_za);
                this.columnfunkce = new global::System.Data.DataColumn("funkce", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfunkce);
                this.columntel = new global::System.Data.DataColumn("tel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntel);
                this.columnmail = new global::System.Data.DataColumn("mail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmail);
                this.columnfax = new global::System.Data.DataColumn("fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfax);
                this.columnst0 = new global::System.Data.DataColumn("st0", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst0);
                this.columnst1 = new global::System.Data.DataColumn("st1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst1);
                this.columnst2 = new global::System.Data.DataColumn("st2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst2);
                this.columnst3 = new global::System.Data.DataColumn("st3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst3);
                this.columnst4 = new global::System.Data.DataColumn("st4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst4);
                this.columnst5 = new global::System.Data.DataColumn("st5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst5);
                this.columnst6 = new global::System.Data.DataColumn("st6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst6);
                this.columnst7 = new global::System.Data.DataColumn("st7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst7);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnur_pri = new global::System.Data.DataColumn("ur_pri", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnur_pri);
                this.columnid_vnitr_adr = new global::System.Data.DataColumn("id_vnitr_adr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_vnitr_adr);
                this.columnutvar = new global::System.Data.DataColumn("utvar", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnutvar);
                this.columnzast_txt = new global::System.Data.DataColumn("zast_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzast_txt);
                this.columntyp_zo = new global::System.Data.DataColumn("typ_zo", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_zo);
                this.columnpristup = new global::System.Data.DataColumn("pristup", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpristup);
                this.columnzmenu_prov_rf = new global::System.Data.DataColumn("zmenu_prov_rf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_rf);
                this.columnzmenu_prov_ixs_su = new global::System.Data.DataColumn("zmenu_prov_ixs_su", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_ixs_su);
                // Rules are applied once all columns exist. Each of the thirty columns refuses
                // DBNull. Each string column gets a MaxLength, which DataTable checks when a
                // longer string is stored; a 13-character ixs_esu, for example, exceeds its limit
                // of 12.
                this.columnixs_esu.AllowDBNull = false;
                this.columnixs_esu.MaxLength = 12;
                this.columnlic.AllowDBNull = false;
                this.columnlic.MaxLength = 4;
                // por_zast is a short column, so only the null rule is set for it; the same holds
                // for aktivita, ur_pri, typ_zo and pristup below.
                this.columnpor_zast.AllowDBNull = false;
                this.columntit_pred.AllowDBNull = false;
                this.columntit_pred.MaxLength = 35;
                this.columnzo_txt.AllowDBNull = false;
                this.columnzo_txt.MaxLength = 254;
                this.columnjmeno.AllowDBNull = false;
                this.columnjmeno.MaxLength = 100;
                this.columnprijmeni.AllowDBNull = false;
                this.columnprijmeni.MaxLength = 100;
                this.columntit_za.AllowDBNull = false;
                this.columntit_za.MaxLength = 35;
                this.columnfunkce.AllowDBNull = false;
                this.columnfunkce.MaxLength = 50;
                this.columntel.AllowDBNull = false;
                this.columntel.MaxLength = 33;
                this.columnmail.AllowDBNull = false;
                this.columnmail.MaxLength = 254;
                this.columnfax.AllowDBNull = false;
                this.columnfax.MaxLength = 33;
                // st0 through st7 share one limit of 50 characters each.
                this.columnst0.AllowDBNull = false;
                this.columnst0.MaxLength = 50;
                this.columnst1.AllowDBNull = false;
                this.columnst1.MaxLength = 50;
                this.columnst2.AllowDBNull = false;
                this.columnst2.MaxLength = 50;
                this.columnst3.AllowDBNull = false;
                this.columnst3.MaxLength = 50;
                this.columnst4.AllowDBNull = false;
                this.columnst4.MaxLength = 50;
                this.columnst5.AllowDBNull = false;
                this.columnst5.MaxLength = 50;
                this.columnst6.AllowDBNull = false;
                this.columnst6.MaxLength = 50;
                this.columnst7.AllowDBNull = false;
                this.columnst7.MaxLength = 50;
                this.columnaktivita.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnur_pri.AllowDBNull = false;
                this.columnid_vnitr_adr.AllowDBNull = false;
                this.columnid_vnitr_adr.MaxLength = 100;
                this.columnutvar.AllowDBNull = false;
                this.columnutvar.MaxLength = 100;
                // The largest limit in the table is 254 characters, shared by zo_txt, mail and
                // zast_txt; zmenu_prov_rf follows with 200.
                this.columnzast_txt.AllowDBNull = false;
                this.columnzast_txt.MaxLength = 254;
                this.columntyp_zo.AllowDBNull = false;
                this.columnpristup.AllowDBNull = false;
                this.columnzmenu_prov_rf.AllowDBNull = false;
                this.columnzmenu_prov_rf.MaxLength = 200;
                this.columnzmenu_prov_ixs_su.AllowDBNull = false;
                this.columnzmenu_prov_ixs_su.MaxLength = 12;
            }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast succeeds. The row stays detached
            /// until it is added, and its cells start as DBNull because no column has a
            /// DefaultValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamZastupnychOsobRow NewSeznamZastupnychOsobRow()
            {
                return ((SeznamZastupnychOsobRow)(this.NewRow()));
            }

            /// <summary>
            /// DataTable's row factory hook: the rows this table creates are built here as
            /// SeznamZastupnychOsobRow, which the casts in the indexer, the events and the Add
            /// methods depend on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new SeznamZastupnychOsobRow(builder);
            }

            /// <summary>
            /// Each override calls the base first, so handlers of the plain DataTable event run
            /// before the typed one. The typed event is raised only when it has subscribers, and it
            /// carries the same row cast to its typed class plus the unchanged DataRowAction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if ((this.SeznamZastupnychOsobRowChanged != null))
                {
                    this.SeznamZastupnychOsobRowChanged(this, new SeznamZastupnychOsobRowChangeEvent(((SeznamZastupnychOsobRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Raised before a change is committed; nothing here catches exceptions, so one thrown
            /// by a typed handler reaches the code that made the change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((this.SeznamZastupnychOsobRowChanging != null))
                {
                    this.SeznamZastupnychOsobRowChanging(this, new SeznamZastupnychOsobRowChangeEvent(((SeznamZastupnychOsobRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Raised after a deletion; by then the row's current values can no longer be read, so
            /// handlers must use DataRowVersion.Original.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((this.SeznamZastupnychOsobRowDeleted != null))
                {
                    this.SeznamZastupnychOsobRowDeleted(this, new SeznamZastupnychOsobRowChangeEvent(((SeznamZastupnychOsobRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Raised before a deletion, while the row's current values are still readable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((this.SeznamZastupnychOsobRowDeleting != null))
                {
                    this.SeznamZastupnychOsobRowDeleting(this, new SeznamZastupnychOsobRowChangeEvent(((SeznamZastupnychOsobRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Removal goes through the Rows wrapper rather than through DataRow.Delete.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamZastupnychOsobRow(SeznamZastupnychOsobRow row)
            {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Schema provider named in the table class's XmlSchemaProvider attribute. It describes
            /// the table as any content from the XML Schema namespace followed by diffgram content,
            /// marks the type with the dataset namespace and the typed table name as fixed
            /// attributes, and makes sure the dataset's own schema is present in xs. A temporary
            /// SeznamZastupnychOsobDataSet is built only to read its namespace and schema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs)
            {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SeznamZastupnychOsobDataSet ds = new SeznamZastupnychOsobDataSet();
                // Zero to unbounded elements from the XML Schema namespace, validated laxly, which
                // leaves room for an inline schema ahead of the data.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // At least one diffgram element; MaxOccurs keeps its default of 1.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Both attributes use FixedValue, so a document matching this type carries exactly
                // this namespace and the name SeznamZastupnychOsobDataTable.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamZastupnychOsobDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // GetSchemaSerializable writes and re-reads the schema, so each call returns a new
                // XmlSchema object that can never match an entry of xs by reference; that is why
                // the check below compares serialized bytes.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Only a target namespace already present in xs needs the comparison; a new
                // namespace goes straight to xs.Add.
                if (xs.Contains(dsSchema.TargetNamespace))
                {
                    // s1 receives dsSchema once. s2 is cleared with SetLength(0) and rewritten for
                    // each candidate schema registered under the same namespace.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try
                    {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
                        {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Unequal lengths skip the byte scan. Otherwise each loop test reads
                            // one byte from each stream, and the scan stops at the first unequal
                            // pair or once s1 is exhausted. Reaching the end of s1 counts as a
                            // match and returns type without adding dsSchema. Example: two 5-byte
                            // streams that agree byte for byte leave s1.Position at 5, equal to
                            // Length, so xs keeps its existing schema.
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
                        // The streams are closed on every exit, including the early return on a
                        // match.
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
                // Reached when no candidate matched or the namespace was new; the returned type is
                // the same in both cases, only xs differs.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Hides DataTable.Rows, for this class and for callers holding the typed table. Each
            /// get wraps base.Rows in a new GDataRowCollection, so Count, the indexer, both Add
            /// methods, Remove and enumeration all go through a wrapper built on each access. Code
            /// holding the table as a plain DataTable still reaches the base collection.
            /// </summary>
            public global::Telvovio.General.GDataRowCollection<SeznamZastupnychOsobDataSet.SeznamZastupnychOsobRow> Rows
            {
                get
                {
                    return new global::Telvovio.General.GDataRowCollection<SeznamZastupnychOsobDataSet.SeznamZastupnychOsobRow>(base.Rows);;
                }
            }

            /// <summary>
            /// Builds and adds a complete row in one call. NewRow gives a detached typed row, the
            /// thirty arguments become an object array in column order, ItemArray stores that
            /// array, and the row is added through the Rows wrapper and returned. The argument
            /// order must match InitClass and ColSeznamZastupnychOsob. A null argument becomes a
            /// null array entry, which DataRow.ItemArray skips, leaving that cell at DBNull against
            /// the column's AllowDBNull=false rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamZastupnychOsobDataSet.SeznamZastupnychOsobRow AddSeznamZastupnychOsobRow(global::Telvovio.General.GString ixs_esu, global::Telvovio.General.GString lic, global::Telvovio.General.GInt16 por_zast, global::Telvovio.General.GString tit_pred, global::Telvovio.General.GString zo_txt, global::Telvovio.General.GString jmeno, global::Telvovio.General.GString prijmeni, global::Telvovio.General.GString tit_za, global::Telvovio.General.GString funkce, global::Telvovio.General.GString tel, global::Telvovio.General.GString mail, global::Telvovio.General.GString fax, global::Telvovio.General.GString st0, global::Telvovio.General.GString st1, global::Telvovio.General.GString st2, global::Telvovio.General.GString st3, global::Telvovio.General.GString st4, global::Telvovio.General.GString st5, global::Telvovio.General.GString st6, global::Telvovio.General.GString st7, global::Telvovio.General.GInt16 aktivita, global::Telvovio.General.GString zmenu_prov, global::Telvovio.General.GInt16 ur_pri, global::Telvovio.General.GString id_vnitr_adr, global::Telvovio.General.GString utvar, global::Telvovio.General.GString zast_txt, global::Telvovio.General.GInt16 typ_zo, global::Telvovio.General.GInt16 pristup, global::Telvovio.General.GString zmenu_prov_rf, global::Telvovio.General.GString zmenu_prov_ixs_su)
            {
                SeznamZastupnychOsobRow rowSeznamZastupnychOsobRow = ((SeznamZastupnychOsobRow)(this.NewRow()));
                // Each non-null argument contributes the DbValue it exposes through its GDbType
                // conversion, in the same position as its column.
                object[] columnValuesArray = new object[] {
                        ((ixs_esu != null) ? ((global::Telvovio.General.GDbType)ixs_esu).DbValue : null),
                        ((lic != null) ? ((global::Telvovio.General.GDbType)lic).DbValue : null),
                        ((por_zast != null) ? ((global::Telvovio.General.GDbType)por_zast).DbValue : null),
                        ((tit_pred != null) ? ((global::Telvovio.General.GDbType)tit_pred).DbValue : null),
                        ((zo_txt != null) ? ((global::Telvovio.General.GDbType)zo_txt).DbValue : null),
                        ((jmeno != null) ? ((global::Telvovio.General.GDbType)jmeno).DbValue : null),
                        ((prijmeni != null) ? ((global::Telvovio.General.GDbType)prijmeni).DbValue : null),
                        ((tit_za != null) ? ((global::Telvovio.General.GDbType)tit_za).DbValue : null),
                        ((funkce != null) ? ((global::Telvovio.General.GDbType)funkce).DbValue : null),
                        ((tel != null) ? ((global::Telvovio.General.GDbType)tel).DbValue : null),
                        ((mail != null) ? ((global::Telvovio.General.GDbType)mail).DbValue : null),
                        ((fax != null) ? ((global::Telvovio.General.GDbType)fax).DbValue : null),
                        ((st0 != null) ? ((global::Telvovio.General.GDbType)st0).DbValue : null),
                        ((st1 != null) ? ((global::Telvovio.General.GDbType)st1).DbValue : null),
                        ((st2 != null) ? ((global::Telvovio.General.GDbType)st2).DbValue : null),
                        ((st3 != null) ? ((global::Telvovio.General.GDbType)st3).DbValue : null),
                        ((st4 != null) ? ((global::Telvovio.General.GDbType)st4).DbValue : null),
                        ((st5 != null) ? ((global::Telvovio.General.GDbType)st5).DbValue : null),
                        ((st6 != null) ? ((global::Telvovio.General.GDbType)st6).DbValue : null),
                        ((st7 != null) ? ((global::Telvovio.General.GDbType)st7).DbValue : null),
                        ((aktivita != null) ? ((global::Telvovio.General.GDbType)aktivita).DbValue : null),
                        ((zmenu_prov != null) ? ((global::Telvovio.General.GDbType)zmenu_prov).DbValue : null),
                        ((ur_pri != null) ? ((global::Telvovio.General.GDbType)ur_pri).DbValue : null),
                        ((id_vnitr_adr != null) ? ((global::Telvovio.General.GDbType)id_vnitr_adr).DbValue : null),
                        ((utvar != null) ? ((global::Telvovio.General.GDbType)utvar).DbValue : null),
                        ((zast_txt != null) ? ((global::Telvovio.General.GDbType)zast_txt).DbValue : null),
                        ((typ_zo != null) ? ((global::Telvovio.General.GDbType)typ_zo).DbValue : null),
                        ((pristup != null) ? ((global::Telvovio.General.GDbType)pristup).DbValue : null),
                        ((zmenu_prov_rf != null) ? ((global::Telvovio.General.GDbType)zmenu_prov_rf).DbValue : null),
                        ((zmenu_prov_ixs_su != null) ? ((global::Telvovio.General.GDbType)zmenu_prov_ixs_su).DbValue : null)};
                // Setting ItemArray on the detached row converts each value to its column type and
                // checks string lengths against MaxLength. A failing value throws here, before the
                // row is added.
                rowSeznamZastupnychOsobRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamZastupnychOsobRow);
                return rowSeznamZastupnychOsobRow;
            }

            /// <summary>
            /// Adds a fresh typed row without setting any cell, so all thirty columns still hold
            /// DBNull when it reaches the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamZastupnychOsobDataSet.SeznamZastupnychOsobRow AddSeznamZastupnychOsobRow()
            {
                SeznamZastupnychOsobRow rowSeznamZastupnychOsobRow = ((SeznamZastupnychOsobRow)(this.NewRow()));
                this.Rows.Add(rowSeznamZastupnychOsobRow);
                return rowSeznamZastupnychOsobRow;
            }



            #region GeneratedGenericIEnumerable
            /// <summary>
            /// Generic enumeration uses the Rows wrapper's enumerator, yielding typed rows. It is
            /// virtual, so a derived table can replace it.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<SeznamZastupnychOsobDataSet.SeznamZastupnychOsobRow> GetEnumerator()
            {
                return this.Rows.GetEnumerator();;
            }
            #endregion
        }
        /// <summary>
        /// Represents strongly named DataRow class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public class SeznamZastupnychOsobRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478
        {
            /// <summary>
            /// The owning table, cast once to its typed class, so each property reaches its column
            /// objects without casting Table on every access. The constructor is internal and is
            /// called by NewRowFromBuilder of this table.
            /// </summary>
            private SeznamZastupnychOsobDataTable tableSeznamZastupnychOsob;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamZastupnychOsobRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableSeznamZastupnychOsob = ((SeznamZastupnychOsobDataTable)(this.Table));
            }

            /// <summary>
            /// The getter hands GString.Parse the raw cell (a string or DBNull) and the column's
            /// MaxLength cast to ushort, which is 12 here and matches GLength(12, 0). The setter
            /// stores DBNull for a null or IsNull value and the BaseValue string otherwise, writing
            /// only when the cell does not already hold that value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_esu
            {
                get
                {
                    return ((global::Telvovio.General.GString)global::Telvovio.General.GString.Parse(this[this.tableSeznamZastupnychOsob.ixs_esuColumn], (ushort)this.tableSeznamZastupnychOsob.ixs_esuColumn.MaxLength, true));
                }
                set
                {
                    // The current cell is read first so an unchanged value can be skipped. Any
                    // write goes through DataRow's item setter, which raises ColumnChanging,
                    // RowChanging and RowChanged, and with them the typed events.
                    object currentValue = this[this.tableSeznamZastupnychOsob.ixs_esuColumn];
                    // A null reference and an IsNull value both mean clear; the IsNull test needs
                    // the cast to GDbType. A cell that is already DBNull is left alone. Otherwise
                    // DBNull is stored, which conflicts with AllowDBNull=false on this column.
                    if (((value == null)
                                || ((global::Telvovio.General.GDbType)value).IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamZastupnychOsob.ixs_esuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        // Worked cases: cell DBNull, value "AB": the cell's type is not string, so
                        // "AB" is written. Cell "AB", value "AB": nothing is written. Cell "AB",
                        // value "ab": string != is an ordinal, case-sensitive comparison, so "ab"
                        // is written.
                        string baseValue = ((global::Telvovio.General.GString)value).BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(currentValue)))))
                        {
                            this[this.tableSeznamZastupnychOsob.ixs_esuColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Same read and write rules as ixs_esu, with a limit of 4 characters: GString.Parse
            /// receives 4, and storing a 5-character BaseValue breaks the column's MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(4, 0)]
            public global::Telvovio.General.GString lic
            {
                get
                {
                    return ((global::Telvovio.General.GString)global::Telvovio.General.GString.Parse(this[this.tableSeznamZastupnychOsob.licColumn], (ushort)this.tableSeznamZastupnychOsob.licColumn.MaxLength, true));
                }
                set
                {
                    object currentValue = this[this.tableSeznamZastupnychOsob.licColumn];
                    if (((value == null)
                                || ((global::Telvovio.General.GDbType)value).IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamZastupnychOsob.licColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string baseValue = ((global::Telvovio.General.GString)value).BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(currentValue)))))
                        {
                            this[this.tableSeznamZastupnychOsob.licColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Short column: the getter passes the raw cell (a boxed short or DBNull) to
            /// GInt16.Parse with no length argument. The setter compares the unboxed short and
            /// writes the plain short from BaseValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 por_zast
            {
                get
                {
                    return ((global::Telvovio.General.GInt16)global::Telvovio.General.GInt16.Parse(this[this.tableSeznamZastupnychOsob.por_zastColumn]));
                }
                set
                {
                    // The current cell is fetched once and serves both the DBNull test and the
                    // equality test below.
                    object currentValue = this[this.tableSeznamZastupnychOsob.por_zastColumn];
                    if (((value == null)
                                || ((global::Telvovio.General.GDbType)value).IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamZastupnychOsob.por_zastColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        // BaseValue is read only after the null and IsNull checks, so it always
                        // comes from a value that carries a number.
                        short baseValue = ((global::Telvovio.General.GInt16)value).BaseValue;
                        // The type test comes first, so a DBNull cell never reaches the (short)
                        // unboxing cast. Cell 3, value 3: nothing is written. Cell DBNull, value
                        // 3: the type differs and 3 is stored. Cell 3, value 4: 4 is stored.
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (baseValue != ((short)(currentValue)))))
                        {
                            this[this.tableSeznamZastupnychOsob.por_zastColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String column with a 35-character limit, shared with tit_za; GString.Parse receives
            /// 35 from the column's MaxLength, matching GLength(35, 0).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(35, 0)]
            public global::Telvovio.General.GString tit_pred
            {
                get
                {
                    return ((global::Telvovio.General.GString)global::Telvovio.General.GString.Parse(this[this.tableSeznamZastupnychOsob.tit_predColumn], (ushort)this.tableSeznamZastupnychOsob.tit_predColumn.MaxLength, true));
                }
                set
                {
                    object currentValue = this[this.tableSeznamZastupnychOsob.tit_predColumn];
                    if (((value == null)
                                || ((global::Telvovio.General.GDbType)value).IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamZastupnychOsob.tit_predColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string baseValue = ((global::Telvovio.General.GString)value).BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(currentValue)))))
                        {
                            this[this.tableSeznamZastupnychOsob.tit_predColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// One of the three 254-character columns, along with mail and zast_txt. The getter
            /// passes 254 from the column itself, so changing MaxLength in InitClass changes what
            /// Parse receives even if GLength is not updated.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString zo_txt
            {
                get
                {
                    return ((global::Telvovio.General.GString)global::Telvovio.General.GString.Parse(this[this.tableSeznamZastupnychOsob.zo_txtColumn], (ushort)this.tableSeznamZastupnychOsob.zo_txtColumn.MaxLength, true));
                }
                set
                {
                    object currentValue = this[this.tableSeznamZastupnychOsob.zo_txtColumn];
                    if (((value == null)
                                || ((global::Telvovio.General.GDbType)value).IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamZastupnychOsob.zo_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string baseValue = ((global::Telvovio.General.GString)value).BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(currentValue)))))
                        {
                            this[this.tableSeznamZastupnychOsob.zo_txtColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// 100-character string column, same rules as ixs_esu. Clearing it on a row already in
            /// the table meets AllowDBNull=false, like every column here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString jmeno
            {
                get
                {
                    return ((global::Telvovio.General.GString)global::Telvovio.General.GString.Parse(this[this.tableSeznamZastupnychOsob.jmenoColumn], (ushort)this.tableSeznamZastupnychOsob.jmenoColumn.MaxLength, true));
                }
                set
                {
                    object currentValue = this[this.tableSeznamZastupnychOsob.jmenoColumn];
                    if (((value == null)
                                || ((global::Telvovio.General.GDbType)value).IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamZastupnychOsob.jmenoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string baseValue = ((global::Telvovio.General.GString)value).BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(currentValue)))))
                        {
                            this[this.tableSeznamZastupnychOsob.jmenoColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// 100-character string column paired in size with jmeno; the setter skips the write
            /// when the new BaseValue equals the stored string exactly, case included.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString prijmeni
            {
                get
                {
                    return ((global::Telvovio.General.GString)global::Telvovio.General.GString.Parse(this[this.tableSeznamZastupnychOsob.prijmeniColumn], (ushort)this.tableSeznamZastupnychOsob.prijmeniColumn.MaxLength, true));
                }
                set
                {
                    object currentValue = this[this.tableSeznamZastupnychOsob.prijmeniColumn];
                    if (((value == null)
                                || ((global::Telvovio.General.GDbType)value).IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamZastupnychOsob.prijmeniColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string baseValue = ((global::Telvovio.General.GString)value).BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(currentValue)))))
                        {
                            this[this.tableSeznamZastupnychOsob.prijmeniColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// 35-character string column. A value whose IsNull is true clears the cell rather than
            /// storing its BaseValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(35, 0)]
            public global::Telvovio.General.GString tit_za
            {
                get
                {
                    return ((global::Telvovio.General.GString)global::Telvovio.General.GString.Parse(this[this.tableSeznamZastupnychOsob.tit_zaColumn], (ushort)this.tableSeznamZastupnychOsob.tit_zaColumn.MaxLength, true));
                }
                set
                {
                    object currentValue = this[this.tableSeznamZastupnychOsob.tit_zaColumn];
                    if (((value == null)
                                || ((global::Telvovio.General.GDbType)value).IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamZastupnychOsob.tit_zaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string baseValue = ((global::Telvovio.General.GString)value).BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(currentValue)))))
                        {
                            this[this.tableSeznamZastupnychOsob.tit_zaColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// 50-character string column; the getter's length comes from funkceColumn.MaxLength at
            /// the time of the call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString funkce
            {
                get
                {
                    return ((global::Telvovio.General.GString)global::Telvovio.General.GString.Parse(this[this.tableSeznamZastupnychOsob.funkceColumn], (ushort)this.tableSeznamZastupnychOsob.funkceColumn.MaxLength, true));
                }
                set
                {
                    object currentValue = this[this.tableSeznamZastupnychOsob.funkceColumn];
                    if (((value == null)
                                || ((global::Telvovio.General.GDbType)value).IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamZastupnychOsob.funkceColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string baseValue = ((global::Telvovio.General.GString)value).BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(currentValue)))))
                        {
                            this[this.tableSeznamZastupnychOsob.funkceColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// 33-character string column, the same limit as fax; a 34-character BaseValue is
            /// refused by the column when stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(33, 0)]
            public global::Telvovio.General.GString tel
            {
                get
                {
                    return ((global::Telvovio.General.GString)global::Telvovio.General.GString.Parse(this[this.tableSeznamZastupnychOsob.telColumn], (ushort)this.tableSeznamZastupnychOsob.telColumn.MaxLength, true));
                }
                set
                {
                    object currentValue = this[this.tableSeznamZastupnychOsob.telColumn];
                    if (((value == null)
                                || ((global::Telvovio.General.GDbType)value).IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamZastupnychOsob.telColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string baseValue = ((global::Telvovio.General.GString)value).BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(currentValue)))))
                        {
                            this[this.tableSeznamZastupnychOsob.telColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// 254-character string column, read and written under the same rules as the other
            /// string properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString mail
            {
                get
                {
                    return ((global::Telvovio.General.GString)global::Telvovio.General.GString.Parse(this[this.tableSeznamZastupnychOsob.mailColumn], (ushort)this.tableSeznamZastupnychOsob.mailColumn.MaxLength, true));
                }
                set
                {
                    object currentValue = this[this.tableSeznamZastupnychOsob.mailColumn];
                    if (((value == null)
                                || ((global::Telvovio.General.GDbType)value).IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamZastupnychOsob.mailColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string baseValue = ((global::Telvovio.General.GString)value).BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(currentValue)))))
                        {
                            this[this.tableSeznamZastupnychOsob.mailColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// 33-character string column. Assigning a value equal to the stored string raises no
            /// change events, so RowChanged handlers see only real changes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(33, 0)]
            public global::Telvovio.General.GString fax
            {
                get
                {
                    return ((global::Telvovio.General.GString)global::Telvovio.General.GString.Parse(this[this.tableSeznamZastupnychOsob.faxColumn], (ushort)this.tableSeznamZastupnychOsob.faxColumn.MaxLength, true));
                }
                set
                {
                    object currentValue = this[this.tableSeznamZastupnychOsob.faxColumn];
                    if (((value == null)
                                || ((global::Telvovio.General.GDbType)value).IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamZastupnychOsob.faxColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string baseValue = ((global::Telvovio.General.GString)value).BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(currentValue)))))
                        {
                            this[this.tableSeznamZastupnychOsob.faxColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// st0 through st7 are eight 50-character string columns with identical getters and
            /// setters; only the column each one reads and writes differs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString st0
            {
                get
                {
                    return ((global::Telvovio.General.GString)global::Telvovio.General.GString.Parse(this[this.tableSeznamZastupnychOsob.st0Column], (ushort)this.tableSeznamZastupnychOsob.st0Column.MaxLength, true));
                }
                set
                {
                    object currentValue = this[this.tableSeznamZastupnychOsob.st0Column];
                    if (((value == null)
                                || ((global::Telvovio.General.GDbType)value).IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamZastupnychOsob.st0Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string baseValue = ((global::Telvovio.General.GString)value).BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(currentValue)))))
                        {
                            this[this.tableSeznamZastupnychOsob.st0Column] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// st1: 50 characters; GString.Parse receives 50 from st1Column.MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString st1
            {
                get
                {
                    return ((global::Telvovio.General.GString)global::Telvovio.General.GString.Parse(this[this.tableSeznamZastupnychOsob.st1Column], (ushort)this.tableSeznamZastupnychOsob.st1Column.MaxLength, true));
                }
                set
                {
                    object currentValue = this[this.tableSeznamZastupnychOsob.st1Column];
                    if (((value == null)
                                || ((global::Telvovio.General.GDbType)value).IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamZastupnychOsob.st1Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string baseValue = ((global::Telvovio.General.GString)value).BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(currentValue)))))
                        {
                            this[this.tableSeznamZastupnychOsob.st1Column] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// st2: 50 characters. A null value on a DBNull cell writes nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString st2
            {
                get
                {
                    return ((global::Telvovio.General.GString)global::Telvovio.General.GString.Parse(this[this.tableSeznamZastupnychOsob.st2Column], (ushort)this.tableSeznamZastupnychOsob.st2Column.MaxLength, true));
                }
                set
                {
                    object currentValue = this[this.tableSeznamZastupnychOsob.st2Column];
                    if (((value == null)
                                || ((global::Telvovio.General.GDbType)value).IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamZastupnychOsob.st2Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string baseValue = ((global::Telvovio.General.GString)value).BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(currentValue)))))
                        {
                            this[this.tableSeznamZastupnychOsob.st2Column] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// st3: 50 characters; the write happens only when the cell is not a string or differs
            /// from the BaseValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString st3
            {
                get
                {
                    return ((global::Telvovio.General.GString)global::Telvovio.General.GString.Parse(this[this.tableSeznamZastupnychOsob.st3Column], (ushort)this.tableSeznamZastupnychOsob.st3Column.MaxLength, true));
                }
                set
                {
                    object currentValue = this[this.tableSeznamZastupnychOsob.st3Column];
                    if (((value == null)
                                || ((global::Telvovio.General.GDbType)value).IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamZastupnychOsob.st3Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string baseValue = ((global::Telvovio.General.GString)value).BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(currentValue)))))
                        {
                            this[this.tableSeznamZastupnychOsob.st3Column] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// st4: 50 characters, with the same skip-if-equal setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString st4
            {
                get
                {
                    return ((global::Telvovio.General.GString)global::Telvovio.General.GString.Parse(this[this.tableSeznamZastupnychOsob.st4Column], (ushort)this.tableSeznamZastupnychOsob.st4Column.MaxLength, true));
                }
                set
                {
                    object currentValue = this[this.tableSeznamZastupnychOsob.st4Column];
                    if (((value == null)
                                || ((global::Telvovio.General.GDbType)value).IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamZastupnychOsob.st4Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string baseValue = ((global::Telvovio.General.GString)value).BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(currentValue)))))
                        {
                            this[this.tableSeznamZastupnychOsob.st4Column] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// st5: 50 characters; clearing stores DBNull against AllowDBNull=false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString st5
            {
                get
                {
                    return ((global::Telvovio.General.GString)global::Telvovio.General.GString.Parse(this[this.tableSeznamZastupnychOsob.st5Column], (ushort)this.tableSeznamZastupnychOsob.st5Column.MaxLength, true));
                }
                set
                {
                    object currentValue = this[this.tableSeznamZastupnychOsob.st5Column];
                    if (((value == null)
                                || ((global::Telvovio.General.GDbType)value).IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamZastupnychOsob.st5Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string baseValue = ((global::Telvovio.General.GString)value).BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(currentValue)))))
                        {
                            this[this.tableSeznamZastupnychOsob.st5Column] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// st6: 50 characters; the getter passes the raw cell, string or DBNull, to
            /// GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString st6
            {
                get
                {
                    return ((global::Telvovio.General.GString)global::Telvovio.General.GString.Parse(this[this.tableSeznamZastupnychOsob.st6Column], (ushort)this.tableSeznamZastupnychOsob.st6Column.MaxLength, true));
                }
                set
                {
                    object currentValue = this[this.tableSeznamZastupnychOsob.st6Column];
                    if (((value == null)
                                || ((global::Telvovio.General.GDbType)value).IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamZastupnychOsob.st6Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string baseValue = ((global::Telvovio.General.GString)value).BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(currentValue)))))
                        {
                            this[this.tableSeznamZastupnychOsob.st6Column] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// st7: the last of the eight 50-character columns, index 19 in
            /// ColSeznamZastupnychOsob.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString st7
            {
                get
                {
                    return ((global::Telvovio.General.GString)global::Telvovio.General.GString.Parse(this[this.tableSeznamZastupnychOsob.st7Column], (ushort)this.tableSeznamZastupnychOsob.st7Column.MaxLength, true));
                }
                set
                {
                    object currentValue = this[this.tableSeznamZastupnychOsob.st7Column];
                    if (((value == null)
                                || ((global::Telvovio.General.GDbType)value).IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamZastupnychOsob.st7Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string baseValue = ((global::Telvovio.General.GString)value).BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(currentValue)))))
                        {
                            this[this.tableSeznamZastupnychOsob.st7Column] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Short column, index 20. The setter unboxes the current cell only after confirming it
            /// holds a short; cell 1, value 1 writes nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 aktivita
            {
                get
                {
                    return ((global::Telvovio.General.GInt16)global::Telvovio.General.GInt16.Parse(this[this.tableSeznamZastupnychOsob.aktivitaColumn]));
                }
                set
                {
                    object currentValue = this[this.tableSeznamZastupnychOsob.aktivitaColumn];
                    if (((value == null)
                                || ((global::Telvovio.General.GDbType)value).IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamZastupnychOsob.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short baseValue = ((global::Telvovio.General.GInt16)value).BaseValue;
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (baseValue != ((short)(currentValue)))))
                        {
                            this[this.tableSeznamZastupnychOsob.aktivitaColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// 12-character string column, the same limit as ixs_esu and zmenu_prov_ixs_su.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString zmenu_prov
            {
                get
                {
                    return ((global::Telvovio.General.GString)global::Telvovio.General.GString.Parse(this[this.tableSeznamZastupnychOsob.zmenu_provColumn], (ushort)this.tableSeznamZastupnychOsob.zmenu_provColumn.MaxLength, true));
                }
                set
                {
                    object currentValue = this[this.tableSeznamZastupnychOsob.zmenu_provColumn];
                    if (((value == null)
                                || ((global::Telvovio.General.GDbType)value).IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamZastupnychOsob.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string baseValue = ((global::Telvovio.General.GString)value).BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(currentValue)))))
                        {
                            this[this.tableSeznamZastupnychOsob.zmenu_provColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Short column, index 22. The getter hands the raw cell to GInt16.Parse; the setter
            /// stores a plain short, never a GInt16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 ur_pri
            {
                get
                {
                    return ((global::Telvovio.General.GInt16)global::Telvovio.General.GInt16.Parse(this[this.tableSeznamZastupnychOsob.ur_priColumn]));
                }
                set
                {
                    object currentValue = this[this.tableSeznamZastupnychOsob.ur_priColumn];
                    if (((value == null)
                                || ((global::Telvovio.General.GDbType)value).IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamZastupnychOsob.ur_priColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short baseValue = ((global::Telvovio.General.GInt16)value).BaseValue;
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (baseValue != ((short)(currentValue)))))
                        {
                            this[this.tableSeznamZastupnychOsob.ur_priColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// 100-character string column, index 23; Parse receives 100.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString id_vnitr_adr
            {
                get
                {
                    return ((global::Telvovio.General.GString)global::Telvovio.General.GString.Parse(this[this.tableSeznamZastupnychOsob.id_vnitr_adrColumn], (ushort)this.tableSeznamZastupnychOsob.id_vnitr_adrColumn.MaxLength, true));
                }
                set
                {
                    object currentValue = this[this.tableSeznamZastupnychOsob.id_vnitr_adrColumn];
                    if (((value == null)
                                || ((global::Telvovio.General.GDbType)value).IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamZastupnychOsob.id_vnitr_adrColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string baseValue = ((global::Telvovio.General.GString)value).BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(currentValue)))))
                        {
                            this[this.tableSeznamZastupnychOsob.id_vnitr_adrColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// 100-character string column, index 24, with the same skip-if-equal setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString utvar
            {
                get
                {
                    return ((global::Telvovio.General.GString)global::Telvovio.General.GString.Parse(this[this.tableSeznamZastupnychOsob.utvarColumn], (ushort)this.tableSeznamZastupnychOsob.utvarColumn.MaxLength, true));
                }
                set
                {
                    object currentValue = this[this.tableSeznamZastupnychOsob.utvarColumn];
                    if (((value == null)
                                || ((global::Telvovio.General.GDbType)value).IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamZastupnychOsob.utvarColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string baseValue = ((global::Telvovio.General.GString)value).BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(currentValue)))))
                        {
                            this[this.tableSeznamZastupnychOsob.utvarColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// 254-character string column, index 25; the same limit as zo_txt and mail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString zast_txt
            {
                get
                {
                    return ((global::Telvovio.General.GString)global::Telvovio.General.GString.Parse(this[this.tableSeznamZastupnychOsob.zast_txtColumn], (ushort)this.tableSeznamZastupnychOsob.zast_txtColumn.MaxLength, true));
                }
                set
                {
                    object currentValue = this[this.tableSeznamZastupnychOsob.zast_txtColumn];
                    if (((value == null)
                                || ((global::Telvovio.General.GDbType)value).IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamZastupnychOsob.zast_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string baseValue = ((global::Telvovio.General.GString)value).BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(currentValue)))))
                        {
                            this[this.tableSeznamZastupnychOsob.zast_txtColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Short column, index 26. Cell DBNull, value 2: the type test fails and 2 is stored;
            /// cell 2, value 2: no write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_zo
            {
                get
                {
                    return ((global::Telvovio.General.GInt16)global::Telvovio.General.GInt16.Parse(this[this.tableSeznamZastupnychOsob.typ_zoColumn]));
                }
                set
                {
                    object currentValue = this[this.tableSeznamZastupnychOsob.typ_zoColumn];
                    if (((value == null)
                                || ((global::Telvovio.General.GDbType)value).IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamZastupnychOsob.typ_zoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short baseValue = ((global::Telvovio.General.GInt16)value).BaseValue;
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (baseValue != ((short)(currentValue)))))
                        {
                            this[this.tableSeznamZastupnychOsob.typ_zoColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Short column, index 27, the last of the five short columns; same read and write
            /// rules as por_zast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 pristup
            {
                get
                {
                    return ((global::Telvovio.General.GInt16)global::Telvovio.General.GInt16.Parse(this[this.tableSeznamZastupnychOsob.pristupColumn]));
                }
                set
                {
                    object currentValue = this[this.tableSeznamZastupnychOsob.pristupColumn];
                    if (((value == null)
                                || ((global::Telvovio.General.GDbType)value).IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamZastupnychOsob.pristupColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short baseValue = ((global::Telvovio.General.GInt16)value).BaseValue;
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (baseValue != ((short)(currentValue)))))
                        {
                            this[this.tableSeznamZastupnychOsob.pristupColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// 200-character string column, index 28; the only column with this limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(200, 0)]
            public global::Telvovio.General.GString zmenu_prov_rf
            {
                get
                {
                    return ((global::Telvovio.General.GString)global::Telvovio.General.GString.Parse(this[this.tableSeznamZastupnychOsob.zmenu_prov_rfColumn], (ushort)this.tableSeznamZastupnychOsob.zmenu_prov_rfColumn.MaxLength, true));
                }
                set
                {
                    object currentValue = this[this.tableSeznamZastupnychOsob.zmenu_prov_rfColumn];
                    if (((value == null)
                                || ((global::Telvovio.General.GDbType)value).IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamZastupnychOsob.zmenu_prov_rfColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string baseValue = ((global::Telvovio.General.GString)value).BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(currentValue)))))
                        {
                            this[this.tableSeznamZastupnychOsob.zmenu_prov_rfColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// 12-character string column, index 29, the last column in the table and in ItemArray.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString zmenu_prov_ixs_su
            {
                get
                {
                    return ((global::Telvovio.General.GString)global::Telvovio.General.GString.Parse(this[this.tableSeznamZastupnychOsob.zmenu_prov_ixs_suColumn], (ushort)this.tableSeznamZastupnychOsob.zmenu_prov_ixs_suColumn.MaxLength, true));
                }
                set
                {
                    object currentValue = this[this.tableSeznamZastupnychOsob.zmenu_prov_ixs_suColumn];
                    if (((value == null)
                                || ((global::Telvovio.General.GDbType)value).IsNull))
                    {
                        if ((currentValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznamZastupnychOsob.zmenu_prov_ixs_suColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string baseValue = ((global::Telvovio.General.GString)value).BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(currentValue)))))
                        {
                            this[this.tableSeznamZastupnychOsob.zmenu_prov_ixs_suColumn] = baseValue;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Row event argument class
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public class SeznamZastupnychOsobRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478
        {
            /// <summary>
            /// Row and action captured when a typed row event is raised; the class exposes them
            /// read-only.
            /// </summary>
            private SeznamZastupnychOsobRow eventRow;
            private global::System.Data.DataRowAction eventAction;



            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamZastupnychOsobRowChangeEvent(SeznamZastupnychOsobRow row, global::System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamZastupnychOsobRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Column positions in InitClass order. For tables built by InitClass, each member's value
        /// is that column's index in Columns and in ItemArray; for example,
        /// (int)ColSeznamZastupnychOsob.mail is 10, the eleventh column. Adding or moving a column
        /// in InitClass needs the same change here and in the thirty-argument
        /// AddSeznamZastupnychOsobRow.
        /// </summary>
        public enum ColSeznamZastupnychOsob
        {
            ixs_esu = 0,
            lic = 1,
            por_zast = 2,
            tit_pred = 3,
            zo_txt = 4,
            jmeno = 5,
            prijmeni = 6,
            tit_za = 7,
            funkce = 8,
            tel = 9,
            mail = 10,
            fax = 11,
            st0 = 12,
            st1 = 13,
            st2 = 14,
            st3 = 15,
            st4 = 16,
            st5 = 17,
            st6 = 18,
            st7 = 19,
            aktivita = 20,
            zmenu_prov = 21,
            ur_pri = 22,
            id_vnitr_adr = 23,
            utvar = 24,
            zast_txt = 25,
            typ_zo = 26,
            pristup = 27,
            zmenu_prov_rf = 28,
            zmenu_prov_ixs_su = 29,
        }

        /// <summary>
        /// Handler signature for the four typed row events of SeznamZastupnychOsobDataTable.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public delegate void SeznamZastupnychOsobRowChangeEventHandler(object sender, SeznamZastupnychOsobRowChangeEvent e);



        /// <summary>
        /// Typed reference to the single table. It is set by InitClass and reset by each InitVars
        /// call to whatever Tables holds under the name SeznamZastupnychOsob, or null when nothing
        /// is there.
        /// </summary>
        private SeznamZastupnychOsobDataTable tableSeznamZastupnychOsob;

        /// <summary>
        /// Returns the cached field rather than looking the table up, so it is only as current as
        /// the last InitClass or InitVars call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamZastupnychOsobDataTable SeznamZastupnychOsob
        {
            get
            {
                return this.tableSeznamZastupnychOsob;
            }
        }

        /// <summary>
        /// Kept in its own field. InitClass sets IncludeSchema, and Clone copies it to the clone.
        /// DataSet reads this virtual property when serializing to decide whether the schema goes
        /// with the data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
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

        /// <summary>
        /// Returns the base collection unchanged; the Hidden visibility keeps the designer from
        /// writing it out.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables
        {
            get
            {
                return base.Tables;
            }
        }

        /// <summary>
        /// Same as Tables: the base collection, hidden from designer serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations
        {
            get
            {
                return base.Relations;
            }
        }

        /// <summary>
        /// Initialized before any constructor body runs, so the deserialization constructor also
        /// starts from IncludeSchema.
        /// </summary>
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;
        /// <summary>
        /// SchemaChanged is hooked only after InitClass, so adding the table during InitClass does
        /// not trigger it. Later removals from Tables or Relations call InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamZastupnychOsobDataSet()
        {
            this.BeginInit();
            this.InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        /// <summary>
        /// Restores the dataset from a SerializationInfo. The base constructor is called with false
        /// as its third argument; the typed schema is then rebuilt here along one of two paths.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamZastupnychOsobDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false)
        {
            // Binary format: InitVars(false) rebinds only the table field and leaves the table's
            // column fields alone, since the table's own serialization constructor binds those.
            // SchemaChanged is hooked and the XML steps are skipped.
            if ((this.IsBinarySerialized(info, context) == true))
            {
                this.InitVars(false);
                CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // XML format: the schema arrives as a string stored under the key "XmlSchema".
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema is loaded into a temporary DataSet first. Only the
            // table named SeznamZastupnychOsob is recreated as the typed table. The temporary
            // dataset's settings are copied, and Merge with MissingSchemaAction.Add brings over
            // the columns and anything else the schema defines. InitVars then binds the table and
            // column fields to the merged columns.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema))
            {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["SeznamZastupnychOsob"] != null))
                {
                    base.Tables.Add(new SeznamZastupnychOsobDataTable(ds.Tables["SeznamZastupnychOsob"]));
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
                // Otherwise the schema is read straight into this dataset.
                this.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));
            }
            // Reads the row data from info into the schema built above, so it must come after the
            // schema steps.
            this.GetSerializationData(info, context);
            // Hooked last, so the table additions made while rebuilding never reach SchemaChanged,
            // which reacts only to removals anyway.
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// DataSet calls this override when it needs the typed schema rebuilt from code rather than
        /// read from serialized data. It repeats the constructor's BeginInit, InitClass, EndInit
        /// sequence but does not hook SchemaChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// base.Clone copies the schema without data into a new typed instance. InitVars rebinds
        /// the clone's fields to its own table and columns, and the schema serialization mode is
        /// carried over explicitly because it lives in a field of this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone()
        {
            SeznamZastupnychOsobDataSet cln = ((SeznamZastupnychOsobDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false keeps the designer from writing Tables out; InitClass rebuilds the table
        /// from code instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables()
        {
            return false;
        }

        /// <summary>
        /// Returning false keeps Relations out of designer serialization as well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations()
        {
            return false;
        }

        /// <summary>
        /// Called when this dataset is read through IXmlSerializable.
        /// DetermineSchemaSerializationMode inspects the incoming XML to choose a path.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader)
        {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema))
            {
                // Reset clears the current schema and data first, so the table comes back through
                // the merge below, and the cached fields are rebound by InitVars at the end.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                // Only a table with this exact name is turned into the typed table; other tables
                // in the XML arrive as plain tables through Merge.
                if ((ds.Tables["SeznamZastupnychOsob"] != null))
                {
                    base.Tables.Add(new SeznamZastupnychOsobDataTable(ds.Tables["SeznamZastupnychOsob"]));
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
                // Without an inline schema the XML is read into the existing typed schema, and the
                // fields are rebound afterwards.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Writes this dataset's schema through an XmlTextWriter with no explicit encoding into a
        /// memory stream, rewinds it, and parses it back. Each call therefore yields a new
        /// XmlSchema object, which is why both static schema providers compare schemas by their
        /// bytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable()
        {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }

        /// <summary>
        /// Shorthand that rebinds both the dataset's table field and the table's column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars()
        {
            this.InitVars(true);
        }

        /// <summary>
        /// The cast requires the table under that name to be a SeznamZastupnychOsobDataTable; a
        /// plain DataTable there makes it throw InvalidCastException. With no such table the field
        /// becomes null and the initTable branch skips it. UpdateFromNamespace(true) runs in every
        /// case.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable)
        {
            this.tableSeznamZastupnychOsob = ((SeznamZastupnychOsobDataTable)(base.Tables["SeznamZastupnychOsob"]));
            if ((initTable == true))
            {
                if ((this.tableSeznamZastupnychOsob != null))
                {
                    this.tableSeznamZastupnychOsob.InitVars();
                }
            }
            this.UpdateFromNamespace(true);;
        }

        /// <summary>
        /// Sets the dataset's identity for XML: its name, an empty prefix and a fixed namespace.
        /// Locale is fixed at en-US, which DataSet applies to string comparisons and sorting in its
        /// tables unless a table sets its own. The typed table is then created, which also builds
        /// its columns, and added under its name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass()
        {
            this.DataSetName = "SeznamZastupnychOsobDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Esu.SeznamZastupnychOsob/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.tableSeznamZastupnychOsob = new SeznamZastupnychOsobDataTable();
            base.Tables.Add(this.tableSeznamZastupnychOsob);
            #region GeneratedXmetaInit
            // Inherited fields set for the base class: m_ixsxme gets a fixed identifier string,
            // m_xmeta_ver 1 and m_xmeta_subver 0.
            this.m_ixsxme = "Esu.SeznamZastupnychOsob";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
            #endregion
        }

        /// <summary>
        /// Keeps the designer from serializing the SeznamZastupnychOsob property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznamZastupnychOsob()
        {
            return false;
        }

        /// <summary>
        /// Handles changes to both Tables and Relations, but only removals trigger a rebind. After
        /// Tables.Remove of the table, InitVars finds nothing under the name and the
        /// SeznamZastupnychOsob property returns null. Additions leave the cached field as it is,
        /// so a table added later under that name is picked up only by the next InitVars call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e)
        {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove))
            {
                this.InitVars();
            }
        }

        /// <summary>
        /// Dataset-level schema provider named in the class's XmlSchemaProvider attribute. It
        /// describes the dataset as a sequence holding one any element from the dataset's
        /// namespace, and adds the dataset's schema to xs unless the same byte comparison as in
        /// GetTypedTableSchema finds a match.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs)
        {
            SeznamZastupnychOsobDataSet ds = new SeznamZastupnychOsobDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // MinOccurs and MaxOccurs keep their default of 1, so exactly one element from the
            // dataset namespace is expected.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // A fresh schema object on every call; it is compared by its serialized bytes, never
            // by reference.
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace))
            {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try
                {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
                    {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Same scan as in GetTypedTableSchema: streams of different length skip
                        // it, and reaching the end of s1 while the bytes agree returns type
                        // without adding dsSchema.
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
                    // The streams are closed on every exit, including the early return.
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
            // Reached when the namespace was new to xs or no candidate matched; the dataset schema
            // is added, and the same type is returned either way.
            xs.Add(dsSchema);
            return type;
        }
    }
}
#pragma warning restore 1591
