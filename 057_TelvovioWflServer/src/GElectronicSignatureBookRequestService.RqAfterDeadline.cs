/*
 * Builds and runs SQL count queries over request rows for an electronic signature book summary,
 * using GSelectBuilder to assemble clauses and bind "?" placeholders. Two helpers turn database
 * parameters and session identities into WHERE fragments with matching parameter lists: one picks
 * which typ_pozad_pod values qualify, the other limits rows by whom they are addressed to.
 * Trans_Commit_GetRqAfterDeadline counts only overdue rows. GetAllRqZastupyCount computes many
 * conditional counts in one pass over wflszps and takes one more count from wflhzps. Both start
 * from SetFiltrNaAgendyVZastupu and throw when it yields an empty list, and a small parser decides
 * which optional fragments a caller requested.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using Newtonsoft.Json;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Telvovio.Wfl.Server
{
    public partial class GElectronicSignatureBookRequestService : GAppLogicService<GPodpisovaKnihaDto, GPodpisovaKnihaFilter>, IGElectronicSignatureBookRequest
    {
        /// <summary>
        /// Returns the allowed date range for a combo box, relative to the current year Y: from the
        /// first instant of year Y-40 up to one tick before the start of year Y+21, which is the
        /// last moment of year Y+20.
        /// </summary>
        private GEpkMaxRangeDateComboBoxDto GetMaxRangeDateCombobox()
        {
            GEpkMaxRangeDateComboBoxDto gEpkMaxRangeDateComboBoxDto = new GEpkMaxRangeDateComboBoxDto();
            int year = DateTime.Now.Year;
            int year2 = year - 40;
            int year3 = year + 21;
            gEpkMaxRangeDateComboBoxDto.RangeMax = new GDate(new DateTime(year3, 1, 1).AddTicks(-1L));
            gEpkMaxRangeDateComboBoxDto.RangeMin = new GDate(new DateTime(year2, 1, 1));
            return gEpkMaxRangeDateComboBoxDto;
        }

        /// <summary>
        /// Builds an IN condition on typ_pozad_pod for wflszps or wflhzps and replaces the caller's
        /// list with the values to bind, so any list passed in is discarded. The string is left
        /// without its closing parenthesis so extra placeholders can be appended, and the number of
        /// "?" always equals the list length, which callers rely on when passing the list as
        /// parameters. Example: ssl_epk_plus = 2 and ssl_epk_plus2 = 1 give eight placeholders and
        /// eight values.
        /// </summary>
        private GString GetAllRqCountTypPozadPod(ref List<GInt32> TypPozadPod, bool IsActiveTable = true, bool SpecialCaseForSslEpkPlusEqualMinusOne = false)
        {
            string tabulka = (IsActiveTable ? "wflszps" : "wflhzps");
            int sslEpkPlus = Configuration.GetDatabaseParameter("ssl_epk_plus", 1);
            int sslEpkPlus2 = Configuration.GetDatabaseParameter("ssl_epk_plus2", 0);
            GString podminka = new GString("");
            // With ssl_epk_plus = -1 the flag chooses between two and three values; any value
            // other than -1, 1, 2 and 3 falls to the three-value default.
            if (sslEpkPlus == -1)
            {
                if (SpecialCaseForSslEpkPlusEqualMinusOne)
                {
                    podminka = (GString)string.Format("{0}.typ_pozad_pod in (?,?,?", tabulka);
                    TypPozadPod = new List<GInt32>() { 10, 20, 30 };
                }
                else
                {
                    podminka = (GString)string.Format("{0}.typ_pozad_pod in (?,?", tabulka);
                    TypPozadPod = new List<GInt32>() { 10, 20 };
                }
            }
            else if (sslEpkPlus == 1)
            {
                podminka = (GString)string.Format("{0}.typ_pozad_pod in (?,?,?,?", tabulka);
                TypPozadPod = new List<GInt32>() { 10, 20, 30, 40 };
            }
            else if (sslEpkPlus == 2)
            {
                podminka = (GString)string.Format("{0}.typ_pozad_pod in (?,?,?,?,?", tabulka);
                TypPozadPod = new List<GInt32>() { 10, 20, 30, 40, 50 };
            }
            else if (sslEpkPlus == 3)
            {
                podminka = (GString)string.Format("{0}.typ_pozad_pod in (?,?,?,?,?,?,?", tabulka);
                TypPozadPod = new List<GInt32>() { 10, 20, 30, 40, 50, 60, 100 };
            }
            else
            {
                podminka = (GString)string.Format("{0}.typ_pozad_pod in (?,?,?", tabulka);
                TypPozadPod = new List<GInt32>() { 10, 20, 30 };
            }

            // These three values are appended after the base set, in the same order as the three
            // extra placeholders.
            if (sslEpkPlus2 == 1)
            {
                TypPozadPod.Add(1050);
                TypPozadPod.Add(1080);
                TypPozadPod.Add(1090);
                podminka += ",?,?,?";
            }

            // Every branch above leaves the list open, so it is closed here in all cases.
            podminka += ")";
            return podminka;
        }

        /// <summary>
        /// Returns a WHERE fragment with one placeholder and sets IxsParam to the session value
        /// bound to it. The fragments for 2 and 3 name wflspid and ginspod, and the one for 4 names
        /// ginsfun, so a caller using them must add those tables to FROM, as
        /// Trans_Commit_GetRqAfterDeadline does.
        /// </summary>
        private GString GetAllRqCountKomu(GInt32 Supervisor, ref GString IxsParam, bool IsActiveTable = true)
        {
            string tabulka = (IsActiveTable ? "wflszps" : "wflhzps");
            GString result = new GString("");
            // Value 1 gives an empty fragment and an empty parameter, which the caller treats as
            // no addressee restriction.
            if (Supervisor == 1)
            {
                result = new GString("");
                IxsParam = new GString("");
            }
            else if (Supervisor == 2)
            {
                result = new GString(string.Format("{0}.ixp = wflspid.ixp and wflspid.ixs_su_akt = ginspod.ixs_su and ginspod.ixs_su = ?", tabulka));
                IxsParam = SessionInfo.IxsSu;
            }
            else if (Supervisor == 3)
            {
                result = new GString(string.Format("{0}.ixp = wflspid.ixp and wflspid.ixs_su_akt = ginspod.ixs_su and ginspod.ixs_nad = ?", tabulka));
                IxsParam = SessionInfo.IxsSu;
            }
            else if (Supervisor == 4)
            {
                result = new GString(string.Format("ginsfun.ixs_fun = {0}.ixs_fun_komu and ginsfun.ixs_ref = ?", tabulka));
                IxsParam = SessionInfo.IxsRef;
            }
            else
            {
                // Any other Supervisor value filters by the function index taken from the session.
                result = new GString(string.Format("{0}.ixs_fun_komu = ?", tabulka));
                IxsParam = SessionInfo.IxsFun;
            }

            return result;
        }

        /// <summary>
        /// Counts active rows whose planned date lies before today, that are unresolved (zpus_vyriz
        /// = 0) with aktivita 100, limited by addressee, request type and, when given, agenda.
        /// </summary>
        public GInt32 Trans_Commit_GetRqAfterDeadline(GInt32 Supervisor = null)
        {
            GServiceReadRequest<GEpkSouhrnCountsDto> gServiceReadRequest = new GServiceReadRequest<GEpkSouhrnCountsDto>();
            // A null list means no agenda filter; an empty list means nothing is allowed, so the
            // method throws instead of querying.
            List<GInt16> agendy = SetFiltrNaAgendyVZastupu();
            if (agendy != null && agendy.Count == 0)
            {
                throw new GNonFatalException(32000122, 32000005);
            }

            GSelectBuilder gSelectBuilder = new GSelectBuilder();
            gSelectBuilder.Add("count(*)", "EpkPoTerminu");
            GString IxsParam = new GString("");

            string podminkaKomu = (string)GetAllRqCountKomu(Supervisor, ref IxsParam);
            // Skipping the empty fragment also keeps the empty IxsParam from Supervisor = 1 from
            // being bound.
            if (podminkaKomu != "")
            {
                gSelectBuilder.Where(podminkaKomu, IxsParam);
            }

            // Going through GDate drops the time of day, so dnes is today's midnight and a row
            // planned for any time today is not yet overdue.
            GDateTime dnes = new GDateTime((DateTime)new GDate(DateTime.Now));
            gSelectBuilder.Where("wflszps.dat_vyriz_plan < ?", dnes);
            gSelectBuilder.Where("wflszps.zpus_vyriz = 0");
            gSelectBuilder.Where("wflszps.aktivita = 100");
            List<GInt32> TypPozadPod = new List<GInt32>();
            string sql = (string)GetAllRqCountTypPozadPod(ref TypPozadPod, IsActiveTable: true, SpecialCaseForSslEpkPlusEqualMinusOne: false);
            IGDbType[] parameters = TypPozadPod.ToArray();
            gSelectBuilder.Where(sql, parameters);

            if (agendy != null && agendy.Count > 0)
            {
                // One "?" per agenda, e.g. three agendas give "?,?,?", bound in list order.
                string updatePlaceholder = string.Join(",", agendy.Select((GInt16 agenda) => "?"));
                string sql2 = $"wflszps.typ_ag_prim in ({updatePlaceholder})";
                parameters = agendy.ToArray();
                gSelectBuilder.Where(sql2, parameters);
            }

            // The base table comes first; the tables needed by Supervisor 2, 3 or 4 follow as
            // further FROM entries.
            gSelectBuilder.From("vas.wflszps wflszps");

            // Pokud je supervisor 2 nebo 3, potřebujeme spojení s tabulkami wflspid a ginspod
            if (Supervisor == 2 || Supervisor == 3)
            {
                gSelectBuilder.From("vas.wflspid wflspid, vas.ginspod ginspod");
            }
            // Pokud je supervisor 4, potřebujeme i tabulku ginsfun
            else if (Supervisor == 4)
            {
                gSelectBuilder.From("vas.ginsfun ginsfun");
            }

            // The result is read from the EpkPoTerminu field of the single returned DTO.
            return gSelectBuilder.ExecuteRequest<GEpkSouhrnCountsDto>(this, gServiceReadRequest).Data.EpkPoTerminu;
        }

        /// <summary>
        /// Produces the summary counts with two queries. The one over wflszps fills every count
        /// except EpkPosouzenoSchvaleno, which comes from a second query over wflhzps and is copied
        /// into the first result. Both queries use the addressee restriction from
        /// AddKomuInSubstitutionCondition and the same agenda placeholders.
        /// </summary>
        private GEpkSouhrnZastupyCountsDto GetAllRqZastupyCount(GServiceListRequest<GPodpisovaKnihaPocetZadostiAllFilter> Rq)
        {
            logger.Debug("Spouštím načítání úvodních počtů pro EPK dle zástupů");

            // Fixed at 5, so both substitution conditions below are always added.
            int Nastaveni = 5;

            GServiceReadRequest<GEpkSouhrnZastupyCountsDto> gServiceReadRequest = new GServiceReadRequest<GEpkSouhrnZastupyCountsDto>();
            List<GInt16> agendy = SetFiltrNaAgendyVZastupu();
            if (agendy != null && agendy.Count == 0)
            {
                throw new GNonFatalException(32000121, 32000005);
            }

            // Built once and reused by both queries, since agendy is the same for each.
            string updatePlaceHolder = "";
            if (agendy != null && agendy.Count > 0)
            {
                updatePlaceHolder = string.Join(",", agendy.Select((GInt16 agenda) => "?"));
            }

            GSelectBuilder gSelectBuilder = new GSelectBuilder();
            List<GInt32> TypPozadPod = new List<GInt32>();
            string sql = (string)GetAllRqCountTypPozadPod(ref TypPozadPod, IsActiveTable: true, SpecialCaseForSslEpkPlusEqualMinusOne: false);
            List<GInt32> TypPozadPod2 = new List<GInt32>();
            // This set differs from the first only when ssl_epk_plus is -1, where it holds three
            // values instead of two; it is used for EpkVraceno and the history count.
            string sql2 = (string)GetAllRqCountTypPozadPod(ref TypPozadPod2, IsActiveTable: true, SpecialCaseForSslEpkPlusEqualMinusOne: true);
            List<IGDbType> datumy = new List<IGDbType>();
            IGDbType[] parameters = new IGDbType[0];
            parameters = TypPozadPod.ToArray();

            // The six colour counts are added only when the caller asked for the ColorsRq
            // fragment.
            if (CheckFragments(Rq.Fragments, "ColorsRq"))
            {
                gSelectBuilder.AddQm(string.Format("count(case when wflszps.uzo = '0' and wflszps.zpus_vyriz = 0 and {0} then 1 else null end) as White", sql), "", parameters);
                gSelectBuilder.AddQm(string.Format("count(case when wflszps.uzo = '1' and wflszps.zpus_vyriz = 0 and {0} then 1 else null end) as Red", sql), "", parameters);
                gSelectBuilder.AddQm(string.Format("count(case when wflszps.uzo = '2' and wflszps.zpus_vyriz = 0 and {0} then 1 else null end) as Green", sql), "", parameters);
                gSelectBuilder.AddQm(string.Format("count(case when wflszps.uzo = '3' and wflszps.zpus_vyriz = 0 and {0} then 1 else null end) as Blue", sql), "", parameters);
                gSelectBuilder.AddQm(string.Format("count(case when wflszps.uzo = '4' and wflszps.zpus_vyriz = 0 and {0} then 1 else null end) as Yellow", sql), "", parameters);
                gSelectBuilder.AddQm(string.Format("count(case when wflszps.uzo = '5' and wflszps.zpus_vyriz = 0 and {0} then 1 else null end) as Purple", sql), "", parameters);
            }

            GDateTime dnes = new GDateTime((DateTime)new GDate(DateTime.Now));
            int ginEpkUpdoter = Configuration.GetDatabaseParameter("gin_epk_updoter", 0);
            datumy.Add(dnes);
            // Each AddQm carries its own parameters in placeholder order; the date comes first
            // because its "?" precedes the type list in the expression.
            parameters = datumy.Concat(TypPozadPod).ToArray();
            // Both counts compare against today's midnight. A request planned for today or later
            // is therefore "before term", while one planned before today is counted in EpkPoTerminu.
            gSelectBuilder.AddQm(string.Format("count(case when wflszps.dat_vyriz_plan >= ? and wflszps.zpus_vyriz = 0 and {0} then 1 else null end) as EpkNevyrizenoPred", sql), "", parameters);
            gSelectBuilder.AddQm(string.Format("count(case when wflszps.dat_vyriz_plan < ? and wflszps.zpus_vyriz = 0 and {0} then 1 else null end) as EpkPoTerminu", sql), "", parameters);
            // Window from tomorrow's midnight to today's midnight plus gin_epk_updoter days, both
            // ends inclusive. With 3 it covers plan dates from day +1 up to the midnight that
            // starts day +3; with 0 the lower bound exceeds the upper, so the count is zero.
            datumy = new List<IGDbType>() { dnes.AddDays(1), dnes.AddDays(ginEpkUpdoter) };
            parameters = datumy.Concat(TypPozadPod).ToArray();
            gSelectBuilder.AddQm(string.Format("count(case when (wflszps.dat_vyriz_plan >= ? and wflszps.dat_vyriz_plan <= ?) and wflszps.zpus_vyriz = 0 and {0} then 1 else null end) as EpkNevyrizenoTesnePred", sql), "", parameters);
            parameters = TypPozadPod.ToArray();
            // Counts every unresolved row of the qualifying types regardless of date.
            gSelectBuilder.AddQm(string.Format("count(case when wflszps.zpus_vyriz = 0 and {0} then 1 else null end) as EpkPosouzeniSchvaleni", sql), "", parameters);
            parameters = TypPozadPod2.ToArray();
            gSelectBuilder.AddQm(string.Format("count(case when wflszps.zpus_vyriz = 2 and {0} then 1 else null end) as EpkVraceno", sql2), "", parameters);
            if (Nastaveni == 5)
            {
                AddKomuInSubstitutionCondition(ref gSelectBuilder, "wflszps");
            }

            // This filter applies to the whole query, so every conditional count above is also
            // limited to aktivita 100.
            gSelectBuilder.Where("wflszps.aktivita = 100");
            // updatePlaceHolder is non-empty only when agendy holds items, so agendy is never null
            // here.
            if (updatePlaceHolder != null && updatePlaceHolder != "")
            {
                string sql3 = $"wflszps.typ_ag_prim in ({updatePlaceHolder})";
                parameters = agendy.ToArray();
                gSelectBuilder.Where(sql3, parameters);
            }

            gSelectBuilder.From("vas.wflszps wflszps");
            // The query returns one row, mapped onto the DTO by the column aliases used above.
            GEpkSouhrnZastupyCountsDto data = gSelectBuilder.ExecuteRequest<GEpkSouhrnZastupyCountsDto>(this, gServiceReadRequest).Data;

            List<GInt32> TypPozadPod3 = new List<GInt32>();
            string sql4 = (string)GetAllRqCountTypPozadPod(ref TypPozadPod3, IsActiveTable: false, SpecialCaseForSslEpkPlusEqualMinusOne: false);
            List<GInt32> TypPozadPod4 = new List<GInt32>();
            string sql5 = (string)GetAllRqCountTypPozadPod(ref TypPozadPod4, IsActiveTable: false, SpecialCaseForSslEpkPlusEqualMinusOne: true);
            GSelectBuilder gSelectBuilder2 = new GSelectBuilder();
            // Counts rows in wflhzps resolved with zpus_vyriz = 1.
            gSelectBuilder2.Add("COUNT(*)", "EpkPosouzenoSchvaleno");
            if (Nastaveni == 5)
            {
                AddKomuInSubstitutionCondition(ref gSelectBuilder2, "wflhzps");
            }

            gSelectBuilder2.Where("wflhzps.zpus_vyriz = 1");
            gSelectBuilder2.Where("wflhzps.aktivita = 100");
            parameters = TypPozadPod4.ToArray();
            // Uses the type set built with the -1 special case enabled, the same rule as
            // EpkVraceno.
            gSelectBuilder2.Where($"{sql5}", parameters);

            if (updatePlaceHolder != null && updatePlaceHolder != "")
            {
                string sql6 = $"wflhzps.typ_ag_prim in ({updatePlaceHolder})";
                parameters = agendy.ToArray();
                gSelectBuilder2.Where(sql6, parameters);
            }

            gSelectBuilder2.From("vas.wflhzps wflhzps");
            // Reuses the read request of the first query; only EpkPosouzenoSchvaleno is taken from
            // this result.
            GEpkSouhrnZastupyCountsDto data2 = gSelectBuilder2.ExecuteRequest<GEpkSouhrnZastupyCountsDto>(this, gServiceReadRequest).Data;

            data.EpkPosouzenoSchvaleno = data2.EpkPosouzenoSchvaleno;

            // Získání všech fieldů z DTO objektu pomocí reflexe
            FieldInfo[] fields = typeof(GEpkSouhrnZastupyCountsDto).GetFields(BindingFlags.Public | BindingFlags.Instance);

            // Logování všech fieldů a jejich hodnot
            logger.Debug("Výpis počtů všech úvodních počtů za zástupy.");
            // GetFields returns public fields only, so any values the DTO exposes as properties
            // are not logged.
            foreach (FieldInfo field in fields)
            {
                logger.Debug($"{field.Name}: {field.GetValue(data)}");
            }

            return data;
        }

        /// <summary>
        /// Reports whether ElementToFind appears among Fragments; a null or empty array gives
        /// false. Each entry may hold a comma-separated list, and every part is trimmed and
        /// compared case-sensitively. Example: { "Counts, ColorsRq" } matches "ColorsRq", but not
        /// "colorsrq".
        /// </summary>
        internal bool CheckFragments(string[] Fragments, string ElementToFind)
        {
            if (Fragments == null)
            {
                return false;
            }

            if (Fragments.Length == 0)
            {
                return false;
            }

            return Fragments.Any(delegate (string element)
            {
                if (element.Contains(","))
                {
                    return element.Split(new char[1] { ',' }).Any((string part) => part.Trim() == ElementToFind);
                }

                return element.Trim() == ElementToFind;
            });
        }
    }
}
