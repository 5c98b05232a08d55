/*
 * Turns a list of wflspid filters into WHERE conditions and appends them to the caller's builder,
 * which is passed by ref. It returns the names of the tables those conditions refer to, so the
 * caller knows what to join. For each filter that has at least one operator/value pair, it finds
 * the filter's alias and switches on the filter id. Some cases write SQL with a "?" parameter
 * directly, and others build a substitute filter and hand it to AddPrechoziOhledFilter. Some cases
 * also read other filters in the same list, such as JenFunkce or RezimInformaceSystem, so the
 * whole list is enumerated more than once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
//using Telvovio.Adm.Server; // 005, not referenced by 057
using Telvovio.ControlsLogic.Server;
using Telvovio.Ele.Server;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ids2.Interface;
using Telvovio.Ids2.Server;
//using Telvovio.Psr.Server; // namespace declared by no part
//using Telvovio.Services.EventProcessorInterface; // namespace declared by no part
using Telvovio.Support.Database;
using Telvovio.Tools.DopisOnline;
using Telvovio.Wfl.Interface;
using IxsType = Telvovio.Gin.Interface.IxsType;
using GGinsfun = Telvovio.Gin.Server.GGinsfun;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Třída pro statickou nadstavbu pro wflspid / wflspidx
    /// </summary>
    public static partial class GWflspidStaticService
    {
        /// <summary>
        /// Returns a List rather than a set, so a table name appears once for every filter that
        /// adds it. Cases that only hand a filter to AddPrechoziOhledFilter, or that use a subquery
        /// on the main alias, add no name here.
        /// </summary>
        private static List<string> ApplyWhereInternal(ref GWhereBuilder whereBuilder, IEnumerable<GFilter<GWflspidFilter>> filters, string aliasPrefix, Func<GString, GString> makeCs, GDatabase database, GServerContext serverContext, bool useArchiveTable)
        {
            List<string> usedTables = new List<string>();
            IGConfiguration cfg = serverContext.GetConfiguration();
            IGSessionInfo sessionInfo = serverContext.GetSessionInfo();
            // Falls back to an empty string when there is no session or its IxsSu is null. Only
            // the ZJePripojenySpis case reads this value.
            string ixsSu = sessionInfo?.IxsSu is { } ixsSuObj && !ixsSuObj.IsNull ? sessionInfo.IxsSu.Value : string.Empty;
            // Holds the ids of all filters, including those without values, for AddFulltextWhere.
            // The projection is lazy, so it reflects the filters sequence each time it is
            // enumerated.
            IEnumerable<int> fulltextIds = filters.Select(x => (int)x.FilterId);

            // The main wflspid table, or its archive variant when useArchiveTable is set. This is
            // the name added for conditions on whereAlias.
            string whereTable = GetTableName(useArchiveTable);
            // Filters with an empty OperatorValueList produce no condition and add no table.
            foreach (GFilter<GWflspidFilter> filter in filters.Where(x => x.OperatorValueList.Any()))
            {
                string whereAlias = GetWhereAlias(filter.FilterId, aliasPrefix);
                // This check runs before the switch, so a filter without an alias is dropped even
                // in cases that build their column from aliasPrefix rather than whereAlias.
                if (string.IsNullOrWhiteSpace(whereAlias))
                {
                    // Inside the switch, continue moves to the next filter and skips the table
                    // bookkeeping after the condition.
                    continue;
                }

                switch (filter.FilterId)
                {
                    case GWflspidFilter.nazev:
                        GString nazev = filter.Value as GString;
                        if (nazev == null || nazev.IsNull)
                        {
                            continue;
                        }

                        // The searched value goes through the caller's makeCs before it is
                        // compared with the NazevCs column of the main alias.
                        whereBuilder.Add($"{whereAlias}.{GWflspidFilter.NazevCs}", filter.Operator, makeCs(nazev));
                        usedTables.Add(whereTable);
                        break;
                    case GWflspidFilter.TransSu:
                        {
                            // Spis v přepisu
                            GString transSu = filter.Value as GString;
                            // Whitespace-only text counts as absent here, while ElekSpis below
                            // rejects only null or empty text.
                            if (transSu is null || transSu.IsNullOrWhiteSpace)
                            {
                                continue;
                            }

                            // The "?" placeholder is bound to transSu. The condition uses a
                            // subquery on the main alias, so no table name is added.
                            whereBuilder.Add($"{whereAlias}.ixp IN (SELECT spivzup.ixp FROM vas.spivzup spivzup WHERE spivzup.ixs_zup = ?)", transSu);
                            break;
                        }
                    case GWflspidFilter.ElekSpis:
                        // Parse is used instead of a cast, so a value that is not a GString is
                        // converted rather than rejected.
                        GString elekSpis = GString.Parse(filter.Value);
                        if (elekSpis == null || elekSpis.IsNullOrEmpty)
                        {
                            continue;
                        }

                        // AddFulltextWhere gets the ids of every filter in the list, not only this
                        // one.
                        AddFulltextWhere(ref whereBuilder, whereAlias, elekSpis, makeCs, fulltextIds, serverContext);

                        break;
                    case GWflspidFilter.ZuctovatPiznakNevyrizene:
                        GBoolean zuctovatNevyrizeneValue = GBoolean.Parse(filter.Value);
                        // Only an explicit true applies the condition. Null or false leave the
                        // result set unfiltered.
                        if (zuctovatNevyrizeneValue == null || zuctovatNevyrizeneValue.IsNull || !zuctovatNevyrizeneValue)
                        {
                            continue;
                        }

                        // Both SQL forms keep rows whose ixp is in the first subquery's set of
                        // files and not in the second one's. MSSQL gets an EXCEPT form, and other
                        // databases get an IN plus NOT IN pair.
                        if (database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
                        {
                            whereBuilder.Add($"{whereAlias}.ixp IN (  select d.ixp_spis   from vas.ssldspi d, vas.rakspid rr   where rr.ixp_vstup = d.ixp   and d.aktivita = 100   and rr.typ_ak  IN ( 10, 20, 30, 40, 50, 110, 120 )  EXCEPT  select d.ixp_spis   from vas.ssldspi d, vas.rakspid r   where d.ixp_spis is NOT null   AND r.ixp_vstup = d.ixp   and d.aktivita = 100   and r.typ_ak IN (  60, 70, 80, 90, 100 ))");
                        }
                        else
                        {
                            whereBuilder.Add($"{whereAlias}.ixp NOT IN (select d.ixp_spis from vas.ssldspi d, vas.rakspid r where d.ixp_spis is NOT null AND r.ixp_vstup = d.ixp and d.aktivita = 100 and r.typ_ak IN (  60, 70, 80, 90, 100 )) AND {whereAlias}.ixp  IN (select d.ixp_spis from vas.ssldspi d, vas.rakspid rr where rr.ixp_vstup = d.ixp and d.aktivita = 100 and rr.typ_ak  IN ( 10, 20, 30, 40,50,110,120 ))");
                        }

                        usedTables.Add(whereTable);
                        break;
                    case GWflspidFilter.TerminDo:
                        // The column is qualified as aliasPrefix plus the table name, so the
                        // caller must join wflster under that alias. The returned name tells it
                        // to.
                        whereBuilder.Add($"{aliasPrefix}wflster.dat_termin", filter);
                        usedTables.Add("wflster");
                        break;

                    case GWflspidFilter.OhledFunkceOd:
                    case GWflspidFilter.OhledSubjektOd:
                    case GWflspidFilter.OhledFunkceDo:
                    case GWflspidFilter.OhledSubjektDo:
                        // The column name is the enum member's name with any "_wflstop" suffix
                        // removed. A name without that suffix is used unchanged.
                        whereBuilder.Add($"{aliasPrefix}wflstop.{filter.FilterId.ToString().Replace("_wflstop", "")}", filter);
                        usedTables.Add("wflstop");
                        break;
                    case GWflspidFilter.OhledNaAgendu:
                        // The agenda filter becomes a Like filter on OhledFunkceOd that uses the
                        // first value. No table name is added for it here.
                        AddPrechoziOhledFilter(ref whereBuilder, new GFilter<GWflspidFilter>(GWflspidFilter.OhledFunkceOd, OperatorEnum.Like, filter.Values.First()));
                        break;
                    case GWflspidFilter.OhledNaAgenduSubjekt:
                        AddPrechoziOhledFilter(ref whereBuilder, new GFilter<GWflspidFilter>(GWflspidFilter.OhledSubjektOd, OperatorEnum.Like, filter.Values.First()));
                        break;
                    case GWflspidFilter.OhledNaAgenduWithoutSubjFun:
                        // Cases like this one add no condition. They are listed so the default
                        // branch does not turn them into a column on the main table.
                        break;
                    case GWflspidFilter.DatVypraveniOd:
                    case GWflspidFilter.DatPredaniOd:
                    case GWflspidFilter.DatPlatnostiOd:
                    case GWflspidFilter.RozeslatZpOd:
                    case GWflspidFilter.SpusteniUdalostiOd:
                    case GWflspidFilter.SpusteniUdalostiOdOpak:
                        // Follows the same pattern as the wflstop group, with "_wflhtop" removed
                        // from the member name.
                        whereBuilder.Add($"{aliasPrefix}wflhtop.{filter.FilterId.ToString().Replace("_wflhtop", "")}", filter);
                        usedTables.Add("wflhtop");
                        break;
                    case GWflspidFilter.DatPrevzetiOddOd:
                    case GWflspidFilter.DatPrevzetiOddDo:
                    case GWflspidFilter.DatPrednostOd:
                    case GWflspidFilter.DatPrednostDo:
                    case GWflspidFilter.DatOhledOd:
                    case GWflspidFilter.DatOhledDo:
                    case GWflspidFilter.OdeslaniDo:
                        // Picks wflhupixx for archive queries. The same condition is also added on
                        // wflhupi, so both names are returned. Without the archive, one identical
                        // condition is added twice.
                        var archiveTableName = useArchiveTable ? "wflhupixx" : "wflhupi";
                        whereBuilder.Add($"{aliasPrefix}{archiveTableName}.{filter.FilterId.ToString().Replace("_wflhupi", "")}", filter);
                        usedTables.Add(archiveTableName);
                        whereBuilder.Add($"{aliasPrefix}wflhupi.{filter.FilterId.ToString().Replace("_wflhupi", "")}", filter);
                        usedTables.Add("wflhupi");
                        break;
                    case GWflspidFilter.JinaFunkceVOhledu:
                        // Only a non-null true value restricts rows to those where the two
                        // functions differ. wflhupi is returned for any value.
                        if (filter.Value is GBoolean jinaFunkce && !jinaFunkce.IsNull && jinaFunkce.Value)
                        {
                            whereBuilder.Add($"{aliasPrefix}wflhupi.ixs_fun_od <> {aliasPrefix}wflhupi.ixs_fun_do");
                        }

                        usedTables.Add("wflhupi");
                        break;
                    case GWflspidFilter.TarViewerOd:
                        AddPrechoziOhledFilter(ref whereBuilder, new GFilter<GWflspidFilter>(GWflspidFilter.OhledFunkceDo, OperatorEnum.Like, filter.Values.First()));
                        break;
                    case GWflspidFilter.TarViewerOdOpak:
                        // Scans the whole filter list, and the last JenFunkce or TarViewerOd entry
                        // wins. For example, JenFunkce true with a non-null TarViewerOd skips the
                        // subject condition, while JenFunkce false always adds it.
                        bool isSubjPodatelSet = false;
                        bool jenFunkce = false;

                        foreach (var item in filters)
                        {
                            if (item.FilterId == GWflspidFilter.JenFunkce)
                            {
                                jenFunkce = item.Value.Equals(new GBoolean(true));
                            }
                            else if (item.FilterId == GWflspidFilter.TarViewerOd)
                            {
                                isSubjPodatelSet = !item.Value.IsNull;
                            }
                        }

                        // The condition is skipped only when both flags are set.
                        if (!jenFunkce || !isSubjPodatelSet)
                        {
                            AddPrechoziOhledFilter(ref whereBuilder, new GFilter<GWflspidFilter>(GWflspidFilter.OhledSubjektDo, OperatorEnum.Like, filter.Values.First()));
                        }

                        break;
                    case GWflspidFilter.SubjektDoOhledu:
                        break;
                    case GWflspidFilter.SubjektDoOhleduViewer:
                        // Needs a DTO filter carrying a SubjektSelectedInfo with a non-null Ixs.
                        // Any other shape adds nothing.
                        if (filter is GDtoFilter<GWflspidFilter> gdtoFilter && gdtoFilter.Dto is SubjektSelectedInfo subjektDo && !subjektDo.Ixs.IsNull)
                        {
                            GString foundSubjIxs = GString.Null;
                            // A selected function adds a function condition, and its owning
                            // subject is then looked up through GetDetailFunkce. Any other type is
                            // already a subject id.
                            if (subjektDo.TypeIxs == IxsType.IxsFun)
                            {
                                AddPrechoziOhledFilter(ref whereBuilder, new GFilter<GWflspidFilter>(GWflspidFilter.OhledFunkceOd, OperatorEnum.Like, subjektDo.Ixs));
                                foundSubjIxs = new GGinsfun().GetDetailFunkce(subjektDo.Ixs).ixs_su;
                            }
                            else
                            {
                                foundSubjIxs = subjektDo.Ixs;
                            }

                            // The subject condition is added in both branches, using either the
                            // looked-up subject or the selected one.
                            AddPrechoziOhledFilter(ref whereBuilder, new GFilter<GWflspidFilter>(GWflspidFilter.OhledSubjektOd, OperatorEnum.Like, foundSubjIxs));

                            usedTables.Add("wflstop");
                        }

                        break;
                    case GWflspidFilter.SubjektDoOhleduA:
                        if (filter is GDtoFilter<GWflspidFilter> gdtoFilterA && gdtoFilterA.Dto is SubjektSelectedInfo subjektDoA && !subjektDoA.Ixs.IsNull)
                        {
                            // Works like SubjektDoOhleduViewer but on the Do columns, and it
                            // honours JenFunkce from the same filter list.
                            bool subjektDoWasFunction = false;
                            bool useFilter = false;
                            GString foundSubjIxs = GString.Null;
                            foreach (var item in filters)
                            {
                                if (item.FilterId == GWflspidFilter.JenFunkce)
                                {
                                    useFilter = item.Value.Equals(new GBoolean(true));
                                }
                            }

                            if (subjektDoA.TypeIxs == IxsType.IxsFun)
                            {
                                AddPrechoziOhledFilter(ref whereBuilder, new GFilter<GWflspidFilter>(GWflspidFilter.OhledFunkceDo, OperatorEnum.Like, subjektDoA.Ixs));
                                subjektDoWasFunction = true;
                                foundSubjIxs = new GGinsfun().GetDetailFunkce(subjektDoA.Ixs).ixs_su;
                            }
                            else
                            {
                                foundSubjIxs = subjektDoA.Ixs;
                            }

                            // Equivalent to not (useFilter and subjektDoWasFunction). For example,
                            // with JenFunkce true and a function selected, only the function
                            // condition is applied. With JenFunkce true and a subject selected,
                            // the subject condition is still applied.
                            if (!useFilter || (useFilter && !subjektDoWasFunction))
                            {
                                AddPrechoziOhledFilter(ref whereBuilder, new GFilter<GWflspidFilter>(GWflspidFilter.OhledSubjektDo, OperatorEnum.Like, foundSubjIxs));
                            }

                            usedTables.Add("wflstop");
                        }

                        break;
                    // JenFunkce produces no condition itself. Its value is only read by the
                    // TarViewerOdOpak and SubjektDoOhleduA cases.
                    case GWflspidFilter.JenFunkce:
                        break;
                    case GWflspidFilter.ixb_wflsepx:
                        // CreateWhereIxbWflsepx builds the whole condition from the alias,
                        // operator and value, and wflsepx is returned for joining.
                        whereBuilder.Add(CreateWhereIxbWflsepx(whereAlias, filter.Operator, filter.Value));
                        usedTables.Add("wflsepx");
                        break;
                    case GWflspidFilter.VZTustouLhutou:
                        if (filter.Value is GBoolean vzTustouLhutouValue && !vzTustouLhutouValue.IsNull && vzTustouLhutouValue.Value)
                        {
                            // A true value expands into every filter of the agenda filter set
                            // built from the configuration. False or null adds nothing.
                            AddPrechoziOhledFilters(ref whereBuilder, CreateOhledNaAgenduFilter(cfg).GetFilters());
                        }

                        break;
                    case GWflspidFilter.Infosystem:
                        // The mode is read from the RezimInformaceSystem filter in the same list,
                        // with ids compared as ints. It must be a non-blank GString, otherwise
                        // this filter is ignored.
                        var typInfo = filters.FirstOrDefault(x => (int)x.FilterId == (int)GWflspidFilter.RezimInformaceSystem)?.Value as GString;
                        if (filter is not null && typInfo is not null && !typInfo.IsNullOrWhiteSpace)
                        {
                            GWflspidFilter subjFun;
                            // The mode code picks the date column: DP selects DatPodani, DV
                            // selects DatVyrizeni and DZ selects DatZalozeni. Any other code
                            // throws.
                            switch (typInfo.Value)
                            {
                                case "DP":
                                    subjFun = GWflspidFilter.DatPodani;
                                    break;
                                case "DV":
                                    subjFun = GWflspidFilter.DatVyrizeni;
                                    break;
                                case "DZ":
                                    subjFun = GWflspidFilter.DatZalozeni;
                                    break;
                                default:
                                    throw new GArgumentOutOfRangeException(32150307, 32150013, GThisAssembly.Assembly);
                            }

                            // Values[0] and Values[1] are cast to GDateTime as the range start and
                            // end. They are widened by ResolveDateTimeOd and ResolveDateTimeDo
                            // into an inclusive pair of conditions.
                            var dateOd = IGWflCommon.ResolveDateTimeOd((GDateTime)filter.Values[0]);
                            var dateDo = IGWflCommon.ResolveDateTimeDo((GDateTime)filter.Values[1]);
                            AddPrechoziOhledFilter(ref whereBuilder, new GFilter<GWflspidFilter>(subjFun, new GOperatorValue(OperatorEnum.GreaterThanOrEquals, dateOd)));
                            AddPrechoziOhledFilter(ref whereBuilder, new GFilter<GWflspidFilter>(subjFun, new GOperatorValue(OperatorEnum.EqualsOrLessThan, dateDo)));
                        }

                        break;
                    case GWflspidFilter.OdmitnoutSpatnouAKZaNepreukazatelne:
                        break;
                    case GWflspidFilter.RezimProcesu:
                        if (filter.Value is GBoolean podleFunkceValue && !podleFunkceValue.IsNull)
                        {
                            bool podleFunkce = podleFunkceValue.Value;
                            // True filters on the session's function, and false filters on the
                            // session's subject.
                            AddPrechoziOhledFilter(ref whereBuilder, new GFilter<GWflspidFilter>(podleFunkce ? GWflspidFilter.FunkceViewer : GWflspidFilter.SubjektViewer, podleFunkce ? sessionInfo.IxsFun : sessionInfo.IxsSu));
                        }

                        break;
                    case GWflspidFilter.RypCilSpis:
                        // The wflsdcj cases share one pattern: the column is the member name with
                        // "_wflsdcj" removed, qualified by aliasPrefix.
                        whereBuilder.Add($"{aliasPrefix}wflsdcj.{filter.FilterId.ToString().Replace("_wflsdcj", "")}", filter);
                        usedTables.Add("wflsdcj");
                        break;
                    case GWflspidFilter.ElekDoruceniDo:
                        whereBuilder.Add($"{aliasPrefix}wflsdcj.{filter.FilterId.ToString().Replace("_wflsdcj", "")}", filter);
                        usedTables.Add("wflsdcj");
                        break;
                    case GWflspidFilter.ElekDoruceniOd:
                        whereBuilder.Add($"{aliasPrefix}wflsdcj.{filter.FilterId.ToString().Replace("_wflsdcj", "")}", filter);
                        usedTables.Add("wflsdcj");
                        break;
                    case GWflspidFilter.PouzePripojeneSpisy:
                        whereBuilder.Add($"{aliasPrefix}wflsdcj.{filter.FilterId.ToString().Replace("_wflsdcj", "")}", filter);
                        usedTables.Add("wflsdcj");
                        break;
                    case GWflspidFilter.PodleState:
                        whereBuilder.Add($"{aliasPrefix}wflsdcj.{filter.FilterId.ToString().Replace("_wflsdcj", "")}", filter);
                        usedTables.Add("wflsdcj");
                        break;

                    case GWflspidFilter.ZJePripojenySpis:
                        // The filter's own value is ignored. The condition uses the session
                        // subject from ixsSu and keeps files found in wflhtop with that target
                        // subject, a set dat_cil and priz_spis = 1.
                        whereBuilder.Add($"{aliasPrefix}wflsdcj.ixp_spis IN (SELECT DISTINCT ixp FROM vas.wflhtop WHERE ixs_su_cil = ? AND NOT dat_cil is null AND priz_spis = 1)", new GString(ixsSu));
                        usedTables.Add("wflsdcj");
                        break;
                    case GWflspidFilter.MaUkoly:
                        // A value that is not a GString, or is blank, skips the filter.
                        GString taskTyp = filter.Value as GString;
                        if (filter == null || taskTyp == null || taskTyp.IsNullOrWhiteSpace)
                        {
                            continue;
                        }

                        // Matches target functions that share the same ixs_ref as the function
                        // passed in the parameter.
                        whereBuilder.Add($"{aliasPrefix}wflstop.ixs_fun_cil IN (SELECT ixs_fun FROM vas.ginsfun WHERE ixs_ref = (SELECT ixs_ref FROM vas.ginsfun g WHERE g.ixs_fun = ?))", taskTyp);
                        usedTables.Add("wflstop");

                        break;

                    // Typ spisu protokol - ktg_ag == 10
                    case GWflspidFilter.TypSpisuProtokol:

                        GBoolean typSpisuProtokol = filter.Value as GBoolean;
                        // Only a true flag adds the catalogue condition. No table name is added
                        // because it is a subquery on the main alias.
                        if (typSpisuProtokol == null || !typSpisuProtokol.Value)
                        {
                            continue;
                        }

                        whereBuilder.Add($"{whereAlias}.typ_ag IN (SELECT typ_ag FROM vas.ginctag t WHERE t.ktg_ag = 10)");
                        break;

                    // typ spisu je podle katalogu
                    case GWflspidFilter.TypSpisu:
                        // A value that is not a GInt16 becomes null through the as cast and is
                        // skipped.
                        GInt16 typspisu = filter.Value as GInt16;
                        if (typspisu == null || typspisu.IsNull)
                        {
                            continue;
                        }

                        whereBuilder.Add($"{whereAlias}.ktg_typ IN (SELECT ktg_typ FROM vas.ginckat ginckat WHERE ginckat.typ_ag = ?)", typspisu);
                        break;

                    case GWflspidFilter.MaKatalog:
                        // CreateWhereIxsCarWflspri builds the condition on the main alias, and no
                        // table name is added.
                        whereBuilder.Add(CreateWhereIxsCarWflspri(whereAlias, filter.Operator, filter.Value));
                        break;
                    case GWflspidFilter.PrirazeneKeStudiu:
                        // Runs a chain of lookups: session function, then the referent of that
                        // function, then all functions of that referent. It stops at the first
                        // empty step.
                        GBoolean prirazeneKeStudiuValue = filter.Value as GBoolean;
                        if (prirazeneKeStudiuValue == null || prirazeneKeStudiuValue.IsNull || !prirazeneKeStudiuValue.Value)
                        {
                            continue;
                        }

                        GString currentUser = sessionInfo.IxsFun;
                        if (currentUser == null || currentUser.IsNullOrWhiteSpace)
                        {
                            continue;
                        }

                        var refUzivatele = new GGinsfunService().IxsRefReferentaNaFunkci(currentUser, false);
                        if (refUzivatele == null || refUzivatele.IsNullOrWhiteSpace)
                        {
                            continue;
                        }

                        var refFuncnici = new GGinsrefService().FunkceReferenta(refUzivatele);
                        // The referent's functions become a FunkceViewer filter.
                        AddPrechoziOhledFilter(ref whereBuilder, new GFilter<GWflspidFilter>(GWflspidFilter.FunkceViewer, refFuncnici));
                        break;

                    case GWflspidFilter.DefinovaneSpisoveZnakyFilterDto:
                        // Applies only when the DTO's UseFilter is a non-null true.
                        if (filter is GDtoFilter<GWflspidFilter> gDtoFilter &&
                            gDtoFilter.Dto is GDefinovaneSpisoveZnakyFilterDto dto &&
                            dto.UseFilter?.IsNull == false &&
                            dto.UseFilter.Value)
                        {
                            // Null, null-valued and blank codes are dropped before deciding
                            // whether any codes remain.
                            GString[] znaky = dto.SpisoveZnaky?.Where(x => x != null && !x.IsNull && !x.IsNullOrWhiteSpace).ToArray();
                            if (znaky != null && znaky.Length > 0)
                            {
                                AddPrechoziOhledFilter(ref whereBuilder, new GFilter<GWflspidFilter>(GWflspidFilter.SpisovyZnak, znaky));
                            }
                            else
                            {
                                // With no usable codes, a Like and a NotLike on the same value are
                                // added under filter id 0, so a row would have to both match and
                                // not match that pattern.
                                GString doNotFindValue = new GString("-doNotFind--");
                                AddPrechoziOhledFilter(ref whereBuilder, new GFilter<GWflspidFilter>(0, OperatorEnum.Like, doNotFindValue));
                                AddPrechoziOhledFilter(ref whereBuilder, new GFilter<GWflspidFilter>(0, OperatorEnum.NotLike, doNotFindValue));
                            }
                        }

                        break;

                    case GWflspidFilter.DatZalozeni:
                    case GWflspidFilter.DatPodani:
                    case GWflspidFilter.DatVyrizeni:
                        // Each operator/value pair is handled separately. A lower bound goes
                        // through ResolveDateTimeOd, EqualsOrLessThan and NotBetween go through
                        // ResolveDateTimeDo, and any other operator keeps its raw value.
                        if (filter.HasMultipleValue)
                        {
                            foreach (var op in filter.OperatorValueList)
                            {
                                GDateTime d = GDateTime.Null;
                                switch (op.Operator)
                                {
                                    case OperatorEnum.GreaterThanOrEquals:
                                        d = IGWflCommon.ResolveDateTimeOd((GDateTime)op.Value);
                                        AddPrechoziOhledFilter(ref whereBuilder, new GFilter<GWflspidFilter>(filter.FilterId, new GOperatorValue(op.Operator, d)));
                                        break;
                                    case OperatorEnum.EqualsOrLessThan:
                                        d = IGWflCommon.ResolveDateTimeDo((GDateTime)op.Value);
                                        AddPrechoziOhledFilter(ref whereBuilder, new GFilter<GWflspidFilter>(filter.FilterId, new GOperatorValue(op.Operator, d)));
                                        break;
                                    case OperatorEnum.NotBetween:
                                        d = IGWflCommon.ResolveDateTimeDo((GDateTime)op.Value);
                                        AddPrechoziOhledFilter(ref whereBuilder, new GFilter<GWflspidFilter>(filter.FilterId, new GOperatorValue(op.Operator, d)));
                                        break;
                                    default:
                                        AddPrechoziOhledFilter(ref whereBuilder, new GFilter<GWflspidFilter>(filter.FilterId, new GOperatorValue(op.Operator, op.Value)));
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // A single value compares the column named after the enum member on
                            // the main alias. Unlike the default branch, it adds no table name.
                            whereBuilder.Add($"{whereAlias}.{filter.FilterId}", filter);
                        }

                        break;

                    default:
                        // Any other filter maps directly to the column named after its enum member
                        // on the main alias, and the main table is returned.
                        whereBuilder.Add($"{whereAlias}.{filter.FilterId}", filter);
                        usedTables.Add(whereTable);
                        break;
                }
            }

            // Table names are returned in the order the filters added them, with any duplicates
            // kept.
            return usedTables;
        }
    }
}
