using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Server;
using System;
using System.ComponentModel;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Class        GGinsbud
    /// DTO object   GGinsbudDto
    /// Description  Stavební objekty
    /// </summary>
    public class GGinsbud : GAdmAppLogicDtoGen<GGinsbudDto>, IGDtoControler
    {
        #region [ INFORMACE O TABULCE ]
        /// <summary>
        /// Property TableName
        /// Ziskani jmena tabulky
        /// </summary>
        public string TableName
        {
            get { return _TableName; }
        }

        /// <summary>
        /// Property PkColumns
        /// Ziskani jmen PK sloupcu
        /// </summary>
        public string[] PkColumns
        {
            get { return _PkColumn; }
        }

        /// <summary>
        /// Property Columns
        /// Ziskani jmen vsech sloupcu
        /// </summary>
        public string[] Columns
        {
            get { return _Column; }
        }

        /// <summary>
        /// Property DbColumnsType
        /// Ziskani typu sloupcu v Db
        /// </summary>
        public string[] DbColumnsType
        {
            get { return _DbColumnType; }
        }

        /// <summary>
        /// Property ColumnsType
        /// Ziskani typu sloupcu objektu
        /// </summary>
        public string[] ColumnsType
        {
            get { return _ColumnType; }
        }

        /// <summary>
        /// Property ColumnsSize
        /// Ziskani velikosti sloupce
        /// </summary>
        public int[] ColumnsSize
        {
            get { return _ColumnSize; }
        }

        /// <summary>
        /// Property ColumnMandatory
        /// Vrati povinnost sloupce
        /// </summary>
        public bool[] ColumnMandatory
        {
            get { return _ColumnMandatory; }
        }
        #endregion

        #region [ PROPERTY ]
        /// <summary>
        /// Property ico
        /// IČ provozovatele
        /// </summary>
        public GString ico
        {
            get { return ginsbud.ico; }
            set { ginsbud.ico = value; }
        }

        /// <summary>
        /// Property budova_kod
        /// Kód budovy
        /// </summary>
        public GString budova_kod
        {
            get { return ginsbud.budova_kod; }
            set { ginsbud.budova_kod = value; }
        }

        /// <summary>
        /// Property budova_naz
        /// Název budovy
        /// </summary>
        public GString budova_naz
        {
            get { return ginsbud.budova_naz; }
            set { ginsbud.budova_naz = value; }
        }

        /// <summary>
        /// Property dat_od
        /// Datum od
        /// </summary>
        public GDate dat_od
        {
            get { return ginsbud.dat_od; }
            set { ginsbud.dat_od = value; }
        }

        /// <summary>
        /// Property dat_do
        /// Datum do
        /// </summary>
        public GDate dat_do
        {
            get { return ginsbud.dat_do; }
            set { ginsbud.dat_do = value; }
        }

        /// <summary>
        /// Property poznamka
        /// Obsah poznámky
        /// </summary>
        public GString poznamka
        {
            get { return ginsbud.poznamka; }
            set { ginsbud.poznamka = value; }
        }

        /// <summary>
        /// Property ixs_esu_uziv
        /// Adresa stavebního úřadu na vstupu
        /// </summary>
        public GString ixs_esu_uziv
        {
            get { return ginsbud.ixs_esu_uziv; }
            set { ginsbud.ixs_esu_uziv = value; }
        }

        /// <summary>
        /// Property ixs_esu_spr
        /// Adresa stavebního úřadu na výstupu
        /// </summary>
        public GString ixs_esu_spr
        {
            get { return ginsbud.ixs_esu_spr; }
            set { ginsbud.ixs_esu_spr = value; }
        }

        /// <summary>
        /// Property budova_druh
        /// Druh budovy
        /// </summary>
        public GInt16 budova_druh
        {
            get { return ginsbud.budova_druh; }
            set { ginsbud.budova_druh = value; }
        }

        /// <summary>
        /// Property aktivita
        /// Aktivita budovy
        /// </summary>
        public GInt16 aktivita
        {
            get { return ginsbud.aktivita; }
            set { ginsbud.aktivita = value; }
        }

        /// <summary>
        /// Property dat_zmena
        /// Datum a čas
        /// </summary>
        public GDateTime dat_zmena
        {
            get { return ginsbud.dat_zmena; }
            set { ginsbud.dat_zmena = value; }
        }

        /// <summary>
        /// Property zmenu_prov
        /// Změnu provedl
        /// </summary>
        public GString zmenu_prov
        {
            get { return ginsbud.zmenu_prov; }
            set { ginsbud.zmenu_prov = value; }
        }

        /// <summary>
        /// Property id_kod
        /// Identifikační kód (kód z KÚ, GIZ)
        /// </summary>
        public GString id_kod
        {
            get { return ginsbud.id_kod; }
            set { ginsbud.id_kod = value; }
        }

        /// <summary>
        /// Property ixs_lpc
        /// IXS objektu GLPC
        /// </summary>
        public GString ixs_lpc
        {
            get { return ginsbud.ixs_lpc; }
            set { ginsbud.ixs_lpc = value; }
        }

        /// <summary>
        /// Property ixs_elo
        /// Speciální spojovací Ixs pro členění budov
        /// </summary>
        public GString ixs_elo
        {
            get { return ginsbud.ixs_elo; }
            set { ginsbud.ixs_elo = value; }
        }

        /// <summary>
        /// Property inv_cis
        /// Inventární číslo budovy
        /// </summary>
        public GString inv_cis
        {
            get { return ginsbud.inv_cis; }
            set { ginsbud.inv_cis = value; }
        }
        #endregion

        #region [ KONSTRUKTORY ]
        public GGinsbud() : base()
        {
            GGinsbudInit();
        }

        public GGinsbud(GDatabase database) : base(database)
        {
            GGinsbudInit();
        }

        public GGinsbud(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
        {
            GGinsbudInit();
        }

        private void GGinsbudInit()
        {
            // typ_obj must be set before the rules are added, because the access rule for
            // budova_kod takes it as its argument.
            typ_obj = GGincobjEnumShort.Ginsbud;

            // nastaveni sloupcu, ktere nelze menit
            AddDisabledColumn("inv_cis");

            // nastaveni podminek pro kontrolu dat
            ValidationRules.Add("budova_kod", ValidatorActionAccess, typ_obj);
            // aktivita has three rules: a value of the GGincaktEnumShort enumeration, a non-null
            // value, and a row that exists in gincakt.
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            ValidationRules.Add("budova_druh", ValidatorNotNull);
            ValidationRules.Add("aktivita", ValidatorNotNull);
            ValidationRules.Add("dat_zmena", ValidatorNotNull);
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);
            ValidationRules.Add("ixs_lpc", ValidatorNotNull);
            // Each lookup rule names the reference table and then the column in it that must hold
            // the value, for example zmenu_prov is looked up in ginszmp.ixs_zmp.
            ValidationRules.Add("budova_druh", ValidatorIsInDb, "gincbud", "budova_druh");
            ValidationRules.Add("ico", ValidatorIsInDb, "ekosico", "ico");
            ValidationRules.Add("ixs_elo", ValidatorIsInDb, "ginselo", "ixs_elo");
            ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
            ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
            ValidationRules.Add("ixs_lpc", ValidatorIsInDb, "ginllog", "ixs_lpc");
            // Both building office addresses are checked against the same column, ginsesu.ixs_esu.
            ValidationRules.Add("ixs_esu_uziv", ValidatorIsInDb, "ginsesu", "ixs_esu");
            ValidationRules.Add("ixs_esu_spr", ValidatorIsInDb, "ginsesu", "ixs_esu");
            ValidationRules.Add("ixs_maj", ValidatorIsInDb, "majsmaj", "ixs_maj");
        }
        #endregion

        #region [ FUNKCE INSERT/UPDATE/SAVE ]
        /// <summary>
        /// Funkce provede zapsání objektu GGinsbud do databáze.
        /// </summary>
        /// <exception cref="GAppDataException">
        /// 21300810 - Objekt nebyl nalezen v databázi.
        /// </exception>
        /// <param name="a_rezim">Režim zápisu objektu do databáze</param>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            Rezim = a_rezim;

            // před kontrolou a zapistim do db trimuji, bez ohledu na předané hodnoty
            TrimValues();

            // Pokud je požadováno "Smart ulož" detekujeme režim zápisu
            if (Rezim == GRezimObjEnum.save)
            {
                // Pokud záznam existuje, provede se UPDATE
                if (DbTestExists())
                {
                    Rezim = GRezimObjEnum.update;
                }
                // Záznam neexistuje, pak se bude provádět pouze zápis nového
                else
                {
                    Rezim = GRezimObjEnum.insert;
                }
            }

            bool v_insert = false;

            // Podle požadovaného režimu pak volám třídu pro zápis do Databáze
            switch (Rezim)
            {
                case GRezimObjEnum.insert:

                    v_insert = true;

                    // inicializuji povinne jedoznacne hodnoty
                    SetDefaultValue();

                    // inicializuji povinne jedoznacne hodnoty
                    SetComputeValue(v_insert);

                    // vlastni kontrola validity dat
                    CheckValue(v_insert);

                    // uložím do db vlastní api insert
                    DbInsert();
                    break;

                // Every mode other than Insert, including an explicit Update and a SaveSmart that
                // found the record, goes through this branch and needs an existing row.
                default:

                    // pokud objekt neexistuje v Db
                    if (!DbTestExists())
                    {
                        // The message carries the sxs identification of the object and the
                        // comma-joined primary key names, for example "ico,budova_kod".
                        throw new GAppDataException(21300810, 21300029, GetSxs(), string.Join(",", PkColumns));
                    }

                    // nacteni hodnot pred zmenou (orig hodnoty)
                    DbLoadOrig();

                    // inicializuji povinne jedoznacne hodnoty
                    SetComputeValue(v_insert);

                    // vlastni kontrola validity dat
                    CheckValue(v_insert);

                    // uložím modifikovaná data do databáze
                    DbUpdate();

                    break;
            }

            // vzdy provedu zapis do ginhobj
            DbSave_ginhobj(v_insert);
        }

        /// <summary>
        /// Funkce provede nastavení defaultních, povinných, nepovinných hodnot
        /// Hodnoty v této funkci nastavujeme, pokud to můžeme udělat bez databázových vazeb
        /// Hodnoty které budou vyžadovat databázové funkce řeší funkce SetComputeValue
        /// </summary>
        public override void SetDefaultValue()
        {
            GGinscas objGinscas = new GGinscas();

            // A missing activity becomes Aktivni, which also meets the NotNull rule and the lookup
            // in gincakt.
            if (!ginsbud.aktivita.HasValue())
            {
                aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            }

            if (!ginsbud.poznamka.HasValue())
            {
                // An empty note is stored as a single space and not as NULL; TrimValues has
                // already run by this point, so this space is not trimmed away before the write.
                poznamka = new GString(" ");
            }
        }

        /// <summary>
        /// Funkce provede vypočtení povinných hodnot aplikačního objektu GGinsbud bez použití databázových funkcí.
        /// </summary>
        /// <param name="a_insert">True = jedná se o insert</param>
        public override void SetComputeValue(bool a_insert)
        {
            // The change stamp is set on every insert and update, and any value sent by the caller
            // is overwritten.
            dat_zmena = new GDateTimeCurrent();
            // The user who made the change and the ixs_lpc value always come from the current
            // session, so a caller cannot set them from outside.
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
            ixs_lpc = ServerContext.GetSessionInfo().IxsLpc;
        }

        /// <summary>
        /// Funkce provede neomezené kontroly nad objektem.
        /// </summary>
        /// <param name="a_insert">True = jedná se o insert</param>
        public override void CheckValue(bool a_insert)
        {
            // TryValidate runs before the declared rules, and both receive the insert flag.
            TryValidate(a_insert);
            // The rules check the current DTO values only; the third argument passes no extra
            // context.
            ValidationRules.Validate(a_insert, ginsbud.ToGDbTypeDictionary(), null);
        }

        /// <summary>
        /// Funkce zapíše modifikovaná data v objektu GGinsbud do tabulky ginhobj.
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {
            GGinhobj objGinhobj = new GGinhobj();

            // The null-coalescing operator only falls back to the original when the current field
            // reference itself is null; a GString holding a database NULL is still used as is. On
            // insert the original DTO is not loaded by this method, so the current value is the
            // one that applies.
            GString v_naz_old = ginsbud.budova_naz ?? ginsbud_orig.budova_naz;
            GInt16 v_aktivita_old = ginsbud.aktivita ?? ginsbud_orig.aktivita;
            // The history row is written after both insert and update, with the activity and
            // building name as they stand after the save.
            DbSave_ginhobj(a_insert, (short)v_aktivita_old, (string)v_naz_old, "");
        }
        #endregion

        #region [ PRIVATE PROPERTY ]
        /// <summary>
        /// Property ginsbud
        /// Aktualni hodnota
        /// </summary>
        private GGinsbudDto ginsbud
        {
            get { return (GGinsbudDto)_dto; }
        }

        /// <summary>
        /// Property ginsbud_orig
        /// Puvodni hodnota
        /// </summary>
        private GGinsbudDto ginsbud_orig
        {
            get { return (GGinsbudDto)_dto_orig; }
        }
        #endregion

        #region [ Sxs, TrimValues, SetValues, GetValues, SetValue, GetValue ]
        /// <summary>
        /// Funkce provede nastaveni sxs na objekt pomoci sxsVal
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            // The sxs text is split back into the primary key columns, so it must use the format
            // that GetSxsBase produces.
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// Funkce provede vrácení sxs identifikace objektu
        /// </summary>
        protected override string GetSxsBase()
        {
            // Ulozi se nove identifikace objektu
            string v_sxs = "";

            // zjisstim zda je objekt o ixs typu (pokud je o typu ixs pak ma pouze jeden sloupec na pk ktery je typu ixs jehoz jmeno je na pozici 0)
            if (typ_obj.IsIxsType)
            {
                string cname = PkColumns[0];
                IGDbType idb = GetValue(cname);
                v_sxs += Sql.ToUnlString(idb);
            }
            else
            {
                // ziskam vsechny identifikacni atributy na objektu
                foreach (string cname in PkColumns)
                {
                    // The key values are read in PkColumns order, ico and then budova_kod, so
                    // changing that order changes every sxs that is produced.
                    IGDbType idb = GetValue(cname);
                    v_sxs += Sql.ToUnlString(idb) + "#";
                }
            }

            return v_sxs;
        }

        /// <summary>
        /// Method:      TrimValues()
        /// Description: Funkce provede trimování (priprava hodnot z hlediska effectivity) hodnot v dto objektu
        /// </summary>
        public override void TrimValues()
        {
            // The trim works in place on the GString instances held by the DTO, so every caller
            // that shares those instances sees the trimmed value.
            GGinsbudDto tmp_dto = (GGinsbudDto)_dto;
            tmp_dto.ico.DbTrim();
            tmp_dto.budova_kod.DbTrim();
            tmp_dto.budova_naz.DbTrim();
            tmp_dto.poznamka.DbTrim();
            tmp_dto.ixs_esu_uziv.DbTrim();
            tmp_dto.ixs_esu_spr.DbTrim();
            tmp_dto.zmenu_prov.DbTrim();
            tmp_dto.id_kod.DbTrim();
            tmp_dto.ixs_lpc.DbTrim();
            tmp_dto.ixs_elo.DbTrim();
            tmp_dto.inv_cis.DbTrim();
        }

        /// <summary>
        /// Method:      TruncateValues()
        /// Description: Method provede oriznuti hodnot v objektu ci dto objektu na hodnoty maximalni velikosti daneho sloupce
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                // Only columns declared as "GString" in _ColumnType are cut; dates and SMALLINT
                // sizes such as 2 or 3 are never used as string lengths here.
                if (_ColumnType[i] == "GString" && (a_values.ContainsKey(_Column[i])) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull)
                {
                    if (a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull)
                    {
                        // The string is cut to the first _ColumnSize[i] characters, so a
                        // 60-character building name becomes 50 characters for budova_naz and a
                        // 9-character budova_kod keeps 8. A value of exactly the column size is
                        // left unchanged.
                        if (_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                        {
                            ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Method:      SetValues()
        /// Description: Method provede nastaveni hodnot na dto obekt
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (string key in v_hodnoty.Keys)
            {
                // A null entry is skipped only when a_not_null_object is true; otherwise it is
                // passed on to SetValue.
                if (!(v_hodnoty[key] == null && a_not_null_object))
                {
                    SetValue(a_dto, key, v_hodnoty[key], a_truncate);
                }
            }
        }

        /// <summary>
        /// Method:      GetValues()
        /// Description: Method provede ziskani hodnot z DTO objektu
        /// </summary>
        /// <returns>Vraci pole s hodnotami</returns>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            // tady bude ulozeno vystupni pole
            GDbTypeDictionary tmp_retval = new GDbTypeDictionary();

            foreach (string i in Columns)
            {
                IGDbType tmp_val = GetValue(a_dto, i);

                // With a_not_null_object set, columns whose value is a null reference are left out
                // of the result, while database-null GDbType values are still included.
                if (tmp_val != null || !a_not_null_object)
                {
                    tmp_retval.Add(i, tmp_val);
                }
            }

            return tmp_retval;
        }

        /// <summary>
        /// Method:      SetValue()
        /// Description: Method provede otestovani velikosti predane hodnoty vzhledem k
        /// predane maximalni velikosti hodnoty a nasledne ji provede nastaveni na datovou
        /// tridu
        /// </summary>
        /// <param name="a_dto"><c>Dto</c> objekt</param>
        /// <param name="a_val_name">Jmeno Dto promenne</param>
        /// <param name="a_value"> Promenna ktera se ma nastavit</param>
        /// <param name="a_truncate"> Korekce hodnoty na maximalni delku sloupce v Db</param>
        /// <exception cref="System.ArgumentException">Pokud je predan jiny DTO objekt</exception>
        /// <exception cref="System.InvalidCastException">Pokud je chyba pri nastaveni konkretni promene</exception>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            // nastaveni DTO pomoci SetValueExt
            if (ReferenceEquals(a_dto, _dto) && SetValueExt(a_val_name, a_value))
            {
                return;
            }

            if (a_dto.GetType() != typeof(GGinsbudDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinsbud", typeof(GGinsbudDto).ToString()));
            }

            // Truncation happens only when it is requested and the value is a non-null GString of
            // a string column. The GString passed in is changed in place, so the caller's value is
            // shortened too.
            if (a_value != null && !a_value.IsNull && a_truncate)
            {
                for (int j = 0; j < Columns.Length; j++)
                {
                    if (a_val_name == _Column[j] && _ColumnType[j] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull)
                    {
                        if (_ColumnSize[j] < ((GString)a_value).Value.Length)
                        {
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[j]);
                        }
                    }
                }
            }

            GGinsbudDto tmp_ginsbud = (GGinsbudDto)a_dto;

            // Every error in the switch, including the NotImplementedException for an unknown name
            // and any failed cast, comes out as an InvalidCastException that wraps the original
            // error.
            try
            {
                switch (a_val_name)
                {
                    case "ico":
                        // A GDbTypeNull value is stored as a typed null for that column, never as
                        // a null reference.
                        if (a_value is GDbTypeNull)
                        {
                            tmp_ginsbud.ico = GDbType.GetNull<GString>();
                        }
                        else
                        {
                            tmp_ginsbud.ico = (GString)a_value;
                        }

                        break;

                    case "budova_kod":
                        if (a_value is GDbTypeNull)
                        {
                            tmp_ginsbud.budova_kod = GDbType.GetNull<GString>();
                        }
                        else
                        {
                            tmp_ginsbud.budova_kod = (GString)a_value;
                        }

                        break;

                    case "budova_naz":
                        if (a_value is GDbTypeNull)
                        {
                            tmp_ginsbud.budova_naz = GDbType.GetNull<GString>();
                        }
                        else
                        {
                            tmp_ginsbud.budova_naz = (GString)a_value;
                        }

                        break;

                    case "dat_od":
                        if (a_value is GDbTypeNull)
                        {
                            tmp_ginsbud.dat_od = GDbType.GetNull<GDate>();
                        }
                        else if (a_value is GDateTime)
                        {
                            tmp_ginsbud.dat_od = new GDate(((GDateTime)a_value));
                        }
                        else
                        {
                            tmp_ginsbud.dat_od = (GDate)a_value;
                        }

                        break;

                    case "dat_do":
                        if (a_value is GDbTypeNull)
                        {
                            tmp_ginsbud.dat_do = GDbType.GetNull<GDate>();
                        }
                        else if (a_value is GDateTime)
                        {
                            tmp_ginsbud.dat_do = new GDate(((GDateTime)a_value));
                        }
                        else
                        {
                            tmp_ginsbud.dat_do = (GDate)a_value;
                        }

                        break;

                    case "poznamka":
                        if (a_value is GDbTypeNull)
                        {
                            tmp_ginsbud.poznamka = GDbType.GetNull<GString>();
                        }
                        else
                        {
                            tmp_ginsbud.poznamka = (GString)a_value;
                        }

                        break;

                    case "ixs_esu_uziv":
                        if (a_value is GDbTypeNull)
                        {
                            tmp_ginsbud.ixs_esu_uziv = GDbType.GetNull<GString>();
                        }
                        else
                        {
                            tmp_ginsbud.ixs_esu_uziv = (GString)a_value;
                        }

                        break;

                    case "ixs_esu_spr":
                        if (a_value is GDbTypeNull)
                        {
                            tmp_ginsbud.ixs_esu_spr = GDbType.GetNull<GString>();
                        }
                        else
                        {
                            tmp_ginsbud.ixs_esu_spr = (GString)a_value;
                        }

                        break;

                    case "budova_druh":
                        if (a_value is GDbTypeNull)
                        {
                            tmp_ginsbud.budova_druh = GDbType.GetNull<GInt16>();
                        }
                        else
                        {
                            // A non-GInt16 value goes through GInt16Converter, so other numeric or
                            // text types can be accepted if the converter supports them.
                            if (a_value is GInt16 isGInt16)
                            {
                                tmp_ginsbud.budova_druh = isGInt16;
                            }
                            else
                            {
                                GInt16Converter converter = new GInt16Converter();
                                tmp_ginsbud.budova_druh = (GInt16)converter.ConvertFrom(a_value);
                            }
                        }

                        break;

                    case "aktivita":
                        if (a_value is GDbTypeNull)
                        {
                            tmp_ginsbud.aktivita = GDbType.GetNull<GInt16>();
                        }
                        else
                        {
                            if (a_value is GInt16 isGInt16)
                            {
                                tmp_ginsbud.aktivita = isGInt16;
                            }
                            else
                            {
                                GInt16Converter converter = new GInt16Converter();
                                tmp_ginsbud.aktivita = (GInt16)converter.ConvertFrom(a_value);
                            }
                        }

                        break;

                    case "dat_zmena":
                        if (a_value is GDbTypeNull)
                        {
                            tmp_ginsbud.dat_zmena = GDbType.GetNull<GDateTime>();
                        }
                        else if (a_value is GDate)
                        {
                            tmp_ginsbud.dat_zmena = new GDateTime(((GDate)a_value));
                        }
                        else
                        {
                            tmp_ginsbud.dat_zmena = (GDateTime)a_value;
                        }

                        break;

                    case "zmenu_prov":
                        if (a_value is GDbTypeNull)
                        {
                            tmp_ginsbud.zmenu_prov = GDbType.GetNull<GString>();
                        }
                        else
                        {
                            tmp_ginsbud.zmenu_prov = (GString)a_value;
                        }

                        break;

                    case "id_kod":
                        if (a_value is GDbTypeNull)
                        {
                            tmp_ginsbud.id_kod = GDbType.GetNull<GString>();
                        }
                        else
                        {
                            tmp_ginsbud.id_kod = (GString)a_value;
                        }

                        break;

                    case "ixs_lpc":
                        if (a_value is GDbTypeNull)
                        {
                            tmp_ginsbud.ixs_lpc = GDbType.GetNull<GString>();
                        }
                        else
                        {
                            tmp_ginsbud.ixs_lpc = (GString)a_value;
                        }

                        break;

                    case "ixs_elo":
                        if (a_value is GDbTypeNull)
                        {
                            tmp_ginsbud.ixs_elo = GDbType.GetNull<GString>();
                        }
                        else
                        {
                            tmp_ginsbud.ixs_elo = (GString)a_value;
                        }

                        break;

                    case "inv_cis":
                        if (a_value is GDbTypeNull)
                        {
                            tmp_ginsbud.inv_cis = GDbType.GetNull<GString>();
                        }
                        else
                        {
                            tmp_ginsbud.inv_cis = (GString)a_value;
                        }

                        break;
                    default:
                        throw new System.NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinsbudDto"));
                }
            }
            catch (Exception e)
            {
                throw new System.InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinsbudDto"), e);
            }
        }

        /// <summary>
        /// Method:      GetValue()
        /// Description: Method provede ziskani hodnoty ze zadaneho dto objektu
        /// </summary>
        /// <param name="a_dto">DTO objekt</param>
        /// <param name="a_val_name">Jmeno DTO promenne</param>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // Only the exact GGinsbudDto type is accepted; a derived DTO type is rejected as well.
            if (a_dto.GetType() != typeof(GGinsbudDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinsbud", typeof(GGinsbudDto).ToString()));
            }

            GGinsbudDto tmp_ginsbud = (GGinsbudDto)a_dto;
            IGDbType retVal = null;

            switch (a_val_name)
            {
                case "ico":
                    retVal = tmp_ginsbud.ico;
                    break;

                case "budova_kod":
                    retVal = tmp_ginsbud.budova_kod;
                    break;

                case "budova_naz":
                    retVal = tmp_ginsbud.budova_naz;
                    break;

                case "dat_od":
                    retVal = tmp_ginsbud.dat_od;
                    break;

                case "dat_do":
                    retVal = tmp_ginsbud.dat_do;
                    break;

                case "poznamka":
                    retVal = tmp_ginsbud.poznamka;
                    break;

                case "ixs_esu_uziv":
                    retVal = tmp_ginsbud.ixs_esu_uziv;
                    break;

                case "ixs_esu_spr":
                    retVal = tmp_ginsbud.ixs_esu_spr;
                    break;

                case "budova_druh":
                    retVal = tmp_ginsbud.budova_druh;
                    break;

                case "aktivita":
                    retVal = tmp_ginsbud.aktivita;
                    break;

                case "dat_zmena":
                    retVal = tmp_ginsbud.dat_zmena;
                    break;

                case "zmenu_prov":
                    retVal = tmp_ginsbud.zmenu_prov;
                    break;

                case "id_kod":
                    retVal = tmp_ginsbud.id_kod;
                    break;

                case "ixs_lpc":
                    retVal = tmp_ginsbud.ixs_lpc;
                    break;

                case "ixs_elo":
                    retVal = tmp_ginsbud.ixs_elo;
                    break;

                case "inv_cis":
                    retVal = tmp_ginsbud.inv_cis;
                    break;

                // Names that are not in _Column throw, so GetValues and GetSxsBase depend on every
                // name in _Column and _PkColumn having a case here.
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }

            return retVal;
        }
        #endregion

        #region [ POMOCNE OBJEKTY PRO POZADAVKY NA DB ]
        private static readonly string _TableName = "ginsbud";
        /// <summary>
        /// The primary key is ico plus budova_kod; GetSxsBase and the existence test depend on this
        /// order.
        /// </summary>
        private static readonly string[] _PkColumn = { "ico", "budova_kod" };
        /// <summary>
        /// The arrays _Column, _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory are
        /// parallel and matched by index, so a column has to be added or moved at the same place in
        /// all of them and in the Column enumeration.
        /// </summary>
        private static readonly string[] _Column =
        {
            "ico","budova_kod","budova_naz","dat_od","dat_do",
            "poznamka","ixs_esu_uziv","ixs_esu_spr","budova_druh","aktivita",
            "dat_zmena","zmenu_prov","id_kod","ixs_lpc","ixs_elo",
            "inv_cis"
        };
        private static readonly string[] _DbColumnType =
        {
            "CHAR(10)","CHAR(8)","CHAR(50)","DATE","DATE",
            "VARCHAR(254)","CHAR(12)","CHAR(12)","SMALLINT","SMALLINT",
            "DATETIME YEAR TO FRACTION(3)","CHAR(12)","CHAR(12)","CHAR(12)","CHAR(12)",
            "CHAR(50)"
        };
        private static readonly string[] _ColumnType =
        {
            "GString","GString","GString","GDate","GDate",
            "GString","GString","GString","GInt16","GInt16",
            "GDateTime","GString","GString","GString","GString",
            "GString"
        };
        /// <summary>
        /// For string columns the size is the CHAR or VARCHAR length and is used for truncation.
        /// For the other columns it is only the byte size or precision and is not used to cut
        /// values.
        /// </summary>
        private static readonly int[] _ColumnSize =
        {
            10,8,50,0,0,
            254,12,12,2,2,
            3,12,12,12,12,
            50
        };
        private static readonly bool[] _ColumnMandatory =
        {
            true,true,false,false,false,
            false,false,false,true,true,
            true,true,false,true,false,
            false
        };

        /// <summary>
        /// The members follow the same order as _Column, so (int)Column.aktivita is 9.
        /// </summary>
        public enum Column
        {
            ico,
            budova_kod,
            budova_naz,
            dat_od,
            dat_do,
            poznamka,
            ixs_esu_uziv,
            ixs_esu_spr,
            budova_druh,
            aktivita,
            dat_zmena,
            zmenu_prov,
            id_kod,
            ixs_lpc,
            ixs_elo,
            inv_cis,
        }

        #region [ Public static properties ]
        /// <summary>
        /// Class providing properties with size of individual columns
        /// </summary>
        public static class ColumnSize
        {
            public static ushort ico = 10;
            public static ushort budova_kod = 8;
            public static ushort budova_naz = 50;
            public static ushort dat_od = 0;
            public static ushort dat_do = 0;
            public static ushort poznamka = 254;
            public static ushort ixs_esu_uziv = 12;
            public static ushort ixs_esu_spr = 12;
            public static ushort budova_druh = 2;
            public static ushort aktivita = 2;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
            public static ushort id_kod = 12;
            public static ushort ixs_lpc = 12;
            public static ushort ixs_elo = 12;
            public static ushort inv_cis = 50;
        }
        #endregion
        #endregion
    }
}
