using System;
using System.Text;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using static Telvovio.General.GString;
using static Telvovio.General.GInt16;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
    /// <summary>
    ///   Server side objekt aplikační třídy AdmWflsdpo v AdmIsl a jeho zděděné rozhraní v neměnné podobě.
    ///   
    ///   <para>GWflsdpo - Sdružuje fukce definované na druhu objektu WFL_SDP pro znazorneni dostupnych podpisu</para>
    ///   <para>
    ///   Zobrazuje přístupné podpisovací mechanismy z pohledu aktuální situace. Ve vlastním řešení se pak zobrazuje pouze seznam.
    ///   Tento objekt neobsahuje funkce pro přímou změnu dat, ale funkce, které takové změny realizují v případě, že dojde k aktivaci podpisu.
    ///   </para>
    ///
    ///    Description GINIS*Adm/*.xsn, SLS_AKT, isludef.sas od V2.4.
    /// </summary>
    public class  GWflsdpo : GAdmAppLogicDtoGen<GWflsdpoDto>, IGDtoControler
    {
        /// <summary>
        /// Text k výchozí pozadí při vizualizaci elektronického podpisu z obrázku
        /// </summary>
        private GString _pozadi_viz_podp_txt;
        /// <summary>
        ///   Získá nebo nastaví Text k výchozí pozadí při vizualizaci elektronického podpisu z obrázku
        /// </summary>
        /// <value>
        ///   Odkaz na instanci typu [<see cref="GString"/>].<br />
        ///   Označení XSD : [SxW(S501)] Text k výchozí pozadí při vizualizaci elektronického podpisu z obrázku
        /// </value>
        public GString pozadi_viz_podp_txt
        {
            get
            {
                return this._pozadi_viz_podp_txt;
            }
            set
            {
                SetValue("pozadi_viz_podp_txt", value);
            }
        }

        #region CONSTRUCTORS

        /// <summary>
        ///   Inicializuje novou instanci třídy <see cref="GWflsdpo" />
        /// </summary>
        public GWflsdpo()
        {
            GWflsdpoInit();
        }

        /// <summary>
        ///   Inicializuje novou instanci třídy <see cref="GWflsdpo" />
        /// </summary>
        /// <param name="database">
        ///   Připojení k databázi.
        /// </param>
        public GWflsdpo(GDatabase database) : base(database)
        {
            GWflsdpoInit();
        }

        /// <summary>
        ///   Inicializuje novou instanci třídy <see cref="GWflsdpo" />
        /// </summary>
        /// <param name="serverContext">
        ///   Serverový kontext daného requestu.
        /// </param>
        /// <param name="database">
        ///   Připojení k databázi.
        /// </param>
        public GWflsdpo(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
        {
            GWflsdpoInit();
        }

        private void GWflsdpoInit()
        {
            this.typ_obj = GGincobjEnumShort.Wflsdpo;

            // Columns disabled here depend on the database version of the current server context.
            // That version is checked once, when the object is built.
            if (!TestIsPovolStrankaPodpisu())
            {
                AddDisabledColumn("str_viz_podp");
            }

            // On databases below the version in TestNewVersion, the visual signature type and
            // background columns are disabled. The background text is then neither read nor
            // written.
            if (!TestNewVersion())
            {
                AddDisabledColumn("typ_viz_podpis");
                AddDisabledColumn("pozadi_viz_podp");
            }

            // Access to the object type is checked before the system-protected and existence
            // checks on the same key.
            this.ValidationRules.Add("ixs_dpo", ValidatorActionAccess, this.typ_obj);
            // Keys marked as system-protected for this object type are rejected.
            this.ValidationRules.Add("ixs_dpo", ValidatorIxsNotSystemProtected, GGincobjEnumShort.Wflsdpo.IxsNeurceno);
            this.ValidationRules.Add("ixs_dpo", ValidatorIxsIsInDb, GGincobjEnumShort.Wflsdpo.STabName, "ixs_dpo");
            this.ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            this.ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
            this.ValidationRules.Add("nazev", ValidatorNotNull);
            this.ValidationRules.Add("duvod_txt", ValidatorNotNull);
            this.ValidationRules.Add("ktg_duv_podp", ValidatorNotNull);
            this.ValidationRules.Add("priz_edit_text", ValidatorNotNull);
            this.ValidationRules.Add("priz_znacka", ValidatorNotNull);
            this.ValidationRules.Add("priz_podpis", ValidatorNotNull);
            this.ValidationRules.Add("typ_ltv", ValidatorNotNull);
            this.ValidationRules.Add("aktivita", ValidatorNotNull);
            this.ValidationRules.Add("dat_zmena", ValidatorNotNull);
            this.ValidationRules.Add("zmenu_prov", ValidatorNotNull);
            this.ValidationRules.Add("priz_ts", ValidatorNotNull);
            this.ValidationRules.Add("priz_kvcrt", ValidatorNotNull);
            this.ValidationRules.Add("typ_viz_podpis", ValidatorNotNull);
            // Each code column must exist in its own code table, for example ktg_duv_podp in
            // wflckdp.
            this.ValidationRules.Add("ktg_duv_podp", ValidatorIsInDb, "wflckdp", "ktg_duv_podp");
            this.ValidationRules.Add("poz_viz_podp", ValidatorIsInDb, "wflcpvp", "poz_viz_podp");
            this.ValidationRules.Add("priz_kvcrt", ValidatorIsInDb, "wflcpkv", "priz_kvcrt");
            this.ValidationRules.Add("priz_ts", ValidatorIsInDb, "wflcpts", "priz_ts");
            this.ValidationRules.Add("typ_ltv", ValidatorIsInDb, "wflcltv", "typ_ltv");
            this.ValidationRules.Add("typ_viz_podpis", ValidatorIsInDb, "wflctvp", "typ_viz_podpis");
            this.ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
            // zmenu_prov is matched against ixs_zmp in ginszmp, not against a column of the same
            // name.
            this.ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
        }

        #endregion CONSTRUCTORS

        #region METHODS

        /// <summary>
        /// Nacteni udaju - doplneni textu k pozadi pro elektronicky podpis
        /// </summary>
        public override void DbLoad()
        {
            base.DbLoad();
            // The background text is not part of the DTO. It is read by a separate query after the
            // base load, so it reflects the row as stored.
            this._pozadi_viz_podp_txt = GetPozadiTxt();
        }

        /// <summary>
        ///   Provádí uložení objektu do databáze.
        /// </summary>
        /// <param name="a_rezim">
        ///   <para>Logický režim zápisu.</para>
        ///   <para><see cref="F:Telvovio.General.ApplicationInterface.GRezimObjEnum.Unknown" />: režim nebyl určen</para>
        ///   <para><see cref="F:Telvovio.General.ApplicationInterface.GRezimObjEnum.Insert" />: objekt bude vždy zakládán nový</para>
        ///   <para><see cref="F:Telvovio.General.ApplicationInterface.GRezimObjEnum.Update" />: objekt bude vždy aktualizován</para>
        ///   <para><see cref="F:Telvovio.General.ApplicationInterface.GRezimObjEnum.Merge" />: objekt bude zjištěn jeho r,ežim</para>
        /// </param>
        /// <exception cref="Telvovio.General.GAppDataException">Kód hlášky:[21300029] Udaná kategorie [{0}], položka [{1}] není v systému evidována.</exception>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            Rezim = a_rezim;
            // Trimming runs before the mode is resolved, so a key made only of blanks counts as
            // empty for Merge.
            TrimValues();
            // Merge is resolved here into Insert or Update: a null or empty ixs_dpo means a new
            // record. Every later step sees only Insert or Update.
            if (Rezim == GRezimObjEnum.save)
            {
                if (ixs_dpo is null || ixs_dpo.IsNullOrEmpty)
                    Rezim = GRezimObjEnum.insert;
                else
                    Rezim = GRezimObjEnum.update;
            }

            bool _computed_ = false;
            
            if (Rezim == GRezimObjEnum.insert)
            {
                // _computed_ doubles as the insert flag for SetComputeValue, CheckValue and
                // DbSave_ginhobj. It is false on every update path.
                _computed_ = true;
                SetDefaultValue();
                SetComputeValue(_computed_);
                CheckValue(_computed_);
                // The new key is assigned only after defaults, computed values and checks have
                // run. An insert that fails validation therefore never takes a key.
                ixs_dpo = DbGetNewIxs();

                DbInsert();
            }
            else
            {
                // An update of a key that is not in the table fails with message 21300029 and the
                // key value, and nothing is written.
                if (!DbTestExists())
                {
                    throw new GAppDataException(33000556

                              , 21300029
                            , (string)ixs_dpo

                            , "ixs_dpo");                }
                // The stored row is loaded into the original DTO before computing and checking.
                // DbSave_ginhobj falls back to its name and activity when the incoming values are
                // null.
                DbLoadOrig();
                SetComputeValue(_computed_);
                CheckValue(_computed_);

                DbUpdate();
            }
            // This must run after DbInsert or DbUpdate: the UPDATE it sends matches on ixs_dpo,
            // and on insert that key is only assigned a few lines above. Run earlier, it would
            // match no row.
            DbSave_pozadi_viz_podpis();
            // The search index entry is refreshed last, so it sees the final name and activity.
            // Its flag is true only on insert.
            DbSave_ginhobj(_computed_);
        }

        /// <summary>
        ///   Získá hodnoty z DTO objektu GWflsdpo jmenné s IGDbType
        /// </summary>
        /// <param name="values">Collection of values</param>
        /// <returns>Vrací IGDbType jako kolekci</returns>
        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
            IGDbType v;

            // The extended background text is added to the caller's dictionary, and that same
            // dictionary is returned.
            GetValueExt("pozadi_viz_podp_txt", out v);
            values.Set("pozadi_viz_podp_txt", v);
            return values;
        }

        /// <summary>
        ///   Nastavení hodnoty do interních proměnných pomocí gettru u DTO objektu GWflsdpo.
        /// </summary>
        /// <param name="a_var_name">Jméno hodnoty, do které bude uložena</param>
        /// <param name="a_value">Hodnota</param>
        /// <returns>Vrací zda byla hodnota nastavena</returns>
        public override bool SetValueExt(string a_var_name, IGDbType a_value)
        {
            var found = false;
            switch (a_var_name)
            {

                case "pozadi_viz_podp_txt":
                    // A value that is not a GString is refused and reported as not found. SetValue
                    // then tries it as a DTO column and fails with an InvalidCastException.
                    if (a_value is GString)
                    {
                        this._pozadi_viz_podp_txt = (GString)a_value;
                        found = true;
                    }
                    break;
            }
            return found;
        }

        /// <summary>
        ///   Získá hodnoty v ext propertách u DTO objektu GWflsdpo.
        /// </summary>
        /// <param name="a_var_name">Jméno hodnoty, kterou chceme získat</param>
        /// <param name="a_value">Hodnota</param>
        /// <returns>Vrací byla hodnota nastavena</returns>
        public override bool GetValueExt(string a_var_name, out IGDbType a_value)
        {
            switch (a_var_name)
            {
                case "pozadi_viz_podp_txt":
                    a_value = this.pozadi_viz_podp_txt;
                    return true;
            }

            // Names other than the background text are not extended properties. Callers get false
            // and a null value.
            a_value = null;
            return false;
        }

        /// <summary>
        ///   Nastaví v objektu default hodnoty, cílem je nastavit hodnoty pole, které obsahují nul.
        /// 
        ///   Pokud hodnota pole povoluje NOT NUL a je nullem je to chyba.<br />
        ///   Pokud je v poli uložen klíč na číselník pak by neměl být nullem ale přednastaveným
        ///   klíčem na číselník, tedy default hodnotou, která je daná v DTO objektu jako default.<br />
        /// </summary>
        public override void SetDefaultValue()
        {
            // A missing activity defaults to Aktivni. A missing note becomes a single space rather
            // than null.
            if (!this.aktivita.HasValue())
                this.aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            if (!this.poznamka.HasValue())
                this.poznamka = " ";
        }

        /// <summary>
        ///   Nastaví v objektu default hodnoty, cílem je nastavit hodnoty pole, které obsahují nul.
        /// 
        ///   Pokud hodnota pole povoluje NOT NUL a je nullem je to chyba.<br />
        ///   Pokud je v poli uložen klíč na číselník pak by neměl být nullem ale přednastaveným
        ///   klíčem na číselník, tedy default hodnotou, která je daná v DTO objektu jako default.<br />
        /// </summary>
        /// <param name="a_insert"><c>true</c> pokud se objekt ukládá jako nový, jinak <c>false</c></param>
        public override void SetComputeValue(bool a_insert)
        {
            // The change date and the changing user are always overwritten from the clock and the
            // session, on insert and update alike. Values sent by the client for these two columns
            // are ignored.
            this.dat_zmena = new GDateTimeCurrent();
            this.zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;

            /* Pokud se nepodepisuje nemá se pozadí elektronického podpisu ukládat */
            if (this.typ_viz_podpis == 0)
                this._pozadi_viz_podp_txt = GString.Null;
        }

        /// <summary>
        ///   Volá metody na kontrolu vstupních hodnot.
        /// </summary>
        /// <param name="a_insert"><c>true</c> pr požadavek na založení nového záznamu, jinak <c>false</c></param>
        /// <exception cref="Telvovio.General.GNonFatalException">Kód hlášky:[33000563] {0}</exception>
        public override void CheckValue(bool a_insert)
        {
            this.TryValidate(a_insert);

            // Rules from GWflsdpoInit run against the current DTO values. Columns disabled for the
            // database version are registered with AddDisabledColumn before these rules are added.
            this.ValidationRules.Validate(a_insert, wflsdpo.ToGDbTypeDictionary());

            /* Je-li přidáváno další duvod_podp_txt text, testuje se lokálně na duplicitu*/
            /* 2017.10.16 U důvodu, který se nepoužívá také nelze přidat - idi vstupní validace  */
            if (this.Rezim == GRezimObjEnum.insert)
            {
                // Runs on insert only. When a record with the same reason category already exists,
                // a second one is allowed only if pri_multi for that category in wflckdp is
                // non-zero. Otherwise message 33000145 is raised. Updates never reach this check.
                if (this.Database.DbSelectCount(33000561, "SELECT COUNT(ixs_dpo) FROM vas.wflsdpo WHERE ktg_duv_podp = :ktg_duv_podp", new { this.ktg_duv_podp }) > 0)
                {
                    if (this.Database.DbSelectGInt16(33000562, "SELECT pri_multi FROM vas.wflckdp WHERE ktg_duv_podp = :ktg_duv_podp", new { this.ktg_duv_podp }) == 0)
                        throw new GNonFatalException(33000563, 33000145);
                }
            }
        }

        /// <summary>
        /// Textová podoba pozadi pro elektronickým podpisem
        /// </summary>
        /// <returns>Text v pozadí elektronického podpisu</returns>
        private GString GetPozadiTxt()
        {
            // On older databases the column does not exist and an empty string is returned without
            // a query. On newer ones a missing key or an empty blob both give GString.Null.
            if (TestNewVersion())
            {
                GBlob pozadi = GBlob.Null;

                // An unsaved object has no key, so the query is skipped and the text comes out
                // null.
                if (!this.ixs_dpo.IsNullOrEmptyOrWhiteSpaceValue())
                    pozadi = this.Database.DbSelectGBlob(33000558, "SELECT pozadi_viz_podp FROM vas.wflsdpo WHERE ixs_dpo = :ixs_dpo", new { this.ixs_dpo });

                if (!pozadi.IsNullOrEmptyOrWhiteSpaceValue())
                    return new GString(System.Text.Encoding.Default.GetString(pozadi.Value));
                else
                    return GString.Null;
            }
            else
            {
                return (GString)"";
            }
        }

        /// <summary>
        ///   Odesílá sadu SQL příkazů - proměnná <see cref="pozadi_viz_podp_txt" /> obsahující text pozadí.
        /// </summary>
        private void DbSave_pozadi_viz_podpis()
        {
            // The background text is written in a separate statement after the row has been
            // inserted or updated, because the row must already exist under its key. Nothing is
            // written on databases below the version checked by TestNewVersion, or while ixs_dpo
            // is blank. A blank or whitespace text stores a database null, not an empty blob.
            if (TestNewVersion() && !this.ixs_dpo.IsNullOrEmptyOrWhiteSpaceValue())
                this.Sql.DbCommand(33000559
                    , "UPDATE vas.wflsdpo SET pozadi_viz_podp = :pozadi_viz_podp WHERE ixs_dpo = :ixs_dpo"
                    , new { ixs_dpo, pozadi_viz_podp = this.pozadi_viz_podp_txt.IsNullOrEmptyOrWhiteSpaceValue() ? GBlob.Null :new GBlob(Encoding.ASCII.GetBytes((string)this.pozadi_viz_podp_txt)) });
        }

        /// <summary>
        ///   Provádí uložení do externích odkazů na integrace.
        /// </summary>
        /// <param name="idExterni">
        ///   Externí ID.<br />
        ///   Označení XSD: [SxW(B)]
        /// </param>
        public override void DbSaveExtIntVazba(GString idExterni)
        {
            // Links the external ID to this record's key, within the segment of this object type.
            DbSaveExtIntVazba(this.ixs_dpo
                            , idExterni
                            , this.typ_obj.IdSeg);
        }

        /// <summary>
        ///   Uloží do tabulky GinHobj, udaje nezbytne pro rychle nalezeni
        /// </summary>
        /// <param name="a_insert"><c>true</c> pokud se objekt ukládá jako nový, jinak <c>false</c></param>
        public override void DbSave_ginhobj(bool a_insert)
        {
            var _ginhobj = new GGinhobj();
            // Falls back to the stored values when the incoming DTO leaves name or activity null,
            // for example on a partial update. If both are null, .Value is read from null.
            GString w_nazev = wflsdpo.nazev ?? wflsdpo_orig.nazev;
            GInt16 w_aktivita = wflsdpo.aktivita ?? wflsdpo_orig.aktivita;

            DbSave_ginhobj(a_insert
                        , w_aktivita.Value
                        , w_nazev.Value
                        , "");
        }

        /// <summary>
        /// Rozhodnutí zda je GINIS databáze na verzi 3.x nebo staší
        /// </summary>
        /// <returns>Podle verze databáze dat true | false</returns>
        public bool TestNewVersion()
        {
            // True when the database meets either of the two version triples given. The background
            // text and visual signature type depend on it.
            return ServerContext.TestMinDbVersion(390, 4, 28, 390, 5, 8);
        }

        public bool TestIsPovolStrankaPodpisu()
        {
            // Gates the str_viz_podp column in the same way, with its own pair of version triples.
            return ServerContext.TestMinDbVersion(524, 1, 43, 524, 2, 15);
        }

        #endregion METHODS

        #region PROPERTIES

        private GWflsdpoDto wflsdpo
        {
            get { return (GWflsdpoDto)this._dto; }
        }

        private GWflsdpoDto wflsdpo_orig
        {
            get { return (GWflsdpoDto)this._dto_orig; }
        }

        /// <summary>
        ///   Jmen databázové tabulky s daty objektu
        /// </summary>
        public string TableName
        {
            get { return _TableName; }
        }

        /// <summary>
        ///   Pole jmen sloupců databázové tabulky objektu označených jako primární klíč
        /// </summary>
        public string[] PkColumns
        {
            get { return _PkColumn; }
        }

        /// <summary>
        ///   Pole jmen sloupců databázové tabulky objektu
        /// </summary>
        public string[] Columns
        {
            get { return _Column; }
        }

        /// <summary>
        ///   Pole SQL datových typů sloupců databázové 
        /// </summary>
        public string[] DbColumnsType
        {
            get { return _DbColumnType; }
        }

        /// <summary>
        ///   Pole jmen datových typů sloupců databázové tabulky objektu
        /// </summary>
        public string[] ColumnsType
        {
            get { return _ColumnType; }
        }

        /// <summary>
        ///   Pole délek sloupců databázové tabulky objektu
        /// </summary>
        public int[] ColumnsSize
        {
            get { return _ColumnSize; }
        }

        /// <summary>
        ///   Pole povinnosti sloupců databázové tabulky objektu
        /// </summary>
        public bool[] ColumnMandatory
        {
            get { return _ColumnMandatory; }
        }

        public GString ixs_dpo
        {
            get { return wflsdpo.ixs_dpo; }
            set { wflsdpo.ixs_dpo = value; }
        }

        public GString nazev
        {
            get { return wflsdpo.nazev; }
            set { wflsdpo.nazev = value; }
        }

        public GString duvod_txt
        {
            get { return wflsdpo.duvod_txt; }
            set { wflsdpo.duvod_txt = value; }
        }

        public GInt16 ktg_duv_podp
        {
            get { return wflsdpo.ktg_duv_podp; }
            set { wflsdpo.ktg_duv_podp = value; }
        }

        public GInt16 priz_edit_text
        {
            get { return wflsdpo.priz_edit_text; }
            set { wflsdpo.priz_edit_text = value; }
        }

        public GInt16 priz_znacka
        {
            get { return wflsdpo.priz_znacka; }
            set { wflsdpo.priz_znacka = value; }
        }

        public GInt16 priz_podpis
        {
            get { return wflsdpo.priz_podpis; }
            set { wflsdpo.priz_podpis = value; }
        }

        public GInt16 typ_ltv
        {
            get { return wflsdpo.typ_ltv; }
            set { wflsdpo.typ_ltv = value; }
        }

        public GString poznamka
        {
            get { return wflsdpo.poznamka; }
            set { wflsdpo.poznamka = value; }
        }

        public GInt16 aktivita
        {
            get { return wflsdpo.aktivita; }
            set { wflsdpo.aktivita = value; }
        }

        public GDateTime dat_zmena
        {
            get { return wflsdpo.dat_zmena; }
            set { wflsdpo.dat_zmena = value; }
        }

        public GString zmenu_prov
        {
            get { return wflsdpo.zmenu_prov; }
            set { wflsdpo.zmenu_prov = value; }
        }

        public GInt16 priz_ts
        {
            get { return wflsdpo.priz_ts; }
            set { wflsdpo.priz_ts = value; }
        }

        public GInt16 priz_kvcrt
        {
            get { return wflsdpo.priz_kvcrt; }
            set { wflsdpo.priz_kvcrt = value; }
        }

        public GString ixs_cer_znacky
        {
            get { return wflsdpo.ixs_cer_znacky; }
            set { wflsdpo.ixs_cer_znacky = value; }
        }

        public GString viz_podpis
        {
            get { return wflsdpo.viz_podpis; }
            set { wflsdpo.viz_podpis = value; }
        }

        public GInt16 poz_viz_podp
        {
            get { return wflsdpo.poz_viz_podp; }
            set { wflsdpo.poz_viz_podp = value; }
        }

        public GString poz_viz_podp_pres
        {
            get { return wflsdpo.poz_viz_podp_pres; }
            set { wflsdpo.poz_viz_podp_pres = value; }
        }

        public GInt16 typ_viz_podpis
        {
            get { return wflsdpo.typ_viz_podpis; }
            set { wflsdpo.typ_viz_podpis = value; }
        }

        public GBlob pozadi_viz_podp
        {
            get { return wflsdpo.pozadi_viz_podp; }
            set { wflsdpo.pozadi_viz_podp = value; }
        }

        public GInt16 str_viz_podp
        {
            get { return wflsdpo.str_viz_podp; }
            set { wflsdpo.str_viz_podp = value; }
        }

        /// <summary>
        /// The arrays below are parallel and indexed by position. Adding or moving a column means
        /// changing _Column, _DbColumnType, _ColumnType, _ColumnSize, _ColumnMandatory, Column and
        /// ColumnSize together.
        /// </summary>
        private static readonly string _TableName = "wflsdpo";
        private static readonly string[] _PkColumn = new string[] { "ixs_dpo" };

        private static readonly string[] _Column = new string[] { "ixs_dpo"
            , "nazev"
            , "duvod_txt"
            , "ktg_duv_podp"
            , "priz_edit_text"
            , "priz_znacka"
            , "priz_podpis"
            , "typ_ltv"
            , "poznamka"
            , "aktivita"
            , "dat_zmena"
            , "zmenu_prov"
            , "priz_ts"
            , "priz_kvcrt"
            , "ixs_cer_znacky"
            , "viz_podpis"
            , "poz_viz_podp"
            , "poz_viz_podp_pres"
            , "typ_viz_podpis"
            , "pozadi_viz_podp"
            , "str_viz_podp"
        };

        private static readonly string[] _DbColumnType = new string[] { "CHAR(12)"
            , "CHAR(100)"
            , "VARCHAR(254)"
            , "SMALLINT"
            , "SMALLINT"
            , "SMALLINT"
            , "SMALLINT"
            , "SMALLINT"
            , "VARCHAR(254)"
            , "SMALLINT"
            , "DATETIME YEAR TO FRACTION(3)"
            , "CHAR(12)"
            , "SMALLINT"
            , "SMALLINT"
            , "CHAR(12)"
            , "CHAR(1000)"
            , "SMALLINT"
            , "VARCHAR(10)"
            , "SMALLINT"
            , "BLOB"
            , "SMALLINT"  
        };

        private static readonly string[] _ColumnType = new string[] { "GString"
            , "GString"
            , "GString"
            , "GInt16"
            , "GInt16"
            , "GInt16"
            , "GInt16"
            , "GInt16"
            , "GString"
            , "GInt16"
            , "GDateTime"
            , "GString"
            , "GInt16"
            , "GInt16"
            , "GString"
            , "GString"
            , "GInt16"
            , "GString"
            , "GInt16"
            , "GBlob"
            , "GInt16"
        };

        /// <summary>
        /// Sizes are character lengths for text columns. SMALLINT shows 2, the DATETIME column
        /// shows 3, and the BLOB shows 0.
        /// </summary>
        private static readonly int[] _ColumnSize = new int[] { 12
            , 100
            , 254
            , 2
            , 2
            , 2
            , 2
            , 2
            , 254
            , 2
            , 3
            , 12
            , 2
            , 2
            , 12
            , 1000
            , 2
            , 10
            , 2
            , 0
            , 2
        };

        private static readonly bool[] _ColumnMandatory = new bool[] { true
            , true
            , true
            , true
            , true
            , true
            , true
            , true
            , false
            , true
            , true
            , true
            , true
            , true
            , false
            , false
            , false
            , false
            , true
            , false
            , false
        };

        #region DataStructure
        public enum Column
        {
            ixs_dpo
            , nazev
            , duvod_txt
            , ktg_duv_podp
            , priz_edit_text
            , priz_znacka
            , priz_podpis
            , typ_ltv
            , poznamka
            , aktivita
            , dat_zmena
            , zmenu_prov
            , priz_ts
            , priz_kvcrt
            , ixs_cer_znacky
            , viz_podpis
            , poz_viz_podp
            , poz_viz_podp_pres
            , typ_viz_podpis
            , pozadi_viz_podp
            , str_viz_podp
        };

        public static class ColumnSize
        {
            public static ushort ixs_dpo = 12;
            public static ushort nazev = 100;
            public static ushort duvod_txt = 254;
            public static ushort ktg_duv_podp = 2;
            public static ushort priz_edit_text = 2;
            public static ushort priz_znacka = 2;
            public static ushort priz_podpis = 2;
            public static ushort typ_ltv = 2;
            public static ushort poznamka = 254;
            public static ushort aktivita = 2;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
            public static ushort priz_ts = 2;
            public static ushort priz_kvcrt = 2;
            public static ushort ixs_cer_znacky = 12;
            public static ushort viz_podpis = 1000;
            public static ushort poz_viz_podp = 2;
            public static ushort poz_viz_podp_pres = 10;
            public static ushort typ_viz_podpis = 2;
            /// <summary>
            /// 0 for the BLOB column, the same value it has in _ColumnSize.
            /// </summary>
            public static ushort pozadi_viz_podp = ushort.MinValue;
            public static ushort str_viz_podp = 2;
        }
        #endregion DataStructure

        #endregion PROPERTIES

        #region PROTECTED METHODS

        /// <summary>
        ///   Nastaví hodnoty PK ve strukturální proměnné,
        ///    pokud PK obsahuje víc sloupců, jsou delimitovány «#».
        /// </summary>
        /// <param name="a_sxs">
        ///   Odkaz na instanci typu [<see cref="String"/>].<br />
        ///   Strukturální proměnná.
        /// </param>
        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);                 
        }

        /// <summary>
        ///   Získá hodnoty PK ze strukturální proměnné,
        ///    pokud PK obsahuje víc sloupců, jsou delimitovány «#».
        /// </summary>
        /// <returns>
        ///   Vrací instanci typu [<see cref="String"/>].<br />
        ///   Strukturální proměnná.
        /// </returns>
        protected override string GetSxsBase()
        {
            var _strm = "";

            // A code-table object yields its single key value with no delimiter. A table object
            // ends every key value with "#", including the last, so a one-column key gives
            // "value#".
            if (this.typ_obj.IsIxsType)                     /* Z číselníku? */
            {
                string _pkCName = this.PkColumns[0];
                IGDbType _value = this.GetValue(_pkCName);

                _strm += this.Sql.ToUnlString(_value);
            }
            else                                            /* Z tabulky */
            {
                
                foreach (string columnName in this.PkColumns)
                {
                    IGDbType _value = this.GetValue(columnName);

                    _strm += this.Sql.ToUnlString(_value) + "#";
                }
            }
            return _strm;
        }
        #endregion PROTECTED METHODS

        #region IGDtoControler Members

        #region IGDtoControler GENERATED METHODS

        /// <summary>
        ///   Truncates input string values.
        /// </summary>
        public override void TrimValues()
        {
            // Only the string columns are trimmed. The BLOB column and the extended background
            // text are left as they are.
            var _dto = (GWflsdpoDto)this._dto;

            _dto.ixs_dpo.DbTrim();
            _dto.nazev.DbTrim();
            _dto.duvod_txt.DbTrim();
            _dto.poznamka.DbTrim();
            _dto.zmenu_prov.DbTrim();
            _dto.ixs_cer_znacky.DbTrim();
            _dto.viz_podpis.DbTrim();
            _dto.poz_viz_podp_pres.DbTrim();
        }

        /// <summary>
        ///   Truncates input string values.
        /// </summary>
        /// <param name="a_values">Column values</param>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {   
            for (int _i = 0; _i < Columns.Length; _i++)
            {
                // Only plain GString values longer than the column size are cut, again in place.
                // Null entries, missing keys and BLOB columns with size 0 are left as they are.
                if (_ColumnType[_i] == "GString"
                    && a_values.ContainsKey(_Column[_i])
                    && a_values[_Column[_i]] != null
                    && !a_values[_Column[_i]].IsNull
                    && a_values[_Column[_i]].GetType() == typeof(GString)
                    && !((GString)a_values[_Column[_i]]).IsNull
                    && _ColumnSize[_i] < ((GString)a_values[_Column[_i]]).Value.Length)                                                      
                {
                    ((GString)a_values[_Column[_i]]).Value = ((GString)a_values[_Column[_i]]).Value.Substring(0, _ColumnSize[_i]);
                }
            }            
        }

        /// <summary>
        ///   Set values into columns
        /// </summary>
        /// <param name="a_dto">Instance DTO objectu</param>
        /// <param name="v_hodnoty">Hodnoty jmenne</param>
        /// <param name="a_not_null_object">Pokud hodnota je jmenna a v collection neexistuje, exception</param>
        /// <param name="a_truncate">ormezovat na udane parametry v DB</param>
        /// <exception cref="System.ArgumentException">Kód hlášky:[21503177] Interní chyba aplikace. Pro volání funkce {0}() na objektu {1} je očekáván DTO objekt typu {2} </exception>
        /// <exception cref="System.NotImplementedException">Kód hlášky:[21503178] Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [{2}]</exception>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {

            foreach (var _key in v_hodnoty.Keys)
            {
                // When a_not_null_object is true, null references are skipped. Otherwise they are
                // passed on and set as they are.
                if (!(v_hodnoty[_key] is null) || !a_not_null_object)
                {
                    SetValue(a_dto, _key, v_hodnoty[_key], a_truncate);
                }
            }
        }

        /// <summary>
        ///   Get all datamembers of DTO object as GDbTypeDictionary collection 
        /// </summary>
        /// <param name="a_dto">Instance DTO objectu</param>
        /// <param name="a_not_null_object">Přeskočit GDbType členy které jsou null reference, false vyvolá exception</param>
        /// <exception cref="System.ArgumentException">Kód hlášky:[21503177] Interní chyba aplikace. Pro volání funkce {0}() na objektu {1} je očekáván DTO objekt typu {2} </exception>
        /// <exception cref="System.NotImplementedException">Kód hlášky:[21503178] Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [{2}]</exception>
        /// <returns>GDbTypeDictionary collection</returns>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary _hodnoty = new GDbTypeDictionary();

            foreach (string _columnName in Columns)
            {
                IGDbType _value = GetValue(a_dto, _columnName);

                // The same rule applies here: null members are left out only when
                // a_not_null_object is true.
                if (!(_value is null) || !a_not_null_object)
                {
                    _hodnoty.Add(_columnName, _value);
                }
            }

            return _hodnoty;
        }

        /// <summary>
        ///   Nastavení hodnoty do property DTO objektu.
        /// </summary>
        /// <param name="a_dto">Instance DTO objectu</param>
        /// <param name="a_val_name">Jméno proměnné</param>
        /// <param name="a_value">Instance objektu určeného ke vložení</param>
        /// <param name="a_truncate">ormezovat na udane parametry v DB</param>
        /// <exception cref="System.ArgumentException">Kód hlášky:[21503177] Interní chyba aplikace. Pro volání funkce {0}() na objektu {1} je očekáván DTO objekt typu {2} </exception>
        /// <exception cref="System.NotImplementedException">Kód hlášky:[21503178] Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [{2}]</exception>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool _found = false;
            // Extended properties, here only pozadi_viz_podp_txt, are tried first, and only for
            // this object's own DTO. Any other name falls through to the DTO columns.
            if (a_dto == this._dto)                         /* a_dto contain Extended properties */
            {
                _found = this.SetValueExt(a_val_name, a_value);
            }
            if (!_found)
            {
                // Only a DTO of exactly this type is accepted. A derived type is rejected too,
                // because the check compares types for equality.
                if (a_dto.GetType() != typeof(GWflsdpoDto))
                {
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} "
                        , nameof(GWflsdpo)
                        , typeof(GWflsdpoDto).ToString()));
                }

                // Truncation cuts a string to the column size from _ColumnSize. For example, a
                // 120-character nazev keeps its first 100 characters. The string is changed in
                // place, in the GString that was passed in.
                if (a_value != null && !a_value.IsNull && a_truncate)
                {
                    for (int _i = 0; _i < Columns.Length; _i++)
                    {
                        if (a_val_name == _Column[_i]
                            && _ColumnType[_i] == "GString"
                            && a_value.GetType() == typeof(GString)
                            && !a_value.IsNull
                            && _ColumnSize[_i] < ((GString)a_value).Value.Length)                                                                  
                        {
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[_i]);
                        }
                    }
                }

                var _clientObject = (GWflsdpoDto)a_dto;
                try
                {
                    switch (a_val_name)
                    {  
                        case "ixs_dpo":
                            if (a_value is GDbTypeNull)
                                _clientObject.ixs_dpo = GDbType.GetNull<GString>();
                            else
                                _clientObject.ixs_dpo = (GString)a_value;
                            break;

                        case "nazev":
                            if (a_value is GDbTypeNull)
                                _clientObject.nazev = GDbType.GetNull<GString>();
                            else
                                _clientObject.nazev = (GString)a_value;
                            break;

                        case "duvod_txt":
                            if (a_value is GDbTypeNull)
                                _clientObject.duvod_txt = GDbType.GetNull<GString>();
                            else
                                _clientObject.duvod_txt = (GString)a_value;
                            break;

                        case "ktg_duv_podp":
                            if (a_value is GDbTypeNull)
                                _clientObject.ktg_duv_podp = GDbType.GetNull<GInt16>();
                            else
                                if(a_value is GInt16)
                                    _clientObject.ktg_duv_podp = (GInt16)a_value;
                                else
                                {
                                    var GInt16ConverterLocal = new GInt16Converter();
                                    _clientObject.ktg_duv_podp = (GInt16)GInt16ConverterLocal.ConvertFrom(a_value);
                                }
                            break;

                        case "priz_edit_text":
                            if (a_value is GDbTypeNull)
                                _clientObject.priz_edit_text = GDbType.GetNull<GInt16>();
                            else
                                if(a_value is GInt16)
                                    _clientObject.priz_edit_text = (GInt16)a_value;
                                else
                                {
                                    var GInt16ConverterLocal = new GInt16Converter();
                                    _clientObject.priz_edit_text = (GInt16)GInt16ConverterLocal.ConvertFrom(a_value);
                                }
                            break;

                        case "priz_znacka":
                            if (a_value is GDbTypeNull)
                                _clientObject.priz_znacka = GDbType.GetNull<GInt16>();
                            else
                                if(a_value is GInt16)
                                    _clientObject.priz_znacka = (GInt16)a_value;
                                else
                                {
                                    var GInt16ConverterLocal = new GInt16Converter();
                                    _clientObject.priz_znacka = (GInt16)GInt16ConverterLocal.ConvertFrom(a_value);
                                }
                            break;

                        case "priz_podpis":
                            if (a_value is GDbTypeNull)
                                _clientObject.priz_podpis = GDbType.GetNull<GInt16>();
                            else
                                if(a_value is GInt16)
                                    _clientObject.priz_podpis = (GInt16)a_value;
                                else
                                {
                                    var GInt16ConverterLocal = new GInt16Converter();
                                    _clientObject.priz_podpis = (GInt16)GInt16ConverterLocal.ConvertFrom(a_value);
                                }
                            break;

                        case "typ_ltv":
                            if (a_value is GDbTypeNull)
                                _clientObject.typ_ltv = GDbType.GetNull<GInt16>();
                            else
                                if(a_value is GInt16)
                                    _clientObject.typ_ltv = (GInt16)a_value;
                                else
                                {
                                    var GInt16ConverterLocal = new GInt16Converter();
                                    _clientObject.typ_ltv = (GInt16)GInt16ConverterLocal.ConvertFrom(a_value);
                                }
                            break;

                        case "poznamka":
                            if (a_value is GDbTypeNull)
                                _clientObject.poznamka = GDbType.GetNull<GString>();
                            else
                                _clientObject.poznamka = (GString)a_value;
                            break;

                        case "aktivita":
                            if (a_value is GDbTypeNull)
                                _clientObject.aktivita = GDbType.GetNull<GInt16>();
                            else
                                if(a_value is GInt16)
                                    _clientObject.aktivita = (GInt16)a_value;
                                else
                                {
                                    var GInt16ConverterLocal = new GInt16Converter();
                                    _clientObject.aktivita = (GInt16)GInt16ConverterLocal.ConvertFrom(a_value);
                                }
                            break;

                        case "dat_zmena":
                            if (a_value is GDbTypeNull)
                                _clientObject.dat_zmena = GDbType.GetNull<GDateTime>();
                            else if (a_value is GDate)
                                _clientObject.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                            else
                                _clientObject.dat_zmena = (GDateTime)a_value;
                            break;

                        case "zmenu_prov":
                            if (a_value is GDbTypeNull)
                                _clientObject.zmenu_prov = GDbType.GetNull<GString>();
                            else
                                _clientObject.zmenu_prov = (GString)a_value;
                            break;

                        case "priz_ts":
                            if (a_value is GDbTypeNull)
                                _clientObject.priz_ts = GDbType.GetNull<GInt16>();
                            else
                                if(a_value is GInt16)
                                    _clientObject.priz_ts = (GInt16)a_value;
                                else
                                {
                                    var GInt16ConverterLocal = new GInt16Converter();
                                    _clientObject.priz_ts = (GInt16)GInt16ConverterLocal.ConvertFrom(a_value);
                                }
                            break;

                        case "priz_kvcrt":
                            if (a_value is GDbTypeNull)
                                _clientObject.priz_kvcrt = GDbType.GetNull<GInt16>();
                            else
                                if(a_value is GInt16)
                                    _clientObject.priz_kvcrt = (GInt16)a_value;
                                else
                                {
                                    var GInt16ConverterLocal = new GInt16Converter();
                                    _clientObject.priz_kvcrt = (GInt16)GInt16ConverterLocal.ConvertFrom(a_value);
                                }
                            break;

                        case "ixs_cer_znacky":
                            if (a_value is GDbTypeNull)
                                _clientObject.ixs_cer_znacky = GDbType.GetNull<GString>();
                            else
                                _clientObject.ixs_cer_znacky = (GString)a_value;
                            break;

                        case "viz_podpis":
                            if (a_value is GDbTypeNull)
                                _clientObject.viz_podpis = GDbType.GetNull<GString>();
                            else
                                _clientObject.viz_podpis = (GString)a_value;
                            break;

                        case "poz_viz_podp":
                            if (a_value is GDbTypeNull)
                                _clientObject.poz_viz_podp = GDbType.GetNull<GInt16>();
                            else
                                if(a_value is GInt16)
                                    _clientObject.poz_viz_podp = (GInt16)a_value;
                                else
                                {
                                    var GInt16ConverterLocal = new GInt16Converter();
                                    _clientObject.poz_viz_podp = (GInt16)GInt16ConverterLocal.ConvertFrom(a_value);
                                }
                            break;

                        case "poz_viz_podp_pres":
                            if (a_value is GDbTypeNull)
                                _clientObject.poz_viz_podp_pres = GDbType.GetNull<GString>();
                            else
                                _clientObject.poz_viz_podp_pres = (GString)a_value;
                            break;

                        case "typ_viz_podpis":
                            if (a_value is GDbTypeNull)
                                _clientObject.typ_viz_podpis = GDbType.GetNull<GInt16>();
                            else
                                if(a_value is GInt16)
                                    _clientObject.typ_viz_podpis = (GInt16)a_value;
                                else
                                {
                                    var GInt16ConverterLocal = new GInt16Converter();
                                    _clientObject.typ_viz_podpis = (GInt16)GInt16ConverterLocal.ConvertFrom(a_value);
                                }
                            break;

                        case "pozadi_viz_podp":
                            if (a_value is GDbTypeNull)
                                _clientObject.pozadi_viz_podp = GDbType.GetNull<GBlob>();
                            else
                                _clientObject.pozadi_viz_podp = (GBlob)a_value;
                            break;

                        case "str_viz_podp":
                            if (a_value is GDbTypeNull)
                                _clientObject.str_viz_podp = GDbType.GetNull<GInt16>();
                            else
                                if(a_value is GInt16)
                                    _clientObject.str_viz_podp = (GInt16)a_value;
                                else
                                {
                                    var GInt16ConverterLocal = new GInt16Converter();
                                    _clientObject.str_viz_podp = (GInt16)GInt16ConverterLocal.ConvertFrom(a_value);
                                }
                            break;

                        default:
                            throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]"
                                                                                , a_val_name, nameof(GWflsdpoDto)));
                    }
                }
                catch (Exception ex)
                {
                    throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]"
                        , a_val_name
                        , nameof(GWflsdpoDto)), ex);
                }
            }
        }

        /// <summary>
        ///   Returns property value of DTO object.
        /// </summary>
        /// <param name="a_dto">Instance DTO objectu</param>
        /// <param name="a_val_name">Jméno proměnné</param>
        /// <exception cref="System.ArgumentException">Kód hlášky:[21503177] Interní chyba aplikace. Pro volání funkce {0}() na objektu {1} je očekáván DTO objekt typu {2} </exception>
        /// <exception cref="System.InvalidOperationException">Neošetřená hodnota: {0}</exception>
        /// <returns>Instance objektu</returns>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            if (a_dto.GetType() != typeof(GWflsdpoDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} "
                    , nameof(GWflsdpo)
                    , typeof(GWflsdpoDto).ToString()));
            }

            var _clientObject = (GWflsdpoDto)a_dto;
            IGDbType _value = null;

            switch (a_val_name)
            {  
                case "ixs_dpo":
                    _value = _clientObject.ixs_dpo;
                    break;

                case "nazev":
                    _value = _clientObject.nazev;
                    break;

                case "duvod_txt":
                    _value = _clientObject.duvod_txt;
                    break;

                case "ktg_duv_podp":
                    _value = _clientObject.ktg_duv_podp;
                    break;

                case "priz_edit_text":
                    _value = _clientObject.priz_edit_text;
                    break;

                case "priz_znacka":
                    _value = _clientObject.priz_znacka;
                    break;

                case "priz_podpis":
                    _value = _clientObject.priz_podpis;
                    break;

                case "typ_ltv":
                    _value = _clientObject.typ_ltv;
                    break;

                case "poznamka":
                    _value = _clientObject.poznamka;
                    break;

                case "aktivita":
                    _value = _clientObject.aktivita;
                    break;

                case "dat_zmena":
                    _value = _clientObject.dat_zmena;
                    break;

                case "zmenu_prov":
                    _value = _clientObject.zmenu_prov;
                    break;

                case "priz_ts":
                    _value = _clientObject.priz_ts;
                    break;

                case "priz_kvcrt":
                    _value = _clientObject.priz_kvcrt;
                    break;

                case "ixs_cer_znacky":
                    _value = _clientObject.ixs_cer_znacky;
                    break;

                case "viz_podpis":
                    _value = _clientObject.viz_podpis;
                    break;

                case "poz_viz_podp":
                    _value = _clientObject.poz_viz_podp;
                    break;

                case "poz_viz_podp_pres":
                    _value = _clientObject.poz_viz_podp_pres;
                    break;

                case "typ_viz_podpis":
                    _value = _clientObject.typ_viz_podpis;
                    break;

                case "pozadi_viz_podp":
                    _value = _clientObject.pozadi_viz_podp;
                    break;

                case "str_viz_podp":
                    _value = _clientObject.str_viz_podp;
                    break;

                default:
                    // A name that is not a column of this table throws. Extended property names
                    // must be read through GetValueExt.
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }

            return _value;
        }
        #endregion IGDtoControler GENERATED METHODS
        #endregion IGDtoControler Members
    }
}
