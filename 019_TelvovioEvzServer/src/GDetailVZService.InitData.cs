/*
 * Copies a parent procurement's round and offer records (keyed by ixs_pri_nad) into a child
 * procurement (ixs_pri) as round 1, and reads and lists those offer records. Two paths do the
 * copy: Trans_Commit_InitDataFrs writes everything in one pass, while
 * Trans_Commit_NactiInitDataFrs only returns candidate offers and Trans_Commit_ObsluzInitDataFrs
 * then copies one chosen candidate per call. Both paths pick offers by the parent's competition
 * group: for "§138", offers in status 10, 11 or 31 that pass linkage checks; otherwise, offers in
 * status 40 to 79. Trans_InitDokBaz creates up to three detail records and fills each with fixed
 * values chosen by the law number. The remaining methods sync vys_riz, prefill commission rows and
 * insert a batch of filings.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Evz.Interface;
using Telvovio.Pap.Server;
//using Telvovio.General.DbParamInfo; // namespace declared by no part
using Telvovio.Pap.Interface;
//using Telvovio.Ssl.Server; // namespace declared by no part
using Telvovio.Wfl.Interface;
//using Telvovio.Wfl.ClassesDatabase; // namespace declared by no part
//using Telvovio.Pap.Interface.exRead; // namespace declared by no part
//using Telvovio.Pap.Interface.exNacti; // namespace declared by no part

namespace Telvovio.Evz.Server
{
    public partial class GDetailVZService : GAppLogicService<EvzspidDto, FilDetailVZ>, IGEvzDetailVZ, ELDENIAServerGenerator482
    {
        /*
         * <summary>
         * method for aktualizace registr probehlo. Update do poli registru probehlo
         * </summary>
         * <param name='ixs_pri'></param>
         * <param name='vys_riz'></param>
         */
        private void Trans_Commit_UpdIxsPriRoiNewVriz(GString ixs_pri, GInt16 vys_riz)
        {
            // A missing or null vys_riz is stored as 0, so neither table ever receives a null
            // here.
            if (vys_riz == null || vys_riz.IsNull)
            {
                vys_riz = 0;
            }

            // The same value goes to evzspri and to every evzspid row of that ixs_pri, which keeps
            // the header and its detail rows in step.
            Database.SQL.Execute("UPDATE vas.evzspri SET vys_riz = ? WHERE ixs_pri = ? ", vys_riz, ixs_pri);
            Database.SQL.Execute("UPDATE vas.evzspid SET vys_riz = ? WHERE ixs_pri = ? ", vys_riz, ixs_pri);
        }

        /// <summary>
        /// Predpln hodnoty komise v pripade ze neexistuje zaznam v tabulce evzvoks
        /// </summary>
        /// <param name='l_pid'></param>
        private void Predplnenikomise(EvzspidDto l_pid)
        {
            //ak sa nenasiel zaznam hladaj v uroven priradene projektu a pridaj nove 

            if (SelectImmediateInt32("select count(*) from vas.evzvoks where ixs_pri = ? AND ixp = ?", l_pid.ixs_pri, l_pid.ixp) == 0)
            {
                // This runs only when the detail has no commission rows yet, so calling it again
                // after a copy adds no duplicates.
                var komiseService = new GKomiseService();
                // The source detail is the one in the same ixs_pri whose ktg_typ is 2622 when this
                // detail's ktg_typ is 2624, and 2632 for any other value; for example, 2627 maps
                // to 2632.
                GInt16 v_ktg = l_pid.ktg_typ == 2624 ? (GInt16)2622 : (GInt16)2632;
                var vst_ixp = SelectImmediateString("select ixp from vas.evzspid where ixs_pri = ? and ktg_typ = ?", l_pid.ixs_pri, v_ktg);
                var list = new GServiceListRequest<FilEvzvoks>();
                list.Filters = new List<GFilter<FilEvzvoks>>
                {
                        new GFilter<FilEvzvoks>(FilEvzvoks.IdSpi, OperatorEnum.Equals, l_pid.ixs_pri),
                        new GFilter<FilEvzvoks>(FilEvzvoks.IProvadeni, OperatorEnum.Equals, vst_ixp)
                }.ToArray();

                // Each commission row of the source detail is reused as a new row under this
                // detail's ixp.
                var pole = komiseService.List(list).Data;
                foreach(GEvzvoksDto komise in pole)
                {
                    komise.ixp = l_pid.ixp;
                    // por_cis is cleared so that InsUpd stores the row as a new record instead of
                    // matching the source row.
                    komise.por_cis = null;
                    GServiceSaveRequest<GEvzvoksDto> echo = new GServiceSaveRequest<GEvzvoksDto>();
                    echo.Data = komise;
                    komiseService.InsUpd(echo);
                }
            }
        }

        /// <summary>
        /// Trans zacatek uloyni dat o planech nakupa
        /// </summary>
        /// <param name='rq'></param>
        private void Trans_Commit_InitDataFrs(GParamDetailDto rq)
        {
            // Ulozi data o planu zadavani  

            EvzspidDto l_pid = rq.pidDto;
            GParamsDetailDto l_prm = rq.parametry;

            // The competition group, the latest round number and that round's record are all read
            // from the parent, not from the target.
            GString l_Soudgr = PapCommon.GetIxsPriSoudgr(l_pid.ixs_pri_nad, 1);
            GInt32 l_maxCisSou = PapCommon.VratMaxPorCisSou(l_pid.ixs_pri_nad);
            GEvzssouDto l_evzSous = VerejneZakazky.NactiEvzSou(l_pid.ixs_pri_nad, l_maxCisSou);

            // When the target has no round number yet, the parent's latest round record is copied
            // to the target as round 1 and the target is marked, so later steps can always use cis_por 1.
            if (PapCommon.VratIxsPriPocCisPor(l_pid.ixs_pri) == 0)
            {
                l_evzSous.cis_por = GInt32.Parse(1);
                l_evzSous.ixs_pri = l_pid.ixs_pri;
                VerejneZakazky.SaveEvzssou(l_evzSous);
                PapCommon.UpdIxsPriCisPor(l_pid.ixs_pri);
            }

            // l_maxRozpocty is the parent's highest offer number in its latest round, and it
            // bounds the loop in the non-"§138" branch.
            GInt16 l_maxRozpocty = PapCommon.VratMaxPorCisNabEsu(l_pid.ixs_pri_nad, l_maxCisSou);
            GInt32 l_maxCisSouEvz = new GInt32(l_maxCisSou);
            // The target's own highest offer number in round 1 is read once, before any copy.
            // Because of this, the check below stays 0 for the whole loop even after the first
            // save.
            GInt16 l_maxCisNabSudgr = PapCommon.VratMaxPorCisNabEsu(l_pid.ixs_pri, GInt32.Parse(1));
            if (l_Soudgr == "§138")
            {
                // Only the offers chosen by the caller in vyberEsu are looked at, and each is read
                // from the parent's latest round.
                foreach (GSelEsuDto esu in l_prm.vyberEsu)
                {
                    GEvzsesuDto l_evzEsus = VerejneZakazky.NactiEvzEsu(l_pid.ixs_pri_nad, l_maxCisSouEvz, esu.por_cis_nab);
                    // An offer is copied only if it is in status 10, 11 or 31, the target had no
                    // offers, and PapCommon reports a positive count for that offer number. The
                    // copy is stored under round 1 with status 27.
                    if (l_evzEsus.s_ess == 10 || l_evzEsus.s_ess == 11 || l_evzEsus.s_ess == 31)
                    {
                        var kdn = PapCommon.VratIxsPriCountKdn(l_pid.ixs_pri, l_pid.ixs_pri_nad, l_evzEsus.por_cis_nab);
                        if (l_maxCisNabSudgr == 0 && kdn > 0)
                        {
                            l_evzEsus.ixs_pri = l_pid.ixs_pri;
                            l_evzEsus.cis_por = 1;
                            l_evzEsus.s_ess = 27;
                            VerejneZakazky.SaveEvzsesu(l_evzEsus);
                        }
                    }
                }
            }
            else
            {
                // Offer numbers run from 1 up to the parent's maximum. For example, a maximum of 3
                // reads offers 1, 2 and 3, and a maximum of 0 skips the loop.
                for (int i = 1; i <= l_maxRozpocty.Value; i++)
                {
                    GEvzsesuDto l_evzEsus = VerejneZakazky.NactiEvzEsu(l_pid.ixs_pri_nad, l_maxCisSouEvz, GInt16.Parse(i));

                    // Only statuses 40 to 79 pass, so 40 is copied and 80 is not. Copied offers
                    // are stored under round 1 with status reset to 0.
                    if (l_evzEsus.s_ess > 39 && l_evzEsus.s_ess < 80)
                    {
                        l_evzEsus.ixs_pri = l_pid.ixs_pri;
                        l_evzEsus.cis_por = 1;
                        l_evzEsus.s_ess = 0;
                        VerejneZakazky.SaveEvzsesu(l_evzEsus);
                    }
                }
            }
            // For "§138", when the parent has offers and the target had none, cis_dus is set to
            // the parent's highest offer number. This is done both in the database and on the
            // in-memory l_pid, so the caller sees the new value.
            if (l_Soudgr == "§138" && l_maxRozpocty > 0 && l_maxCisNabSudgr == 0)
            {
                VerejneZakazky.UpdCisDus(l_pid.ixs_pri, l_maxRozpocty);
                l_pid.cis_dus = l_maxRozpocty;
            }
        }

        /// <summary>
        /// Counts the parent's offer rows that match all of the following: round cis_por, status
        /// 31, number por_cis_nab, an offer number also referenced by evzspid rows linked through
        /// evzvkdn, and no row with that offer number yet for the target. The result stays a
        /// default GInt32 when the query yields null.
        /// </summary>
        private GInt32 Trans_LoadMaxPorCisNabDupl(GString ixs_pri, GString ixs_pri_nad, GInt32 cis_por, GInt16 por_cis_nab)
        {
            GInt32 l_result = new GInt32();
            GString l_ixsPriNad = ixs_pri_nad.Trim();
            GString l_ixsPri = ixs_pri.Trim();
            string sql = @"SELECT count(*) FROM  vas.evzsesu a
                               WHERE a.ixs_pri = ?
                                     and a.cis_por = ? and a.s_ess = 31
                                     and a.por_cis_nab = ?  
                                     and a.por_cis_nab IN
                                    (SELECT distinct evzspid.por_cis_nab FROM vas.evzspid evzspid
                                        WHERE evzspid.ixp IN
                                            (select distinct kdn_nad.ixp from vas.evzvkdn kdn_nad
                                             where kdn_nad.ixs_pri = ?
                                                    and kdn_nad.ixs_kdn IN
                                                      (select distinct kdn.ixs_kdn from vas.evzvkdn kdn
                                                          where kdn.ixs_pri = ? )
                                                    and kdn_nad.ixp<> ?
                                             ) and evzspid.por_cis_nab <> 0  
					                    )
                                    and(not exists (select b.ixs_pri, b.por_cis_nab from vas.evzsesu b
                                                     where b.ixs_pri = ?
                                                         and b.por_cis_nab = a.por_cis_nab) )";
            // The seven arguments bind to the placeholders in order: the parent for a.ixs_pri,
            // cis_por, por_cis_nab, the parent for kdn_nad.ixs_pri, the target for kdn.ixs_pri,
            // the parent for kdn_nad.ixp, and the target for b.ixs_pri.
            GInt32 var_count = SelectImmediateInt32(sql, l_ixsPriNad, cis_por, por_cis_nab, l_ixsPriNad, l_ixsPri, l_ixsPriNad, l_ixsPri);
            if (var_count != null && !var_count.IsNull)
            {
                l_result = var_count;
            }
            return l_result;
        }

        /// <summary>
        /// Builds the list of offers that Trans_Commit_ObsluzInitDataFrs can later copy one at a
        /// time. The offers themselves are not written here, but the round record is still copied
        /// when the target has no round number.
        /// </summary>
        public List<GEvzFrsDto> Trans_Commit_NactiInitDataFrs(EvzspriDto priDto)
        {
            // Ulozi data o planu zadavani  

            var l_result = new List<GEvzFrsDto>();
            GString l_Soudgr = PapCommon.GetIxsPriSoudgr(priDto.ixs_pri_nad, 1, false);

            GInt32 l_maxCisSou = PapCommon.VratMaxPorCisSou(priDto.ixs_pri_nad, false);

            GEvzssouDto l_evzSous = VerejneZakazky.NactiEvzSou(priDto.ixs_pri_nad, l_maxCisSou, false);

            if (PapCommon.VratIxsPriPocCisPor(priDto.ixs_pri, false) == 0)
            {
                l_evzSous.cis_por = GInt32.Parse(1);
                l_evzSous.ixs_pri = priDto.ixs_pri;
                VerejneZakazky.SaveEvzssou(l_evzSous, false);
                PapCommon.UpdIxsPriCisPor(priDto.ixs_pri, false);
            }

            GInt16 l_maxRozpocty = PapCommon.VratMaxPorCisNabEsu(priDto.ixs_pri_nad, l_maxCisSou, false);
            GInt32 l_maxCisSouEvz = new GInt32(l_maxCisSou);

            // For "§138", the candidates are all of the parent's offers returned by ListEsu for
            // the parent's ixs_pri.
            if (l_Soudgr == "§138")
            {
                var docp = new GServiceListRequest<FilDoporuceni>();
                docp.Filters = new List<GFilter<FilDoporuceni>>()
                {
                    new GFilter<FilDoporuceni>(FilDoporuceni.IXS_PRI, OperatorEnum.Equals, priDto.ixs_pri_nad)
                }.ToArray();
                foreach (GSelEsuDto esu in ListEsu(docp, false).Data.ToList())
                {
                    GEvzsesuDto l_evzEsus = VerejneZakazky.NactiEvzEsu(priDto.ixs_pri_nad, l_maxCisSouEvz, esu.por_cis_nab, false);
                    // An offer is kept only when this duplicate check returns exactly 1, and then
                    // only if its linked count is positive or the target's count from
                    // VratIxsPriCountKdnNeu is 0.
                    if (LoadMaxPorCisNabDupl(priDto.ixs_pri, priDto.ixs_pri_nad, l_maxCisSou, GInt16.Parse(l_evzEsus.por_cis_nab), false) == 1)
                    {
                        var kdn = PapCommon.VratIxsPriCountKdnKat(priDto.ixs_pri, priDto.ixs_pri_nad, l_evzEsus.por_cis_nab, false);
                        var var_neud = PapCommon.VratIxsPriCountKdnNeu(priDto.ixs_pri, false);
                        if(kdn > 0 || var_neud == 0)
                        {
                            GEvzFrsDto item = new GEvzFrsDto();
                            item.ixs_pri = priDto.ixs_pri;
                            item.ixs_pri_nad = priDto.ixs_pri_nad;
                            item.soutez = l_Soudgr;
                            // Each item carries the parent's latest round number.
                            // Trans_Commit_ObsluzInitDataFrs reads the offer from the parent under
                            // that round.
                            item.cis_por = l_maxCisSouEvz;
                            item.ixs_esu = l_evzEsus.ixs_esu;
                            item.ixs_esu_txt = l_evzEsus.ixs_esu_txt;
                            item.por_cis_nab = esu.por_cis_nab;
                            l_result.Add(item);
                        }
                    }

                }
            }
            else
            {
                // This is the same status 40 to 79 rule as the one-pass copy. Each item records
                // its offer number i, which is used to re-read the offer later.
                for (int i = 1; i <= l_maxRozpocty.Value; i++)
                {
                    GEvzsesuDto l_evzEsus = VerejneZakazky.NactiEvzEsu(priDto.ixs_pri_nad, l_maxCisSouEvz, GInt16.Parse(i), false);

                    if (l_evzEsus.s_ess > 39 && l_evzEsus.s_ess < 80)
                    {
                        GEvzFrsDto item = new GEvzFrsDto();
                        item.ixs_pri = priDto.ixs_pri;
                        item.ixs_pri_nad = priDto.ixs_pri_nad;
                        item.soutez = l_Soudgr;
                        item.cis_por = l_maxCisSouEvz;
                        item.ixs_esu = l_evzEsus.ixs_esu;
                        item.ixs_esu_txt = l_evzEsus.ixs_esu_txt;
                        item.por_cis_nab = GInt16.Parse(i);
                        l_result.Add(item);
                    }
                }
            }
            return l_result;
        }

        /// <summary>
        /// Copies the single offer described by param from the parent into the target as round 1.
        /// It uses the same status rules as Trans_Commit_InitDataFrs, and ok is set to true on
        /// every path that returns.
        /// </summary>
        public GCommonReturnDto Trans_Commit_ObsluzInitDataFrs(GEvzFrsDto param)
        {
            // Ulozi data o planu zadavani  

            GCommonReturnDto l_result = new GCommonReturnDto();

            // For "§138", the offer is copied with no status check and stored with status 27.
            if (param.soutez == "§138")
            {
                GEvzsesuDto l_evzEsus = VerejneZakazky.NactiEvzEsu(param.ixs_pri_nad, param.cis_por, param.por_cis_nab, false);
                l_evzEsus.ixs_pri = param.ixs_pri;
                l_evzEsus.cis_por = 1;
                l_evzEsus.s_ess = 27;
                // A null c_nav_bez is stored as 0 on the copy.
                if (l_evzEsus.c_nav_bez == null || l_evzEsus.c_nav_bez.IsNull)
                {
                    l_evzEsus.c_nav_bez = new GDecimal(0);
                }
                VerejneZakazky.SaveEvzsesu(l_evzEsus, false);

            }
            else
            {
                GEvzsesuDto l_evzEsus = VerejneZakazky.NactiEvzEsu(param.ixs_pri_nad, param.cis_por, param.por_cis_nab, false);

                if (l_evzEsus.s_ess > 39 && l_evzEsus.s_ess < 80)
                {
                    l_evzEsus.ixs_pri = param.ixs_pri;
                    l_evzEsus.cis_por = 1;
                    l_evzEsus.s_ess = 0;
                    VerejneZakazky.SaveEvzsesu(l_evzEsus, false);
                }
            }

            // cis_dus is set from the parent's current highest offer number on each call. Unlike
            // the one-pass copy, it does not depend on whether the target already had offers.
            if (param.soutez == "§138")
            {
                GInt32 l_maxCisSou = PapCommon.VratMaxPorCisSou(param.ixs_pri_nad, false);
                GInt16 l_maxRozpocty = PapCommon.VratMaxPorCisNabEsu(param.ixs_pri_nad, l_maxCisSou, false);
                if (l_maxRozpocty > 0)
                {
                    VerejneZakazky.UpdCisDus(param.ixs_pri, l_maxRozpocty, false);
                }
            }

            // If the target header still has no round number, it is set to 1 to match the round
            // under which the offers were stored.
            GInt32 cisPor = SelectImmediateInt32("select cis_por from vas.evzspri where ixs_pri = ?", param.ixs_pri);
            if (cisPor == null || cisPor.IsNull)
            {
                Database.SQL.Execute("update vas.evzspri set cis_por = 1 where ixs_pri = ?", param.ixs_pri);
            }

            l_result.ok = true;
            return l_result;
        }

        public GServiceReadResponse<GEvzsesuDto> Trans_ReadEsuV(GString ixs_pri, GInt32 cis_por, GInt16 por_cis_nab, GString soutez)
        {
            GEvzsesuDto l_evzEsus = VerejneZakazky.NactiEvzEsu(ixs_pri, cis_por, por_cis_nab);
            // The value from NastavNadTypSp is parsed to GInt16, and any non-zero result replaces
            // s_ess. This changes only the returned object, not the stored record.
            GInt16 l_nadTyp03 = GInt16.Parse(PapCommon.NastavNadTypSp(PapCommon.NadTyp03, soutez, 1, ixs_pri));
            if (l_nadTyp03 != 0)
            {
                l_evzEsus.s_ess = l_nadTyp03;
            }
            var response = new GServiceReadResponse<GEvzsesuDto>(l_evzEsus);
            return response;
        }

        public GServiceListResponse<GSelEsuDto> Trans_ListEsu(GServiceListRequest<FilDoporuceni> rq)

        {
            GWhereBuilder where = new GWhereBuilder();
            GString lxsprikdn = new GString("", 12);

            // Plneni hodnot do where

            foreach (GFilter<FilDoporuceni> filter in rq.Filters)
            {
                GWhere gWhere = new GWhere(filter);

                // The IXS_PRI filter is taken out of the where builder and used as the bind value
                // of the fixed query below.
                if (filter.FilterId == FilDoporuceni.IXS_PRI)
                {
                    lxsprikdn = filter.Value.ToString().Trim();
                    gWhere.Enabled = false;
                }
                where.Add(gWhere);
            }
            // Prida ke SQL dotazu parametr 

            GServiceListResponse<GSelEsuDto> response = new GServiceListResponse<GSelEsuDto>();
            // The query runs only when an IXS_PRI value was given. It returns the offer number and
            // name for each offer of that ixs_pri in status 10, 11 or 31.
            if (!lxsprikdn.IsNullOrEmpty)
            {
                response.Data = FillDto<GSelEsuDto>("Select e.por_cis_nab, g.ob_jmeno from vas.ginsesu g, vas.evzsesu e " +
                " where g.ixs_esu = e.ixs_esu and e.ixs_pri = ? and e.s_ess IN ( 10, 11, 31 )", lxsprikdn);
            }
            return response;
        }

        private GCommonReturnDto Trans_InitDokBaz(GParamDetailDto rq)
        {

            GCommonReturnDto l_result = new GCommonReturnDto();
            l_result.ok = true;
            l_result.hlas = "";

            EvzspidDto l_pid = rq.pidDto;
            GParamsDetailDto l_prm = rq.parametry;
            // The law number chosen here decides which of the two fill methods runs. For any value
            // other than 30 or 40, res stays 1 and the record is only created.
            GInt16 l_cis_zakon = PapCommon.VratIxsPriZakon(l_pid.ixs_pri, PapCommon.NadTyp03);

            // Records are generated only when the parameter xxx_def_gnprbz is "1". Otherwise, only
            // message 26600159 is returned.
            if (PapCommon.NactiParam("xxx_def_gnprbz") == "1")
            {
                l_result.hlas = GResources.GetResourceText(26600158);
                // GenIxp is forced to true while the records are created, and the earlier value is
                // put back after the loop.
                bool genIxpo = PapCommon.GenIxp;
                PapCommon.GenIxp = true;
                string l_lxp = "";
                short cnt = 0;

                // Up to three records are made, and the loop index 0, 1 or 2 picks which fixed
                // values the fill method applies.
                for (int i = 0; i < 3; i++)
                {
                    EvzspidDto l_dto = new EvzspidDto();
                    l_dto.ktg_typ = l_pid.ktg_typ;
                    l_dto.ixs_pri = l_pid.ixs_pri;
                    GString l_ixp = new GString();
                    // UlozEvzPid returns the new ixp through the ref argument. An empty value
                    // means no record was created.
                    VerejneZakazky.UlozEvzPid(l_dto, "edit", ref l_ixp);
                    if (!l_ixp.IsNullOrEmpty)
                    {
                        l_lxp += l_ixp + ", ";
                        GInt16 res = new GInt16(1);
                        switch (l_cis_zakon)
                        {
                            case 30:
                                res = InitDokBazCycle(l_ixp, i, l_pid);
                                break;
                            case 40:
                                res = InitDokBazCycle2016(l_ixp, i, l_pid);
                                break;
                        };
                        // A result of -2 skips to the next record without counting it, while any
                        // other value except 1 adds message 26600162 and stops the loop.
                        if (res != 1)
                        {
                            if (res == -2)
                            {
                                continue;
                            }

                            l_result.hlas += GResources.GetResourceText(26600162);
                            break;
                        }
                        else
                        {
                            cnt++;
                        }
                    }
                    else
                    {
                        // When creation fails, the message either says that nothing was created or
                        // lists the ixps created so far.
                        if (l_lxp == "")
                        {
                            l_result.hlas += GResources.GetResourceText(26600160);
                        }
                        else
                        {
                            // Substring removes the trailing ", ". For example, "A, B, " becomes
                            // "A, B".
                            l_result.hlas += GResources.GetResourceText(26600161, l_lxp.Substring(0, l_lxp.Length - 2));
                        }
                    }
                }

                // The summary message reports how many records were filled and the list of their
                // ixps.
                if (cnt > 0)
                {
                    l_result.hlas += GResources.GetResourceText(26600163, cnt.ToString(), l_lxp.Substring(0, l_lxp.Length - 2));
                }
                PapCommon.GenIxp = genIxpo;
            }
            else
            {
                l_result.hlas = GResources.GetResourceText(26600159);
            }
            return l_result;
        }

        /// <summary>
        /// Fills a created detail record from the target header and, for index 1 or 2, from the
        /// target's round 1 and offer 1. It then saves the record twice, first with evz_stav 20 and
        /// then with evz_stav 30. The result is set to 1 and is not changed anywhere in this
        /// method.
        /// </summary>
        private GInt16 Trans_Commit_InitDokBazCycle(GString ixp, int poradi, EvzspidDto l_pid)
        {
            GInt16 l_result = new GInt16(1);
            GInt16 cis_por = GInt16.Parse(1);
            string ixsEsu = "0000SE00000M";
            GInt16 ktg_typ = new GInt16();
            GInt16 cis_por_r = new GInt16();
            GInt16 sess = new GInt16();
            string ixs_typ = "";
            string ixs_krk = "";
            // Each index sets ktg_typ, status and two type codes. Index 0 also leaves cis_por_r at
            // its default, while indexes 1 and 2 set it to 1.
            switch (poradi)
            {
                case 0:
                    ktg_typ = 2427;
                    sess = 10;
                    ixs_typ = "00000402427P";
                    ixs_krk = "0000ASK0A3BW";
                    break;
                case 1:
                    ktg_typ = 2431;
                    cis_por_r = 1;
                    sess = 37;
                    ixs_typ = "00000402431C";
                    ixs_krk = "0000ASK0A3DM";
                    break;
                case 2:
                    ktg_typ = 2449;
                    cis_por_r = 1;
                    sess = 40;
                    ixs_typ = "000004024491";
                    ixs_krk = "0000ASK0A3G7";
                    break;
            }

            var l_newDto = VerejneZakazky.NactiDetailEvzPid(ixp, false);
            l_newDto.ixs_pri = l_pid.ixs_pri;
            var l_primasrDto = VerejneZakazky.NactiDetailEvzPri(l_pid.ixs_pri, false);

            VerejneZakazky.KopieDoPidZPri(l_newDto, l_primasrDto);

            // Only indexes 1 and 2 copy offer and round data, read under round 1 and offer 1 of
            // the target.
            if (poradi == 1 || poradi == 2)
            {
                var l_evzEsus = VerejneZakazky.NactiEvzEsu(l_pid.ixs_pri, cis_por_r, cis_por, false);
                var l_evzSous = VerejneZakazky.NactiEvzSou(l_pid.ixs_pri, cis_por_r, false);
                VerejneZakazky.KopieDoPidZEsu(l_newDto, l_evzEsus);
                VerejneZakazky.KopieDoPidZSou(l_newDto, l_evzSous);
            }

            // The fixed fields are set after the copies, so they override anything the copied data
            // put in them.
            l_newDto.evz_stav = 20;
            l_newDto.popis = "Automaticky generováno pro EVŘ.";
            l_newDto.poznamka = "Automaticky generováno pro EVŘ.";
            l_newDto.cis_por = cis_por_r;
            l_newDto.s_ess = sess;
            l_newDto.por_cis_nab = cis_por;
            l_newDto.ixs_esu = ixsEsu;
            l_newDto.ixs_typ = ixs_typ;
            l_newDto.ixs_krk = ixs_krk;
            l_newDto.ktg_typ = ktg_typ;
            l_newDto.pr_forma = "000";
            l_newDto.cis_zakon = 30;
            // The stored dat_zmena is re-read right before each save rather than kept from the
            // first load, so each save carries the value the record holds at that moment.
            var dtozz = VerejneZakazky.NactiDetailEvzPid(ixp, false);
            l_newDto.dat_zmena = dtozz.dat_zmena;
            GString exist = new GString();

            VerejneZakazky.UlozEvzPid(l_newDto, "edit", ref exist);

            // The second save changes only evz_stav and dat_zmena, so the record passes through
            // state 20 before reaching state 30.
            l_newDto.evz_stav = 30;
            dtozz = VerejneZakazky.NactiDetailEvzPid(ixp, false);
            l_newDto.dat_zmena = dtozz.dat_zmena;
            VerejneZakazky.UlozEvzPid(l_newDto, "edit", ref exist);


            return l_result;
        }

        /// <summary>
        /// Works the same as Trans_Commit_InitDokBazCycle, but uses the 2627, 2631 and 2649
        /// category codes with their type codes, and sets cis_zakon to 40.
        /// </summary>
        private GInt16 Trans_Commit_InitDokBazCycle2016(GString ixp, int poradi, EvzspidDto l_pid)
        {
            GInt16 l_result = new GInt16(1);
            GInt16 cis_por = GInt16.Parse(1);
            string ixsEsu = "0000SE00000M";
            GInt16 ktg_typ = new GInt16();
            GInt16 cis_por_r = new GInt16();
            GInt16 sess = new GInt16();
            string ixs_typ = "";
            string ixs_krk = "";
            switch (poradi)
            {
                case 0:
                    ktg_typ = 2627;
                    sess = 10;
                    ixs_typ = "00000402627Z";
                    ixs_krk = "0000ASK26275";
                    break;
                case 1:
                    ktg_typ = 2631;
                    cis_por_r = 1;
                    sess = 37;
                    ixs_typ = "00000402631M";
                    ixs_krk = "0000ASK2631S";
                    break;
                case 2:
                    ktg_typ = 2649;
                    cis_por_r = 1;
                    sess = 40;
                    ixs_typ = "00000402649B";
                    ixs_krk = "0000ASK2649H";
                    break;
            }

            var l_newDto = VerejneZakazky.NactiDetailEvzPid(ixp, false);
            l_newDto.ixs_pri = l_pid.ixs_pri;
            var l_primasrDto = VerejneZakazky.NactiDetailEvzPri(l_pid.ixs_pri, false);

            VerejneZakazky.KopieDoPidZPri(l_newDto, l_primasrDto);

            if (poradi == 1 || poradi == 2)
            {
                var l_evzEsus = VerejneZakazky.NactiEvzEsu(l_pid.ixs_pri, cis_por_r, cis_por, false);
                var l_evzSous = VerejneZakazky.NactiEvzSou(l_pid.ixs_pri, cis_por_r, false);
                VerejneZakazky.KopieDoPidZEsu(l_newDto, l_evzEsus);
                VerejneZakazky.KopieDoPidZSou(l_newDto, l_evzSous);
            }

            l_newDto.evz_stav = 20;
            l_newDto.popis = "Automaticky generováno pro EVŘ.";
            l_newDto.poznamka = "Automaticky generováno pro EVŘ.";
            l_newDto.cis_por = cis_por_r;
            l_newDto.s_ess = sess;
            l_newDto.por_cis_nab = cis_por;
            l_newDto.ixs_esu = ixsEsu;
            l_newDto.ixs_typ = ixs_typ;
            l_newDto.ixs_krk = ixs_krk;
            l_newDto.ktg_typ = ktg_typ;
            l_newDto.pr_forma = "000";
            l_newDto.cis_zakon = 40;
            var dtozz = VerejneZakazky.NactiDetailEvzPid(ixp, false);
            l_newDto.dat_zmena = dtozz.dat_zmena;
            GString exist = new GString();

            VerejneZakazky.UlozEvzPid(l_newDto, "edit", ref exist);

            l_newDto.evz_stav = 30;
            dtozz = VerejneZakazky.NactiDetailEvzPid(ixp, false);
            l_newDto.dat_zmena = dtozz.dat_zmena;
            VerejneZakazky.UlozEvzPid(l_newDto, "edit", ref exist);


            return l_result;
        }

        /// <summary>
        /// Inserts each filing in rq.Data.pole, in list order, through Insert.
        /// </summary>
        public GCommonReturnDto Trans_Commit_InsertPole(GServiceSaveRequest<GPodaniPoleDto> rq)
        {
            var list = rq.Data.pole;
            GCommonReturnDto returnDto = new GCommonReturnDto();
            foreach (GPodaniDto item in list)
            {
                Insert(new GServiceSaveRequest<GPodaniDto>(item), false);
            }
            // The returned object is created fresh, and none of its fields are set here.
            return returnDto;
        }
    }
}
