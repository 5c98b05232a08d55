/*
 * Reads and writes combination rows in vas.uctsdrv, register pairs in vas.uctdtra and the per-pair
 * property values in vas.uctddrv, and lists property definitions from vas.uctssud. Every query and
 * write is tied to the current ico and ucs taken from EkoParams, except the priz_stav update,
 * which uses only ico. Deletes are soft: the row is rewritten with aktivita 900, and reads leave
 * such rows out by testing aktivita < 900 or aktivita = 100. Saving a combination can copy its
 * aktivita onto the matching uctddrv rows. The register recalculation runs a stored procedure with
 * the priz_stav flag set around it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;

using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// Servis pro rozšířenou vlastnost
    /// </summary>
    public partial class GRozsirenaVlastnostServis : GAppLogicService<GUctsdrvDto, GFilter<FilterKombinaceSuAuEnum>>, IGISLRozsirenaVlastnost
    {
        #region ListSuAu  -------------------------------------------------------------

        /// <summary>
        /// Lists combinations for the current ico and ucs, each with the description of its
        /// register pair and the text of its category.
        /// </summary>
        [GExposedServiceMethod()]
        private GServiceListResponse<GUctsdrvDto> Trans_ListSuAu([GFilterDto(typeof(GKombinaceSuAuFilterDto))] GServiceListRequest<FilterKombinaceSuAuEnum> rq)
        {
            try
            {
                // The first five conditions are join predicates. They link s to a on ico, ucs and
                // both register codes, and link s to c on the category. Without them the
                // three-table FROM would produce a cross product.
                GWhereBuilder wb = new GWhereBuilder();
                wb.Add(" s.ico = a.ico");
                wb.Add(" s.ucs = a.ucs");
                wb.Add(" s.uea_reg = a.uea_reg");
                wb.Add(" s.ueb_reg = a.ueb_reg");
                wb.Add("s.ktg_ueab = c.ktg_ueab");
                // Soft-deleted combinations (aktivita 900 and above) are left out. The joined
                // uctdtra row is not checked for its own aktivita.
                wb.Add(" s.aktivita < 900 ");
                wb.Add("s.ico", OperatorEnum.Equals, EkoParams.Ico);
                wb.Add("s.ucs", OperatorEnum.Equals, EkoParams.Ucs);
        
                foreach (var filter in rq.Filters)
                {
                    // Null entries in the filter array are skipped, and filter ids without a case
                    // add no condition.
                    if (filter != null)
                    {
                        switch (filter.FilterId)
                        {
                            case FilterKombinaceSuAuEnum.uea:
                                wb.Add("s.uea", OperatorEnum.Equals, filter.Value);
                                break;
                            case FilterKombinaceSuAuEnum.ueb:
                                wb.Add("s.ueb", OperatorEnum.Equals, filter.Value);
                                break;
                            // The year filters bound the two ends of the validity range
                            // separately. For example, rokOd 2020 with rokDo 2022 keeps rows with
                            // rok_od >= 2020 and rok_do <= 2022, so a row valid from 2019 is
                            // dropped even if it overlaps the range.
                            case FilterKombinaceSuAuEnum.rokOd:
                                wb.Add("s.rok_od", OperatorEnum.GreaterThanOrEquals, filter.Value);
                                break;
                            case FilterKombinaceSuAuEnum.rokDo:
                                wb.Add("s.rok_do", OperatorEnum.EqualsOrLessThan, filter.Value);
                                break;
                        }

                    }
                }
                string select = "SELECT s.uea, s.ueb, s.ktg_ueab, s.uea_vaz, s.ueb_vaz, s.uroven_num1, s.uroven_num2, s.uea_reg, s.ueb_reg, "
                                    + "s.aktivita, s.dat_zmena, s.zmenu_prov, s.uex_reg, s.priz_stav, s.ico, s.ucs, s.rok_od, s.rok_do, a.popis, c.ktg_ueab_txt "
                                + "FROM  vas.uctsdrv s, vas.uctdtra a, vas.uctcdrv c";

                List<GUctsdrvDto> data = FillDto<GUctsdrvDto>(select, wb, " ORDER BY s.uea, s.ueb");

                return new GServiceListResponse<GUctsdrvDto>
                {
                    Data = data,
                    Result = new GOperationResult(GOperationResultKind.Success, "Seznam kombinací SU AU byl úspěšně načten.")
                };
            }
            catch (Exception e)
            {
                // Any failure, including one from the SQL layer, is rethrown as a GException
                // carrying the two message codes and the original exception.
                throw new GException(2680042, 2680041, e);
            }
        }
        #endregion

        #region CreateSuAu  -----------------------------------------------------------
        [GExposedServiceMethod()]
        private GServiceSaveResponse<GUctsdrvDto> Trans_Commit_CreateSuAu(GServiceSaveRequest<GUctsdrvDto> rq)
        {
            try
            {
                // The aktivita stays as sent, so this path can insert, update or reactivate a row.
                // Either way the cascade in InsertUpdatePolozka may follow.
                InsertUpdatePolozka(rq.Data);
            }
            catch (Exception e)
            {
                throw new GException(2680043, 2680042, e);
            }

            return new GServiceSaveResponse<GUctsdrvDto>(rq);
        }
        #endregion

        #region DeleteSuAu  -----------------------------------------------------------
        [GExposedServiceMethod()]
        private GServiceSaveResponse<GUctsdrvDto> Trans_Commit_DeleteSuAu(GServiceSaveRequest<GUctsdrvDto> rq)
        {
            try
            {
                // Passing 900 turns the call into a soft delete. InsertUpdatePolozka then writes
                // only the keys, aktivita and the change date.
                InsertUpdatePolozka(rq.Data, new GInt16(900));
            }
            catch (Exception e)
            {
                throw new GException(2680044, 2680043, e);
            }

            return new GServiceSaveResponse<GUctsdrvDto>(rq);
        }
        /// <summary>
        /// Upserts one uctsdrv row keyed on uea, ueb, ico, ucs and rok_od. It then may push the
        /// row's aktivita onto the live uctddrv rows of the same register pair. When aktivita is
        /// supplied, it overrides the value in the DTO, and the DTO is modified in place.
        /// </summary>
        private void InsertUpdatePolozka(GUctsdrvDto datarow, GInt16 aktivita = null)
        {
            if (aktivita != null)
            {
                datarow.aktivita = aktivita;       
            }


            // Blank register and link codes are stored as database nulls rather than as empty or
            // space-padded strings.
            if (datarow.uea_vaz.ToString().Trim() == "") datarow.uea_vaz = GString.Null;
            if (datarow.ueb_vaz.ToString().Trim() == "") datarow.ueb_vaz = GString.Null;
            if (datarow.uea_reg.ToString().Trim() == "") datarow.uea_reg = GString.Null;
            if (datarow.ueb_reg.ToString().Trim() == "") datarow.ueb_reg = GString.Null;
            if (datarow.uex_reg.ToString().Trim() == "") datarow.uex_reg = GString.Null;

            // Missing level and state values default to 0. uroven_num2 is also reset when it holds
            // a typed null, while priz_stav is reset only when the reference itself is null.
            if(datarow.uroven_num2 == null || datarow.uroven_num2.IsNull) datarow.uroven_num2 = new GInt16(0);
            if (datarow.priz_stav == null)  datarow.priz_stav = new GInt16(0);


            GInsertUpdateBuilder kv = new GInsertUpdateBuilder();
            kv.AddKey("uea", datarow.uea);
            kv.AddKey("ueb", datarow.ueb);
            kv.AddKey("ico", datarow.ico);
            kv.AddKey("ucs", datarow.ucs);
            kv.AddKey("rok_od", datarow.rok_od);
            kv.Add("aktivita", datarow.aktivita);
            // The change date comes from the database clock, not the application server.
            kv.AddDirect("dat_zmena", Database.DBConst.Sysdate);

            // Data columns are written only for live rows. A soft delete leaves ktg_ueab, the
            // links, levels, registers, rok_do and zmenu_prov as they were.
            if (datarow.aktivita < 900)
            {
                kv.Add("ktg_ueab", datarow.ktg_ueab);
                kv.Add("uea_vaz", datarow.uea_vaz);
                kv.Add("ueb_vaz", datarow.ueb_vaz);
                kv.Add("uroven_num1", datarow.uroven_num1);
                kv.Add("uroven_num2", datarow.uroven_num2);
                kv.Add("uea_reg", datarow.uea_reg);
                kv.Add("ueb_reg", datarow.ueb_reg);
                kv.Add("zmenu_prov", SessionInfo.IxsZmp);
                kv.Add("uex_reg", datarow.uex_reg);
                kv.Add("priz_stav", datarow.priz_stav);
                kv.Add("rok_do", datarow.rok_do);
            }

            // This is read before the write, so it reflects the smallest aktivita among the pair's
            // rows as they were before this save.
            var minAktivita = MinimalniAktivita(datarow.ico, datarow.ucs, datarow.uea_reg, datarow.ueb_reg, datarow.rok_od);

            InsertUpdate iu;
            // Inserts or updates depending on whether a row with the five key values already
            // exists. The outcome is remembered for the cascade test below.
            if (kv.RunSelectExistsKey(Database, "uctsdrv"))
            {
                kv.RunUpdate(Database, "uctsdrv");
                iu = InsertUpdate.update;
            }
            else
            {
                kv.RunInsert(Database, "uctsdrv");
                iu = InsertUpdate.insert;
            }

            List<GFilter<FilterRozsirenaVlastnostEnum>> filters = new List<GFilter<FilterRozsirenaVlastnostEnum>>();
            // Selects the uctddrv rows for the combination's register pair, including soft-deleted
            // ones, because the iZrusene filter is sent.
            filters.Add(new GFilter<FilterRozsirenaVlastnostEnum>(FilterRozsirenaVlastnostEnum.uea_reg, datarow.uea_reg));

            // When ueb_reg has no text, ueb is used as the second register code instead.
            GString regueb = datarow.ueb_reg.ToString().Trim().Length > 0 ? datarow.ueb_reg : datarow.ueb;
            filters.Add(new GFilter<FilterRozsirenaVlastnostEnum>(FilterRozsirenaVlastnostEnum.ueb_reg, regueb));

            filters.Add(new GFilter<FilterRozsirenaVlastnostEnum>(FilterRozsirenaVlastnostEnum.iZrusene, new GInt16(1)));

            GServiceListRequest<FilterRozsirenaVlastnostEnum> req = new GServiceListRequest<FilterRozsirenaVlastnostEnum>(filters.ToArray());

            IList<GUctddrvDto> data = List(req).Data;

            // On a delete, the 900 is copied to every live rule row, but only if the pre-write
            // minimum for the pair was already 900.
            if (datarow.aktivita == 900) {
                if (minAktivita == 900)
                {
                    foreach (GUctddrvDto radekPravidel in data)
                    {
                        if (radekPravidel.aktivita < 900)
                        {
                            radekPravidel.aktivita = datarow.aktivita;
                            UlozUctddrv(radekPravidel);
                        }
                    }
                }
            }
            else {
                // On a live save, the cascade happens only when all of these hold: the pre-write
                // minimum was neither 900 nor the new value; the row already existed; and, counted
                // after the write, exactly one row of the pair is live. Example: rows previously
                // had aktivita 200 and 900, and this update sets the 200 row to 100. The minimum
                // was 200 and one row is live, so live rule rows get 100. The count query runs
                // only when the earlier tests pass.
                if(minAktivita != 900 && minAktivita != datarow.aktivita && iu == InsertUpdate.update
                                      && PocetNezrusenychZaznamu(datarow.ico, datarow.ucs, datarow.uea_reg, datarow.ueb_reg, datarow.rok_od) == 1)
                {
                    foreach (GUctddrvDto radekPravidel in data)
                    {
                        if (radekPravidel.aktivita < 900)
                        {
                            radekPravidel.aktivita = datarow.aktivita;
                            UlozUctddrv(radekPravidel);
                        }
                    }
                } 
            }
        }
        /// <summary>
        /// Returns the smallest aktivita among uctsdrv rows with this ico, ucs, register pair and
        /// rok_od. An empty result is treated as 900.
        /// </summary>
        private GInt16 MinimalniAktivita(GString ico, GString ucs, GString uea_reg, GString ueb_reg, GInt16 rok_od)
        {
            System.Data.DataTable dt = new DataTable();
            string select = "select min(aktivita) from vas.uctsdrv where ico=? and ucs=? and uea_reg=? and ueb_reg=? and rok_od=?";
            FillDataTable(dt, select, ico, ucs, uea_reg, ueb_reg, rok_od);

            if (dt.Rows.Count == 0)
            {
                return new GInt16(900);
            }
            else
            {
                return GInt16.Parse(dt.Rows[0][0]);
            }
        }
        /// <summary>
        /// Counts the uctsdrv rows of the pair and rok_od whose aktivita is below 900. It expects
        /// the count query to return one row.
        /// </summary>
        private int PocetNezrusenychZaznamu(GString ico, GString ucs, GString uea_reg, GString ueb_reg, GInt16 rok_od)
        {
            System.Data.DataTable dt = new DataTable();
            string select = "select count(*) from vas.uctsdrv where ico=? and ucs=? and uea_reg=? and ueb_reg=? and rok_od=? and aktivita < 900";
            FillDataTable(dt, select, ico, ucs, uea_reg, ueb_reg, rok_od);

            return int.Parse(dt.Rows[0][0].ToString());
        }

        #endregion

        #region List  -----------------------------------------------------------------
        /// <summary>
        /// Lists property values of register pairs from uctddrv. Each row is joined with its
        /// definition in uctssud and the type text in uctcsut, plus the number of druh_sud entries
        /// that definition has in uctdsud.
        /// </summary>
        [GExposedServiceMethod()]
        private GServiceListResponse<GUctddrvDto> Trans_List([GFilterDto(typeof(GRozsirenaVlastnostFilterDto))] GServiceListRequest<FilterRozsirenaVlastnostEnum> rq)
        {
            try
            {
                GWhereBuilder wb = new GWhereBuilder();
                wb.Add("a.ico", OperatorEnum.Equals, EkoParams.Ico);
                wb.Add("a.ucs", OperatorEnum.Equals, EkoParams.Ucs);

                foreach (var filter in rq.Filters)
                {
                    switch (filter.FilterId)
                    {
                        case FilterRozsirenaVlastnostEnum.uea_reg:
                            wb.Add("a.uea_reg", filter);
                            break;
                        case FilterRozsirenaVlastnostEnum.ueb_reg:
                            wb.Add("a.ueb_reg", filter);
                            break;
                        // The druh_sud filter is built in a separate builder so its placeholders
                        // and values can be embedded in an IN subquery. Its values are passed
                        // along in placeholder order.
                        case FilterRozsirenaVlastnostEnum.druh_sud:
                            GWhereBuilder wb2 = new GWhereBuilder();
                            wb2.Add(new GWhere("druh_sud", filter)); 
                            wb.Add("a.ixs_sud in ( select ixs_sud from vas.uctdsud where " + wb2.WhereQM + ")", wb2.WhereValues);
                            break;
                        // A true value keeps only rows with a positive typ_default and at least
                        // one of the four value columns filled. A false value adds no condition.
                        case FilterRozsirenaVlastnostEnum.ma_default:
                            if ((bool)filter.Value.DbValue)
                                  wb.Add("a.typ_default>0 AND (a.sud_num IS NOT NULL OR a.sud_text IS NOT NULL OR a.sud_date IS NOT NULL OR a.sud_dec IS NOT NULL)");
                            break;
                        // Soft-deleted rows are excluded only when this filter is present and is
                        // GBoolean false. Without it, rows of every aktivita are returned.
                        case FilterRozsirenaVlastnostEnum.iZrusene:
                            if ((filter.Value as GBoolean) == false)
                                wb.Add(" a.aktivita < 900 ");
                            break;

                    }
                }
                // These join predicates are added after the filters and link a to b and b to c.
                wb.Add("a.ixs_sud=b.ixs_sud");
                wb.Add("b.typ_sud=c.typ_sud");

                string select = "SELECT a.ico, a.ucs, a.uea_reg, a.ueb_reg, a.ixs_sud, a.pov_sud, a.sud_num, a.sud_text, a.sud_date, a.sud_dec, a.aktivita, "
                    + "a.dat_zmena, a.zmenu_prov, b.zkratka, b.nazev, b.typ_sud, b.pov_sud pov_sud_def, b.aut_sud aut_sud, b.sud_rep sud_rep, c.typ_sud_txt, a.typ_default, "
                    + "(SELECT count(*) FROM vas.uctdsud d WHERE d.ixs_sud = a.ixs_sud AND d.druh_sud > 0) count_druh_sud "
                    + "FROM  vas.uctddrv a, vas.uctssud b, vas.uctcsut c WHERE";

                List<GUctddrvDto> data = FillDto<GUctddrvDto>(select, wb, "ORDER BY b.nazev");

                return new GServiceListResponse<GUctddrvDto> 
                { 
                    Data = data,
                    Result = new GOperationResult(GOperationResultKind.Success, "Seznam strukturovaných vlastností byl úspěšně načten.") 
                };
            }
            catch (Exception e)
            {
                throw new GException(2680045, 2680044, e);
            }
        }
        #endregion
                                            
        #region Create  ---------------------------------------------------------------

        /// <summary>
        /// Saves one property value row as sent, through the same upsert used by the combination
        /// cascade.
        /// </summary>
        [GExposedServiceMethod()]
        private GServiceSaveResponse<GUctddrvDto> Trans_Commit_Create(GServiceSaveRequest<GUctddrvDto> rq)
        {
            try
            {
                UlozUctddrv(rq.Data);
            }
            catch (Exception e)
            {
                throw new GException(2680047, 2680046, e);
            }

            return new GServiceSaveResponse<GUctddrvDto>(rq);
        }
        #endregion

        #region Delete  ---------------------------------------------------------------
        [GExposedServiceMethod()]
        private GServiceSaveResponse<GUctddrvDto> Trans_Commit_Delete(GServiceSaveRequest<GUctddrvDto> rq)
        {
            try
            {
                // Deleting a value is a soft delete: aktivita is set to 900 and the whole row is
                // written again.
                rq.Data.aktivita = new GInt16(900);
                UlozUctddrv(rq.Data);
            }
            catch (Exception e)
            {
                throw new GException(2680048, 2680047, e);
            }

            return new GServiceSaveResponse<GUctddrvDto>(rq);
        }
        #endregion

        #region UlozUctddrv  ----------------------------------------------------------
        /// <summary>
        /// Upserts one uctddrv row keyed on the register pair, ixs_sud and the session's ico and
        /// ucs. The ico and ucs in the DTO are ignored. All value columns are written on every
        /// call, so a value not sent is cleared.
        /// </summary>
        [GExposedServiceMethod()]
        public InsertUpdate Trans_Commit_UlozUctddrv(GUctddrvDto datarow)
        {
            // Null references become typed nulls so the builder receives a database null for each
            // value column.
            if (datarow.sud_num == null) datarow.sud_num = GInt32.Null;
            if (datarow.sud_text == null) datarow.sud_text = GString.Null;
            if (datarow.sud_date == null) datarow.sud_date = GDate.Null;
            if (datarow.sud_dec == null) datarow.sud_dec = GDecimal.Null;
            
            GInsertUpdateBuilder kv = new GInsertUpdateBuilder();
            kv.AddKey("uea_reg", datarow.uea_reg);
            kv.AddKey("ueb_reg", datarow.ueb_reg);
            kv.AddKey("ixs_sud", datarow.ixs_sud);
            kv.AddKey("ico", EkoParams.Ico);
            kv.AddKey("ucs", EkoParams.Ucs);
            kv.Add("pov_sud", datarow.pov_sud);

            kv.Add("typ_default", datarow.typ_default);

            kv.Add("sud_num", datarow.sud_num);
            kv.Add("sud_text", datarow.sud_text);
            kv.Add("sud_date", datarow.sud_date);
            kv.Add("sud_dec", datarow.sud_dec);
            kv.Add("aktivita", datarow.aktivita);
            kv.AddDirect("dat_zmena", Database.DBConst.Sysdate);
            kv.Add("zmenu_prov", SessionInfo.IxsZmp);

            kv.RunInsertOrUpdate(Database, "uctddrv");

            return InsertUpdate.insert; // neřeší se
        }
        #endregion

        #region ListDoplnkoveUdaje  ---------------------------------------------------
        /// <summary>
        /// Lists property definitions from uctssud. When a register-pair filter is present, the
        /// list is restricted to definitions attached to that pair in uctddrv.
        /// </summary>
        [GExposedServiceMethod()]
        private GServiceListResponse<GUctssudDto> Trans_ListDoplnkoveUdaje([GFilterDto(typeof(GDoplnkovyUdajFilterDto))] GServiceListRequest<FilterDoplnkovyUdajEnum> rq)
        {
            try
            {
                string select = "SELECT uctssud.ixs_sud,nazev,zkratka,sud_rep,aut_sud,typ_sud,text_min,text_max,uctssud.aktivita,uctssud.dat_zmena,uctssud.zmenu_prov,uctssud.ktg_sud";
                string from = " FROM vas.uctssud uctssud";
                // Records whether the caller filtered on aktivita. Without such a filter, only
                // rows with aktivita 100 are returned.
                bool akt = false;
                GWhereBuilder wb = new GWhereBuilder();
                foreach (var filter in rq.Filters)
                {
                    GWhere whr = new GWhere(filter);
                    switch (filter.FilterId)
                    {
                        case FilterDoplnkovyUdajEnum.aktivita:
                            whr.Column = "uctssud.aktivita";
                            akt = true;
                            wb.Add(whr);
                            break;
                        case FilterDoplnkovyUdajEnum.pridruzene_ueaReg:
                            // The join to uctddrv is added once, even when both register filters
                            // are given. It brings its own conditions: the same ixs_sud, aktivita
                            // 100, and the session's ico and ucs.
                            if (!from.Contains("uctddrv"))
                            {
                                from += ",vas.uctddrv uctddrv";
                                wb.Add("uctddrv.ixs_sud=uctssud.ixs_sud");
                                wb.Add("uctddrv.aktivita=100");
                                wb.Add("uctddrv.ico = ?", EkoParams.Ico);
                                wb.Add("uctddrv.ucs = ?", EkoParams.Ucs);
                            }
                            whr.Column = "uctddrv.uea_reg";
                            wb.Add(whr);
                            break;
                        case FilterDoplnkovyUdajEnum.pridruzene_uebReg:
                            if (!from.Contains("uctddrv"))
                            {
                                from += ",vas.uctddrv uctddrv";
                                wb.Add("uctddrv.ixs_sud=uctssud.ixs_sud");
                                wb.Add("uctddrv.aktivita=100");
                                wb.Add("uctddrv.ico = ?", EkoParams.Ico);
                                wb.Add("uctddrv.ucs = ?", EkoParams.Ucs);
                            }
                            whr.Column = "uctddrv.ueb_reg";
                            wb.Add(whr);
                            break;
                        case FilterDoplnkovyUdajEnum.druh_sud:
                            GWhereBuilder wb2 = new GWhereBuilder();
                            wb2.Add(new GWhere("druh_sud", filter));
                            wb.Add("uctssud.ixs_sud in (select ixs_sud from vas.uctdsud where " + wb2.WhereQM + ")", wb2.WhereValues);
                            break;
                        default:
                            // Other filter ids are used as column names as they stand, so their
                            // enum names must match uctssud columns.
                            whr.Column = filter.FilterId.ToString();
                            wb.Add(whr); break;

                    }
                }

                // pov_sud is taken from the attached uctddrv row when the join is present, and
                // from the definition otherwise.
                if (from.Contains("uctddrv")) select += ",uctddrv.pov_sud";
                else select += ",uctssud.pov_sud";

                if (!akt) wb.Add("uctssud.aktivita=100");

                List<GUctssudDto> data = FillDto<GUctssudDto>(select + from, wb, "ORDER BY nazev");

                return new GServiceListResponse<GUctssudDto> 
                { 
                    Data = data,
                    Result = new GOperationResult(GOperationResultKind.Success, "Seznam doplňkových údajů byl úspěšně načten.") 
                };
            }
            catch (Exception e)
            {
                throw new GException(2680046, 2680045, e);
            }
        }
        #endregion

        #region ListUctssud  ----------------------------------------------------------
        // nahrazen metoodu ListDoplnkoveUdaje
        [AllowAnonymous()]
        [GExposedServiceMethod()]
        private GUctssudDataSet.SeznamDataTable Trans_ListUctssud(params GFilter<FilterUctssud>[] filters)
        {
            // Follows the same query rules as ListDoplnkoveUdaje, but takes the filters as a
            // params array and returns a typed DataTable instead of DTOs. It has no try/catch
            // wrapper.
            GUctssudDataSet.SeznamDataTable data = new GUctssudDataSet().Seznam;

            string select = "SELECT uctssud.ixs_sud,nazev,zkratka,sud_rep,aut_sud,typ_sud,text_min,text_max,uctssud.aktivita,uctssud.dat_zmena,uctssud.zmenu_prov,uctssud.ktg_sud";
            string from = " FROM vas.uctssud uctssud";
            bool akt = false;
            GWhereBuilder wb = new GWhereBuilder();
            foreach (var filter in filters)
            {
                GWhere whr = new GWhere(filter);
                switch (filter.FilterId)
                {
                    case FilterUctssud.aktivita:
                        whr.Column = "uctssud.aktivita";
                        akt = true; 
                        wb.Add(whr); 
                        break;
                    case FilterUctssud.pridruzene_ueaReg:
                        if (!from.Contains("uctddrv"))
                        {
                            from += ",vas.uctddrv uctddrv";
                            wb.Add("uctddrv.ixs_sud=uctssud.ixs_sud");
                            wb.Add("uctddrv.aktivita=100");
                            wb.Add("uctddrv.ico = ?", EkoParams.Ico);
                            wb.Add("uctddrv.ucs = ?", EkoParams.Ucs);
                        }
                        whr.Column = "uctddrv.uea_reg";
                        wb.Add(whr);
                        break;
                    case FilterUctssud.pridruzene_uebReg:
                        if (!from.Contains("uctddrv"))
                        {
                            from += ",vas.uctddrv uctddrv";
                            wb.Add("uctddrv.ixs_sud=uctssud.ixs_sud");
                            wb.Add("uctddrv.aktivita=100");
                            wb.Add("uctddrv.ico = ?", EkoParams.Ico);
                            wb.Add("uctddrv.ucs = ?", EkoParams.Ucs);
                        }
                        whr.Column = "uctddrv.ueb_reg";
                        wb.Add(whr);
                        break;
                    case FilterUctssud.druh_sud:
                        GWhereBuilder wb2 = new GWhereBuilder();
                        wb2.Add(new GWhere("druh_sud", filter));
                        wb.Add("uctssud.ixs_sud in (select ixs_sud from vas.uctdsud where " + wb2.WhereQM + ")", wb2.WhereValues);
                        break;
                    default:
                        whr.Column = filter.FilterId.ToString();
                        wb.Add(whr);
                        break;

                }
            }

            if (from.Contains("uctddrv")) select += ",uctddrv.pov_sud";
            else select += ",uctssud.pov_sud";

            if (!akt) wb.Add("uctssud.aktivita=100");

            FillDataTable(data, select + from, wb, "ORDER BY nazev");
            return data;
        }
        #endregion

        #region PrepocetRegistru  -----------------------------------------------------
        /// <summary>
        /// Recalculates the registers for the current ico and year through the stored procedure. It
        /// can first flag every uctsdrv row of the ico with priz_stav 1.
        /// </summary>
        [GExposedServiceMethod(GTransAttribute.UseDefault, 32000, 32000)]
        public void Trans_Commit_PrepocetRegistru(bool allRows)
        {
            if (allRows)
            {
                NastavPriznak(new GInt16(1));
            }
            gspg_eko_mk_rpz_k2 sp = new gspg_eko_mk_rpz_k2(Database);
            // Passes the log number, the communication mode from ComMode(false), the year, the
            // ico, the user id and a constant 1 to the procedure.
            sp.SetInParams(SessionInfo.LogPorCislo, ComMode(false), EkoParams.Rok, EkoParams.Ico, SessionInfo.IxsZmp, new GInt16(1));
            sp.Execute();
            
            GInt32 ret = sp.o_sql_err;
            // A negative o_sql_err raises a fatal GException and a positive one a non-fatal
            // GNonFatalException, both with the procedure's text. In either case the flag reset
            // below is skipped.
            if (ret < 0) throw new GException(2680049, 2680048, sp.o_txt_err);
            if (ret > 0) throw new GNonFatalException(2680050, 2680048, sp.o_txt_err);          
            // Clears priz_stav to 0 only after the procedure reports zero.
            NastavPriznak(new GInt16(0));
        }
        #endregion

        #region NastavPriznak  --------------------------------------------------------
        [GExposedServiceMethod()]
        public void Trans_Commit_NastavPriznak(GInt16 priz_stav)
        {
            // Sets priz_stav on all uctsdrv rows of the current ico, across every ucs.
            Database.SQL.Execute("UPDATE vas.uctsdrv SET priz_stav = ? WHERE ico = ?", priz_stav, EkoParams.Ico);
        }
        #endregion 
        
        #region ListSuAuReg ------------------------------------------------------------
        /// <summary>
        /// Lists register pairs of the current ico and ucs from uctdtra, keeping only rows with
        /// aktivita 100, ordered by both codes.
        /// </summary>
        [GExposedServiceMethod()]
        private GServiceListResponse<GUctdtraDto> Trans_ListSuAuReg([GFilterDto(typeof(GKombinaceSuAuRegFilterDto))] GServiceListRequest<FilterKombinaceSuAuRegEnum> rq)
        {
            try
            {
                GWhereBuilder wb = new GWhereBuilder();
                wb.Add("ico", OperatorEnum.Equals, EkoParams.Ico);
                wb.Add("ucs", OperatorEnum.Equals, EkoParams.Ucs);
                wb.Add("aktivita", OperatorEnum.Equals, new GInt16(100));

                string select = "SELECT uea_reg, ueb_reg, popis, aktivita FROM vas.uctdtra";
                List<GUctdtraDto> data = FillDto<GUctdtraDto>(select, wb, " ORDER BY uea_reg, ueb_reg");
                return new GServiceListResponse<GUctdtraDto>
                {
                    Data = data,
                    Result = new GOperationResult(GOperationResultKind.Success, "Seznam kombinací SU AU reg byl úspěšně načten.")
                };
            }
            catch (Exception e)
            {
                throw new GException(2680051, 2680049, e);
            }
        }
        #endregion

        #region CreateSuAuReg ----------------------------------------------------------
        [GExposedServiceMethod()]
        private GServiceSaveResponse<GUctdtraDto> Trans_Commit_CreateSuAuReg(GServiceSaveRequest<GUctdtraDto> rq)
        {
            try
            {
                // The row is written with its own aktivita, which becomes 100 when it is null.
                InsertUpdateUctdtra(rq.Data);
            }
            catch (Exception e)
            {
                throw new GException(2680052, 2680050, e);
            }

            return new GServiceSaveResponse<GUctdtraDto>(rq);
        }
        #endregion

        #region DeleteSuAuReg ----------------------------------------------------------
        [GExposedServiceMethod()]
        private GServiceSaveResponse<GUctdtraDto> Trans_Commit_DeleteSuAuReg(GServiceSaveRequest<GUctdtraDto> rq)
        {
            try
            {
                // Passing 900 turns the save into a soft delete of the register pair. It does not
                // cascade to uctsdrv or uctddrv.
                InsertUpdateUctdtra(rq.Data, new GInt16(900));
            }
            catch (Exception e)
            {
                throw new GException(2680053, 2680051, e);
            }

            return new GServiceSaveResponse<GUctdtraDto>(rq);
        }

        /// <summary>
        /// Upserts one uctdtra row keyed on the session's ico and ucs and the two register codes.
        /// Blank codes are stored as nulls, so they match keys stored the same way.
        /// </summary>
        private void InsertUpdateUctdtra(GUctdtraDto datarow, GInt16 aktivita = null)
        {
            if (aktivita != null)
            {
                datarow.aktivita = aktivita;
            }
            
            if (datarow.uea_reg.ToString().Trim() == "") datarow.uea_reg = GString.Null;
            if (datarow.ueb_reg.ToString().Trim() == "") datarow.ueb_reg = GString.Null;
            
            GInsertUpdateBuilder kv = new GInsertUpdateBuilder();
            kv.AddKey("ico", EkoParams.Ico);
            kv.AddKey("ucs", EkoParams.Ucs);
            kv.AddKey("uea_reg", datarow.uea_reg);
            kv.AddKey("ueb_reg", datarow.ueb_reg);
            kv.Add("popis", datarow.popis);
            // The aktivita handed to AddDZ falls back to 100 when the row carries a null value.
            kv.AddDZ(datarow.aktivita.IsNull?new GInt16(100):datarow.aktivita);
            kv.RunInsertOrUpdate(Database, "uctdtra");
        }
        #endregion

        #region ExistujeUzavreneUcsVObdobi ---------------------------------------------

        /// <summary>
        /// Returns true when uctvude has at least one row for the current ico and year whose s_uzo
        /// is 330 or 500.
        /// </summary>
        [GExposedServiceMethod()]
        public bool ExistujeUzavreneUcsVObdobi()
        {

            GWhereBuilder bld = new GWhereBuilder();
            bld.Add("ico", OperatorEnum.Equals, EkoParams.Ico);
            bld.Add("rok", OperatorEnum.Equals, EkoParams.Rok);
            bld.AddIn("s_uzo", new GInt16(330), new GInt16(500));

            return SelectImmediateInt32("SELECT count(*) from vas.uctvude", bld) > 0;
        }

        /// <summary>
        /// Returns true when uctdxma has at least one row for the current ico and year with drd
        /// equal to 1.
        /// </summary>
        [GExposedServiceMethod()]
        public bool Trans_ExistujiPocatecniStavyUctdxma()
        {
            GWhereBuilder bld = new GWhereBuilder();
            bld.Add("ico", OperatorEnum.Equals, EkoParams.Ico);
            bld.Add("rok", OperatorEnum.Equals, EkoParams.Rok);
            bld.Add("drd", OperatorEnum.Equals, new GInt16(1));

            return SelectImmediateInt32("SELECT count(*) from vas.uctdxma", bld) > 0;
        }

        #endregion
    }
}
