/*
 * Defines a typed DataTable, nested in GSzrAiscDataSet, that holds 38 columns of string, short,
 * int, decimal and DateTime values, keeps each DataColumn in a field and hands out rows as
 * SzrladcRow. A new table builds its columns and constraints in InitClass. Tables restored from
 * serialized data or cloned rebind the same fields by column name in InitVars. Rows are created
 * through NewRowFromBuilder, which makes the casts to SzrladcRow in the indexer and the four typed
 * row events valid. GetTypedTableSchema supplies the XML schema type and adds the dataset schema
 * to the caller's set unless an identical one is already there.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Xml;
using System.Runtime.Serialization;
using System.Xml.Schema;
using Telvovio.General.GeneratedBy;
using Telvovio.General;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
namespace Telvovio.SzrRob.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GSzrAiscDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class GSzrAiscDataSet : GDataSet, GDataSetGenerator478 {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class SzrladcDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, GDataSetGenerator478, IEnumerable<SzrladcRow> {
            
            /// <summary>
            /// Each column field is set either by InitClass, when a new table is built, or by
            /// InitVars, when the columns already exist. Until one of them runs, the field is null.
            /// This one is a string column and one of only three columns that reject DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnaifo;
            
            /// <summary>
            /// A short column that InitClass sets to AllowDBNull false. With no default value, a
            /// new row starts with DBNull here, so it has to be assigned before the row enters the
            /// table.
            /// </summary>
            private global::System.Data.DataColumn columnstav_adc;
            
            /// <summary>
            /// A short column with no null constraint, unlike stav_adc and typ_adc, which share its
            /// type.
            /// </summary>
            private global::System.Data.DataColumn columnpor_cislo;
            
            /// <summary>
            /// The third required column, alongside aifo and stav_adc. It is a short, and its text
            /// form has its own column below.
            /// </summary>
            private global::System.Data.DataColumn columntyp_adc;
            
            /// <summary>
            /// A string column that InitClass gives no MaxLength, so its length is not limited at
            /// the table level. By contrast, typ_dor_adr is capped at 100.
            /// </summary>
            private global::System.Data.DataColumn columntyp_adc_txt;
            
            private global::System.Data.DataColumn columntyp_dor_adr;
            
            /// <summary>
            /// The only decimal column of the table, and it accepts DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnidam;
            
            /// <summary>
            /// pcd, psc, kod_obce, kod_okresu, cislo_domovni, cislo_orientacni and ais are the int
            /// columns. None of them has a null constraint.
            /// </summary>
            private global::System.Data.DataColumn columnpcd;
            
            private global::System.Data.DataColumn columnpsc;
            
            private global::System.Data.DataColumn columnulice;
            
            private global::System.Data.DataColumn columncast_obce;
            
            private global::System.Data.DataColumn columnmestska_cast;
            
            private global::System.Data.DataColumn columnprazsky_obvod;
            
            private global::System.Data.DataColumn columnkod_obce;
            
            private global::System.Data.DataColumn columnobec;
            
            private global::System.Data.DataColumn columnkod_okresu;
            
            private global::System.Data.DataColumn columnokres;
            
            private global::System.Data.DataColumn columncislo_domovni;
            
            private global::System.Data.DataColumn columndruh_cisla_domov;
            
            private global::System.Data.DataColumn columncislo_orientacni;
            
            private global::System.Data.DataColumn columnznak_cisla_orien;
            
            /// <summary>
            /// datum_od, datum_do and cas_odpovedi are the DateTime columns. All three accept
            /// DBNull.
            /// </summary>
            private global::System.Data.DataColumn columndatum_od;
            
            private global::System.Data.DataColumn columndatum_do;
            
            private global::System.Data.DataColumn columnadresa;
            
            private global::System.Data.DataColumn columnkod_statu;
            
            private global::System.Data.DataColumn columnkod_statu_csu;
            
            private global::System.Data.DataColumn columnstat;
            
            private global::System.Data.DataColumn columnmisto;
            
            /// <summary>
            /// A string column capped at 36 characters, the same cap InitClass gives
            /// agenda_zadost_id, iszr_zadost_id and reg_zadost_id.
            /// </summary>
            private global::System.Data.DataColumn columnovm;
            
            private global::System.Data.DataColumn columnais;
            
            private global::System.Data.DataColumn columnagenda;
            
            private global::System.Data.DataColumn columnagendova_role;
            
            private global::System.Data.DataColumn columnuzivatel;
            
            private global::System.Data.DataColumn columnduvod_ucel;
            
            private global::System.Data.DataColumn columnagenda_zadost_id;
            
            private global::System.Data.DataColumn columniszr_zadost_id;
            
            private global::System.Data.DataColumn columnreg_zadost_id;
            
            private global::System.Data.DataColumn columncas_odpovedi;
            
            /// <summary>
            /// Each XxxColumn property returns its cached field without a lookup. It is therefore
            /// null on a table made by the internal copy constructor, which neither adds columns
            /// nor calls InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aifoColumn {
                get {
                    return this.columnaifo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_adcColumn {
                get {
                    return this.columnstav_adc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cisloColumn {
                get {
                    return this.columnpor_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_adcColumn {
                get {
                    return this.columntyp_adc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_adc_txtColumn {
                get {
                    return this.columntyp_adc_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_dor_adrColumn {
                get {
                    return this.columntyp_dor_adr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idamColumn {
                get {
                    return this.columnidam;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pcdColumn {
                get {
                    return this.columnpcd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pscColumn {
                get {
                    return this.columnpsc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uliceColumn {
                get {
                    return this.columnulice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cast_obceColumn {
                get {
                    return this.columncast_obce;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mestska_castColumn {
                get {
                    return this.columnmestska_cast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prazsky_obvodColumn {
                get {
                    return this.columnprazsky_obvod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kod_obceColumn {
                get {
                    return this.columnkod_obce;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn obecColumn {
                get {
                    return this.columnobec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kod_okresuColumn {
                get {
                    return this.columnkod_okresu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn okresColumn {
                get {
                    return this.columnokres;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cislo_domovniColumn {
                get {
                    return this.columncislo_domovni;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn druh_cisla_domovColumn {
                get {
                    return this.columndruh_cisla_domov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cislo_orientacniColumn {
                get {
                    return this.columncislo_orientacni;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn znak_cisla_orienColumn {
                get {
                    return this.columnznak_cisla_orien;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn datum_odColumn {
                get {
                    return this.columndatum_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn datum_doColumn {
                get {
                    return this.columndatum_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adresaColumn {
                get {
                    return this.columnadresa;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kod_statuColumn {
                get {
                    return this.columnkod_statu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kod_statu_csuColumn {
                get {
                    return this.columnkod_statu_csu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn statColumn {
                get {
                    return this.columnstat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mistoColumn {
                get {
                    return this.columnmisto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ovmColumn {
                get {
                    return this.columnovm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aisColumn {
                get {
                    return this.columnais;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn agendaColumn {
                get {
                    return this.columnagenda;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn agendova_roleColumn {
                get {
                    return this.columnagendova_role;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uzivatelColumn {
                get {
                    return this.columnuzivatel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn duvod_ucelColumn {
                get {
                    return this.columnduvod_ucel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn agenda_zadost_idColumn {
                get {
                    return this.columnagenda_zadost_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn iszr_zadost_idColumn {
                get {
                    return this.columniszr_zadost_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reg_zadost_idColumn {
                get {
                    return this.columnreg_zadost_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cas_odpovediColumn {
                get {
                    return this.columncas_odpovedi;
                }
            }
            
            /// <summary>
            /// Reads the count through the Rows property declared at the end of the class, not
            /// through base.Rows directly. Browsable(false) keeps it out of designer property
            /// lists.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            #pragma warning disable 108
            /// <summary>
            /// Casts the row at index to SzrladcRow. The cast holds for rows this table creates,
            /// because NewRowFromBuilder builds each of them as a SzrladcRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrladcRow this[int index] {
                get {
                    return ((SzrladcRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Raised from OnRowChanging after the base RowChanging event, with the row already
            /// cast. The three events below follow the same pattern for changed, deleting and
            /// deleted rows.
            /// </summary>
            public event SzrladcRowChangeEventHandler SzrladcRowChanging;
            
            public event SzrladcRowChangeEventHandler SzrladcRowChanged;
            
            public event SzrladcRowChangeEventHandler SzrladcRowDeleting;
            
            public event SzrladcRowChangeEventHandler SzrladcRowDeleted;
            #pragma warning restore 108
            /// <summary>
            /// Builds an empty table named Szrladc with all 38 columns. The name is set first, and
            /// InitClass runs between BeginInit and EndInit so the column setup is handled as one
            /// initialization.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrladcDataTable() {
                this.TableName = "Szrladc";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies the name and settings from table but adds no columns or rows, so every column
            /// field stays null here. table must belong to a DataSet, because its DataSet's
            /// CaseSensitive, Locale and Namespace are read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SzrladcDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Each setting is copied only when it differs from the owning DataSet's value, so
                // a table that merely inherits the DataSet's setting keeps inheriting it instead
                // of fixing its own copy.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names, so two culture objects with the
                // same name count as equal and no Locale is set.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, whatever the DataSet
                // holds.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Restores the table from serialized data. base(info, context) recreates the columns,
            /// and InitVars then points each column field at them by name. Without that call, every
            /// XxxColumn property would return null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SzrladcDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a row, normally one obtained from NewSzrladcRow, by way of the Rows wrapper
            /// property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSzrladcRow(SzrladcRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Non-generic enumeration, which also goes through the Rows wrapper property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone makes the copy through CreateInstance, so the cast to SzrladcDataTable
            /// holds. InitVars then rebinds the clone's column fields to the columns in its own
            /// collection, so its XxxColumn properties refer to the clone's columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SzrladcDataTable cln = ((SzrladcDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Called by base DataTable operations such as Clone to get an empty table of this
            /// type. The new table already has all 38 columns from InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SzrladcDataTable();
            }
            
            /// <summary>
            /// Looks each column up by name in the existing collection. The DataColumnCollection
            /// string indexer returns null for a missing name, so a table lacking, say,
            /// cas_odpovedi gets a null cas_odpovediColumn rather than an error. These names must
            /// stay identical to the ones used in InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnaifo = base.Columns["aifo"];
                this.columnstav_adc = base.Columns["stav_adc"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columntyp_adc = base.Columns["typ_adc"];
                this.columntyp_adc_txt = base.Columns["typ_adc_txt"];
                this.columntyp_dor_adr = base.Columns["typ_dor_adr"];
                this.columnidam = base.Columns["idam"];
                this.columnpcd = base.Columns["pcd"];
                this.columnpsc = base.Columns["psc"];
                this.columnulice = base.Columns["ulice"];
                this.columncast_obce = base.Columns["cast_obce"];
                this.columnmestska_cast = base.Columns["mestska_cast"];
                this.columnprazsky_obvod = base.Columns["prazsky_obvod"];
                this.columnkod_obce = base.Columns["kod_obce"];
                this.columnobec = base.Columns["obec"];
                this.columnkod_okresu = base.Columns["kod_okresu"];
                this.columnokres = base.Columns["okres"];
                this.columncislo_domovni = base.Columns["cislo_domovni"];
                this.columndruh_cisla_domov = base.Columns["druh_cisla_domov"];
                this.columncislo_orientacni = base.Columns["cislo_orientacni"];
                this.columnznak_cisla_orien = base.Columns["znak_cisla_orien"];
                this.columndatum_od = base.Columns["datum_od"];
                this.columndatum_do = base.Columns["datum_do"];
                this.columnadresa = base.Columns["adresa"];
                this.columnkod_statu = base.Columns["kod_statu"];
                this.columnkod_statu_csu = base.Columns["kod_statu_csu"];
                this.columnstat = base.Columns["stat"];
                this.columnmisto = base.Columns["misto"];
                this.columnovm = base.Columns["ovm"];
                this.columnais = base.Columns["ais"];
                this.columnagenda = base.Columns["agenda"];
                this.columnagendova_role = base.Columns["agendova_role"];
                this.columnuzivatel = base.Columns["uzivatel"];
                this.columnduvod_ucel = base.Columns["duvod_ucel"];
                this.columnagenda_zadost_id = base.Columns["agenda_zadost_id"];
                this.columniszr_zadost_id = base.Columns["iszr_zadost_id"];
                this.columnreg_zadost_id = base.Columns["reg_zadost_id"];
                this.columncas_odpovedi = base.Columns["cas_odpovedi"];
            }
            
            /// <summary>
            /// Creates and adds the 38 columns in a fixed order, so aifo gets ordinal 0 and
            /// cas_odpovedi ordinal 37. Each column maps to an XML element and has no computed
            /// expression. Constraints are set only after every column has been added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnaifo = new global::System.Data.DataColumn("aifo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaifo);
                this.columnstav_adc = new global::System.Data.DataColumn("stav_adc", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_adc);
                this.columnpor_cislo = new global::System.Data.DataColumn("por_cislo", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columntyp_adc = new global::System.Data.DataColumn("typ_adc", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_adc);
                this.columntyp_adc_txt = new global::System.Data.DataColumn("typ_adc_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_adc_txt);
                this.columntyp_dor_adr = new global::System.Data.DataColumn("typ_dor_adr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_dor_adr);
                this.columnidam = new global::System.Data.DataColumn("idam", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidam);
                this.columnpcd = new global::System.Data.DataColumn("pcd", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpcd);
                this.columnpsc = new global::System.Data.DataColumn("psc", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpsc);
                this.columnulice = new global::System.Data.DataColumn("ulice", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnulice);
                this.columncast_obce = new global::System.Data.DataColumn("cast_obce", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncast_obce);
                this.columnmestska_cast = new global::System.Data.DataColumn("mestska_cast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmestska_cast);
                this.columnprazsky_obvod = new global::System.Data.DataColumn("prazsky_obvod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprazsky_obvod);
                this.columnkod_obce = new global::System.Data.DataColumn("kod_obce", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod_obce);
                this.columnobec = new global::System.Data.DataColumn("obec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobec);
                this.columnkod_okresu = new global::System.Data.DataColumn("kod_okresu", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod_okresu);
                this.columnokres = new global::System.Data.DataColumn("okres", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnokres);
                this.columncislo_domovni = new global::System.Data.DataColumn("cislo_domovni", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncislo_domovni);
                this.columndruh_cisla_domov = new global::System.Data.DataColumn("druh_cisla_domov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndruh_cisla_domov);
                this.columncislo_orientacni = new global::System.Data.DataColumn("cislo_orientacni", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncislo_orientacni);
                this.columnznak_cisla_orien = new global::System.Data.DataColumn("znak_cisla_orien", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnznak_cisla_orien);
                this.columndatum_od = new global::System.Data.DataColumn("datum_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndatum_od);
                this.columndatum_do = new global::System.Data.DataColumn("datum_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndatum_do);
                this.columnadresa = new global::System.Data.DataColumn("adresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadresa);
                this.columnkod_statu = new global::System.Data.DataColumn("kod_statu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod_statu);
                this.columnkod_statu_csu = new global::System.Data.DataColumn("kod_statu_csu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod_statu_csu);
                this.columnstat = new global::System.Data.DataColumn("stat", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat);
                this.columnmisto = new global::System.Data.DataColumn("misto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmisto);
                this.columnovm = new global::System.Data.DataColumn("ovm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnovm);
                this.columnais = new global::System.Data.DataColumn("ais", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnais);
                this.columnagenda = new global::System.Data.DataColumn("agenda", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnagenda);
                this.columnagendova_role = new global::System.Data.DataColumn("agendova_role", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnagendova_role);
                this.columnuzivatel = new global::System.Data.DataColumn("uzivatel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuzivatel);
                this.columnduvod_ucel = new global::System.Data.DataColumn("duvod_ucel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnduvod_ucel);
                this.columnagenda_zadost_id = new global::System.Data.DataColumn("agenda_zadost_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnagenda_zadost_id);
                this.columniszr_zadost_id = new global::System.Data.DataColumn("iszr_zadost_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniszr_zadost_id);
                this.columnreg_zadost_id = new global::System.Data.DataColumn("reg_zadost_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreg_zadost_id);
                this.columncas_odpovedi = new global::System.Data.DataColumn("cas_odpovedi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncas_odpovedi);
                // Only aifo, stav_adc and typ_adc reject DBNull; every other column accepts it. A
                // row that still holds DBNull in one of these three is refused when it is added to
                // the table.
                this.columnaifo.AllowDBNull = false;
                this.columnaifo.MaxLength = 24;
                this.columnstav_adc.AllowDBNull = false;
                this.columntyp_adc.AllowDBNull = false;
                // MaxLength limits apply to string columns, and assigning a longer string raises
                // an ArgumentException. The limits range from 10 characters for druh_cisla_domov
                // and znak_cisla_orien to 255 for adresa and duvod_ucel.
                this.columntyp_dor_adr.MaxLength = 100;
                this.columnulice.MaxLength = 100;
                this.columncast_obce.MaxLength = 100;
                this.columnmestska_cast.MaxLength = 100;
                this.columnprazsky_obvod.MaxLength = 100;
                this.columnobec.MaxLength = 100;
                this.columnokres.MaxLength = 100;
                this.columndruh_cisla_domov.MaxLength = 10;
                this.columnznak_cisla_orien.MaxLength = 10;
                this.columnadresa.MaxLength = 255;
                this.columnkod_statu.MaxLength = 50;
                this.columnkod_statu_csu.MaxLength = 50;
                this.columnstat.MaxLength = 100;
                this.columnmisto.MaxLength = 100;
                this.columnovm.MaxLength = 36;
                this.columnagenda.MaxLength = 15;
                this.columnagendova_role.MaxLength = 15;
                this.columnuzivatel.MaxLength = 100;
                this.columnduvod_ucel.MaxLength = 255;
                this.columnagenda_zadost_id.MaxLength = 36;
                this.columniszr_zadost_id.MaxLength = 36;
                this.columnreg_zadost_id.MaxLength = 36;
            }
            
            /// <summary>
            /// Returns a detached row with this table's schema. NewRow goes through
            /// NewRowFromBuilder, so the cast succeeds. The row joins the table only when it is
            /// added, and aifo, stav_adc and typ_adc must be filled before then.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrladcRow NewSzrladcRow() {
                return ((SzrladcRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The hook DataTable calls whenever it needs a new row object. Returning SzrladcRow
            /// here is what makes every cast to SzrladcRow in this class valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SzrladcRow(builder);
            }
            
            /// <summary>
            /// Runs base handling first, so handlers of the base RowChanged event fire before
            /// SzrladcRowChanged. The typed event is raised only when at least one handler is
            /// attached, and it carries the same row and action as e.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SzrladcRowChanged != null)) {
                    this.SzrladcRowChanged(this, new SzrladcRowChangeEvent(((SzrladcRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Uses the same order for the notification before a change: the base RowChanging
            /// handlers first, then SzrladcRowChanging.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SzrladcRowChanging != null)) {
                    this.SzrladcRowChanging(this, new SzrladcRowChangeEvent(((SzrladcRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after the deletion. The row in e.Row is then in the Deleted state, so reading
            /// its current values throws DeletedRowInaccessibleException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SzrladcRowDeleted != null)) {
                    this.SzrladcRowDeleted(this, new SzrladcRowChangeEvent(((SzrladcRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the deletion, while the row's current values can still be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SzrladcRowDeleting != null)) {
                    this.SzrladcRowDeleting(this, new SzrladcRowChangeEvent(((SzrladcRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes row by way of the Rows wrapper property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSzrladcRow(SzrladcRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// The static method named by the XmlSchemaProviderAttribute on this class.
            /// XmlSerializer finds it by that name, so renaming it breaks schema export. It
            /// describes the table as wildcard content with two fixed attributes and makes sure xs
            /// holds the dataset's schema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh GSzrAiscDataSet supplies the namespace and the full schema, so the
                // result does not depend on any existing instance.
                GSzrAiscDataSet ds = new GSzrAiscDataSet();
                // The first wildcard allows any number of elements, zero included, from the XML
                // Schema namespace, with lax validation, which leaves room for an inline schema
                // before the data.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard requires exactly one element from the diffgram namespace,
                // since MaxOccurs keeps its default of 1. Lax validation checks it only where a
                // declaration is known.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The two attributes record the dataset namespace and the table type name
                // SzrladcDataTable as fixed values in the emitted type.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SzrladcDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // When xs already has schemas for the dataset's target namespace, each one is
                // written out and compared byte for byte with dsSchema. An identical schema means
                // nothing is added, which keeps repeated calls from registering the same schema
                // twice.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // Both buffers are closed in the finally block, including on the early return
                    // from inside the loop.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // Truncating s2 before each write matters. Without it, bytes left from
                            // a longer earlier schema would remain at the end, and the length
                            // check would compare the wrong sizes.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Only schemas of the same length are scanned; a length mismatch moves
                            // straight on to the next candidate.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // The empty loop body is intended: the condition itself reads one
                                // byte from each stream. The loop stops at the first pair of bytes
                                // that differ or once s1 is fully read.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // A fully read s1 is taken as a match, so type is returned without
                                // touching xs.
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
                // Reached when xs has no schema for the target namespace or no candidate matched,
                // so the dataset schema is added.
                xs.Add(dsSchema);
                return type;
            }
            
            /// <summary>
            /// Hides DataTable.Rows with a typed wrapper. A new GDataRowCollection around base.Rows
            /// is created on every access, so Count, the indexer, Add, Remove and enumeration above
            /// each work through a fresh wrapper. Code that holds a plain DataTable reference still
            /// reaches base.Rows.
            /// </summary>
            public GDataRowCollection<SzrladcRow> Rows {
                get {
                    return new GDataRowCollection<SzrladcRow>(base.Rows);
                }
            }
        }
    }
}
