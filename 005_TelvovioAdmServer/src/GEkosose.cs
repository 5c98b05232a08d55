/*
 * Reads, validates and writes one row of table ekosose, holding its values in a GEkososeDto that
 * the typed properties and the string-keyed SetValue and GetValue all share through _dto. DbSave
 * is the entry point. It trims the strings, then turns a generic save into an insert or an update
 * depending on whether ixs_ose is empty. Next it applies defaults (insert only), the computed
 * audit values, validation and the database write, and it ends with DbSave_ginhobj using the saved
 * name and activity. Validation combines the rule list built in GEkososeInit with a numeric
 * ordering check on rokmes_od and rokmes_do in CheckValue. Static parallel arrays describe each
 * column's name, database type, G type, size and mandatory flag at the same index, and both
 * truncation paths look up string limits by that index.
 */
using System;
using System.Collections.Immutable;

using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Adm.Interface;


namespace Telvovio.Adm.Server
{
    /// <summary>
    /// The Table Gen Info properties return the static arrays themselves, so every instance and
    /// caller shares them, and a write into one of them changes the column metadata for every
    /// instance.
    /// </summary>
    public class GEkosose: GAdmAppLogicDtoGen<GEkososeDto>, IGDtoControler
    {
        //------------------------------------------------------------------------------------

        /// <summary>
        /// Interní metoda sloužící k doplnění stejných akcí v constructoru objektu
        /// </summary>
        private void GEkososeInit()
        {
            typ_obj = GGincobjEnumShort.Ekosose;
            ValidationRules.Add("ixs_ose", ValidatorActionAccess,typ_obj);
            // The ixs_ose rule takes Ekosose.IxsNeurceno as its argument, and the rule after it
            // checks ixs_ose against the table named by Ekosose.STabName, column ixs_ose.
            ValidationRules.Add("ixs_ose", ValidatorIxsNotSystemProtected, GGincobjEnumShort.Ekosose.IxsNeurceno);
            ValidationRules.Add("ixs_ose", ValidatorIxsIsInDb, GGincobjEnumShort.Ekosose.STabName, "ixs_ose");
            // aktivita is checked three ways: as a member of GGincaktEnumShort here, as not null,
            // and as present in column aktivita of gincakt further down.
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            ValidationRules.Add("dat_od", ValidatorNotNull);
            ValidationRules.Add("dat_do", ValidatorNotNull);
            // This two-column rule relates dat_od to dat_do through ValidatorLowerHigher. On
            // insert, the NotNull rules for both dates can pass even when the caller omits them,
            // because SetDefaultValue fills them first.
            ValidationRules.Add("dat_od", "dat_do", ValidatorLowerHigher);
            ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
            ValidationRules.Add("aktivita", ValidatorNotNull);
            ValidationRules.Add("priz_osv", ValidatorNotNull);
            ValidationRules.Add("typ_elem", ValidatorNotNull);
            ValidationRules.Add("typ_ose", ValidatorNotNull);
            // dat_zmena and zmenu_prov can pass these NotNull rules because DbSave calls
            // SetComputeValue, which sets both, before every CheckValue.
            ValidationRules.Add("dat_zmena", ValidatorNotNull);
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);
            // Besides being required, rokmes_od and rokmes_do are parsed and compared as integers
            // in CheckValue.
            ValidationRules.Add("rokmes_od", ValidatorNotNull);
            ValidationRules.Add("rokmes_do", ValidatorNotNull);
            // Lookup rules give the table first and the column second. zmenu_prov is checked
            // against column ixs_zmp of ginszmp, while every other lookup uses a column with the
            // same name as the attribute.
            ValidationRules.Add("ixs_dwd", ValidatorIsInDb, "ekosdwd", "ixs_dwd");
            ValidationRules.Add("ixs_kto", ValidatorIsInDb, "ekoskto", "ixs_kto");
            ValidationRules.Add("priz_osv", ValidatorIsInDb, "ekocpov", "priz_osv");
            ValidationRules.Add("typ_elem", ValidatorIsInDb, "ekoctel", "typ_elem");
            ValidationRules.Add("typ_ose", ValidatorIsInDb, "ekoctyg", "typ_ose");
            ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
            ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp","ixs_zmp");
        }

        /// <summary>
        /// Every constructor overload runs GEkososeInit, so typ_obj and the rule list are in place
        /// whichever overload creates the object.
        /// </summary>
        public GEkosose() { GEkososeInit(); }

        public GEkosose(GDatabase database) : base(database) { GEkososeInit(); }

        public GEkosose(GServerContext serverContext, GDatabase database = null) : base(serverContext, database) { GEkososeInit(); }


        /// <summary>
        /// The requested mode is stored in Rezim first, and a save request is then replaced by
        /// insert or update, so after this block Rezim no longer holds save.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            Rezim = a_rezim;
            // Trimming runs before the key test, so the insert or update decision and every later
            // check see the trimmed values.
            TrimValues();

            // Example: save with ixs_ose null or empty becomes insert, and save with any other
            // ixs_ose becomes update. An explicit insert or update request is kept as given, and
            // any resolved mode other than insert takes the update path below.
            if (Rezim == GRezimObjEnum.save)
            {
                if (ixs_ose == null || ixs_ose.IsNullOrEmpty)
                {
                    Rezim = GRezimObjEnum.insert;
                }
                else
                {
                    Rezim = GRezimObjEnum.update;
                }
            }

            bool isInsert = false;

            // Order matters on insert. Defaults come before validation so the NotNull rules on
            // aktivita, dat_od, dat_do, rokmes_od and rokmes_do see filled values. Computed values
            // come before validation for dat_zmena and zmenu_prov. The new key is requested only
            // after CheckValue returns, so no key is fetched for a record that fails validation.
            if (Rezim == GRezimObjEnum.insert)
            {
                isInsert = true;
                SetDefaultValue();
                SetComputeValue(isInsert);
                CheckValue(isInsert);
                ixs_ose = DbGetNewIxs();
                
                // DbInsert runs with the key just assigned to ixs_ose.
                DbInsert();
            }
            else
            {
                // The update path needs an existing row. When none exists, it throws
                // GAppDataException carrying the trimmed ixs_ose value and the column name, before
                // anything is loaded or validated.
                if (!DbTestExists())
                {
                    throw new GAppDataException(33000592, 21300029, (string)ixs_ose, "ixs_ose");
                }
                // SetDefaultValue is not called on update, so attributes missing from the DTO are
                // not replaced by defaults. Only the computed audit values are refreshed before
                // validation.
                DbLoadOrig();
                SetComputeValue(isInsert);
                CheckValue(isInsert);
                DbUpdate();
            }
            // Runs after either path with the resolved isInsert flag. It is not reached if
            // validation, DbInsert or DbUpdate throws.
            DbSave_ginhobj(isInsert);
        }


        // inicializace nepovinných atributů na rezim insert
        public override void SetDefaultValue()
        {

            // Fills only attributes that lack a value, so anything the caller supplied is kept.
            // aktivita defaults to GGincaktEnumShort.Aktivni.
            if (!aktivita.HasValue()) {aktivita = GGincaktEnumShort.Aktivni;}
            // arw is the exception: it is assigned on every insert regardless of what the caller
            // sent, overwriting any supplied value.
            arw = (short) 111;
            // poznamka and zkratka default to a single space rather than an empty string.
            if (!poznamka.HasValue()) {poznamka = " ";}
            // dat_od defaults to the current date from the server clock and dat_do to a fixed
            // far-future date, so the default pair is ordered for the dat_od and dat_do rule.
            if (!dat_od.HasValue()) {dat_od = new GDate(DateTime.Now);}
            if (!dat_do.HasValue()) {dat_do = new GDate(new System.DateTime(2999, 12, 31, 0, 0, 0));}
            if (!zkratka.HasValue()) {zkratka = " ";}
            // These defaults parse to 0 and 999999 in CheckValue, which satisfies its strict
            // ordering check.
            if (!rokmes_od.HasValue()) {rokmes_od = "000000";}
            if (!rokmes_do.HasValue()) {rokmes_do = "999999";}
        }

        // přepočtené hodnoty atributů
        public override void SetComputeValue(bool a_insert)
        {
            // Runs on both insert and update before validation. dat_zmena gets the current
            // timestamp and zmenu_prov gets the IxsZmp of the current session, overwriting
            // whatever the caller sent.
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }

        // vstupní wellknown omezení do atributů
        public override void CheckValue(bool a_insert)
        {
            // TryValidate runs first, then the rules from GEkososeInit are applied to the DTO
            // converted into a dictionary of column values. The rokmes comparison below runs only
            // if both return.
            TryValidate(a_insert);
            ValidationRules.Validate(a_insert, ekosose.ToGDbTypeDictionary());

            // Both values are parsed as integers and must be strictly increasing. "000100" and
            // "000500" give 100 < 500 and pass. Equal values, or "000500" followed by "000100",
            // throw GNonFatalException with the ordering codes.
            try
            {
                GInt32 val1 = new GInt32(Int32.Parse(rokmes_od.BaseValue));
                GInt32 val2 = new GInt32(Int32.Parse(rokmes_do.BaseValue));
                if (val1 >= val2){throw new GNonFatalException(33000596, 33000153);}
            }
            catch(Exception e) when (!(e is GNonFatalException))
            {
                // The filter lets the ordering exception through unchanged. Any other failure, for
                // example Int32.Parse throwing FormatException on a non-numeric value, becomes a
                // GNonFatalException with different codes and the original as inner exception.
                throw new GNonFatalException(33000595, 33000152, e);
            }
        }

        /// <summary>
        /// Passes this record's ixs_ose and the segment id of typ_obj to the base overload together
        /// with the external id.
        /// </summary>
        public override void DbSaveExtIntVazba(GString idExterni)
        {
            DbSaveExtIntVazba(ixs_ose, idExterni, typ_obj.IdSeg);
        }

        /// <summary>
        /// Name and activity come from the current DTO, or from the original DTO when the current
        /// reference is null. aktivita is narrowed to short and nazev converted to string for the
        /// base overload, which also receives an empty string as its last argument.
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {
            GGinhobj aGinhobj = new GGinhobj();
            GString name      = ekosose.nazev   ?? ekosose_orig.nazev;
            GInt16 akt       = ekosose.aktivita   ?? ekosose_orig.aktivita;
            DbSave_ginhobj(a_insert, (short)akt, (string)name, "");
        }

        /// <summary>
        /// Typed views of the base DTO fields. Each access casts, so a _dto or _dto_orig of another
        /// type fails with InvalidCastException on first use.
        /// </summary>
        private GEkososeDto ekosose {get {return (GEkososeDto)_dto;}}
        private GEkososeDto ekosose_orig {get {return (GEkososeDto)_dto_orig;}}

        #region Table Gen Info
        public string TableName {get{return _TableName;}}
        public string[] PkColumns {get{return _PkColumn ;}}
        public string[] Columns {get{return _Column;}}
        public string[] DbColumnsType { get { return _DbColumnType; } }
        public string[] ColumnsType { get { return _ColumnType; } }
        public Int32[] ColumnsSize { get { return _ColumnSize; } }
        public bool[] ColumnMandatory {get {return _ColumnMandatory;}}
        #endregion

        #region Field Acces
        /// <summary>
        /// Each property reads and writes straight through to the GEkososeDto in _dto, so values
        /// set here are the ones DbSave trims, validates and writes.
        /// </summary>
        public GString ixs_ose {get{return ekosose.ixs_ose;} set { ekosose.ixs_ose = value; }}
        public GInt16 aktivita {get{return ekosose.aktivita;} set { ekosose.aktivita = value; }}
        public GInt16 arw {get{return ekosose.arw;} set { ekosose.arw = value; }}
        public GString poznamka {get{return ekosose.poznamka;} set { ekosose.poznamka = value; }}
        public GDate dat_od {get{return ekosose.dat_od;} set { ekosose.dat_od = value; }}
        public GDate dat_do {get{return ekosose.dat_do;} set { ekosose.dat_do = value; }}
        public GString nazev {get{return ekosose.nazev;} set { ekosose.nazev = value; }}
        public GString zkratka {get{return ekosose.zkratka;} set { ekosose.zkratka = value; }}
        public GInt16 priz_osv {get{return ekosose.priz_osv;} set { ekosose.priz_osv = value; }}
        public GInt16 typ_elem {get{return ekosose.typ_elem;} set { ekosose.typ_elem = value; }}
        public GInt16 typ_ose {get{return ekosose.typ_ose;} set { ekosose.typ_ose = value; }}
        public GString wradek1 {get{return ekosose.wradek1;} set { ekosose.wradek1 = value; }}
        public GString wradek2 {get{return ekosose.wradek2;} set { ekosose.wradek2 = value; }}
        public GString wradek3 {get{return ekosose.wradek3;} set { ekosose.wradek3 = value; }}
        public GString wradek4 {get{return ekosose.wradek4;} set { ekosose.wradek4 = value; }}
        public GDateTime dat_zmena {get{return ekosose.dat_zmena;} set { ekosose.dat_zmena = value; }}
        public GString zmenu_prov {get{return ekosose.zmenu_prov;} set { ekosose.zmenu_prov = value; }}
        public GString h_elem_od {get{return ekosose.h_elem_od;} set { ekosose.h_elem_od = value; }}
        public GString h_elem_do {get{return ekosose.h_elem_do;} set { ekosose.h_elem_do = value; }}
        public GString ixs_dwd {get{return ekosose.ixs_dwd;} set { ekosose.ixs_dwd = value; }}
        public GString ixs_kto {get{return ekosose.ixs_kto;} set { ekosose.ixs_kto = value; }}
        public GString rokmes_od {get{return ekosose.rokmes_od;} set { ekosose.rokmes_od = value; }}
        public GString rokmes_do {get{return ekosose.rokmes_do;} set { ekosose.rokmes_do = value; }}

        #endregion

        #region PK Sxs Access
        /// <summary>
        /// Setting from a key string is delegated to SetPkValuesFromSxs, the counterpart of
        /// GetSxsBase below.
        /// </summary>
        protected override void SetSxsBase(String a_sxs) { this.SetPkValuesFromSxs(a_sxs); }

        /// <summary>
        /// Builds the key string from primary-key values formatted by Sql.ToUnlString. When
        /// typ_obj.IsIxsType is true, only the first PK column is used, with no separator.
        /// Otherwise every PK column is appended, each followed by "#". With the single PK column
        /// ixs_ose holding K, the result is K in the first case and K# in the second.
        /// </summary>
        protected override String GetSxsBase()
        {
            String rtv = "";
            if (typ_obj.IsIxsType) {
                String columnName = PkColumns[0];
                IGDbType val = GetValue(columnName);
                rtv += Sql.ToUnlString(val);
            }
            else { 
                foreach (String columnName in PkColumns)
                {
                    IGDbType val = GetValue(columnName);
                    rtv += Sql.ToUnlString(val)+"#";
                }
            }
            return rtv;
        }
        #endregion

        /// <summary>
        /// Trims each of the fifteen GString columns of the current DTO with DbTrim and leaves the
        /// GInt16, GDate and GDateTime columns alone.
        /// </summary>
        public override void TrimValues()
        {
            GEkososeDto item = (GEkososeDto)_dto;
            item.ixs_ose.DbTrim(); 
            item.poznamka.DbTrim(); 
            item.nazev.DbTrim(); 
            item.zkratka.DbTrim(); 
            item.wradek1.DbTrim(); 
            item.wradek2.DbTrim(); 
            item.wradek3.DbTrim(); 
            item.wradek4.DbTrim(); 
            item.zmenu_prov.DbTrim(); 
            item.h_elem_od.DbTrim(); 
            item.h_elem_do.DbTrim(); 
            item.ixs_dwd.DbTrim(); 
            item.ixs_kto.DbTrim(); 
            item.rokmes_od.DbTrim(); 
            item.rokmes_do.DbTrim(); 
        }

         /// <summary>
         /// Shortens in place every string in a_values that is longer than its column's size,
         /// looked up by the column's index in the parallel arrays. Keys that are not in _Column,
         /// non-string columns and null values are left as they are. Example: a 60-character nazev
         /// is cut to its first 50 characters, and a 30-character one is untouched.
         /// </summary>
         public override void TruncateValues(GDbTypeDictionary a_values)
         {
            for (int i = 0; i < Columns.Length; i++)
            {
                if (_ColumnType[i] == "GString")
                {
                    if (a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull)
                    {
                         if(a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length )
                         {
                            ((GString)a_values[_Column[i]]).Value  = ((GString)a_values[_Column[i]]).Value.Substring(0,_ColumnSize[i]);
                         }
                    }
                }               
            }
         }

         /// <summary>
         /// Applies each entry through SetValue in dictionary order. With a_not_null_object set,
         /// entries whose reference is null are skipped. The first key that throws stops the loop,
         /// and the keys processed before it stay set.
         /// </summary>
         public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty,bool a_not_null_object, bool a_truncate)
         {
             foreach (String val_name in v_hodnoty.Keys)
             {
                 if (v_hodnoty[val_name] == null && a_not_null_object)
                 {
                     continue; //skip null value
                 }
                 else
                 {
                    SetValue(a_dto, val_name, v_hodnoty[val_name], a_truncate);
                 }
             }
         }

         /// <summary>
         /// Collects values for all columns in _Column order into a new dictionary through
         /// GetValue. With a_not_null_object set, columns whose field reference is null are left
         /// out.
         /// </summary>
         public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
         {
             GDbTypeDictionary vals = new GDbTypeDictionary();
             foreach (String val_name in Columns)
             {
                 IGDbType val = GetValue(a_dto, val_name);
                 if (val == null && a_not_null_object)
                 {
                     continue; //skip null value
                 }
                 else
                 {
                     vals.Add(val_name, val);
                 }
             }
             return vals;
         }

        /// <summary>
        /// SetValueExt gets the first chance, but only when the target is this object's own _dto.
        /// If it reports the value as handled, nothing else happens. Otherwise the DTO type is
        /// checked, strings are optionally truncated, and the switch stores the value with a
        /// conversion chosen by column.
        /// </summary>
        public override void SetValue(IGDto a_dto, String a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool SetValueExtOut = false;
            if (a_dto == _dto)
            {
                SetValueExtOut = SetValueExt(a_val_name, a_value);
            }

            if (!SetValueExtOut)
            { 
                // The type must match exactly, so an instance of a class derived from GEkososeDto
                // is rejected as well.
                if (a_dto.GetType() != typeof(GEkososeDto))
                {
                    throw new GArgumentException(String.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GEkosose", typeof(GEkososeDto).ToString()));
                }

                // Truncation shortens the passed GString object itself, so the caller's instance
                // changes too. The limit comes from _ColumnSize at the column's index; for
                // example, a 20-character zkratka becomes its first 16 characters.
                if (a_value != null && !a_value.IsNull && a_truncate)
                {
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i] && _ColumnType[i] == "GString")
                        {
                            if (a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
                            {
                                ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]); ;
                            }
                        }
                    }
                }

                GEkososeDto item = (GEkososeDto)a_dto;
                // Every failure inside the switch, including a failed cast, a converter error and
                // the exception from the default case for an unknown name, reaches the caller as
                // InvalidCastException with the original as inner exception.
                try
                {
                    switch (a_val_name)
                    {
                        case "ixs_ose":
                            // The same pattern repeats for each column: GDbTypeNull becomes a
                            // typed null of the column's G type, and anything else is cast, so a
                            // value of the wrong G type fails at the cast.
                            if (a_value is GDbTypeNull)
                            {
                                item.ixs_ose = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                item.ixs_ose = (GString)a_value;
                            }
                            break;
                        case "aktivita":
                            if (a_value is GDbTypeNull)
                            {
                                item.aktivita = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                            // Numeric columns store a GInt16 directly and send any other value
                            // through GInt16Converter. A value the converter cannot handle ends up
                            // as InvalidCastException from the catch below.
                            if (a_value is GInt16)
                            {
                                item.aktivita = (GInt16)a_value;
                            }
                            else
                            {
                                GInt16Converter converter = new GInt16Converter(); 
                                item.aktivita = (GInt16)converter.ConvertFrom(a_value);
                            }
                            }
                            break;
                        case "arw":
                            if (a_value is GDbTypeNull)
                            {
                                item.arw = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                            if (a_value is GInt16)
                            {
                                item.arw = (GInt16)a_value;
                            }
                            else
                            {
                                GInt16Converter converter = new GInt16Converter(); 
                                item.arw = (GInt16)converter.ConvertFrom(a_value);
                            }
                            }
                            break;
                        case "poznamka":
                            if (a_value is GDbTypeNull)
                            {
                                item.poznamka = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                item.poznamka = (GString)a_value;
                            }
                            break;
                        case "dat_od":
                            if (a_value is GDbTypeNull)
                            {
                                item.dat_od = GDbType.GetNull<GDate>();
                            }
                            else
                            {
                            // Date columns also accept a GDateTime, building a new GDate from its
                            // DateTime, and other values are cast to GDate.
                            if (a_value is GDateTime)
                            {
                                item.dat_od = new GDate((DateTime)(GDateTime)a_value);
                            }
                            else
                            {
                                item.dat_od = (GDate)a_value;
                            }
                            }
                            break;
                        case "dat_do":
                            if (a_value is GDbTypeNull)
                            {
                                item.dat_do = GDbType.GetNull<GDate>();
                            }
                            else
                            {
                            if (a_value is GDateTime)
                            {
                                item.dat_do = new GDate((DateTime)(GDateTime)a_value);
                            }
                            else
                            {
                                item.dat_do = (GDate)a_value;
                            }
                            }
                            break;
                        case "nazev":
                            if (a_value is GDbTypeNull)
                            {
                                item.nazev = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                item.nazev = (GString)a_value;
                            }
                            break;
                        case "zkratka":
                            if (a_value is GDbTypeNull)
                            {
                                item.zkratka = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                item.zkratka = (GString)a_value;
                            }
                            break;
                        case "priz_osv":
                            if (a_value is GDbTypeNull)
                            {
                                item.priz_osv = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                            if (a_value is GInt16)
                            {
                                item.priz_osv = (GInt16)a_value;
                            }
                            else
                            {
                                GInt16Converter converter = new GInt16Converter(); 
                                item.priz_osv = (GInt16)converter.ConvertFrom(a_value);
                            }
                            }
                            break;
                        case "typ_elem":
                            if (a_value is GDbTypeNull)
                            {
                                item.typ_elem = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                            if (a_value is GInt16)
                            {
                                item.typ_elem = (GInt16)a_value;
                            }
                            else
                            {
                                GInt16Converter converter = new GInt16Converter(); 
                                item.typ_elem = (GInt16)converter.ConvertFrom(a_value);
                            }
                            }
                            break;
                        case "typ_ose":
                            if (a_value is GDbTypeNull)
                            {
                                item.typ_ose = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                            if (a_value is GInt16)
                            {
                                item.typ_ose = (GInt16)a_value;
                            }
                            else
                            {
                                GInt16Converter converter = new GInt16Converter(); 
                                item.typ_ose = (GInt16)converter.ConvertFrom(a_value);
                            }
                            }
                            break;
                        case "wradek1":
                            if (a_value is GDbTypeNull)
                            {
                                item.wradek1 = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                item.wradek1 = (GString)a_value;
                            }
                            break;
                        case "wradek2":
                            if (a_value is GDbTypeNull)
                            {
                                item.wradek2 = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                item.wradek2 = (GString)a_value;
                            }
                            break;
                        case "wradek3":
                            if (a_value is GDbTypeNull)
                            {
                                item.wradek3 = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                item.wradek3 = (GString)a_value;
                            }
                            break;
                        case "wradek4":
                            if (a_value is GDbTypeNull)
                            {
                                item.wradek4 = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                item.wradek4 = (GString)a_value;
                            }
                            break;
                        case "dat_zmena":
                            if (a_value is GDbTypeNull)
                            {
                                item.dat_zmena = GDbType.GetNull<GDateTime>();
                            }
                            else
                            {
                            // dat_zmena converts the other way: a GDate is wrapped in a new
                            // GDateTime built from its DateTime, and other values are cast to
                            // GDateTime.
                            if (a_value is GDate)
                            {
                                item.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                            }
                            else
                            {
                                item.dat_zmena = (GDateTime)a_value;
                            }
                            }
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull)
                            {
                                item.zmenu_prov = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                item.zmenu_prov = (GString)a_value;
                            }
                            break;
                        case "h_elem_od":
                            if (a_value is GDbTypeNull)
                            {
                                item.h_elem_od = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                item.h_elem_od = (GString)a_value;
                            }
                            break;
                        case "h_elem_do":
                            if (a_value is GDbTypeNull)
                            {
                                item.h_elem_do = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                item.h_elem_do = (GString)a_value;
                            }
                            break;
                        case "ixs_dwd":
                            if (a_value is GDbTypeNull)
                            {
                                item.ixs_dwd = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                item.ixs_dwd = (GString)a_value;
                            }
                            break;
                        case "ixs_kto":
                            if (a_value is GDbTypeNull)
                            {
                                item.ixs_kto = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                item.ixs_kto = (GString)a_value;
                            }
                            break;
                        case "rokmes_od":
                            if (a_value is GDbTypeNull)
                            {
                                item.rokmes_od = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                item.rokmes_od = (GString)a_value;
                            }
                            break;
                        case "rokmes_do":
                            if (a_value is GDbTypeNull)
                            {
                                item.rokmes_do = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                item.rokmes_do = (GString)a_value;
                            }
                            break;
                        default:
                            throw new NotImplementedException(String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GEkososeDto"));
                    }
                }
                catch (Exception e)
                {
                    throw new System.InvalidCastException(String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GEkososeDto"),e);
                }
            }
        }
        
        /// <summary>
        /// The DTO must be exactly GEkososeDto, and a name not listed in the switch throws
        /// InvalidOperationException rather than returning null.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, String a_val_name)
        {
            if (a_dto.GetType() != typeof(GEkososeDto))
            {
                throw new GArgumentException(String.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GEkosose", typeof(GEkososeDto).ToString()));
            }
            GEkososeDto item = (GEkososeDto)a_dto;
            IGDbType a_value = null;
            switch (a_val_name)
            {
                case "ixs_ose":
                    a_value = item.ixs_ose;
                    break;
                case "aktivita":
                    a_value = item.aktivita;
                    break;
                case "arw":
                    a_value = item.arw;
                    break;
                case "poznamka":
                    a_value = item.poznamka;
                    break;
                case "dat_od":
                    a_value = item.dat_od;
                    break;
                case "dat_do":
                    a_value = item.dat_do;
                    break;
                case "nazev":
                    a_value = item.nazev;
                    break;
                case "zkratka":
                    a_value = item.zkratka;
                    break;
                case "priz_osv":
                    a_value = item.priz_osv;
                    break;
                case "typ_elem":
                    a_value = item.typ_elem;
                    break;
                case "typ_ose":
                    a_value = item.typ_ose;
                    break;
                case "wradek1":
                    a_value = item.wradek1;
                    break;
                case "wradek2":
                    a_value = item.wradek2;
                    break;
                case "wradek3":
                    a_value = item.wradek3;
                    break;
                case "wradek4":
                    a_value = item.wradek4;
                    break;
                case "dat_zmena":
                    a_value = item.dat_zmena;
                    break;
                case "zmenu_prov":
                    a_value = item.zmenu_prov;
                    break;
                case "h_elem_od":
                    a_value = item.h_elem_od;
                    break;
                case "h_elem_do":
                    a_value = item.h_elem_do;
                    break;
                case "ixs_dwd":
                    a_value = item.ixs_dwd;
                    break;
                case "ixs_kto":
                    a_value = item.ixs_kto;
                    break;
                case "rokmes_od":
                    a_value = item.rokmes_od;
                    break;
                case "rokmes_do":
                    a_value = item.rokmes_do;
                    break;
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: "+a_val_name);
            }
            return a_value;
        }
        #region Static

            #region Table
                /// <summary>
                /// Static metadata shared by all instances. The arrays below are parallel: index i
                /// describes the same column in each of them and in _Column.
                /// </summary>
                private static readonly String _TableName =  "ekosose";

                /// <summary>
                /// Lists the same column names in the same order as _Column, so a column's position
                /// there matches its index in the arrays.
                /// </summary>
                public enum Column {ixs_ose,aktivita,arw,poznamka,dat_od,dat_do,nazev,zkratka,priz_osv,typ_elem,typ_ose,wradek1,wradek2,wradek3,wradek4,dat_zmena,zmenu_prov,h_elem_od,h_elem_do,ixs_dwd,ixs_kto,rokmes_od,rokmes_do}
            #endregion

            #region Column
                /// <summary>
                /// A single-column primary key, which GetSxsBase reads as PkColumns[0].
                /// </summary>
                static readonly String[] _PkColumn =  { "ixs_ose" };
                static readonly String[] _Column =  { "ixs_ose", "aktivita", "arw", "poznamka", "dat_od", "dat_do", "nazev", "zkratka", "priz_osv", "typ_elem", "typ_ose", "wradek1", "wradek2", "wradek3", "wradek4", "dat_zmena", "zmenu_prov", "h_elem_od", "h_elem_do", "ixs_dwd", "ixs_kto", "rokmes_od", "rokmes_do" };
                /// <summary>
                /// _DbColumnType holds the database declarations. _ColumnType holds the G type
                /// names that TruncateValues and SetValue compare against "GString" to decide
                /// whether a column may be truncated.
                /// </summary>
                static readonly String[] _DbColumnType = { "CHAR(12)", "SMALLINT", "SMALLINT", "CHAR(50)", "DATE", "DATE", "CHAR(50)", "CHAR(16)", "SMALLINT", "SMALLINT", "SMALLINT", "CHAR(254)", "CHAR(254)", "CHAR(254)", "CHAR(254)", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "CHAR(20)", "CHAR(20)", "CHAR(12)", "CHAR(12)", "CHAR(6)", "CHAR(6)" };
                static readonly String[] _ColumnType =  { "GString", "GInt16", "GInt16", "GString", "GDate", "GDate", "GString", "GString", "GInt16", "GInt16", "GInt16", "GString", "GString", "GString", "GString", "GDateTime", "GString", "GString", "GString", "GString", "GString", "GString", "GString" };
                /// <summary>
                /// For GString columns the size equals the CHAR length declared above and serves as
                /// the truncation limit. Other columns hold a different figure per type, which the
                /// truncation code never reads because it skips non-string columns.
                /// </summary>
                static readonly Int32[] _ColumnSize =  { 12, 2, 2, 50, 0, 0, 50, 16, 2, 2, 2, 254, 254, 254, 254, 3, 12, 20, 20, 12, 12, 6, 6 };
                /// <summary>
                /// Mandatory flags in column order. This class only exposes them through
                /// ColumnMandatory.
                /// </summary>
                static readonly bool[] _ColumnMandatory =  { true, true, false, false, false, false, false, false, true, true, true, false, false, false, false, true, true, false, false, false, false, true, true };

                /// <summary>
                /// Named copies of the column sizes as UInt16. They are separate from _ColumnSize,
                /// which the truncation code uses, so changing a limit requires updating both.
                /// </summary>
                public static class ColumnSize
                {
                    public static UInt16 ixs_ose = (UInt16) 12;
                    public static UInt16 aktivita = (UInt16) 2;
                    public static UInt16 arw = (UInt16) 2;
                    public static UInt16 poznamka = (UInt16) 50;
                    public static UInt16 dat_od = (UInt16) 0;
                    public static UInt16 dat_do = (UInt16) 0;
                    public static UInt16 nazev = (UInt16) 50;
                    public static UInt16 zkratka = (UInt16) 16;
                    public static UInt16 priz_osv = (UInt16) 2;
                    public static UInt16 typ_elem = (UInt16) 2;
                    public static UInt16 typ_ose = (UInt16) 2;
                    public static UInt16 wradek1 = (UInt16) 254;
                    public static UInt16 wradek2 = (UInt16) 254;
                    public static UInt16 wradek3 = (UInt16) 254;
                    public static UInt16 wradek4 = (UInt16) 254;
                    public static UInt16 dat_zmena = (UInt16) 3;
                    public static UInt16 zmenu_prov = (UInt16) 12;
                    public static UInt16 h_elem_od = (UInt16) 20;
                    public static UInt16 h_elem_do = (UInt16) 20;
                    public static UInt16 ixs_dwd = (UInt16) 12;
                    public static UInt16 ixs_kto = (UInt16) 12;
                    public static UInt16 rokmes_od = (UInt16) 6;
                    public static UInt16 rokmes_do = (UInt16) 6;

                }
            #endregion
        #endregion Static
    }
}
