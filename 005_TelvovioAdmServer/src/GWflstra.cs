/*
 * Server-side business object for the table "wflstra": it wraps a typed GWflstraDto and turns one
 * save request into either an insert or an update. DbSave drives the flow: it trims strings, picks
 * the mode from whether ixs_tra is empty, fills defaults (insert only) and computed values, and
 * runs the validation rules registered at construction. It then writes the row and saves a
 * companion record through DbSave_ginhobj. Column names, SQL types, .NET type names, sizes and
 * mandatory flags sit in parallel static arrays indexed by column position, and SetValue and
 * TruncateValues use them to cut over-long strings. SetValue, GetValue, SetValues and GetValues
 * give name-based access to any GWflstraDto, converting incoming values to the column's type.
 */
using System;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;

// ReSharper disable once CheckNamespace
namespace Telvovio.Adm.Server
{
    public class GWflstra : GAdmAppLogicDtoGen<GWflstraDto>, IGDtoControler
    {
        #region konstruktory
        /// <summary>
        /// Every constructor ends with GWflstraInit, so typ_obj and the validation rules are in
        /// place whichever way the object is built.
        /// </summary>
        public GWflstra()
        {
            GWflstraInit();
        }

        public GWflstra(GDatabase database)
            : base(database)
        {
            GWflstraInit();
        }

        /// <summary>
        /// database defaults to null and is handed to the base constructor as given.
        /// </summary>
        public GWflstra(GServerContext serverContext, GDatabase database = null)
            : base(serverContext, database)
        {
            GWflstraInit();
        }

        /// <summary>
        /// typ_obj is set first because the access rule registered next receives it as an argument.
        /// Rules are keyed by column name and several columns get more than one (aktivita three,
        /// nazev two); all of them run later in CheckValue.
        /// </summary>
        private void GWflstraInit()
        {
            //kód objektu pro tabulku ginhobj
            typ_obj = GGincobjEnumShort.Wflstra;
            //pravidla validace s definicí prava na objekt
            ValidationRules.Add("ixs_tra", ValidatorActionAccess, typ_obj);

            //pravidla validace s pouzitim funkci a dalsimi atributy
            ValidationRules.Add("ixs_tra", ValidatorIxsNotSystemProtected, GGincobjEnumShort.Wflstra.IxsNeurceno);
            // ixs_tra must exist in the table named by Wflstra.STabName, under the column ixs_tra.
            ValidationRules.Add("ixs_tra", ValidatorIxsIsInDb, GGincobjEnumShort.Wflstra.STabName, "ixs_tra");
            // aktivita must be one of the values defined by GGincaktEnumShort.
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
            ValidationRules.Add("priz_pov", ValidatorNotNull);
            ValidationRules.Add("priz_pov_porad", ValidatorNotNull);
            ValidationRules.Add("priz_edit", ValidatorNotNull);
            ValidationRules.Add("aktivita", ValidatorNotNull);
            ValidationRules.Add("dat_zmena", ValidatorNotNull);
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);
            ValidationRules.Add("typ_tra", ValidatorNotNull);

            //pravidla validace, ktera nejdou do matice
            ValidationRules.Add("nazev", ValidatorNotNull);
            // The three priz_* columns are all checked against column priz_an of table gincpan, so
            // they share one set of allowed values.
            ValidationRules.Add("priz_edit", ValidatorIsInDb, "gincpan", "priz_an");
            ValidationRules.Add("priz_pov", ValidatorIsInDb, "gincpan", "priz_an");
            ValidationRules.Add("priz_pov_porad", ValidatorIsInDb, "gincpan", "priz_an");
            ValidationRules.Add("typ_tra", ValidatorIsInDb, "wflctra", "typ_tra");
            ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
            ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
        }
        #endregion


        /// <summary>
        ///  hlavni funkce pro zmenu objektu, v parametru je rezim
        /// </summary>
        /// <param name="a_rezim"></param>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // Only the save mode is resolved here; insert, update or any other mode passed in is
            // kept as given.
            Rezim = a_rezim;

            // Strings are trimmed before the mode is chosen and before any validation or write.
            TrimValues();

            // save means "decide for me": a null or empty ixs_tra gives insert, anything else
            // gives update; e.g. a new record with no key becomes an insert.
            if (Rezim == GRezimObjEnum.save)
            {
                if (ixs_tra == null || ixs_tra.IsNullOrEmpty)
                {
                    Rezim = GRezimObjEnum.insert;
                }
                else
                {
                    Rezim = GRezimObjEnum.update;
                }
            }

            // true only on the insert path; the same flag is passed to SetComputeValue, CheckValue
            // and DbSave_ginhobj so each knows which case it is in.
            bool vlozitRecord = false;

            // Defaults and computed values are filled before CheckValue, so the NotNull rules on
            // aktivita, typ_tra, dat_zmena and zmenu_prov see them. A new key is fetched only
            // after CheckValue returns, so a failed check throws before any key is taken or row
            // inserted.
            if (Rezim == GRezimObjEnum.insert)
            {
                vlozitRecord = true;
                SetDefaultValue();
                SetComputeValue(vlozitRecord);
                CheckValue(vlozitRecord);
                ixs_tra = DbGetNewIxs();
                DbInsert();
            }
            else
            {
                // Every mode other than insert lands here and requires an existing row; otherwise
                // a GAppDataException is thrown carrying the ixs_tra value and the column name.
                if (!DbTestExists())
                {
                    throw new GAppDataException(33000424, 21300029, new String[] { (string)ixs_tra, "ixs_tra" });
                }

                //Load do objektu *__orig
                DbLoadOrig();

                // No SetDefaultValue on this path, so missing values are not replaced with
                // defaults on update.
                SetComputeValue(vlozitRecord);
                CheckValue(vlozitRecord);
                DbUpdate();
            }

            // Runs after both paths, so the companion record is written only when the insert or
            // update above did not throw.
            DbSave_ginhobj(vlozitRecord);
        }

        /// <summary>
        /// funkce pro nasetovani defaultnich hodnot
        /// </summary>
        public override void SetDefaultValue()
        {
            // Only empty values are filled: typ_tra becomes 0, aktivita becomes Aktivni and
            // poznamka a single space; values the caller set are kept.
            if (!typ_tra.HasValue())
                typ_tra = 0;
            if (!aktivita.HasValue())
                aktivita = GGincaktEnumShort.Aktivni;
            if (!poznamka.HasValue())
                poznamka = " ";
        }

        /// <summary>
        /// funkce pro nastaveni atributu, ktere se dopoctavaji
        /// </summary>
        /// <param name="a_insert"></param>
        public override void SetComputeValue(bool a_insert)
        {
            // Runs on every save and overwrites whatever the caller sent: dat_zmena becomes the
            // current time and zmenu_prov the IxsZmp of the current session.
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }

        /// <summary>
        /// funkce pro kontrolu atributu, pokud se vyskytne chyba, tak vyvola vyjimku GAppDataException1, ta se zachyti  leve a vrati detailni hlasku o chybach (v html) 
        /// </summary>
        /// <param name="a_insert">prida se z duvodu kontroly aktivity</param>
        public override void CheckValue(bool a_insert)
        {
            // TryValidate runs first, then the registered rules are checked against a
            // name-to-value dictionary built from the current DTO, with a_insert passed through.
            TryValidate(a_insert);
            ValidationRules.Validate(a_insert, this.wflstra.ToGDbTypeDictionary());
        }

        /// <summary>
        /// Pro externi identifikatory odpovida i k danemu externimu id foklder id definovane ve vazbe
        /// </summary>
        /// <param name="idExterni"></param>
        public override void DbSaveExtIntVazba(GString idExterni)
        {
            // Forwards to the base overload with this record's key and the segment id of typ_obj.
            DbSaveExtIntVazba(ixs_tra, idExterni, typ_obj.IdSeg);
        }

        /// <summary>
        /// funkce pro insert nebo update skupinu do tabulky ginhobj
        /// </summary>
        /// <param name="a_insert"></param>
        public override void DbSave_ginhobj(bool a_insert)
        {
            GGinhobj ginhobj = new GGinhobj();

            // ?? falls back to the loaded original only when the current DTO holds a null
            // reference, so on update a name or activity the caller left unset is taken from the
            // stored row.
            GString v_nazev = wflstra.nazev??wflstra_orig.nazev;
            GInt16 aktivita = wflstra.aktivita??wflstra_orig.aktivita;

            // aktivita is narrowed to Int16 and nazev to string; the last argument is an empty
            // string.
            DbSave_ginhobj(a_insert, (Int16)aktivita, (string)v_nazev, "");
        }

        #region GET property
        /// <summary>
        /// Views of the base _dto and _dto_orig as GWflstraDto; the as cast yields null if the held
        /// object is of another type.
        /// </summary>
        private GWflstraDto wflstra
        {
            get { return (_dto as GWflstraDto); }
        }

        private GWflstraDto wflstra_orig
        {
            get { return (_dto_orig as GWflstraDto); }
        }

        #endregion

        #region jmena atributu tabulky

        /// <summary>
        /// Table name returned by TableName; it matches the object type's name.
        /// </summary>
        private static readonly string _TableName = "wflstra"; 
		/// <summary>
		/// property GetTableName vraci nazev tabulky v databazi
		/// </summary>
        public string TableName { get { return _TableName; } }

        /// <summary>
        /// Enum order matches the _Column array, so a member's numeric value equals its index in
        /// the parallel arrays below.
        /// </summary>
        public enum Column
        {
            ixs_tra, //IkSpisLog
            priz_pov, //INTEGER
            priz_pov_porad, //INTEGER
            priz_edit, //INTEGER
            nazev, //GString
            poznamka, //GString
            aktivita, //GInt16
            dat_zmena, //GDateTime
            zmenu_prov, //GString
            typ_tra //GInt16
        }

        /// <summary>
        /// Same sizes as _ColumnSize; truncation in this class reads the array, not these fields.
        /// </summary>
        public static class ColumnSize
        {
            public static ushort ixs_tra = 12; //IkSpisLog
            public static ushort priz_pov = 2; //INTEGER
            public static ushort priz_pov_porad = 2; //INTEGER
            public static ushort priz_edit = 2; //INTEGER
            public static ushort nazev = 50; //GString
            public static ushort poznamka = 254; //GString
            public static ushort aktivita = 2; //GInt16
            public static ushort dat_zmena = 3; //GDateTime
            public static ushort zmenu_prov = 12; //GString
            public static ushort typ_tra = 2; //GInt16
        }

        /// <summary>
        /// Only one key column, so GetSxsBase builds its string from this single entry.
        /// </summary>
        private static readonly string[] _PkColumn = { "ixs_tra" };
        /// <summary>
        /// property GetPkColumns vraci nazvy primarnich klicu
        /// </summary>
        public String[] PkColumns { get { return _PkColumn; } }

        /// <summary>
        /// The arrays _Column, _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory are
        /// parallel: index i describes one column in each. For example, index 4 is nazev,
        /// VARCHAR(50), GString, size 50, not mandatory.
        /// </summary>
        private static readonly string[] _Column = { "ixs_tra", "priz_pov", "priz_pov_porad", "priz_edit", "nazev", "poznamka", "aktivita", "dat_zmena", "zmenu_prov", "typ_tra"  };
        /// <summary>
        /// property GetColumns vraci nazvy sloupcu
        /// </summary>
        public String[] Columns { get { return _Column; } }

        private static readonly string[] _DbColumnType = { "CHAR(12)", "SMALLINT", "SMALLINT", "SMALLINT", "VARCHAR(50)", "VARCHAR(254)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "SMALLINT"  };
        /// <summary>
        /// property GetColumnsTypeSQL vraci databazove typy sloupcu
        /// </summary>
        public String[] DbColumnsType { get { return _DbColumnType; } }

        private static readonly string[] _ColumnType = { "GString", "GInt16", "GInt16", "GInt16", "GString", "GString", "GInt16", "GDateTime", "GString", "GInt16"  };
        /// <summary>
        /// property GetColumnsTypeNet vraci typy sloupcu v CSharp
        /// </summary>
        public String[] ColumnsType { get { return _ColumnType; } }


        /// <summary>
        /// For GString columns the size is the character limit used when truncating; for the other
        /// types the shown code does not read it.
        /// </summary>
        private static readonly int[] _ColumnSize = { 12, 2, 2, 2, 50, 254, 2, 3, 12, 2 };
        /// <summary>
        /// property GetColumnsSize vraci velikost sloupcu max
        /// </summary>
        public int[] ColumnsSize { get { return _ColumnSize; } }

        /// <summary>
        /// nazev and poznamka are marked optional here, although the validation rules still require
        /// nazev to be non-null and non-empty.
        /// </summary>
        private static readonly bool[] _ColumnMandatory = { true, true, true, true, false, false, true, true, true, true  };
        /// <summary>
        /// property GetColumnsMandatorty vraci priznaky zda je atribut vyzadovan
        /// </summary>
        public bool[] ColumnMandatory { get { return _ColumnMandatory; } }
        #endregion

        #region Property pristu k atributum tridy	

        /// <summary>
        /// Every property reads and writes the current DTO, so they work on whatever object _dto
        /// holds at the time.
        /// </summary>
        public GString ixs_tra { get { return wflstra.ixs_tra; } set {wflstra.ixs_tra = value;} }
        public GInt16 priz_pov { get { return wflstra.priz_pov; } set {wflstra.priz_pov = value;} }
        public GInt16 priz_pov_porad { get { return wflstra.priz_pov_porad; } set {wflstra.priz_pov_porad = value;} }
        public GInt16 priz_edit { get { return wflstra.priz_edit; } set {wflstra.priz_edit = value;} }
        public GString nazev { get { return wflstra.nazev; } set {wflstra.nazev = value;} }
        public GString poznamka { get { return wflstra.poznamka; } set {wflstra.poznamka = value;} }
        public GInt16 aktivita { get { return wflstra.aktivita; } set {wflstra.aktivita = value;} }
        public GDateTime dat_zmena { get { return wflstra.dat_zmena; } set {wflstra.dat_zmena = value;} }
        public GString zmenu_prov { get { return wflstra.zmenu_prov; } set {wflstra.zmenu_prov = value;} }
        public GInt16 typ_tra { get { return wflstra.typ_tra; } set {wflstra.typ_tra = value;} }

        #endregion

        #region Pomocne funkce
        /// <summary>
        /// Nastavi hodnotu sloupsu (atributu) objektu
        /// </summary>
        /// <param name="a_sxs"></param>
        protected override void SetSxsBase(string a_sxs)
        {
            // Parses the key string back into the key columns via SetPkValuesFromSxs.
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// Vrati SXS string pro klice
        /// </summary>
        /// <returns></returns>
        protected override string GetSxsBase()
        {
            // For an ixs-type object only the first key is written, with no separator; otherwise
            // each key column is written followed by "#". With the single key here, a value v
            // gives ToUnlString(v) in the first case and ToUnlString(v) + "#" in the second.
            string a_sxs = "";
            if (typ_obj.IsIxsType)
            {
                string atributName = PkColumns[0];
                IGDbType value = this.GetValue(atributName);
                a_sxs += Sql.ToUnlString(value);
            }
            else
            {
                foreach (var atributName in PkColumns)
                {
                    IGDbType value = this.GetValue(atributName);
                    a_sxs += Sql.ToUnlString(value) + "#";
                }
            }
            return a_sxs;
        }

        public override void TrimValues()
        {
            // Only the four string columns are trimmed; the cast throws if _dto is not a
            // GWflstraDto.
            GWflstraDto tmp_dto = (GWflstraDto)_dto;
            tmp_dto.ixs_tra.DbTrim();
            tmp_dto.nazev.DbTrim();
            tmp_dto.poznamka.DbTrim();
            tmp_dto.zmenu_prov.DbTrim();
        }
        #region Pouzit jedine pres GControler, jinak SetValue nastaveni jineho nez aktualniho DTO hazi vyjimku, coz je zadoucí
        /// <summary>
        /// For each GString column present in a_values with a non-null value longer than its size,
        /// the value is cut in place to that size; e.g. a 60-character nazev keeps its first 50
        /// characters. Other types and absent keys are left alone.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull && a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull && (_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length))
                    ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
            }
        }

        /// <summary>
        /// A null entry is skipped only when a_not_null_object is true; otherwise it is passed on
        /// to SetValue. Keys that are not columns reach SetValue's default case and fail there.
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (string atribut in v_hodnoty.Keys)
                if (!(v_hodnoty[atribut] == null && a_not_null_object))
                    SetValue(a_dto, atribut, v_hodnoty[atribut], a_truncate);
        }

        /// <summary>
        /// Values are read in the order of Columns; with a_not_null_object true, columns whose
        /// value is null are left out of the result.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary tmp_hodnoty = new GDbTypeDictionary();
            foreach (string atribut in Columns) 
            {
                IGDbType tmp_value = GetValue(a_dto, atribut);
                if (!(tmp_value == null && a_not_null_object))
                    tmp_hodnoty.Add(atribut, tmp_value);
            }
            return tmp_hodnoty;
        }

        /// <summary>
        /// When the target is the current DTO, SetValueExt gets the first chance; if it reports
        /// success nothing else runs. Otherwise the value is type-checked, optionally truncated and
        /// assigned through the switch.
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool tmp_ok = false;

            //pokud se jedna o cislo kontrakce, tak nastavime jeho hodnotu
            if (a_dto == _dto)
            {
                tmp_ok = SetValueExt(a_val_name, a_value);
            }

            if (!tmp_ok)
            {
            // The check demands exactly GWflstraDto, so a subclass of it is rejected too.
            if (a_dto.GetType() != typeof(GWflstraDto))
                throw new GArgumentException(string.Format("Interní chyba aplikace. " +
                    "Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GWflstra), typeof(GWflstraDto).ToString()));

            // Truncation happens only when requested and the value is not null, and it changes the
            // passed value object itself.
            if (a_value != null && !a_value.IsNull && a_truncate)
            {
                for (int i = 0; i < Columns.Length; i++)
                {
                    if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull && (_ColumnSize[i] < ((GString)a_value).Value.Length))
                        ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                }
            }

            GWflstraDto typedDto = (GWflstraDto)a_dto;
            try
            {
                switch (a_val_name)
                {
					// GDbTypeNull is turned into a typed null of the column's type; any other
					// value is cast, and a wrong type throws and is wrapped below.
					case "ixs_tra": 
					    if (a_value is GDbTypeNull)
                            typedDto.ixs_tra = GDbType.GetNull<GString>();
					    else
					        typedDto.ixs_tra = (GString)a_value; 
					    break;
					case "priz_pov": 
					    if (a_value is GDbTypeNull)
                            typedDto.priz_pov = GDbType.GetNull<GInt16>();
					    else
					    {
					        // A GInt16 is stored as is; any other value goes through
					        // GInt16Converter, whose failures are wrapped below.
					        if (a_value is GInt16 valueGInt16)        
					            typedDto.priz_pov = valueGInt16;
					        else
					        {
					            GInt16Converter convert = new GInt16Converter();
					            typedDto.priz_pov = (GInt16)convert.ConvertFrom(a_value);
					        }
					    }
					    break;
					case "priz_pov_porad": 
					    if (a_value is GDbTypeNull)
                            typedDto.priz_pov_porad = GDbType.GetNull<GInt16>();
					    else
					    {
					        if (a_value is GInt16 valueGInt16)        
					            typedDto.priz_pov_porad = valueGInt16;
					        else
					        {
					            GInt16Converter convert = new GInt16Converter();
					            typedDto.priz_pov_porad = (GInt16)convert.ConvertFrom(a_value);
					        }
					    }
					    break;
					case "priz_edit": 
					    if (a_value is GDbTypeNull)
                            typedDto.priz_edit = GDbType.GetNull<GInt16>();
					    else
					    {
					        if (a_value is GInt16 valueGInt16)        
					            typedDto.priz_edit = valueGInt16;
					        else
					        {
					            GInt16Converter convert = new GInt16Converter();
					            typedDto.priz_edit = (GInt16)convert.ConvertFrom(a_value);
					        }
					    }
					    break;
					case "nazev": 
					    if (a_value is GDbTypeNull)
                            typedDto.nazev = GDbType.GetNull<GString>();
					    else
					        typedDto.nazev = (GString)a_value; 
					    break;
					case "poznamka": 
					    if (a_value is GDbTypeNull)
                            typedDto.poznamka = GDbType.GetNull<GString>();
					    else
					        typedDto.poznamka = (GString)a_value; 
					    break;
					case "aktivita": 
					    if (a_value is GDbTypeNull)
                            typedDto.aktivita = GDbType.GetNull<GInt16>();
					    else
					    {
					        if (a_value is GInt16 valueGInt16)        
					            typedDto.aktivita = valueGInt16;
					        else
					        {
					            GInt16Converter convert = new GInt16Converter();
					            typedDto.aktivita = (GInt16)convert.ConvertFrom(a_value);
					        }
					    }
					    break;
					case "dat_zmena": 
					    if (a_value is GDbTypeNull) 
                            typedDto.dat_zmena = GDbType.GetNull<GDateTime>();
					    else
					        if (a_value is GDate valueGDate) typedDto.dat_zmena = new GDateTime((DateTime)valueGDate);
					        else 
                                typedDto.dat_zmena = (GDateTime)a_value; 
					    break;
					case "zmenu_prov": 
					    if (a_value is GDbTypeNull)
                            typedDto.zmenu_prov = GDbType.GetNull<GString>();
					    else
					        typedDto.zmenu_prov = (GString)a_value; 
					    break;
					case "typ_tra": 
					    if (a_value is GDbTypeNull)
                            typedDto.typ_tra = GDbType.GetNull<GInt16>();
					    else
					    {
					        if (a_value is GInt16 valueGInt16)        
					            typedDto.typ_tra = valueGInt16;
					        else
					        {
					            GInt16Converter convert = new GInt16Converter();
					            typedDto.typ_tra = (GInt16)convert.ConvertFrom(a_value);
					        }
					    }
					    break;

                    // This throw is inside the try, so an unknown column name also ends up as the
                    // InvalidCastException below, with this exception as its inner one.
                    default: throw new NotImplementedException(String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [{2}]",
                        a_val_name, "GWflstraDto", "SetValue"));
                }
            }
            catch (Exception ex)
            {
                    // Every failure in the switch, whether a bad cast, a failed conversion or an
                    // unknown name, reaches the caller as an InvalidCastException naming the
                    // column.
                    throw new InvalidCastException(String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [{2}]", a_val_name, "GWflstraDto", "SetValue"), ex);
            }
            
            }
        }

        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // Unlike SetValue, this has no SetValueExt step and no try: an unknown name throws
            // InvalidOperationException directly.
            if (a_dto.GetType() != typeof(GWflstraDto))
                throw new GArgumentException(string.Format("Interní chyba aplikace." +
                    "Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GWflstra), typeof(GWflstraDto).ToString()));

            GWflstraDto typedDto = (GWflstraDto)a_dto;
            IGDbType gValue = null;
            switch (a_val_name)
            {
				case "ixs_tra": gValue = typedDto.ixs_tra; break;
				case "priz_pov": gValue = typedDto.priz_pov; break;
				case "priz_pov_porad": gValue = typedDto.priz_pov_porad; break;
				case "priz_edit": gValue = typedDto.priz_edit; break;
				case "nazev": gValue = typedDto.nazev; break;
				case "poznamka": gValue = typedDto.poznamka; break;
				case "aktivita": gValue = typedDto.aktivita; break;
				case "dat_zmena": gValue = typedDto.dat_zmena; break;
				case "zmenu_prov": gValue = typedDto.zmenu_prov; break;
				case "typ_tra": gValue = typedDto.typ_tra; break;

                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return gValue;
        }
        #endregion
        #endregion
    }
}
