//using Telvovio.Ginis.Common.DbModel; // namespace declared by no part


using Telvovio.Ginis.DbModel;
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.Data; // namespace declared by no part
//using Telvovio.General.Http; // namespace declared by no part
//using tvf = Telvovio.General.GArguments; // alias of a type no part declares; unused
//using ivf = Telvovio.General.GReturnObjectCollection; // alias of a type no part declares; unused
//using GAdmExtendedController = Telvovio.General.ApplicationServer.GAdmDefaultController<Telvovio.Adm.Interface.GGinsvauDto>; // alias of a type no part declares; unused
//using Telvovio.General.ApplicationInterface.DataMgr; // namespace declared by no part
using Telvovio.Support.Database;
//using Telvovio.General.Logger; // namespace declared by no part

using ass = Telvovio.Adm.Server;
using ivi = Telvovio.Adm.Interface;
using c = Telvovio.Ginis.DbModel.GColumn;
//using cc = Telvovio.Ginis.DbModel.GGinsvauConst; // alias of a type no part declares; unused
//using ccc = Telvovio.Ginis.DbModel.GGinsvauConst.Column; // alias of a type no part declares; unused
//using GSqlSelectCmd = Telvovio.Support.Database.GDbSql.GSqlSelectCmd; // alias of a type no part declares; unused
//using Telvovio.General.ApplicationServer.Rescriptor; // namespace declared by no part
//using Telvovio.General.ApplicationServer.CommandBuilder; // namespace declared by no part
//using Telvovio.Adx.Interface.ibf; // namespace declared by no part
using System.Security.Cryptography.X509Certificates;
//using Telvovio.Adx.Interface; // namespace declared by no part
using System.Text.RegularExpressions;
using System.Security.Policy;
//using Telvovio.Ginis.Grf.Mgr; // namespace declared by no part
using System.Runtime.Remoting.Contexts;


namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Aplikační logika pro objekt <c>GGinsvau</c>
    /// </summary> 
    public class GGinsvau
          : GAdmAppLogicDtoGen<ivi.GGinsvauDto>,
          IGDtoControler
    {
        //inicializace promenných pro hodnoty z číselníků
        private GString _typ_vau_txt;
        /// <summary>
        /// Together with _typ_vau_txt above and _zmenu_prov_txt below, this holds a display text
        /// for a coded column. These fields are not in _Column, so they never reach the table;
        /// within this class only DbLoad and SetValueExt assign them.
        /// </summary>
        private GString _ixs_oap_txt;
        private GString _zmenu_prov_txt;

        /// <summary>
        /// The setter does not assign _typ_vau_txt. It hands the value to base.SetValue under the
        /// name "typ_vau_txt". The other extension properties below follow the same pattern.
        /// </summary>
        public GString typ_vau_txt {
            get { return _typ_vau_txt; }
            set { base.SetValue("typ_vau_txt", value); }
        }

        public GString ixs_oap_txt
        {
            get { return _ixs_oap_txt; }
            set { base.SetValue("ixs_oap_txt", value); }
        }
        public GString zmenu_prov_txt
        {
            get { return _zmenu_prov_txt; }
            set { base.SetValue("zmenu_prov_txt", value); }
        }
        /// <summary>
        /// Při True se při ukládání do DB bude updatovat sab_acc
        /// </summary>
        public GInt16 update_sab_acc
        {
            // SetComputeValue reads this as a flag. 0 keeps the sab_acc stored in the table by
            // re-reading it. Any other value rewrites sab_acc according to sab_acc_zpusob_ulozeni.
            get { return _update_sab_acc; }
            set { base.SetValue("update_sab_acc", value); }
        }
        /// <summary>
        /// Způsob uložení pro sab_acc(přihlášovací údaje do SharePointu) 0 - NEZMĚNĚNO(****), defaultni pokud nejsou zadané přihlášovací údaje - 10 ~D~(NULL), 20 ~V~+log/pass
        /// </summary>
        public GInt16 sab_acc_zpusob_ulozeni
        {
            // DbLoad sets this from the marker at the start of the stored sab_acc, and
            // SetComputeValue reads it back when update_sab_acc is non-zero. Both places must use
            // the same 0/10/20 codes.
            get { return _sab_acc_zpusob_ulozeni; }
            set { base.SetValue("sab_acc_zpusob_ulozeni", value); }
        }
        /// <summary>
        /// Both backing fields start at 0. A new object therefore keeps the stored sab_acc on save
        /// unless a caller sets update_sab_acc. A load that finds an empty sab_acc leaves the mode
        /// at whatever it held before.
        /// </summary>
        GInt16 _update_sab_acc = 0;
        GInt16 _sab_acc_zpusob_ulozeni = 0;

        /// <summary>
        /// konstruktor
        /// </summary>
        public GGinsvau()
        {
            // All three constructors end in GGinsvauInit. Column disabling, typ_obj and the
            // validation rules are therefore set up identically whichever base constructor ran.
            GGinsvauInit();
        }

        /// <summary>override
        /// konstruktor
        /// </summary>
        public GGinsvau(GDatabase database)
            : base(database)
        {
            GGinsvauInit();
        }

        /// <summary>override
        /// konstruktor
        /// </summary>
        public GGinsvau(GServerContext serverContext, GDatabase database = null)
            : base(serverContext, database)
        {
            GGinsvauInit();
        }

        /// <summary>
        /// Db Load
        /// </summary>
        public override void DbLoad()
        {
            // The base load fills the DTO first. The lookups below read typ_vau, ixs_oap,
            // zmenu_prov and sab_acc from it, so they must run afterwards.
            base.DbLoad();
            //načte název z číselníků
            if (!typ_vau.IsNullOrEmptyOrWhiteSpaceValue())
            {
                // The lookup runs only when typ_vau holds a value. Otherwise _typ_vau_txt keeps
                // its previous content, which is null on a fresh object.
                _typ_vau_txt = this.GetHodnotaZCiselniku("typ_vau_txt", "typ_vau", "gincvau",typ_vau);
            }
            if (!ixs_oap.IsNullOrEmptyOrWhiteSpaceValue())
            {
                // Same guarded lookup, reading the nazev column of ginsoap for the given ixs_oap.
                _ixs_oap_txt = this.GetHodnotaZCiselniku("nazev", "ixs_oap", "ginsoap", ixs_oap);
            }
            // Unlike the two lookups above, this one is not guarded: GetZmenuProvTxt is called
            // even when zmenu_prov is empty.
            _zmenu_prov_txt = GetZmenuProvTxt(zmenu_prov);
            // Turns the stored sab_acc into the form placed in the loaded DTO and records which
            // form it had, so SetComputeValue can rebuild the stored form on save. An empty value
            // is left as is and the mode is not changed.
            if (sab_acc.IsNullOrEmptyOrWhiteSpaceValue() == false)
            {
                if (sab_acc.ToString().StartsWith("~D~"))
                {
                    // Example: a stored value starting with "~D~" gives mode 10 and an empty
                    // sab_acc.
                    _sab_acc_zpusob_ulozeni = 10;
                    sab_acc = "";
                }
                else if (sab_acc.ToString().StartsWith("~V~"))
                {
                    // Example: a stored "~V~abc" gives mode 20 and sab_acc "abc"; the
                    // three-character marker is removed.
                    _sab_acc_zpusob_ulozeni = 20;
                    sab_acc = sab_acc.ToString().Remove(0, 3);
                }
                else
                {
                    // Any other stored value is replaced by the mask "****" with mode 0, so the
                    // stored text itself is not placed in the DTO. Saving with update_sab_acc 0
                    // re-reads the table value instead of writing the mask back.
                    _sab_acc_zpusob_ulozeni = 0;
                    sab_acc = "****";
                }
            }
        }

        /// <summary>
        /// Shared constructor setup. It disables the three sab columns when IsPovolAdministraceSab
        /// is false, fixes typ_obj, and registers the validation rules that CheckValue later runs
        /// through ValidationRules.Validate.
        /// </summary>
        void GGinsvauInit()
        {
            if (!IsPovolAdministraceSab())
            {
                AddDisabledColumn(c.Vau.sab_url);
                AddDisabledColumn(c.Vau.sab_login);
                AddDisabledColumn(c.Vau.sab_acc);
            }
            // typ_obj must be set before the rules below, because the first rule receives it as
            // its argument.
            typ_obj = GGincobjEnumShort.Ginsvau;
            //validace hodnot
            ValidationRules.Add(c.Vau.ixs_vau, ValidatorActionAccess, typ_obj);
            // ixs_vau is guarded three ways: by action access for this object type, against the
            // protected IxsNeurceno key of Ginsvau, and by existence in the STabName table of
            // Ginsvau.
            ValidationRules.Add(c.Vau.ixs_vau, ValidatorIxsNotSystemProtected, GGincobjEnumShort.Ginsvau.IxsNeurceno);
            ValidationRules.Add(c.Vau.ixs_vau, ValidatorIxsIsInDb, GGincobjEnumShort.Ginsvau.STabName, c.Vau.ixs_vau);
            ValidationRules.Add(c.Vau.aktivita, ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            ValidationRules.Add(c.Vau.nazev, ValidatorNotNullOrEmpty);
            ValidationRules.Add(c.Vau.poradi, ValidatorNotNull);
            ValidationRules.Add(c.Vau.typ_vau, ValidatorNotNull);
            ValidationRules.Add(c.Vau.nazev, ValidatorNotNull);
            ValidationRules.Add(c.Vau.aktivita, ValidatorNotNull);
            ValidationRules.Add(c.Vau.dat_zmena, ValidatorNotNull);
            ValidationRules.Add(c.Vau.zmenu_prov, ValidatorNotNull);

            // Existence checks against code tables: typ_vau in gincvau, aktivita in gincakt, and
            // zmenu_prov against ixs_zmp in ginszmp. The aktivita check comes in addition to its
            // enum check above.
            ValidationRules.Add(c.Vau.typ_vau, ValidatorIsInDb, "gincvau", c.T_gincvau.typ_vau);
            ValidationRules.Add(c.Vau.aktivita, ValidatorIsInDb, "gincakt", c.T_gincakt.aktivita);
            ValidationRules.Add(c.Vau.zmenu_prov, ValidatorIsInDb, "ginszmp", c.T_ginszmp.ixs_zmp);
        }

        /// <summary>
        /// Db Save
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // Rezim is stored on the object because CheckValue reads it later to apply the
            // insert-only rule for typ_vau 0.
            Rezim = a_rezim;
            // Trimming runs before the mode is chosen, so the empty-key test below sees the
            // trimmed ixs_vau.
            this.TrimValues();
            //v urcitych pripadech se provede insert i kdyz se zavola update
            if (Rezim == GRezimObjEnum.save)
            {
                // The generic save mode is resolved from the key. No ixs_vau means a new row;
                // otherwise it is an update. Example: save with an empty ixs_vau becomes insert,
                // and save with "ABC" becomes update.
                if (this.ixs_vau == null || this.ixs_vau.IsNullOrEmpty)
                {
                    Rezim = GRezimObjEnum.insert;
                }
                else
                {
                    Rezim = GRezimObjEnum.update;
                }
            }

            Boolean isInsert = false;
            if (Rezim == GRezimObjEnum.insert)
            {
                isInsert = true;
                // The insert order is defaults, computed values, checks, then a fresh key from
                // DbGetNewIxs, then the insert. The key is assigned only after the checks pass, so
                // a failed check consumes no key.
                SetDefaultValue();
                SetComputeValue(isInsert);
                this.CheckValue(isInsert);
                this.ixs_vau = DbGetNewIxs();
                DbInsert();
            }
            else
            {
                // Updating a key that is not in the table fails with GAppDataException carrying
                // the key value and the column name; no row is inserted instead.
                if (!DbTestExists())
                {
                    throw new GAppDataException(33000233, 21300029, (string)this.ixs_vau, c.Vau.ixs_vau);
                }
                // The original row is loaded before computing and checking. This is what gives
                // ginsvau_orig its content, which DbSave_ginhobj uses as a fallback for nazev and
                // aktivita.
                DbLoadOrig();
                SetComputeValue(isInsert);
                this.CheckValue(isInsert);
                DbUpdate();
            }
            // The ginhobj record is written after both insert and update. The step is skipped when
            // poradi equals 1000.
            if (this.poradi != 1000)
            {
                DbSave_ginhobj(isInsert);
            }
        }

        /// <summary>
        /// nastavi hodnotu gettru SetValueExt
        /// </summary>
        /// <param name="a_var_name"></param>
        /// <param name="a_value"></param>
        public override bool SetValueExt(string a_var_name, IGDbType a_value)
        {
            // Handles only the five extension names and returns false for any other name. SetValue
            // uses that result to fall through to the table columns. Each value goes through
            // SetValueExtProperty, with the typed null passed as the second argument.
            bool is_ok = false;
            switch (a_var_name)
            {
                case "typ_vau_txt":
                    _typ_vau_txt = (GString)SetValueExtProperty(a_value, GString.Null);
                    is_ok = true;
                    break;
                case "ixs_oap_txt":
                    _ixs_oap_txt = (GString)SetValueExtProperty(a_value, GString.Null);
                    is_ok = true;
                    break;
                case "zmenu_prov_txt":
                    _zmenu_prov_txt = (GString)SetValueExtProperty(a_value, GString.Null);
                    is_ok = true;
                    break;
                case "sab_acc_zpusob_ulozeni":
                    _sab_acc_zpusob_ulozeni = (GInt16)SetValueExtProperty(a_value, GInt16.Null);
                    is_ok = true;
                    break;
                case "update_sab_acc":
                    _update_sab_acc = (GInt16)SetValueExtProperty(a_value, GInt16.Null);
                    is_ok = true;
                    break;
            }
            return is_ok;
        }
        /// <summary>
        /// Get All ExtProperty
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
            // Passes each of the five extension names, together with the caller's dictionary, to
            // GetValueExtSpecial. It returns that same dictionary instance, so entries already in
            // it stay.
            GetValueExtSpecial("typ_vau_txt", values);
            GetValueExtSpecial("ixs_oap_txt", values);
            GetValueExtSpecial("zmenu_prov_txt", values);
            GetValueExtSpecial("sab_acc_zpusob_ulozeni", values);
            GetValueExtSpecial("update_sab_acc", values);
            return values;
        }

        /// <summary>
        /// nastavi hodnotu gettru GetValueExt
        /// </summary>
        /// <param name="a_var_name"></param>
        /// <param name="a_value"></param>
        public override bool GetValueExt(string a_var_name, out IGDbType a_value)
        {
            // Counterpart of SetValueExt: the five names are answered from the properties with
            // true, and any other name yields null and false.
            switch (a_var_name)
            {
                case "typ_vau_txt":
                    a_value = typ_vau_txt;
                    return true;
                case "ixs_oap_txt":
                    a_value = ixs_oap_txt;
                    return true;
                case "zmenu_prov_txt":
                    a_value = zmenu_prov_txt;
                    return true;
                case "sab_acc_zpusob_ulozeni":
                    a_value = sab_acc_zpusob_ulozeni;
                    return true;
                case "update_sab_acc":
                    a_value = update_sab_acc;
                    return true;
                default:
                    a_value = null;
                    return false;
            }
        }

        /// <summary>
        /// nastaveni defaultnich hodnot
        /// </summary>
        public override void SetDefaultValue()
        {

            // Only missing values are filled: aktivita becomes Aktivni and poznamka a single
            // space. In DbSave this runs only on the insert path, so an update does not fill an
            // empty poznamka.
            if (!aktivita.HasValue()) aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            if (!poznamka.HasValue()) poznamka = " ";

        }

        /// <summary>
        /// nastaveni pocitanych hodnot
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            // Runs on both insert and update. dat_zmena and zmenu_prov therefore always come from
            // the current time and the session's IxsZmp, replacing anything the caller sent.
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;

            // sab_acc is processed only when sab administration is allowed; otherwise it is saved
            // exactly as received.
            if (IsPovolAdministraceSab())
            {
                // With update_sab_acc 0, the value in the DTO (for example the "****" mask set by
                // DbLoad) is replaced by the one stored in the table. An untouched record
                // therefore keeps its stored sab_acc.
                if (update_sab_acc == 0)
                {
                    sab_acc = GetSabAcc();
                }
                else
                {
                    // Rebuilds the stored form from the mode. Example: mode 20 with sab_acc "abc"
                    // stores "~V~abc", which DbLoad turns back into mode 20 and "abc". Mode 10
                    // stores "~D~", which loads as an empty value.
                    if (sab_acc_zpusob_ulozeni == 10)//~D~
                    {
                        //Odmazání přihlášovacích údajů
                        sab_acc = "~D~";
                    }
                    else if (sab_acc_zpusob_ulozeni == 20)//~V~
                    {
                        //uložení nově zadaného hesla
                        sab_acc = $"~V~{sab_acc}";
                    }
                    else
                    {
                        //šifrování hesla
                        sab_acc = (GString)new GWin32().Cover(sab_acc.BaseValue);
                    }
                }
            }
        }

        /// <summary>
        /// kontrola hodnot
        /// </summary>
        public override void CheckValue(bool a_insert)
        {
            // TryValidate runs first. Then every rule registered in GGinsvauInit is evaluated
            // against the DTO values converted to a dictionary.
            TryValidate(a_insert);
            ValidationRules.Validate(a_insert, ginsvau.ToGDbTypeDictionary(), null);

            // The URL is checked only for typ_vau 40, with sab administration allowed and a
            // non-empty sab_url. The pattern needs an http or https scheme or a www prefix, a host
            // part, a dot, and at least two further non-space characters. It is not anchored, so a
            // match anywhere inside the value is enough. A value with a scheme and a dotted host
            // passes; a single word without a dot fails.
            var is_v_konektoru_url_ok = !(typ_vau == 40) || !IsPovolAdministraceSab() || sab_url.IsNullOrEmptyOrWhiteSpaceValue() || Regex.IsMatch((string)sab_url, @"(https?:\/\/(?:www\.|(?!www))[a-zA-Z0-9][a-zA-Z0-9-]+[a-zA-Z0-9]\.[^\s]{2,}|www\.[a-zA-Z0-9][a-zA-Z0-9-]+[a-zA-Z0-9]\.[^\s]{2,}|https?:\/\/(?:www\.|(?!www))[a-zA-Z0-9]+\.[^\s]{2,}|www\.[a-zA-Z0-9]+\.[^\s]{2,})");

            if (!is_v_konektoru_url_ok)
            {
                // A URL that fails the test stops the check with a non-fatal exception that has no
                // message arguments.
                throw new GNonFatalException(33050060, 33050023, new object[] { });
            }

            // On insert, a typ_vau 0 row may not be added while the table already holds one or
            // more rows with typ_vau 0. Updates are not checked. Because && stops early, the count
            // query runs only for inserts with typ_vau 0.
            if (Rezim == GRezimObjEnum.insert &&
                 typ_vau == 0 &&
                 Database.DbSelectCount(33000242, "SELECT COUNT(ixs_vau) FROM vas.ginsvau WHERE typ_vau = :typ_vau", new { typ_vau = 0 }) > 0)
            {
                throw new GNonFatalException(33000243, 33000083, new object[] { });
            }

        }


        /// <summary>override
        /// Db Save External Reference
        /// </summary>
        /// <param name="idExterni"></param>
        public override void DbSaveExtIntVazba(GString idExterni)
        {
            // Links the external id to this row through the three-argument overload, using ixs_vau
            // and the segment id of typ_obj.
            DbSaveExtIntVazba(ixs_vau, idExterni, typ_obj.IdSeg);
        }

        /// <summary>
        /// Takes nazev and aktivita from the current DTO, falling back to the original row when the
        /// current value is a null reference. It passes both, with an empty string, to the base
        /// overload.
        /// </summary>
        public override void DbSave_ginhobj(Boolean a_insert)
        {
            GGinhobj ginhobj = new GGinhobj();
            GString na = ginsvau.nazev ?? ginsvau_orig.nazev;
            GInt16 ak = ginsvau.aktivita ?? ginsvau_orig.aktivita;
            DbSave_ginhobj(a_insert, (short)ak, (string)na, "");
        }

        /// <summary>
        /// vrací nové pořadí (nejvyšší pořadí v tabulce + 1)
        /// </summary>
        /// <returns>GInt16</returns>
        public GInt16 GetNewMaxPoradi()
        {
            // Example: with MAX(poradi) equal to 7 the result is 8. An empty table gives a null
            // maximum, and the method returns 1.
            GInt16 _Poradi = Database.DbSelectGInt16(33000231, "SELECT MAX(poradi) FROM vas.ginsvau", new { });
            if (_Poradi == GInt16.Null)
            {
                return 1;
            }
            else
            {
                return _Poradi + 1;
            }
        }
        /// <summary>
        /// Získá šifrované heslo z DB
        /// </summary>
        /// <returns></returns>
        GString GetSabAcc()
        {
            // Reads the sab_acc stored for the current ixs_vau, using a positional parameter.
            // Whatever the DTO holds in sab_acc is not consulted.
            GString sab_acc = new GString(254);
            return this.Database.SQL.SelectGString("SELECT sab_acc FROM vas.ginsvau WHERE ixs_vau = ?", this.ixs_vau);
        }
        /// <summary>
        /// Pokud je verze DB alespoň 524_02.081 nebo 524_03.070, vrátí true
        /// </summary>
        /// <returns></returns>
        bool IsPovolAdministraceSab() 
        {
            // This is the single switch for sab administration, used by GGinsvauInit,
            // SetComputeValue and CheckValue. The decision is delegated to
            // ServerContext.TestMinDbVersion with the two triples shown.
            return ServerContext.TestMinDbVersion(524, 2, 81, 524, 3, 70);
        }
        #region -------------- Property ----------------

        /// <summary>
        /// Interní DTO
        /// </summary> 
        private ivi.GGinsvauDto ginsvau { get { return (ivi.GGinsvauDto)_dto; } }
        /// <summary>
        /// Typed views of the current and original DTO. Both are plain casts, so a DTO of another
        /// type throws InvalidCastException on first access.
        /// </summary>
        private ivi.GGinsvauDto ginsvau_orig { get { return (ivi.GGinsvauDto)_dto_orig; } }


        /// <summary>
        /// Název tabulky 
        /// </summary> 

        private static readonly string _TableName = "ginsvau";
        /// <summary>
        /// TableName, PkColumns and the arrays below describe the ginsvau table. Every per-column
        /// array is indexed the same way as _Column and the Column enum.
        /// </summary>
        public string TableName { get { return _TableName; } }

        /// <summary>
        /// Pole názvů sloupců primárního klíče
        /// </summary> 
        private static readonly string[] _PkColumn = { c.Vau.ixs_vau };
        /// <summary>
        /// The key is the single column ixs_vau. GetSxsBase reads PkColumns to build the object's
        /// identifier string.
        /// </summary>
        public string[] PkColumns { get { return _PkColumn; } }

        /// <summary>
        /// Pole názvů sloupců tabulky 
        /// </summary> 
        private static readonly string[] _Column = { c.Vau.ixs_vau,
                                                     c.Vau.poradi,
                                                     c.Vau.typ_vau,
                                                     c.Vau.nazev,
                                                     c.Vau.nazev_azure,
                                                     c.Vau.ixs_oap,
                                                     c.Vau.path,
                                                     c.Vau.aktivita,
                                                     c.Vau.poznamka,
                                                     c.Vau.dat_zmena,
                                                     c.Vau.zmenu_prov,
                                                     c.Vau.sab_url,
                                                     c.Vau.sab_login,
                                                     c.Vau.sab_acc };

        /// <summary>
        /// This order is the index shared by _DbColumnType, _ColumnType, _ColumnSize,
        /// _ColumnMandatory and the Column enum. Adding or moving a column means changing all of
        /// them together. GetValues also emits values in this order.
        /// </summary>
        public string[] Columns { get { return _Column; } }

        /// <summary>
        /// Pole názvů datových typů
        /// </summary> 
        private static readonly string[] _DbColumnType = { "CHAR(12)",
                                                           "SMALLINT",
                                                           "SMALLINT",
                                                           "VARCHAR(100)",
                                                           "VARCHAR(254)",
                                                           "CHAR(12)",
                                                           "VARCHAR(254)",
                                                           "SMALLINT",
                                                           "VARCHAR(254)",
                                                           "DATETIME YEAR TO FRACTION(3)",
                                                           "CHAR(12)",
                                                           "CHAR(1000)",
                                                           "VARCHAR(254)",
                                                           "VARCHAR(254)" };

        /// <summary>
        /// Example: index 11, sab_url, is CHAR(1000), matching ColumnSize.sab_url of 1000.
        /// </summary>
        public string[] DbColumnsType { get { return _DbColumnType; } }

        /// <summary>
        /// Pole názvů datových typů
        /// </summary> 
        private static readonly string[] _ColumnType = { "GString",
                                                         "GInt16",
                                                         "GInt16",
                                                         "GString",
                                                         "GString",
                                                         "GString",
                                                         "GString",
                                                         "GInt16",
                                                         "GString",
                                                         "GDateTime",
                                                         "GString",
                                                         "GString",
                                                         "GString",
                                                         "GString" };

        /// <summary>
        /// TruncateValues and SetValue compare these strings with "GString" to decide which columns
        /// may be cut to length.
        /// </summary>
        public string[] ColumnsType { get { return _ColumnType; } }

        /// <summary>
        /// Pole size jednotlivých loupců
        /// </summary> 
        private static readonly int[] _ColumnSize = { ColumnSize.ixs_vau,
                                                      ColumnSize.poradi,
                                                      ColumnSize.typ_vau,
                                                      ColumnSize.nazev,
                                                      ColumnSize.nazev_azure,
                                                      ColumnSize.ixs_oap,
                                                      ColumnSize.path,
                                                      ColumnSize.aktivita,
                                                      ColumnSize.poznamka,
                                                      ColumnSize.dat_zmena,
                                                      ColumnSize.zmenu_prov,
                                                      ColumnSize.sab_url,
                                                      ColumnSize.sab_login,
                                                      ColumnSize.sab_acc };

        /// <summary>
        /// The values are copied from ColumnSize when the class is initialized, so later
        /// assignments to the public ColumnSize fields do not change truncation. Sizes of
        /// non-string columns are never used for cutting.
        /// </summary>
        public int[] ColumnsSize { get { return _ColumnSize; } }

        /// <summary>
        /// Pole bool jednotlivých loupců zda je povinny
        /// </summary> 
        private static readonly bool[] _ColumnMandatory = {   true,
                                                              true,
                                                              true,
                                                              true,
                                                              false,
                                                              false,
                                                              false,
                                                              true,
                                                              false,
                                                              true,
                                                              true,
                                                              false,
                                                              false,
                                                              false };

        /// <summary>
        /// Mandatory flags by column index. Within this class they are only exposed; the checks
        /// that actually run come from the rules in GGinsvauInit.
        /// </summary>
        public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

        /// <summary>
        /// Hodnoty interního DTO
        /// </summary> 
        public GString ixs_vau { get { return ginsvau.ixs_vau; } set { ginsvau.ixs_vau = value; } }
        /// <summary>
        /// Each column property reads and writes the field of the current DTO directly, bypassing
        /// SetValue. No truncation, type conversion or extension handling is applied.
        /// </summary>
        public GInt16 poradi { get { return ginsvau.poradi; } set { ginsvau.poradi = value; } }
        public GInt16 typ_vau { get { return ginsvau.typ_vau; } set { ginsvau.typ_vau = value; } }
        public GString nazev { get { return ginsvau.nazev; } set { ginsvau.nazev = value; } }
        public GString nazev_azure { get { return ginsvau.nazev_azure; } set { ginsvau.nazev_azure = value; } }
        public GString ixs_oap { get { return ginsvau.ixs_oap; } set { ginsvau.ixs_oap = value; } }
        public GString path { get { return ginsvau.path; } set { ginsvau.path = value; } }
        public GInt16 aktivita { get { return ginsvau.aktivita; } set { ginsvau.aktivita = value; } }
        public GString poznamka { get { return ginsvau.poznamka; } set { ginsvau.poznamka = value; } }
        public GDateTime dat_zmena { get { return ginsvau.dat_zmena; } set { ginsvau.dat_zmena = value; } }
        public GString zmenu_prov { get { return ginsvau.zmenu_prov; } set { ginsvau.zmenu_prov = value; } }
        public GString sab_url { get { return ginsvau.sab_url; } set { ginsvau.sab_url = value; } }
        public GString sab_login { get { return ginsvau.sab_login; } set { ginsvau.sab_login = value; } }
        public GString sab_acc { get { return ginsvau.sab_acc; } set { ginsvau.sab_acc = value; } }

        /// <summary>
        /// Maximum lengths per column. For string columns these are the lengths SetValue and
        /// TruncateValues cut to; for example, a 120-character nazev is cut to 100.
        /// </summary>
        public static class ColumnSize
        {
            public static ushort ixs_vau = 12;
            public static ushort poradi = 2;
            public static ushort typ_vau = 2;
            public static ushort nazev = 100;
            public static ushort nazev_azure = 254;
            public static ushort ixs_oap = 12;
            public static ushort path = 254;
            public static ushort aktivita = 2;
            public static ushort poznamka = 254;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
            public static ushort sab_url = 1000;
            public static ushort sab_login = 254;
            public static ushort sab_acc = 254;
        }

        /// <summary>
        /// Each value equals the column's index in _Column and the parallel arrays; for example,
        /// Column.sab_url is 11.
        /// </summary>
        public enum Column
        {
            ixs_vau = 0,
            poradi = 1,
            typ_vau = 2,
            nazev = 3,
            nazev_azure = 4,
            ixs_oap = 5,
            path = 6,
            aktivita = 7,
            poznamka = 8,
            dat_zmena = 9,
            zmenu_prov = 10,
            sab_url = 11,
            sab_login = 12,
            sab_acc = 13,

        }
        #endregion  -------- DTO

        #region ------------ GET a SET interní DTO ----------------

        /// <summary>
        /// Nastaví hodnotu interního DTO ze sxs
        /// </summary>
        /// <param name="a_sxs"></param>
        protected override void SetSxsBase(string a_sxs)
        {
            // The identifier string is turned back into the primary key values through
            // SetPkValuesFromSxs, which is the inverse direction of GetSxsBase.
            this.SetPkValuesFromSxs(a_sxs);
        }
        /// <summary>
        /// Vrací SXS tohoto objektu
        /// </summary>
        /// <returns></returns>
        protected override string GetSxsBase()
        {
            // For an ixs-type object, the identifier is the unl string of the single key.
            // Otherwise every key value is followed by "#". Example: key "ABC" gives "ABC" in the
            // first case and "ABC#" in the second.
            string v_ret = "";
            if (typ_obj.IsIxsType)
            {
                string pkName = PkColumns[0];
                IGDbType value = GetValue(pkName);
                v_ret += this.Sql.ToUnlString(value);
            }
            else
            {
                foreach (string pkName in PkColumns)
                {
                    IGDbType value = GetValue(pkName);
                    v_ret += this.Sql.ToUnlString(value) + "#";
                }
            }
            return v_ret;
        }


        #endregion ------------- GET a SET interní DTO


        #region ------------ GET a SET standardních DTO ----------------

        /// <summary>
        /// ořízne značky ve stringu
        /// </summary>
        public override void TrimValues()
        {
            // DbTrim is called on each string field of the current DTO without using a result, so
            // the effect relies on DbTrim acting on the value itself. Only string columns are
            // listed.
            var objGGinsvauDto = ((ivi.GGinsvauDto)_dto);
            objGGinsvauDto.ixs_vau.DbTrim();
            objGGinsvauDto.nazev.DbTrim();
            objGGinsvauDto.nazev_azure.DbTrim();
            objGGinsvauDto.ixs_oap.DbTrim();
            objGGinsvauDto.path.DbTrim();
            objGGinsvauDto.poznamka.DbTrim();
            objGGinsvauDto.zmenu_prov.DbTrim();
            objGGinsvauDto.sab_url.DbTrim();
            objGGinsvauDto.sab_login.DbTrim();
            objGGinsvauDto.sab_acc.DbTrim();
        }

        /// <summary>
        /// Ořízne hodnoy ve slopcích
        /// </summary>
        /// <param name="a_values"></param>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // Cuts string values in the dictionary to their column size, changing the GString
            // objects the dictionary holds. Missing, null and database-null entries are skipped,
            // and keys outside _Column are untouched. Example: a 120-character nazev keeps its
            // first 100 characters.
            for (int i = 0; i < Columns.Length; i++)
            {
                if ((_ColumnType[i] == "GString") && (a_values.ContainsKey(_Column[i])) && (a_values[_Column[i]] != null) && (!a_values[_Column[i]].IsNull))
                {
                    if (a_values[_Column[i]].GetType() == typeof(GString))
                    {
                        if (!((GString)a_values[_Column[i]]).IsNull)
                        {
                            if (_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                            {
                                ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Nastavi DTO ze slovniku
        /// </summary>
        /// <param name="a_dto"></param>
        /// <param name="v_hodnoty"></param>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            // With a_not_null_object true, null entries are skipped; otherwise they reach
            // SetValue. Every key must be a column or extension name, or SetValue throws.
            foreach (string val_name in v_hodnoty.Keys)
            {
                if (!((v_hodnoty[val_name] == null) && (a_not_null_object)))
                {
                    this.SetValue(a_dto, val_name, v_hodnoty[val_name], a_truncate);
                }
            }
        }

        /// <summary>
        /// Ziská slovnik ze DTO 
        /// </summary>
        /// <returns></returns>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            // Builds a dictionary in _Column order from the given DTO. Extension values are not
            // included; GetValuesExt adds those.
            GDbTypeDictionary v_ret = new GDbTypeDictionary();
            foreach (string val_name in Columns)
            {
                IGDbType value = GetValue(a_dto, val_name);
                if (!((value == null) && (a_not_null_object)))
                {
                    v_ret.Add(val_name, value);
                }
            }
            return v_ret;
        }

        /// <summary>
        /// Nastaví hodnotu do proměnné DTO
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            // Extension names are tried first, but only when a_dto is this object's own _dto. For
            // any other DTO the name must be a table column.
            bool set_ok = false;
            if (ReferenceEquals(a_dto, this._dto)) set_ok = this.SetValueExt(a_val_name, a_value);
            if (!set_ok)
            {
                // This type check sits outside the try block, so it surfaces as GArgumentException
                // rather than being wrapped.
                if (a_dto.GetType() != typeof(ivi.GGinsvauDto))
                {
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinsvau", typeof(ivi.GGinsvauDto).ToString()));
                }
                // Truncation changes the passed GString itself, so the caller's object is
                // shortened too. Example: a 300-character sab_login becomes 254 characters long.
                if ((a_value != null) && (!a_value.IsNull) && (a_truncate))
                {
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if ((a_val_name == _Column[i]) && (_ColumnType[i] == "GString") && (a_value.GetType() == typeof(GString)))
                        {
                            if (!((GString)a_value).IsNull)
                            {
                                if (_ColumnSize[i] < ((GString)a_value).Value.Length)
                                {
                                    ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                                }
                            }
                        }
                    }
                }
                ivi.GGinsvauDto objGGinsvauDto = (ivi.GGinsvauDto)a_dto;
                // Every failure inside is rethrown as InvalidCastException naming the field, with
                // the original exception as inner exception. This includes a cast of a wrong value
                // type and an unknown name from the default branch.
                try
                {
                    switch (a_val_name)
                    {
                        case c.Vau.ixs_vau:
                            // A GDbTypeNull marker becomes the typed null of the column. Other
                            // values are cast directly, so a value that is not a GString throws
                            // here.
                            if (a_value is GDbTypeNull)
                            {
                                objGGinsvauDto.ixs_vau = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                objGGinsvauDto.ixs_vau = (GString)a_value;
                            }
                            break;

                        case c.Vau.poradi:
                            if (a_value is GDbTypeNull)
                            {
                                objGGinsvauDto.poradi = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                {
                                    // Int16 columns take a GInt16 as is and convert anything else
                                    // through GInt16Converter. The same applies to typ_vau and
                                    // aktivita below.
                                    GInt16 gval = a_value as GInt16;
                                    if (gval != null)
                                    {
                                        objGGinsvauDto.poradi = gval;
                                    }
                                    else
                                    {
                                        GInt16Converter conv = new GInt16Converter();
                                        objGGinsvauDto.poradi = (GInt16)conv.ConvertFrom(a_value);
                                    }
                                }
                            }
                            break;

                        case c.Vau.typ_vau:
                            if (a_value is GDbTypeNull)
                            {
                                objGGinsvauDto.typ_vau = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                {
                                    GInt16 gval = a_value as GInt16;
                                    if (gval != null)
                                    {
                                        objGGinsvauDto.typ_vau = gval;
                                    }
                                    else
                                    {
                                        GInt16Converter conv = new GInt16Converter();
                                        objGGinsvauDto.typ_vau = (GInt16)conv.ConvertFrom(a_value);
                                    }
                                }
                            }
                            break;

                        case c.Vau.nazev:
                            if (a_value is GDbTypeNull)
                            {
                                objGGinsvauDto.nazev = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                objGGinsvauDto.nazev = (GString)a_value;
                            }
                            break;

                        case c.Vau.nazev_azure:
                            if (a_value is GDbTypeNull)
                            {
                                objGGinsvauDto.nazev_azure = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                objGGinsvauDto.nazev_azure = (GString)a_value;
                            }
                            break;

                        case c.Vau.ixs_oap:
                            if (a_value is GDbTypeNull)
                            {
                                objGGinsvauDto.ixs_oap = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                objGGinsvauDto.ixs_oap = (GString)a_value;
                            }
                            break;

                        case c.Vau.path:
                            if (a_value is GDbTypeNull)
                            {
                                objGGinsvauDto.path = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                objGGinsvauDto.path = (GString)a_value;
                            }
                            break;

                        case c.Vau.aktivita:
                            if (a_value is GDbTypeNull)
                            {
                                objGGinsvauDto.aktivita = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                {
                                    GInt16 gval = a_value as GInt16;
                                    if (gval != null)
                                    {
                                        objGGinsvauDto.aktivita = gval;
                                    }
                                    else
                                    {
                                        GInt16Converter conv = new GInt16Converter();
                                        objGGinsvauDto.aktivita = (GInt16)conv.ConvertFrom(a_value);
                                    }
                                }
                            }
                            break;

                        case c.Vau.poznamka:
                            if (a_value is GDbTypeNull)
                            {
                                objGGinsvauDto.poznamka = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                objGGinsvauDto.poznamka = (GString)a_value;
                            }
                            break;

                        case c.Vau.dat_zmena:
                            if (a_value is GDbTypeNull)
                            {
                                objGGinsvauDto.dat_zmena = GDbType.GetNull<GDateTime>();
                            }
                            else if (a_value is GDate)
                            {
                                // A GDate is widened to GDateTime through DateTime. Any other
                                // value must already be a GDateTime.
                                objGGinsvauDto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                            }
                            else
                            {
                                objGGinsvauDto.dat_zmena = (GDateTime)a_value;
                            }
                            break;

                        case c.Vau.zmenu_prov:
                            if (a_value is GDbTypeNull)
                            {
                                objGGinsvauDto.zmenu_prov = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                objGGinsvauDto.zmenu_prov = (GString)a_value;
                            }
                            break;
                        case c.Vau.sab_url:
                            if (a_value is GDbTypeNull)
                            {
                                objGGinsvauDto.sab_url = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                objGGinsvauDto.sab_url = (GString)a_value;
                            }
                            break;
                        case c.Vau.sab_login:
                            if (a_value is GDbTypeNull)
                            {
                                objGGinsvauDto.sab_login = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                objGGinsvauDto.sab_login = (GString)a_value;
                            }
                            break;

                        case c.Vau.sab_acc:
                            if (a_value is GDbTypeNull)
                            {
                                objGGinsvauDto.sab_acc = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                objGGinsvauDto.sab_acc = (GString)a_value;
                            }
                            break;
                        default:
                            throw new System.NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinsvauDto"));
                    }
                }
                catch (Exception e)
                {
                    throw new System.InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinsvauDto"), e);
                }
            }
        }

        /// <summary>
        /// Vrací hodnotu proměnné z DTO
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // Unlike SetValue, this never consults extension names. It accepts only a GGinsvauDto
            // and table column names, and any other name throws InvalidOperationException.
            if (a_dto.GetType() != typeof(ivi.GGinsvauDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinsvau", typeof(ivi.GGinsvauDto).ToString()));
            }
            ivi.GGinsvauDto objGGinsvauDto = (ivi.GGinsvauDto)a_dto;
            IGDbType a_value = null;
            switch (a_val_name)
            {
                case c.Vau.ixs_vau:
                    a_value = objGGinsvauDto.ixs_vau;
                    break;

                case c.Vau.poradi:
                    a_value = objGGinsvauDto.poradi;
                    break;

                case c.Vau.typ_vau:
                    a_value = objGGinsvauDto.typ_vau;
                    break;

                case c.Vau.nazev:
                    a_value = objGGinsvauDto.nazev;
                    break;

                case c.Vau.nazev_azure:
                    a_value = objGGinsvauDto.nazev_azure;
                    break;

                case c.Vau.ixs_oap:
                    a_value = objGGinsvauDto.ixs_oap;
                    break;

                case c.Vau.path:
                    a_value = objGGinsvauDto.path;
                    break;

                case c.Vau.aktivita:
                    a_value = objGGinsvauDto.aktivita;
                    break;

                case c.Vau.poznamka:
                    a_value = objGGinsvauDto.poznamka;
                    break;

                case c.Vau.dat_zmena:
                    a_value = objGGinsvauDto.dat_zmena;
                    break;

                case c.Vau.zmenu_prov:
                    a_value = objGGinsvauDto.zmenu_prov;
                    break;
                case c.Vau.sab_url:
                    a_value = objGGinsvauDto.sab_url;
                    break;
                case c.Vau.sab_login:
                    a_value = objGGinsvauDto.sab_login;
                    break;

                case c.Vau.sab_acc:
                    a_value = objGGinsvauDto.sab_acc;
                    break;
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return a_value;
        }
        #endregion  -------------GET a SET standardních DTO
    }
}
