/*
 * Application logic for one row of vas.ginspod, an organisational subject that sits in a hierarchy
 * through ixs_nad and keeps a count of its direct children in num_pod. DbLoad reads the row plus
 * two derived values, spisspi_exists and mailbox, which travel through SetValueExt and GetValueExt
 * rather than the dto switch. DbSave chooses insert or update, fills defaults, computes audit
 * fields and validates, then writes the row. After that it updates the tree tables wfldgra and
 * wflsgra, parent child counts, yearly counter rows and the ginsmbx mailbox assignment, and runs
 * the licence check. Parallel metadata arrays in _Column order drive trimming, truncation and
 * get/set by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Column values live in the inherited _dto, read here as ginspod, and the row as loaded before
    /// an update lives in _dto_orig, read as ginspod_orig. The extension fields below hold the
    /// values that are not columns of ginspod.
    /// </summary>
    public class GGinspod : GAdmAppLogicDtoGen<Adm.Interface.GGinspodDto>, IGDtoControler
    {
        #region ExtVariables

        /// <summary>
        /// Year used as the rok key for the wflrprj and wflrpio rows. DbGetAktSslRok sets it inside
        /// SetComputeValue, so DbSave_wflrprj and DbSave_wflrpio must run after SetComputeValue in
        /// the same save, which is the order DbSave uses.
        /// </summary>
        private GInt16 _aktualni_rok_ssl;

        /// <summary>
        /// Backing field for spisspi_exists. DbLoad sets it to 1 when the subject has at least one
        /// spisspi row with aktivita 100, and to 0 otherwise. It is not part of _Column, so
        /// GetValues and the dto switch never see it.
        /// </summary>
        private GInt16 _spisspi_exists;
        /// <summary>
        /// Zda je existeuje alespoň jedna platná šablona spisů (před ukončením spisu)
        /// </summary>
        public GInt16 spisspi_exists
        {
            // The setter stores the value by name through SetValue. SetValueExt is the branch that
            // writes this backing field, and it throws for any value that is not a GInt16.
            get => _spisspi_exists; set => SetValue("spisspi_exists", value);
        }

        /// <summary>
        /// Backing field for mailbox. DbLoad fills it from ginsmbx and DbSave_isds writes it back.
        /// Like spisspi_exists, it sits outside _Column.
        /// </summary>
        private GString _mailbox;
        /// <summary>
        /// Mailová schránka datové schránky
        /// </summary>
        public GString mailbox
        {
            // Assignment goes through SetValue by name. SetValueExt writes the field and accepts
            // only a GString.
            get => _mailbox; set => SetValue("mailbox", value);
        }

        #endregion(ExtVariables)

        #region Constructor

        /// <summary>
        /// Konstruktor objektu GGinspod pro aplikační logiku pracující v režimu offline
        /// <para>Loaduje: [vas].ginspod</para>
        /// <para>Uccess: [vas].ginspod, [vas].ginvpod</para>
        /// </summary>
        public GGinspod() : 
            base()
        {
            // Each constructor ends in GGinspodInit, so every instance gets typ_obj and the rule
            // set, whichever database or server context it was built with.
            GGinspodInit();
        }

        /// <summary>
        /// Konstruktor objektu GGinspod
        /// <para>Loaduje: [vas].ginspod</para>
        /// <para>Uccess: [vas].ginspod, [vas].ginvpod</para>
        /// </summary>
        /// <param name="database">Připojení k db musí být nastaveno, pokud má metoda DbLoad() načítat data</param>
        public GGinspod(GDatabase database) : 
            base(database)
        {
            GGinspodInit();
        }

        /// <summary>
        /// Konstruktor objektu GGinspod
        /// <para>Loaduje: [vas].ginspod</para>
        /// <para>Uccess: [vas].ginspod, [vas].ginvpod</para>
        /// </summary>
        /// <param name="serverContext"></param>
        /// <param name="database">Připojení k db musí být nastaveno, pokud má metoda DbLoad() načítat data</param>
        public GGinspod(GServerContext serverContext, GDatabase database = null) :
            base(serverContext, database)
        {
            GGinspodInit();
        }

        /// <summary>
        /// Builds the rule list that CheckValue evaluates through ValidationRules.Validate. Rules
        /// are keyed by column name, and some take two columns, such as dat_od with dat_do, or
        /// ixs_tre and ixs_nad with ico. Several rules look values up in code tables by table and
        /// column name. Where nameof(...) is also passed as the lookup column, renaming the
        /// property also changes the database column that gets queried.
        /// </summary>
        private void GGinspodInit()
        {
            // typ_obj is set first because the access rule below takes it as its parameter.
            // DbSaveExtIntVazba and GetSxsBase read it later as well.
            typ_obj = Ginis.DbModel.GGincobjEnumShort.Ginspod;

            // Je zadán interní identifikátor subjektu
            ValidationRules.Add(nameof(ixs_su), ValidatorActionAccess, typ_obj);
            // Není možné vkládat ixs reservované pro systémové objekty
            ValidationRules.Add(nameof(ixs_su), ValidatorIxsNotSystemProtected, Ginis.DbModel.GGincobjEnumShort.Ginspod.IxsNeurceno);
            // Test zda interní identifikátor již není použit
            ValidationRules.Add(nameof(ixs_su), ValidatorIxsIsInDb, Ginis.DbModel.GGincobjEnumShort.Ginspod.STabName, nameof(ixs_su));
            // Je nastaven aktivita
            ValidationRules.Add(nameof(aktivita), ValidatorIsInIGDbEnumShort, typeof(Ginis.DbModel.GGincaktEnumShort));
            // Je zadáno datum od
            ValidationRules.Add(nameof(dat_od), ValidatorNotNull);
            // Je zadáno datum do
            ValidationRules.Add(nameof(dat_do), ValidatorNotNull);
            // Datum od <= datum do
            ValidationRules.Add(nameof(dat_od), nameof(dat_do), ValidatorLowerHigher);
            // Je zadán název subjektu
            ValidationRules.Add(nameof(nazev), ValidatorNotNullOrEmpty);
            // Je zadána licence
            ValidationRules.Add(nameof(lic), ValidatorNotNull);
            // Je nastavena aktivita
            ValidationRules.Add(nameof(aktivita), ValidatorNotNull);
            // Test zda datum od není prázdné
            ValidationRules.Add(nameof(dat_od), ValidatorNotNull);
            // Test zda datum do není prázdné
            ValidationRules.Add(nameof(dat_do), ValidatorNotNull);
            // Není prázdný datum poslední změny
            ValidationRules.Add(nameof(dat_zmena), ValidatorNotNull);
            // Není prázdné kdo provedl změnu
            ValidationRules.Add(nameof(zmenu_prov), ValidatorNotNull);
            // Není prázdný příznak pod
            ValidationRules.Add(nameof(priz_pod), ValidatorNotNull);
            // Není prázdný příznak vyřizuje
            ValidationRules.Add(nameof(priz_vyp), ValidatorNotNull);
            // Test zda licence adr není prázdná
            ValidationRules.Add(nameof(lic_adr), ValidatorNotNull);
            // Není prázdný příznak kurýra
            ValidationRules.Add(nameof(priz_kur), ValidatorNotNull);
            // Není prázdný trezor
            ValidationRules.Add(nameof(ixs_tre), ValidatorNotNull);
            // Není prázdný příznak existence evidence
            ValidationRules.Add(nameof(priz_evy), ValidatorNotNull);
            // Není prázdný int
            ValidationRules.Add(nameof(z_int), ValidatorNotNull);
            // Není prázdný dat mpd
            ValidationRules.Add(nameof(dat_mpd), ValidatorNotNull);
            // Není prázdný příznak pozastavení příjmu zpráv
            ValidationRules.Add(nameof(priz_prut), ValidatorNotNull);
            // Není prázdný příznak servisní schránky 
            ValidationRules.Add(nameof(priz_servis), ValidatorNotNull);
            // Není prázdné lic pro hodnost 
            ValidationRules.Add(nameof(ixs_lpc), ValidatorNotNull);

            // Externí AIS musí existovat v číselníku
            ValidationRules.Add(nameof(ixs_ext_ais), ValidatorIsInDb, "intsext", "ixs_ext");
            // pokud jsou zadány, musí existovat v číselníku
            ValidationRules.Add(nameof(ico), ValidatorIsInDb, "ginsico", "ico");
            // Trezor musí existovat, pokud není null
            ValidationRules.Add(nameof(ixs_tre), ValidatorIsInDb, "ginstre", "ixs_tre");
            // Licence ADR musí existovat, pokud není null
            ValidationRules.Add(nameof(lic_adr), ValidatorIsInDb, "ginslok", "lic");
            // Platný priznak existence evidence - musí existovat seznam.
            ValidationRules.Add(nameof(priz_evy), ValidatorIsInDb, "gincevy", nameof(priz_evy));
            // Je zadána hodnota příznaku kurýra a tato hodnota je platná
            ValidationRules.Add(nameof(priz_kur), ValidatorIsInDb, "ginckur", nameof(priz_kur));
            // Je zadána hodnota příznaku pod a tato hodnota je platná
            ValidationRules.Add(nameof(priz_pod), ValidatorIsInDb, "gincpod", nameof(priz_pod));
            // Je zadána hodnota příznaku pozastavení přijmu zpráv a tato hodnota je platná
            ValidationRules.Add(nameof(priz_prut), ValidatorIsInDb, "gincppr", nameof(priz_prut));
            // Je zadána hodnota příznaku vyřizuje a tato hodnota je platná
            ValidationRules.Add(nameof(priz_vyp), ValidatorIsInDb, "gincvyp", nameof(priz_vyp));
            // Je zadána hodnota aktivity a tato hodnota je platná
            ValidationRules.Add(nameof(aktivita), ValidatorIsInDb, "gincakt", nameof(aktivita));

            // test zda lze subjekt s aktivitou 100 mít spisové znaky s aktivitou 100
            ValidationRules.Add(nameof(aktivita), ValidatorSuHasAktFun);

            // Test zda je NEPRÁZDNÝ IČ
            ValidationRules.Add(nameof(ico), ValidatorNotNullOrEmpty);

            // IČo se změnilo, nelze samostatně změnit IČO ojeb  subjektu
            ValidationRules.Add(nameof(ico), ValidatorValueNotChaged);

            // Test přístupu k IČO
            ValidationRules.Add(nameof(ico), ValidatorIcoAccess);

            // Validace neprázdného nazvu
            ValidationRules.Add(nameof(nazev), ValidatorNotNullOrEmpty);

            // Validate ico
            ValidationRules.Add(nameof(ico), ValidatorNotNull);

            // Two-column rule that relates ixs_tre to ico; the validator receives both column
            // names.
            ValidationRules.Add(nameof(ixs_tre), nameof(ico), ValidatorIxsTreCorrespondsToIco);

            // The database parameter adx_checkiconad is read once, here, with a default of 0. The
            // rule tying ixs_nad to ico therefore exists only on instances built while the
            // parameter was 1, and a change to the parameter affects only objects constructed
            // afterwards.
            if (Configuration.GetDatabaseParameter("adx_checkiconad", 0) == 1)
                ValidationRules.Add(nameof(ixs_nad), nameof(ico), ValidatorIxsSuCorrespondsToIco);
        }

        #endregion (Constructor)

        #region DbLoad

        /// <summary>
        /// Loaduje objekt
        /// </summary>
        public override void DbLoad()
        {
            // base.DbLoad fills the dto first. Both queries below bind :ixs_su from that dto, so
            // they must come after it.
            base.DbLoad();

            // Only rows with aktivita 100 are counted, so a subject whose spisspi rows all carry
            // another aktivita reports 0.
            string select = @"SELECT Count(*) 
                                  FROM vas.spisspi 
                                 WHERE ixs_su = :ixs_su
                                   AND aktivita = 100 ";

            // This local hides the field of the same name, and the result reaches the field
            // through the spisspi_exists setter below. The flag does not carry the count: for
            // example, three active rows give a count of 3, which becomes 1.
            GInt16 _spisspi_exists = 0;
            if (Sql.DbSelectCount(21300680, select, ginspod) > 0)
            {
                _spisspi_exists = 1;
            }

            spisspi_exists = _spisspi_exists;

            // Reads the ginsmbx rows for this subject, of any typ_mbx, and keeps only the first
            // one. The query has no ORDER BY, so when there are several rows the database's return
            // order decides which one wins.
            var seznamMailbox = GDtoConverter.ToDtoList<GGinsmbxDto>(Sql.DbSelect(33000119, "SELECT mailbox FROM vas.ginsmbx WHERE ixs_su = :ixs_su", ginspod));
            if (seznamMailbox.Count > 0)
            {
                mailbox = seznamMailbox[0].mailbox;
            }
            else
            {
                // With no mailbox row, the value becomes an empty string rather than null.
                mailbox = "";
            }
        }

        #endregion (DbLoad)

        #region DbSave

        /// <summary>
        /// Free-ixs při vkládání, zda je udáván či ne
        /// </summary>
        /// <param name="a_rezim"></param>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // Rezim is stored on the object because CheckValue reads it to add the conditions that
            // apply only to updates.
            Rezim = a_rezim;

            // Trimming comes before the ixs_su test below and before validation, so both work on
            // the trimmed values.
            TrimValues();

            // Mode save leaves the choice to this method: a null, empty or whitespace ixs_su means
            // insert, and anything else means update. An explicit insert or update mode is used as
            // given.
            if (Rezim == GRezimObjEnum.save)
            {
                if ((ixs_su == null) || ixs_su.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    Rezim = GRezimObjEnum.insert;
                }
                else
                {
                    Rezim = GRezimObjEnum.update;
                }
            }

            // a_insert carries the chosen path into SetComputeValue, CheckValue and
            // DbSave_ginhobj, which each treat new rows differently.
            bool a_insert = false;

            if (Rezim == GRezimObjEnum.insert)
            {
                a_insert = true;
                // Defaults are filled before SetComputeValue and CheckValue, so the NotNull and
                // code-table rules see the defaulted fields and not gaps.
                SetDefaultValue();

                // SetComputeValue must come before CheckValue. It fills dat_zmena, zmenu_prov and
                // ixs_lpc, which all have NotNull rules, and it fixes the year used later by the
                // wflr* rows.
                SetComputeValue(a_insert);
                CheckValue(a_insert);

                // The new identifier is requested only after validation has passed, so a rejected
                // insert never calls DbGetNewIxs.
                ixs_su = DbGetNewIxs();
                
                DbInsert();

                // The wfldgra node is inserted after DbInsert because it is keyed by the ixs_su
                // that was just allocated, and it copies the row's ixs_nad, aktivita, nazev and
                // num_pod.
                DbInsert_wfldgra();
            }
            else
            {
                // Updating an identifier that has no row fails here with a GAppDataException
                // naming ixs_su, before anything is written.
                if (!DbTestExists())
                {
                    throw new GAppDataException(21300733, 21300029, (string)ixs_su, "ixs_su");
                }

                // DbLoadOrig fills ginspod_orig. The update-only aktivita checks, DbTestIxsNad's
                // caller and the recount of the previous superior all compare against it, so it
                // has to run before CheckValue.
                DbLoadOrig();

                SetComputeValue(a_insert);
                CheckValue(a_insert);

                // Recounts this subject's own children from the table before DbUpdate writes the
                // row. The stored num_pod therefore comes from the database, not from whatever the
                // caller sent.
                DbLoad_num_pod();
                DbUpdate();
                // The copies of the name held in ginvpod and wfldgra are refreshed only after the
                // main row has been written.
                DbUpdate_ginvpod();
                DbUpdate_wfldgra();
            }

            // These steps run on both paths. The superior recount comes after the row write, so
            // the counts already include the new or moved subject. The year rows rely on
            // _aktualni_rok_ssl, which SetComputeValue set.
            DbUpdate_ginspod_num_pod();
            DbSave_wflrprj();
            DbSave_wflrpio();
            DbSave_wflsgra();
            DbSave_spisspi();
            DbSave_isds();

            // The licence check runs after all of the save's writes, so the stored procedure sees
            // the state this save produced. A violation surfaces here as a GAppDataException.
            DbCheckGinisLicCert();
            // The description is written last, using the a_insert value from the chosen path.
            DbSave_ginhobj(a_insert);
        }

        /// <summary>
        /// Set dynamický properties a to pouze pro čtení
        /// </summary>
        /// <param name="a_var_name"></param>
        /// <param name="a_value"></param>
        /// <returns></returns>
        public override bool SetValueExt(string a_var_name, IGDbType a_value)
        {
            // Returns true only for the two extension names, which makes SetValue skip its dto
            // switch for them. Any other name returns false and goes on to the dto. A matching
            // name with a value of the wrong type throws GNotImplementedException, carrying that
            // value's type name.
            bool res = false;

            if (a_var_name == "spisspi_exists")
            {
                if (a_value is GInt16 tmp)
                {
                    _spisspi_exists = tmp;
                }
                else
                {
                    throw new GNotImplementedException(21300684, 21300152, a_value.GetType().ToString());
                }
                res = true;
            }

            if (a_var_name == "mailbox")
            {
                if (a_value is GString tmp)
                {
                    _mailbox = tmp;
                }
                else
                {
                    throw new GNotImplementedException(33000120, 21300152, a_value.GetType().ToString());
                }
                res = true;
            }

            return res;
        }

        /// <summary>
        /// Vraci dynamický GDbTypeDictionary
        /// </summary>
        /// <returns></returns>
        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
            // Adds the two extension values to the dictionary passed in and returns that same
            // instance.
            IGDbType val;

            GetValueExt("spisspi_exists", out val);
            values.Set("spisspi_exists", val);

            GetValueExt("mailbox", out val);
            values.Set("mailbox", val);

            return values;
        }

        /// <summary>
        /// Vraci dynamický property
        /// </summary>
        /// <param name="a_var_name"></param>
        /// <param name="a_value"></param>
        /// <returns></returns>
        public override bool GetValueExt(string a_var_name, out IGDbType a_value)
        {
            // Counterpart of SetValueExt. A known extension name yields the current property value
            // and true. Any other name gives null and false; those other names are the ones the
            // GetValue switch covers.
            if (a_var_name == "spisspi_exists")
            {
                a_value = spisspi_exists;
                return true;
            }

            if (a_var_name == "mailbox")
            {
                a_value = mailbox;
                return true;
            }

            a_value = null;
            return false;
        }


        #endregion(DbSave)

        #region DbInsert

        /// <summary>
        /// Nastaví default zadaných hodnot
        /// </summary>
        public override void SetDefaultValue(SetDefaultTypeEnum setDefaultType, GDataDetailRequest a_pozadavek = null)
        {
            // Clearing the primary key columns means an insert never keeps a ixs_su supplied by
            // the caller; DbSave assigns one later from DbGetNewIxs. lic and lic_adr are always
            // taken from the session's LicAdr, while most other fields are filled only when they
            // are empty.
            ClearValues(PkColumns);

            // The GGinscas instance is used only for its server clock, so dat_od and dat_do are
            // based on server time.
            Gin.Server.GGinscas d = new Gin.Server.GGinscas();
            lic = ServerContext.GetSessionInfo().LicAdr;
            // aktivita takes the active code only when no value was supplied; an explicit other
            // value is kept.
            if (!aktivita.HasValue())
            {
                aktivita = (GInt16)Ginis.DbModel.GGincaktEnumShort.Aktivni;
            }

            // arw is overwritten with 111 whatever the caller sent.
            arw = 111;

            // An empty ico falls back to GpcIco here. SetComputeValue has a second fallback, to
            // GetCurrentIco, for when this still leaves it empty.
            if (!ico.HasValue())
            {
                ico = GpcIco;
            }

            // ofic_nazev copies nazev when it is missing, so a subject created with only a name
            // gets the same official name.
            if (ofic_nazev == null || ofic_nazev.IsNullOrEmpty) ofic_nazev = nazev;

            if ((aktivita == null) || (aktivita.IsNull))
            {
                aktivita = (GInt16)Ginis.DbModel.GGincaktEnumShort.Aktivni;
            }
            // A subject without a superior is placed under IxsNezarazeno, not IxsNeurceno. The
            // single-root check in CheckValue and the logic in DbSave_wflsgra react only to
            // IxsNeurceno.
            if ((ixs_nad == null) || (ixs_nad.IsNullOrEmpty)) ixs_nad = (GString)Ginis.DbModel.GGincobjEnumShort.Ginspod.IxsNezarazeno;
            if ((zkratka == null) || (zkratka.IsNullOrEmpty))
            {
                // Optional text fields here (zkratka, tel, fax, poznamka, mailbox) default to a
                // single space, not an empty string.
                zkratka = " ";
            }
            // Flag columns default to 0. Each flag must still pass the ValidatorIsInDb lookup
            // registered in GGinspodInit, so 0 has to be a listed code in its table.
            if ((priz_pod == null) || (priz_pod.IsNull)) priz_pod = 0;
            if ((priz_vyp == null) || (priz_vyp.IsNull)) priz_vyp = 0;
            if ((priz_kur == null) || (priz_kur.IsNull)) priz_kur = 0;
            // The function link defaults to the IxsNeurceno identifier of the Ginsfun object type.
            if ((ixs_fun == null) || (ixs_fun.IsNullOrEmpty)) ixs_fun = (GString)Ginis.DbModel.GGincobjEnumShort.Ginsfun.IxsNeurceno;
            if ((ixs_tre == null) || (ixs_tre.IsNullOrEmpty))
            {
                // An empty trezor is replaced by GString.Null instead of being left as an empty
                // string.
                ixs_tre = GString.Null;
            }
            if ((priz_evy == null) || (priz_evy.IsNull)) priz_evy = 0;
            if ((z_int == null) || (z_int.IsNull)) z_int = 0;
            if ((priz_prut == null) || (priz_prut.IsNull)) priz_prut = 0;
            if ((priz_servis == null) || (priz_servis.IsNull)) priz_servis = 0;
            if ((tel == null) || (tel.IsNullOrEmpty))
            {
                tel = " ";
            }
            if ((fax == null) || (fax.IsNullOrEmpty))
            {
                fax = " ";
            }

            if (!poznamka.HasValue())
            {
                poznamka = " ";
            }
            if (!dat_od.HasValue())
            {
                // dat_od defaults to the server's current date, so a new subject is valid from the
                // day it is created.
                dat_od = (GDate)d.GetServerDateTime(false);
            }
            if (!dat_do.HasValue())
            {
                // dat_do is the server date plus 100 years, taken through BaseValue. For example,
                // a server date in year Y gives the same day in year Y+100, which keeps dat_od <=
                // dat_do for the ValidatorLowerHigher rule.
                dat_do = (GDate)d.GetServerDateTime(false).BaseValue.AddYears(100);
            }

            if (!zkratka.HasValue())
            {
                zkratka = " ";
            }
            if (!mailbox.HasValue())
            {
                mailbox = " ";
            }

            // These fields are set regardless of input: the subject gets the session's office
            // licence, starts with num_pod 0, and gets dat_mpd set to the current time.
            lic_adr = ServerContext.GetSessionInfo().LicAdr;
            num_pod = 0;            
            dat_mpd = new GDateTimeCurrent();

            if (!ixs_ext_ais.HasValue())
            {
                // A missing external AIS reference gets this fixed identifier. That identifier
                // still has to exist in intsext for the ValidatorIsInDb rule on ixs_ext_ais to
                // pass.
                ixs_ext_ais = "0000AIE00006";
            }
        }

        /// <summary>
        /// Computuje hodnoty
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            // Runs on both paths, right before CheckValue. Only on insert is an ico that is still
            // empty after the defaults taken from GetCurrentIco.
            if (a_insert)
            {
                if (!ico.HasValue())
                {
                    ico = this.GetCurrentIco();
                }
            }

            // cs_nazev is recomputed from nazev with MakeCs whenever nazev is not null. When nazev
            // is null, cs_nazev is left as it is.
            if (ginspod.nazev != null)
            {
                ginspod.cs_nazev = MakeCs(ginspod.nazev);
            }

            // The audit fields come from the current time and the session on every save,
            // overwriting any values the caller set; ixs_lpc is taken from the session the same
            // way.
            dat_zmena = new GDateTimeCurrent();

            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
            ixs_lpc = ServerContext.GetSessionInfo().IxsLpc;

            // Fixes, for this save, the year used by DbSave_wflrprj and DbSave_wflrpio.
            DbGetAktSslRok();
        }

        /// <summary>
        /// Kontroluje hodnoty
        /// </summary>
        public override void CheckValue(bool a_insert)
        {
            // TryValidate runs first, then the rules from GGinspodInit over the dto's values; the
            // subject-specific checks below come after both.
            TryValidate(a_insert);

            ValidationRules.Validate(a_insert, ginspod.ToGDbTypeDictionary(), null);
            
            // Update-only guard: a subject cannot leave aktivita 100 while ginsfun still holds
            // active functions for it. Example: the original aktivita is 100, the new one is 500,
            // and two ginsfun rows have aktivita 100; the count of 2 is above 0, so
            // GNonFatalException stops the save. Setting aktivita to 100, or leaving it unchanged,
            // skips the query.
            if (Rezim == GRezimObjEnum.update &&
                aktivita != (GInt16)100 &&
                ginspod_orig.aktivita != aktivita &&
                Database.DbSelectCount(21300886, "SELECT COUNT(ixs_fun) FROM vas.ginsfun WHERE ixs_su = :ixs_su AND aktivita = :aktivita", new { ixs_su, aktivita = 100 }) > 0)
            {
                throw new GNonFatalException(21300887, 21300317);
            }

            // At most one ordinary subject may have IxsNeurceno as its ixs_nad. The count ignores
            // the IxsNeurceno and IxsNezarazeno rows themselves, and on update also this subject.
            // Re-saving the existing root therefore passes, while a second subject pointing at
            // IxsNeurceno fails.
            if (ixs_nad == (GString)Ginis.DbModel.GGincobjEnumShort.Ginspod.IxsNeurceno)
            {
                var sqlCommandParameters = "SELECT COUNT(ixs_su) FROM vas.ginspod WHERE ixs_nad = :ixs_null AND ixs_su <> :ixs_null AND ixs_su <> :ixs_nezarazeno";

                if (Rezim == GRezimObjEnum.update)
                {
                    // On insert the anonymous object below still passes ixs_su, but the SQL does
                    // not reference it.
                    sqlCommandParameters += " AND ixs_su <> :ixs_su ";
                }

                if (Database.DbSelectCount(33001025, sqlCommandParameters, new { ixs_null = Ginis.DbModel.GGincobjEnumShort.Ginspod.IxsNeurceno, ixs_nezarazeno = Ginis.DbModel.GGincobjEnumShort.Ginspod.IxsNezarazeno, ixs_su }) > 0)
                {
                    throw new GNonFatalException(33001026, 33000330);
                }
            }

            // Cycle check, run only on update: DbTestIxsNad refuses a chain of superiors that
            // leads back to this subject. A new subject has no identifier yet, so no existing row
            // can point to it.
            if (!a_insert)
            {
                if (!DbTestIxsNad())
                {
                    throw new GAppDataException(21300883, 21300315);
                }
            }
        }

        /// <summary>
        /// Save / vazba mezi externím a interním idntifikátorem
        /// </summary>
        public override void DbSaveExtIntVazba(GString idExterni)
        {
            // Links the external id to the current ixs_su under the segment id of typ_obj. For a
            // new subject this is meaningful only after DbSave has assigned the identifier.
            this.DbSaveExtIntVazba(ixs_su, idExterni, (GString)typ_obj.IdSeg);
        }

        #endregion (DbUpdate)

        #region DbUpdate

        /// <summary>
        /// Update /ginspod
        /// </summary>
        public void DbLoad_num_pod()
        {
            // Stores this subject's child count in the dto's num_pod. DbSave calls it just before
            // DbUpdate so that the written row carries a fresh count.
            ginspod.num_pod = DbLoad_num_pod(ginspod.ixs_su);
        }

        /// <summary>
        /// Update /ginspod
        /// </summary>
        public GInt16 DbLoad_num_pod(GString a_ixs_su)
        {
            // Counts the rows that name a_ixs_su as their superior. There is no aktivita filter,
            // so inactive children are counted too.
            string select = @"
                SELECT Count(*) 
				  FROM vas.ginspod
				 WHERE ixs_nad = :ixs_su";

            return new GInt16(Sql.DbSelectCount(21300358, select, new { ixs_su = a_ixs_su }));
        }

        /// <summary>
        /// update F021.- Update /ginvpod
        /// </summary>
        public void DbUpdate_ginvpod()
        {
            // Keeps the copied superior name nazev_su_pre in ginvpod in step with this subject's
            // nazev, for rows whose ixs_su_pre is this subject. It is skipped when nazev is null,
            // which leaves those copies untouched.
            if (ginspod.nazev != null)
            {
                string update = @"
                    UPDATE vas.ginvpod
                       SET nazev_su_pre = :nazev
                     WHERE ixs_su_pre = :ixs_su
                 ";
                Sql.DbCommand(21300360, update, ginspod);
            }
        }

        public void DbInsert_wfldgra()
        {
            // Creates this subject's node in the pod_01 graph of wfldgra. Its parent is ixs_nad,
            // priz_graf is fixed at 10 and dat_zmena is taken fresh. DbUpdate_wfldgra keeps the
            // same columns current afterwards, and DbSave_wflsgra may rewrite this node's
            // ixs_su_nad.
            Database.DbCommand(21300884, @"INSERT INTO vas.wfldgra ( 
                                   spis_graf, 
                                   ixs_su, 
                                   ixs_su_nad, 
                                   aktivita, 
                                   nazev_su, 
                                   priz_graf, 
                                   dat_zmena, 
                                   zmenu_prov, 
                                   num_pod
                             ) VALUES ( 
                                   :spis_graf, 
                                   :ixs_su, 
                                   :ixs_su_nad, 
                                   :aktivita, 
                                   :nazev_su, 
                                   :priz_graf, 
                                   :dat_zmena, 
                                   :zmenu_prov, 
                                   :num_pod
                             )", new 
                             { 
                                spis_graf = "pod_01",
                                ixs_su = ixs_su,
                                ixs_su_nad = ixs_nad,
                                aktivita = aktivita,
                                nazev_su = nazev,
                                priz_graf = 10,
                                zmenu_prov = zmenu_prov,
                                dat_zmena = new GDateTimeCurrent(),
                                num_pod = num_pod
                             });
        }

        /// <summary>
        /// dopl. 04.07.2016  RDM-17162  Změna stromu
        /// </summary>
        public void DbUpdate_wfldgra()
        {
            // The values written here come from the dto returned by GetNewDto, while the pod_01
            // row is located by ginspod.ixs_su. The first statement renames this subject in the
            // wfldgra rows of every graph except pod_01. The second rewrites the pod_01 row's
            // parent, aktivita, name, change data and num_pod.
            var dto = (GGinspodDto)GetNewDto();
            if (ginspod.nazev != null)
            {
                string update = @"
                    UPDATE vas.wfldgra
                       SET nazev_su      = :nazev
                     WHERE ixs_su        = :ixs_su
                       AND NOT spis_graf = 'pod_01' 
                ";
                Sql.DbCommand(21300359, update, dto);
            }

            // Sql.DbUpdate takes the columns to set first and the key columns second. spis_graf is
            // passed as a GString.
            Sql.DbUpdate("vas.wfldgra", new
                        {
                            ixs_su_nad = dto.ixs_nad,                           
                            aktivita = dto.aktivita,
                            nazev_su = dto.nazev,
                            priz_graf = new GInt16(10),
                            zmenu_prov = dto.zmenu_prov,
                            dat_zmena = new GDateTimeCurrent(),
                            num_pod = dto.num_pod
                        }, new { ixs_su = ginspod.ixs_su, spis_graf = new GString("pod_01") });
        }

        /// <summary>
        /// RDM-0017162: Strom č.5, wfldgra: aktualizace pole ixs_su_root pro strom.
        /// Protože povinné root je su spisoven3, nastavim vsem položkám s ixs_su_nad = ixs_neurceno nové ixs_su_nad = ixs_su (resp: id tohto subjektu)
        /// </summary>
        public void DbSave_wflsgra()
        {
            // Acts only when the subject is active and sits directly under IxsNeurceno, and only
            // when that is new: either an insert, or ixs_nad changed to IxsNeurceno on this save.
            // aktivita falls back to the original row when this save left it null. A null ixs_nad
            // becomes a single space, which never equals IxsNeurceno.
            var neurceno = new GString(Ginis.DbModel.GGincobjEnumShort.Ginspod.IxsNeurceno);
            var aktivita = ginspod.aktivita ?? ginspod_orig.aktivita;
            var ixsNad = ginspod.ixs_nad ?? " ";
            if (aktivita == (GInt16)Ginis.DbModel.GGincaktEnumShort.Aktivni
                && ixsNad == neurceno)
            {
                // nový subjekt je aleAnebo z původního subjektu (před db.update) se změnil ixs_su_nad na neurceno. RDM-0017162 návrat do kmene
                if (ginspod_orig == null ||
                    ixsNad != ginspod_orig.ixs_nad)
                {
                    // Makes this subject the root of the pod_01 graph in wflsgra.
                    Sql.DbCommand(21300361, @"
                        UPDATE vas.wflsgra
                           SET ixs_su_root  = :ixs_su
                         WHERE spis_graf    = 'pod_01' 
                        ", ginspod);
                    // Pokud by subjekt měl již dříve ve wflfgra zapsáno ixs_su_nad = ixs_neurceno, přepíšu na správnou hodnotu tj ixs_su
                    Sql.DbCommand(21300362, @"
                        UPDATE vas.wfldgra
                           SET ixs_su_nad   = :ixs_su
                         WHERE spis_graf    = 'pod_01'
                           AND ixs_su_nad   = :ixs_su_neurceno
                           AND ixs_su       <> :ixs_su
                        ", new { ixs_su = ginspod.ixs_su, ixs_su_neurceno = neurceno });
                    // zda rodič nemá ginspod.ixs_nad = :ixs_su_neurceno. Pokud ano, změním, jméno rodiče 
                    Sql.DbCommand(21300363, @"
                        UPDATE vas.ginspod
                           SET ixs_nad = :ixs_su
                         WHERE ixs_nad = :ixs_su_neurceno 
                           AND ixs_su <> :ixs_su
                        ", new { ixs_su = ginspod.ixs_su, ixs_su_neurceno = neurceno });
                    // a znovu se přepočítá nad.num_pod
                    GInt16 num_pod = DbLoad_num_pod(ginspod.ixs_su);
                    // num_pod is recounted only after the ginspod rows were re-parented, so the
                    // stored value includes any rows this subject has just taken over from
                    // IxsNeurceno.
                    Sql.DbCommand(21300364, @"
                        UPDATE vas.ginspod
                           SET num_pod = :num_pod
                         WHERE ixs_su = :ixs_su
                        ", new { ixs_su = ginspod.ixs_su, num_pod });
                    // This subject's own pod_01 node keeps IxsNeurceno as its parent. The earlier
                    // wfldgra re-parent excluded it through ixs_su <> :ixs_su, and this statement
                    // writes that parent explicitly, together with the new num_pod.
                    Sql.DbCommand(21300365, @"
                        UPDATE vas.wfldgra
                           SET ixs_su_nad   = :ixs_su_neurceno,
                               num_pod      = :num_pod
                         WHERE spis_graf    = 'pod_01'
                           AND ixs_su       = :ixs_su
                        ", new { ixs_su = ginspod.ixs_su, ixs_su_neurceno = neurceno, num_pod });
                }
            }
        }

        public void DbSave_spisspi()
        {
        }

        /// <summary>
        /// Reads rok_spz for the session licence from sslscfd. If no row exists
        /// (GDbNoDataFoundException) or the value is null, it falls back to the year of the local
        /// clock via DateTime.Now, unlike the server date used for dat_od. The result is stored in
        /// the _aktualni_rok_ssl field.
        /// </summary>
        private void DbGetAktSslRok()
        {
            GInt16 _aktualni_rok_ssl = new GInt16();

            try
            {
                Sql.DbSelect(21300366, "SELECT rok_spz FROM vas.sslscfd WHERE lic = :lic", new { lic = SessionInfo.LicAdr}, new { _aktualni_rok_ssl });
            }
            catch (GDbNoDataFoundException)
            {
                _aktualni_rok_ssl = new GInt16();
            }

            if (_aktualni_rok_ssl.IsNull)
            {
                _aktualni_rok_ssl = new GInt16(DateTime.Now.Year);
            }

            this._aktualni_rok_ssl = _aktualni_rok_ssl;
        }

        /// <summary>
        /// Ensures one wflrprj row per subject and year, with max_int starting at 1. An existing
        /// row is left untouched. Example: the first save in year Y inserts (S, Y, 1); later saves
        /// in Y find a count of 1 and do nothing; the first save in year Y+1 adds (S, Y+1, 1).
        /// </summary>
        public void DbSave_wflrprj()
        {
            // pokuď neexistuje příjem záznam, tak založím
            if (Sql.DbSelectCount(21300368, "SELECT Count(*) FROM vas.wflrprj WHERE ixs_su = :ixs_su AND rok = :rok", new { ixs_su = ginspod.ixs_su, rok = _aktualni_rok_ssl }) == 0)
            {
                Sql.DbCommand(21300367, @"
                    INSERT INTO vas.wflrprj(
                            ixs_su,
                            rok,
                            max_int
                        ) VALUES ( 
                			:ixs_su,
                			:rok,
                            1
                        ) 
                        ", new { ixs_su = ginspod.ixs_su, rok = _aktualni_rok_ssl });
            }
        }

        /// <summary>
        /// Same check-then-insert pattern as DbSave_wflrprj, for the wflrpio table and the same
        /// year, with max_int starting at 1.
        /// </summary>
        public void DbSave_wflrpio()
        {
            string select = @"
                SELECT Count(*) 
				  FROM vas.wflrpio
				 WHERE ixs_su = :ixs_su 
                   AND rok = :rok
                ";

            // pokuď neexistuje záznam, tak založím
            if (Sql.DbSelectCount(21300369, select, new { ixs_su = ginspod.ixs_su, rok = _aktualni_rok_ssl }) == 0)
            {
                Sql.DbCommand(21300370, @"
                    INSERT INTO vas.wflrpio(
                            ixs_su,
                            max_int,
                            rok
                        ) VALUES( 
                		    :ixs_su,
                            1,
                		    :rok
                        ) 
                        ", new { ixs_su = ginspod.ixs_su, rok = _aktualni_rok_ssl });
            }
        }

        /// <summary>
        /// Refreshes num_pod on the superiors this save affects. On update, the previous superior
        /// (ginspod_orig.ixs_nad) is recounted first, then the current one. Because DbSave calls
        /// this after the row write, moving subject S from superior A to superior B leaves A with
        /// one child fewer and B with one more. Nothing happens when ixs_nad is null in this save's
        /// dto.
        /// </summary>
        public void DbUpdate_ginspod_num_pod()
        {
            // update num_pod .. pokud se změnil nazev nadriz/ixs_nad // 16.03.2014 TFS-18219 - zm. do ginspod.
            if (ginspod.ixs_nad != null)
            {
                string update = @"
                UPDATE vas.ginspod
                   SET num_pod = :num_pod
                 WHERE ixs_su = :ixs_su";
                bool noveNadrizeny = true;
                if (ginspod_orig != null)
                {
                    if ((ginspod_orig.ixs_nad ?? "") != (ginspod.ixs_nad ?? ""))
                    {
                        noveNadrizeny = true;
                    }
                    // Recount of the previous superior. When ixs_nad did not change, this updates
                    // the same row as the recount below.
                    GInt16 i = DbLoad_num_pod(ginspod_orig.ixs_nad);
                    Sql.DbCommand(21300371, update, new { ixs_su = ginspod_orig.ixs_nad, num_pod = i });
                }
                if (noveNadrizeny)
                {
                    GInt16 i = DbLoad_num_pod(ginspod.ixs_nad);
                    Sql.DbCommand(21300372, update, new { ixs_su = ginspod.ixs_nad, num_pod = i });
                }
            }
        }

        /// <summary>
        /// Enabled by the database parameter adm_checkws, which defaults to 1. The procedure
        /// receives the session's LogPorCislo, the constants 0 and 1, and this subject's ixs_su.
        /// </summary>
        public void DbCheckGinisLicCert()
        {
            if (Configuration.GetDatabaseParameter("adm_checkws", 1) == 1)
            {
                gspg_admchecklic06 gAdmCheckLic06 = new gspg_admchecklic06();
                gAdmCheckLic06.SetInParams(SessionInfo.LogPorCislo, (GInt16)0, (GInt16)1, ginspod.ixs_su);
                gAdmCheckLic06.Execute();

                string tmp = "";
                // o_byla_zmena_poctu only adds explanatory text; on its own it does not stop the
                // save.
                if (gAdmCheckLic06.o_byla_zmena_poctu.BaseValue == 1)
                {
                    tmp = (string)((GString)"Zásah by vyvolal následující změny v počtu použitých licencí modulů: " + gAdmCheckLic06.o_zmena_poctu_txt);
                }

                // The save is refused only when the procedure reports a violation and o_delta is
                // zero or more; a violation with a negative delta passes. The exception carries
                // the violation text plus the count-change text built above, which may be empty.
                if ((gAdmCheckLic06.o_je_poruseni.BaseValue == 1) && (gAdmCheckLic06.o_delta.BaseValue >= 0))
                {
                    throw new GAppDataException(21300052, 21300030, (string)gAdmCheckLic06.o_poruseni_txt, tmp);
                }
            }
        }

        /// <summary>
        /// Walks up the chain of superiors from Future.ixs_nad, one query per level, and keeps
        /// visited identifiers in a backslash-joined string. It returns false when the new superior
        /// is the subject itself or when an identifier repeats. Example: S gets superior P, P's
        /// superior is Q, and Q's is S. seznam starts as P\S, becomes Q\P\S, then S is found in it,
        /// so the result is false.
        /// </summary>
        public bool DbTestIxsNad()
        {
            bool res = true;
            string ixs_nad = (string)Future.ixs_nad;
            string seznam = (string)(ixs_nad + "\\" + ixs_su);
            if ((GString)ixs_nad == ixs_su) return false; // nesmi být nadřízen mě sama sobě

            // The walk stops at a blank identifier, at the fixed identifier 0000SS00000O, or at a
            // row without a superior. Reaching any of these leaves the result true.
            while (res && !string.IsNullOrWhiteSpace(ixs_nad) && ixs_nad != "0000SS00000O")
            {
                var seznamNad = GDtoConverter.ToDtoList<GGinspodDto>(Sql.DbSelect(21300882, "SELECT ixs_nad FROM vas.ginspod WHERE ixs_su = :ixs_su", new { ixs_su = new GString(ixs_nad) }));
                // When the current level has no ginspod row the value is null, which ends the loop
                // at the next check.
                GString nadrizeny = seznamNad.Count > 0 ? seznamNad[0].ixs_nad : null;
                ixs_nad = (nadrizeny == null || nadrizeny.IsNull) ? null : (string)nadrizeny;
                if (!string.IsNullOrWhiteSpace(ixs_nad))
                {
                    if (seznam.Contains(ixs_nad)) //// v seznamu nadrizených se vyskytuje subjekt poprvé už jsem tam byl
                    {
                        res = false;
                        break;
                    }
                    else
                    {
                        seznam = ixs_nad + "\\" + seznam;
                    }
                }
            }
            return res;
        }

        #endregion (Upadate)

        #region DbSave_isds

        /// <summary>
        /// Keeps the subject's ginsmbx row of typ_mbx 30 in line with the mailbox property. If the
        /// row currently assigned holds a different mailbox, it is detached: ixs_su is set to the
        /// fixed identifier 0000SS00000O and aktivita to 500. Then, for a non-empty mailbox, the
        /// type-30 row with that mailbox is assigned to this subject. If no such row exists, the
        /// update matches nothing and no row is created.
        /// </summary>
        private void DbSave_isds()
        {
            var seznamMailbox = GDtoConverter.ToDtoList<GGinsmbxDto>(Sql.DbSelect(33000374, "SELECT mailbox FROM vas.ginsmbx WHERE ixs_su = :ixs_su AND typ_mbx = :typ_mbx", new { ixs_su = ginspod.ixs_su, typ_mbx = 30 }));
            if (seznamMailbox.Count() > 0 && seznamMailbox[0].mailbox != mailbox)
            {
                // Pokud se mailbox změnil v této schránce, uvolnim ji a nastavim aktivitu != 100
                Sql.DbCommand(33000121, "UPDATE vas.ginsmbx SET ixs_su = :ixs_su_null, aktivita = :aktivita WHERE mailbox = :mailbox AND typ_mbx = :typ_mbx", new { ixs_su_null = "0000SS00000O", aktivita = 500, mailbox = seznamMailbox[0].mailbox, typ_mbx = 30 });
            }
            if (mailbox != null && mailbox != "")
            {
                // Mailbox se u této schránky objevil
                Sql.DbCommand(33000375, "UPDATE vas.ginsmbx SET ixs_su = :ixs_su WHERE mailbox = :mailbox AND typ_mbx = :typ_mbx", new { ixs_su = ginspod.ixs_su, mailbox = mailbox, typ_mbx = 30 });
            }
        }

        #endregion (DbSave_isds)

        #region Validace

        /// <summary>
        /// Pokud je aktivita &lt; 100 a ginsfun.aktivita == 100
        /// </summary>
        public string ValidatorSuHasAktFun(bool a_insert, string a_coll_name, IGDbType a_value, params object[] a_Params)
        {
            // Registered on aktivita. It skips inserts. On update it throws GAppDataException with
            // the count when a previously active subject moves to another aktivita while ginsfun
            // still holds active rows for it. A non-null value that is not a GInt16 throws
            // ArgumentException, and every passing path returns an empty string. It reads
            // ginspod_orig, which the update path fills through DbLoadOrig before CheckValue.
            string tmpstr = "";

            if (a_insert)
            {
                return "";
            }

            if (a_value != null)
            {
                if (a_value is GInt16 tmp)
                {
                    if ((tmp != (GInt16)Ginis.DbModel.GGincaktEnumShort.Aktivni) && (ginspod_orig.aktivita == (GInt16)Ginis.DbModel.GGincaktEnumShort.Aktivni))
                    {
                        int pocet = Sql.DbSelectCount(21300373, "SELECT Count(*) FROM vas.ginsfun WHERE ixs_su = :ixs_su AND aktivita = 100 ", ginspod);
                        if (pocet != 0)
                        {
                            throw new GAppDataException(21300070, 21300042, pocet.ToString());
                        }
                    }
                }
                else
                {
                    throw new ArgumentException();
                }
            }
            return tmpstr;
        }

        #endregion(Validace)

        #region ObjectDescription

        public override void DbSave_ginhobj(bool a_insert)
        {
            // The description is built from nazev and aktivita, each falling back to the original
            // row when this save left it null, with an empty string as the last argument. On
            // insert the defaults have already filled both fields.
            GGinhobj ginhobj = new GGinhobj();

            GString nazev = ginspod.nazev ?? ginspod_orig.nazev;
            GInt16 aktivita = ginspod.aktivita ?? ginspod_orig.aktivita;

            // 125916  naplni popis u ginhobj pro subjekty a spisové znaky
            DbSave_ginhobj(a_insert, (short)aktivita, (string)nazev, ""); 
        }
        #endregion(ObjectDescription)

        #region DoplnkySpisoveZnacky

        public GGinvpsuDto[] DbLoadDoplnkySpisoveZnacky()
        {
            // A blank ixs_su raises GNonFatalException before any query runs. Only cj_ext is
            // selected, from the subject's ginvpsu rows with aktivita 100, so the other columns of
            // the returned DTOs stay unfilled.
            if (ixs_su.IsNullOrEmptyOrWhiteSpaceValue())
            {
                throw new GNonFatalException(33001054, 33000344, "ixs_su");
            }

            return FillDto<GGinvpsuDto>(new GSelectBuilder<GGinvpsuDto>().Add(nameof(Adm.Interface.GGinvpsuDto.cj_ext))
                .From("vas.ginvpsu")
                .Where(new GWhereBuilder
                {
                    new GWhere(nameof(ixs_su), OperatorEnum.Equals, ixs_su),
                    new GWhere(nameof(Adm.Interface.GGinvpsuDto.aktivita), OperatorEnum.Equals, new GInt16(100))//Vybrat pouze aktivní položky
                })).ToArray();
        }

        /// <summary>
        /// Replaces the subject's active set. Every ginvpsu row of the subject is first marked 900,
        /// stamped with the session's zmenu_prov and the current time. Each listed cj_ext is then
        /// inserted or updated with k_v 0 and aktivita 100. Rows not in the list stay at 900, an
        /// empty list leaves all rows at 900, and a cj_ext listed twice is simply written twice to
        /// the same key.
        /// </summary>
        public void DbSaveDoplnkySpisoveZnacky(IEnumerable<GGinvpsuDto> doplnkySpisoveZnacky)
        {
            if (ixs_su.IsNullOrEmptyOrWhiteSpaceValue())
            {
                throw new GNonFatalException(33001056, 33000344, "ixs_su");
            }

            //Nastavuji všem označit aktivitu = 900 "zrušen"
            Database.DbCommand(33001055, "UPDATE vas.ginvpsu SET aktivita = :aktivita, dat_zmena = :dat_zmena, zmenu_prov = :zmenu_prov WHERE ixs_su = :ixs_su", 
                new { aktivita = new GInt16(900), dat_zmena = new GDateTimeCurrent() , zmenu_prov = this.SessionInfo.IxsZmp, ixs_su = ixs_su});

            foreach (GGinvpsuDto doplnkovaSpisovaZnacka in doplnkySpisoveZnacky)
            {
                new GInsertUpdateBuilder()
                    .AddKey("ixs_su", ixs_su)
                    .AddKey("cj_ext", doplnkovaSpisovaZnacka.cj_ext)
                    .Add("k_v", new GInt16(0))//K/V = 0
                    .AddDZ((GInt16)100)//Aktivuji pouze to co máme v seznamu aktuálně
                    .RunInsertOrUpdate(this.Database, "vas.ginvpsu", true);
            }
        }
        #endregion(DoplnkySpisoveZnacky)

        #region Column

        /// <summary>
        /// Members follow the order of _Column, so (int)Column.nazev is 10, the position of nazev
        /// in every parallel metadata array.
        /// </summary>
        public enum Column : int
        {
            ixs_su,
            lic,
            aktivita,
            arw,
            poznamka,
            dat_od,
            dat_do,
            dat_zmena,
            zmenu_prov,
            zkratka,
            nazev,
            priz_pod,
            priz_vyp,
            ixs_nad,
            lic_adr,
            ofic_nazev,
            cs_nazev,
            num_pod,
            mail,
            url,
            priz_kur,
            ixs_fun,
            ixs_tre,
            priz_evy,
            z_int,
            dat_mpd,
            priz_prut,
            priz_servis,
            tel,
            fax,
            ixs_lpc,
            ico,
            ixs_ext_ais,
        }

        #endregion(Column)

        #region Pomocné vars

        /// <summary>
        /// dto data
        /// </summary>
        Adm.Interface.GGinspodDto ginspod { get => (Adm.Interface.GGinspodDto)_dto; }

        /// <summary>
        /// dto data orginální
        /// </summary>
        Adm.Interface.GGinspodDto ginspod_orig { get => (Adm.Interface.GGinspodDto)_dto_orig; }

        #endregion

        #region GAppLogic properties

        /// <summary>
        /// Název tabulky
        /// </summary>
        private static readonly string _TableName = "ginspod";
        /// <summary>
        /// Bare table name, without the vas. schema prefix that the SQL in this class uses.
        /// </summary>
        public string TableName { get => _TableName; }

        /// <summary>
        /// Pk kolonky
        /// </summary>
        private static readonly string[] _PkColumn = new string[] {
            nameof(Adm.Interface.GGinspodDto.ixs_su)
        };
        /// <summary>
        /// The single key column, ixs_su. ClearValues in SetDefaultValue and the SXS helpers work
        /// through this list.
        /// </summary>
        public string[] PkColumns { get => _PkColumn; }

        /// <summary>
        /// Názvy kolonek
        /// </summary>
        private static readonly string[] _Column = new string[] {
            nameof(Adm.Interface.GGinspodDto.ixs_su),
            nameof(Adm.Interface.GGinspodDto.lic),
            nameof(Adm.Interface.GGinspodDto.aktivita),
            nameof(Adm.Interface.GGinspodDto.arw),
            nameof(Adm.Interface.GGinspodDto.poznamka),
            nameof(Adm.Interface.GGinspodDto.dat_od),
            nameof(Adm.Interface.GGinspodDto.dat_do),
            nameof(Adm.Interface.GGinspodDto.dat_zmena),
            nameof(Adm.Interface.GGinspodDto.zmenu_prov),
            nameof(Adm.Interface.GGinspodDto.zkratka),
            nameof(Adm.Interface.GGinspodDto.nazev),
            nameof(Adm.Interface.GGinspodDto.priz_pod),
            nameof(Adm.Interface.GGinspodDto.priz_vyp),
            nameof(Adm.Interface.GGinspodDto.ixs_nad),
            nameof(Adm.Interface.GGinspodDto.lic_adr),
            nameof(Adm.Interface.GGinspodDto.ofic_nazev),
            nameof(Adm.Interface.GGinspodDto.cs_nazev),
            nameof(Adm.Interface.GGinspodDto.num_pod),
            nameof(Adm.Interface.GGinspodDto.mail),
            nameof(Adm.Interface.GGinspodDto.url),
            nameof(Adm.Interface.GGinspodDto.priz_kur),
            nameof(Adm.Interface.GGinspodDto.ixs_fun),
            nameof(Adm.Interface.GGinspodDto.ixs_tre),
            nameof(Adm.Interface.GGinspodDto.priz_evy),
            nameof(Adm.Interface.GGinspodDto.z_int),
            nameof(Adm.Interface.GGinspodDto.dat_mpd),
            nameof(Adm.Interface.GGinspodDto.priz_prut),
            nameof(Adm.Interface.GGinspodDto.priz_servis),
            nameof(Adm.Interface.GGinspodDto.tel),
            nameof(Adm.Interface.GGinspodDto.fax),
            nameof(Adm.Interface.GGinspodDto.ixs_lpc),
            nameof(Adm.Interface.GGinspodDto.ico),
            nameof(Adm.Interface.GGinspodDto.ixs_ext_ais)
        };
        /// <summary>
        /// The order of this array is the index order for _DbColumnType, _ColumnType, _ColumnSize
        /// and _ColumnMandatory. A new column needs an entry at the same position in each of them,
        /// a Column enum member, and cases in SetValue and GetValue. A GString column also needs a
        /// line in TrimValues.
        /// </summary>
        public string[] Columns { get => _Column; }

        /// <summary>
        /// Nazvy databazovych typu
        /// </summary>
        private static readonly string[] _DbColumnType = new string[] {
            "CHAR(12)",
            "CHAR(4)",
            "SMALLINT",
            "SMALLINT",
            "VARCHAR(254)",
            "DATE",
            "DATE",
            "DATETIME YEAR TO FRACTION(3)",
            "CHAR(12)",
            "CHAR(16)",
            "CHAR(25)",
            "SMALLINT",
            "SMALLINT",
            "CHAR(12)",
            "CHAR(4)",
            "VARCHAR(100)",
            "CHAR(25)",
            "SMALLINT",
            "VARCHAR(254)",
            "VARCHAR(254)",
            "SMALLINT",
            "CHAR(12)",
            "CHAR(12)",
            "SMALLINT",
            "SMALLINT",
            "DATETIME YEAR TO FRACTION(3)",
            "SMALLINT",
            "SMALLINT",
            "CHAR(33)",
            "CHAR(33)",
            "CHAR(12)",
            "CHAR(10)",
            "CHAR(12)"
        };
        /// <summary>
        /// Database types in column order. For the DATETIME columns the matching _ColumnSize entry
        /// is 3, the number of fraction digits, and the DATE columns carry 0.
        /// </summary>
        public string[] DbColumnsType { get => _DbColumnType; }

        /// <summary>
        /// Nazvy typu
        /// </summary>
        private static readonly string[] _ColumnType = new string[] {
            "GString",
            "GString",
            "GInt16",
            "GInt16",
            "GString",
            "GDate",
            "GDate",
            "GDateTime",
            "GString",
            "GString",
            "GString",
            "GInt16",
            "GInt16",
            "GString",
            "GString",
            "GString",
            "GString",
            "GInt16",
            "GString",
            "GString",
            "GInt16",
            "GString",
            "GString",
            "GInt16",
            "GInt16",
            "GDateTime",
            "GInt16",
            "GInt16",
            "GString",
            "GString",
            "GString",
            "GString",
            "GString"
        };
        /// <summary>
        /// Type names in column order. TruncateValues and the truncating branch of SetValue act
        /// only on entries equal to GString.
        /// </summary>
        public string[] ColumnsType { get => _ColumnType; }

        /// <summary>
        /// Nazvy velikosti
        /// </summary>
        private static readonly int[] _ColumnSize = new int[] {
            12,
            4,
            2,
            2,
            254,
            0,
            0,
            3,
            12,
            16,
            25,
            2,
            2,
            12,
            4,
            100,
            25,
            2,
            254,
            254,
            2,
            12,
            12,
            2,
            2,
            3,
            2,
            2,
            33,
            33,
            12,
            10,
            12
        };
        /// <summary>
        /// Maximum lengths in column order, used to cut GString values. The entries for number and
        /// date columns are never used by that truncation.
        /// </summary>
        public int[] ColumnsSize { get => _ColumnSize; }

        /// <summary>
        /// Named copy of the _ColumnSize values; for example ColumnSize.nazev is 25, like
        /// _ColumnSize[10]. The two are kept equal by hand.
        /// </summary>
        public static class ColumnSize
        {
            public static ushort ixs_su = 12;
            public static ushort lic = 4;
            public static ushort aktivita = 2;
            public static ushort arw = 2;
            public static ushort poznamka = 254;
            public static ushort dat_od = 0;
            public static ushort dat_do = 0;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
            public static ushort zkratka = 16;
            public static ushort nazev = 25;
            public static ushort priz_pod = 2;
            public static ushort priz_vyp = 2;
            public static ushort ixs_nad = 12;
            public static ushort lic_adr = 4;
            public static ushort ofic_nazev = 100;
            public static ushort cs_nazev = 25;
            public static ushort num_pod = 2;
            public static ushort mail = 254;
            public static ushort url = 254;
            public static ushort priz_kur = 2;
            public static ushort ixs_fun = 12;
            public static ushort ixs_tre = 12;
            public static ushort priz_evy = 2;
            public static ushort z_int = 2;
            public static ushort dat_mpd = 3;
            public static ushort priz_prut = 2;
            public static ushort priz_servis = 2;
            public static ushort tel = 33;
            public static ushort fax = 33;
            public static ushort ixs_lpc = 12;
            public static ushort ico = 10;
            public static ushort ixs_ext_ais = 12;
        }
        /// <summary>
        /// null allowed
        /// </summary>
        private static readonly bool[] _ColumnMandatory = new bool[] {
            true,
            true,
            true,
            false,
            false,
            true,
            true,
            true,
            true,
            false,
            false,
            true,
            true,
            false,
            true,
            false,
            false,
            false,
            false,
            false,
            true,
            false,
            true,
            true,
            true,
            true,
            true,
            true,
            false,
            false,
            true,
            true,
            true
        };
        /// <summary>
        /// _ColumnMandatory follows column order like the other arrays. This class only exposes it
        /// and does not read it itself.
        /// </summary>
        public bool[] ColumnMandatory { get => _ColumnMandatory; }

        #endregion(Pomocné variables)

        #region Db jako FK a PK

        /// <summary>
        /// Autinc
        /// </summary>
        public GString ixs_su { get => ginspod.ixs_su; set => ginspod.ixs_su = value; }

        /// <summary>
        /// Licence subjektu, ke kterému uživatel přísluší.
        /// </summary>
        public GString lic { get => ginspod.lic; set => ginspod.lic = value; }

        /// <summary>
        /// Aktivita aplikačních záznamů
        /// </summary>
        public GInt16 aktivita { get => ginspod.aktivita; set => ginspod.aktivita = value; }

        /// <summary>
        /// Identifikátor operace zapisující záznam
        /// </summary>
        public GInt16 arw { get => ginspod.arw; set => ginspod.arw = value; }

        /// <summary>
        /// Pozn.
        /// </summary>
        public GString poznamka { get => ginspod.poznamka; set => ginspod.poznamka = value; }

        /// <summary>
        /// Od kdy zaznam aktivni
        /// </summary>
        public GDate dat_od { get => ginspod.dat_od; set => ginspod.dat_od = value; }

        /// <summary>
        /// Do kdy zaznam aktivni
        /// </summary>
        public GDate dat_do { get => ginspod.dat_do; set => ginspod.dat_do = value; }

        /// <summary>
        /// Datum provedení poslední malé změny v záznamu (čas je nastaven na 0:00), resp. současný čas – zobrazuje se jako dt1
        /// </summary>
        public GDateTime dat_zmena { get => ginspod.dat_zmena; set => ginspod.dat_zmena = value; }

        /// <summary>
        /// Informace, kdo provedl poslední malou změnu v záznamu  - zobrazuje se jako st1
        /// </summary>
        public GString zmenu_prov { get => ginspod.zmenu_prov; set => ginspod.zmenu_prov = value; }

        /// <summary>
        /// Zkratka
        /// </summary>
        public GString zkratka { get => ginspod.zkratka; set => ginspod.zkratka = value; }

        /// <summary>
        /// Nazev
        /// </summary>
        public GString nazev { get => ginspod.nazev; set => ginspod.nazev = value; }

        /// <summary>
        /// příznak pod
        /// </summary>
        public GInt16 priz_pod { get => ginspod.priz_pod; set => ginspod.priz_pod = value; }

        /// <summary>
        /// příznak vyřizuje
        /// </summary>
        public GInt16 priz_vyp { get => ginspod.priz_vyp; set => ginspod.priz_vyp = value; }

        /// <summary>
        /// nadřízeny subjekt
        /// </summary>
        public GString ixs_nad { get => ginspod.ixs_nad; set => ginspod.ixs_nad = value; }

        /// <summary>
        /// licence učadu
        /// </summary>
        public GString lic_adr { get => ginspod.lic_adr; set => ginspod.lic_adr = value; }

        /// <summary>
        /// Oficiální název
        /// </summary>
        public GString ofic_nazev { get => ginspod.ofic_nazev; set => ginspod.ofic_nazev = value; }

        /// <summary>
        /// Český nazev
        /// </summary>
        public GString cs_nazev { get => ginspod.cs_nazev; set => ginspod.cs_nazev = value; }

        /// <summary>
        /// počet podřízených subjektů
        /// </summary>
        public GInt16 num_pod { get => ginspod.num_pod; set => ginspod.num_pod = value; }

        /// <summary>
        /// email subjektu
        /// </summary>
        public GString mail { get => ginspod.mail; set => ginspod.mail = value; }

        /// <summary>
        /// www stránky subjektu
        /// </summary>
        public GString url { get => ginspod.url; set => ginspod.url = value; }

        /// <summary>
        /// Příznak - kurýr
        /// </summary>
        public GInt16 priz_kur { get => ginspod.priz_kur; set => ginspod.priz_kur = value; }

        /// <summary>
        /// funkce v subjektu
        /// </summary>
        public GString ixs_fun { get => ginspod.ixs_fun; set => ginspod.ixs_fun = value; }

        /// <summary>
        /// trezor
        /// </summary>
        public GString ixs_tre { get => ginspod.ixs_tre; set => ginspod.ixs_tre = value; }

        /// <summary>
        /// Příznak – existence evidence
        /// </summary>
        public GInt16 priz_evy { get => ginspod.priz_evy; set => ginspod.priz_evy = value; }

        /// <summary>
        /// Passes through to the dto. It defaults to 0 on insert and has a NotNull rule.
        /// </summary>
        public GInt16 z_int { get => ginspod.z_int; set => ginspod.z_int = value; }

        /// <summary>
        /// datum posledni zmeny pod
        /// </summary>
        public GDateTime dat_mpd { get => ginspod.dat_mpd; set => ginspod.dat_mpd = value; }

        /// <summary>
        /// příznak příjmu zpráv
        /// </summary>
        public GInt16 priz_prut { get => ginspod.priz_prut; set => ginspod.priz_prut = value; }

        /// <summary>
        /// příznak servisní schránky
        /// </summary>
        public GInt16 priz_servis { get => ginspod.priz_servis; set => ginspod.priz_servis = value; }

        /// <summary>
        /// telefon na pracoviště
        /// </summary>
        public GString tel { get => ginspod.tel; set => ginspod.tel = value; }

        /// <summary>
        /// fax na pracoviště
        /// </summary>
        public GString fax { get => ginspod.fax; set => ginspod.fax = value; }

        /// <summary>
        /// kdo provedl zmenu licenci pro hodnost
        /// </summary>
        public GString ixs_lpc { get => ginspod.ixs_lpc; set => ginspod.ixs_lpc = value; }

        /// <summary>
        /// Passes through to the dto. On insert it falls back to GpcIco, then to GetCurrentIco. It
        /// is subject to the NotNull, ginsico lookup, unchanged-value and access rules registered
        /// in GGinspodInit.
        /// </summary>
        public GString ico { get => ginspod.ico; set => ginspod.ico = value; }

        /// <summary>
        /// Passes through to the dto. It defaults to a fixed identifier on insert and must exist in
        /// intsext.
        /// </summary>
        public GString ixs_ext_ais { get => ginspod.ixs_ext_ais; set => ginspod.ixs_ext_ais = value; }

        #endregion(Db jako FK a PK)

        #region Pomocné Metody

        /// <summary>
        /// Inverse of GetSxsBase: SetPkValuesFromSxs splits the key string back into the primary
        /// key columns.
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }

        protected override string GetSxsBase()
        {
            // Výstupem je SXS ve tvaru Col1Val#Col2Val#Col3Val
            string blockId = "";

            // For identifier-type objects the key is just the first primary key value, with no
            // separator. Otherwise each key value is followed by #. With the single key ixs_su =
            // X, that gives X or X# respectively.
            if (typ_obj.IsIxsType)
            {
                string contextSegment = PkColumns[0];
                var val = this.GetValue(contextSegment);
                blockId = @""
                        + Sql.ToUnlString(val);
            }
            else
            {
                foreach (string fieldName in PkColumns)
                {
                    var val = this.GetValue(fieldName);
                    blockId += Sql.ToUnlString(val) + @"#";
                }
            }

            return blockId;
        }

        /// <summary>
        /// Trim values
        /// </summary>
        public override void TrimValues()
        {
            // Applies DbTrim to each GString column of the current dto; number and date columns
            // are left alone. DbSave calls it first, before deciding between insert and update.
            var d = (Adm.Interface.GGinspodDto)_dto;
            d.ixs_su.DbTrim();
            d.lic.DbTrim();
            d.poznamka.DbTrim();
            d.zmenu_prov.DbTrim();
            d.zkratka.DbTrim();
            d.nazev.DbTrim();
            d.ixs_nad.DbTrim();
            d.lic_adr.DbTrim();
            d.ofic_nazev.DbTrim();
            d.cs_nazev.DbTrim();
            d.mail.DbTrim();
            d.url.DbTrim();
            d.ixs_fun.DbTrim();
            d.ixs_tre.DbTrim();
            d.tel.DbTrim();
            d.fax.DbTrim();
            d.ixs_lpc.DbTrim();
            d.ico.DbTrim();
            d.ixs_ext_ais.DbTrim();
        }

        /// <summary>
        /// Fce pro změnu GDbTypové hodnoty GDbTypeDictionary
        /// Platné jsou jen GString a GText.
        /// Znakové hodnoty, které jsou v dtb specifikovány jako char(20) jen jako GString nebo GText => GText se usecne na šířku kolonky. GText je mapován na databázový typ text a tedy nemá všej weight
        /// </summary>
        /// <param name="a_values">GDbTypeDictionary</param>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // Shortens in place every GString value in the dictionary that is longer than its
            // column size. Example: a 30-character nazev becomes its first 25 characters. The
            // GString object itself is changed, so any other reference to that instance sees the
            // shorter text. Names missing from the dictionary, null values and other types are
            // skipped.
            for (int i = 0; i < this.Columns.Length; i++)
            {
                if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull && a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                {
                    ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                }
            }
        }

        /// <summary>
        /// Nastaveni z GDbTypeDictionary
        /// </summary>
        /// <param name="a_dto">Reference</param>
        /// <param name="v_hodnoty">GDbTypeDictionary</param>
        /// <param name="a_not_null_object">Pokud je true tak se prida i ta hodnota GDbTypeDictionary se kterou se chce rovnat </param>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            // Passes each dictionary entry to SetValue. With a_not_null_object true, entries
            // holding a null reference are skipped and so do not overwrite the dto; with false
            // they are passed on.
            foreach (string slozka in v_hodnoty.Keys)
            {
                if (!(v_hodnoty[slozka] == null & a_not_null_object))
                {
                    SetValue(a_dto, slozka, v_hodnoty[slozka], a_truncate);
                }
            }
        }

        /// <summary>
        /// Vrací GDbTypeDictionary se stejnými hodnotami jako Dto objekt
        /// </summary>
        /// <param name="a_dto">Dto objekt, jehož hodnoty se mají vrátit v GDbTypeDictionary</param>
        /// <param name="a_not_null_object">
        /// True - pokud se má přidat i ta kolonka, jejíž hodnota je null
        /// False - nepřidává se, protože nezáleží na tom jestli se přidá nebo ne
        /// </param>
        /// <returns></returns>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            // Collects the _Column values of a_dto in column order; the extension values are added
            // separately by GetValuesExt. A null value is left out only when a_not_null_object is
            // true.
            GDbTypeDictionary hodnoty = new GDbTypeDictionary();

            foreach (string val in Columns)
            {
                IGDbType hodnota = GetValue(a_dto, val);

                if (!(hodnota == null & a_not_null_object))
                {
                    hodnoty.Add(val, hodnota);
                }
            }

            return hodnoty;
        }

        /// <summary>
        /// Nastaveni z GDbTypeDictionary
        /// </summary>
        /// <param name="a_dto">Reference</param>
        /// <param name="a_values">GDbTypeDictionary</param>
        /// <param name="a_truncate">Pokud true tak se provede oříznutí hodnot na šířku kolonek databáze</param>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool nn = false;

            // Extension names are tried first, and only when a_dto is this object's own dto; a
            // handled name ends the call. For any other dto, the extension names reach the switch
            // and are rejected as unknown.
            if ((object)a_dto == this._dto) nn = SetValueExt(a_val_name, a_value);

            if (!nn)
            {
                // The type check is exact, so a subclass of GGinspodDto is rejected as well.
                if (a_dto.GetType() != typeof(Adm.Interface.GGinspodDto))
                    throw new GArgumentException(String.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GGinspod), typeof(Adm.Interface.GGinspodDto).ToString()));

                // With a_truncate set, a GString longer than its column is shortened in place
                // before it is assigned, the same way TruncateValues does it.
                if (a_value != null && !a_value.IsNull && a_truncate)
                {
                    for (int i = 0; i < this.Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
                        {
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                        }
                    }
                }

                var d = (Adm.Interface.GGinspodDto)a_dto;

                // Any failure inside is rethrown as InvalidCastException naming the column, with
                // the original exception as InnerException. That includes the default case's
                // NotImplementedException and bad casts.
                try
                {
                    switch (a_val_name)
                    {
                        case "ixs_su":
                            if (a_value is GDbTypeNull) { d.ixs_su = GDbType.GetNull<GString>(); } else { d.ixs_su = (GString)a_value; }; break;
                        case "lic":
                            if (a_value is GDbTypeNull) { d.lic = GDbType.GetNull<GString>(); } else { d.lic = (GString)a_value; }; break;
                        case "aktivita":
                            // Integer columns also accept GInt64 and GInt32, converting them with
                            // GInt16.Parse, so wider numbers from database reads can be assigned.
                            // GDbTypeNull becomes a typed null GInt16.
                            if (a_value is GDbTypeNull) { d.aktivita = GDbType.GetNull<GInt16>(); } else if (a_value is GInt64) { d.aktivita = GInt16.Parse((GInt64)a_value); } else if (a_value is GInt32) { d.aktivita = GInt16.Parse((GInt32)a_value); } else { d.aktivita = (GInt16)a_value; }; break;
                        case "arw":
                            if (a_value is GDbTypeNull) { d.arw = GDbType.GetNull<GInt16>(); } else if (a_value is GInt64) { d.arw = GInt16.Parse((GInt64)a_value); } else if (a_value is GInt32) { d.arw = GInt16.Parse((GInt32)a_value); } else { d.arw = (GInt16)a_value; }; break;
                        case "poznamka":
                            if (a_value is GDbTypeNull) { d.poznamka = GDbType.GetNull<GString>(); } else { d.poznamka = (GString)a_value; }; break;
                        case "dat_od":
                            // Date columns accept a GDateTime and convert it to GDate. dat_zmena
                            // and dat_mpd do the reverse, turning a GDate into a GDateTime.
                            if (a_value is GDbTypeNull) { d.dat_od = GDbType.GetNull<GDate>(); } else if (a_value is GDateTime) { d.dat_od = new GDate((GDateTime)a_value); } else { d.dat_od = (GDate)a_value; }; break;
                        case "dat_do":
                            if (a_value is GDbTypeNull) { d.dat_do = GDbType.GetNull<GDate>(); } else if (a_value is GDateTime) { d.dat_do = new GDate((GDateTime)a_value); } else { d.dat_do = (GDate)a_value; }; break;
                        case "dat_zmena":
                            if (a_value is GDbTypeNull) { d.dat_zmena = GDbType.GetNull<GDateTime>(); } else if (a_value is GDate) { d.dat_zmena = new GDateTime((GDate)a_value); } else { d.dat_zmena = (GDateTime)a_value; }; break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull) { d.zmenu_prov = GDbType.GetNull<GString>(); } else { d.zmenu_prov = (GString)a_value; }; break;
                        case "zkratka":
                            if (a_value is GDbTypeNull) { d.zkratka = GDbType.GetNull<GString>(); } else { d.zkratka = (GString)a_value; }; break;
                        case "nazev":
                            if (a_value is GDbTypeNull) { d.nazev = GDbType.GetNull<GString>(); } else { d.nazev = (GString)a_value; }; break;
                        case "priz_pod":
                            if (a_value is GDbTypeNull) { d.priz_pod = GDbType.GetNull<GInt16>(); } else if (a_value is GInt64) { d.priz_pod = GInt16.Parse((GInt64)a_value); } else if (a_value is GInt32) { d.priz_pod = GInt16.Parse((GInt32)a_value); } else { d.priz_pod = (GInt16)a_value; }; break;
                        case "priz_vyp":
                            if (a_value is GDbTypeNull) { d.priz_vyp = GDbType.GetNull<GInt16>(); } else if (a_value is GInt64) { d.priz_vyp = GInt16.Parse((GInt64)a_value); } else if (a_value is GInt32) { d.priz_vyp = GInt16.Parse((GInt32)a_value); } else { d.priz_vyp = (GInt16)a_value; }; break;
                        case "ixs_nad":
                            if (a_value is GDbTypeNull) { d.ixs_nad = GDbType.GetNull<GString>(); } else { d.ixs_nad = (GString)a_value; }; break;
                        case "lic_adr":
                            if (a_value is GDbTypeNull) { d.lic_adr = GDbType.GetNull<GString>(); } else { d.lic_adr = (GString)a_value; }; break;
                        case "ofic_nazev":
                            if (a_value is GDbTypeNull) { d.ofic_nazev = GDbType.GetNull<GString>(); } else { d.ofic_nazev = (GString)a_value; }; break;
                        case "cs_nazev":
                            if (a_value is GDbTypeNull) { d.cs_nazev = GDbType.GetNull<GString>(); } else { d.cs_nazev = (GString)a_value; }; break;
                        case "num_pod":
                            if (a_value is GDbTypeNull) { d.num_pod = GDbType.GetNull<GInt16>(); } else if (a_value is GInt64) { d.num_pod = GInt16.Parse((GInt64)a_value); } else if (a_value is GInt32) { d.num_pod = GInt16.Parse((GInt32)a_value); } else { d.num_pod = (GInt16)a_value; }; break;
                        case "mail":
                            if (a_value is GDbTypeNull) { d.mail = GDbType.GetNull<GString>(); } else { d.mail = (GString)a_value; }; break;
                        case "url":
                            if (a_value is GDbTypeNull) { d.url = GDbType.GetNull<GString>(); } else { d.url = (GString)a_value; }; break;
                        case "priz_kur":
                            if (a_value is GDbTypeNull) { d.priz_kur = GDbType.GetNull<GInt16>(); }
                            else if (a_value is GInt64) { d.priz_kur = GInt16.Parse((GInt64)a_value); }
                            else if (a_value is GInt32) { d.priz_kur = GInt16.Parse((GInt32)a_value); }
                            else { d.priz_kur = (GInt16)a_value; }; break;
                        case "ixs_fun":
                            if (a_value is GDbTypeNull) { d.ixs_fun = GDbType.GetNull<GString>(); } else { d.ixs_fun = (GString)a_value; }; break;
                        case "ixs_tre":
                            if (a_value is GDbTypeNull) { d.ixs_tre = GDbType.GetNull<GString>(); } else { d.ixs_tre = (GString)a_value; }; break;
                        case "priz_evy":
                            if (a_value is GDbTypeNull) { d.priz_evy = GDbType.GetNull<GInt16>(); }
                            else if (a_value is GInt64) { d.priz_evy = GInt16.Parse((GInt64)a_value); }
                            else if (a_value is GInt32) { d.priz_evy = GInt16.Parse((GInt32)a_value); }
                            else { d.priz_evy = (GInt16)a_value; }; break;
                        case "z_int":
                            if (a_value is GDbTypeNull) { d.z_int = GDbType.GetNull<GInt16>(); } else if (a_value is GInt64) { d.z_int = GInt16.Parse((GInt64)a_value); } else if (a_value is GInt32) { d.z_int = GInt16.Parse((GInt32)a_value); } else { d.z_int = (GInt16)a_value; }; break;
                        case "dat_mpd":
                            if (a_value is GDbTypeNull) { d.dat_mpd = GDbType.GetNull<GDateTime>(); } else if (a_value is GDate) { d.dat_mpd = new GDateTime((GDate)a_value); } else { d.dat_mpd = (GDateTime)a_value; }; break;
                        case "priz_prut":
                            if (a_value is GDbTypeNull) { d.priz_prut = GDbType.GetNull<GInt16>(); }
                            else if (a_value is GInt64) { d.priz_prut = GInt16.Parse((GInt64)a_value); }
                            else if (a_value is GInt32) { d.priz_prut = GInt16.Parse((GInt32)a_value); }
                            else { d.priz_prut = (GInt16)a_value; }; break;
                        case "priz_servis":
                            if (a_value is GDbTypeNull) { d.priz_servis = GDbType.GetNull<GInt16>(); }
                            else if (a_value is GInt64) { d.priz_servis = GInt16.Parse((GInt64)a_value); }
                            else if (a_value is GInt32) { d.priz_servis = GInt16.Parse((GInt32)a_value); }
                            else { d.priz_servis = (GInt16)a_value; }; break;
                        case "tel":
                            if (a_value is GDbTypeNull) { d.tel = GDbType.GetNull<GString>(); } else { d.tel = (GString)a_value; }; break;
                        case "fax":
                            if (a_value is GDbTypeNull) { d.fax = GDbType.GetNull<GString>(); } else { d.fax = (GString)a_value; }; break;
                        case "ixs_lpc":
                            if (a_value is GDbTypeNull) { d.ixs_lpc = GDbType.GetNull<GString>(); } else { d.ixs_lpc = (GString)a_value; }; break;
                        case "ico":
                            if (a_value is GDbTypeNull) { d.ico = GDbType.GetNull<GString>(); } else { d.ico = (GString)a_value; }; break;
                        case "ixs_ext_ais":
                            if (a_value is GDbTypeNull) { d.ixs_ext_ais = GDbType.GetNull<GString>(); } else { d.ixs_ext_ais = (GString)a_value; }; break;
                        default: throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, nameof(Adm.Interface.GGinspodDto)));
                    }
                }
                catch (Exception ex)
                {
                    throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, nameof(Adm.Interface.GGinspodDto)), ex);
                }
            }
        }

        /// <summary>
        /// Získání hodnoty Dto
        /// </summary>
        /// <param name="a_val_name">Jméno proměnné</param>
        /// <returns></returns>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // The type check is exact, as in SetValue. Extension names are not handled here, and
            // an unknown name throws InvalidOperationException directly, without the wrapping
            // SetValue does.
            if (a_dto.GetType() != typeof(Adm.Interface.GGinspodDto))
                throw new GArgumentException(String.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GGinspod), typeof(Adm.Interface.GGinspodDto).ToString()));

            var d = (Adm.Interface.GGinspodDto)a_dto;
            IGDbType res = null;
            switch (a_val_name)
            {
                case "ixs_su":
                    res = d.ixs_su; break;
                case "lic":
                    res = d.lic; break;
                case "aktivita":
                    res = d.aktivita; break;
                case "arw":
                    res = d.arw; break;
                case "poznamka":
                    res = d.poznamka; break;
                case "dat_od":
                    res = d.dat_od; break;
                case "dat_do":
                    res = d.dat_do; break;
                case "dat_zmena":
                    res = d.dat_zmena; break;
                case "zmenu_prov":
                    res = d.zmenu_prov; break;
                case "zkratka":
                    res = d.zkratka; break;
                case "nazev":
                    res = d.nazev; break;
                case "priz_pod":
                    res = d.priz_pod; break;
                case "priz_vyp":
                    res = d.priz_vyp; break;
                case "ixs_nad":
                    res = d.ixs_nad; break;
                case "lic_adr":
                    res = d.lic_adr; break;
                case "ofic_nazev":
                    res = d.ofic_nazev; break;
                case "cs_nazev":
                    res = d.cs_nazev; break;
                case "num_pod":
                    res = d.num_pod; break;
                case "mail":
                    res = d.mail; break;
                case "url":
                    res = d.url; break;
                case "priz_kur":
                    res = d.priz_kur; break;
                case "ixs_fun":
                    res = d.ixs_fun; break;
                case "ixs_tre":
                    res = d.ixs_tre; break;
                case "priz_evy":
                    res = d.priz_evy; break;
                case "z_int":
                    res = d.z_int; break;
                case "dat_mpd":
                    res = d.dat_mpd; break;
                case "priz_prut":
                    res = d.priz_prut; break;
                case "priz_servis":
                    res = d.priz_servis; break;
                case "tel":
                    res = d.tel; break;
                case "fax":
                    res = d.fax; break;
                case "ixs_lpc":
                    res = d.ixs_lpc; break;
                case "ico":
                    res = d.ico; break;
                case "ixs_ext_ais":
                    res = d.ixs_ext_ais; break;
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }

            return res;
        }
        #endregion(Pomocné Metody)
    }
}
