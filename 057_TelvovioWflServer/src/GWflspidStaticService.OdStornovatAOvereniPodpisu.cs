/*
 * Evaluates permission rules for operations on a document held as IGWflspidDto, reports the lock
 * state of its electronic image, and fills a mail template with values taken from the document. A
 * null required argument makes the checks throw GArgumentNullException, and most of them log a
 * warning and return false when a state field they need is null or IsNull. Decisions combine the
 * document's enum fields with database parameters read through configuration.GetDatabaseParameter
 * with a default, and with GISLUtilsWfl checks on active work, ownership and external system.
 * Overloads that take a whole document or only an ixp just gather their inputs and delegate. The
 * mail prefill reads the document using the fragment list defined at the end.
 */
using System;
using System.Data;
using Telvovio.Adm.Interface;
//using Telvovio.Adm.Server; // 005, not referenced by 057
using Telvovio.Documents;
using Telvovio.Ele.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Ids2.Interface;
using Telvovio.Ids2.Server;
using Telvovio.Security.Service;
using GThisAssembly = Telvovio.Wfl.Server.GThisAssembly;
using Telvovio.Wfl.Interface;
using Telvovio.DocConv.Common;

namespace Telvovio.Wfl.Server
{
    public static partial class GWflspidStaticService
    {
        /*Mapuje na funkci : LzeEditovatCj, tato metoda vraci false pokud nejake ciselnikove pole ma hodnotu NULL*/
        public static bool LzeEditovatCj(IGWflspidDto dokument)
        {
            if (dokument == null)
            {
                throw new GArgumentNullException(32150269, 32150001, GThisAssembly.Assembly);
            }

            var dokumentStav_pis = dokument?.stav_pis;
            var dokumentTyp_ag = dokument?.typ_ag;
            var dokumentS_ssl = dokument?.s_ssl;
            var dokumentPriz_cj = dokument?.priz_cj;

            // All four fields must be present and parsed, because each one is compared below. The
            // warning uses lambdas, so the values are formatted only when warnings are logged.
            if (dokumentStav_pis == null || dokumentStav_pis.IsNull || dokumentTyp_ag == null || dokumentTyp_ag.IsNull || dokumentS_ssl == null || dokumentS_ssl.IsNull || dokumentPriz_cj == null || dokumentPriz_cj.IsNull)
            {
                // Jsou null nebo neparsovatelne -> permission je antedefikovano => false
                Log.Warn(() => "GWflspidStaticService:LzeEditovatCj - Cannot resolve permission. (dokumentStav_pis={0},dokumentTyp_ag={1},dokumentS_ssl={2},dokumentPriz_cj={3})", () => dokumentStav_pis, () => dokumentTyp_ag, () => dokumentS_ssl, () => dokumentPriz_cj);
                return false;
            }

            // A true result is possible only in this agenda branch. Every other agenda, and every
            // other state inside it, falls through to false.
            if (IGWflCommon.PratelskaAgendaWflTest(dokumentTyp_ag))
            {
                // Either state alone qualifies for WFLObyPrijDokDoBpOp, but IsEuUdaj qualifies
                // only together with s_ssl EuSLzaEv. For example, IsEuUdaj with any other s_ssl
                // ends in false.
                if (dokumentStav_pis.Value == GWflcstpEnum.Enum.WFLObyPrijDokDoBpOp || (dokumentS_ssl.Value == GWflcsslEnum.Enum.EuSLzaEv && dokumentStav_pis.Value == GWflcstpEnum.Enum.IsEuUdaj))
                {
                    // Even in a qualifying state, editing is allowed only while priz_cj is still
                    // PriznakZERO.
                    return dokumentPriz_cj.Value == GWflcpcjEnum.Enum.PriznakZERO;
                }
            }

            return false;
        }


        public static StavUzamceniEnum GetStavUzamceni(IGWflspidDto wflspid, GWflElObraz elObrazService)
        {
            if (wflspid == null || elObrazService == null)
            {
                throw new GArgumentNullException(32150226, 32150001, GThisAssembly.Assembly);
            }

            // Dokument ma elektronickou cast
            if (wflspid.s_ele.Value != GWflceleEnum.Enum.NemaElektronickouCast && wflspid.s_ele.Value != GWflceleEnum.Enum.NemaElektronickouCastAleJeUrcenaKUpl)
            {
                // Queries by the document's ixp, passing GInt32.Null and false as the remaining
                // arguments.
                return elObrazService.StavUzamceniElektronickehoObrazu(wflspid.ixp, GInt32.Null, false);
            }

            // Documents without an electronic part get Nezjistujet instead of a lock query.
            return StavUzamceniEnum.Nezjistujet;
        }


        /*Mapuje na funkci : Lze odstornovat spis
        Test zda lze odstornovat konkretni spis. Musi se splnit nasledujici:
        1)      Musi byt nastaven priznak provadeni aktivni prace v IS EUS
        2)      Spisuzel musi byt vlastnikem dokumentu.
        3)      spis musi byt v aktualni agende
        4)      Nesmi byt spis umisten v distribuci*/
        public static bool LzeOdStornovat(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup)
        {
            if (dokument == null || configuration == null || sessionInfo == null || pristup == null)
            {
                throw new GArgumentNullException(32150396, 32150001, GThisAssembly.Assembly);
            }

            var dokumentStav_pis = dokument?.stav_pis;
            var dokumentPriz_spis = dokument?.priz_spis;

            // Both fields are required in either branch below: stav_pis is compared in both, and
            // priz_spis is used by the older branch.
            if (dokumentStav_pis == null || dokumentStav_pis.IsNull || dokumentPriz_spis == null || dokumentPriz_spis.IsNull)
            {
                // Jsou null nebo neparsovatelne -> permission je antedefikovano => false
                Log.Warn(() => "GWflspidStaticService:LzeOdStornovat - Cannot resolve permission. (dokumentStav_pis={0},dokumentPriz_spis={1})", () => dokumentStav_pis, () => dokumentPriz_spis);
                return false;
            }

            var ginN23Vedd = configuration.GetDatabaseParameter("gin_n23_vedd", 0);

            // A nonzero gin_n23_vedd selects the rules below and returns from them, so the
            // ssl_rp_odstorno rules further down apply only when the parameter is 0 or missing.
            if (ginN23Vedd != 0) //nastavena nova verze spravy stavu
            {
                var dokumentStUtajIdOrig = dokument?.st_utaj_id_orig;

                if (dokumentStUtajIdOrig == null || dokumentStUtajIdOrig.IsNull)
                {
                    // Jsou null nebo neparsovatelne -> permission je antedefikovano => false
                    Log.Warn(() => "GWflspidStaticService:LzeOdStornovat - Cannot resolve permission. (dokumentStUtajIdOrig={0})", () => dokumentStUtajIdOrig);
                    return false;
                }

                // This is read before the active-work test, but it decides the result only when
                // every condition below holds.
                int ginN23Poso = configuration.GetDatabaseParameter("gin_n23_poso", 0);

                if (GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration))
                {
                    // Outside VypravnaPrevzataPres40, KartaOpravneni does not matter. In that
                    // state the card must cast to at least 70. All conditions short-circuit in
                    // order, so the agenda and distribution checks run only after the card test
                    // passes.
                    if ((dokumentStUtajIdOrig.Value != GGincstuEnum.Enum.VypravnaPrevzataPres40 || ((int)pristup.KartaOpravneni) >= 70)
                        && JePovolenaPraceVAgende(dokument, configuration, sessionInfo)
                        && !JeVDistribuci(dokument)
                        && dokumentStav_pis.Value == GWflcstpEnum.Enum.vyrizen
                        )
                    {
                        // With every condition met, gin_n23_poso alone decides. When it is 0, a
                        // settled (vyrizen) document still cannot be reversed.
                        return ginN23Poso != 0;
                    }
                }

                return false;
            }

            //stara verze spravy stavu
            int sslRpOdstorno = configuration.GetDatabaseParameter("ssl_rp_odstorno", 0);
            if (GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration))
            {
                // ssl_rp_odstorno 3 skips the ownership test, so any node may proceed. Values 1
                // and 2 still require that the node owns the document.
                if (GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo) || sslRpOdstorno == 3) //sslRpOdstorno == 3 => Uzivatel smere storny vsech nevyrizenych dokumentu ve vsech agendach bez ohledu na odpovednostni vztah - priznakem provadeni prace v IS EUS
                {
                    // The third parameter value narrows the result. With 1, a vyrizen document is
                    // refused while priz_spis is WFLProbiha. With 2 or 3 it is allowed. With 0 or
                    // any other value it is never allowed. Example: parameter 1, vyrizen,
                    // priz_spis WFLProbiha gives false.
                    if (JePovolenaPraceVAgende(dokument, configuration, sessionInfo)
                        && !JeVDistribuci(dokument)
                        && dokumentStav_pis.Value == GWflcstpEnum.Enum.vyrizen
                        && ((sslRpOdstorno == 1 && dokumentPriz_spis.Value != GWflcpriEnum.Enum.WFLProbiha)
                            || sslRpOdstorno == 2 || sslRpOdstorno == 3)
                    )
                    {
                        return true;
                    }
                }
            }

            return false;
        }


        /// <summary>
        /// Instead of evaluating the rules locally, this reads the precomputed permission of the
        /// stored document identified by ixp.
        /// </summary>
        public static GPermission LzeOdStornovat(GString ixp, GAppLogic appLogic)
        {
            if (ixp == null || ixp.IsNullOrWhiteSpace || appLogic == null)
            {
                throw new GArgumentNullException(32150397, 32150001, GThisAssembly.Assembly);
            }

            var spidService = appLogic.CreateServer<GWflspidService>();

            // Only the identity, document and PERMISSIONS_ACTIONS fragments are requested, which
            // is enough to fill Permissions.
            var response = spidService.Read(new GServiceReadRequest<GDokumentWflReadRequestDto>(new GDokumentWflReadRequestDto(ixp)) { Fragments = new string[] { "WFLSIXP", "WFLSPID", "PERMISSIONS_ACTIONS", } }, false);

            // When the read returns no response, no data or no permissions, the result falls back
            // to Deny.
            return response?.Data?.Permissions?.LzeOdStornovat.Value ?? GPermission.Deny;
        }

        public static bool TryPermissionLzeOdStornovat(GString ixp, GAppLogic appLogic, out GGroupResultItem operationResultError, bool throwException)
        {
            // Passes the computed permission and a resource message to TryPermission, which
            // supplies the bool result and the error item. throwException is forwarded unchanged.
            return TryPermission(ixp, LzeOdStornovat(ixp, appLogic), GResources.GetResourceText(GThisAssembly.Assembly, 32150039, true), out operationResultError, throwException);
        }


        public static bool LzeAnonymizovatElPrilohu(IGConfiguration configuration, IGServerContext serverContext)
        {
            if (configuration == null || serverContext == null)
            {
                throw new GArgumentNullException(32150432, 32150001, GThisAssembly.Assembly);
            }

            // The three conditions short-circuit left to right, so the licence certificate is
            // checked only when active work is allowed. gin_rad_eleann must equal exactly 1, so a
            // value such as 2 denies.
            return GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration) && (serverContext.SharedLogic.LicencniCertifikatExists(new GString("1100"), new GString("311"))) && (configuration.GetDatabaseParameter("gin_rad_eleann", 0) == 1);
        }


        public static bool LzeOznacitOdznacitElPrilohuProEpk(IGConfiguration configuration)
        {
            if (configuration == null)
            {
                throw new GArgumentNullException(32150433, 32150001, GThisAssembly.Assembly);
            }

            // This parameter is read as a bool with a default of false, so a missing setting
            // denies.
            return GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration) && configuration.GetDatabaseParameter("gin_ele_okprepk", false);
        }


        /*Mapuje na funkci : Lze odpojit prilohu (lzeOdpojitPrilohu)
        Test, zda je mozne odpojit prilohu.
        Privilegium se musi lisit po jednotlivych zakazniciich. Zakladni verze bude nasledujici.
        1)      Funkce musi byt vlastnikem dokumentu.
        2)      Dokument musi mít stav mensi nez 40 a musi byt shodny externi system s povolenou aktivni praci
        3)      Musi byt explicitní povolení výchozím nastavením parametrem rad[i1].priodp*/
        public static bool LzeOdpojitPrilohu(IGConfiguration configuration, GString ixsExt, GString ixsFunAkt, IGSessionInfo sessionInfo, GWflcstpEnum stav_pis)
        {
            if (configuration == null || sessionInfo == null || ixsExt == null || ixsFunAkt == null || stav_pis == null)
            {
                throw new GArgumentNullException(32150434, 32150001, GThisAssembly.Assembly);
            }

            // All five conditions must hold. The state is compared through its integer value, so
            // any state cast below 40 passes that part. A zero or missing gin_rad_priodp denies
            // even for the owning function.
            return GISLUtilsWfl.VlastniDokumentFunkce(ixsFunAkt, sessionInfo) && GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(ixsExt, configuration) && ((int)stav_pis.Value < 40) && configuration.PrizRezimUtaj && (configuration.GetDatabaseParameter("gin_rad_priodp", 0) != 0);
        }


        public static bool LzeOveritPodpisElObraz(IGConfiguration configuration, IGWflspidDto dokument, GWflPristupInfo pristupInfo)
        {
            // A null document passes a null state on. If configuration and pristupInfo are
            // non-null, the call then logs a warning and returns false instead of throwing.
            return LzeOveritPodpisElObraz(configuration, dokument?.stav_pis, pristupInfo);
        }


        /*Mapuje na funkci : LzeOveritPodpisElObraz
        Kontrola, zda je možné ověřit podpis elektronického obrazu.
        Test zda lze vyhledat informace o podpisu elektronickeho obrazu. Musi se splnit nasledujici:
        1)      Uzivatel musí mít právo na "Spisový uzel" > "Lze číst HB dokumentu"
        2)      Není povolen režim vedeného dokumentu*/
        public static bool LzeOveritPodpisElObraz(IGConfiguration configuration, GWflcstpEnum stav_pis, GWflPristupInfo pristupInfo)
        {
            if (configuration == null || pristupInfo == null)
            {
                throw new GArgumentNullException(32150439, 32150001, GThisAssembly.Assembly);
            }

            if (stav_pis == null || stav_pis.IsNull)
            {
                // Jsou null nebo neparsovatelne -> permission je antedefikovano => false
                Log.Warn(() => "GWflspidStaticService:LzeOveritPodpisElObraz - Cannot resolve permission. (stav_pis={0})", () => stav_pis);
                return false;
            }

            //opravneni uzivatele
            var ret = pristupInfo.ElObrazCist;

            //gin_n23_vedd<>0
            var vedd = configuration.GetDatabaseParameter("gin_n23_vedd", 0);
            // The result starts as the user's ElObrazCist right. It is forced to false only when
            // gin_n23_vedd is nonzero, the state is vyrizen and gin_n23_poso is 0. Example: vedd
            // 1, vyrizen, poso 0 gives false. Poso 1 keeps the user's right.
            if (vedd != 0 && stav_pis.Value == GWflcstpEnum.Enum.vyrizen)
            {
                //gin_n23_poso = 0
                var passo = configuration.GetDatabaseParameter("gin_n23_poso", 0);
                if (passo == 0)
                {
                    ret = false;
                }
            }

            return ret;
        }


        public static bool LzeZobrazitHistoriiOvereniElObraz(IGConfiguration configuration, IGWflspidDto dokument, GWflPristupInfo pristupInfo)
        {
            // As with the signature check, a null document becomes a null state, which yields
            // false rather than an exception.
            return LzeZobrazitHistoriiOvereniElObraz(configuration, dokument?.stav_pis, pristupInfo);
        }


        /*Mapuje na funkci : LzeZobrazitHistoriiOvereniElObraz
        Kontrola, zda lze zobrazit historii ověřování elektronického obrazu.
        Test zda lze vyhledat informace o historii ověřování elektronického obrazu. Musi se splnit nasledujici:
        1)      Není povolen režim vedeného dokumentu*/
        public static bool LzeZobrazitHistoriiOvereniElObraz(IGConfiguration configuration, GWflcstpEnum stav_pis, GWflPristupInfo pristupInfo)
        {
            if (configuration == null || pristupInfo == null)
            {
                throw new GArgumentNullException(32150440, 32150001, GThisAssembly.Assembly);
            }

            if (stav_pis == null || stav_pis.IsNull)
            {
                // Jsou null nebo neparsovatelne -> permission je antedefikovano => false
                Log.Warn(() => "GWflspidStaticService:LzeZobrazitHistoriiOvereniElObraz - Cannot resolve permission. (stav_pis={0})", () => stav_pis);
                return false;
            }

            // Unlike the signature check, no user right is consulted, so the result is true unless
            // the same vedd/vyrizen/poso override below applies.
            bool ret = true;

            var vedd = configuration.GetDatabaseParameter("gin_n23_vedd", 0);
            if (vedd != 0 && stav_pis.Value == GWflcstpEnum.Enum.vyrizen)
            {
                var passo = configuration.GetDatabaseParameter("gin_n23_poso", 0);
                if (passo == 0)
                {
                    ret = false;
                }
            }

            return ret;
        }


        public static bool LzeEditovatSpousteciUdalostNsesss2023(IGConfiguration configuration, IGSessionInfo sessionInfo, IGWflspidDto dokument)
        {
            // Each field is read with ?., so a null document passes nulls for all six fields to
            // the field-based overload.
            return LzeEditovatSpousteciUdalostNsesss2023(configuration, sessionInfo, dokument?.stav_pis, dokument?.typ_duv_del, dokument?.PrizVBaliku, dokument?.ixs_su_akt, dokument?.typ_ag, dokument?.ixs_fun_akt);
        }


        public static GString PredplnitMail(GAppLogic appLogic, GInt16 typMailu, GString ixp, GDateTime current)
        {
            // The mail type is passed through ZkontrolujTypMail first, and the template is fetched
            // for the value it returns.
            typMailu = ZkontrolujTypMail(appLogic, typMailu);

            var gWfldtomService = appLogic.CreateServer<GWfldtomService>();
            var getTextRequest = new GWfldtomVratTextSablonyRequestDto() { typ_mailu = typMailu };
            var resultText = gWfldtomService.VratTextSablony(getTextRequest, false);

            string facts = (string)resultText.Result.Data.textSablony;

            // A null or empty template skips the document read entirely and returns an empty
            // string.
            if (facts != null && !facts.IsNullOrEmpty())
            {
                string fact = "";
                GDocumentDataSet ds = new GDocumentDataSet();
                var misto_vzniku = "";
                // The extra resource text is loaded only when the template contains a misto_vzniku
                // placeholder, and it is passed to NaplnEle as its last argument.
                if (facts.IndexOf("misto_vzniku)@") != -1)
                {
                    misto_vzniku = GResources.GetResourceText(31956047);
                }

                var wflspidService = appLogic.CreateServer<GWflspidService>();
                // Reads the document with the NaplnEleFragmets list, so that NaplnEle finds every
                // section it fills from.
                var spidInfo = wflspidService.Read(new GServiceReadRequest<GDokumentWflReadRequestDto>() { Data = new GDokumentWflReadRequestDto() { Ixp = ixp }, Fragments = NaplnEleFragmets }, false);

                //Predplneni parametru pro email
                NaplnEle(appLogic, spidInfo.Data, "ssl_", ref ds, current, true, misto_vzniku);

                DataTable table = ds.Tables[0];

                // Only the first row of the first table supplies values, so NaplnEle must have
                // produced at least one table with one row.
                var row = table.Rows[0];

                // Each column name N replaces every "@(N)@" in the template with the row's value
                // for that column. Placeholders that match no column stay in the text unchanged.
                for (var i = 0; i < table.Columns.Count; i++)
                {
                    fact = table.Columns[i].ToString();
                    if (fact != "")
                        facts = facts.Replace("@(" + fact + ")@", row[i].ToString());
                }

                // Normalising to "\n" first keeps existing pairs from doubling. For example,
                // "a\n\rb\nc" becomes "a\nb\nc" and then "a\n\rb\n\rc".
                facts = facts.Replace("\n\r", "\n");
                facts = facts.Replace("\n", "\n\r");
            }
            else
                facts = "";

            return facts;
        }


        public static string[] NaplnEleFragmets
        {
            // A new array is built on every read, so a caller that changes it does not affect
            // later reads.
            get { return new string[] { "WFLSIXP", "WFLSPID", "SPISOVNA", "SPISOVNA_V_BALIKU", "SPIS_STAV", "DORUCENI", "Doruceni.WFLSPIO", "Doruceni.SUBSELECTS", "SPIS_STAV", "TYP_PISEMNOSTI", "UROVEN_PRISTUPU", "EPK_AVIZACE", "SPISOVY_ZNAK", "SpisovyZnak.SSLSSPZ", "UrovenPristupu.TEXT", "DATUM_VYRIZENI", "CISLO_JEDNACI", "CisloJednaci.FRAGMENT_CISLO_JEDNACI_DATA" }; }
        }
    }
}
