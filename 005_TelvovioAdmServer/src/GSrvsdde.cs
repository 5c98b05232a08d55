using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
	/// <summary>
    /// Třída pro ukládání a získání dat objektu srvsdde z databáze
    /// Tato třída je generována a na server by se mela pouze přesouvat do souboru se serverovou aplikační logiku GAdmAppLogicSrvsdde.cs. Tento soubor se již nemuze přepisovat!!!
    /// Umisteni objektu GAdmAppLogic[TypDb]DtoGen v aplikační logice serveru - pouze k nalezeni.
    ///     GAdmDtoGenFactory=GAdmAppLogicFactory          =GAdmDtoGenFactory.           |Table in database|
    ///     GAdmBaseDtoGen       =GAdmAppLogicBase         =GAdmBaseDtoGen.              |null|
    ///         GAdmDtoGen       =GAdmAppLogicDtoGen       =GAdmDtoGen.                  |null|
    ///             GAdm[typDb]DtoGen =GAdmAppLogic[TypDb]DtoGen=GAdm[typDb]DtoGen    |[typDb]                 |
    /// </summary>
    public class GSrvsdde : GAdmAppLogicDtoGen<GSrvsddeDto>, IGDtoControler
    {
		#region Inicializace objektu GSrvsdde
        public GSrvsdde() : base()
        {
            GSrvsddeInit();
        }

        public GSrvsdde(GDatabase database) : base(database)
        {
            GSrvsddeInit();
        }

        public GSrvsdde(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
        {
            GSrvsddeInit();
        }

        private void GSrvsddeInit()
        {
            // Both DTOs start empty. _dto_orig is replaced only by DbLoadOrig on the update path.
            _dto = new GSrvsddeDto();
            _dto_orig = new GSrvsddeDto();
            typ_obj = GGincobjEnumShort.Srvsdde;

            // Access to the plan is checked against this object type.
            ValidationRules.Add("ixs_pla", ValidatorActionAccess, typ_obj);

            // aktivita must be a value of the activity enum, must not be null, and must exist in
            // gincakt. These three rules apply to the same column.
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));

            ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);

            ValidationRules.Add("aktivita", ValidatorNotNull);
            ValidationRules.Add("dat_zmena", ValidatorNotNull);
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);
            ValidationRules.Add("subrada", ValidatorNotNull);

            // zmenu_prov and ico must reference existing rows in their code tables.
            ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
            ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
            ValidationRules.Add("ico", ValidatorIsInDb, "ekosico", "ico");
        }
        #endregion

        /// <summary>
        /// Funkce pro ulozeni (insert nebo update) objektu GSrvsdde do databáze
        /// </summary>
        /// <param name="a_rezim">režim pro uložení dat insert/update</param>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            Rezim = a_rezim;
            // Text is trimmed first so that the existence check, validation and the saved row all
            // see the same values.
            TrimValues();

            // An unspecified mode is resolved by whether the primary key already exists: missing
            // becomes insert (Zalozit), present becomes update (Opravit).
            if (Rezim == GRezimObjEnum.save)
            {
                if (!DbTestExists())
                {
                    Rezim = GRezimObjEnum.insert;
                }
                else
                {
                    Rezim = GRezimObjEnum.update;
                }
            }

            bool insert = false;
            if (Rezim == GRezimObjEnum.insert)
            {
                insert = true;
                // Defaults are filled only on insert and before CheckValue, because aktivita has a
                // not-null rule that would otherwise reject a new record without an activity.
                SetDefaultValue();
                // Computed values are set before CheckValue, because dat_zmena and zmenu_prov are
                // validated as not null.
                SetComputeValue(insert);
                CheckValue(insert);
                DbInsert();
            }
            else
            {
                if (!DbTestExists())
                {
                    // The update path checks for the row again even when the mode was just
                    // resolved to Opravit above, because an explicitly requested update for a
                    // missing key must fail here rather than reach DbUpdate.
                    throw new GAppDataException(33000046, 21300029, GetSxs(), string.Join(",", PkColumns));
                }
                // The original row is loaded before the computed values are set, so srvsdde_orig
                // keeps the stored state. DbSave_ginhobj falls back to it for a name or activity
                // the caller left empty.
                DbLoadOrig();
                SetComputeValue(insert);
                CheckValue(insert);
                DbUpdate();
            }

            // Runs for both insert and update, after the row itself is written.
            DbSave_ginhobj(insert);
        }

        /// <summary>
        /// Funkce pro nastaveni implicitních hodnot
        /// </summary>
        public override void SetDefaultValue()
        {
            if (aktivita.HasValue() == false)
            {
                aktivita = GGincaktEnumShort.Aktivni;
            }
        }

        /// <summary>
        /// Funkce pro nastaveni hodnot se kterými se bude DB modelu pracovat v ramci evaluation engine
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            // The change time and the user are overwritten on every save, so any values the caller
            // supplied for them are discarded.
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }

        /// <summary>
        /// Funkce pro kontrolu validnosti objektu GSrvsdde
        /// Kontroluje: 
        /// a) povinné položky
        //        - pomoci metod nad pravidly TryValidate()
        /// b) ostatní
        //        - pomoci metod modelu ValidationRules.Validate()
        //        - uživatelské kontroly
        /// </summary>
        /// <param name="a_insert">true = insert, false = update</param>
        public override void CheckValue(bool a_insert)
        {
            //a) Kontrola povinných položek (blokující).
            TryValidate(a_insert);

            //b) Kontrola ostatních položek (blokující).      
            ValidationRules.Validate(a_insert, srvsdde.ToGDbTypeDictionary(), null);
            // This rule runs after the generic validation, so the not-null rule on subrada has
            // already been applied. Zero passes and only negative values are rejected.
            if (subrada < 0)
            {
                throw new GNonFatalException(33000045, 33000013);
            }

        }
        public override void DbSave_ginhobj(bool a_insert)
        {
            GGinhobj ginhobj = new GGinhobj();
            // The original DTO is used only when the current field is a null reference. On insert
            // the original is the empty DTO created in GSrvsddeInit.
            string n = srvsdde.nazev ?? srvsdde_orig.nazev;
            GInt16 a = srvsdde.aktivita ?? srvsdde_orig.aktivita;             
            DbSave_ginhobj(a_insert, a, n, "");
        }
        #region pomocne funkce pro typovou práci

        /// <summary>
        /// Funkce konvertuje DTO do typového tvaru
        /// </summary>
        private GSrvsddeDto srvsdde { get { return (GSrvsddeDto)_dto; } }
        /// <summary>
        /// Objekt drží original DTO načtený z databáze
        /// </summary>
        private GSrvsddeDto srvsdde_orig { get { return (GSrvsddeDto)_dto_orig; } }

        #endregion

        #region metody a property z generovane GAdm[Obj]DtoGen
        /// <summary>
        /// Tabulka ve které se objekt nachazi
        /// </summary>
        public string TableName { get { return _TableName; } }
        /// <summary>
        /// Primární klíč tabulky
        /// </summary>
        public string[] PkColumns { get { return _PkColumn; } }
        /// <summary>
        /// Veskere sloupce tabulky
        /// </summary>
        public string[] Columns { get { return _Column; } }
        /// <summary>
        /// Typy sloupcu v tabulce
        /// </summary>
        public string[] DbColumnsType { get { return _DbColumnType; } }
        /// <summary>
        /// Typy sloupcu
        /// </summary>
        public string[] ColumnsType { get { return _ColumnType; } }
        /// <summary>
        /// Velikost sloupcu
        /// </summary>
        public int[] ColumnsSize { get { return _ColumnSize; } }
        /// <summary>
        /// Povinnost položky
        /// </summary>
        public bool[] ColumnMandatory { get { return _ColumnMandatory; } }
        /// <summary>
        /// Velikosti sloupcu tabulky 'srvsdde'
        /// </summary>
        public static class ColumnSize
        {
            public static UInt16 rok = 2;
            public static UInt16 ico = 10;
            public static UInt16 ixs_pla = 12;
            public static UInt16 subrada = 2;
            public static UInt16 nazev = 50;
            public static UInt16 maska = 50;
            public static UInt16 aktivita = 2;
            public static UInt16 dat_zmena = 3;
            public static UInt16 zmenu_prov = 12;
            public static UInt16 cislo_od = 16;
            public static UInt16 cislo_do = 16;
        }

        /// <summary>
        /// Nazvy sloupcu tabulky 'srvsdde'
        /// </summary>
        public enum Column
        {
            rok,
            ico,
            ixs_pla,
            subrada,
            nazev,
            maska,
            aktivita,
            dat_zmena,
            zmenu_prov,
            cislo_od,
            cislo_do,
        }
		#endregion

        #region Metody objektu GSrvsdde

        private static readonly string _TableName = "srvsdde";
        /// <summary>
        /// The order of the key columns defines the SXS text built in GetSxsBase. Reordering them
        /// changes existing keys.
        /// </summary>
        private static readonly string[] _PkColumn = new string[]{"rok", "ico", "ixs_pla", "subrada"};
        /// <summary>
        /// _Column, _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory are parallel
        /// arrays indexed by column. They must keep the same length and order as the Column enum
        /// and the ColumnSize class.
        /// </summary>
        private static readonly string[] _Column = new string[]{"rok", "ico", "ixs_pla", "subrada", "nazev", "maska", "aktivita", "dat_zmena", "zmenu_prov", "cislo_od", "cislo_do"};
        private static readonly string[] _DbColumnType = new string[]{"SMALLINT", "CHAR(10)", "CHAR(12)", "SMALLINT", "CHAR(50)", "VARCHAR(50)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "CHAR(16)", "CHAR(16)"};
        private static readonly string[] _ColumnType = new string[]{"GInt16", "GString", "GString", "GInt16", "GString", "GString", "GInt16", "GDateTime", "GString", "GString", "GString"};
        /// <summary>
        /// For GString columns the size is the maximum character count used for truncation. For
        /// example, a 60-character nazev is cut to 50.
        /// </summary>
        private static readonly int[] _ColumnSize = new int[]{2, 10, 12, 2, 50, 50, 2, 3, 12, 16, 16};
        private static readonly bool[] _ColumnMandatory = new bool[]{true, true, true, true, false, false, true, true, true, false, false};

        #region metody DbTypu
        /// <summary>
        /// Funkce pro nastavení PK položek z textu SXS v interní promennou _dto
        /// </summary>
        /// <param name="a_sxs">PK ve tvaru SXS</param>
        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }
        /// <summary>
        /// Funkce pro získání hodnot PK položek z interní promenné _dto a jejich skladání a vraceni skladaného textu
        /// </summary>
        /// <returns>PK ve tvaru SXS</returns>
        protected override string GetSxsBase()
        {
            string sxs = "";
            // For an ixs-type object the key is the first PK column alone, with no separator.
            // Otherwise every PK column is followed by '#', so the four keys rok, ico, ixs_pla and
            // subrada give "v1#v2#v3#v4#", including a trailing '#'.
            if (typ_obj.IsIxsType)
            {
                string pk = PkColumns[0];
                IGDbType val = this.GetValue(pk);
                sxs += Sql.ToUnlString(val);
            }
            else
            {
                foreach (string pk in PkColumns)
                {
                    IGDbType val = this.GetValue(pk);
                    sxs += Sql.ToUnlString(val) + "#";
                }
            }
            return sxs;
        }

        /// <summary>
        /// Ořízne hodnoty textových sloupců v DTO objektu na max. povolenou délku
        /// </summary>
        public override void TrimValues()
        {
            // Only the text columns are trimmed. Numeric and date columns have no length to cut.
            GSrvsddeDto _srvsdde = ((GSrvsddeDto)_dto);
						_srvsdde.ico.DbTrim();
						_srvsdde.ixs_pla.DbTrim();
						_srvsdde.nazev.DbTrim();
						_srvsdde.maska.DbTrim();
						_srvsdde.zmenu_prov.DbTrim();
						_srvsdde.cislo_od.DbTrim();
						_srvsdde.cislo_do.DbTrim();
			        }

        /// <summary>
        /// Ořízne hodnoty textových sloupců v DTO objektu na max. povolenou délku
        /// </summary>
        /// <param name="a_values">Dictionary ve tvaru SOUPEC-HODNOTA</param>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int cnt = 0; cnt < Columns.Length; cnt++)
            {
                // Only entries whose runtime type is exactly GString are cut. Subclasses, null
                // entries and entries for non-string columns are left unchanged, and the GString
                // object in the dictionary is modified in place.
                if ((_ColumnType[cnt] == "GString" && a_values.ContainsKey(_Column[cnt])) &&
                    a_values[_Column[cnt]] != null && !a_values[_Column[cnt]].IsNull &&
                    a_values[_Column[cnt]].GetType() == typeof(GString) &&
                    !((GString)a_values[_Column[cnt]]).IsNull &&
                    _ColumnSize[cnt] < ((GString)a_values[_Column[cnt]]).Value.Length)
                {
                    ((GString)a_values[_Column[cnt]]).Value = ((GString)a_values[_Column[cnt]]).Value.Substring(0, _ColumnSize[cnt]);
                }
            }
        }

        /// <summary>
        /// Funkce pro naplneni hodnot z Dictionary do DtoGen objektu. Hodnoty se orezavaji na maximalni velikost.
        /// </summary>
        /// <param name="a_dto">DTO objekt</param>
        /// <param name="v_hodnoty">slovnik hodnot</param>
        /// <param name="a_not_null_object">true => bez hodnoty dávat pouze _IOBJ</param>
        /// <param name="a_truncate">true = ořiznout hodnotu na max. délku v databazi (větší by tam nešla uložit). To je vhodné, pokud se zpracovavají texty s délkou z UI, které pak přebytečné znaky neukládá .</param>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (string key in v_hodnoty.Keys)
            {
                // a_not_null_object skips only null references. An entry holding GDbTypeNull is
                // still passed on and clears the field.
                if (!(v_hodnoty[key] == null && a_not_null_object))
                    SetValue(a_dto, key, v_hodnoty[key], a_truncate);
            }
        }

        /// <summary>
        /// Funkce pro ziskani hodnot z DtoGen objektu
        /// </summary>
        /// <param name="a_dto">DTO objekt</param>
        /// <param name="a_not_null_object">true => bez hodnoty nevracet</param>
        /// <returns>Slovnik hodnot</returns>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary values = new GDbTypeDictionary();
            foreach (string c in Columns)
            {
                IGDbType val = GetValue(a_dto, c);
                // Values come back in the order of Columns. A null field is omitted only when
                // a_not_null_object is true.
                if (!(val == null && a_not_null_object))
                    values.Add(c, val);
            }
            return values;
        }

        /// <summary>
        /// Funkce pro naplneni hodnot do DtoGen objektu
        /// Pokud se pracuje s DTO objektem obsaženým v gin3 serveru tak nemusi mít hodnoty stejný tip datových sloupců jako u endpointové definice objektu.
        /// S ohledem na alokaci prostoru tak aplikační logika musí při přiřazení provéest oříznutí hodnot.
        /// </summary>
        /// <param name="a_dto">DTO objekt</param>
        /// <param name="a_val_name">název položky</param>
        /// <param name="a_value">hodnota položky</param>
        /// <param name="a_truncate">pro GString a GText se provede oříznutí textu na max.délku</param>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool isSetted = false;
            // For the object's own DTO, SetValueExt may handle the column first. If it reports the
            // column as set, the generic assignment below is skipped.
            if (a_dto == _dto)
            {
                isSetted = SetValueExt(a_val_name, a_value);
            }

            if (!isSetted)
            {
                // The exact type is required, so a subclass of GSrvsddeDto is also rejected.
                if (a_dto.GetType() != typeof(GSrvsddeDto))
                {
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSrvsdde", typeof(GSrvsddeDto).ToString()));
                }

                //možná je třeba připravit hodnoty na zadaný sloupec
                if (a_value != null && !a_value.IsNull && a_truncate)
                {
                    for (int cnt = 0; cnt < Columns.Length; cnt++)
                    {
                        if (a_val_name == _Column[cnt] && (_ColumnType[cnt] == "GString") && a_value.GetType() == typeof(GString) && !a_value.IsNull && (_ColumnSize[cnt] < ((GString)a_value).Value.Length))
                        {
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[cnt]);
                        }
                    }
                }

                GSrvsddeDto dto = (GSrvsddeDto)a_dto;
                // Every failure inside the switch, including an unknown column name and a bad
                // cast, is rethrown as InvalidCastException with the original as inner exception.
                try
                {
                    switch (a_val_name)
                    {
                        case "rok":
                            //hodnota není GDbTypeNull
                            if ((a_value is GDbTypeNull))
                            {
                                dto.rok = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                // Wider integer types are narrowed through GInt16.Parse. Any other
                                // type is cast directly and throws if it is not a GInt16.
                                if ((a_value is GInt64))
                                {
                                    dto.rok = GInt16.Parse((GInt64)a_value);
                                }
                                else if ((a_value is GInt32))
                                {
                                    dto.rok = GInt16.Parse((GInt32)a_value);
                                }
                                else
                                {
                                    dto.rok = (GInt16)a_value;
                                }
                            }
                            break;
                        case "ico":
                            //hodnota není GDbTypeNull
                            if ((a_value is GDbTypeNull))
                            {
                                dto.ico = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                dto.ico = (GString)a_value;
                            }
                            break;
                        case "ixs_pla":
                            //hodnota není GDbTypeNull
                            if ((a_value is GDbTypeNull))
                            {
                                dto.ixs_pla = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                dto.ixs_pla = (GString)a_value;
                            }
                            break;
                        case "subrada":
                            //hodnota není GDbTypeNull
                            if ((a_value is GDbTypeNull))
                            {
                                dto.subrada = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                if ((a_value is GInt64))
                                {
                                    dto.subrada = GInt16.Parse((GInt64)a_value);
                                }
                                else if ((a_value is GInt32))
                                {
                                    dto.subrada = GInt16.Parse((GInt32)a_value);
                                }
                                else
                                {
                                    dto.subrada = (GInt16)a_value;
                                }
                            }
                            break;
                        case "nazev":
                            //hodnota není GDbTypeNull
                            if ((a_value is GDbTypeNull))
                            {
                                dto.nazev = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                dto.nazev = (GString)a_value;
                            }
                            break;
                        case "maska":
                            //hodnota není GDbTypeNull
                            if ((a_value is GDbTypeNull))
                            {
                                dto.maska = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                dto.maska = (GString)a_value;
                            }
                            break;
                        case "aktivita":
                            //hodnota není GDbTypeNull
                            if ((a_value is GDbTypeNull))
                            {
                                dto.aktivita = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                if ((a_value is GInt64))
                                {
                                    dto.aktivita = GInt16.Parse((GInt64)a_value);
                                }
                                else if ((a_value is GInt32))
                                {
                                    dto.aktivita = GInt16.Parse((GInt32)a_value);
                                }
                                else
                                {
                                    dto.aktivita = (GInt16)a_value;
                                }
                            }
                            break;
                        case "dat_zmena":
                            //hodnota není GDbTypeNull
                            if ((a_value is GDbTypeNull))
                            {
                                dto.dat_zmena = GDbType.GetNull<GDateTime>();
                            }
                            else
                            {
                                // A date-only value is widened to GDateTime. Any other value must
                                // already be a GDateTime.
                                if ((a_value is GDate))
                                {
                                    dto.dat_zmena = new GDateTime((GDate)a_value);
                                }
                                else
                                {
                                    dto.dat_zmena = (GDateTime)a_value;
                                }
                            }
                            break;
                        case "zmenu_prov":
                            //hodnota není GDbTypeNull
                            if ((a_value is GDbTypeNull))
                            {
                                dto.zmenu_prov = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                dto.zmenu_prov = (GString)a_value;
                            }
                            break;
                        case "cislo_od":
                            //hodnota není GDbTypeNull
                            if ((a_value is GDbTypeNull))
                            {
                                dto.cislo_od = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                dto.cislo_od = (GString)a_value;
                            }
                            break;
                        case "cislo_do":
                            //hodnota není GDbTypeNull
                            if ((a_value is GDbTypeNull))
                            {
                                dto.cislo_do = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                dto.cislo_do = (GString)a_value;
                            }
                            break;
                        default:
                            // This exception never leaves the method directly. The catch below
                            // wraps it.
                            throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSrvsddeDto"));
                    }
                }
                catch (Exception ex)
                {
                    throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSrvsddeDto"), ex);
                }
            }

        }

        /// <summary>
        /// Funkce pro ziskání hodnot z DTO objektu.
        /// Pokud se pracuje s DTO objektem obsaženým v gin3 serveru tak nemusí mít hodnoty stejný tip datových sloupců jako u endpointové definice objektu.
        /// </summary>
        /// <param name="a_dto">DTO objekt</param>
        /// <param name="a_val_name">název položky</param>
        /// <returns>hodnota</returns>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // Unlike SetValue, this method has no SetValueExt path, and an unknown name throws
            // InvalidOperationException unwrapped.
            if (a_dto.GetType() != typeof(GSrvsddeDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSrvsdde", typeof(GSrvsddeDto).ToString()));
            }
            GSrvsddeDto dto = (GSrvsddeDto)a_dto;
            IGDbType val = null;
            switch (a_val_name)
            {
                case "rok":
                    val = dto.rok;
                    break;
                case "ico":
                    val = dto.ico;
                    break;
                case "ixs_pla":
                    val = dto.ixs_pla;
                    break;
                case "subrada":
                    val = dto.subrada;
                    break;
                case "nazev":
                    val = dto.nazev;
                    break;
                case "maska":
                    val = dto.maska;
                    break;
                case "aktivita":
                    val = dto.aktivita;
                    break;
                case "dat_zmena":
                    val = dto.dat_zmena;
                    break;
                case "zmenu_prov":
                    val = dto.zmenu_prov;
                    break;
                case "cislo_od":
                    val = dto.cislo_od;
                    break;
                case "cislo_do":
                    val = dto.cislo_do;
                    break;
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return val;
        }
		#endregion //metody DbTypu

		#region properties objektu GSrvsdde

		public GInt16 rok
		{
			// All column properties read and write the current DTO, never the original one.
			get { return srvsdde.rok; }
			set { srvsdde.rok = value; }
		}

		public GString ico
		{
			get { return srvsdde.ico; }
			set { srvsdde.ico = value; }
		}

		public GString ixs_pla
		{
			get { return srvsdde.ixs_pla; }
			set { srvsdde.ixs_pla = value; }
		}

		public GInt16 subrada
		{
			get { return srvsdde.subrada; }
			set { srvsdde.subrada = value; }
		}

		public GString nazev
		{
			get { return srvsdde.nazev; }
			set { srvsdde.nazev = value; }
		}

		public GString maska
		{
			get { return srvsdde.maska; }
			set { srvsdde.maska = value; }
		}

		public GInt16 aktivita
		{
			get { return srvsdde.aktivita; }
			set { srvsdde.aktivita = value; }
		}

		public GDateTime dat_zmena
		{
			get { return srvsdde.dat_zmena; }
			set { srvsdde.dat_zmena = value; }
		}

		public GString zmenu_prov
		{
			get { return srvsdde.zmenu_prov; }
			set { srvsdde.zmenu_prov = value; }
		}

		public GString cislo_od
		{
			get { return srvsdde.cislo_od; }
			set { srvsdde.cislo_od = value; }
		}

		public GString cislo_do
		{
			get { return srvsdde.cislo_do; }
			set { srvsdde.cislo_do = value; }
		}
		#endregion //properties
        #endregion //metody
    }
}
