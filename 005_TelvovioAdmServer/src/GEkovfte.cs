using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;
using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;
using IGDto = Telvovio.General.IGDto;
using Telvovio.Gin.Server;

namespace Telvovio.Adm.Server
{
    public class GEkovfte : GAdmAppLogicDtoGen<GEkovfteDto>, IGDtoControler
    {
        public static class ColumnSize
        {
            public static ushort ico = 10;
            public static ushort nks = 12;
            public static ushort ixs_fun = 12;
            public static ushort aktivita = 2;
            public static ushort dat_od = 0;
            public static ushort dat_do = 0;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
        }

        public enum Column
        {
            ico,
            nks,
            ixs_fun,
            aktivita,
            dat_od,
            dat_do,
            dat_zmena,
            zmenu_prov,
        }

        private static readonly string _TableName = "ekovfte";
        /// <summary>
        /// Key order matters: GetSxsBase concatenates the key values in this order.
        /// </summary>
        private static readonly string[] _PkColumn = new string[] { "ico", "nks", "ixs_fun" };

        /// <summary>
        /// The arrays _Column, _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory are
        /// matched by index. Reordering one without the others breaks truncation and type mapping.
        /// </summary>
        private static readonly string[] _Column = new string[] { 
            "ico", 
            "nks", 
            "ixs_fun", 
            "aktivita", 
            "dat_od", 
            "dat_do", 
            "dat_zmena", 
            "zmenu_prov" 
        };

        private static readonly string[] _DbColumnType = new string[] { 
            "CHAR(10)",
            "CHAR(12)",
            "CHAR(12)",
            "SMALLINT",
            "DATE",
            "DATE",
            "DATETIME YEAR TO FRACTION(3)",
            "CHAR(12)"
        };

        private static readonly string[] _ColumnType = new string[] { 
            "GString",
            "GString",
            "GString",
            "GInt16",
            "GDate",
            "GDate",
            "GDateTime",
            "GString"
        };

        private static readonly int[] _ColumnSize = new int[] { 
            10,
            12,
            12,
            2,
            0,
            0,
            3,
            12
        };

        private static readonly bool[] _ColumnMandatory = new bool[]{
            true, 
            true, 
            true, 
            true, 
            false, 
            false, 
            true, 
            true
        };

        #region atributy
        public GString ixs_fun_txt
        {
            get { return _ixs_fun_txt; }
            set { SetValue("ixs_fun_txt", value); }
        }

        public GString nks_txt
        {
            get { return _nks_txt; }
            set { SetValue("nks_txt", value); }
        }
        #endregion

        #region privatni atributy
        private GString _ixs_fun_txt = GString.Null;
        private GString _nks_txt = GString.Null;
        #endregion
        #region public properties

        /// <summary>
        /// Nazev tabulky s daty tohoto typu objektu
        /// </summary>
        public string TableName { get { return _TableName; } }

        /// <summary>
        /// Seznam sloupcu, ktere tvori primarni klic tabulky 
        /// </summary>
        public string[] PkColumns { get { return _PkColumn; } }

        /// <summary>
        /// Seznam sloupcu, ktere jsou v tabulce
        /// </summary>
        public string[] Columns { get { return _Column; } }

        /// <summary>
        /// Seznam sloupcu, ktere jsou v tabulce
        /// </summary>
        public string[] DbColumnsType { get { return _DbColumnType; } }

        /// <summary>
        /// Seznam sloupcu, ktere jsou v tabulce
        /// </summary>
        public string[] ColumnsType { get { return _ColumnType; } }

        /// <summary>
        /// Seznam velikostí sloupcu, ktere jsou v tabulce
        /// </summary>
        public int[] ColumnsSize { get { return _ColumnSize; } }

        /// <summary>
        /// Seznam mandatory atributu, ktere jsou v tabulce
        /// </summary>
        public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

        /// <summary>
        /// Interní proměnná DTO objektu.
        /// </summary>
        public GString ico
        {
            get { return ekovfte.ico; }
            set { ekovfte.ico = value; }
        }

        /// <summary>
        /// Interní proměnná DTO objektu.
        /// </summary>
        public GString nks
        {
            get { return ekovfte.nks; }
            set { ekovfte.nks = value; }
        }

        /// <summary>
        /// Interní proměnná DTO objektu.
        /// </summary>
        public GString ixs_fun
        {
            get { return ekovfte.ixs_fun; }
            set { ekovfte.ixs_fun = value; }
        }

        /// <summary>
        /// Interní proměnná DTO objektu.
        /// </summary>
        public GInt16 aktivita
        {
            get { return ekovfte.aktivita; }
            set { ekovfte.aktivita = value; }
        }

        /// <summary>
        /// Interní proměnná DTO objektu.
        /// </summary>
        public GDate dat_od
        {
            get { return ekovfte.dat_od; }
            set { ekovfte.dat_od = value; }
        }

        /// <summary>
        /// Interní proměnná DTO objektu.
        /// </summary>
        public GDate dat_do
        {
            get { return ekovfte.dat_do; }
            set { ekovfte.dat_do = value; }
        }

        /// <summary>
        /// Interní proměnná DTO objektu.
        /// </summary>
        public GDateTime dat_zmena
        {
            get { return ekovfte.dat_zmena; }
            set { ekovfte.dat_zmena = value; }
        }

        /// <summary>
        /// Interní proměnná DTO objektu.
        /// </summary>
        public GString zmenu_prov
        {
            get { return ekovfte.zmenu_prov; }
            set { ekovfte.zmenu_prov = value; }
        }

        #endregion

        #region konstruktory
        /// <summary>
        /// Vytvori DTO pro identifikator specifikovaneho objektu.
        /// </summary>
        public GEkovfte()
        {
            GEkovfteInit();
        }

        public GEkovfte(GDatabase database)
            : base(database)
        {
            GEkovfteInit();
        }

        /// <summary>
        /// Vytvori DTO pro identifikator specifikovaneho objektu.
        /// </summary>
        /// <param name="serverContext">Kontext serveru.</param>
        /// <param name="database">Predane jiz otevrene database</param>
        public GEkovfte(GServerContext serverContext, GDatabase database = null) 
            : base(serverContext, database)
        {
            GEkovfteInit();
        }
        #endregion

        #region implementace funkcionality objektu
        // ----------------------------------------------------------------------

        /// <summary>
        /// Inicializacni funkce doplnujici konstruktor, ktery s nim sdili spolecne funkcionality
        /// </summary>
        private void GEkovfteInit()
        {
            typ_obj = GGincobjEnumShort.Ekovfte;
            
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort,
                typeof(GGincaktEnumShort));

            ValidationRules.Add("dat_od", ValidatorNotNull);
            ValidationRules.Add("dat_do", ValidatorNotNull);
            // Requires dat_od to be no later than dat_do. Both dates are also required to be
            // non-null.
            ValidationRules.Add("dat_od", "dat_do", ValidatorLowerHigher);

            ValidationRules.Add("aktivita", ValidatorNotNull);
            ValidationRules.Add("dat_zmena", ValidatorNotNull);
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);

            // The ico and nks pair must exist together in ekosnks, not just each value on its own.
            ValidationRules.Add("ico,nks", ValidatorIsInDb,
               "ekosnks", "ico,nks");

            ValidationRules.Add("aktivita", ValidatorIsInDb,
               "gincakt", "aktivita");

            ValidationRules.Add("zmenu_prov", ValidatorIsInDb,
               "ginszmp", "ixs_zmp");

            ValidationRules.Add("ico", ValidatorIsInDb,
               "ekosico", "ico");
        }

        /// <summary>
        /// Nacte DTO objekt z DB.
        /// </summary>
        public override void DbLoad()
        {
            base.DbLoad();
            // Description texts are filled only on load. They are not refreshed when ico, nks or
            // ixs_fun change later.
            _ixs_fun_txt = GetGinsfunTxt(ixs_fun);
            _nks_txt = GetEkosnksTxt();
        }

        /// <summary>
        /// Provede spravne DbUpdate nebo DbInsert v zavislosti na zpusobu spusteni aplikace.
        /// </summary>
        /// <param name="a_rezim">
        /// a_rezim je hodnota enumu z GRezimObjEnum. 
        /// Rezim == 1 rozhodne o provedeni DbUpdate nebo DbInsert v zavislosti na existenci objektu v DB.
        /// Rezim == 2 za vzdy provede DbInsert (vyjma pripadu, kdy objekt v DB existuje). 
        /// Rezim == 3 za vzdy provede DbUpdate (viz Rezim ==2)
        /// </param>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            Rezim = a_rezim;
            // Trimming comes first so that the existence test and the primary key lookups match
            // stored CHAR values without padding.
            TrimValues();
            // Auto mode picks insert or update depending on whether the primary key (ico, nks,
            // ixs_fun) already exists.
            if(Rezim == GRezimObjEnum.save)//kdyz mam objekt nactene, tak jen useknu mezery a zkontroluju dto zda existuje v DB
            {
                if (DbTestExists())
                    Rezim = GRezimObjEnum.update;
                else
                    Rezim = GRezimObjEnum.insert;
            }

            bool a_insert = false;
            if (Rezim == GRezimObjEnum.insert)
            {
                a_insert = true;
                SetDefaultValue();
                SetComputeValue(a_insert);
                CheckValue(a_insert);
                DbInsert();
            }
            else
            {
                // Explicit update mode on a missing row fails with the sxs and the key column
                // names, instead of silently inserting.
                if (!DbTestExists())
                    throw new GAppDataException(33000998, 21300029, new string[] { GetSxs(), string.Join(",", PkColumns) });

                // Loads the original row so that history saving can fall back to its values.
                DbLoadOrig();
                SetComputeValue(a_insert);
                CheckValue(a_insert);
                DbUpdate();
            }
            // History is written after the row itself, for both insert and update.
            DbSave_ginhobj(a_insert);

        }

        /// <summary>
        /// Nastavi hodnotu daneho atributu objektu.
        /// </summary>
        /// <param name="a_var_name">nazev promenne</param>
        /// <param name="a_value">hodnota promenne</param>
        /// <returns>true=atribut nalezen, false=atribut nenalezen (v nadrazene tride z jejiho GetValue)</returns>
        public override bool SetValueExt(string a_var_name, IGDbType a_value)
        {
            bool retVal = false;

            switch (a_var_name)
            {
                case "ixs_fun_txt":
                    if (a_value is GString)
                    {
                        _ixs_fun_txt = (GString)a_value;
                        retVal = true;
                    }
                    break;
                case "nks_txt":
                    if (a_value is GString)
                    {
                        _nks_txt = (GString)a_value;
                        retVal = true;
                    }
                    break;

                default:
                    //je to atribut nadrazene tridy?
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Vrati hodnotu daneho atributu objektu.
        /// </summary>
        /// <param name="a_var_name">nazev promenne</param>
        /// <param name="a_value">OUT hodnota promenne nebo null pokud je atribut nenalezen</param>
        /// <returns>true=atribut nalezen, false=atribut nenalezen (v nadrazene tride z jejiho GetValue)</returns>
        public override bool GetValueExt(string a_var_name, out IGDbType a_value)
        {
            switch (a_var_name)
            {
                case "ixs_fun_txt":
                    a_value = ixs_fun_txt;
                    return true;
                
                case "nks_txt":
                    a_value = nks_txt;
                    return true;

                default:
                    //vyhodnoceni a_var_name v nadrazene tride
                    a_value = null;
                    return false;
            }
        }

        /// <summary>
        /// Vrati hodnoty dodatecnych atributu objektu do dodaneho GDbTypeDictionary values
        /// </summary>
        /// <param name="values">dodany <see cref="GDbTypeDictionary"/> do ktereho se pridaji dodatecne atributy daneho objektu</param>
        /// <returns>vraci dodany <see cref="GDbTypeDictionary"/> s doplnenymi hodnotami dodatecnych atributu objektu</returns>
        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
            IGDbType val;

            GetValueExt("ixs_fun_txt", out val);
            values.Set("ixs_fun_txt", val);

            GetValueExt("nks_txt", out val);
            values.Set("nks_txt", val);

            return values;

        }

        /// <summary>
        /// Nastavi defaultni hodnoty atributu objektu.
        /// </summary>
        public override void SetDefaultValue()
        {
            GGinscas gcas = new GGinscas();

            // Defaults are filled only on insert, and before CheckValue runs. That order lets the
            // NotNull rules on aktivita, dat_od and dat_do pass when the caller left them empty.
            if (!aktivita.HasValue())
                aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            if (!dat_od.HasValue())
                dat_od = (GDate)gcas.GetServerDateTime(false);
            if (!dat_do.HasValue())
                dat_do = (GDate)gcas.GetServerDateTime(false).BaseValue.AddYears(100);
        }

        /// <summary>
        /// Nastavi vypocitavane hodnoty atributu objektu dle daneho rezimu.
        /// </summary>
        /// <param name="a_insert">true=insert a prisazeni hodnot PK a sloupcu definujicich vazbu pro nove objekty</param>
        public override void SetComputeValue(bool a_insert)
        {
            // Audit fields are overwritten on every insert and update, whatever the caller
            // supplied. They must be set before CheckValue, because dat_zmena and zmenu_prov are
            // validated as not null.
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }

        /// <summary>
        /// Zkouska dat objektu, ktere se pred samotnou aktualizaci/insertem budou realizovat v DB.
        /// </summary>
        /// <param name="a_insert">true=insert a prisazeni hodnot PK a sloupcu definujicich vazbu pro nove objekty</param>
        public override void CheckValue(bool a_insert)
        {
            //automaticka zkouska
            TryValidate(a_insert);

            //automaticky test na prevodni tabulky
            ValidationRules.Validate(a_insert, ekovfte.ToGDbTypeDictionary());

            //zkontroluj zda je vazba ekovnks - ekovfns existuje
            if (Rezim == GRezimObjEnum.insert)
            {
                // Runs only on insert (mode DavkovyPridavek), so an update never rechecks the
                // links. The cost centre must resolve to an active ucs first; that ucs is then
                // required to be actively linked to ixs_fun. Either missing link throws a
                // GNonFatalException and stops the save.
                ExistVazbaUcsToFun(ExistVazbaNksToUcs());
            }
        }

        /// <summary>
        /// Provede DB-save ginhobj objektu, runtime trida objektu musí pøetížit tuto funkci, je-li to potøeba.
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {
            //Pokud pùvodní(!) DTO objekt existuje a 
            if (ExistIdObjektu())
            {
                GGinhobj ginhobj = new GGinhobj();

                // Example: ico "12345678" with names "Sklad" and "Ucetni" gives "12345678 - Sklad
                // x Ucetni". Both lookups query the database on each save.
                string name = String.Format("{0} - {1} x {2}", ico, GetEkosnksTxt(), GetGinsfunTxt(ixs_fun));
                // Falls back to the activity from the original DTO when the current one is null,
                // so the history record still gets a value. The cast to short needs at least one
                // of the two to be set.
                GInt16 aktivita = ekovfte.aktivita ?? ekovfte_orig.aktivita;

                DbSave_ginhobj(a_insert,
                    (short)aktivita,
                    name);
            }
        }
        #endregion

        #region private FCE

        /// <summary>
        /// Funkce vrati nazev nks
        /// </summary>
        private GString GetEkosnksTxt()
        {
            string txt = "";

            // Returns an empty string without querying when either key part is null, empty or
            // whitespace.
            if (!nks.IsNullOrEmptyOrWhiteSpaceValue() && !ico.IsNullOrEmptyOrWhiteSpaceValue())
            {
                txt = (string)Database.DbSelectGString(33000991, "SELECT nazev FROM vas.ekosnks WHERE ico = :ico AND nks = :nks", new { ico, nks });
            }

            return txt;
        }

        /// <summary>
        /// Funkce zkontroluje existenci vazby ekovnks na ucs
        /// </summary>
        /// <returns>Vraci ucs pokud je vazba nalezena</returns>
        private GString ExistVazbaNksToUcs()
        {
            GString ucs;
            string sql = "SELECT ucs FROM vas.ekovnks WHERE nks = :nks AND ico = :ico AND aktivita = :aktivita";
            // 100 is the activity value these link queries treat as active. Any other value in
            // ekovnks makes the link count as missing.
            ucs = Database.DbSelectGString(33000994, sql, new { nks, ico, aktivita = 100 });
            // Missing, null or blank ucs is treated as no link.
            if (ucs.IsNullOrEmptyOrWhiteSpaceValue())
                throw new GNonFatalException(33000995, 33000322);

            return ucs;
        }

        /// <summary>
        /// Funkce zkontroluje existenci vazby ucs na fnukci
        /// </summary>
        /// <param name="ucs">Ucs vari kterem je hledana vazba</param>
        private void ExistVazbaUcsToFun(GString ucs)
        {
            string sql = 
                "SELECT COUNT(ixs_fun) FROM vas.ekovfns " +
                "WHERE ico = :ico AND ucs = :ucs AND aktivita = :aktivita AND ixs_fun = :ixs_fun";
            // A count of zero means no active ucs-to-function link for this ico. Duplicate rows
            // still pass, because only zero is rejected.
            if (Database.DbSelectCount(33000996, sql, new { ico, ucs, aktivita = 100,  ixs_fun }) == 0)
                throw new GNonFatalException(33000997, 33000323);
        }

        #endregion
        #region interni proměnné, properties

        /// <summary>
        /// Interní proměnná objektu obsahující DTO s daty objektu typu Ekovfte
        /// </summary>
        private GEkovfteDto ekovfte
        {
            get { return (GEkovfteDto)_dto; }
        }

        /// <summary>
        /// Interní proměnná objektu obsahující původní DTO s daty objektu typu Ekovfte
        /// </summary>
        private GEkovfteDto ekovfte_orig
        {
            get { return (GEkovfteDto)_dto_orig; }
        }

        #endregion

        /// <summary>
        /// Nastavi dodany sxs na interni promenne tridy.
        /// </summary>
        /// <param name="a_sxs">sxs</param>
        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// Vrati hashovaci klic (primarni klic) sestaveny z aktualnich hodnot v interních proměnných objektu.
        /// </summary>
        /// <returns>sxs</returns>
        protected override string GetSxsBase()
        {
            string retVal = "";
            // An ixs-type key uses only the first key column with no separator. A composite key
            // appends "#" after each part, for example "A#B#C#".
            if (typ_obj.IsIxsType)		//jedna se o objekt datoveho modelu s ixs klicem
            {
                string columnName = PkColumns[0];
                IGDbType value = GetValue(columnName);
                retVal += Sql.ToUnlString(value);
            }
            else						//jedna se o objekt datoveho modelu s primarnim klicem tvoreno vice sloupci
            {
                foreach (string column in this.PkColumns)
                {
                    IGDbType value = GetValue(column);
                    retVal += Sql.ToUnlString(value) + "#";
                }
            }
            return retVal;
        }

        #region Přetížené metody

        public override void TrimValues()
        {
            GEkovfteDto dtoObj = (GEkovfteDto)_dto;
            dtoObj.ico.DbTrim();
            dtoObj.nks.DbTrim();
            dtoObj.ixs_fun.DbTrim();
            dtoObj.zmenu_prov.DbTrim();
        }

        public override void TruncateValues(GDbTypeDictionary a_values)// ošetření prekročeni velikosti atributu (u sloupce typu GString)
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                // Only GString values longer than the column size are cut. Example: a 15-character
                // nks is shortened to its first 12 characters. Null and non-GString values are
                // left alone.
                if (_ColumnType[i] == "GString"
                && a_values.ContainsKey(_Column[i])
                && a_values[_Column[i]] != null
                && !a_values[_Column[i]].IsNull
                && a_values[_Column[i]].GetType() == typeof(GString)
                && !((GString)a_values[_Column[i]]).IsNull)
                {
                    // The value object is changed in place, so the caller's dictionary entry is
                    // truncated too.
                    if (_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                        ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                }
            }
        }

        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (string column in v_hodnoty.Keys)
                if (!(v_hodnoty[column] == null && a_not_null_object))
                    SetValue(a_dto, column, v_hodnoty[column], a_truncate);
        }

        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary hodnoty = new GDbTypeDictionary();
            foreach (string column in this.Columns)
            {
                IGDbType value = GetValue(a_dto, column);
                if (!(value == null && a_not_null_object))
                    hodnoty.Add(column, value);

            }
            return hodnoty;
        }

        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool vysledek = false;
            // Extra text attributes (ixs_fun_txt, nks_txt) are only reachable through the object's
            // own DTO. For any other DTO the name goes straight to the column switch.
            if (a_dto == _dto)//objekt na kterem proobiha zmena neni DTO, takze nastaveni na objekt, ze ktereho je DTO, neni potreba testovat
            {
                vysledek = SetValueExt(a_val_name, a_value);
            }
            if (!vysledek)//pokud dana promenna neni v pristupu na urovni objektu, tak se zkousi v jeho DTO
            {
                if (a_dto.GetType() != typeof(GEkovfteDto))
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GEkovfte", typeof(GEkovfteDto).ToString()));
                // Truncation applies only when a_truncate is true. Without it an oversized string
                // reaches the DTO unchanged.
                if (a_value != null && !a_value.IsNull && a_truncate)// osetření prekročeni velikosti retezce
                {
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i]
                           && _ColumnType[i] == "GString"
                           && a_value.GetType() == typeof(GString)
                           && !a_value.IsNull
                           && _ColumnSize[i] < ((GString)a_value).Value.Length)
                        {
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                        }
                    }
                }
                GEkovfteDto dto = (GEkovfteDto)a_dto;
                try
                {
                    switch (a_val_name)
                    {
                        case "ico":
                            if (a_value is GDbTypeNull)
                                dto.ico = GDbType.GetNull<GString>();
                            else
                                dto.ico = (GString)a_value;
                            break;
                        case "nks":
                            if (a_value is GDbTypeNull)
                                dto.nks = GDbType.GetNull<GString>();
                            else
                                dto.nks = (GString)a_value;
                            break;
                        case "ixs_fun":
                            if (a_value is GDbTypeNull)
                                dto.ixs_fun = GDbType.GetNull<GString>();
                            else
                                dto.ixs_fun = (GString)a_value;
                            break;
                        case "aktivita":
                            if (a_value is GDbTypeNull)
                                dto.aktivita = GDbType.GetNull<GInt16>();
                            else
                            {
                                if (a_value is GInt16)
                                    dto.aktivita = (GInt16)a_value;
                                else
                                {
                                    // Non-GInt16 input is converted. A failed conversion surfaces
                                    // as the InvalidCastException below.
                                    GInt16Converter conv = new GInt16Converter();
                                    dto.aktivita = (GInt16)conv.ConvertFrom(a_value);
                                }
                            }
                            break;
                        case "dat_od":
                            if (a_value is GDbTypeNull)
                                dto.dat_od = GDbType.GetNull<GDate>();
                            else
                            {
                                // A GDateTime passed to a date column is converted to GDate. This
                                // covers values read from date-time sources.
                                if (a_value is GDateTime)
                                    dto.dat_od = new GDate((GDateTime)a_value);
                                else
                                    dto.dat_od = (GDate)a_value;
                            }
                            break;
                        case "dat_do":
                            if (a_value is GDbTypeNull)
                                dto.dat_do = GDbType.GetNull<GDate>();
                            else
                            {
                                if (a_value is GDateTime)
                                    dto.dat_do = new GDate((GDateTime)a_value);
                                else
                                    dto.dat_do = (GDate)a_value;
                            }
                            break;
                        case "dat_zmena":
                            if (a_value is GDbTypeNull)
                                dto.dat_zmena = GDbType.GetNull<GDateTime>();
                            else
                            {
                                // A plain GDate is widened to GDateTime for the audit timestamp.
                                if (a_value is GDate)
                                    dto.dat_zmena = new GDateTime((GDate)a_value);
                                else
                                    dto.dat_zmena = (GDateTime)a_value;
                            }
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull)
                                dto.zmenu_prov = GDbType.GetNull<GString>();
                            else
                                dto.zmenu_prov = (GString)a_value;
                            break;

                        default:
                            // Unknown column names throw here, but the catch below rewraps them as
                            // InvalidCastException.
                            throw new NotImplementedException(
                                String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]"
                                , a_val_name
                                , "GEkovfteDto"));
                    }

                }
                catch (Exception ex)
                {
                    // Every failure while setting a field is reported as InvalidCastException
                    // naming the field, with the cause kept as the inner exception.
                    throw new InvalidCastException(
                        String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]"
                        , a_val_name
                        , "GEkovfteDto")
                        , ex);

                }
            }
        }

        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            if (a_dto.GetType() != typeof(GEkovfteDto))
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GEkovfte", typeof(GEkovfteDto).ToString()));
            GEkovfteDto dto = (GEkovfteDto)a_dto;
            IGDbType retVal = null;

            switch (a_val_name)
            {
                case "ico":
                    retVal = dto.ico;
                    break;
                case "nks":
                    retVal = dto.nks;
                    break;
                case "ixs_fun":
                    retVal = dto.ixs_fun;
                    break;
                case "aktivita":
                    retVal = dto.aktivita;
                    break;
                case "dat_od":
                    retVal = dto.dat_od;
                    break;
                case "dat_do":
                    retVal = dto.dat_do;
                    break;
                case "dat_zmena":
                    retVal = dto.dat_zmena;
                    break;
                case "zmenu_prov":
                    retVal = dto.zmenu_prov;
                    break;

                default:
                    // Unlike SetValue, an unknown name is not wrapped here.
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }

            return retVal;
        }
        #endregion
    }
}
