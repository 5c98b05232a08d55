/*
 * Turns search filters keyed by ColHledaniSpisu into SQL conditions gathered in a GWhereBuilder,
 * for a query whose main row alias is wflspid. Each filter becomes one GWhere. Either its Column
 * is set to a column or expression, and the filter's own operator and values compare against it,
 * or a complete condition is written with SetTextWhere or SetTextWhereWithQM. When a condition
 * needs another table, the caller's FROM text is extended through AddFromJoin or by direct
 * concatenation, so the caller must use the returned builder and the updated from string together.
 * Some branches read SessionInfo.IxsSu and ask helper classes for organisational nodes before
 * building IN or EXISTS conditions.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Server;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Server
{
    public partial class GWflSearch : GWflCommon, ELDENIAServerGenerator482, IGWflSearch
    {
        /// <summary>
        /// Walks the filters in the given order and adds one GWhere per filter to a new builder;
        /// PoleSpisPlan adds a second one. An empty filters array returns an empty builder and
        /// leaves from unchanged. Any FilterId without a case throws, so one unsupported filter
        /// aborts the whole build and the partly filled builder is never returned.
        /// </summary>
        private GWhereBuilder VytvorHledaniSpisuFilters(ref string from, params GFilter<ColHledaniSpisu>[] filters)
        {
            GWhereBuilder whereBuilder = new GWhereBuilder();

            foreach (GFilter<ColHledaniSpisu> item in filters)
            {
                // The GWhere is built from the filter item, which is why later cases can read
                // where.OperatorValueList and only need to set Column or replace the text.
                GWhere where = new GWhere(item);
                switch (item.FilterId)
                {
                    case ColHledaniSpisu.DatVyriz:
                        where.Column = "wflspid.dat_vyriz";
                        // PrepareFiltersForDateTime gets both the GWhere and the builder by
                        // reference, plus the column name again, so it can rewrite this condition
                        // or add to the builder before the GWhere is added at the end of the loop.
                        PrepareFiltersForDateTime(ref where, ref whereBuilder, "wflspid.dat_vyriz", item.Operator);
                        break;
                    case ColHledaniSpisu.DatAktZprac:
                        where.Column = "sslsdcj.dat_zal";
                        PrepareFiltersForDateTime(ref where, ref whereBuilder, "sslsdcj.dat_zal", item.Operator);
                        // The condition is on sslsdcj, so that table must be joined on ixp_spis;
                        // the builder is passed too, so AddFromJoin has it available for the join.
                        AddFromJoin("sslsdcj", "ixp_spis", ref from, whereBuilder);
                        break;
                    case ColHledaniSpisu.ExistujeSpojene:
                        // Only a GInt16 equal to 1 gives EXISTS; every other value, including a
                        // value of another type, gives NOT EXISTS on the spivzup rows for this
                        // ixp.
                        if (where.OperatorValueList[0].Value is GInt16 && ((GInt16)where.OperatorValueList[0].Value) == (GInt16)1)
                            where.SetTextWhere("  EXISTS ( SELECT * FROM vas.spivzup spivzup WHERE spivzup.ixp = wflspid.ixp  )");
                        else
                            where.SetTextWhere(" NOT EXISTS ( SELECT * FROM vas.spivzup spivzup WHERE spivzup.ixp = wflspid.ixp  )");
                        break;
                    case ColHledaniSpisu.ProvedenoPreneseni:
                        // Value 0 gives stav_pis <> 70 and value 1 gives stav_pis = 70. Any other
                        // value or type sets no text, so the GWhere stays as it was built from the
                        // item, with no Column assigned.
                        if (where.OperatorValueList[0].Value is GInt16 && ((GInt16)where.OperatorValueList[0].Value) == (GInt16)0)
                            where.SetTextWhere("(wflspid.stav_pis <> 70)");
                        else if (where.OperatorValueList[0].Value is GInt16 && ((GInt16)where.OperatorValueList[0].Value) == (GInt16)1)
                            where.SetTextWhere("(wflspid.stav_pis = 70)");
                        break;
                    // Same shape as the previous case, tested against stav_pis 60 instead of 70.
                    case ColHledaniSpisu.PrevodBluryfy:
                        if (where.OperatorValueList[0].Value is GInt16 && ((GInt16)where.OperatorValueList[0].Value) == (GInt16)0)
                            where.SetTextWhere("(wflspid.stav_pis <> 60)");
                        else if (where.OperatorValueList[0].Value is GInt16 && ((GInt16)where.OperatorValueList[0].Value) == (GInt16)1)
                            where.SetTextWhere("(wflspid.stav_pis = 60)");
                        break;
                    case ColHledaniSpisu.DatZmena:
                        where.Column = "wflspid.dat_zmena";
                        PrepareFiltersForDateTime(ref where, ref whereBuilder, "wflspid.dat_zmena", item.Operator);
                        break;
                    // Column holds a leading condition ANDed before sslsdcj.cj_ext. The text ends
                    // with the compared column, so the filter's operator and value apply to
                    // cj_ext, and only rows with priz_spis = 1 can match.
                    case ColHledaniSpisu.PocitDatVyriz:
                        where.Column = "(wflspid.priz_spis = 1) AND sslsdcj.cj_ext";
                        AddFromJoin("sslsdcj", "ixp_spis", ref from, whereBuilder);
                        break;
                    case ColHledaniSpisu.VlastnikZiskalDosud:
                        // Requires exactly one value, and it must be a GInt16; otherwise
                        // GWflServerException is thrown with the two codes shown.
                        if (item.OperatorValueList.Length != 1 || !(item.OperatorValueList[0].Value is GInt16))
                            throw new GWflServerException(23400188, 23400040);
                        // The mapping is inverted: value 1 requires s_prij = 0 and any other
                        // number requires s_prij = 1. The inner alias wflspid shadows the outer
                        // one, so s_prij is read from the row that sslsdcj.ixp_init points to.
                        // sslsdcj must already be in the outer FROM, because this case adds no
                        // join.
                        if (((GInt16)item.OperatorValueList[0].Value) == new GInt16(1))
                            where.SetTextWhere("EXISTS ( SELECT ixp FROM vas.wflspid wflspid WHERE sslsdcj.ixp_init = wflspid.ixp AND wflspid.s_prij = 0)");
                        else
                            where.SetTextWhere("EXISTS ( SELECT ixp FROM vas.wflspid wflspid WHERE sslsdcj.ixp_init = wflspid.ixp AND wflspid.s_prij = 1)");
                        break;
                    case ColHledaniSpisu.ExistujeDokEt:
                        // The value is cast without a type check, so a value that is not a GInt16
                        // throws InvalidCastException. Value 0 requires s_ele = 0 and any other
                        // number requires s_ele <> 0.
                        if (((GInt16)where.OperatorValueList[0].Value) == new GInt16(0))
                            where.SetTextWhere("( wflspid.s_ele = 0 )");
                        else
                            where.SetTextWhere("( wflspid.s_ele <> 0 )");
                        break;
                    case ColHledaniSpisu.ExistujeDokSpis:
                        // Value 0 requires s_sgn = 0 and any other number requires exactly s_sgn =
                        // 1.
                        if (((GInt16)where.OperatorValueList[0].Value) == new GInt16(0))
                            where.SetTextWhere("( wflspid.s_sgn = 0 )");
                        else
                            where.SetTextWhere("( wflspid.s_sgn = 1 )");
                        break;
                    case ColHledaniSpisu.ExistujeDokPodepsanyE:
                        // Value 0 requires s_sgn = 0. Otherwise s_sgn must be non-zero and there
                        // must be a wflsepx row for this ixp with typ_elp 0 and aktivita 100 whose
                        // wflsixb row has stav_ltv <> 0.
                        if (((GInt16)where.OperatorValueList[0].Value) == new GInt16(0))
                            where.SetTextWhere("( wflspid.s_sgn = 0 )");
                        else
                            where.SetTextWhere("( wflspid.s_sgn <> 0 ) AND EXISTS (SELECT * FROM vas.wflsepx wflsepx, vas.wflsixb WHERE wflsepx.ixp = wflspid.ixp AND wflsepx.typ_elp=0 AND wflsepx.aktivita = 100 AND wflsepx.ixb = wflsixb.ixb AND wflsixb.stav_ltv <> 0)");
                        break;
                    case ColHledaniSpisu.ExistujeDokPodepsanyT:
                        // This case treats s_sgn = 2 as the match: any non-zero value selects
                        // s_sgn = 2, and value 0 selects every other s_sgn.
                        if (((GInt16)where.OperatorValueList[0].Value) == new GInt16(0))
                            where.SetTextWhere("( wflspid.s_sgn <> 2 )");
                        else
                            where.SetTextWhere("( wflspid.s_sgn = 2 )");
                        break;
                    case ColHledaniSpisu.Klic:
                        where.Column = "wfliixp.kl_slovo";
                        AddFromJoin("wfliixp", "ixp", ref from, whereBuilder);
                        break;
                    case ColHledaniSpisu.OdeslanyPoslanySpis:
                        where.Column = "wflspid.s_odes";
                        break;
                    // Column must be set before where.WhereQM is read, because WhereQM renders the
                    // placeholder condition on ginsesu.ixs_prev. That condition is nested two
                    // subqueries deep, and the bound values go along through WhereValues, so the
                    // filter's values stay as parameters.
                    case ColHledaniSpisu.OriginalIdoSpisuNadrizeny:
                        where.Column = "ginsesu.ixs_prev";
                        where.SetTextWhereWithQM(" sslsdcj.ixp_init IN  ( SELECT inic_dok.ixp FROM vas.wflspio inic_dok WHERE inic_dok.ixs_esu IN (SELECT ginsesu.ixs_esu FROM vas.ginsesu ginsesu WHERE " + where.WhereQM + "))", where.WhereValues);
                        AddFromJoin("sslsdcj", "ixp_spis", ref from, whereBuilder);
                        break;
                    case ColHledaniSpisu.OriginalniSpis:
                        where.Column = "sslsdcj.ixs_su";
                        AddFromJoin("sslsdcj", "ixp_spis", ref from, whereBuilder);
                        break;
                    case ColHledaniSpisu.OriginalniSpisNa:
                        where.Column = "sslsdcj.s_zastav";
                        AddFromJoin("sslsdcj", "ixp_spis", ref from, whereBuilder);
                        break;
                    // Column ends in a scalar subquery that returns dat_do of the ssldosp row with
                    // the highest por_cislo for the spis. The filter's operator compares against
                    // that latest dat_do, and only rows with s_zastav = 1 can match.
                    case ColHledaniSpisu.OriginalniSpisNaDo:
                        where.Column = "sslsdcj.s_zastav = 1 AND (SELECT ssldosp.dat_do FROM vas.ssldosp ssldosp WHERE ssldosp.ixp_spis = sslsdcj.ixp_spis AND ssldosp.por_cislo = (SELECT Max(aa.por_cislo) FROM vas.ssldosp aa WHERE aa.ixp_spis = ssldosp.ixp_spis ) )";
                        AddFromJoin("sslsdcj", "ixp_spis", ref from, whereBuilder);
                        break;
                    case ColHledaniSpisu.OriginalniSpisPrir:
                        where.Column = "sslsdcj.s_prior";
                        AddFromJoin("sslsdcj", "ixp_spis", ref from, whereBuilder);
                        break;
                    case ColHledaniSpisu.OriginalniSpisSchvalitel:
                        where.Column = "sslspid.ixs_fun_schval";
                        AddFromJoin("sslspid", "ixp", ref from, whereBuilder);
                        break;
                    // The tables are appended to from as a comma list, without AddFromJoin. The
                    // join conditions sit inside the Column text, and the filter's operator
                    // applies to the final column, ginsfun.ixs_su.
                    case ColHledaniSpisu.OriginalniSpisSchvalitelAUcetni:
                        where.Column = "wflspid.ixp = sslspid.ixp AND ginsfun.ixs_fun = sslspid.ixs_fun_schval AND ginsfun.ixs_su";
                        from += ",vas.sslspid sslspid, vas.ginsfun ginsfun";
                        break;
                    case ColHledaniSpisu.PoleSpis:
                        // WhereOdstranSpisPlan gets where by reference and may adjust it before
                        // Column is set to spis_znak. The companion GWhere pole is not added to
                        // the builder here, unlike in PoleSpisPlan.
                        GWhere pole = new GWhere();
                        WhereOdstranSpisPlan(ref where, ref pole);

                        where.Column = "wflspid.spis_znak";
                        break;
                    case ColHledaniSpisu.PoleSpisPlan:
                        // pl is pointed at spis_pl before WhereOdstranSpisPlan fills it. Both
                        // conditions go into the builder: pl right away and where, on spis_znak,
                        // at the end of the loop, so this filter gives two conditions in that
                        // order.
                        GWhere pl = new GWhere();
                        pl.Column = "wflspid.spis_pl";
                        WhereOdstranSpisPlan(ref where, ref pl);
                        where.Column = "wflspid.spis_znak";
                        whereBuilder.Add(pl);
                        break;
                    case ColHledaniSpisu.RocniVyriz:
                        where.Column = "sslsdcj.dat_vyriz_do";
                        AddFromJoin("sslsdcj", "ixp_spis", ref from, whereBuilder);
                        break;
                    case ColHledaniSpisu.SekundarniAdresat:
                        #region Check

                        // Requires exactly one GString value; otherwise GWflServerException is
                        // thrown with the codes shown.
                        if (item.OperatorValueList.Length != 1 || !(item.OperatorValueList[0].Value is GString))
                            throw new GWflServerException(23400246, 23400040);

                        #endregion

                        // The value goes into the text through Quote, not as a parameter.
                        // OperatorEnum.Different becomes "!=" and every other operator becomes
                        // "=", so for example a Different filter gives wflspid.ixs_typ != followed
                        // by the quoted value.
                        GString subject = (GString)item.OperatorValueList[0].Value;
                        OperatorEnum oper = item.OperatorValueList[0].Operator;
                        string where2 = string.Format("wflspid.ixs_typ {0} {1}",
                            oper.Equals(OperatorEnum.Different) ? "!=" : "=", Quote(subject));

                        where.SetTextWhere("EXISTS ( SELECT ixp FROM vas.wflspid wflspid WHERE sslsdcj.ixp_init = wflspid.ixp and " +
                            where2 + " )");
                        break;
                    case ColHledaniSpisu.SekundarniPredmet:
                        #region Check

                        if (item.OperatorValueList.Length != 1 || !(item.OperatorValueList[0].Value is GString))
                            throw new GWflServerException(23400190, 23400040);

                        #endregion

                        // Same pattern as SekundarniAdresat, but it reaches wflspid through
                        // ssldspi rows for the same ixp_spis and counts only those with aktivita =
                        // 100.
                        GString subject2 = (GString)item.OperatorValueList[0].Value;
                        OperatorEnum oper2 = item.OperatorValueList[0].Operator;
                        string where3 = string.Format("wflspid.ixs_typ {0} {1}",
                            oper2.Equals(OperatorEnum.Different) ? "!=" : "=", Quote(subject2));

                        where.SetTextWhere("EXISTS ( SELECT wflspid.ixp FROM vas.wflspid wflspid, vas.ssldspi ssldspi WHERE sslsdcj.ixp_spis = ssldspi.ixp_spis AND ssldspi.ixp = wflspid.ixp AND ssldspi.aktivita = 100 AND " +
                            where3 + " )");
                        break;
                    case ColHledaniSpisu.SekundarniPredmetVyriz:
                        #region Check

                        if (item.OperatorValueList.Length != 1 || !(item.OperatorValueList[0].Value is GString))
                            throw new GWflServerException(23400245, 23400040);

                        #endregion

                        // Same pattern again, but it correlates on sslsdcj.ixp_vyriz instead of
                        // ixp_init.
                        GString subject3 = (GString)item.OperatorValueList[0].Value;
                        OperatorEnum oper3 = item.OperatorValueList[0].Operator;
                        string where4 = string.Format("wflspid.ixs_typ {0} {1}",
                            oper3.Equals(OperatorEnum.Different) ? "!=" : "=", Quote(subject3));

                        where.SetTextWhere("EXISTS ( SELECT ixp FROM vas.wflspid wflspid WHERE sslsdcj.ixp_vyriz = wflspid.ixp AND " +
                                           where4 + " )");
                        break;
                    case ColHledaniSpisu.SpisUlozny:
                        where.Column = "wflspid.s_uloz";
                        break;
                    case ColHledaniSpisu.SpisUzavreny:
                        where.Column = "sslspid.s_uzav";
                        AddFromJoin("sslspid", "ixp", ref from, whereBuilder);
                        break;
                    case ColHledaniSpisu.Umisteni:
                        where.Column = "wflspid.umisteni";
                        break;
                    case ColHledaniSpisu.Predmet:
                        where.Column = "wflspid.nazev";
                        AddFromJoin("sslspid", "ixp", ref from, whereBuilder);
                        break;
                    case ColHledaniSpisu.UrovenSpravce:
                        // Reads item.Value, not OperatorValueList, trims it and takes two
                        // characters from index 4. For example "ABCDSSxx" gives "SS", which
                        // selects ixs_su_akt. A trimmed value shorter than 6 characters makes
                        // Substring throw, and any code other than SS or SF leaves Column unset.
                        string gidRola = ((GString)item.Value).BaseValueTrimmed.Substring(4, 2);

                        switch (gidRola)
                        {
                            case "SS":
                                where.Column = "wflspid.ixs_su_akt";
                                break;
                            case "SF":
                                where.Column = "wflspid.ixs_fun_akt";
                                break;
                        }
                        break;
                    // Same pattern as OriginalIdoSpisuNadrizeny: Column is set first so WhereQM
                    // renders the condition on ginsesu_ae.ixs_prev. The condition then goes into
                    // an EXISTS over wfldprj rows for this ixp.
                    case ColHledaniSpisu.Agenda:
                        where.Column = "ginsesu_ae.ixs_prev";
                        where.SetTextWhereWithQM("EXISTS ( SELECT wfldprj.ixp FROM vas.wfldprj wfldprj WHERE wfldprj.ixp = wflspid.ixp AND wfldprj.ixs_esu IN (SELECT ginsesu_ae.ixs_esu FROM  vas.ginsesu ginsesu_ae WHERE " + where.WhereQM + "))", where.WhereValues);
                        break;
                    case ColHledaniSpisu.UrovenVlastnik:
                        where.Column = "wflspid.ixs_su_akt";
                        break;
                    case ColHledaniSpisu.UzivatelVlastnikZiskalDosud:
                        #region Check

                        // Requires exactly one GString value; otherwise GWflServerException is
                        // thrown with the codes shown.
                        if (item.OperatorValueList.Length != 1 || !(item.OperatorValueList[0].Value is GString))
                            throw new GWflServerException(23400191, 23400038);

                        #endregion

                        // The quoted value is placed both in a direct comparison with the current
                        // owner and in the history test on wflhupi. Both use the filter's operator
                        // ("!=" for NotEqual, "=" otherwise).
                        GString respo2 = Quote((GString)item.OperatorValueList[0].Value);
                        OperatorEnum oper2a = item.OperatorValueList[0].Operator;
                        string where2a = string.Format("{0} {1}",
                            oper2a.Equals(OperatorEnum.Different) ? "!=" : "=", respo2);

                        where.SetTextWhere("(wflspid.ixs_fun_akt " + where2a + " OR ( EXISTS (SELECT wflhupi.ixs_fun_od " +
                                           " FROM vas.wflhupi wflhupi WHERE wflhupi.ixp = wflspid.ixp AND (wflhupi.ixs_fun_do " +
                                           where2a + " OR wflhupi.ixs_fun_od " + where2a + " ))))");
                        break;
                    case ColHledaniSpisu.UzivatelVlastnikZiskalDosudProOU:
                        #region Check

                        // Same structure as the previous case, but on organisational-unit columns:
                        // ixs_su_akt in wflspid, and ixs_su_do or ixs_su_od in the wflhupi
                        // history.
                        if (item.OperatorValueList.Length != 1 || !(item.OperatorValueList[0].Value is GString))
                            throw new GWflServerException(23401702, 23421219);

                        #endregion

                        GString respo23 = Quote((GString)item.OperatorValueList[0].Value);
                        OperatorEnum oper2aq3 = item.OperatorValueList[0].Operator;
                        string where2a23 = string.Format("{0} {1}",
                            oper2aq3.Equals(OperatorEnum.Different) ? "!=" : "=", respo23);

                        where.SetTextWhere("(wflspid.ixs_su_akt " + where2a23 + " OR ( EXISTS (SELECT wflhupi.ixs_su_od " +
                                           " FROM vas.wflhupi wflhupi WHERE wflhupi.ixp = wflspid.ixp AND (wflhupi.ixs_su_do " +
                                           where2a23 + " OR wflhupi.ixs_su_od " + where2a23 + " ))))");
                        break;
                    case ColHledaniSpisu.VlastnikSuJe:
                        // Looks up a value with NactiIxsTre for the session's IxsSu. Value 0
                        // requires that no ginspod row links the current owner unit ixs_su_akt to
                        // that value; any other number requires that such a row exists.
                        GDetWflspid detWflspid = new GDetWflspid();
                        GString name = detWflspid.NactiIxsTre(this.SessionInfo.IxsSu);

                        if (((GInt16)item.OperatorValueList[0].Value) == new GInt16(0))
                            where.SetTextWhere("( NOT EXISTS ( SELECT * FROM vas.ginspod pod WHERE wflspid.ixs_su_akt = pod.ixs_su AND pod.ixs_tre = '" + name + "' ) )");
                        else
                            where.SetTextWhere("( EXISTS ( SELECT * FROM vas.ginspod pod WHERE wflspid.ixs_su_akt = pod.ixs_su AND pod.ixs_tre = '" + name + "' ) )");
                        break;
                    case ColHledaniSpisu.VlastnikSuNeboPodrizene:
                        GGinspod ginspod1 = new GGinspod();

                        // Starts the IN list with the session's own node, then adds every node
                        // returned by VsechnyPodrizeneUzlyUzlu, each quoted and followed by a
                        // comma. The trailing comma is cut off, so node A with returned nodes B
                        // and C gives 'A','B','C'.
                        GString[] podrizene1 = ginspod1.VsechnyPodrizeneUzlyUzlu(this.SessionInfo.IxsSu, false);

                        string inpodrizene1 = "'" + (string)this.SessionInfo.IxsSu + "',";
                        foreach (GString ixs_su in podrizene1)
                        {
                            inpodrizene1 = inpodrizene1 + "'" + (string)ixs_su + "',";
                        }
                        if (!string.IsNullOrEmpty(inpodrizene1))
                        {
                            inpodrizene1 = inpodrizene1.Substring(0, inpodrizene1.Length - 1);
                        }

                        string where6 = " wflspid.ixs_su_akt IN (" + inpodrizene1 + ") ";
                        Log.Debug("GWflSearch.ColHledaniSpisu.VlastnikSuNeboPodrizene: {0}", where6);

                        // Value 0 wraps the IN test in NOT, and any other number keeps it, so the
                        // owner unit must be outside or inside the listed nodes.
                        if (((GInt16)item.OperatorValueList[0].Value) == new GInt16(0))
                            where.SetTextWhere("( NOT " + where6 + " )");
                        else
                            where.SetTextWhere("( " + where6 + " )");
                        break;
                    case ColHledaniSpisu.VlastnikSuNadrizeneAJehoPodrizene:
                        Log.Debug("[VytvorHledaniSpisuFilters] GWflSearch.ColHledaniSpisu.VlastnikSuNadrizeneAJehoPodrizene: Begin");
                        GGinspod ginspod = new GGinspod();
                        // The node returned by IxsNad for the session's node replaces the session
                        // node as the root. The list then holds that node and everything
                        // VsechnyPodrizeneUzlyUzlu returns for it, built the same way as in the
                        // previous case.
                        GString ixsNad = ginspod.IxsNad(this.SessionInfo.IxsSu, true);
                        Log.Debug("GWflSearch.ColHledaniSpisu.VlastnikSuNadrizeneAJehoPodrizene: ixsNad: {0}", ixsNad);
                        GString[] podrizene = ginspod.VsechnyPodrizeneUzlyUzlu(ixsNad, false);
                        Log.Debug("[VytvorHledaniSpisuFilters] GWflSearch.ColHledaniSpisu.VlastnikSuNadrizeneAJehoPodrizene: Konstrukce IN");
                        string inpodrizene = "'" + (string)ixsNad + "',";
                        foreach (GString ixs_su in podrizene)
                        {
                            inpodrizene = inpodrizene + "'" + (string)ixs_su + "',";
                        }
                        if (!string.IsNullOrEmpty(inpodrizene))
                        {
                            inpodrizene = inpodrizene.Substring(0, inpodrizene.Length - 1);
                        }
                        string where5 = " wflspid.ixs_su_akt IN (" + inpodrizene + ") ";
                        Log.Debug("GWflSearch.ColHledaniSpisu.VlastnikSuNadrizeneAJehoPodrizene: {0}", where5);

                        if (((GInt16)item.OperatorValueList[0].Value) == new GInt16(0))
                            where.SetTextWhere("( NOT " + where5 + " )");
                        else
                            where.SetTextWhere("( " + where5 + " )");
                        break;
                    case ColHledaniSpisu.Vyrizeny:
                        #region Check

                        // Requires exactly one GInt16 value. Value 0 gives stav_spis <> 10, 1
                        // gives = 20, 2 gives = 10, and any other number gives <> 20.
                        if (item.OperatorValueList.Length != 1 || !(item.OperatorValueList[0].Value is GInt16))
                            throw new GWflServerException(23401855, 23400040);

                        #endregion

                        if (((GInt16)item.OperatorValueList[0].Value) == new GInt16(0))
                            where.SetTextWhere("(sslsdcj.stav_spis <> 10)");
                        else if (((GInt16)item.OperatorValueList[0].Value) == new GInt16(1))
                            where.SetTextWhere("(sslsdcj.stav_spis = 20)");
                        else if (((GInt16)item.OperatorValueList[0].Value) == new GInt16(2))
                            where.SetTextWhere("(sslsdcj.stav_spis = 10)");
                        else
                            where.SetTextWhere("(sslsdcj.stav_spis <> 20)");

                        AddFromJoin("sslspid", "ixp", ref from, whereBuilder);
                        break;
                    case ColHledaniSpisu.VyrizeniSpisu:
                        #region Check

                        if (item.OperatorValueList.Length != 1 || !(item.OperatorValueList[0].Value is GInt16))
                            throw new GWflServerException(23400244, 23400040);

                        #endregion

                        // The tests run in the order 2, 1, 0, 3. For example, value 1 matches
                        // stav_spis 20 or 30, value 3 excludes both, and any number not listed,
                        // such as 5, falls to stav_spis <> 20.
                        if (((GInt16)item.OperatorValueList[0].Value) == new GInt16(2))
                            where.SetTextWhere("(sslsdcj.stav_spis = 10)");
                        else if (((GInt16)item.OperatorValueList[0].Value) == new GInt16(1))
                            where.SetTextWhere("(sslsdcj.stav_spis IN (20,30))");
                        else if (((GInt16)item.OperatorValueList[0].Value) == new GInt16(0))
                            where.SetTextWhere("(sslsdcj.stav_spis <> 10)");
                        else if (((GInt16)item.OperatorValueList[0].Value) == new GInt16(3))
                            where.SetTextWhere("(sslsdcj.stav_spis <> 20 AND sslsdcj.stav_spis <> 30 )");
                        else
                            where.SetTextWhere("(sslsdcj.stav_spis <> 20)");

                        AddFromJoin("sslspid", "ixp", ref from, whereBuilder);
                        break;
                    case ColHledaniSpisu.SouborSePeceju:
                        where.Column = "sslsdcj.s_po_term";
                        AddFromJoin("sslsdcj", "ixp_spis", ref from, whereBuilder);
                        break;
                    case ColHledaniSpisu.SouborSePecejuDocumenty:
                        where.Column = "wflsdcj.s_po_term";
                        // Uses the AddFromJoin overload that names the outer column,
                        // wflspid.ixs_cj, so wflsdcj is joined on ixs_cj rather than on the
                        // default key.
                        AddFromJoin("wflsdcj", "ixs_cj", "wflspid.ixs_cj", ref from, whereBuilder);
                        break;
                    case ColHledaniSpisu.UzivatelVysledny:
                        where.Column = "sslspid.ixs_fun_resitel";
                        AddFromJoin("sslspid", "ixp", ref from, whereBuilder);
                        break;
                    case ColHledaniSpisu.VlastnikVyrizuje:
                        where.Column = "wflspid.ixs_su_akt";
                        break;
                    case ColHledaniSpisu.ZachovavatSpisovnyZnak:
                        where.Column = "sslsdcj.zp_vyriz";
                        AddFromJoin("sslsdcj", "ixp_spis", ref from, whereBuilder);
                        break;
                    case ColHledaniSpisu.SpisovyZnak:
                        where.Column = "wflspid.cs_akt_znacka";
                        // FilterToCs runs after Column is set, so it works on the condition for
                        // cs_akt_znacka; reordering these lines would change which column it sees.
                        this.FilterToCs(where);
                        break;
                    case ColHledaniSpisu.TypSpisu:
                        // Values 0 to 4 map to typ_spis equal to the same number. Any other number
                        // sets no text and leaves the GWhere as it was built from the item.
                        if (((GInt16)item.OperatorValueList[0].Value) == new GInt16(0))
                            where.SetTextWhere("(wflspid.typ_spis=0)");
                        else if (((GInt16)item.OperatorValueList[0].Value) == new GInt16(1))
                            where.SetTextWhere("(wflspid.typ_spis=1)");
                        else if (((GInt16)item.OperatorValueList[0].Value) == new GInt16(2))
                            where.SetTextWhere("(wflspid.typ_spis=2)");
                        else if (((GInt16)item.OperatorValueList[0].Value) == new GInt16(3))
                            where.SetTextWhere("(wflspid.typ_spis=3)");
                        else if (((GInt16)item.OperatorValueList[0].Value) == new GInt16(4))
                            where.SetTextWhere("(wflspid.typ_spis=4)");

                        break;
                    case ColHledaniSpisu.StavPis:
                        where.Column = "wflspid.stav_pis";
                        break;
                    case ColHledaniSpisu.StavSpisu:
                        // Value 0 matches stav_spis 0 or 10, 1 matches 20, 2 matches 30, 3 matches
                        // any of 50 to 90, and 4 matches 40. The sslsdcj join is added whatever
                        // the value is.
                        if (((GInt16)item.OperatorValueList[0].Value) == new GInt16(0))
                            where.SetTextWhere("sslsdcj.stav_spis IN(0, 10)");
                        else if (((GInt16)item.OperatorValueList[0].Value) == new GInt16(1))
                            where.SetTextWhere("(sslsdcj.stav_spis = 20)");
                        else if (((GInt16)item.OperatorValueList[0].Value) == new GInt16(2))
                            where.SetTextWhere("(sslsdcj.stav_spis = 30)");
                        else if (((GInt16)item.OperatorValueList[0].Value) == new GInt16(3))
                            where.SetTextWhere("(sslsdcj.stav_spis IN(50,60,70,80,90))");
                        else if (((GInt16)item.OperatorValueList[0].Value) == new GInt16(4))
                            where.SetTextWhere("(sslsdcj.stav_spis = 40)");

                        AddFromJoin("sslsdcj", "ixp_spis", ref from, whereBuilder);
                        break;
                    default:

                        // Any FilterId without a case ends the whole build with this exception,
                        // and nothing is returned for the filters already handled.
                        throw new GArgumentOutOfRangeException(23400192);
                }

                // Placed after the switch so every case that does not throw contributes its GWhere
                // exactly once, in filter order.
                whereBuilder.Add(where);
            }

            // The caller must pair this builder with the from string changed through the ref
            // parameter, since conditions here may name tables that only that string adds.
            return whereBuilder;
        }
    }
}
