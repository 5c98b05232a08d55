/*
 * Decides whether actions on a document in the electronic filing service are allowed: editing,
 * renaming, removing, deactivating and publishing the document, its electronic image or its
 * electronic attachments. Each method returns a bool built from three inputs: flags on the passed
 * GWflPristupInfo access object, database parameters read by name through
 * configuration.GetDatabaseParameter, and state values on the document DTO such as stav_pis,
 * priz_spis, s_prij and s_ele. Null arguments throw GArgumentNullException with a message code
 * specific to the method. A null or IsNull state value on the document makes the method return
 * false instead of throwing. The publishing checks build on each other: the image and notice-board
 * variants call the general publish checks and add an s_ele test, and several rely on
 * LzeOtevritElObraz and LzeOtevritElPrilohy from the same partial class.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// [ WflspidService.asmx ] Statické metody pro dokument v el. spisové službě
    /// Pouze v pracovním serveru s configurací (GConfWfl)
    /// </summary>
    public static partial class GWflspidStaticService
    {
        /// <summary>
        /// Zda lze dokument v systému editovat
        /// </summary> 
        public static bool LzeEditovatSpZnExt(IGWflspidDto dokument, IGConfiguration configuration, GWflPristupInfo pristup, IGSessionInfo sessionInfo, IGApplicationInfo applicationInfo)
        {
            // All five arguments are required, because sessionInfo and applicationInfo are passed
            // on to LzeEditovat below even when the parameter check alone decides the result.
            if ((dokument == null) || (pristup == null) || (configuration == null) || (sessionInfo == null) || (applicationInfo == null))
                throw new GArgumentNullException((GMessageCode.Gin + 150122), GMessageCode.Wfl + 1, GThisAssembly.Assembly);

            // A document without a stav_pis state is never editable; this early return also keeps
            // the stav_pis.Value reads further down from running on a missing value.
            if ((dokument.stav_pis == (GWflcstpEnum)null) || ((dokument.stav_pis).IsNull))
                return false;

            // The editing mode is computed before the parameter check, so LzeEditovat runs on
            // every call that gets this far, including calls that then return true on the
            // ssl_edi_szecis branch without using the mode.
            GLzeEditacniRezimEnum.Enum zpusobEditace = LzeEditovat(dokument, configuration, sessionInfo, pristup, applicationInfo).Value;

            // With ssl_edi_szecis equal to 1, any document that has a state can be edited.
            // Otherwise both the state and the mode must match. For example, state Nezadan with
            // mode Editovat gives true, while state Korekce with the same mode gives false.
            if (configuration.GetDatabaseParameter("ssl_edi_szecis", 0) == 1)
                return true;
            else
                return ((dokument.stav_pis.Value == GWflcstpEnum.Enum.Nezadan) || (dokument.stav_pis.Value == GWflcstpEnum.Enum.MaterMaterializuji))
                    && ((zpusobEditace == GLzeEditacniRezimEnum.Enum.Editovat) || (zpusobEditace == GLzeEditacniRezimEnum.Enum.EditovatSpecRezim));
        }

        /// <summary>
        /// Zda lze v el.pisemnosti dokumentu provadet editaci (přidat prílohu, odeslat atd.) 
        /// </summary>
        public static bool LzeElEditace(GWflPristupInfo pristup)
        {
            // Only the owner-level electronic editing flag on the access object decides; the
            // document and the configuration play no part.
            if (pristup == null)
                throw new GArgumentNullException((GMessageCode.Gin + 150089), GMessageCode.Wfl + 1, GThisAssembly.Assembly);

            return pristup.VlastnikElEditace;
        }

        /// <summary>
        /// Zda lze prejmenovat prílohu
        /// </summary>
        public static bool LzeElPrejmenovat(IGWflspidDto dokument, IGConfiguration configuration, GWflPristupInfo pristup, IGSessionInfo sessionInfo)
        {
            if ((dokument == null) || (pristup == null) || (configuration == null) || (sessionInfo == null))
                throw new GArgumentNullException((GMessageCode.Gin + 150090), GMessageCode.Wfl + 1, GThisAssembly.Assembly);

            // A missing s_prij value returns false before s_prij.Value is read in the rename rule
            // below.
            if ((dokument.s_prij == (GWflcsprEnum)null) || ((dokument.s_prij).IsNull))
                return false;

            // gin_ele_renfile chooses the rename policy.
            int pozRenP = configuration.GetDatabaseParameter("gin_ele_renfile", 0);

            // Value 2 allows renaming for any s_prij state. Value 1 allows it only when s_prij is
            // Nepodepsana. Any other value, including 0, blocks renaming. For example, pozRenP 1
            // with an s_prij state other than Nepodepsana gives false, whatever the access rights
            // are.
            bool Rename_part = (pozRenP == 2) || ((pozRenP == 1) && (dokument.s_prij.Value == GWflcsprEnum.Enum.Nepodepsana));

            // Renaming needs all of these at once: the external-system and active-work check, the
            // owner read flag, ownership of the document by the session's node, and the policy
            // result from above.
            return (GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration) && pristup.VlastnikElCteni && GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo)) && Rename_part;
        }

        /// <summary>
        /// Zda lze editovat el. obraz dokumentu
        /// </summary>
        public static bool LzeEditovatElObraz(IGWflspidDto dokument, IGConfiguration configuration, GWflPristupInfo pristup)
        {
            if ((dokument == null) || (pristup == null) || (configuration == null))
                throw new GArgumentNullException((GMessageCode.Gin + 150093), GMessageCode.Wfl + 1, GThisAssembly.Assembly);

            // Editing the electronic image needs both the external-system and active-work check
            // and the ElObrazEditovat flag; document states are not consulted here.
            return (GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration) && pristup.ElObrazEditovat);
        }
        /// <summary>
        /// Zda lze editovat prilohy dokmentu v rezimu UTAJ
        /// </summary>
        public static bool LzeEditovatPrilohyDrmsUtaj(IGConfiguration configuration, GWflPristupInfo pristup, IGSessionInfo sessionInfo, GGincaktEnum aktivita, GWflcstpEnum stav_pis, GString ixs_fun_akt, GString ixs_ext)
        {
            //kontrola parametrů
            if ((pristup == null) || (configuration == null) || (aktivita == null) ||
                (stav_pis == null) || (ixs_fun_akt == null) || (sessionInfo == null) || (ixs_ext == null))
            {
                // Every parameter is mandatory here, including the ixs_ext and ixs_fun_akt strings
                // that are passed on to the ownership and external-system helpers.
                throw new GArgumentNullException((GMessageCode.Gin + 150431), GMessageCode.Wfl + 1, GThisAssembly.Assembly);
            }

            // When the configuration's PrizRezimUtaj flag is off, the answer is false before any
            // role or state check runs.
            var configRadUtaj = configuration.PrizRezimUtaj;
            if (!configRadUtaj)
                return false;

            // This is true when aktivita is missing or holds any value other than EvidovaniSluzby,
            // so only that one activity blocks editing.
            var kontrolaEvidovSluzby = (aktivita == null || aktivita.IsNull || aktivita.Value != GGincaktEnum.Enum.EvidovaniSluzby);
            // Only the Nezadan and MaterMaterializuji states allow attachment editing in this
            // mode, the same pair that LzeEditovatSpZnExt accepts.
            var kontrolaStavPis = (stav_pis.Value == GWflcstpEnum.Enum.Nezadan || stav_pis.Value == GWflcstpEnum.Enum.MaterMaterializuji);

            // Ownership is satisfied either by the document's function matching the session or by
            // a KartaOpravneni level of at least 70 on the access object.
            var kontrolaVlastnika = (GISLUtilsWfl.VlastniDokumentFunkce(ixs_fun_akt, sessionInfo) || (pristup.KartaOpravneni >= 70));
            //kontrola role a práci
            return GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(ixs_ext, configuration)
                    && kontrolaStavPis
                    && kontrolaEvidovSluzby
                    && kontrolaVlastnika;
        }

        /// <summary>
        /// Zda lze editovat el. prílohy dokumentu dle parametru gin_ele_priro
        /// </summary>
        public static bool LzeEditovatElPrilohyDlePrizRo(IGConfiguration configuration, GWflPristupInfo pristup, GInt16 prizRo, GInt16 stavSchval)
        {
            if ((pristup == null) || (configuration == null))
                throw new GArgumentNullException((GMessageCode.Gin + 150094), GMessageCode.Wfl + 1, GThisAssembly.Assembly);

            #region kontrola prizro
            // When gin_ele_priro is 1, the prizRo and stavSchval values can block editing in
            // addition to the access flag.
            if (configuration.GetDatabaseParameter("gin_ele_priro", 0) == 1)
            {
                // Both values start at 0, so a null or IsNull argument counts as 0 and does not
                // block editing. For example, prizRo null with stavSchval 2 gives prizr 0 and stsc
                // 2, and the result is false.
                GInt16 prizr = new GInt16(0);
                GInt16 stsc = new GInt16(0);

                if ((prizRo != (GInt16)null) && (!prizRo.IsNull))
                    prizr = prizRo;
                if ((stavSchval != (GInt16)null) && (!stavSchval.IsNull))
                    stsc = stavSchval;

                return pristup.ElPrilohaEditace && (prizr == 0) && (stsc == 0);
            }
            else
            {
                // With any other gin_ele_priro value, the access flag alone decides.
                return pristup.ElPrilohaEditace;
            }
            #endregion
        }

        /// <summary>
        /// Zda lze editovat kategorii dodaneho dokumentu
        /// </summary>
        public static bool LzeEditovatKategoriiElPrilohy(IGWflspidDto dokument, IGConfiguration configuration, GWflPristupInfo pristup, IGSessionInfo sessionInfo)
        {
            if ((dokument == null) || (pristup == null) || (configuration == null) || (sessionInfo == null))
                throw new GArgumentNullException((GMessageCode.Gin + 150095), GMessageCode.Wfl + 1, GThisAssembly.Assembly);

            // A missing stav_pis returns false before the state comparisons in the delivery rule
            // below.
            if ((dokument.stav_pis == (GWflcstpEnum)null) || ((dokument.stav_pis).IsNull))
                return false;

            // The delivery path works independently of the external-system check. It requires that
            // the session's node owns the document, that the read flag for attachments is set,
            // that the state is one of the three Doevid delivery states, and that gin_rad_priektg
            // equals 3.
            bool dorucuji = ((GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo))
                && (pristup.ElPrilohaCist)
                && ((dokument.stav_pis.Value == GWflcstpEnum.Enum.DoevidDorucenka)
                        || (dokument.stav_pis.Value == GWflcstpEnum.Enum.DoevidDorucenkaPriStorno)
                        || (dokument.stav_pis.Value == GWflcstpEnum.Enum.DoevidDorucenkaPoSchvaleni))
                && (configuration.GetDatabaseParameter("gin_rad_priektg", 0) == 3));

            // Category editing is allowed either through normal attachment edit rights under the
            // external-system check or through the delivery path above.
            return ((GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration) && pristup.ElPrilohaEditace) || dorucuji);
        }

        /// <summary>
        /// Zda se zobrazit radek ODSTRANIT u el. prilohy
        /// </summary>
        public static bool LzeOdstranitElPrilohy(IGWflspidDto dokument, IGConfiguration configuration, GWflPristupInfo pristup)
        {
            if ((dokument == null) || (pristup == null) || (configuration == null))
                throw new GArgumentNullException((GMessageCode.Gin + 150096), GMessageCode.Wfl + 1, GThisAssembly.Assembly);

            // The remove row shows only when the external-system and active-work check passes and
            // the access object grants attachment removal.
            return (GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration) && pristup.ElPrilohaOdstranit);
        }

        /// <summary>
        /// Zda lze editovat radek odstranit u prilohy
        /// </summary>
        public static bool LzeOdstranitRadekElPrilohy(IGWflspidDto dokument, IGConfiguration configuration)
        {
            if ((dokument == null) || (configuration == null))
                throw new GArgumentNullException((GMessageCode.Gin + 150097), GMessageCode.Wfl + 1, GThisAssembly.Assembly);

            // No access flag is consulted here. Besides the external-system check, only
            // gin_rad_prilods must be nonzero.
            return (GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration)
                && (configuration.GetDatabaseParameter("gin_rad_prilods", 1) != 0));
        }

        /// <summary>
        /// Zda lze editovat el. prilohy (rady komponent) dokumentu
        /// </summary>
        public static bool LzeOdstranitPrilohy(GWflPristupInfo pristup)
        {
            if (pristup == null)
                throw new GArgumentNullException((GMessageCode.Gin + 150098), GMessageCode.Wfl + 1, GThisAssembly.Assembly);

            // The result comes straight from the access object's PrilohaOdstranit flag.
            return pristup.PrilohaOdstranit;
        }

        /// <summary>
        /// Zda lze el. prilohy (rady komponent) dokumentu znaktivnit
        /// </summary>
        public static bool LzeZneaktivnitElPrilohy(GWflPristupInfo pristup)
        {
            if (pristup == null)
                throw new GArgumentNullException((GMessageCode.Gin + 150099), GMessageCode.Wfl + 1, GThisAssembly.Assembly);

            // The result comes straight from the access object's ElPrilohaZneaktivnit flag.
            return pristup.ElPrilohaZneaktivnit;
        }

        /// <summary>
        /// Zda lze zverejnit cely spisový soubor v EPEPu
        /// </summary>
        public static bool LzeZverejnitEl(IGWflspidDto dokument, IGConfiguration configuration, GWflPristupInfo pristup, GGinscfdDto ginscfd)
        {
            if ((dokument == null) || (pristup == null) || (configuration == null) || (ginscfd == null))
                throw new GArgumentNullException((GMessageCode.Gin + 150100), GMessageCode.Wfl + 1, GThisAssembly.Assembly);

            // If priz_spis, ginscfd.priz_ele or stav_pis is missing, the method returns false
            // before any .Value read below.
            if (dokument.priz_spis == (GWflcpriEnum)null || (dokument.priz_spis).IsNull || ginscfd.priz_ele == null || (ginscfd.priz_ele).IsNull || (dokument.stav_pis == (GWflcstpEnum)null) || ((dokument.stav_pis).IsNull))
                return false;

            // kontrola stays true unless the document is Spisova, in which case gin_ele_spisele
            // must also be 1.
            bool kontrola = true;

            // For the final answer, active work must be allowed, the image must be openable,
            // gin_rad_elepub must be 1, ginscfd.priz_ele must be 1, kontrola must hold and the
            // state must not be Korekce.
            if (dokument.priz_spis.Value == GWflcpriEnum.Enum.Spisova)
                kontrola = (configuration.GetDatabaseParameter("gin_ele_spisele", 1) == 1);

            // kdyz je stav_pis = korekce, nelze zverejnit
            return ((GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration)) && (LzeOtevritElObraz(pristup))
                && (configuration.GetDatabaseParameter("gin_rad_elepub", 1) == 1) && (ginscfd.priz_ele.Value == 1)
                && kontrola && (dokument.stav_pis.Value != GWflcstpEnum.Enum.Korekce));
        }

        /// <summary>
        /// Zda lze z menu zverejnit CElY spisovy soubor v EPEPu
        /// </summary>
        public static bool LzeZverejnitElPresZadostiMenu(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup, GGinscfdDto ginscfd)
        {
            if ((dokument == null) || (pristup == null) || (configuration == null) || (ginscfd == null) || (sessionInfo == null))
                throw new GArgumentNullException((GMessageCode.Gin + 150101), GMessageCode.Wfl + 1, GThisAssembly.Assembly);

            // These are the same missing-value guards as in LzeZverejnitEl, so the .Value reads
            // below only see set values.
            if ((dokument.priz_spis == (GWflcpriEnum)null) || ((dokument.priz_spis).IsNull) || (ginscfd.priz_ele == null) || (ginscfd.priz_ele.IsNull) ||
                (dokument.stav_pis == (GWflcstpEnum)null) || ((dokument.stav_pis).IsNull))
                return false;

            bool kontrola = true;

            // This repeats LzeZverejnitEl, except that gin_rad_elezve only has to differ from
            // ZAKAZANO in place of gin_rad_elepub having to be 1.
            if (dokument.priz_spis.Value == GWflcpriEnum.Enum.Spisova)
                kontrola = (configuration.GetDatabaseParameter("gin_ele_spisele", 1) == 1);

            // kdyz je stav_pis = korekce, nelze zverejnit
            return ((GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration)) && (LzeOtevritElObraz(pristup))
                && (configuration.GetDatabaseParameter("gin_rad_elezve", 0) != (int)EGinRadElezveTyp.ZAKAZANO) && (ginscfd.priz_ele.Value == 1)
                && kontrola && (dokument.stav_pis.Value != GWflcstpEnum.Enum.Korekce));
        }

        /// <summary>
        /// Zda lze zverejnit cely spisový soubor v EPEPu
        /// </summary>
        public static bool LzeZverejnitElPresZadosti(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup, GGinscfdDto ginscfd)
        {
            // sessionInfo is required because the ownership test below uses it for the
            // approval-request mode.
            if ((dokument == null) || (pristup == null) || (configuration == null) || (ginscfd == null) || (sessionInfo == null))
                throw new GArgumentNullException((GMessageCode.Gin + 150102), GMessageCode.Wfl + 1, GThisAssembly.Assembly);

            // Any missing state value gives false before the comparisons below read .Value.
            if ((dokument.priz_spis == (GWflcpriEnum)null) || ((dokument.priz_spis).IsNull) ||
                (dokument.stav_pis == (GWflcstpEnum)null) || ((dokument.stav_pis).IsNull)
                || (ginscfd.priz_ele == null) || (ginscfd.priz_ele.IsNull))
                return false;

            bool kontrola = true;

            // This is the same Spisova restriction through gin_ele_spisele as in the other publish
            // checks.
            if (dokument.priz_spis.Value == GWflcpriEnum.Enum.Spisova)
                kontrola = (configuration.GetDatabaseParameter("gin_ele_spisele", 1) == 1);

            // Unlike the menu variant, there is no active-work parameter check here. With
            // gin_rad_elezve set to POZADOVAT_SCHVALENI, the session must also own the document's
            // function. With JIZ_ZVEREJNENY, no ownership is needed. Any other value that is not
            // ZAKAZANO gives false.
            return ((LzeOtevritElObraz(pristup)) && (configuration.GetDatabaseParameter("gin_rad_elezve", 0) != (int)EGinRadElezveTyp.ZAKAZANO) &&
                (((configuration.GetDatabaseParameter("gin_rad_elezve", 0) == (int)EGinRadElezveTyp.POZADOVAT_SCHVALENI) && (GISLUtilsWfl.VlastniDokumentFunkce(dokument, sessionInfo)))
                || (configuration.GetDatabaseParameter("gin_rad_elezve", 0) == (int)EGinRadElezveTyp.JIZ_ZVEREJNENY)) && (ginscfd.priz_ele.Value == 1) && kontrola
                && (dokument.stav_pis.Value != GWflcstpEnum.Enum.Korekce));
        }
        /// <summary>
        /// Zda lze el. obraz dokumentu zverejnit v EPEPu, kontroluje jen r-ro
        /// </summary>
        public static bool LzeZverejnitElObraz(IGWflspidDto dokument, IGConfiguration configuration, GWflPristupInfo pristup, GGinscfdDto ginscfd)
        {
            if ((dokument == null) || (pristup == null) || (configuration == null) || (ginscfd == null))
                throw new GArgumentNullException((GMessageCode.Gin + 150103), GMessageCode.Wfl + 1, GThisAssembly.Assembly);

            // A missing s_ele returns false before its value is compared below.
            if (dokument.s_ele == (GWflceleEnum)null || (dokument.s_ele).IsNull)
                return false;

            // The image can be published when the whole-file publish check passes and s_ele is
            // anything other than Nezverejnen.
            return (GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration)) && (LzeZverejnitEl(dokument, configuration, pristup, ginscfd))	&& (GWflceleEnum.Enum.Nezverejnen != (dokument.s_ele).Value);
        }
        
        /// <summary>
        /// Zda lze příloha dokumentu zverejnit v EPEPu, kontroluje jen r-ro
        /// </summary>
        public static bool LzeZverejnitElPrilohu(IGWflspidDto dokument, IGConfiguration configuration, GWflPristupInfo pristup, GGinscfdDto ginscfd)
        {
            if ((dokument == null) || (pristup == null) || (configuration == null) || (ginscfd == null))
                throw new GArgumentNullException((GMessageCode.Gin + 150104), GMessageCode.Wfl + 1, GThisAssembly.Assembly);

            // The attachment variant returns false on the same missing values as the whole-file
            // check.
            if ((dokument.priz_spis == (GWflcpriEnum)null) || ((dokument.priz_spis).IsNull) ||
                (dokument.stav_pis == (GWflcstpEnum)null) || ((dokument.stav_pis).IsNull) ||
                (ginscfd.priz_ele == null) || (ginscfd.priz_ele.IsNull))
                return false;

            bool kontrola = true;

            // Unlike LzeZverejnitEl, the final test requires openable attachments rather than an
            // openable image, and it does not call the active-work parameter check.
            if (dokument.priz_spis.Value == GWflcpriEnum.Enum.Spisova)
                kontrola = (configuration.GetDatabaseParameter("gin_ele_spisele", 1) == 1);

            // kdyz je stav_pis = korekce, nelze zverejnit		
            return ((LzeOtevritElPrilohy(pristup)) && (configuration.GetDatabaseParameter("gin_rad_elepub", 1) == 1) && (ginscfd.priz_ele.Value == 1)
                && kontrola) && (dokument.stav_pis.Value != GWflcstpEnum.Enum.Korekce);
        }
        
        /// <summary>
        /// Zda lze el. dokument zverejnit na uredni desce, kontroluje jen r-ro
        /// </summary>
        public static bool LzeZverejnitElNaUrDesku(IGWflspidDto dokument, IGConfiguration configuration, GWflPristupInfo pristup, GGinscfdDto ginscfd)
        {
            if ((dokument == null) || (pristup == null) || (configuration == null) || (ginscfd == null))
                throw new GArgumentNullException((GMessageCode.Gin + 150105), GMessageCode.Wfl + 1, GThisAssembly.Assembly);

            // Missing state values on the document or in ginscfd give false.
            if ((dokument.priz_spis == (GWflcpriEnum)null) || ((dokument.priz_spis).IsNull) ||
                (dokument.stav_pis == (GWflcstpEnum)null) || ((dokument.stav_pis).IsNull) ||
                (ginscfd.priz_ele == null) || (ginscfd.priz_ele.IsNull))
                return false;

            bool kontrola = true;

            // The Spisova restriction is applied the same way here as in the other publish checks.
            if (dokument.priz_spis.Value == GWflcpriEnum.Enum.Spisova)
                kontrola = (configuration.GetDatabaseParameter("gin_ele_spisele", 1) == 1);

            // Notice-board publishing accepts access to either the image or the attachments, and
            // it is switched by its own gin_rad_elepuud parameter.
            return (((LzeOtevritElObraz(pristup)) || (LzeOtevritElPrilohy(pristup)))
                && (configuration.GetDatabaseParameter("gin_rad_elepuud", 1) == 1) && (ginscfd.priz_ele.Value == 1)
                && kontrola && (dokument.stav_pis.Value != GWflcstpEnum.Enum.Korekce));
        }

        /// <summary>
        /// Zda lze porizovani metadat el. dokumentu zverejnit, kontroluje jen r-ro
        /// </summary>
        public static bool LzeZverejnitOznacitKeZverejneni(IGWflspidDto dokument, IGConfiguration configuration, GWflPristupInfo pristup, GGinscfdDto ginscfd)
        {
            if ((dokument == null) || (pristup == null) || (configuration == null) || (ginscfd == null))
                throw new GArgumentNullException((GMessageCode.Gin + 150106), GMessageCode.Wfl + 1, GThisAssembly.Assembly);

            // Missing state values on the document or in ginscfd give false.
            if ((dokument.priz_spis == (GWflcpriEnum)null) || ((dokument.priz_spis).IsNull) ||
                (dokument.stav_pis == (GWflcstpEnum)null) || ((dokument.stav_pis).IsNull) ||
                (ginscfd.priz_ele == null) || (ginscfd.priz_ele.IsNull))
                return false;

            bool kontrola = true;

            // The Spisova restriction is applied the same way here as in the other publish checks.
            if (dokument.priz_spis.Value == GWflcpriEnum.Enum.Spisova)
                kontrola = (configuration.GetDatabaseParameter("gin_ele_spisele", 1) == 1);

            // Marking for publication depends on gin_rad_elezvoz equalling POVOLENO, with the same
            // priz_ele, Spisova and Korekce rules as the other publish checks.
            return (((LzeOtevritElObraz(pristup)) || (LzeOtevritElPrilohy(pristup)))
                && (configuration.GetDatabaseParameter("gin_rad_elezvoz", 0) == (int)EGinRadElezvozTyp.POVOLENO) && (ginscfd.priz_ele.Value == 1)
                && kontrola && (dokument.stav_pis.Value != GWflcstpEnum.Enum.Korekce));
        }

        /// <summary>
        /// Zda lze porizovani metadat el. obrazu zverejnit, kontroluje jen r-ro
        /// </summary>
        public static bool LzeZverejnitElObrazOznacitKeZverejneni(IGWflspidDto dokument, IGConfiguration configuration, GWflPristupInfo pristup, GGinscfdDto ginscfd)
        {
            if ((dokument == null) || (pristup == null) || (configuration == null) || (ginscfd == null))
                throw new GArgumentNullException((GMessageCode.Gin + 150107), GMessageCode.Wfl + 1, GThisAssembly.Assembly);

            // The image variant adds an explicit image-open requirement, so access to attachments
            // alone, which LzeZverejnitOznacitKeZverejneni would accept, is not enough here.
            return GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration) && LzeOtevritElObraz(pristup)
                && LzeZverejnitOznacitKeZverejneni(dokument, configuration, pristup, ginscfd);
        }
        /// <summary>
        /// Zda lze el. obraz dokumentu zverejnit na uredni desce, kontroluje jen r-ro
        /// </summary>
        public static bool LzeZverejnitElObrazNaUrDesku(IGWflspidDto dokument, IGConfiguration configuration, GWflPristupInfo pristup, GGinscfdDto ginscfd)
        {
            if ((dokument == null) || (pristup == null) || (configuration == null) || (ginscfd == null))
                throw new GArgumentNullException((GMessageCode.Gin + 150108), GMessageCode.Wfl + 1, GThisAssembly.Assembly);

            // A missing s_ele returns false before its value is compared below.
            if (dokument.s_ele == (GWflceleEnum)null || (dokument.s_ele).IsNull)
                return false;

            // The s_ele test comes first, so a Nezverejnen image skips the notice-board checks
            // entirely.
            return ((dokument.s_ele).Value != GWflceleEnum.Enum.Nezverejnen) && (GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration)
                && LzeZverejnitElNaUrDesku(dokument, configuration, pristup, ginscfd));
        }
        /// <summary>
        /// Zda lze el. obraz dokumentu zverejnit diplomchain, kontroluje jen r-ro
        /// </summary>
        public static bool LzeZverejnitElObrazDoDiplomchainu(IGWflspidDto dokument, IGConfiguration configuration, GWflPristupInfo pristup, GGinscfdDto ginscfd)
        {
            // The same four arguments are required as for LzeZverejnitElDoDiplomchainu, which this
            // method calls.
            if ((dokument == null) || (configuration == null) || (pristup == null) || (ginscfd == null))
                throw new GArgumentNullException(26230144, GMessageCode.Wfl + 1, GThisAssembly.Assembly);

            // s_ele is checked only after LzeZverejnitElDoDiplomchainu returns true, and that
            // method does not test s_ele; a missing s_ele state returns false.
            if (GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration) && LzeZverejnitElDoDiplomchainu(dokument, configuration, pristup, ginscfd))
                return (dokument.s_ele != (GWflceleEnum)null) && !(dokument.s_ele).IsNull && ((dokument.s_ele).Value != GWflceleEnum.Enum.Nezverejnen);
            else
                return false;
        }
        /// <summary>
        /// Zda lze el. dokument zverejnit diplomchain, kontroluje jen r-ro
        /// </summary>
        public static bool LzeZverejnitElDoDiplomchainu(IGWflspidDto dokument, IGConfiguration configuration, GWflPristupInfo pristup, GGinscfdDto ginscfd)
        {
            if ((dokument == null) || (configuration == null) || (pristup == null) || (ginscfd == null))
                throw new GArgumentNullException(26230145, GMessageCode.Wfl + 1, GThisAssembly.Assembly);

            // gin_rad_elebchd value 1 allows publishing without conditions. Value 2 requires a
            // nonzero s_schval on the document. Any other value makes the method return false.
            int radElebchd = configuration.GetDatabaseParameter("gin_rad_elebchd", 0);

            // The nested checks run in order: access to the image or the attachments, then the
            // active-work parameter, then gin_rad_elebchd, then priz_ele. Any failed level falls
            // through to the false at the end.
            if (LzeOtevritElObraz(pristup) || LzeOtevritElPrilohy(pristup))
            {
                if (GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration))
                {
                    if ((radElebchd == 1) || ((radElebchd == 2) && (dokument.s_schval != (GInt16)(short)0)))
                    {
                        // priz_ele in ginscfd must equal 1. Then stav_pis, parsed as a GInt16,
                        // must be anything other than 60 for the result to be true.
                        if (ginscfd.priz_ele == (GInt16)(short)1)
                            return GInt16.Parse(dokument?.stav_pis) != (GInt16)(short)60;
                    }
                }
            }
            // This is reached whenever one of the nested conditions above fails.
            return false;
        }

        /// <summary>
        /// Zda lze zneaktivnit el. obraz dokumentu
        /// </summary>
        public static bool LzeZneaktivnitElObraz(GWflPristupInfo pristup)
        {
            if (pristup == null)
                throw new GArgumentNullException((GMessageCode.Gin + 150109), GMessageCode.Wfl + 1, GThisAssembly.Assembly);

            // The result comes straight from the access object's ElObrazZneaktivnit flag.
            return pristup.ElObrazZneaktivnit;
        }

        /// <summary>
        /// Zda se zobrazit radek ODSTRANIT u el. obrazu dokumentu
        /// </summary>
        public static bool LzeOdstranitElObraz(GWflPristupInfo pristup)
        {
            if (pristup == null)
                throw new GArgumentNullException((GMessageCode.Gin + 150110), GMessageCode.Wfl + 1, GThisAssembly.Assembly);

            // The result comes straight from the access object's ElObrazOdstranit flag.
            return pristup.ElObrazOdstranit;
        }

        /// <summary>
        /// Unlike the other checks, this one needs a service instance, because the answer comes
        /// from that service and not from flags or parameters.
        /// </summary>
        public static bool JeDokumentPripravenkFyzDoevidovani(GDetWflspid wflspidServiece, IGWflspidDto dokument)
        {
            // Both the service and the document are required, because the document's ixp is what
            // the service receives.
            if (wflspidServiece == null || dokument == null)
                throw new GArgumentNullException((GMessageCode.Gin + 150111), GMessageCode.Wfl + 1, GThisAssembly.Assembly);

            // Only the document's ixp is passed on, so the service determines the answer from that
            // identifier alone.
            return wflspidServiece.JeDokumentPripravenkFyzDoevidovani(dokument.ixp);
        }
    }
}
