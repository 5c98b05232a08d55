/*
 * Builds, counts and edits the pro, stv and vla metadata of one document, keyed either by ixx or
 * by the sxs and typ_obj pair, as GGinVlastnostiDataService.ValidateIxxSxs decides. Reads take
 * flat rows from select builders and fold them into a nested pro → stv → vla tree numbered by
 * por_cislo and virtual_por_cislo. Counts build count(*) queries over the vas.gin* tables. Add,
 * remove and copy operations run gspg_* procedure wrappers and then write values through
 * GGinVlastnostiDataService. Each operation has an interface entry that opens its own transaction
 * and a public overload with a newTransaction flag, so AddByType and RemovePro can call other
 * operations inside the caller's transaction.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
//using Telvovio.Ginis.DbModel.Exceptions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// Members used below but not declared here, such as Configuration, ServerContext, Database,
    /// SessionInfo, Log, CreateServer, FillDto, Commit and Rollback, come from GAppLogicService or
    /// the other base types. The Trans_* methods hold the logic. They expect the wrapper overloads
    /// at the end of the class to prepare the server context and to own commit, rollback and
    /// disconnect.
    /// </summary>
    public class GGinVlastnostiDocumentMetaService : GAppLogicService<GGinVlastnostiMetaDto, FilterGinVlastnosti>, IGGinVlastnostiDocumentMetaService, ELDENIAServerGenerator482
    {
        /// <summary>
        /// Runs the document-scoped list query shared by Trans_List, Trans_Commit_RemovePro and
        /// Trans_Commit_AddByType. T picks the row type the result is filled into, so the same
        /// query gives GSeznamVlastnostiDtoExtended rows for listing and GGinVlastnostMetaDto rows
        /// for the meta lookups. The filters in rq decide both the key form and the WHERE clause.
        /// </summary>
        private GServiceListResponse<T> ListVlaMetaForDocument<T>(GServiceListRequest<FilterGinVlastnosti> rq) where T : class, IGDto, new()
        {
            // First guess of the key form, taken from the request filters: true selects the ixx
            // form, false the sxs and typ_obj form.
            bool isIxx = GGinVlastnostiDataService.ValidateIxxSxs(rq.Filters);

            // isIxx is passed by ref, so building the WHERE may change it. SelectList below must
            // therefore run after this call and use the value it leaves.
            var where = GGinVlastnostiDataService.VytvorIxxSxxWhere(rq.Filters, ref isIxx, ServerContext);
            // The select builder is chosen for the final key form, so its source matches the WHERE
            // built just above.
            GSelectBuilder select = GGinVlastnostiDataService.SelectList(Configuration, ServerContext, isIxx);

            // The select may carry UNION branches. Collecting the main builder and every branch
            // from GetUnion lets the same document filter reach each part of the union, not just
            // the first select.
            var children = new List<GSelectBuilder> { select };
            children.AddRange(select.GetUnion());
            children.ForEach(s => s.Where(where));

            // Runs the filtered query against rq through this service and returns the rows as T.
            return select.Where(where).ExecuteRequest<T>(this, rq);
        }

        #region list
        //Trans service
        public GServiceListResponse<GSeznamVlastnostiDtoExtended> Trans_List(GServiceListRequest<FilterGinVlastnosti> rq)
        {
            // Same document query as the meta lookups, with the rows filled as
            // GSeznamVlastnostiDtoExtended for the caller.
            var listResponse = ListVlaMetaForDocument<GSeznamVlastnostiDtoExtended>(rq);

            // TrimValuesForUser runs on every returned row, so callers get trimmed values. An
            // empty result skips the loop and is returned as is.
            foreach (var dto in listResponse.Data)
            {
                dto.TrimValuesForUser();
            }

            return listResponse;
        }

        /// <summary>
        /// Folds the flat rows of one document into a tree: each pro entry in result.vla_meta holds
        /// Struktury, and each of those holds Vlastnosti. Entries loaded through ListExtProps and
        /// ListPro act as templates that rows can claim; a row with no matching entry creates new
        /// ones. A second pass numbers what no row claimed, and the list is then sorted by
        /// virtual_por_cislo. Trans_Commit_AddByType returns this tree after its adds.
        /// </summary>
        public GServiceReadResponse<GGinVlastnostiMetaDto> Trans_Read(GServiceReadRequest<GGinVlastnostiMetaReadDto> rq)
        {
            // The result is built from rq.Data before the null test, so a null rq.Data still
            // yields a response object, just without a tree.
            var result = new GGinVlastnostiMetaDto(rq.Data);
            if (rq.Data is null)
            {
                return result;
            }

            // Here the key form comes from the explicit ixx, sxs and typ_obj of the read DTO
            // rather than from request filters.
            var isIxx = GGinVlastnostiDataService.ValidateIxxSxs(rq.Data.ixx, rq.Data.sxs, rq.Data.typ_obj);

            // filterUrovenVla is passed straight to the select builder along with the key. This is
            // the only place Trans_Read uses it.
            var select = GGinVlastnostiDataService.SelectList(Configuration, ServerContext, isIxx, rq.Data.ixx, rq.Data.sxs, rq.Data.typ_obj, rq.Data.filterUrovenVla);

            // Only the Meta and Rpp fragments are requested, which decides the column groups
            // FillDto fills into each row.
            IList<GSeznamVlastnostiDtoExtended> data = FillDto<GSeznamVlastnostiDtoExtended>(select.ForRequest(new GServiceListRequest<FilterGinVlastnosti> { Fragments = [GVlastnostiFragment.Meta.ToString(), GVlastnostiFragment.Rpp.ToString()] }));

            // vla_meta starts empty on every call. Extension templates and pro-list entries are
            // added before the row loop so rows can match against them.
            result.vla_meta = [];
            List<GGinProfilMetaDto> extProps = null;
            // Templates are loaded only when extPropsFilter is set. Without it, extProps and
            // proList stay null and every pro entry comes from the rows themselves.
            if (rq.Data.extPropsFilter != null)
            {
                var extPropsService = CreateServer<GGinVlastnostiMetaService>();
                // The four fragments also load the nested Struktury and Vlastnosti, because the
                // row loop searches those arrays on each template. The null-conditional chain
                // turns a missing response or missing data into a null list instead of an
                // exception.
                extProps = extPropsService.ListExtProps(new GServiceListRequest<FilterOvl>
                {
                    FilterDto = rq.Data.extPropsFilter,
                    Fragments = ["*",
                                "Struktury",
                                "Vlastnosti",
                                "Struktury.Vlastnosti"]
                }, false)?.Data?.ToList();

                IList<GGinProfilMetaDto> proList = null;
                // The ixs_typ lookup sits inside the extPropsFilter branch, so an ixs_typ sent
                // without an extPropsFilter loads no pro list.
                if (rq.Data.ixs_typ != null)
                {
                    var gginvtvlService = CreateServer<GGinVlastnostiMetaService>();
                    // Looks up the rows whose typ_obj equals rq.Data.ixs_typ. Their ixs values
                    // select the pro entries loaded next, and their aktivita is copied onto those
                    // entries.
                    var list = gginvtvlService.ListTvlIxsRpp(new GServiceListRequest<FilterTvl> { Filters = [GFilterExtensions.FilterEqual(FilterTvl.typ_obj, rq.Data.ixs_typ)] }, false)?.Data;
                    if (list.Count > 0)
                    {
                        var proService = CreateServer<GGinVlastnostiMetaService>();
                        // Every pro whose ixs_pro is among the ixs values found is loaded in one
                        // call, with the same nested fragments as the extension templates.
                        proList = proService.ListPro(new GServiceListRequest<FilterListPro> {
                            Filters = [GFilterExtensions.FilterIn(FilterListPro.ixs_pro, list.Select(it => it.ixs).ToArray())],
                            Fragments = ["*",
                                        "Struktury",
                                        "Vlastnosti",
                                        "Struktury.Vlastnosti"]
                        }, false).Data;

                        foreach (var pro in proList)
                        {
                            // aktivita_ext is copied from the first list row whose ixs equals the
                            // pro's ixs_pro. ListPro was filtered by those same ixs values.
                            pro.aktivita_ext = list.FirstOrDefault(it => it.ixs == pro.ixs_pro).aktivita;
                        }
                    }
                }

                // Extension templates are added before pro-list entries. The row loop takes the
                // first match, so an extension template wins over a pro-list entry with the same
                // ixs_pro and por_cislo.
                if (extProps != null)
                {
                    foreach (var fProp in extProps)
                    {
                        // isExtProp marks these entries so the fallback below can set them aside
                        // when several unnumbered candidates compete for one row.
                        fProp.isExtProp = true;
                    }
                    result.vla_meta.AddRange(extProps);
                }

                if (proList != null)
                {
                    result.vla_meta.AddRange(proList);
                }
            }

            // Each row names one vla inside one stv inside one pro at a given por_cislo. The loop
            // finds or creates the three levels and stamps all three with the row's por_cislo.
            foreach (var row in data)
            {
                // Rows get TrimValues, not TrimValuesForUser. The RowTo* helpers trim the entries
                // they create for the user separately.
                row.TrimValues();

                // A row whose ixs_pro, ixs_stv and ixs_vla are all equal stands alone. For such a
                // row the pro and stv lookups accept any por_cislo; the vla lookup still does not.
                bool isSoleVla = row.ixs_vla == row.ixs_stv && row.ixs_stv == row.ixs_pro;

                // This query is deferred over result.vla_meta. It is evaluated at Any and
                // FirstOrDefault, before anything is added in this iteration. A match needs the
                // same ixs_pro and either the same por_cislo or a sole row.
                var metaList = result.vla_meta.Where(it => it.ixs_pro == row.ixs_pro && (it.por_cislo == row.por_cislo || isSoleVla));

                // Fallback for rows that found no numbered entry: only rows whose druh_vla is null
                // or 10 may claim an unnumbered template of the same druh_vla.
                if (!metaList.Any())
                {
                    if (row.druh_vla == null || row.druh_vla == 10)
                    {
                        // Only the row with the highest por_cislo among rows of its druh_vla and
                        // ixs_pro claims the template. Example: pro A has rows 1, 2 and 3 with
                        // druh_vla 10 and no numbered entries. Rows 1 and 2 keep an empty match;
                        // row 3 takes the template.
                        if (data.Where(it => it.druh_vla == row.druh_vla && it.ixs_pro == row.ixs_pro).Max(it => it.por_cislo) == row.por_cislo)
                        {
                            metaList = result.vla_meta.Where(it => it.ixs_pro == row.ixs_pro && it.por_cislo == null && it.druh_vla == row.druh_vla);
                            // If more than one unnumbered candidate carries an ixs_rpp, candidates
                            // whose isExtProp is null or IsNull are kept, so the non-extension
                            // entry is preferred. With one candidate or none, the list stays as it
                            // is.
                            if (metaList.Where(it => it.ixs_rpp != null && it.por_cislo == null).Count() > 1)
                            {
                                metaList = metaList.Where(it => it.isExtProp == null || it.isExtProp.IsNull);
                            }

                        }
                    }
                }

                // The first candidate wins, so the order in which templates were added to vla_meta
                // decides ties.
                var pro_meta = metaList.FirstOrDefault();

                if (pro_meta is null)
                {
                    // No entry matched. A row whose druh_vla is null or anything but 10 gets a new
                    // pro entry. A druh_vla 10 row that claimed nothing is only traced and
                    // skipped, so neither its stv nor its vla appears in the tree. Rows 1 and 2 of
                    // the example above end there.
                    if (row.druh_vla == null || row.druh_vla != 10)
                    {
                        pro_meta = RowToProfilMeta(row);
                        // samostatnaVlastnost records the sole shape; Trans_Commit_RemovePro reads
                        // it back to choose removal per occurrence.
                        pro_meta.samostatnaVlastnost = isSoleVla;
                        result.vla_meta.Add(pro_meta);
                    }
                    else
                    {
                        // The trace text joins the row's ixs_pro, ixs_stv, ixs_vla, por_cislo and
                        // druh_vla with '#' so the skipped row can be identified.
                        Log.Trace($"Nalezena vícečetná rozšiřující vlastnost. {row.ixs_pro + "#" + row.ixs_stv + "#" + row.ixs_vla + "#" + row.por_cislo + "#" + row.druh_vla}");
                        continue;
                    }
                }

                // A claimed template takes the row's number as both por_cislo and
                // virtual_por_cislo, so the second pass treats it as numbered.
                pro_meta.por_cislo = pro_meta.virtual_por_cislo = row.por_cislo;

                // The stv lookup first tries the same ixs_stv with the same por_cislo (any
                // por_cislo for a sole row), then an unnumbered stv with that ixs_stv.
                var struktura_meta = pro_meta.Struktury.FirstOrDefault(it => it.ixs_stv == row.ixs_stv && (it.por_cislo == row.por_cislo || isSoleVla)) ??
                                     pro_meta.Struktury.FirstOrDefault(it => it.ixs_stv == row.ixs_stv && it.por_cislo == null);

                if (struktura_meta is null)
                {
                    struktura_meta = RowToStrukturaMeta(row);
                    // Struktury is an array, so a new stv is appended by building a new array with
                    // Concat. RowToProfilMeta starts it empty so Concat always has a source.
                    pro_meta.Struktury = pro_meta.Struktury.Concat([struktura_meta]).ToArray();
                }

                // The stv takes the row's number even when it was reached through an unnumbered
                // template.
                struktura_meta.por_cislo = struktura_meta.virtual_por_cislo = row.por_cislo;

                // A vla matches on ixs_vla with the same por_cislo, or an unnumbered vla when the
                // row is occurrence 1. The second lookup accepts an unnumbered vla for any
                // occurrence. Example: a template vla with null por_cislo and a row with por_cislo
                // 2 fails the first lookup and is taken by the second.
                var vlastnost_meta = struktura_meta.Vlastnosti.FirstOrDefault(it => it.ixs_vla == row.ixs_vla && (it.por_cislo == row.por_cislo || (it.por_cislo == null && row.por_cislo == 1)))
                                     ?? struktura_meta.Vlastnosti.FirstOrDefault(it => it.ixs_vla == row.ixs_vla && it.por_cislo == null);

                if (vlastnost_meta is null)
                {
                    vlastnost_meta = RowToVlastnostMeta(row);
                    // Same array rebuild as for Struktury, so new vla entries keep the order in
                    // which rows create them.
                    struktura_meta.Vlastnosti = struktura_meta.Vlastnosti.Concat([vlastnost_meta]).ToArray();
                }

                // Stamping overwrites the number, so a vla taken through the null branch is no
                // longer unnumbered when a later row with the same ixs_vla searches this stv.
                vlastnost_meta.por_cislo = vlastnost_meta.virtual_por_cislo = row.por_cislo;
            }

            // Second pass. Entries that no row claimed still have no por_cislo; they get a virtual
            // number after the highest number used by their ixs_pro. Claimed entries push their
            // por_cislo down to stv and vla children that are still unnumbered.
            foreach (var row in result.vla_meta)
            {
                if (row.por_cislo is null || row.por_cislo.IsNull)
                {
                    // Takes por_cislo, or virtual_por_cislo where por_cislo is null, over entries
                    // of the same ixs_pro; with none, DefaultIfEmpty supplies 0. Example: pro A
                    // has occurrences 1 and 2 plus two unclaimed templates. The first template
                    // gets 3, and because it now carries a virtual number the second gets 4. A pro
                    // with no occurrence gets 1.
                    var max = (result.vla_meta.Where(it => it.ixs_pro == row.ixs_pro && (it.por_cislo != null || it.virtual_por_cislo != null)).Select(it => it.por_cislo == null ? it.virtual_por_cislo : it.por_cislo)).DefaultIfEmpty(new GInt16(0)).Max();
                    var virtual_por_cislo = row.virtual_por_cislo = new GInt16((short)(max + 1));
                    // Children of an unclaimed entry get only the virtual number; their por_cislo
                    // stays as loaded.
                    foreach (var struktura in row.Struktury)
                    {
                        struktura.virtual_por_cislo = virtual_por_cislo;
                        foreach (var vlastnost in struktura.Vlastnosti)
                        {
                            vlastnost.virtual_por_cislo = virtual_por_cislo;
                        }
                    }
                }
                else
                {
                    foreach (var struktura in row.Struktury)
                    {
                        // Only children whose por_cislo is null are filled, so numbers stamped
                        // during the row loop are kept.
                        if (struktura.por_cislo == null)
                        {
                            struktura.por_cislo = struktura.virtual_por_cislo = row.por_cislo;
                        }
                        foreach (var vlastnost in struktura.Vlastnosti)
                        {
                            if (vlastnost.por_cislo == null)
                            {
                                vlastnost.por_cislo = vlastnost.virtual_por_cislo = row.por_cislo;
                            }
                        }
                    }
                }
            }

            // Sorts across all pro entries by virtual_por_cislo, not grouped by ixs_pro. OrderBy
            // is stable, so entries with equal numbers keep the order in which they were added.
            result.vla_meta = result.vla_meta.OrderBy(it => it.virtual_por_cislo).ToList();
            return result;
        }

        //Trans service
        public int Trans_Commit_Count(GServiceListRequestWithData<FilterVlastnostiCount, GGinVlastnostiMetaReadDto> rq)
        {
            // Counts the radek 1 value rows of one document. The rows are joined up through
            // ginsvla, gindstv, ginsstv, gindpro and ginspro so the aktivita and priz_pov filters
            // can reach every level. The ixx form reads vas.ginvvla; the other form reads
            // vas.ginvvls under the same alias, so both branches share the join strings.
            bool isIxx = GGinVlastnostiDataService.ValidateIxxSxs(rq.Data.ixx, rq.Data.sxs, rq.Data.typ_obj);

            int metaCount = 0;

            // The gin_rad_vla_ur database parameter lists uroven_vla values. Tokens are trimmed
            // and only those int.TryParse accepts are kept. Example: " 3, x ,5 " becomes "3,5". An
            // empty parameter gives an empty string, because its single empty token fails the
            // parse. Only integer tokens reach the IN list that is concatenated below.
            string excludedUroven = Configuration.GetDatabaseParameter("gin_rad_vla_ur", "").Trim();
            excludedUroven = string.Join(",", excludedUroven.Split(',').Select(it => it.Trim()).Where(it => int.TryParse(it, out _)));
            if (excludedUroven == ",")
            {
                excludedUroven = "";
            }
            string uroven_vla_cond = "";

            // The uroven_vla condition is built only when three things hold: the database passes
            // the version test, the caller set filterUrovenVla, and at least one integer survived
            // the parse.
            if (ServerContext.TestMinDbVersion(378, 6, 38, 380, 1, 40) && rq.Data.filterUrovenVla && excludedUroven != "")
            {
                uroven_vla_cond = "ginsvla.uroven_vla IN ( " + excludedUroven + " ) ";
            }

            // The first vla_aktivita filter, if present, becomes the condition on the aktivita
            // column of every joined table, so that one condition must hold at each level at once.
            GFilter<FilterVlastnostiCount> vlaiRowAktivita = rq.Filters.FirstOrDefault(it => it.FilterId == FilterVlastnostiCount.vla_aktivita);

            // The ixx form matches the document by ginvvla.ixx; the else branch matches sxs and
            // typ_obj instead.
            if (isIxx)
            {
                var metaCountQuery = new GSelectBuilder().
                    Add("count(*)").
                        From("vas.ginvvla", "ginvvla").
                            InnerJoin("vas.ginsvla ginsvla", "ginsvla.ixs_vla=ginvvla.ixs_vla").
                            LeftJoin("vas.gindstv gindstv", "ginsvla.ixs_vla=gindstv.ixs_vla AND ginvvla.ixs_vla=gindstv.ixs_vla AND ginvvla.ixs_stv=gindstv.ixs_stv").
                            LeftJoin("vas.ginsstv ginsstv", "ginsstv.ixs_stv=gindstv.ixs_stv AND ginvvla.ixs_vla=gindstv.ixs_vla AND ginvvla.ixs_stv=ginsstv.ixs_stv").
                            LeftJoin("vas.gindpro gindpro", "gindpro.ixs_stv=ginsstv.ixs_stv AND gindpro.ixs_pro = ginvvla.ixs_pro AND ginvvla.ixs_stv=gindpro.ixs_stv AND ginvvla.ixs_vla=gindstv.ixs_vla AND ginvvla.ixs_stv=gindstv.ixs_stv").
                            LeftJoin("vas.ginspro ginspro", "ginspro.ixs_pro=gindpro.ixs_pro AND gindpro.ixs_pro = ginvvla.ixs_pro");

                if (vlaiRowAktivita != null)
                {
                    metaCountQuery.
                        Where(new GWhere("ginvvla.aktivita", vlaiRowAktivita)).
                        Where(new GWhere("ginsvla.aktivita", vlaiRowAktivita)).
                        Where(new GWhere("ginsstv.aktivita", vlaiRowAktivita)).
                        Where(new GWhere("gindstv.aktivita", vlaiRowAktivita)).
                        Where(new GWhere("ginspro.aktivita", vlaiRowAktivita)).
                        Where(new GWhere("gindpro.aktivita", vlaiRowAktivita));
                }

                // priz_pov=1 is tested on the left-joined gindpro. Rows with no gindpro match
                // therefore drop out of the count along with rows whose flag is not 1.
                if (rq.Data.filterPovinneOnly)
                {
                    metaCountQuery.Where("gindpro.priz_pov=1");
                }

                // Only rows with radek 1 are counted. Trans_Commit_AddVla numbers the chunks of
                // one value from 1 in its radek argument.
                metaCountQuery.
                    Where("ginvvla.ixx = ?", [rq.Data.ixx]).
                    Where("ginvvla.radek = 1").
                    Where(uroven_vla_cond);

                // ExecuteCount runs the assembled query on Database and returns the count as an
                // int.
                metaCount = metaCountQuery.ExecuteCount(Database);
            }
            else
            {
                // vas.ginvvls is aliased ginvvla, so the join strings and the later conditions
                // match the ixx branch text for text.
                var metaCountQuery = new GSelectBuilder().
                    Add("count(*)").
                        From("vas.ginvvls", "ginvvla").
                            InnerJoin("vas.ginsvla ginsvla", "ginsvla.ixs_vla=ginvvla.ixs_vla").
                            LeftJoin("vas.gindstv gindstv", "ginsvla.ixs_vla=gindstv.ixs_vla AND ginvvla.ixs_vla=gindstv.ixs_vla AND ginvvla.ixs_stv=gindstv.ixs_stv").
                            LeftJoin("vas.ginsstv ginsstv", "ginsstv.ixs_stv=gindstv.ixs_stv AND ginvvla.ixs_vla=gindstv.ixs_vla AND ginvvla.ixs_stv=ginsstv.ixs_stv").
                            LeftJoin("vas.gindpro gindpro", "gindpro.ixs_stv=ginsstv.ixs_stv AND gindpro.ixs_pro = ginvvla.ixs_pro AND ginvvla.ixs_stv=gindpro.ixs_stv AND ginvvla.ixs_vla=gindstv.ixs_vla AND ginvvla.ixs_stv=gindstv.ixs_stv").
                            LeftJoin("vas.ginspro ginspro", "ginspro.ixs_pro=gindpro.ixs_pro AND gindpro.ixs_pro = ginvvla.ixs_pro").
                    Where("ginvvla.sxs = ?", [rq.Data.sxs]).
                    Where("ginvvla.typ_obj = ?", [rq.Data.typ_obj]).
                    Where("ginvvla.radek = 1");

                if (vlaiRowAktivita != null)
                {
                    metaCountQuery.
                        Where(new GWhere("ginvvla.aktivita", vlaiRowAktivita)).
                        Where(new GWhere("ginsvla.aktivita", vlaiRowAktivita)).
                        Where(new GWhere("ginsstv.aktivita", vlaiRowAktivita)).
                        Where(new GWhere("gindstv.aktivita", vlaiRowAktivita)).
                        Where(new GWhere("ginspro.aktivita", vlaiRowAktivita)).
                        Where(new GWhere("gindpro.aktivita", vlaiRowAktivita));
                }

                if (rq.Data.filterPovinneOnly)
                {
                    metaCountQuery.Where("gindpro.priz_pov=1");
                }

                // In this branch the uroven_vla condition is chained just before the count runs.
                // The ixx branch adds it together with the ixx and radek conditions.
                metaCount = metaCountQuery.Where(uroven_vla_cond).
                    ExecuteCount(Database);
            }

            // metaCount starts at 0, but both branches overwrite it with their count.
            return metaCount;
        }

        //Trans service
        public int Trans_Commit_StoredExtPropsCount(GServiceListRequestWithData<FilterVlastnostiCount, GGinVlastnostiMetaReadDto> rq)
        {
            // Sums three counts for one document. ovkCount counts rows whose ginsvla has an
            // ixs_rpp. metaCount counts rows whose pro, stv or vla is bound in vas.ginvovl to one
            // of the typ_obj values. extPropsCount counts rows bound in vas.ginvovk to each sxs
            // and typ_obj key from t_sxs. All three start from the document's rows in ginvvla or
            // ginvvls.
            bool isIxx = GGinVlastnostiDataService.ValidateIxxSxs(rq.Data.ixx, rq.Data.sxs, rq.Data.typ_obj);

            int extPropsCount = 0;
            int metaCount = 0;
            int ovkCount = 0;

            // Base query with the joins shared by the six bound counts. It is cloned once per
            // count, and each clone then gets its own join on k and its own conditions.
            var vlaiCount = new GSelectBuilder().
                                    Add("count(*)").
                                    From(isIxx ? "vas.ginvvla ginvvla" : "vas.ginvvls ginvvla").
                                    InnerJoin("vas.ginsvla ginsvla", "ginsvla.ixs_vla=ginvvla.ixs_vla").
                                    LeftJoin("vas.gindstv gindstv", "ginsvla.ixs_vla=gindstv.ixs_vla AND ginvvla.ixs_vla=gindstv.ixs_vla AND ginvvla.ixs_stv=gindstv.ixs_stv").
                                    LeftJoin("vas.ginsstv ginsstv", "ginsstv.ixs_stv=gindstv.ixs_stv AND ginvvla.ixs_vla=gindstv.ixs_vla AND ginvvla.ixs_stv=ginsstv.ixs_stv").
                                    LeftJoin("vas.gindpro gindpro", "gindpro.ixs_stv=ginsstv.ixs_stv AND gindpro.ixs_pro = ginvvla.ixs_pro AND ginvvla.ixs_stv=gindpro.ixs_stv AND ginvvla.ixs_vla=gindstv.ixs_vla AND ginvvla.ixs_stv=gindstv.ixs_stv").
                                    LeftJoin("vas.ginspro ginspro", "ginspro.ixs_pro=gindpro.ixs_pro AND gindpro.ixs_pro = ginvvla.ixs_pro");

            // Same vla_aktivita lookup as in Trans_Commit_Count. The filter found is applied to
            // six aktivita columns below.
            GFilter<FilterVlastnostiCount> vlaiRowAktivita = rq.Filters.FirstOrDefault(it => it.FilterId == FilterVlastnostiCount.vla_aktivita);

            // Collects the document key conditions, plus the radek and druh_vla conditions added
            // below. Each bound count receives its own Clone of this builder.
            GWhereBuilder vlaCountWhereBuilder = new GWhereBuilder();

            if (isIxx)
            {
                vlaCountWhereBuilder.Add("ginvvla.ixx=?", [rq.Data.ixx]);
            }
            else
            {
                vlaCountWhereBuilder.Add("ginvvla.sxs=?", [rq.Data.sxs]);
                vlaCountWhereBuilder.Add("ginvvla.typ_obj=?", [rq.Data.typ_obj]);
            }

            // priz_pov and aktivita are set on the base query itself, before any Clone is taken.
            // The key conditions live separately in vlaCountWhereBuilder.
            if (rq.Data.filterPovinneOnly)
            {
                vlaiCount.Where("gindpro.priz_pov=1");
            }

            if (vlaiRowAktivita != null)
            {
                vlaiCount.
                        Where(new GWhere("ginvvla.aktivita", vlaiRowAktivita)).
                        Where(new GWhere("ginsvla.aktivita", vlaiRowAktivita)).
                        Where(new GWhere("ginsstv.aktivita", vlaiRowAktivita)).
                        Where(new GWhere("gindstv.aktivita", vlaiRowAktivita)).
                        Where(new GWhere("ginspro.aktivita", vlaiRowAktivita)).
                        Where(new GWhere("gindpro.aktivita", vlaiRowAktivita));
            }

            // On databases passing this version test, radek 1 rows are restricted to the druh_vla
            // values from extPropsFilter. The default is 10 when that filter or its druh_vla is
            // null. Older databases count radek 1 rows of occurrence 1 only.
            if (ServerContext.TestMinDbVersion("388XXX004x44", "388XXX005T06", "390XXX001x36", "390XXX002T12"))
            {
                vlaCountWhereBuilder.Add("ginvvla.radek=1");
                vlaCountWhereBuilder.AddIn("ginvvla.druh_vla", rq.Data.extPropsFilter?.druh_vla ?? new GInt16[] { 10 });
            }
            else
            {
                vlaCountWhereBuilder.Add("ginvvla.radek=1 and ginvvla.por_cislo=1");
            }

            // Same parsing of gin_rad_vla_ur as in Trans_Commit_Count. Here the condition goes
            // both into vlaCountWhereBuilder for the bound counts and into uroven_vla_cond for the
            // ixs_rpp count.
            var excludedUroven = Configuration.GetDatabaseParameter("gin_rad_vla_ur", "").Trim();
            excludedUroven = string.Join(",", excludedUroven.Split(',').Select(it => it.Trim()).Where(it => int.TryParse(it, out _)));
            if (excludedUroven == ",")
            {
                excludedUroven = "";
            }
            string uroven_vla_cond = "";

            if (ServerContext.TestMinDbVersion(378, 6, 38, 380, 1, 40) && rq.Data.filterUrovenVla && excludedUroven != "")
            {
                vlaCountWhereBuilder.Add("ginsvla.uroven_vla IN ( " + excludedUroven + " ) ");
                uroven_vla_cond = " ginsvla.uroven_vla IN ( " + excludedUroven + " ) ";
            }

            // Each bound count is narrowed by k.typ_vps: 0 for the pro count; 10 with ixs_pro
            // equal to ixs_stv for the stv count; 20 with ixs_pro equal to ixs_vla for the vla
            // count. Trans_Commit_AddByType uses the same values 0, 10 and 20 to choose between
            // AddPro, AddStv and AddVla.
            var metaPro = new GWhereBuilder();
            metaPro.Add("k.typ_vps=0");
            var metaVla = new GWhereBuilder();
            metaVla.Add("k.typ_vps=20 and ginvvla.ixs_pro=ginvvla.ixs_vla");
            var metaStv = new GWhereBuilder();
            metaStv.Add("k.typ_vps=10 and ginvvla.ixs_pro=ginvvla.ixs_stv");

            // With the ixx form, a missing typ_obj list in extPropsFilter falls back to the
            // document's own typ_obj. With the sxs form only the filter's list is used, so no
            // filter means no typ_obj counts.
            GInt16[] typObj = isIxx ? (rq.Data.extPropsFilter?.typ_obj ?? [rq.Data.typ_obj]) : rq.Data.extPropsFilter?.typ_obj;//Pro existujici je vyplnen orvy filter uz na frontendu, pro nove neni zadany
            // Null and IsNull entries are dropped. A null typObj stays null and skips the typ_obj
            // counts.
            typObj = typObj?.Where(it => it != null && !it.IsNull).ToArray();

            var requiredList = new List<GGinVlastnostiOvkSxsKeyDto>();
            // Each t_sxs value is split at its first '#': the part before is parsed as typ_obj and
            // the part after is the sxs. Example: "3#ABC" adds the key typ_obj 3, sxs ABC to
            // requiredList. A blank sxs yields a null list entry and no key. Keys are collected as
            // a side effect of Select, which runs only because ToList forces it.
            List<GString> sxsList = rq.Data.extPropsFilter?.t_sxs?.Values?.Select(v =>
                {
                    string value = v.Value;
                    var index = value.IndexOf('#');
                    var sxs = value.Substring(index + 1);
                    if (!sxs.IsNullOrWhiteSpace())
                    {
                        // A non-blank value with no '#' gets index -1: the whole value becomes the
                        // sxs, and Substring(0, -1) throws ArgumentOutOfRangeException. A prefix
                        // that short.Parse rejects throws FormatException.
                        requiredList.Add(new GGinVlastnostiOvkSxsKeyDto { sxs = (GString)sxs, typ_obj = (GInt16)short.Parse(value.Substring(0, index)) });
                        return new GString(sxs);
                    }
                    return null;
                }).ToList();

            // ovkCount counts the document's radek 1 rows whose ginsvla has an ixs_rpp. It applies
            // the uroven_vla condition but none of the aktivita or priz_pov filters set on the
            // base query.
            if (isIxx)
            {
                ovkCount = new GSelectBuilder().
                    Add("count(*)").
                        From("vas.ginvvla", "ginvvla").
                            InnerJoin("vas.ginsvla ginsvla", "ginsvla.ixs_vla=ginvvla.ixs_vla").
                            Where("ginsvla.ixs_rpp is not null").
                            Where("ginvvla.ixx = ?", [rq.Data.ixx]).
                            Where("ginvvla.radek = 1").
                            Where(uroven_vla_cond).
                        ExecuteCount(Database);
            }
            else
            {
                ovkCount = new GSelectBuilder().
                    Add("count(*)").
                        From("vas.ginvvls", "ginvvla").
                            InnerJoin("vas.ginsvla ginsvla", "ginsvla.ixs_vla=ginvvla.ixs_vla").
                            Where("ginsvla.ixs_rpp is not null").
                            Where("ginvvla.sxs = ?", [rq.Data.sxs]).
                            Where("ginvvla.typ_obj = ?", [rq.Data.typ_obj]).
                            Where("ginvvla.radek = 1").
                            Where(uroven_vla_cond).
                        ExecuteCount(Database);
            }
            // Runs only when at least one typ_obj survived the null filter.
            if (typObj != null && typObj.Length > 0)
            {
                var typObjWhere = new GWhereBuilder();
                // k rows must have aktivita 100 and one of the typ_obj values.
                typObjWhere.Add("k.aktivita=100");

                typObjWhere.AddIn("k.typ_obj", typObj);

                // On databases passing this version test, two GWhere tests on k.ico are also added
                // with AddOr. One compares against the session's Ico, the other against the fixed
                // value given.
                if (ServerContext.TestMinDbVersion(386, 2, 28, 386, 3, 4))
                {
                    typObjWhere.AddOr(wheres:
                        [
                            new GWhere("k.ico",
                            [
                                new GWhereOperatorValue(OperatorEnum.Equals, this.SessionInfo.Ico)
                            ]),

                            new GWhere("k.ico",
                            [
                                new GWhereOperatorValue(OperatorEnum.Equals, new GString("00000000"))
                            ])
                        ]);
                }

                // Pro count: k is joined on ixs_pro, and its WHERE is made of a Clone of the key
                // conditions, metaPro and typObjWhere. The stv and vla counts below repeat this
                // with ixs_stv and metaStv, and with ixs_vla and metaVla.
                var metaCountPro = vlaiCount.Clone();
                metaCountPro.Join("vas.ginvovl k", "k.ixs = ginvvla.ixs_pro");
                metaCountPro.Where(vlaCountWhereBuilder.Clone() as GWhereBuilder);
                metaCountPro.GetWhereBuilder().UnionWithBuilder(metaPro, clone: true);
                metaCountPro.GetWhereBuilder().UnionWithBuilder(typObjWhere);

                var metaCountStv = vlaiCount.Clone();
                metaCountStv.Join("vas.ginvovl k", "k.ixs = ginvvla.ixs_stv");
                metaCountStv.Where(vlaCountWhereBuilder.Clone() as GWhereBuilder);
                metaCountStv.GetWhereBuilder().UnionWithBuilder(metaStv, clone: true);
                metaCountStv.GetWhereBuilder().UnionWithBuilder(typObjWhere);

                var metaCountVla = vlaiCount.Clone();
                metaCountVla.Join("vas.ginvovl k", "k.ixs = ginvvla.ixs_vla");
                metaCountVla.Where(vlaCountWhereBuilder.Clone() as GWhereBuilder);
                metaCountVla.GetWhereBuilder().UnionWithBuilder(metaVla, clone: true);
                metaCountVla.GetWhereBuilder().UnionWithBuilder(typObjWhere);


                // metaCount is the sum of the three bound counts over vas.ginvovl.
                metaCount += metaCountPro.ExecuteCount(Database);
                metaCount += metaCountStv.ExecuteCount(Database);
                metaCount += metaCountVla.ExecuteCount(Database);
            }
            // In this method sxsList still holds the null entries of blank values, so any t_sxs
            // value makes this branch run. The loop below runs once per key in requiredList, which
            // can be zero times.
            if ((sxsList?.Count() ?? 0) > 0)
            {
                // Same aktivita and ico conditions as the typ_obj counts, but without a typ_obj
                // list; typ_obj is bound per key below.
                var ovkWhere = new GWhereBuilder();
                ovkWhere.Add("k.aktivita=100");
                if (ServerContext.TestMinDbVersion(386, 2, 28, 386, 3, 4))
                {
                    ovkWhere.AddOr(wheres:
                        [
                            new GWhere("k.ico",
                            [
                                new GWhereOperatorValue(OperatorEnum.Equals, this.SessionInfo.Ico)
                            ]),

                            new GWhere("k.ico",
                            [
                                new GWhereOperatorValue(OperatorEnum.Equals, new GString("00000000"))
                            ])
                        ]);
                }

                // Same three queries as above, but joined to vas.ginvovk instead of vas.ginvovl.
                var metaCountPro = vlaiCount.Clone();
                metaCountPro.Join("vas.ginvovk k", "k.ixs = ginvvla.ixs_pro");
                metaCountPro.Where(vlaCountWhereBuilder.Clone() as GWhereBuilder);
                metaCountPro.GetWhereBuilder().UnionWithBuilder(metaPro, clone: true);
                metaCountPro.GetWhereBuilder().UnionWithBuilder(ovkWhere);

                var metaCountStv = vlaiCount.Clone();
                metaCountStv.Join("vas.ginvovk k", "k.ixs = ginvvla.ixs_stv");
                metaCountStv.Where(vlaCountWhereBuilder.Clone() as GWhereBuilder);
                metaCountStv.GetWhereBuilder().UnionWithBuilder(metaStv, clone: true);
                metaCountStv.GetWhereBuilder().UnionWithBuilder(ovkWhere);

                var metaCountVla = vlaiCount.Clone();
                metaCountVla.Join("vas.ginvovk k", "k.ixs = ginvvla.ixs_vla");
                metaCountVla.Where(vlaCountWhereBuilder.Clone() as GWhereBuilder);
                metaCountVla.GetWhereBuilder().UnionWithBuilder(metaVla, clone: true);
                metaCountVla.GetWhereBuilder().UnionWithBuilder(ovkWhere);

                // Each query gets k.sxs=? and k.typ_obj=? bound to the first key. The index Count
                // - 1 is stored right after each Add, so the loop can reach that condition again
                // through the builder's indexer and replace only its value.
                int[] required = new int[3];
                int[] requiredtyp = new int[3];
                var proWhere = metaCountPro.GetWhereBuilder();
                var stvWhere = metaCountStv.GetWhereBuilder();
                var vlaWhere = metaCountVla.GetWhereBuilder();


                required[0] = proWhere.Add("k.sxs=?", [requiredList.FirstOrDefault()?.sxs]).Count - 1;
                requiredtyp[0] = proWhere.Add("k.typ_obj=?", [requiredList.FirstOrDefault()?.typ_obj]).Count - 1;

                required[1] = stvWhere.Add("k.sxs=?", [requiredList.FirstOrDefault()?.sxs]).Count - 1;
                requiredtyp[1] = stvWhere.Add("k.typ_obj=?", [requiredList.FirstOrDefault()?.typ_obj]).Count - 1;

                required[2] = vlaWhere.Add("k.sxs=?", [requiredList.FirstOrDefault()?.sxs]).Count - 1;
                requiredtyp[2] = vlaWhere.Add("k.typ_obj=?", [requiredList.FirstOrDefault()?.typ_obj]).Count - 1;

                // One pass per key: the six stored positions are rebound to the key's sxs and
                // typ_obj, and the three queries run again. Example: two keys run six counts in
                // all, each added to extPropsCount.
                foreach (var key in requiredList)
                {
                    GString actualValue = key.sxs;
                    GInt16 actualTyp = key.typ_obj;

                    proWhere[required[0]].Value = actualValue;
                    proWhere[requiredtyp[0]].Value = actualTyp;

                    stvWhere[required[1]].Value = actualValue;
                    stvWhere[requiredtyp[1]].Value = actualTyp;

                    vlaWhere[required[2]].Value = actualValue;
                    vlaWhere[requiredtyp[2]].Value = actualTyp;

                    extPropsCount += metaCountPro.ExecuteCount(Database);
                    extPropsCount += metaCountStv.ExecuteCount(Database);
                    extPropsCount += metaCountVla.ExecuteCount(Database);
                }
            }

            // The caller receives the plain sum of the three counts, each computed by its own
            // query.
            return ovkCount + metaCount + extPropsCount;
        }

        //Trans service
        public int Trans_Commit_ExtPropsCount(GServiceListRequestWithData<FilterVlastnostiCount, GGinVlastnostiMetaReadDto> rq)
        {
            // Returns the same three-part sum as Trans_Commit_StoredExtPropsCount, but the bound
            // counts start from ginsvla and its stv and pro links, not from the document's rows.
            // The typ_obj counts go into extPropsCount and metaCount stays 0. Only ovkCount reads
            // the document's rows.
            bool isIxx = GGinVlastnostiDataService.ValidateIxxSxs(rq.Data.ixx, rq.Data.sxs, rq.Data.typ_obj);

            int extPropsCount = 0;
            int metaCount = 0;
            int ovkCount = 0;

            // These joins link ginsvla to gindstv, ginsstv, gindpro and ginspro by their own keys
            // only. No document table and no ixx or sxs condition takes part in the bound counts.
            var vlaiCount = new GSelectBuilder().
                                    Add("count(*)").
                                    From("vas.ginsvla ginsvla").
                                    LeftJoin("vas.gindstv gindstv", "ginsvla.ixs_vla=gindstv.ixs_vla").
                                    LeftJoin("vas.ginsstv ginsstv", "ginsstv.ixs_stv=gindstv.ixs_stv").
                                    LeftJoin("vas.gindpro gindpro", "gindpro.ixs_stv=ginsstv.ixs_stv").
                                    LeftJoin("vas.ginspro ginspro", "ginspro.ixs_pro=gindpro.ixs_pro");

            GFilter<FilterVlastnostiCount> vlaiRowAktivita = rq.Filters.FirstOrDefault(it => it.FilterId == FilterVlastnostiCount.vla_aktivita);

            // Here vlaCountWhereBuilder receives only the uroven_vla condition. The key form still
            // chooses the ovkCount query and the typObj default.
            GWhereBuilder vlaCountWhereBuilder = new GWhereBuilder();

            if (rq.Data.filterPovinneOnly)
            {
                vlaiCount.Where("gindpro.priz_pov=1");
            }

            // aktivita applies to five levels here, since this query has no ginvvla.
            if (vlaiRowAktivita != null)
            {
                vlaiCount.
                        Where(new GWhere("ginsvla.aktivita", vlaiRowAktivita)).
                        Where(new GWhere("ginsstv.aktivita", vlaiRowAktivita)).
                        Where(new GWhere("gindstv.aktivita", vlaiRowAktivita)).
                        Where(new GWhere("ginspro.aktivita", vlaiRowAktivita)).
                        Where(new GWhere("gindpro.aktivita", vlaiRowAktivita));
            }

            var excludedUroven = Configuration.GetDatabaseParameter("gin_rad_vla_ur", "").Trim();
            excludedUroven = string.Join(",", excludedUroven.Split(',').Select(it => it.Trim()).Where(it => int.TryParse(it, out _)));
            if (excludedUroven == ",")
            {
                excludedUroven = "";
            }
            string uroven_vla_cond = "";

            if (ServerContext.TestMinDbVersion(378, 6, 38, 380, 1, 40) && rq.Data.filterUrovenVla && excludedUroven != "")
            {
                vlaCountWhereBuilder.Add("ginsvla.uroven_vla IN ( " + excludedUroven + " ) ");
                uroven_vla_cond = " ginsvla.uroven_vla IN ( " + excludedUroven + " ) ";
            }

            var metaPro = new GWhereBuilder();
            metaPro.Add("k.typ_vps=0");
            var metaVla = new GWhereBuilder();
            // Without ginvvla, the stv and vla narrowing compares gindpro.ixs_pro with gindstv's
            // ixs_vla or ixs_stv.
            metaVla.Add("k.typ_vps=20 and gindpro.ixs_pro=gindstv.ixs_vla");
            var metaStv = new GWhereBuilder();
            metaStv.Add("k.typ_vps=10 and gindpro.ixs_pro=gindstv.ixs_stv");

            // Same typ_obj rule as in Trans_Commit_StoredExtPropsCount: the ixx form falls back to
            // the document's typ_obj, and the sxs form uses only the filter's list.
            GInt16[] typObj = isIxx ? (rq.Data.extPropsFilter?.typ_obj ?? [rq.Data.typ_obj]) : rq.Data.extPropsFilter?.typ_obj;//Pro existujici je vyplnen orvy filter uz na frontendu, pro nove neni zadany
            typObj = typObj?.Where(it => it != null && !it.IsNull).ToArray();

            var requiredList = new List<GGinVlastnostiOvkSxsKeyDto>();
            // Same '#' parsing as in Trans_Commit_StoredExtPropsCount, with the same exceptions
            // for a value lacking '#' or with a non-numeric prefix. Here null entries are filtered
            // out, so sxsList holds only values with a non-blank sxs.
            List<GString> sxsList = rq.Data.extPropsFilter?.t_sxs?.Values?.Select(v =>
                    {
                        string value = v.Value;
                        var index = value.IndexOf('#');
                        var sxs = value.Substring(index + 1);
                        if (!sxs.IsNullOrWhiteSpace())
                        {
                            requiredList.Add(new GGinVlastnostiOvkSxsKeyDto { sxs = (GString)sxs, typ_obj = (GInt16)short.Parse(value.Substring(0, index)) });
                            return new GString(sxs);
                        }
                        return null;
                    }).Where(it => it != null).ToList();


            if (isIxx)
            {
                ovkCount = new GSelectBuilder().
                    Add("count(*)").
                        From("vas.ginvvla", "ginvvla").
                            InnerJoin("vas.ginsvla ginsvla", "ginsvla.ixs_vla=ginvvla.ixs_vla").
                            Where("ginsvla.ixs_rpp is not null").
                            Where("ginvvla.ixx = ?", [rq.Data.ixx]).
                            Where("ginvvla.radek = 1").
                            Where(uroven_vla_cond).
                        ExecuteCount(Database);
            }
            else
            {
                ovkCount = new GSelectBuilder().
                    Add("count(*)").
                        From("vas.ginvvls", "ginvvla").
                            InnerJoin("vas.ginsvla ginsvla", "ginsvla.ixs_vla=ginvvla.ixs_vla").
                            Where("ginsvla.ixs_rpp is not null").
                            Where("ginvvla.sxs = ?", [rq.Data.sxs]).
                            Where("ginvvla.typ_obj = ?", [rq.Data.typ_obj]).
                            Where("ginvvla.radek = 1").
                            Where(uroven_vla_cond).
                        ExecuteCount(Database);
            }

            // The typ_obj counts join k on ginspro.ixs_pro, ginsstv.ixs_stv and ginsvla.ixs_vla,
            // and add into extPropsCount rather than metaCount.
            if (typObj != null && typObj.Length > 0)
            {
                var typObjWhere = new GWhereBuilder();
                typObjWhere.Add("k.aktivita=100");

                typObjWhere.AddIn("k.typ_obj", typObj);

                if (ServerContext.TestMinDbVersion(386, 2, 28, 386, 3, 4))
                {
                    typObjWhere.AddOr(wheres:
                        [
                            new GWhere("k.ico",
                            [
                                new GWhereOperatorValue(OperatorEnum.Equals, this.SessionInfo.Ico)
                            ]),

                            new GWhere("k.ico",
                            [
                                new GWhereOperatorValue(OperatorEnum.Equals, new GString("00000000"))
                            ])
                        ]);
                }

                var metaCountPro = vlaiCount.Clone();
                metaCountPro.Join("vas.ginvovl k", "k.ixs = ginspro.ixs_pro");
                metaCountPro.Where(vlaCountWhereBuilder.Clone() as GWhereBuilder);
                metaCountPro.GetWhereBuilder().UnionWithBuilder(metaPro, clone: true);
                metaCountPro.GetWhereBuilder().UnionWithBuilder(typObjWhere);

                var metaCountStv = vlaiCount.Clone();
                metaCountStv.Join("vas.ginvovl k", "k.ixs = ginsstv.ixs_stv");
                metaCountStv.Where(vlaCountWhereBuilder.Clone() as GWhereBuilder);
                metaCountStv.GetWhereBuilder().UnionWithBuilder(metaStv, clone: true);
                metaCountStv.GetWhereBuilder().UnionWithBuilder(typObjWhere);

                var metaCountVla = vlaiCount.Clone();
                metaCountVla.Join("vas.ginvovl k", "k.ixs = ginsvla.ixs_vla");
                metaCountVla.Where(vlaCountWhereBuilder.Clone() as GWhereBuilder);
                metaCountVla.GetWhereBuilder().UnionWithBuilder(metaVla, clone: true);
                metaCountVla.GetWhereBuilder().UnionWithBuilder(typObjWhere);


                extPropsCount += metaCountPro.ExecuteCount(Database);
                extPropsCount += metaCountStv.ExecuteCount(Database);
                extPropsCount += metaCountVla.ExecuteCount(Database);
            }

            // Runs when at least one value had a non-blank sxs. sxsList and requiredList then hold
            // the same number of entries.
            if ((sxsList?.Count() ?? 0) > 0)
            {
                var ovkWhere = new GWhereBuilder();
                ovkWhere.Add("k.aktivita=100");
                if (ServerContext.TestMinDbVersion(386, 2, 28, 386, 3, 4))
                {
                    ovkWhere.AddOr(wheres:
                        [
                            new GWhere("k.ico",
                            [
                                new GWhereOperatorValue(OperatorEnum.Equals, this.SessionInfo.Ico)
                            ]),

                            new GWhere("k.ico",
                            [
                                new GWhereOperatorValue(OperatorEnum.Equals, new GString("00000000"))
                            ])
                        ]);
                }

                var metaCountPro = vlaiCount.Clone();
                metaCountPro.Join("vas.ginvovk k", "k.ixs = ginspro.ixs_pro");
                metaCountPro.Where(vlaCountWhereBuilder.Clone() as GWhereBuilder);
                metaCountPro.GetWhereBuilder().UnionWithBuilder(metaPro, clone: true);
                metaCountPro.GetWhereBuilder().UnionWithBuilder(ovkWhere);

                var metaCountStv = vlaiCount.Clone();
                metaCountStv.Join("vas.ginvovk k", "k.ixs = ginsstv.ixs_stv");
                metaCountStv.Where(vlaCountWhereBuilder.Clone() as GWhereBuilder);
                metaCountStv.GetWhereBuilder().UnionWithBuilder(metaStv, clone: true);
                metaCountStv.GetWhereBuilder().UnionWithBuilder(ovkWhere);

                var metaCountVla = vlaiCount.Clone();
                metaCountVla.Join("vas.ginvovk k", "k.ixs = ginsvla.ixs_vla");
                metaCountVla.Where(vlaCountWhereBuilder.Clone() as GWhereBuilder);
                metaCountVla.GetWhereBuilder().UnionWithBuilder(metaVla, clone: true);
                metaCountVla.GetWhereBuilder().UnionWithBuilder(ovkWhere);

                // Same rebinding scheme as in Trans_Commit_StoredExtPropsCount: one condition
                // position per query for sxs and one for typ_obj, rewritten for each key before
                // the counts rerun.
                int[] required = new int[3];
                int[] requiredtyp = new int[3];
                var proWhere = metaCountPro.GetWhereBuilder();
                var stvWhere = metaCountStv.GetWhereBuilder();
                var vlaWhere = metaCountVla.GetWhereBuilder();

                required[0] = proWhere.Add("k.sxs=?", [requiredList.FirstOrDefault()?.sxs]).Count - 1;
                requiredtyp[0] = proWhere.Add("k.typ_obj=?", [requiredList.FirstOrDefault()?.typ_obj]).Count - 1;

                required[1] = stvWhere.Add("k.sxs=?", [requiredList.FirstOrDefault()?.sxs]).Count - 1;
                requiredtyp[1] = stvWhere.Add("k.typ_obj=?", [requiredList.FirstOrDefault()?.typ_obj]).Count - 1;

                required[2] = vlaWhere.Add("k.sxs=?", [requiredList.FirstOrDefault()?.sxs]).Count - 1;
                requiredtyp[2] = vlaWhere.Add("k.typ_obj=?", [requiredList.FirstOrDefault()?.typ_obj]).Count - 1;

                foreach (var key in requiredList)
                {
                    GString actualValue = key.sxs;
                    GInt16 actualTyp = key.typ_obj;

                    proWhere[required[0]].Value = actualValue;
                    proWhere[requiredtyp[0]].Value = actualTyp;

                    stvWhere[required[1]].Value = actualValue;
                    stvWhere[requiredtyp[1]].Value = actualTyp;

                    vlaWhere[required[2]].Value = actualValue;
                    vlaWhere[requiredtyp[2]].Value = actualTyp;

                    extPropsCount += metaCountPro.ExecuteCount(Database);
                    extPropsCount += metaCountStv.ExecuteCount(Database);
                    extPropsCount += metaCountVla.ExecuteCount(Database);
                }
            }

            // metaCount keeps its initial 0 in this method, so the result is ovkCount plus
            // extPropsCount.
            return ovkCount + metaCount + extPropsCount;
        }

        //Trans service
        public GServiceSaveResponse<GGinVlastnostiDocDto<GGinProfilMetaDto>> Trans_Commit_RemovePro(GServiceSaveRequest<GGinVlastnostiDocDto<GGinProfilMetaDto>> rq)
        {
            // Validates the key form with a fourth argument of false, then requires meta, ixs_pro
            // and por_cislo. A missing one throws GValidationException naming the field.
            // Trans_Commit_RemoveStv passes no fourth argument.
            GGinVlastnostiDataService.ValidateIxxSxs(rq.Data?.ixx, rq.Data?.sxs, rq.Data?.typ_obj, false);

            if (rq.Data?.meta is null)
            {
                throw new GValidationException(31700014, "meta");
            }

            var meta = rq.Data.meta;

            if (meta.ixs_pro is null || meta.ixs_pro.IsNullOrEmpty)
            {
                throw new GValidationException(31700015, "ixs_pro");
            }

            if (meta.por_cislo is null || meta.por_cislo.IsNull)
            {
                throw new GValidationException(31700016, "por_cislo");
            }
            // A standalone property is stored as profile = structure = property. Every occurrence
            // of it on the document is removed one by one, reusing the property removal inside the
            // current transaction. A null samostatnaVlastnost is treated as false.
            if (rq.Data.meta.samostatnaVlastnost == true)
            {
                // The list request is built from the document filters in rq.Data and asks only for
                // the Meta fragment.
                var vlaListReq = new GServiceListRequest<FilterGinVlastnosti>(rq.Data.GetFilters().ToArray());
                vlaListReq.Fragments = [GVlastnostiFragment.Meta.ToString()];
                foreach (var item in ListVlaMetaForDocument<GGinVlastnostMetaDto>(vlaListReq).Data)
                {
                    // Only sole rows of the given ixs_pro match. RemoveVla receives ixs_pro for
                    // all three keys and the item's por_cislo, and runs with false, so it neither
                    // commits nor rolls back on its own.
                    if (item.ixs_pro==rq.Data.meta.ixs_pro && item.ixs_pro==item.ixs_stv && item.ixs_stv==item.ixs_vla)
                    {
                        RemoveVla(new GServiceSaveRequest<GGinVlastnostiDocDto<GGinVlastnostMetaDto>>(new GGinVlastnostiDocDto<GGinVlastnostMetaDto>(rq.Data) { meta = new GGinVlastnostMetaDto() { ixs_pro = meta.ixs_pro, ixs_stv = meta.ixs_pro, ixs_vla = meta.ixs_pro, por_cislo = item.por_cislo } }), false);
                    }
                }
            }
            else
            {
                // A non-sole entry is removed in one gspg_del_pro_04 call. A null ixx or sxs goes
                // in as GString.Null, so the procedure receives whichever key the document uses.
                var del_pro = new gspg_del_pro_04(Database);

                del_pro.SetInParams(rq.Data.ixx ?? GString.Null,
                                    meta.ixs_pro,
                                    meta.por_cislo,
                                    new GInt16(0),
                                    rq.Data.sxs ?? GString.Null);

                del_pro.Execute();
            }

            // Returns the request data unchanged; nothing is read back after the removal.
            return rq.Data;
        }

        //Trans service
        public GServiceSaveResponse<GGinVlastnostiDocDto<GGinStrukturaMetaDto>> Trans_Commit_RemoveStv(GServiceSaveRequest<GGinVlastnostiDocDto<GGinStrukturaMetaDto>> rq)
        {
            // Requires meta, ixs_pro, ixs_stv and por_cislo before the procedure runs, so the stv
            // is always addressed within one pro occurrence.
            GGinVlastnostiDataService.ValidateIxxSxs(rq.Data?.ixx, rq.Data?.sxs, rq.Data?.typ_obj);

            if (rq.Data?.meta is null)
            {
                throw new GValidationException(31700017, "meta");
            }

            var meta = rq.Data.meta;

            if (meta.ixs_pro is null || meta.ixs_pro.IsNullOrEmpty)
            {
                throw new GValidationException(31700018, "ixs_pro");
            }

            if (meta.ixs_stv is null || meta.ixs_stv.IsNullOrEmpty)
            {
                throw new GValidationException(31700019, "ixs_stv");
            }

            if (meta.por_cislo is null || meta.por_cislo.IsNull)
            {
                throw new GValidationException(31700020, "por_cislo");
            }

            // gspg_del_stv_04 receives the pro, the stv and the occurrence's por_cislo. ixx and
            // sxs go in as GString.Null when absent.
            var del_stv = new gspg_del_stv_04(Database);

            del_stv.SetInParams(rq.Data.ixx ?? GString.Null,
                                meta.ixs_pro,
                                meta.ixs_stv,
                                meta.por_cislo,
                                new GInt16(0),
                                rq.Data.sxs ?? GString.Null);

            del_stv.Execute();

            return rq.Data;
        }

        //Trans service
        public GServiceSaveResponse<GGinVlastnostiDocDto<GGinVlastnostMetaDto>> Trans_Commit_RemoveVla(GServiceSaveRequest<GGinVlastnostiDocDto<GGinVlastnostMetaDto>> rq)
        {
            // Requires ixs_pro, ixs_stv, ixs_vla and por_cislo. Trans_Commit_RemovePro loops over
            // this method for sole entries, passing the same ixs for all three keys.
            GGinVlastnostiDataService.ValidateIxxSxs(rq.Data?.ixx, rq.Data?.sxs, rq.Data?.typ_obj, false);

            if (rq.Data?.meta is null)
            {
                throw new GValidationException(31700021, "meta");
            }

            var meta = rq.Data.meta;

            if (meta.ixs_pro is null || meta.ixs_pro.IsNullOrEmpty)
            {
                throw new GValidationException(31700022, "ixs_pro");
            }

            if (meta.ixs_stv is null || meta.ixs_stv.IsNullOrEmpty)
            {
                throw new GValidationException(31700023, "ixs_stv");
            }

            if (meta.ixs_vla is null || meta.ixs_vla.IsNullOrEmpty)
            {
                throw new GValidationException(31700024, "ixs_vla");
            }

            if (meta.por_cislo is null || meta.por_cislo.IsNull)
            {
                throw new GValidationException(31700025, "por_cislo");
            }

            // gspg_del_vla_03 receives the full pro, stv, vla path with por_cislo, plus whichever
            // of ixx or sxs is set.
            var del_vla = new gspg_del_vla_03(Database);

            del_vla.SetInParams(rq.Data.ixx ?? GString.Null,
                                meta.ixs_pro,
                                meta.ixs_stv,
                                meta.ixs_vla,
                                meta.por_cislo,
                                new GInt16(0),
                                rq.Data.sxs ?? GString.Null);

            del_vla.Execute();

            return rq.Data;
        }

        //Trans service
        public GServiceSaveResponse<GGinVlastnostiDocDto<GGinVlastnostiMetaDto>> Trans_Commit_AddByType(GServiceSaveRequest<GGinVlastnostiDocDto<GGinVlastnostiMetaDto>> rq)
        {
            // Adds every active binding of document type ixs_typ that the document lacks at
            // occurrence 1. vlaAdded records whether any add ran; if none did, the call throws
            // instead of returning.
            bool vlaAdded = false;

            // Throws when the key form is ixx and ixs_typ is missing. `?.IsNullOrEmpty != false`
            // is true for a null rq.Data, a null ixs_typ or an empty one. With the sxs form this
            // test does not require ixs_typ.
            if (GGinVlastnostiDataService.ValidateIxxSxs(rq.Data?.ixx, rq.Data?.sxs, rq.Data?.typ_obj) && rq.Data?.ixs_typ?.IsNullOrEmpty != false)
            {
                throw new GValidationException(31700038, "ixs_typ");
            }

            var gginvtvl = CreateServer<GGinvtvl>();

            // The filter keeps bindings whose ixs_typ equals the request's and whose aktivita is
            // 100. The ArrayList is converted to a typed array for Seznam.
            var filter = new System.Collections.ArrayList
            {
                new GFilter<FilGinvtvl>(FilGinvtvl.ixs_typ, OperatorEnum.Equals, rq.Data.ixs_typ),
                new GFilter<FilGinvtvl>(FilGinvtvl.aktivita, OperatorEnum.Equals, new GInt16(100)),
            };

            // In the null-conditional chain, any null step leaves typyVazeb null. Each binding
            // exposes Get_Ixs and Get_Typ_vps through IGGinvovlDtoCommon.
            var typyVazeb = gginvtvl.Seznam((GFilter<FilGinvtvl>[])filter.ToArray(typeof(GFilter<FilGinvtvl>)))?.SeznamVazebVlaNaTypDok?.ToDtoList<GGinvtvlDto>()?.Cast<IGGinvovlDtoCommon>();

            var metaRq = new GServiceListRequest<FilterGinVlastnosti>(rq.Data.GetFilters().ToArray());
            metaRq.Fragments = [GDefaultFragment.Meta.ToString()];

            // Current meta rows of the document are read once, before the loop. Entries added
            // inside the loop are not in this list, so two bindings with the same Get_Ixs and
            // typ_vps would both pass the presence check.
            var meta = ListVlaMetaForDocument<GGinVlastnostMetaDto>(metaRq).Data;

            var gginvovlService = CreateServer<GGinVlastnostiMetaService>();
            // Default values for every bound ixs are fetched in one call: vli_aktivita 100 and
            // ixs_pro among the bindings' Get_Ixs.
            var gginvovlRq = new GServiceListRequest<FilterListAllVla>
            {
                Filters = [
                            GFilterExtensions.FilterEqual(FilterListAllVla.vli_aktivita, new GInt16(100)),
                            GFilterExtensions.FilterIn(FilterListAllVla.ixs_pro, typyVazeb.Select(it => it.Get_Ixs).ToArray()),
                          ]
            };
            var gginvovlResponse = gginvovlService.ListAllVla(gginvovlRq, false);

            // Presence is checked only at occurrence 1. A binding whose entry exists only at
            // another occurrence counts as missing and is added.
            var porCislo = new GInt16(1);

            foreach (var dto in typyVazeb)
            {
                // Get_Typ_vps selects the level. 0 adds a pro; 10 adds an stv whose pro and stv
                // share the ixs; 20 adds a vla whose three keys share it. Any other value is
                // skipped.
                switch (dto.Get_Typ_vps.Value)
                {
                    case 0:
                        // Missing means no meta row with this ixs_pro at occurrence 1. vla_data
                        // carries this pro's defaults, mapped to the document by ToDefaultDataDto,
                        // keeping only those whose hovla is not null or blank. false keeps the add
                        // in the current transaction.
                        if (meta.Where(it => it.ixs_pro == dto.Get_Ixs && it.por_cislo == porCislo).Count() <= 0)
                        {
                            AddPro(new GServiceSaveRequest<GGinVlastnostiDocDto<GGinProfilMetaDto>>(new GGinVlastnostiDocDto<GGinProfilMetaDto>(rq.Data)
                            {
                                meta = new GGinProfilMetaDto()
                                {
                                    ixs_pro = dto.Get_Ixs
                                },
                                vla_data = gginvovlResponse.Data.Where(it => it.ixs_pro == dto.Get_Ixs)
                                                                 .Select(it => it.ToDefaultDataDto(rq.Data))
                                                                 .Where(it => !(it.hovla?.IsNullOrWhiteSpace ?? true))
                                                                 .ToList(),
                            }), false);
                            vlaAdded = true;
                        };
                        break;
                    case 10:
                        // For an stv binding, the presence test and the defaults both require
                        // ixs_pro and ixs_stv equal to the binding's ixs.
                        if (meta.Where(it => it.ixs_pro == dto.Get_Ixs && it.ixs_stv == dto.Get_Ixs && it.por_cislo == porCislo).Count() <= 0)
                        {
                            AddStv(new GServiceSaveRequest<GGinVlastnostiDocDto<GGinStrukturaMetaDto>>(new GGinVlastnostiDocDto<GGinStrukturaMetaDto>(rq.Data)
                            {
                                meta = new GGinStrukturaMetaDto()
                                {
                                    ixs_stv = dto.Get_Ixs
                                },
                                vla_data = gginvovlResponse.Data.Where(it => it.ixs_pro == dto.Get_Ixs && it.ixs_stv == dto.Get_Ixs)
                                                                 .Select(it => it.ToDefaultDataDto(rq.Data))
                                                                 .Where(it => !(it.hovla?.IsNullOrWhiteSpace ?? true))
                                                                .ToList()
                            }), false);
                            vlaAdded = true;
                        };
                        break;
                    case 20:
                        // For a vla binding, all three keys must equal the binding's ixs, both in
                        // the presence test and in the defaults passed on.
                        if (meta.Where(it => it.ixs_pro == dto.Get_Ixs && it.ixs_stv == dto.Get_Ixs && it.ixs_vla == dto.Get_Ixs && it.por_cislo == porCislo).Count() <= 0)
                        {
                            // The vla add passes por_cislo 1 explicitly; the pro and stv adds
                            // leave the number to their procedures.
                            AddVla(new GServiceSaveRequest<GGinVlastnostiDocDto<GGinVlastnostMetaDto>>(new GGinVlastnostiDocDto<GGinVlastnostMetaDto>(rq.Data)
                            {
                                meta = new GGinVlastnostMetaDto()
                                {
                                    ixs_vla = dto.Get_Ixs,
                                    por_cislo = GInt16.Parse(1),
                                },
                                vla_data = gginvovlResponse.Data.Where(it => it.ixs_pro == dto.Get_Ixs && it.ixs_stv == dto.Get_Ixs && it.ixs_vla == dto.Get_Ixs)
                                                                 .Select(it => it.ToDefaultDataDto(rq.Data))
                                                                 .Where(it => !(it.hovla?.IsNullOrWhiteSpace ?? true))
                                                                .ToList()
                            }), false);
                            vlaAdded = true;
                        };
                        break;
                }
            }

            if (vlaAdded)
            {

                // A request without meta gets one carrying just the document key, so Read below
                // has the ixx, sxs and typ_obj it needs.
                rq.Data.meta ??= new GGinVlastnostiMetaDto
                {
                    ixx = rq.Data.ixx,
                    sxs = rq.Data.sxs,
                    typ_obj = rq.Data.typ_obj,
                };

                // The whole tree is re-read within the same transaction, using the caller's
                // extPropsFilter, so the response includes the added entries.
                rq.Data.meta = Read(new GGinVlastnostiMetaReadDto(rq.Data.meta)
                {
                    extPropsFilter = rq.Data.extPropsFilter
                }, false).Data;

                if (rq.Data.returnVlaData)
                {
                    var gginvovlService_dataddto = CreateServer<GGinVlastnostiDocumentDataService>();
                    // Values are read through GGinVlastnostiDocumentDataService only when
                    // returnVlaData is set. rq.Data is passed through an as cast to
                    // GGinVlastnostiDocKeysDto.
                    rq.Data.vla_data = gginvovlService_dataddto.Read(rq.Data as GGinVlastnostiDocKeysDto, false)?.Data?.vla_data;
                }

                return rq.Data;
            }
            else
            {
                // Having nothing to add is an error. The exception reaches the wrapper, whose
                // catch blocks roll back when newTransaction is true.
                throw new GGinDataException(31700002, 31750002);
            }
        }

        //Trans service
        public GServiceSaveResponse<GGinVlastnostiMetaDto> Trans_Commit_AddFromDoc(GServiceSaveRequest<GGinVlastnostiCopyFromToDto> rq)
        {
            // Both sides are validated with a fourth argument of false. gspg_copy_all_02 then
            // copies from one document key to the other; typ_obj is validated but not passed to
            // the procedure.
            GGinVlastnostiDataService.ValidateIxxSxs(rq.Data?.from?.ixx, rq.Data?.from?.sxs, rq.Data?.from?.typ_obj, false);
            GGinVlastnostiDataService.ValidateIxxSxs(rq.Data?.to?.ixx, rq.Data?.to?.sxs, rq.Data?.to?.typ_obj, false);

            var copy = new gspg_copy_all_02(Database);

            copy.SetInParams(rq.Data.from.ixx ?? GString.Null,
                             rq.Data.to.ixx ?? GString.Null,
                             rq.Data.from.sxs ?? GString.Null,
                             rq.Data.to.sxs ?? GString.Null);

            copy.Execute();

            // The response is built from rq.Data.to without reading the copied tree back.
            return new GServiceSaveResponse<GGinVlastnostiMetaDto>(new GGinVlastnostiMetaDto(rq.Data.to));
        }

        //Trans service
        public GServiceSaveResponse<GGinVlastnostiDocDto<GGinProfilMetaDto>> Trans_Commit_AddPro(GServiceSaveRequest<GGinVlastnostiDocDto<GGinProfilMetaDto>> rq)
        {
            // Adds one occurrence of a pro and writes its initial values. ixs_pro is required. The
            // occurrence number comes back from the procedure into meta.por_cislo.
            bool isIxx = GGinVlastnostiDataService.ValidateIxxSxs(rq.Data?.ixx, rq.Data?.sxs, rq.Data?.typ_obj);

            if (rq.Data?.meta is null)
            {
                throw new GValidationException(31700026, "meta");
            }

            var meta = rq.Data.meta;

            if (meta.ixs_pro is null || meta.ixs_pro.IsNullOrEmpty)
            {
                throw new GValidationException(31700027, "ixs_pro");
            }

            // Databases passing this version test use gspg_add_pro_05, which also takes druh_vla
            // and returns the number in o_por_cislo. Older ones use gspg_add_pro_04, which returns
            // it in v_por_cislo.
            if (ServerContext.TestMinDbVersion("388XXX004x46", "388XXX005T07", "390XXX001x40", "390XXX002T14"))
            {
                // druh_vla falls back from meta to the first value row, then to 0. The same chain
                // appears in AddStv and AddVla.
                GInt16 dv = meta.druh_vla ?? rq.Data.vla_data?.FirstOrDefault()?.druh_vla ?? new GInt16(0);
                var add_pro = new gspg_add_pro_05(Database);

                add_pro.SetInParams(rq.Data.ixx ?? GString.Null,
                                    meta.ixs_pro,
                                    meta.k_v ?? new GInt32(),
                                    rq.Data.sxs ?? GString.Null,
                                    rq.Data.typ_obj ?? GInt16.Null,
                                    dv);
                add_pro.Execute();
                meta.por_cislo = add_pro.o_por_cislo;

            }
            else
            {
                var add_pro = new gspg_add_pro_04(Database);

                add_pro.SetInParams(rq.Data.ixx ?? GString.Null,
                                    meta.ixs_pro,
                                    meta.k_v ?? new GInt32(),
                                    rq.Data.sxs ?? GString.Null,
                                    rq.Data.typ_obj ?? GInt16.Null);
                add_pro.Execute();
                meta.por_cislo = add_pro.v_por_cislo;
            }

            var vlaiService = CreateServer<GGinVlastnostiDataService>();

            // Each value row is stamped with the new por_cislo before Upsert, so the values attach
            // to the occurrence just created. Upsert runs with false inside the current
            // transaction.
            if (rq.Data.vla_data != null)
            {
                foreach (var item in rq.Data.vla_data)
                {
                    item.por_cislo = meta.por_cislo;
                    vlaiService.Upsert(item, false);
                }
            }

            var ret = new GServiceSaveResponse<GGinVlastnostiDocDto<GGinProfilMetaDto>>(rq.Data);
            if (rq.Data.returnVlaData)
            {
                // When requested, the values of this occurrence are listed back, filtered by
                // document key, ixs_pro and the new por_cislo.
                var filter = GGinVlastnostiDataService.GetIxxFilter(rq.Data.ixx, rq.Data.sxs, rq.Data.typ_obj, isIxx);
                filter.Add(new GFilter<FilterGinVlastnosti>(FilterGinVlastnosti.ixs_pro, OperatorEnum.Equals, meta.ixs_pro));
                filter.Add(new GFilter<FilterGinVlastnosti>(FilterGinVlastnosti.por_cislo, OperatorEnum.Equals, meta.por_cislo));

                ret.Data.vla_data = vlaiService.List(new GServiceListRequest<FilterGinVlastnosti>([.. filter]), false).Data.ToList();
            }
            return ret;
        }

        //Trans service
        public GServiceSaveResponse<GGinVlastnostiDocDto<GGinStrukturaMetaDto>> Trans_Commit_AddStv(GServiceSaveRequest<GGinVlastnostiDocDto<GGinStrukturaMetaDto>> rq)
        {
            // Same flow as Trans_Commit_AddPro, one level down: ixs_stv is required and is passed
            // where AddPro passes ixs_pro.
            bool isIxx = GGinVlastnostiDataService.ValidateIxxSxs(rq.Data?.ixx, rq.Data?.sxs, rq.Data?.typ_obj);

            if (rq.Data?.meta is null)
            {
                throw new GValidationException(31700028, "meta");
            }

            var meta = rq.Data.meta;

            if (meta?.ixs_stv is null || meta.ixs_stv.IsNullOrEmpty)
            {
                throw new GValidationException(31700029, "ixs_stv");
            }

            var vlaiService = CreateServer<GGinVlastnostiDataService>();

            // Same version switch as AddPro: the _05 procedure takes druh_vla and returns
            // o_por_cislo; the _04 procedure returns v_por_cislo.
            if (ServerContext.TestMinDbVersion("388XXX004x46", "388XXX005T07", "390XXX001x40", "390XXX002T14"))
            {
                GInt16 dv = meta.druh_vla ?? rq.Data.vla_data?.FirstOrDefault()?.druh_vla ?? new GInt16(0);

                var add_stv = new gspg_add_stv_05(Database);

                add_stv.SetInParams(rq.Data.ixx ?? GString.Null,
                                    meta.ixs_stv,
                                    meta.k_v ?? new GInt32(),
                                    rq.Data.sxs ?? GString.Null,
                                    rq.Data.typ_obj ?? GInt16.Null,
                                    dv);
                add_stv.Execute();

                meta.por_cislo = add_stv.o_por_cislo;
            }
            else
            {
                var add_stv = new gspg_add_stv_04(Database);

                add_stv.SetInParams(rq.Data.ixx ?? GString.Null,
                                    meta.ixs_stv,
                                    meta.k_v ?? new GInt32(),
                                    rq.Data.sxs ?? GString.Null,
                                    rq.Data.typ_obj ?? GInt16.Null);
                add_stv.Execute();

                meta.por_cislo = add_stv.v_por_cislo;
            }

            if (rq.Data.vla_data != null)
            {
                foreach (var item in rq.Data.vla_data)
                {
                    item.por_cislo = meta.por_cislo;
                    vlaiService.Upsert(item, false);
                }
            }

            var ret = new GServiceSaveResponse<GGinVlastnostiDocDto<GGinStrukturaMetaDto>>(rq.Data);
            if (rq.Data.returnVlaData)
            {
                // Values read back are filtered by ixs_stv and the new por_cislo instead of
                // ixs_pro.
                var filter = GGinVlastnostiDataService.GetIxxFilter(rq.Data.ixx, rq.Data.sxs, rq.Data.typ_obj, isIxx);
                filter.Add(new GFilter<FilterGinVlastnosti>(FilterGinVlastnosti.ixs_stv, OperatorEnum.Equals, meta.ixs_stv));
                filter.Add(new GFilter<FilterGinVlastnosti>(FilterGinVlastnosti.por_cislo, OperatorEnum.Equals, meta.por_cislo));

                ret.Data.vla_data = CreateServer<GGinVlastnostiDataService>().List(new GServiceListRequest<FilterGinVlastnosti>([.. filter]), false).Data.ToList();
            }
            return ret;
        }

        //Trans service 
        public GServiceSaveResponse<GGinVlastnostiDocDto<GGinVlastnostMetaDto>> Trans_Commit_AddVla(GServiceSaveRequest<GGinVlastnostiDocDto<GGinVlastnostMetaDto>> rq)
        {
            // Writes one vla value, split into chunks of at most max_length characters, with one
            // procedure call per chunk. Only ixs_vla is required.
            GGinVlastnostiDataService.ValidateIxxSxs(rq.Data?.ixx, rq.Data?.sxs, rq.Data?.typ_obj);

            if (rq.Data?.meta is null)
            {
                throw new GValidationException(31700030, "meta");
            }

            var meta = rq.Data.meta;

            if (meta?.ixs_vla is null || meta.ixs_vla.IsNullOrEmpty)
            {
                throw new GValidationException(31700031, "ixs_vla");
            }

            GString hovla;
            GString hovla_txt;
            // The chunk width is 50, or 254 on databases passing the first version test or the
            // second one combined with the DEMO licence address.
            ushort max_length = 50;

            if (ServerContext.TestMinDbVersion(388, 1, 1) ||
                (ServerContext.TestMinDbVersion(386, 5, 34) && ServerContext.GetSessionInfo().LicAdr == "DEMO"))
            {
                max_length = 254;
            }

            // Only the first vla_data row supplies the value and its text; any further rows are
            // ignored here.
            hovla = rq.Data.vla_data?.FirstOrDefault()?.hovla ?? new GString(max_length);
            hovla_txt = rq.Data.vla_data?.FirstOrDefault()?.hovla_txt ?? new GString(max_length);

            // druh_vla comes from meta, then the first value row, then 0. Only the newest
            // procedure receives it.
            GInt16 dv = meta.druh_vla ?? rq.Data.vla_data?.FirstOrDefault()?.druh_vla ?? new GInt16(0);

            int fragments_count = 0;
            // End-of-line characters are encoded and the base value trimmed before measuring, so
            // the chunk count is taken on the form that is written.
            string fullValue = hovla.EncodeEOL().BaseValueTrimmed;
            string fullTextValue = hovla_txt.EncodeEOL().BaseValueTrimmed;

            // Validation is called before the loop, so it sees the whole value and text rather
            // than a single chunk.
            GGinVlastnostiUtils.ValidateHovlaValue(Database, meta.ixs_vla, fullValue, fullTextValue);

            // The value and its text form are split by the same chunk count. The larger of the two
            // counts is used when both exceed the width. Example: 120 characters at
            // width 50 give (120-1)/50 = 2, which means three chunks, numbered 1 to 3 in the radek
            // argument.
            if (fullTextValue.Length > max_length)
            {
                fragments_count = (fullTextValue.Length - 1) / max_length;
            }

            if (fullValue.Length > max_length)
            {
                fragments_count = Math.Max(fragments_count, (fullValue.Length - 1) / max_length);
            }

            // i runs from 0 to fragments_count inclusive. FragmentRetezce gets the chunk index and
            // width, and the radek argument is i + 1. The version test is repeated for every
            // chunk.
            for (short i = 0; i <= fragments_count; i++)
            {
                if (ServerContext.TestMinDbVersion("388XXX004x46", "388XXX005T07", "390XXX001x40", "390XXX002T14"))
                {
                    var add_vla = new gspg_add_vla_05(Database);
                    var fragmentOfValue = GGinVlastnostiUtils.FragmentRetezce(fullValue, i, max_length);
                    var fragmentOfTextValue = GGinVlastnostiUtils.FragmentRetezce(fullTextValue, i, max_length);
                    // MakeCs is computed from the text chunk. meta.por_cislo, or an empty GInt16
                    // when unset, is passed with each chunk.
                    add_vla.SetInParams(rq.Data.ixx ?? GString.Null,
                                        meta.ixs_vla,
                                        fragmentOfValue,
                                        fragmentOfTextValue,
                                        MakeCs(fragmentOfTextValue),
                                        meta.por_cislo ?? new GInt16(),
                                        GInt16.Parse(i + 1),
                                        meta.k_v ?? new GInt32(),
                                        rq.Data.sxs ?? GString.Null,
                                        rq.Data.typ_obj ?? GInt16.Null,
                                        dv);
                    add_vla.Execute();
                    // After the first chunk, meta.por_cislo takes the number the procedure
                    // returns, so later chunks are written with that number. Example: a new value
                    // in three chunks gets its number from the first call, and the next two calls
                    // pass it back.
                    if (i == 0)
                    {
                        meta.por_cislo = add_vla.o_por_cislo;
                    }
                }
                else if (ServerContext.TestMinDbVersion(388, 1, 1) || (ServerContext.TestMinDbVersion(386, 5, 34) && ServerContext.GetSessionInfo().LicAdr == "DEMO"))
                {
                    var add_vla = new gspg_add_vla_04(Database);
                    var fragmentOfValue = GGinVlastnostiUtils.FragmentRetezce(fullValue, i, max_length);
                    var fragmentOfTextValue = GGinVlastnostiUtils.FragmentRetezce(fullTextValue, i, max_length);
                    add_vla.SetInParams(rq.Data.ixx ?? GString.Null,
                                        meta.ixs_vla,
                                        fragmentOfValue,
                                        fragmentOfTextValue,
                                        MakeCs(fragmentOfTextValue),
                                        meta.por_cislo ?? new GInt16(),
                                        GInt16.Parse(i + 1),
                                        meta.k_v ?? new GInt32(),
                                        rq.Data.sxs ?? GString.Null,
                                        rq.Data.typ_obj ?? GInt16.Null);
                    add_vla.Execute();
                    if (i == 0)
                    {
                        meta.por_cislo = add_vla.o_por_cislo;
                    }
                }
                else
                {
                    // On the oldest path gspg_add_vla_03 is used, and its output is read from
                    // por_cislo rather than o_por_cislo.
                    var add_vla = new gspg_add_vla_03(Database);
                    var fragmentOfValue = GGinVlastnostiUtils.FragmentRetezce(fullValue, i, max_length);
                    var fragmentOfTextValue = GGinVlastnostiUtils.FragmentRetezce(fullTextValue, i, max_length);
                    add_vla.SetInParams(rq.Data.ixx ?? GString.Null,
                                        meta.ixs_vla,
                                        fragmentOfValue,
                                        fragmentOfTextValue,
                                        MakeCs(fragmentOfTextValue),
                                        meta.por_cislo ?? new GInt16(),
                                        GInt16.Parse(i + 1),
                                        meta.k_v ?? new GInt32(),
                                        rq.Data.sxs ?? GString.Null,
                                        rq.Data.typ_obj ?? GInt16.Null);
                    add_vla.Execute();
                    if (i == 0)
                    {
                        meta.por_cislo = add_vla.por_cislo;
                    }
                }
            }

            if (rq.Data.returnVlaData)
            {
                // The value is read back for the new number. The key comes from the first vla_data
                // row if given; otherwise a new DTO is built where ixs_pro falls back to ixs_stv
                // then ixs_vla, and ixs_stv falls back to ixs_vla. The fallbacks give the shape of
                // a sole vla whose three keys are equal.
                var valueDto = rq.Data.vla_data?.FirstOrDefault() ?? new GGinVlastnostDataDto
                {
                    ixx = rq.Data.ixx,
                    sxs = rq.Data.sxs,
                    typ_obj = rq.Data.typ_obj,
                    ixs_pro = meta.ixs_pro ?? meta.ixs_stv ?? meta.ixs_vla,
                    ixs_stv = meta.ixs_stv ?? meta.ixs_vla,
                    ixs_vla = meta.ixs_vla,

                };

                valueDto.por_cislo = meta.por_cislo;

                rq.Data.vla_data = [CreateServer<GGinVlastnostiDataService>().Read(valueDto, false).Data];
                // The returned values are trimmed for the user, as in Trans_List.
                rq.Data.vla_data?.ForEach(v => v.TrimValuesForUser());
            }

            return rq.Data;
        }

        /// <summary>
        /// Maps the pro columns of a row to a new pro entry. Struktury starts as an empty array so
        /// the Concat in Trans_Read has a source.
        /// </summary>
        private GGinProfilMetaDto RowToProfilMeta(GSeznamVlastnostiDtoExtended dto)
        {
            var pro_meta = new GGinProfilMetaDto()
            {
                ixs_pro = dto.ixs_pro,
                kod = dto.kod_pro,
                k_v = dto.k_v_pro,
                nazev = dto.nazev_pro,
                priz_vir = dto.priz_vir_pro,
                por_cislo = dto.por_cislo,
                ixs_rpp = dto.ixs_rpp,
                aktivita = dto.aktivita_pro,
                druh_vla = dto.druh_vla,

                Struktury = new GGinStrukturaMetaDto[] { },
            };

            pro_meta.TrimValuesForUser();

            return pro_meta;
        }

        /// <summary>
        /// Maps the stv columns of a row. priz_pov comes from priz_pov_stv, and Vlastnosti starts
        /// empty for the same Concat reason.
        /// </summary>
        private GGinStrukturaMetaDto RowToStrukturaMeta(GSeznamVlastnostiDtoExtended dto)
        {
            var struktura_meta = new GGinStrukturaMetaDto()
            {
                ixs_stv = dto.ixs_stv,
                nazev = dto.nazev_stv,
                priz_vir = dto.priz_vir_stv,
                priz_edit = dto.priz_edit_stv,
                por_cislo = dto.por_cislo,
                kod = dto.kod_stv,
                k_v = dto.k_v_stv,
                aktivita = dto.aktivita_stv,
                aktivita_stv_pro = dto.aktivita_stv_pro,
                druh_vla = dto.druh_vla,
                priz_pov = dto.priz_pov_stv,
                Vlastnosti = new GGinVlastnostMetaDto[] { },
            };

            struktura_meta.TrimValuesForUser();

            return struktura_meta;
        }

        /// <summary>
        /// Maps the vla columns of a row. kod_vvla comes from the row's kod, and priz_pov, as for
        /// the stv, from priz_pov_stv.
        /// </summary>
        private GGinVlastnostMetaDto RowToVlastnostMeta(GSeznamVlastnostiDtoExtended dto)
        {
            var vlastnost_meta = new GGinVlastnostMetaDto
            {
                ixs_vla = dto.ixs_vla,
                ixs_cis = dto.ixs_cis,
                nazev = dto.nazev_vla,
                kod = dto.kod_vla,
                kod_vvla = dto.kod,
                zmenu_prov = dto.nazev_zmenu_prov,
                por_cislo = dto.por_cislo,
                zkratka = dto.zkratka,
                aktivita = dto.aktivita,
                priz_edit = dto.priz_edit,
                priz_add = dto.priz_add,
                priz_del = dto.priz_del,
                typ_vla = dto.typ_vla,
                typ_vla_txt = dto.typ_vla_txt,
                dat_typ = dto.dat_typ,
                velikost = dto.velikost,
                maska = dto.maska,
                k_v = dto.k_v_vla,
                aktivita_vla_stv = dto.aktivita_vla_stv,
                ixs_rpp = dto.ixs_rpp,
                rpp_colname = dto.rpp_colname,
                druh_vla = dto.druh_vla,
                priz_pov = dto.priz_pov_stv,
            };

            vlastnost_meta.TrimValuesForUser();

            return vlastnost_meta;
        }
        #endregion

        #region service entry points
        /// <summary>
        /// Interface entry: runs the list with newTransaction true, so the context is reinitialised
        /// and disconnected around it.
        /// </summary>
        GServiceListResponse<GSeznamVlastnostiDtoExtended> IGGinVlastnostiDocumentMetaService.List(GServiceListRequest<FilterGinVlastnosti> rq)
        {
            return List(rq, true);
        }

        /// <summary>
        /// Read-only wrapper. With newTransaction the context is reinitialised first and
        /// CondDbDisconnect runs in finally; there is no Commit or Rollback. A GException passes
        /// through unchanged, and any other exception is wrapped by GetUnexpectedException.
        /// </summary>
        public GServiceListResponse<GSeznamVlastnostiDtoExtended> List(GServiceListRequest<FilterGinVlastnosti> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_List(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Interface entry for Trans_Read with its own context.
        /// </summary>
        GServiceReadResponse<GGinVlastnostiMetaDto> IGGinVlastnostiDocumentMetaService.Read(GServiceReadRequest<GGinVlastnostiMetaReadDto> rq)
        {
            return Read(rq, true);
        }

        /// <summary>
        /// Same read-only shape as List. Trans_Commit_AddByType calls it with false to read the
        /// tree in its own transaction.
        /// </summary>
        public GServiceReadResponse<GGinVlastnostiMetaDto> Read(GServiceReadRequest<GGinVlastnostiMetaReadDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_Read(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Interface entry for Count in a new transaction.
        /// </summary>
        int IGGinVlastnostiDocumentMetaService.Count(GServiceListRequestWithData<FilterVlastnostiCount, GGinVlastnostiMetaReadDto> rq)
        {
            return Count(rq, true);
        }

        /// <summary>
        /// Writing wrapper shape, shared by every remaining operation. With newTransaction the
        /// context is reinitialised, the Trans_ method runs, and Commit follows success. Rollback
        /// follows any exception before it is rethrown or wrapped, and CondDbDisconnect runs in
        /// finally. With false none of these run, so the caller's transaction owns the work.
        /// </summary>
        public int Count(GServiceListRequestWithData<FilterVlastnostiCount, GGinVlastnostiMetaReadDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                int result = Trans_Commit_Count(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Interface entry for StoredExtPropsCount in a new transaction.
        /// </summary>
        int IGGinVlastnostiDocumentMetaService.StoredExtPropsCount(GServiceListRequestWithData<FilterVlastnostiCount, GGinVlastnostiMetaReadDto> rq)
        {
            return StoredExtPropsCount(rq, true);
        }

        /// <summary>
        /// Wraps Trans_Commit_StoredExtPropsCount with the same commit, rollback and disconnect
        /// steps as Count.
        /// </summary>
        public int StoredExtPropsCount(GServiceListRequestWithData<FilterVlastnostiCount, GGinVlastnostiMetaReadDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                int result = Trans_Commit_StoredExtPropsCount(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Interface entry for ExtPropsCount in a new transaction.
        /// </summary>
        int IGGinVlastnostiDocumentMetaService.ExtPropsCount(GServiceListRequestWithData<FilterVlastnostiCount, GGinVlastnostiMetaReadDto> rq)
        {
            return ExtPropsCount(rq, true);
        }

        /// <summary>
        /// Wraps Trans_Commit_ExtPropsCount with the same commit, rollback and disconnect steps as
        /// Count.
        /// </summary>
        public int ExtPropsCount(GServiceListRequestWithData<FilterVlastnostiCount, GGinVlastnostiMetaReadDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                int result = Trans_Commit_ExtPropsCount(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Interface entry for RemovePro in a new transaction.
        /// </summary>
        GServiceSaveResponse<GGinVlastnostiDocDto<GGinProfilMetaDto>> IGGinVlastnostiDocumentMetaService.RemovePro(GServiceSaveRequest<GGinVlastnostiDocDto<GGinProfilMetaDto>> rq)
        {
            return RemovePro(rq, true);
        }

        /// <summary>
        /// Trans_Commit_RemovePro calls RemoveVla with false, so all removals of a sole entry
        /// commit or roll back together here.
        /// </summary>
        public GServiceSaveResponse<GGinVlastnostiDocDto<GGinProfilMetaDto>> RemovePro(GServiceSaveRequest<GGinVlastnostiDocDto<GGinProfilMetaDto>> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                var result = Trans_Commit_RemovePro(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Interface entry for RemoveStv in a new transaction.
        /// </summary>
        GServiceSaveResponse<GGinVlastnostiDocDto<GGinStrukturaMetaDto>> IGGinVlastnostiDocumentMetaService.RemoveStv(GServiceSaveRequest<GGinVlastnostiDocDto<GGinStrukturaMetaDto>> rq)
        {
            return RemoveStv(rq, true);
        }

        /// <summary>
        /// Wraps Trans_Commit_RemoveStv; a validation failure is rolled back like any other
        /// exception.
        /// </summary>
        public GServiceSaveResponse<GGinVlastnostiDocDto<GGinStrukturaMetaDto>> RemoveStv(GServiceSaveRequest<GGinVlastnostiDocDto<GGinStrukturaMetaDto>> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                var result = Trans_Commit_RemoveStv(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Interface entry for RemoveVla in a new transaction.
        /// </summary>
        GServiceSaveResponse<GGinVlastnostiDocDto<GGinVlastnostMetaDto>> IGGinVlastnostiDocumentMetaService.RemoveVla(GServiceSaveRequest<GGinVlastnostiDocDto<GGinVlastnostMetaDto>> rq)
        {
            return RemoveVla(rq, true);
        }

        /// <summary>
        /// RemovePro calls this overload with false, so its removals join the outer transaction.
        /// </summary>
        public GServiceSaveResponse<GGinVlastnostiDocDto<GGinVlastnostMetaDto>> RemoveVla(GServiceSaveRequest<GGinVlastnostiDocDto<GGinVlastnostMetaDto>> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                var result = Trans_Commit_RemoveVla(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Interface entry for AddByType in a new transaction.
        /// </summary>
        GServiceSaveResponse<GGinVlastnostiDocDto<GGinVlastnostiMetaDto>> IGGinVlastnostiDocumentMetaService.AddByType(GServiceSaveRequest<GGinVlastnostiDocDto<GGinVlastnostiMetaDto>> rq)
        {
            return AddByType(rq, true);
        }

        /// <summary>
        /// Nested AddPro, AddStv, AddVla and Read calls use false, so all adds commit together
        /// here. The exception for nothing added rolls back when newTransaction is true.
        /// </summary>
        public GServiceSaveResponse<GGinVlastnostiDocDto<GGinVlastnostiMetaDto>> AddByType(GServiceSaveRequest<GGinVlastnostiDocDto<GGinVlastnostiMetaDto>> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                var result = Trans_Commit_AddByType(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Interface entry for AddFromDoc in a new transaction.
        /// </summary>
        GServiceSaveResponse<GGinVlastnostiMetaDto> IGGinVlastnostiDocumentMetaService.AddFromDoc(GServiceSaveRequest<GGinVlastnostiCopyFromToDto> rq)
        {
            return AddFromDoc(rq, true);
        }

        /// <summary>
        /// Wraps the single copy procedure call; a failing copy is rolled back when newTransaction
        /// is true.
        /// </summary>
        public GServiceSaveResponse<GGinVlastnostiMetaDto> AddFromDoc(GServiceSaveRequest<GGinVlastnostiCopyFromToDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                var result = Trans_Commit_AddFromDoc(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Interface entry for AddPro in a new transaction.
        /// </summary>
        GServiceSaveResponse<GGinVlastnostiDocDto<GGinProfilMetaDto>> IGGinVlastnostiDocumentMetaService.AddPro(GServiceSaveRequest<GGinVlastnostiDocDto<GGinProfilMetaDto>> rq)
        {
            return AddPro(rq, true);
        }

        /// <summary>
        /// AddByType calls this overload with false. The procedure call and every Upsert then share
        /// the caller's transaction.
        /// </summary>
        public GServiceSaveResponse<GGinVlastnostiDocDto<GGinProfilMetaDto>> AddPro(GServiceSaveRequest<GGinVlastnostiDocDto<GGinProfilMetaDto>> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                var result = Trans_Commit_AddPro(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Interface entry for AddStv in a new transaction.
        /// </summary>
        GServiceSaveResponse<GGinVlastnostiDocDto<GGinStrukturaMetaDto>> IGGinVlastnostiDocumentMetaService.AddStv(GServiceSaveRequest<GGinVlastnostiDocDto<GGinStrukturaMetaDto>> rq)
        {
            return AddStv(rq, true);
        }

        /// <summary>
        /// AddByType calls this overload with false for stv bindings.
        /// </summary>
        public GServiceSaveResponse<GGinVlastnostiDocDto<GGinStrukturaMetaDto>> AddStv(GServiceSaveRequest<GGinVlastnostiDocDto<GGinStrukturaMetaDto>> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                var result = Trans_Commit_AddStv(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Interface entry for AddVla in a new transaction.
        /// </summary>
        GServiceSaveResponse<GGinVlastnostiDocDto<GGinVlastnostMetaDto>> IGGinVlastnostiDocumentMetaService.AddVla(GServiceSaveRequest<GGinVlastnostiDocDto<GGinVlastnostMetaDto>> rq)
        {
            return AddVla(rq, true);
        }

        /// <summary>
        /// AddByType calls this overload with false. Standalone calls commit all chunks of a value
        /// together or roll them all back.
        /// </summary>
        public GServiceSaveResponse<GGinVlastnostiDocDto<GGinVlastnostMetaDto>> AddVla(GServiceSaveRequest<GGinVlastnostiDocDto<GGinVlastnostMetaDto>> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                var result = Trans_Commit_AddVla(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
        #endregion
    }
}
