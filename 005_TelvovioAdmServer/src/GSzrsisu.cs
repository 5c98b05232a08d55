/*
 * Keeps one vas.szrsisu row per ixs_isu and the values tied to it in other tables. DbLoad fills
 * the DTO through the base class, then adds derived values from vas.ginsesu, vas.szrsovm,
 * vas.sspsisu and vas.odtsctv. DbSave works out whether to insert or update, fills the audit and
 * computed columns, creates missing szrsais and szrsovm rows, validates, and writes the row. It
 * then upserts vas.sspsisu and vas.odtsctv and the ginhobj entry. Table columns live on the DTO
 * and go through the SetValue and GetValue switches; extra values live in private fields and go
 * through SetValueExt and GetValueExt. DbSave sets Rezim before validation reads it, and _ico is
 * carried from DbLoad into UpsertOdtsctv.
 */
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using System;
using System.Linq;
using static Telvovio.General.ApplicationServer.GAdmDataValidationRule;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// LogikaObjektu GSzrsisu
    /// </summary>
	public class GSzrsisu : GAdmAppLogicDtoGen<GSzrsisuDto>, IGDtoControler
	{
        // Column names, as the detail pieces name the fields.
        public const string rectkey_ais = "ais";
        /// <summary>
        /// Several of these keys (ctv_mail, ctv_token, ctv_url, iszr_ais, update_password, zkratka)
        /// are not in _Column; they are reached through SetValueExt and GetValueExt and not through
        /// the DTO column switch.
        /// </summary>
        public const string rectkey_ctv_mail = "ctv_mail";
        public const string rectkey_ctv_token = "ctv_token";
        public const string rectkey_ctv_url = "ctv_url";
        public const string rectkey_duvod_crv = "duvod_crv";
        public const string rectkey_iszr_ais = "iszr_ais";
        public const string rectkey_ixs_cer = "ixs_cer";
        public const string rectkey_ixs_cer_crv_cli = "ixs_cer_crv_cli";
        public const string rectkey_ixs_cer_crv_srv = "ixs_cer_crv_srv";
        public const string rectkey_ixs_cer_iissp = "ixs_cer_iissp";
        public const string rectkey_ixs_cer_isep = "ixs_cer_isep";
        public const string rectkey_ixs_isu = "ixs_isu";
        public const string rectkey_kod_orp_crv = "kod_orp_crv";
        public const string rectkey_kod_pracoviste_crv = "kod_pracoviste_crv";
        public const string rectkey_ldb_crv = "ldb_crv";
        public const string rectkey_ovm = "ovm";
        public const string rectkey_pdb_crv = "pdb_crv";
        public const string rectkey_subjekt = "subjekt";
        public const string rectkey_update_password = "update_password";
        public const string rectkey_zkratka = "zkratka";
        #region Read,Write Properties
        /// <summary>
        /// Deklarace atributu: ixs_isu_txt
        /// </summary>
        public GString ixs_isu_txt { get => _ixs_isu_txt; set => base.SetValue(nameof(ixs_isu_txt), value); }

        /// <summary>
        /// Deklarace atributu: iszr_ais
        /// </summary>
        public GInt16 iszr_ais { get => _iszr_ais; set => base.SetValue(nameof(iszr_ais), value); }

        /// <summary>
        /// Deklarace atributu: zkratka
        /// </summary>
        public GString zkratka { get => _zkratka; set => base.SetValue(nameof(zkratka), value); }

        /// <summary>
        /// Deklarace atributu: ixs_cer_iissp
        /// </summary>
        public GString ixs_cer_iissp { get => _ixs_cer_iissp; set => base.SetValue(nameof(ixs_cer_iissp), value); }

        /// <summary>
        /// Deklarace atributu: ctv_mail
        /// </summary>
        public GString ctv_mail { get => _ctv_mail; set => base.SetValue(nameof(ctv_mail), value); }

        /// <summary>
        /// Deklarace atributu: ctv_token
        /// </summary>
        public GString ctv_token { get => _ctv_token; set => base.SetValue(nameof(ctv_token), value); }

        /// <summary>
        /// Deklarace atributu: ctv_url 
        /// </summary>
        public GString ctv_url { get => _ctv_url; set => base.SetValue(nameof(ctv_url), value); }

        #endregion
        #region Private atributy

        /// <summary>
        /// Has no public property, so it can be read or changed only through SetValueExt and
        /// GetValueExt. Its value decides in SetComputeValue whether an update keeps the stored
        /// pdb_crv.
        /// </summary>
        private GInt16 update_password = 0;
        /// <summary>
        /// The underscore fields hold values that are not columns of vas.szrsisu. DbLoad fills them
        /// from other tables, and DbSave or the upserts read them back.
        /// </summary>
        private GString _ixs_isu_txt = GString.Null;
        private GInt16 _iszr_ais = GInt16.Null;
        private GString _zkratka = GString.Null;
        private GString _ixs_cer_iissp = GString.Null;
        private GString _ctv_mail = GString.Null;
        private GString _ctv_token = GString.Null;
        private GString _ctv_url = GString.Null;
        /// <summary>
        /// Set by DbLoad when ixs_isu is not blank, and looked up again by UpsertOdtsctv when it is
        /// still blank. It is the key of the vas.odtsctv row.
        /// </summary>
        private GString _ico = GString.Null;

        #endregion
        #region Konstruktory/Destruktory
        /// <summary>
        /// Uninicializovavaný kontruktor pro použití v PageService
        /// </summary>
        public GSzrsisu() : base()
        {
            // Every constructor runs the same init, so each instance registers its own full set of
            // validation rules.
            GSzrsisuInit();
        }

        /// <summary>
        /// Konstruktor s možností nastavení externí databáze
        /// </summary>
        public GSzrsisu(GDatabase database) : base(database)
        {
            // Same setup as the default constructor, but the base class receives the database to
            // use.
            GSzrsisuInit();
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public GSzrsisu(GServerContext serverContext, GDatabase database = null)
            : base(serverContext, database)
        {
            // The server context passed here supplies the session values (IxsLpc, IxsZmp),
            // configuration and shared logic that the save path reads.
            GSzrsisuInit();
        }
        #endregion

        #region Inicializace
        private void GSzrsisuInit()
        {
            // The object type set here supplies IdSeg to DbSaveExtIntVazba and IsIxsType to
            // GetSxsBase, so it must be set before either runs.
            typ_obj = GGincobjEnumShort.Szrsisu;

            // Checks the caller's access to ixs_isu against the Ginsisu object type.
            ValidationRules.Add("ixs_isu",
                                ValidatorActionAccess,
                                GGincobjEnumShort.Ginsisu);

            // The condition lambda reads Rezim when validation runs, not when the rule is added.
            // This rule therefore applies only after DbSave has set Rezim to update.
            ValidationRules.AddWithCondition(
                        () => Rezim == GRezimObjEnum.update,
                        "ixs_isu",
                        ValidatorIxsIsInDb,
                        GGincobjEnumShort.Szrsisu.STabName,
                        nameof(ixs_isu));

            // aktivita gets three rules: membership in the GGincaktEnumShort enum (here),
            // not-null, and existence in gincakt.
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            // These not-null checks cover the columns that _ColumnMandatory marks as required. On
            // save, SetComputeValue fills dat_zmena, zmenu_prov, ixs_lpc and aktivita before
            // validation runs.
            ValidationRules.Add("ais", ValidatorNotNull);
            ValidationRules.Add("ovm", ValidatorNotNull);
            ValidationRules.Add("aktivita", ValidatorNotNull);
            ValidationRules.Add("ixs_lpc", ValidatorNotNull);
            ValidationRules.Add("dat_zmena", ValidatorNotNull);
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);

            // Each certificate column is looked up in the ixs_cer column of wflscer, whichever DTO
            // field holds it.
            ValidationRules.Add("ixs_cer_crv_cli", ValidatorIsInDb, "wflscer", nameof(ixs_cer));
            ValidationRules.Add("ixs_cer_crv_srv", ValidatorIsInDb, "wflscer", nameof(ixs_cer));
            ValidationRules.Add("ixs_cer_isep", ValidatorIsInDb, "wflscer", nameof(ixs_cer));
            ValidationRules.Add("ixs_cer", ValidatorIsInDb, "wflscer", nameof(ixs_cer));

            // ixs_isu is matched against the ixs_esu column of ginsisu, so the key column names
            // differ between the two tables.
            ValidationRules.Add("ixs_isu", ValidatorIsInDb, "ginsisu", "ixs_esu");

            // The ovm and ais lookups can pass for new values only because CheckValue creates any
            // missing szrsovm or szrsais row before ValidationRules.Validate runs.
            ValidationRules.Add("ovm", ValidatorIsInDb, "szrsovm", nameof(ovm));
            ValidationRules.Add("ais", ValidatorIsInDb, "szrsais", nameof(ais));
            ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", nameof(aktivita));
            ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
            ValidationRules.Add("ixs_lpc", ValidatorIsInDb, "ginllog", "ixs_lpc");
        }

        /// <summary>
        /// Runs base.DbLoad first so that the DTO columns are filled. Every step below reads those
        /// columns.
        /// </summary>
        public override void DbLoad()
        {
            base.DbLoad();

            // After load, ldb_crv holds the value that Uncover returns. SetComputeValue passes it
            // through Cover again before it is written.
            ldb_crv = (GString)new GWin32().Uncover((string)ldb_crv);

            // These three values come from other tables and are not in the DTO. SetValueExt can
            // overwrite them before a save.
            _ixs_isu_txt = GetIxsIsuTxt();
            _zkratka = GetZkratka();
            _ixs_cer_iissp = GetIxsCerIissp();

            // Maps the stored aktivita to the iszr_ais flag: 100 gives 10 and anything else, null
            // included, gives 0. SetComputeValue maps it back the other way, so after a load and
            // save 100 stays 100 and any other value becomes 900.
            if (aktivita == 100)
            {
                _iszr_ais = 10;
            }
            else
            {
                _iszr_ais = 0;
            }

            // _ico stays Null when ixs_isu is blank, and the odtsctv lookup below then filters on
            // that Null.
            if (!ixs_isu.IsNullOrEmptyOrWhiteSpaceValue())
            {
                _ico = GetIcoObj(ixs_isu, (GString)"ginsisu", (GString)"ixs_esu");
            }

            // GetCityVizor always returns an object; with no matching row every field is Null. The
            // three ctv fields are copied so that they can be edited and written back by
            // UpsertOdtsctv.
            var odtsctv = GetCityVizor();
            _ctv_mail = odtsctv.ctv_mail;
            _ctv_token = odtsctv.ctv_token;
            _ctv_url = odtsctv.ctv_url;
        }

        /// <summary>
        /// Order: set the mode and trim; on insert fill defaults, computed values and checks, then
        /// insert; on update confirm the row exists, load the original, compute, check and update.
        /// After that, the side tables and ginhobj are written.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // Rezim must be set before CheckValue, because the conditional ixs_isu rule in
            // GSzrsisuInit reads it.
            Rezim = a_rezim;
            // Trimming runs before ExistInDb, so the key lookup uses the trimmed ixs_isu.
            TrimValues();

            // The save mode becomes update or insert depending on whether a row with this ixs_isu
            // already exists. Insert and update modes passed in by the caller are kept as given.
            if(Rezim == GRezimObjEnum.save)
            {
                if (ExistInDb())
                {
                    Rezim = GRezimObjEnum.update;
                }
                else
                {
                    Rezim = GRezimObjEnum.insert;
                }
            }

            // insert records the branch taken and is passed on to SetComputeValue, CheckValue and
            // DbSave_ginhobj.
            var insert = false;
            if (Rezim == GRezimObjEnum.insert)
            {
                insert = true;
                // Defaults are applied only on insert, before the computed values.
                SetDefaultValue();
                SetComputeValue(insert);
                CheckValue(insert);
                DbInsert();
            }
            else
            {
                // An update for a key with no row stops here with GAppDataException carrying the
                // ixs_isu value, before any column is computed or written.
                if (!DbTestExists())
                {
                    throw new GAppDataException(33000958, 21300029, (string)this.ixs_isu, "ixs_isu");
                }
                // Loads the stored row into the original DTO; DbSave_ginhobj falls back to its
                // aktivita.
                DbLoadOrig();
                SetComputeValue(insert);
                CheckValue(insert);
                DbUpdate();
            }
            // These writes follow DbInsert or DbUpdate, so an exception raised inside them comes
            // after the main row has already been sent to the database.
            UpsertSspsisu();
            UpsertOdtsctv();
            DbSave_ginhobj(insert);
        }

        /// <summary>
        /// Returns true only when the name is one of the extra values and the value has the
        /// expected type. With false, SetValue goes on to its column switch. For example, a GInt16
        /// for zkratka returns false, finds no column case there, and ends as InvalidCastException.
        /// </summary>
        public override bool SetValueExt(string a_var_name, IGDbType a_value)
        {
            // Names not matched by the switch leave result false.
            var result = false;

            switch (a_var_name)
            {
                case nameof(ixs_isu_txt):
                    if (a_value is GString) { _ixs_isu_txt = (GString)a_value; result = true; }
                    break;
                case nameof(zkratka):
                    if (a_value is GString) { _zkratka = (GString)a_value; result = true; }
                    break;
                case nameof(ixs_cer_iissp):
                    if (a_value is GString) { _ixs_cer_iissp = (GString)a_value; result = true; }
                    break;
                case nameof(iszr_ais):
                    if (a_value is GInt16) { _iszr_ais = (GInt16)a_value; result = true; }
                    break;
                // The only way update_password is set. Any GInt16 other than 0 makes the next
                // update keep the supplied pdb_crv.
                case nameof(update_password):
                    if (a_value is GInt16) { update_password = (GInt16)a_value; result = true; }
                    break;
                case nameof(ctv_mail):
                    if (a_value is GString) { _ctv_mail = (GString)a_value; result = true; }
                    break;
                case nameof(ctv_url):
                    if (a_value is GString) { _ctv_url = (GString)a_value; result = true; }
                    break;
                case nameof(ctv_token):
                    if (a_value is GString) { _ctv_token = (GString)a_value; result = true; }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns the extra values by name with true. For any other name it sets a_value to null
        /// and returns false; it does not read DTO columns.
        /// </summary>
        public override bool GetValueExt(string a_var_name, out IGDbType a_value)
        {
            switch (a_var_name)
            {
                case nameof(ixs_isu_txt): a_value = ixs_isu_txt; return true;
                case nameof(zkratka): a_value = zkratka; return true;
                case nameof(ixs_cer_iissp): a_value = ixs_cer_iissp; return true;
                case nameof(iszr_ais): a_value = iszr_ais; return true;
                case nameof(update_password): a_value = update_password; return true;
                case nameof(ctv_url): a_value = ctv_url; return true;
                case nameof(ctv_token): a_value = ctv_token; return true;
                case nameof(ctv_mail): a_value = ctv_mail; return true;
                default: a_value = null; return false;
            }
        }

        /// <summary>
        /// Copies all eight extra values, update_password and ctv_token included, into the
        /// dictionary it was given and returns that same instance. The bool results are ignored
        /// because every name used here is matched.
        /// </summary>
        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
            GetValueExt(nameof(ixs_isu_txt), out var ixsIsuTxt);
            values.Set(nameof(ixs_isu_txt), ixsIsuTxt);

            GetValueExt(nameof(iszr_ais), out var iszrAis);
            values.Set(nameof(iszr_ais), iszrAis);

            GetValueExt(nameof(update_password), out var passwordPlain);
            values.Set(nameof(update_password), passwordPlain);

            GetValueExt(nameof(zkratka), out var zkratkaValue);
            values.Set(nameof(zkratka), zkratkaValue);

            GetValueExt(nameof(ixs_cer_iissp), out var ixsCerIissp);
            values.Set(nameof(ixs_cer_iissp), ixsCerIissp);

            GetValueExt(nameof(ctv_url), out var ctvUrl);
            values.Set(nameof(ctv_url), ctvUrl);

            GetValueExt(nameof(ctv_token), out var ctvToken);
            values.Set(nameof(ctv_token), ctvToken);

            GetValueExt(nameof(ctv_mail), out var ctvMail);
            values.Set(nameof(ctv_mail), ctvMail);

            return values;
        }

        /// <summary>
        /// Runs only on the insert path and fills aktivita only when it has no value.
        /// SetComputeValue runs next and sets aktivita from iszr_ais.
        /// </summary>
        public override void SetDefaultValue()
        {
            if (!aktivita.HasValue())
            {
                aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            }
        }

        /// <summary>
        /// Runs on both insert and update. It stamps the change time and takes zmenu_prov and
        /// ixs_lpc from the current session, so values supplied by the caller for those columns are
        /// replaced.
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;

            ixs_lpc = ServerContext.GetSessionInfo().IxsLpc;

            // aktivita is always taken from the iszr_ais flag here: 10 gives 100, and any other
            // value, Null included, gives 900.
            if (iszr_ais == 10)
            {
                aktivita = (GInt16)100;
            }
            else
            {
                aktivita = (GInt16)900;
            }

            // update_password is set only through SetValueExt and starts at 0. While it is 0, the
            // stored pdb_crv is read back from vas.szrsisu, so a save that did not ask to change
            // the password keeps the value already in the table. On insert there is no row yet, so
            // the supplied pdb_crv is kept.
            if (update_password == 0 && !a_insert)
            {
                pdb_crv = GetOldPassword();
            }
            else
            {
                pdb_crv = pdb_crv;
            }

            // Cover is applied on every save path, to the ldb_crv that DbLoad passed through
            // Uncover or to the value the caller supplied.
            ldb_crv = (GString)new GWin32().Cover((string)ldb_crv);
            
        }       

        /// <summary>
        /// The two Check methods insert or update lookup rows before validation runs, so the ais
        /// and ovm existence rules see those rows. TryValidate runs before the rules are validated
        /// against the DTO columns.
        /// </summary>
        public override void CheckValue(bool a_insert)
        {
            CheckExistSrvsais();
            CheckExistSrvsovm();
            TryValidate(a_insert);
            // Validation reads only the DTO columns, through ToGDbTypeDictionary, so the extra
            // values are not checked by these rules.
            ValidationRules.Validate(a_insert, szrsisu.ToGDbTypeDictionary());
        }

        /// <summary>
        /// Links the external id to this record through its ixs_isu and the segment of the object
        /// type.
        /// </summary>
        public override void DbSaveExtIntVazba(GString idExterni)
        {
            DbSaveExtIntVazba(ixs_isu, idExterni, typ_obj.IdSeg);
        }

        /// <summary>
        /// Writes the ginhobj entry only when ExistIdObjektu reports true. It uses subjekt as the
        /// description and the current aktivita, or the original one when the current reference is
        /// null.
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {
            if (ExistIdObjektu().Value)
            {
                var evidObjekt = new GGinhobj();
                var popis = $"{szrsisu.subjekt}";
                var aktivita = (GInt16)(szrsisu.aktivita??szrsisu_orig.aktivita);

                DbSave_ginhobj(a_insert, (short)aktivita, popis);
            }
        }

        /// <summary>
        /// Returns GString.Null for a blank ixs_isu without querying. Otherwise it returns nazev
        /// from vas.ginsesu for that key.
        /// </summary>
        public GString GetIxsIsuTxt()
        {
            var ixs_isu_txt = GString.Null;
            if (!ixs_isu.IsNullOrEmptyOrWhiteSpaceValue())
            {
                ixs_isu_txt = Database.DbSelectGString(33000944, $"SELECT nazev FROM vas.ginsesu WHERE ixs_esu = :ixs_esu", new { ixs_esu = ixs_isu });
            }
            return ixs_isu_txt;
        }

        /// <summary>
        /// Testuje záznam zda již v DB existuje
        /// </summary>
        /// <returns>true - existuje / false - neexistuje</returns>
        private bool ExistInDb()
        {
            // Used only to resolve the save mode; any count above zero means the row exists.
            var count = Database.DbSelectCount(33000945, $"SELECT COUNT(ixs_isu) FROM vas.szrsisu WHERE ixs_isu = :ixs_isu", new { ixs_isu });
            return count > 0;
        }

        /// <summary>
        /// Reads the stored pdb_crv for the current key. SetComputeValue calls it when an update
        /// was not asked to change the password.
        /// </summary>
        private GString GetOldPassword()
        {
            return Database.DbSelectGString(33000946, "SELECT pdb_crv FROM vas.szrsisu WHERE ixs_isu = :ixs_isu", new { ixs_isu });
        }

        /// <summary>
        /// When no szrsais row exists for ais, it inserts one. The name comes from GetIxsIsuTxt,
        /// the note holds the ico, aktivita is 100, and the audit fields come from the session. An
        /// existing row is left unchanged.
        /// </summary>
        private void CheckExistSrvsais()
        {
            var pocet = Database.DbSelectCount(33000947, "SELECT COUNT(ais) FROM vas.szrsais WHERE ais = :ais", new { ais });
            if (pocet == 0)
            {
                // The ico here is looked up through ginsesu, while DbLoad and UpsertOdtsctv use
                // ginsisu.
                var ico = GetIcoObj(ixs_isu, (GString)"ginsesu", (GString)"ixs_esu");

                Database.DbCommand(33000948, "INSERT INTO vas.szrsais (ais, nazev, aktivita, poznamka, ixs_lpc, dat_zmena, zmenu_prov) VALUES (:ais, :nazev, :aktivita, :poznamka, :ixs_lpc, :dat_zmena, :zmenu_prov)",
                    new
                    {
                        ais = ais,
                        nazev = GetIxsIsuTxt(),
                        aktivita = 100,
                        poznamka = $"AIS pro IČO {ico}",
                        ixs_lpc = ServerContext.GetSessionInfo().IxsLpc,
                        dat_zmena = new GDateTimeCurrent(),
                        zmenu_prov = ServerContext.GetSessionInfo().IxsZmp
                    });
            }
        }

        /// <summary>
        /// When no szrsovm row exists for ovm, it inserts one with the ginsesu name, an empty note
        /// and the current zkratka. Otherwise it overwrites only zkratka, so a Null zkratka is
        /// written as is.
        /// </summary>
        private void CheckExistSrvsovm()
        {
            var pocet = Database.DbSelectCount(33000949, "SELECT COUNT(ovm) FROM vas.szrsovm WHERE ovm = :ovm", new { ovm });
            if (pocet == 0)
            {
                Database.DbCommand(33000950, "INSERT INTO vas.szrsovm (ovm, nazev, aktivita, poznamka, ixs_lpc, dat_zmena, zmenu_prov, zkratka) VALUES (:ovm, :nazev, :aktivita, :poznamka, :ixs_lpc, :dat_zmena, :zmenu_prov, :zkratka)",
                    new
                    {
                        ovm = ovm,
                        nazev = GetIxsIsuTxt(),
                        aktivita = 100,
                        poznamka = $"",
                        ixs_lpc = ServerContext.GetSessionInfo().IxsLpc,
                        dat_zmena = new GDateTimeCurrent(),
                        zmenu_prov = ServerContext.GetSessionInfo().IxsZmp,
                        zkratka = zkratka,
                    });
            }
            else
            {
                Database.DbCommand(33000951, $"UPDATE vas.szrsovm SET zkratka = :zkratka WHERE ovm = :ovm",
                   new { 
                       zkratka = zkratka,
                       ovm = ovm ,
                   });
            }
        }

        /// <summary>
        /// Returns GString.Null for a blank ovm without querying. Otherwise it returns the zkratka
        /// of the matching vas.szrsovm row.
        /// </summary>
        private GString GetZkratka()
        {
            var zkratka = GString.Null;
            if (!ovm.IsNullOrEmptyOrWhiteSpaceValue())
            {
                zkratka = Database.DbSelectGString(33000952, "SELECT zkratka FROM vas.szrsovm WHERE ovm = :ovm", new { ovm });
            }
            return zkratka;
        }

        /// <summary>
        /// All three conditions must hold: the license check with the given codes, a Ceska database
        /// culture, and a ginsesu parent (ixs_nad) equal to ixs_isu itself or to the Ginsisu
        /// IxsNeurceno value. It queries the database and license on every call, once during DbLoad
        /// and once during DbSave.
        /// </summary>
        public GBoolean IsPovolSspsisu()
        {
            var jeLicence = ServerContext.GetSharedLogic().LicencniCertifikatExists((GString)"1100", (GString)"321");
            var jeCz = (GGinckulEnum)(short)ServerContext.GetConfiguration().DbCulture == GGinckulEnum.Ceska;
            var ixsNad = Database.DbSelectGString(33000954, "SELECT ixs_nad FROM vas.ginsesu WHERE ixs_esu = :ixs_esu", new { ixs_esu = ixs_isu });
            var jeNad = ixsNad == ixs_isu || ixsNad == GGincobjEnumShort.Ginsisu.IxsNeurceno;
            return jeLicence && jeNad && jeCz;
        }

        /// <summary>
        /// Returns Null without querying when the sspsisu link is not allowed. Otherwise it returns
        /// ixs_cer from the sspsisu row for this ixs_isu whose aktivita is 100.
        /// </summary>
        private GString GetIxsCerIissp()
        {
            var ixsCerIissp = GString.Null;
            if (IsPovolSspsisu())
            {
                ixsCerIissp = Database.DbSelectGString(33000955, $"SELECT ixs_cer FROM vas.sspsisu WHERE aktivita = :aktivita AND ixs_isu = :ixs_isu",
                    new
                    {
                        aktivita = 100,
                        ixs_isu
                    });
            }
            return ixsCerIissp;
        }

        /// <summary>
        /// Does nothing when the link is not allowed. A non-blank ixs_cer_iissp must exist in
        /// vas.wflscer, or GNonFatalException is thrown. The row keyed by ixs_isu is then inserted
        /// or updated.
        /// </summary>
        private void UpsertSspsisu()
        {
            if (IsPovolSspsisu())
            {
                if (!ixs_cer_iissp.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    var exist = Database.DbSelectCount(33000956, "SELECT COUNT(ixs_cer) FROM vas.wflscer WHERE ixs_cer = :ixs_cer", new { ixs_cer = ixs_cer_iissp });
                    if (exist == 0)
                    {
                        throw new GNonFatalException(33000957, 33000311);
                    }
                }

                new GInsertUpdateBuilder()
                    .AddKey(nameof(ixs_isu), ixs_isu)
                    .Add(nameof(ixs_cer), ixs_cer_iissp)
                    .Add(nameof(aktivita), (GInt16)(ixs_cer_iissp.IsNullOrEmptyOrWhiteSpaceValue() ? 900 : 100))
                    .Add(nameof(ixs_lpc), ServerContext.GetSessionInfo().IxsLpc)
                    .Add(nameof(dat_zmena), new GDateTimeCurrent())
                    .Add(nameof(zmenu_prov), ServerContext.GetSessionInfo().IxsZmp)
                    .RunInsertOrUpdate(Database, "vas.sspsisu");
            }
        }

        /// <summary>
        /// Reads the vas.odtsctv rows whose ico equals _ico. With none, it returns a new DTO whose
        /// fields are all Null except ico; with several, only the first is used.
        /// </summary>
        private GOdtsctvDto GetCityVizor() {
            var odtsctvList = FillDto<GOdtsctvDto>(
                    sql: new GSelectBuilder()
                        .Add("odtsctv.ico")
                        .Add("odtsctv.ctv_url")
                        .Add("odtsctv.ctv_token")
                        .Add("odtsctv.ctv_mail")
                        .Add("odtsctv.aktivita")
                        .Add("odtsctv.dat_zmena")
                        .Add("odtsctv.zmenu_prov")
                        .From("vas.odtsctv odtsctv")
                        .Where(new GWhereBuilder().Add(new GWhere("odtsctv.ico", OperatorEnum.Equals, _ico)))
            );
            if (odtsctvList.Count == 0)
            {
                return new GOdtsctvDto
                {
                    ico = _ico,
                    ctv_url = GString.Null,
                    ctv_mail = GString.Null,
                    ctv_token = GString.Null,
                    aktivita = GInt16.Null,
                    dat_zmena = GDateTime.Null,
                    zmenu_prov = GString.Null
                };
            }
            return odtsctvList[0];
        }

        /// <summary>
        /// Writes ctv_url, ctv_token and ctv_mail to the vas.odtsctv row keyed by ico. If DbLoad
        /// found no ico, it looks it up first through ginsisu and caches it in _ico.
        /// </summary>
        private void UpsertOdtsctv() { 
            if(_ico.IsNullOrEmptyOrWhiteSpaceValue())
            {
                _ico = GetIcoObj(ixs_isu, (GString)"ginsisu", (GString)"ixs_esu");
            }

            new GInsertUpdateBuilder()
                    .AddKey("ico", _ico)
                    .Add("ctv_url", ctv_url)
                    .Add("ctv_token", ctv_token)
                    .Add("ctv_mail", ctv_mail)
                    .AddDZ(aktivita)
                    .RunInsertOrUpdate(Database, "vas.odtsctv");
        }

        #endregion

        #region Konstanty

        /// <summary>
        /// Vnitřní jméno tabulky objektu
        /// </summary>
        private static readonly string _TableName = "szrsisu";

        /// <summary>
        /// Názvy sloupců v tabulce, které tvoří primární klíč
        /// </summary>
        private static readonly string[] _PkColumn = { "ixs_isu" };

        /// <summary>
        /// Názvy sloupců objektu
        /// </summary>
        private static readonly string[] _Column = { "ixs_isu","ais","ovm","aktivita","ixs_lpc","dat_zmena","zmenu_prov","ixs_cer","subjekt","typ_ovm_aisc","ixs_cer_isep","ldb_crv","pdb_crv","ixs_cer_crv_cli","ixs_cer_crv_srv","kod_pracoviste_crv","duvod_crv","kod_orp_crv" };

        /// <summary>
        /// Databázové typy sloupců
        /// </summary>
        private static readonly string[] _DbColumnType = { "CHAR(12)","INTEGER","CHAR(36)","SMALLINT","CHAR(12)","DATETIME YEAR TO FRACTION(3)","CHAR(12)","CHAR(12)","VARCHAR(65)","CHAR(10)","CHAR(12)","VARCHAR(100)","VARCHAR(100)","CHAR(12)","CHAR(12)","VARCHAR(100)","VARCHAR(255)","VARCHAR(10)" };

        /// <summary>
        /// Typy proměnných ve tříde GSzrsisuDto
        /// </summary>
        private static readonly string[] _ColumnType = { "GString","GInt32","GString","GInt16","GString","GDateTime","GString","GString","GString","GString","GString","GString","GString","GString","GString","GString","GString","GString" };

        /// <summary>
        /// Velikost sloupců
        /// </summary>
        private static readonly int[] _ColumnSize = { 12,4,36,2,12,3,12,12,65,10,12,100,100,12,12,100,255,10 };

        /// <summary>
        /// Určuje, že sloupec je povinný
        /// </summary>
        private static readonly bool[] _ColumnMandatory = { true,true,true,true,true,true,true,false,false,false,false,false,false,false,false,false,false,false };

        /// <summary>
        /// Výčet názvů sloupců objektu
        /// </summary>
        public enum Column
        {
            /// <summary>
            /// The order of this enum matches _Column and the other parallel arrays. Index 0 is
            /// ixs_isu, the only primary-key column.
            /// </summary>
            ixs_isu,
            ais,
            ovm,
            aktivita,
            ixs_lpc,
            dat_zmena,
            zmenu_prov,
            ixs_cer,
            subjekt,
            typ_ovm_aisc,
            ixs_cer_isep,
            ldb_crv,
            pdb_crv,
            ixs_cer_crv_cli,
            ixs_cer_crv_srv,
            kod_pracoviste_crv,
            duvod_crv,
            kod_orp_crv
        }

        /// <summary>
        /// Maximální velikosti sloupců
        /// </summary>
        public static class ColumnSize
        {
            /// <summary>
            /// These sizes repeat _ColumnSize, index by index. The string sizes are the limits that
            /// TruncateValues and SetValue cut to; for example, a 300-character duvod_crv is cut to
            /// 255.
            /// </summary>
            public static ushort ixs_isu = 12;
            public static ushort ais = 4;
            public static ushort ovm = 36;
            public static ushort aktivita = 2;
            public static ushort ixs_lpc = 12;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
            public static ushort ixs_cer = 12;
            public static ushort subjekt = 65;
            public static ushort typ_ovm_aisc = 10;
            public static ushort ixs_cer_isep = 12;
            public static ushort ldb_crv = 100;
            public static ushort pdb_crv = 100;
            public static ushort ixs_cer_crv_cli = 12;
            public static ushort ixs_cer_crv_srv = 12;
            public static ushort kod_pracoviste_crv = 100;
            public static ushort duvod_crv = 255;
            public static ushort kod_orp_crv = 10;
        }
        #endregion

        #region Read,Write,Delete Properties

        /// <summary>
        /// Vrací DTO objektu
        /// </summary>
        private GSzrsisuDto szrsisu { get => (GSzrsisuDto)_dto; }

        /// <summary>
        /// Vrací původní DTO objektu
        /// </summary>
        private GSzrsisuDto szrsisu_orig { get => (GSzrsisuDto)_dto_orig; }

        /// <summary>
        /// Vnitřní jméno tabulky objektu
        /// </summary>
        public string TableName { get => _TableName; }

        /// <summary>
        /// Názvy sloupců v tabulce, které tvoří primární klíč
        /// </summary>
        public string[] PkColumns { get => _PkColumn; }

        /// <summary>
        /// Výčet názvů sloupců ve stejném pořadí jako v DTO
        /// </summary>
        public string[] Columns { get => _Column; }

        /// <summary>
        ///  Výčet DB typů sloupců ve stejném pořadí jako v DTO
        /// </summary>
        public string[] DbColumnsType { get => _DbColumnType; }

        /// <summary>
        /// Výčet typů proměnným v DTO objektu
        /// </summary>
        public string[] ColumnsType { get => _ColumnType; }

        /// <summary>
        /// Výčet velikostí vlastností v DTO objektu
        /// </summary>
        public int[] ColumnsSize { get => _ColumnSize; }

        /// <summary>
        /// Výčet příznaků povinnosti sloupců v DTO objektu
        /// </summary>
        public bool[] ColumnMandatory { get => _ColumnMandatory; }

        #region Sloupce tabulky

        /// <summary>
        /// Each column property reads and writes the current DTO directly. Values therefore live in
        /// _dto, and _dto_orig holds the stored copy that DbLoadOrig loads.
        /// </summary>
        public GString ixs_isu
        {
            get => szrsisu.ixs_isu;
            set => szrsisu.ixs_isu = (GString)value;
        }

        public GInt32 ais
        {
            get => szrsisu.ais;
            set => szrsisu.ais = (GInt32)value;
        }

        public GString ovm
        {
            get => szrsisu.ovm;
            set => szrsisu.ovm = (GString)value;
        }

        public GInt16 aktivita
        {
            get => szrsisu.aktivita;
            set => szrsisu.aktivita = (GInt16)value;
        }

        public GString ixs_lpc
        {
            get => szrsisu.ixs_lpc;
            set => szrsisu.ixs_lpc = (GString)value;
        }

        public GDateTime dat_zmena
        {
            get => szrsisu.dat_zmena;
            set => szrsisu.dat_zmena = (GDateTime)value;
        }

        public GString zmenu_prov
        {
            get => szrsisu.zmenu_prov;
            set => szrsisu.zmenu_prov = (GString)value;
        }

        public GString ixs_cer
        {
            get => szrsisu.ixs_cer;
            set => szrsisu.ixs_cer = (GString)value;
        }

        public GString subjekt
        {
            get => szrsisu.subjekt;
            set => szrsisu.subjekt = (GString)value;
        }

        public GString typ_ovm_aisc
        {
            get => szrsisu.typ_ovm_aisc;
            set => szrsisu.typ_ovm_aisc = (GString)value;
        }

        public GString ixs_cer_isep
        {
            get => szrsisu.ixs_cer_isep;
            set => szrsisu.ixs_cer_isep = (GString)value;
        }

        /// <summary>
        /// Holds the value that Uncover returned after a load, and the value that Cover returned
        /// once SetComputeValue has run.
        /// </summary>
        public GString ldb_crv
        {
            get => szrsisu.ldb_crv;
            set => szrsisu.ldb_crv = (GString)value;
        }

        /// <summary>
        /// On an update with update_password at 0, SetComputeValue replaces this with the value
        /// stored in vas.szrsisu.
        /// </summary>
        public GString pdb_crv
        {
            get => szrsisu.pdb_crv;
            set => szrsisu.pdb_crv = (GString)value;
        }

        public GString ixs_cer_crv_cli
        {
            get => szrsisu.ixs_cer_crv_cli;
            set => szrsisu.ixs_cer_crv_cli = (GString)value;
        }

        public GString ixs_cer_crv_srv
        {
            get => szrsisu.ixs_cer_crv_srv;
            set => szrsisu.ixs_cer_crv_srv = (GString)value;
        }

        public GString kod_pracoviste_crv
        {
            get => szrsisu.kod_pracoviste_crv;
            set => szrsisu.kod_pracoviste_crv = (GString)value;
        }

        public GString duvod_crv
        {
            get => szrsisu.duvod_crv;
            set => szrsisu.duvod_crv = (GString)value;
        }

        public GString kod_orp_crv
        {
            get => szrsisu.kod_orp_crv;
            set => szrsisu.kod_orp_crv = (GString)value;
        }

        #endregion

        #endregion       
        #region Base methods
        /// <summary>
        /// Parses the key string back into the primary-key columns, the reverse of GetSxsBase.
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// For an Ixs-type object the key is the single ixs_isu value turned into a string by
        /// ToUnlString. Otherwise each key column is followed by a "#", so with the one key column
        /// ixs_isu the result is that value plus "#".
        /// </summary>
        protected override string GetSxsBase()
        {
            string vSXS = "";
            if (typ_obj.IsIxsType)
            {
                string vIxsPrACt = PkColumns[0];
                IGDbType vIxs = GetValue(vIxsPrACt);
                vSXS += Sql.ToUnlString(vIxs);
            }
            else
            {
                foreach (string vClmName in PkColumns)
                {
                    IGDbType vHodnota = GetValue(vClmName);
                    vSXS += Sql.ToUnlString(vHodnota) + "#";
                }
            }
            return vSXS;
        }

        /// <summary>
        /// Trims only the string columns; ais, aktivita and dat_zmena are skipped. The
        /// null-conditional calls let columns with no value pass.
        /// </summary>
        public override void TrimValues()
        {
            var a_dto = (GSzrsisuDto)_dto;

            a_dto.ixs_isu?.DbTrim();
            a_dto.ovm?.DbTrim();
            a_dto.ixs_lpc?.DbTrim();
            a_dto.zmenu_prov?.DbTrim();
            a_dto.ixs_cer?.DbTrim();
            a_dto.subjekt?.DbTrim();
            a_dto.typ_ovm_aisc?.DbTrim();
            a_dto.ixs_cer_isep?.DbTrim();
            a_dto.ldb_crv?.DbTrim();
            a_dto.pdb_crv?.DbTrim();
            a_dto.ixs_cer_crv_cli?.DbTrim();
            a_dto.ixs_cer_crv_srv?.DbTrim();
            a_dto.kod_pracoviste_crv?.DbTrim();
            a_dto.duvod_crv?.DbTrim();
            a_dto.kod_orp_crv?.DbTrim();
        }

        /// <summary>
        /// For each GString column with a non-null value longer than its size, it cuts the value in
        /// place to that size. For example, a 70-character subjekt becomes its first 65 characters.
        /// Other types, and names not in _Column, are left alone.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int vI = 0; vI < Columns.Length; vI++)
            {
                if ((_ColumnType[vI] == nameof(GString))
                    && a_values.ContainsKey(_Column[vI])
                    && a_values[_Column[vI]] != null
                    && !a_values[_Column[vI]].IsNull
                    && (a_values[_Column[vI]].GetType() == typeof(GString))
                    && !((GString)a_values[_Column[vI]]).IsNull
                    && _ColumnSize[vI] < ((GString)a_values[_Column[vI]]).Value.Length)
                {
                    ((GString)a_values[_Column[vI]]).Value = (((GString)a_values[_Column[vI]]).Value).Substring(0, _ColumnSize[vI]);
                }
            }
        }

        /// <summary>
        /// With a_not_null_object, entries whose value is null are skipped. Otherwise each entry,
        /// null included, is passed to SetValue with the same truncate flag.
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (string vKey in v_hodnoty.Keys)
            {
                if (v_hodnoty[vKey] == null && a_not_null_object)
                {
                    continue;
                }
                else
                {
                    SetValue(a_dto, vKey, v_hodnoty[vKey], a_truncate);
                }
            }
        }

        /// <summary>
        /// Builds the dictionary in _Column order from GetValue. With a_not_null_object, columns
        /// whose value is null are left out.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            var vHodnoty = new GDbTypeDictionary();
            foreach (string a_property in Columns)
            {
                IGDbType vHodnota = GetValue(a_dto, a_property);
                if (vHodnota == null && a_not_null_object)
                {
                    continue;
                }
                else
                {
                    vHodnoty.Add(a_property, vHodnota);
                }
            }
            return vHodnoty;
        }

        /// <summary>
        /// For the object's own DTO, SetValueExt is tried first; names it takes never reach the
        /// column switch. Any other DTO must be exactly GSzrsisuDto, or GArgumentException is
        /// thrown.
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool vNative = false;

            if (a_dto == _dto)
            {
                vNative = SetValueExt(a_val_name, a_value);
            }

            if (!vNative)
            {
                if (a_dto.GetType() != typeof(GSzrsisuDto))
                {
                    throw new GArgumentException($"Interní chyba aplikace. Pro volání funkce SetValue() na objektu {nameof(GSzrsisu)} je očekáván DTO objekt typu {typeof(GSzrsisuDto).ToString()} ");
                }

                // With truncation on, a string longer than its column size is cut in place on the
                // passed GString object, so the caller's instance changes too.
                if (a_value != null && !a_value.IsNull && a_truncate)
                {
                    for (int vI = 0; vI < Columns.Length; vI++)
                    {
                        if ((a_val_name == _Column[vI])
                            && (_ColumnType[vI] == nameof(GString))
                            && (a_value.GetType() == typeof(GString))
                            && !a_value.IsNull
                            && _ColumnSize[vI] < ((GString)a_value).Value.Length)
                        {
                            ((GString)a_value).Value = (((GString)a_value).Value).Substring(0, _ColumnSize[vI]);
                        }
                    }
                }


                var a_dtoC = (GSzrsisuDto)a_dto;
                // The try turns every failure in the switch into InvalidCastException, including a
                // failed cast, a failed converter call and the NotImplementedException from the
                // default case for an unknown name.
                try
                {
                    switch (a_val_name)
                    {
                        case nameof(ixs_isu):
                            // In each case a GDbTypeNull becomes the typed null of that column,
                            // and any other value is cast to the column type.
                            if (a_value is GDbTypeNull)
                            {
                                a_dtoC.ixs_isu = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                a_dtoC.ixs_isu = (GString)a_value;
                            }
                            break;
                        case nameof(ais):
                            if (a_value is GDbTypeNull)
                            {
                                a_dtoC.ais = GDbType.GetNull<GInt32>();
                            }
                            else
                            {
                                if (a_value is GInt32)
                                {
                                    a_dtoC.ais = (GInt32)a_value;
                                }
                                else
                                {
                                    // A value that is not GInt32 goes through GInt32Converter. For
                                    // aktivita, a value that is not GInt16 goes through
                                    // GInt16Converter in the same way.
                                    var conv = new GInt32Converter();
                                    a_dtoC.ais = (GInt32)conv.ConvertFrom(a_value);
                                }
                            }
                            break;
                        case nameof(ovm):
                            if (a_value is GDbTypeNull)
                            {
                                a_dtoC.ovm = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                a_dtoC.ovm = (GString)a_value;
                            }
                            break;
                        case nameof(aktivita):
                            if (a_value is GDbTypeNull)
                            {
                                a_dtoC.aktivita = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                if (a_value is GInt16)
                                {
                                    a_dtoC.aktivita = (GInt16)a_value;
                                }
                                else
                                {
                                    var conv = new GInt16Converter();
                                    a_dtoC.aktivita = (GInt16)conv.ConvertFrom(a_value);
                                }
                            }
                            break;
                        case nameof(ixs_lpc):
                            if (a_value is GDbTypeNull)
                            {
                                a_dtoC.ixs_lpc = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                a_dtoC.ixs_lpc = (GString)a_value;
                            }
                            break;
                        case nameof(dat_zmena):
                            if (a_value is GDbTypeNull)
                            {
                                a_dtoC.dat_zmena = GDbType.GetNull<GDateTime>();
                            }
                            else
                            if (a_value is GDate)
                            {
                                // A GDate is turned into a GDateTime through DateTime, so
                                // dat_zmena accepts both types.
                                a_dtoC.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                            }
                            else
                            {
                                a_dtoC.dat_zmena = (GDateTime)a_value;
                            }
                            break;
                        case nameof(zmenu_prov):
                            if (a_value is GDbTypeNull)
                            {
                                a_dtoC.zmenu_prov = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                a_dtoC.zmenu_prov = (GString)a_value;
                            }
                            break;
                        case nameof(ixs_cer):
                            if (a_value is GDbTypeNull)
                            {
                                a_dtoC.ixs_cer = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                a_dtoC.ixs_cer = (GString)a_value;
                            }
                            break;
                        case nameof(subjekt):
                            if (a_value is GDbTypeNull)
                            {
                                a_dtoC.subjekt = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                a_dtoC.subjekt = (GString)a_value;
                            }
                            break;
                        case nameof(typ_ovm_aisc):
                            if (a_value is GDbTypeNull)
                            {
                                a_dtoC.typ_ovm_aisc = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                a_dtoC.typ_ovm_aisc = (GString)a_value;
                            }
                            break;
                        case nameof(ixs_cer_isep):
                            if (a_value is GDbTypeNull)
                            {
                                a_dtoC.ixs_cer_isep = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                a_dtoC.ixs_cer_isep = (GString)a_value;
                            }
                            break;
                        case nameof(ldb_crv):
                            if (a_value is GDbTypeNull)
                            {
                                a_dtoC.ldb_crv = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                a_dtoC.ldb_crv = (GString)a_value;
                            }
                            break;
                        case nameof(pdb_crv):
                            if (a_value is GDbTypeNull)
                            {
                                a_dtoC.pdb_crv = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                a_dtoC.pdb_crv = (GString)a_value;
                            }
                            break;
                        case nameof(ixs_cer_crv_cli):
                            if (a_value is GDbTypeNull)
                            {
                                a_dtoC.ixs_cer_crv_cli = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                a_dtoC.ixs_cer_crv_cli = (GString)a_value;
                            }
                            break;
                        case nameof(ixs_cer_crv_srv):
                            if (a_value is GDbTypeNull)
                            {
                                a_dtoC.ixs_cer_crv_srv = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                a_dtoC.ixs_cer_crv_srv = (GString)a_value;
                            }
                            break;
                        case nameof(kod_pracoviste_crv):
                            if (a_value is GDbTypeNull)
                            {
                                a_dtoC.kod_pracoviste_crv = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                a_dtoC.kod_pracoviste_crv = (GString)a_value;
                            }
                            break;
                        case nameof(duvod_crv):
                            if (a_value is GDbTypeNull)
                            {
                                a_dtoC.duvod_crv = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                a_dtoC.duvod_crv = (GString)a_value;
                            }
                            break;
                        case nameof(kod_orp_crv):
                            if (a_value is GDbTypeNull)
                            {
                                a_dtoC.kod_orp_crv = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                a_dtoC.kod_orp_crv = (GString)a_value;
                            }
                            break;
                        default:
                            throw new NotImplementedException($"Nepovolená hodnota při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{nameof(GSzrsisuDto)}] funcí [{nameof(SetValue)}]");
                    }
                }
                catch (Exception ex)
                {
                    throw new InvalidCastException($"Chyba při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{nameof(GSzrsisuDto)}] funcí [{nameof(SetValue)}]", ex);
                }

            }
        }

        /// <summary>
        /// Reads only the 18 DTO columns and does not consult GetValueExt, so an extra name such as
        /// zkratka throws InvalidOperationException here. A DTO of any other type throws
        /// GArgumentException first.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            if (a_dto.GetType() != typeof(GSzrsisuDto))
            {
                throw new GArgumentException($"Interní chyba aplikace.Pro volání funkce GetValue() na objektu {nameof(GSzrsisu)} je očekáván DTO objekt typu {typeof(GSzrsisuDto).ToString()} ");
            }

            var vDto = (GSzrsisuDto)a_dto;

            IGDbType vValue = null;
            switch (a_val_name)
            {
                case nameof(ixs_isu): vValue = vDto.ixs_isu; break;
                case nameof(ais): vValue = vDto.ais; break;
                case nameof(ovm): vValue = vDto.ovm; break;
                case nameof(aktivita): vValue = vDto.aktivita; break;
                case nameof(ixs_lpc): vValue = vDto.ixs_lpc; break;
                case nameof(dat_zmena): vValue = vDto.dat_zmena; break;
                case nameof(zmenu_prov): vValue = vDto.zmenu_prov; break;
                case nameof(ixs_cer): vValue = vDto.ixs_cer; break;
                case nameof(subjekt): vValue = vDto.subjekt; break;
                case nameof(typ_ovm_aisc): vValue = vDto.typ_ovm_aisc; break;
                case nameof(ixs_cer_isep): vValue = vDto.ixs_cer_isep; break;
                case nameof(ldb_crv): vValue = vDto.ldb_crv; break;
                case nameof(pdb_crv): vValue = vDto.pdb_crv; break;
                case nameof(ixs_cer_crv_cli): vValue = vDto.ixs_cer_crv_cli; break;
                case nameof(ixs_cer_crv_srv): vValue = vDto.ixs_cer_crv_srv; break;
                case nameof(kod_pracoviste_crv): vValue = vDto.kod_pracoviste_crv; break;
                case nameof(duvod_crv): vValue = vDto.duvod_crv; break;
                case nameof(kod_orp_crv): vValue = vDto.kod_orp_crv; break;
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return vValue;
        }


        #endregion
    }
}
