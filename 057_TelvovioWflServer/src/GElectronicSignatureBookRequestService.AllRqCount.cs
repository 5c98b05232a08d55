/*
 * Computes the electronic signature book's summary counts for the current user. It fills one
 * GEpkSouhrnCountsDto from several SQL count queries built with GSelectBuilder. The request's
 * fragments decide which queries run: ColorsRq and SettlementRq share one aggregated query over
 * vas.wflszps, and OwnRq adds the user's own requests there. SettlementRq and OwnRq also query the
 * history table vas.wflhzps. The supervisor filter, the agendas of the user's substitutions and
 * the confidentiality switch become WHERE conditions and extra FROM tables that decide whose
 * requests are counted. The helpers below sort signature reason templates by sign type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{

    public partial class GElectronicSignatureBookRequestService : GAppLogicService<GPodpisovaKnihaDto, GPodpisovaKnihaFilter>, IGElectronicSignatureBookRequest, IGHledaniIdentifikatoru
    {

        /// <summary>
        /// Reads the supervisor level from the filters and resolves the agenda restriction. It then
        /// runs the queries for the requested fragments in order and merges their columns into one
        /// result. RqData is an empty read request reused by every query.
        /// </summary>
        public GEpkSouhrnCountsDto Trans_Commit_GetAllRqCount(GServiceListRequest<GPodpisovaKnihaPocetZadostiAllFilter> Rq)
        {
            logger.Debug("Spouštím načítání úvodních počtů pro EPK");
            // Stays 0 when no supervisor filter is sent. If several are sent, the last one wins.
            // int.Parse throws on a value that is not an integer.
            GInt32 SupervisorLevel = new GInt32(0);
            foreach (GFilter<GPodpisovaKnihaPocetZadostiAllFilter> Filtr in Rq.Filters)
            {
                if (Filtr.FilterId == GPodpisovaKnihaPocetZadostiAllFilter.supervisor)
                {  // filtr pro supervisor level
                    SupervisorLevel = (GInt32)int.Parse(Filtr.Value.ToString());
                }
            }
            logger.Debug($"Režim supervisora = {SupervisorLevel}");
            bool Supervisor = false;
            // A plain Supervisor level is queried as ServiceSupervisor. The flag remembers it so
            // the per-substitution counts are added at the end.
            if (SupervisorLevel == (GInt32)(int)GEpkSupervisoryLevel.Supervisor)
            {
                SupervisorLevel = (GInt32)(int)GEpkSupervisoryLevel.ServiceSupervisor;
                Supervisor = true;
                logger.Debug("Včetně zástupů");
            }

            GServiceReadRequest<GEpkSouhrnCountsDto> RqData = new GServiceReadRequest<GEpkSouhrnCountsDto>();

            // A null list adds no agenda restriction anywhere below. An empty list stops the
            // request with a non-fatal error before any query runs.
            List<GInt16> AgendyJehoZastupu = SetFiltrNaAgendyVZastupu();
            if (AgendyJehoZastupu != null && AgendyJehoZastupu.Count == 0)
            {
                throw new GNonFatalException(32000123, 32000005);
            }

            // One placeholder per agenda, later bound to AgendyJehoZastupu. For three agendas the
            // clause becomes typ_ag_prim in (?,?,?). The string stays empty when the list is null,
            // which skips every agenda condition.
            string InListAgenForZast = "";
            if (AgendyJehoZastupu != null && AgendyJehoZastupu.Count > 0)
            {
                InListAgenForZast = string.Join(",", AgendyJehoZastupu.Select(agenda => "?"));
            }


            GEpkSouhrnCountsDto RetVal = new GEpkSouhrnCountsDto();
            // This block reads only vas.wflszps. The history queries after it check their own
            // fragments and run even when this block is skipped.
            if (CheckFragments(Rq.Fragments, "SettlementRq") || CheckFragments(Rq.Fragments, "ColorsRq") || CheckFragments(Rq.Fragments, "OwnRq"))
            {

                GSelectBuilder SB = new GSelectBuilder();
                GString PodpisSqlData = new GString("");
                // The true argument selects the vas.wflszps variant of the recipient condition.
                // PodpisSqlData comes back holding its bind value.
                GString WhereKomu = GetAllRqCountKomu(SupervisorLevel, ref PodpisSqlData, true);
                List<GInt32> ParamsTypPozadPodOstatni = new List<GInt32>();
                // Builds two request-type conditions, each with its own parameter list. The
                // Ostatni one serves the open counts, and the Vracene one (last argument true)
                // serves the returned counts.
                string WhereTypPozadPodOstatni = (string)GetAllRqCountTypPozadPod(ref ParamsTypPozadPodOstatni, true, false);
                List<GInt32> ParamsTypPozadPodVracene = new List<GInt32>();
                string WhereTypPozadPodVracene = (string)GetAllRqCountTypPozadPod(ref ParamsTypPozadPodVracene, true, true);

                List<IGDbType> ParTep = new List<IGDbType>();

                // Each AddQm gets parameters for exactly the placeholders in its own expression,
                // in order. Here that is the type-filter parameters alone; the settlement block
                // puts date values in front of them.
                IGDbType[] ParArr = new IGDbType[0];
                IGDbType[] TypPoPaArr = ParamsTypPozadPodOstatni.ToArray();
                ParArr = TypPoPaArr;

                // Set when ColorsRq or SettlementRq adds columns, so the shared query runs only if
                // at least one of them was requested.
                bool predagregovano = false;


                if (CheckFragments(Rq.Fragments, "ColorsRq"))
                {
                    predagregovano = true;
                    // Each colour column counts open requests (zpus_vyriz = 0) that carry one uzo
                    // code. Rows with any other code fall into none of the six columns.
                    SB.AddQm($"count(case when wflszps.uzo = '0' and wflszps.zpus_vyriz = 0 and {WhereTypPozadPodOstatni} then 1 else null end) as White", "", ParArr);
                    SB.AddQm($"count(case when wflszps.uzo = '1' and wflszps.zpus_vyriz = 0 and {WhereTypPozadPodOstatni} then 1 else null end) as Red", "", ParArr);
                    SB.AddQm($"count(case when wflszps.uzo = '2' and wflszps.zpus_vyriz = 0 and {WhereTypPozadPodOstatni} then 1 else null end) as Green", "", ParArr);
                    SB.AddQm($"count(case when wflszps.uzo = '3' and wflszps.zpus_vyriz = 0 and {WhereTypPozadPodOstatni} then 1 else null end) as Blue", "", ParArr);
                    SB.AddQm($"count(case when wflszps.uzo = '4' and wflszps.zpus_vyriz = 0 and {WhereTypPozadPodOstatni} then 1 else null end) as Yellow", "", ParArr);
                    SB.AddQm($"count(case when wflszps.uzo = '5' and wflszps.zpus_vyriz = 0 and {WhereTypPozadPodOstatni} then 1 else null end) as Purple", "", ParArr);
                }

                if (CheckFragments(Rq.Fragments, "SettlementRq"))
                {
                    predagregovano = true;

                    GDateTime now = new GDateTime((DateTime)new GDate(DateTime.Now));
                    // updoter is the length in days of the "just before deadline" window, with 0
                    // passed as the fallback.
                    int updoter = this.Configuration.GetDatabaseParameter("gin_epk_updoter", 0);
                    // now comes first because the date placeholder precedes the type-filter
                    // placeholders in both expressions that follow.
                    ParTep.Add(now); 
                    ParArr = ParTep.Concat(ParamsTypPozadPodOstatni).ToArray(); 
                    // Not yet due: planned date today or later. Overdue below is the complement
                    // among open requests (planned before today), so the two always add up to the
                    // open total.
                    SB.AddQm($"count(case when wflszps.dat_vyriz_plan >= ? and wflszps.zpus_vyriz = 0 and {WhereTypPozadPodOstatni} then 1 else null end) as EpkNevyrizenoPred", "", ParArr);
                    SB.AddQm($"count(case when wflszps.dat_vyriz_plan < ? and wflszps.zpus_vyriz = 0 and {WhereTypPozadPodOstatni} then 1 else null end) as EpkPoTerminu", "", ParArr);                    
                    // The window runs from now+1 day to now+updoter days. With updoter = 5 on day
                    // D, plans from D+1 to D+5 are counted. With updoter = 0 the upper bound lies
                    // before the lower one, so the column is always 0.
                    ParTep = new List<IGDbType> { now.AddDays(1), now.AddDays(updoter) };
                    ParArr = ParTep.Concat(ParamsTypPozadPodOstatni).ToArray();
                    SB.AddQm($"count(case when (wflszps.dat_vyriz_plan >= ? and wflszps.dat_vyriz_plan <= ?) and wflszps.zpus_vyriz = 0 and {WhereTypPozadPodOstatni} then 1 else null end) as EpkNevyrizenoTesnePred", "", ParArr);
                    // Switches back to the type-filter parameters alone, because the remaining
                    // open columns have no date placeholder.
                    TypPoPaArr = ParamsTypPozadPodOstatni.ToArray();
                    ParArr = TypPoPaArr;
                    SB.AddQm($"count(case when wflszps.zpus_vyriz = 0 and {WhereTypPozadPodOstatni} then 1 else null end) as EpkPosouzeniSchvaleni", "", ParArr);
                    SB.AddQm($"count(case when wflszps.priz_view_epk = 0 and wflszps.zpus_vyriz = 0 and {WhereTypPozadPodOstatni} then 1 else null end) as EpkPosouzeniSchvaleniNep", "", ParArr);

                    // Returned requests (zpus_vyriz = 2) use the Vracene type condition and its
                    // parameters. Their unread count accepts priz_view_epk 0 or 10, while the open
                    // unread count accepts only 0.
                    TypPoPaArr = ParamsTypPozadPodVracene.ToArray();
                    ParArr = TypPoPaArr;
                    SB.AddQm($"count(case when wflszps.zpus_vyriz = 2 and {WhereTypPozadPodVracene} then 1 else null end) as EpkVraceno", "", ParArr);
                    SB.AddQm($"count(case when wflszps.priz_view_epk in (0,10) and wflszps.zpus_vyriz = 2 and {WhereTypPozadPodVracene} then 1 else null end) as EpkVracenoNep", "", ParArr);
                }

                // The WHERE and FROM parts are added once, after all columns, so they apply to
                // every column of the shared query.
                if (predagregovano)
                {
                    // The recipient condition is added only when GetAllRqCountKomu returned a bind
                    // value with it.
                    if (PodpisSqlData != new GString(""))
                    {
                        SB.Where((string)WhereKomu, PodpisSqlData);
                    }
                    SB.Where("wflszps.aktivita = 100");
                    if (InListAgenForZast != null && InListAgenForZast != "")
                    {
                        SB.Where($"wflszps.typ_ag_prim in ({InListAgenForZast})", AgendyJehoZastupu.ToArray());
                    }

                    SB.From("vas.wflszps wflszps", null, null);
                    // When NastavitStupenUtajeni returns true, rows with priz_zob_zast = 0 drop
                    // out of every count.
                    if (NastavitStupenUtajeni())
                    {
                        SB.Where("wflszps.priz_zob_zast != 0");
                    }
                    // Both SM levels add vas.wflspid and vas.ginspod, and ServiceSupervisor adds
                    // vas.ginsfun. Any other level adds no tables.
                    if (SupervisorLevel == (GInt32)(int)GEpkSupervisoryLevel.SmSupervisor || SupervisorLevel == (GInt32)(int)GEpkSupervisoryLevel.MultipleSmSupervisor)
                    {
                        SB.From("vas.wflspid wflspid", null, null);
                        SB.From("vas.ginspod ginspod", null, null);
                    }
                    else if (SupervisorLevel == (GInt32)(int)GEpkSupervisoryLevel.ServiceSupervisor)
                    {
                        SB.From("vas.ginsfun ginsfun", null, null);
                    }

                    // RetVal is replaced by this result, so any field set earlier would be lost.
                    // The OwnRq and history results are copied in only afterwards.
                    RetVal = SB.ExecuteRequest<GEpkSouhrnCountsDto>(this, RqData).Data;
                }

                // Counts open requests sent by the user, where ixs_fun_od equals the session's
                // IxsFun. It ignores the supervisor level and the recipient condition but keeps
                // the type, agenda and confidentiality filters. Only EpkVlastniNevyrizeno is
                // copied from this query.
                if (CheckFragments(Rq.Fragments, "OwnRq"))
                {
                    GSelectBuilder SB2 = new GSelectBuilder();
                    SB2.Add("COUNT (*)", "EpkVlastniNevyrizeno");
                    SB2.Where("wflszps.zpus_vyriz = 0");
                    SB2.Where("wflszps.ixs_fun_od = ?", SessionInfo.IxsFun);
                    SB2.Where($"{WhereTypPozadPodOstatni}", ParamsTypPozadPodOstatni.ToArray());
                    SB2.Where("wflszps.aktivita = 100");
                    if (InListAgenForZast != null && InListAgenForZast != "")
                    {
                        SB2.Where($"wflszps.typ_ag_prim in ({InListAgenForZast})", AgendyJehoZastupu.ToArray());
                    }
                    SB2.From("vas.wflszps wflszps", null, null);
                    if (NastavitStupenUtajeni())
                    {
                        SB2.Where("wflszps.priz_zob_zast != 0");
                    }
                    GEpkSouhrnCountsDto TepRv = SB2.ExecuteRequest<GEpkSouhrnCountsDto>(this, RqData).Data;
                    RetVal.EpkVlastniNevyrizeno = TepRv.EpkVlastniNevyrizeno;
                }
            }

            // The false arguments build the history-table variants of the same conditions. They
            // are built even when neither SettlementRq nor OwnRq was requested.
            GString PodpisSqlData2 = new GString("");
            string WhereKomu2 = (string)GetAllRqCountKomu(SupervisorLevel, ref PodpisSqlData2, false);
            List<GInt32> ParamsTypPozadPod2 = new List<GInt32>();
            string WhereTypPozadPod2 = (string)GetAllRqCountTypPozadPod(ref ParamsTypPozadPod2, false, false);
            List<GInt32> ParamsTypPozadPodVracene2 = new List<GInt32>();
            string WhereTypPozadPodVracene2 = (string)GetAllRqCountTypPozadPod(ref ParamsTypPozadPodVracene2, false, true);
            // Counts completed requests (zpus_vyriz = 1) in vas.wflhzps. It uses the same
            // recipient, agenda, confidentiality and supervisor-table rules as the shared query,
            // with the Vracene type variant.
            if (CheckFragments(Rq.Fragments, "SettlementRq"))
            {
                GSelectBuilder SB2 = new GSelectBuilder();
                SB2.Add("COUNT(*)", "EpkPosouzenoSchvaleno");
                if (PodpisSqlData2 != new GString(""))
                {
                    SB2.Where(WhereKomu2, PodpisSqlData2);
                }
                SB2.Where("wflhzps.zpus_vyriz = 1");
                SB2.Where($"{WhereTypPozadPodVracene2}", ParamsTypPozadPodVracene2.ToArray());
                SB2.Where("wflhzps.aktivita = 100");
                if (InListAgenForZast != null && InListAgenForZast != "")
                {
                    SB2.Where($"wflhzps.typ_ag_prim in ({InListAgenForZast})", AgendyJehoZastupu.ToArray());
                }
                if (NastavitStupenUtajeni())
                {
                    SB2.Where("wflhzps.priz_zob_zast != 0");
                }
                SB2.From("vas.wflhzps wflhzps", null, null);
                if (SupervisorLevel == (GInt32)(int)GEpkSupervisoryLevel.SmSupervisor || SupervisorLevel == (GInt32)(int)GEpkSupervisoryLevel.MultipleSmSupervisor)
                {
                    SB2.From("vas.wflspid wflspid", null, null);
                    SB2.From("vas.ginspod ginspod", null, null);
                }
                else if (SupervisorLevel == (GInt32)(int)GEpkSupervisoryLevel.ServiceSupervisor)
                {
                    SB2.From("vas.ginsfun ginsfun", null, null);
                }

                GEpkSouhrnCountsDto RvSett = SB2.ExecuteRequest<GEpkSouhrnCountsDto>(this, RqData).Data;
                RetVal.EpkPosouzenoSchvaleno = RvSett.EpkPosouzenoSchvaleno;
            }
            // Splits the user's own history requests into completed (1) and returned (2). Only
            // rows with priz_view_epk_od = 0 are counted.
            if (CheckFragments(Rq.Fragments, "OwnRq"))
            {
                GSelectBuilder SB4 = new GSelectBuilder();
                SB4.AddQm($"count(case when wflhzps.zpus_vyriz = 1 then 1 else null end) as EpkVlastniVyrizeno", "");
                SB4.AddQm($"count(case when wflhzps.zpus_vyriz = 2 then 1 else null end) as EpkVlastniVraceno", "");
                SB4.Where("wflhzps.aktivita = 100");
                SB4.Where("wflhzps.ixs_fun_od = ?", SessionInfo.IxsFun);
                SB4.Where("wflhzps.priz_view_epk_od = 0");
                SB4.Where($"{WhereTypPozadPod2}", ParamsTypPozadPod2.ToArray());
                if (InListAgenForZast != null && InListAgenForZast != "")
                {
                    SB4.Where($"wflhzps.typ_ag_prim in ({InListAgenForZast})", AgendyJehoZastupu.ToArray());
                }
                
                SB4.From("vas.wflhzps wflhzps", null, null);
                if (NastavitStupenUtajeni())
                {
                    SB4.Where("wflhzps.priz_zob_zast != 0");
                }
                GEpkSouhrnCountsDto RvKram = SB4.ExecuteRequest<GEpkSouhrnCountsDto>(this, RqData).Data;
                RetVal.EpkVlastniVyrizeno = RvKram.EpkVlastniVyrizeno;
                RetVal.EpkVlastniVraceno = RvKram.EpkVlastniVraceno;
            }

            // Logs every public instance field of the result by reflection, so new DTO fields show
            // up in the debug output without changes here.
            var fields = typeof(GEpkSouhrnCountsDto).GetFields(BindingFlags.Public | BindingFlags.Instance);
            logger.Debug($"Výpis počtů všech úvodních počtů.");
           
            foreach (var field in fields)
            {
                logger.Debug($"{field.Name}: {field.GetValue(RetVal)}");
            }
            // Only a caller who sent the Supervisor level, rewritten to ServiceSupervisor above,
            // gets the per-substitution breakdown, and only when SettlementRq is requested.
            if (Supervisor && CheckFragments(Rq.Fragments, "SettlementRq"))
            {
                logger.Debug($"Úspěšná validace fragmentu SettlementRq před úvodními počty dle zástupů.");
                GEpkSouhrnZastupyCountsDto PocetDleZastupu = GetAllRqZastupyCount(Rq);
                RetVal.Zastupy = PocetDleZastupu;
            }
            return RetVal;
        }

        /// <summary>
        /// The sign-book counts of Trans_Commit_GetAllRqCount under the names of the older summary DTO.
        /// </summary>
        public GServiceReadResponse<GPodpisovaKnihaPocetZadostiAllDto> Trans_Commit_PocetZadostiAll(GServiceListRequest<GPodpisovaKnihaPocetZadostiAllFilter> rq)
        {
            // Only the fragments named in rq are counted. The mapping below copies whatever the
            // other fields hold.
            GEpkSouhrnCountsDto c = Trans_Commit_GetAllRqCount(rq);
            return new GPodpisovaKnihaPocetZadostiAllDto
            {
                ToSettlement = c.EpkPosouzeniSchvaleni, ToSettlementUnread = c.EpkPosouzeniSchvaleniNep,
                Rejected = c.EpkVraceno, RejectedUnread = c.EpkVracenoNep, Completed = c.EpkPosouzenoSchvaleno,
                OwnRejected = c.EpkVlastniVraceno, OwnUncompleted = c.EpkVlastniNevyrizeno, OwnCompleted = c.EpkVlastniVyrizeno,
                BeforeDeadline = c.EpkNevyrizenoPred, JustBeforeDeadline = c.EpkNevyrizenoTesnePred, AfterDeadline = c.EpkPoTerminu,
                Red = c.Red, Green = c.Green, Blue = c.Blue, Purple = c.Purple, Yellow = c.Yellow, White = c.White
            };
        }

        /// <summary>
        /// Loads the signature reason templates once into the SignReasonTemplates field. It then
        /// appends each template's ixs_dpo to one of the caller's three lists, which are appended
        /// to and never cleared. A template with both priz_podpis and priz_znacka set counts as
        /// undetermined, one with only priz_podpis as a personal certificate, and one with only
        /// priz_znacka as a seal. A template with neither flag set lands in no list.
        /// </summary>
        private void GetSignReasonTemplates(ref List<GString> Indetermined_List, ref List<GString> PersonalCert_List, ref List<GString> Seal_List)
        {
            if (SignReasonTemplates == null)
            {
                GServiceListRequest<GSignatureReasonTemplateFilter> Rq = new GServiceListRequest<GSignatureReasonTemplateFilter>();
                GSignatureReasonTemplatesService Sr1 = new GSignatureReasonTemplatesService();

                // Uses an unfiltered list request. Later calls on this instance reuse the cached
                // result instead of reloading it.
                SignReasonTemplates = Sr1.List(Rq, false).Data;
            }

            foreach (GSignatureReasonTemplateDto SignReasonTemplate in SignReasonTemplates)
            {
                // neurceno
                if (SignReasonTemplate.priz_podpis == 1 && SignReasonTemplate.priz_znacka == 1)
                {
                    Indetermined_List.Add(SignReasonTemplate.ixs_dpo);
                }
                // osobni certifikat
                else if (SignReasonTemplate.priz_podpis == 1)
                {
                    PersonalCert_List.Add(SignReasonTemplate.ixs_dpo);
                }
                // peceťovy certifikat
                else if (SignReasonTemplate.priz_znacka == 1)
                {
                    Seal_List.Add(SignReasonTemplate.ixs_dpo);
                }

            }

        }

        /// <summary>
        /// Builds one WHERE builder per sign type: personal certificate, seal and undetermined.
        /// AddSignReasonTemplates fills each one with conditions on the WFLSZPS alias.
        /// </summary>
        private void SelectZpusobVyrizeni()
        {
            string AliasWflszps = WFLSZPS;

            GWhereBuilder PodpisWheres = new GWhereBuilder();
            AddSignReasonTemplates(ref PodpisWheres, (GString)AliasWflszps, GEpkSignType.PersonalCert);

            GWhereBuilder PecetiWheres = new GWhereBuilder();
            AddSignReasonTemplates(ref PecetiWheres, (GString)AliasWflszps, GEpkSignType.Seal);

            GWhereBuilder BezSignWheres = new GWhereBuilder();
            AddSignReasonTemplates(ref BezSignWheres, (GString)AliasWflszps, GEpkSignType.Indetermined);
        }
    }
}
