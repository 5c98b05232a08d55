/*
 * Translates a list of typed search filters over delivery-profile columns into a GWhereBuilder of
 * SQL conditions, and extends the caller's FROM text whenever a filter needs a table beyond the
 * base profile table. For each filter a GWhere is built from the item, and a switch on FilterId
 * either points it at a column or replaces it with a complete text condition, sometimes with a
 * subselect. AddFromJoin is called with the from string by reference, so table additions made for
 * one filter carry over to later filters and back to the caller. WhereOdstranSpisPlan splits
 * combined plan-and-mark values so that they can be filtered as two columns.
 */
namespace Telvovio.Wfl.Server
{
  using System;
  using Telvovio.General.ApplicationInterface;
  using Telvovio.Wfl.Interface;
  //using Log = Telvovio.General.GLog; // the inherited GAppLogic Log is meant
  using Telvovio.General;
  using Telvovio.General.ApplicationServer;
  using Telvovio.General.GeneratedBy;
  using Telvovio.Gin.Server;
  public partial class GWflSearch : GWflCommon, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482 , Telvovio.Wfl.Interface.IGWflSearch
  {
    
    #region GC4_PIC_START_FuncPrepareHledaniDleProfiluDoruceniFilters
    /// <summary>
    /// Převádí filtery typu GFilter na vlastní implementaci GWhereBuilder (vhodná pro implementace v rámci workflows)
    /// </summary>
    /// <param name="filters">Seznam filtrů</param>
    private GWhereBuilder VytvorHledaniDleProfiluDoruceniFilters(ref string from, params GFilter<ColHledaniDleProfiluDoruceni>[] filters)
    {
      // A single builder collects the conditions of all filters. Because from is passed by
      // reference, the caller must use the returned builder together with the updated from text.
      GWhereBuilder wb = new GWhereBuilder();
      foreach (GFilter<ColHledaniDleProfiluDoruceni> item in filters)
      {
        // The GWhere starts from the filter item and carries its operator and values. Most cases
        // below only set the column that those values are compared against.
        GWhere w = new GWhere(item);
        // Any FilterId that has no case here reaches default and throws
        // GArgumentOutOfRangeException, so every new enum value needs its own case.
        switch (item.FilterId)
        {
          case ColHledaniDleProfiluDoruceni.EPODATELNA_COP:
            w.Column = "wflspio.pod_cis";
            // Columns from wflspio require that table to be joined on ixp. The from string is
            // passed by reference so that the join text accumulates across filters.
            AddFromJoin("wflspio", "ixp", ref from, wb);
            break;
          case ColHledaniDleProfiluDoruceni.SPISOVKA:
            w.Column = "wflspid.cs_akt_znacka";
            // FilterToCs receives the GWhere only after its column has been set.
            this.FilterToCs(w);
            break;
          case ColHledaniDleProfiluDoruceni.ESU_ID:
            w.Column = "wflspio.ixs_esu";
            AddFromJoin("wflspio", "ixp", ref from, wb);
            break;
          case ColHledaniDleProfiluDoruceni.STAV:
            w.Column = "wflspid.stav_pis";
            break;
          case ColHledaniDleProfiluDoruceni.DATUM_ODESLANI:
            w.Column = "wflspio.dat_odes";
            // PrepareFiltersForDateTime gets both w and wb by reference, together with the column
            // name and operator. It may therefore rewrite w or add extra conditions to wb before w
            // itself is added at the end of the loop.
            this.PrepareFiltersForDateTime(ref w, ref wb, "wflspio.dat_odes", item.Operator);
            AddFromJoin("wflspio", "ixp", ref from, wb);
            break;
          case ColHledaniDleProfiluDoruceni.data_zpoz:
            w.Column = "wflspid.dat_mpd0";
            this.PrepareFiltersForDateTime(ref w, ref wb, "wflspid.dat_mpd0", item.Operator);
            break;
          case ColHledaniDleProfiluDoruceni.DATUM_DORUCENI:
            w.Column = "sslspid.dat_prij_pod";
            this.PrepareFiltersForDateTime(ref w, ref wb, "sslspid.dat_prij_pod", item.Operator);
            // sslspid is joined on ixp, the same key that wflspio uses.
            AddFromJoin("sslspid", "ixp", ref from, wb);
            break;
          case ColHledaniDleProfiluDoruceni.RP:
            w.Column = "wflspio.dat_prij_pod";
            this.PrepareFiltersForDateTime(ref w, ref wb, "wflspio.dat_prij_pod", item.Operator);
            AddFromJoin("wflspio", "ixp", ref from, wb);
            break;
          case ColHledaniDleProfiluDoruceni.DATUM_ZMENY_PROFILU:
            w.Column = "wflspid.dat_zmena";
            this.PrepareFiltersForDateTime(ref w, ref wb, "wflspid.dat_zmena", item.Operator);
            break;
          case ColHledaniDleProfiluDoruceni.DATUM_DOPISU1:
            w.Column = "wflspio.dat_ze_dne";
            this.PrepareFiltersForDateTime(ref w, ref wb, "wflspio.dat_ze_dne", item.Operator);
            AddFromJoin("wflspio", "ixp", ref from, wb);
            break;
          case ColHledaniDleProfiluDoruceni.DATUM_DOPISU2:
            w.Column = "wflsdcj.dat_evid";
            this.PrepareFiltersForDateTime(ref w, ref wb, "wflsdcj.dat_evid", item.Operator);
            // wflsdcj is joined through its own ixs_cj onto wflspid.ixs_cj, not on ixp, which is
            // why the three-argument form names both sides.
            AddFromJoin("wflsdcj", "ixs_cj", "wflspid.ixs_cj", ref from, wb);
            break;
          case ColHledaniDleProfiluDoruceni.EMAIL_PRIJEM1:
            w.Column = "ginsesu_h.mail";
            // Only NotLike produces NOT LIKE. Every other operator, Equals included, becomes LIKE
            // inside the subselect.
            string like = w.Operator.Equals(OperatorEnum.NotLike) ? "NOT LIKE" : "LIKE";
            // The condition becomes wflspio.ixs_esu IN a subselect on ginsesu. Only the first
            // operator value is bound to the ? placeholder, so at least one value is expected.
            w.SetInSubselect("wflspio.ixs_esu", "select  ginsesu_h.ixs_esu from vas.ginsesu ginsesu_h " + " where ginsesu_h.mail " + like + " ?", w.OperatorValueList[0].Value);
            AddFromJoin("wflspio", "ixp", ref from, wb);
            break;
          case ColHledaniDleProfiluDoruceni.EMAIL_PRIJEM2:
            w.Column = "wfllmai.id_dz";
            AddFromJoin("wfllmai", "ixp", ref from, wb);
            break;
          case ColHledaniDleProfiluDoruceni.EMAIL_PRIJEM3:
            w.Column = "wfllmai.mail_to";
            AddFromJoin("wfllmai", "ixp", ref from, wb);
            break;
          // Identifikátor odeslaného dokumentu - vlozeno pro nastaveni v comboboxu pro hedani v docasnem spisu
          case ColHledaniDleProfiluDoruceni.IXP_ODESL:
            w.Column = "wflspid.ixp";
            break;
          case ColHledaniDleProfiluDoruceni.DIRECTORY:
            w.Column = "wflspio.ixb_epod";
            AddFromJoin("wflspio", "ixp", ref from, wb);
            break;
          case ColHledaniDleProfiluDoruceni.delivered_su:
            w.Column = "wflspio.ixs_su_pod";
            AddFromJoin("wflspio", "ixp", ref from, wb);
            break;
          case ColHledaniDleProfiluDoruceni.MAILBOX:
            w.Column = "wflsinb.mailbox";
            string like2 = w.Operator.Equals(OperatorEnum.NotLike) ? "NOT LIKE" : "LIKE";
            // The pattern matches the e-mail case, but here the mailbox is matched in wflsinb and
            // mapped to wflspio.ixb_epod through ixb.
            w.SetInSubselect("wflspio.ixb_epod", "SELECT wflsinb.ixb FROM vas.wflsinb wflsinb WHERE wflsinb.mailbox " + like2 + " ?", w.OperatorValueList[0].Value);
            AddFromJoin("wflspio", "ixp", ref from, wb);
            break;
          case ColHledaniDleProfiluDoruceni.MAILBOX_UID:
            w.Column = "wflsinb.uidl";
            string like3 = w.Operator.Equals(OperatorEnum.NotLike) ? "NOT LIKE" : "LIKE";
            // Same subselect as for the mailbox, but it matches on uidl instead.
            w.SetInSubselect("wflspio.ixb_epod", "SELECT wflsinb.ixb FROM vas.wflsinb wflsinb WHERE wflsinb.uidl " + like3 + " ?", w.OperatorValueList[0].Value);
            AddFromJoin("wflspio", "ixp", ref from, wb);
            break;
          case ColHledaniDleProfiluDoruceni.Prijato_keDoruceni:
            // The first value is read as GInt16. Any other type, or a missing value, yields null.
            int? hodnotaPrijatoKeDoruceni = (w.OperatorValueList[0].Value as GInt16)?.Value;
            // Null or 0 excludes the listed delivery codes, while any other value, such as 1,
            // includes them. The exclusion list also contains 100 and 200, which the inclusion
            // list does not.
            if (hodnotaPrijatoKeDoruceni == null || hodnotaPrijatoKeDoruceni == 0)
            {
              w.SetTextWhere("( wflspio.zpusob_dor not in (100, 200, 1010, 1020, 1030, 1060, 500, 1070, 1080 ))");
            }
            else
            {
              w.SetTextWhere("( wflspio.zpusob_dor IN ( 1010,1020,1030,1060,500, 1070, 1080 ))");
            }
            AddFromJoin("wflspio", "ixp", ref from, wb);
            break;
          #region  portalove filtry
          case ColHledaniDleProfiluDoruceni.ELECTRONICALLY_DELIVERED:
            int? hodnotaElectronicallyDelivered = (w.OperatorValueList[0].Value as GInt16)?.Value;
            // Only an explicit 0 selects the negated branch, and null falls through to the else
            // branch. This is the reverse of Prijato_keDoruceni, where null behaves like 0.
            if (hodnotaElectronicallyDelivered != null && hodnotaElectronicallyDelivered == 0)
            {
              w.SetTextWhere("( wflspid.s_ele = 0 )");
            }
            else
            {
              w.SetTextWhere("( wflspid.s_ele <> 0 )");
            }
            break;
          case ColHledaniDleProfiluDoruceni.ECONFIRMED:
            int? hodnotaEconfirmed = (w.OperatorValueList[0].Value as GInt16)?.Value;
            if (hodnotaEconfirmed != null && hodnotaEconfirmed == 0)
            {
              w.SetTextWhere("( wflspid.s_sgn = 0 )");
            }
            else
            {
              // ECONFIRMED accepts only s_sgn equal to 1. ECONFIRMED_ALLDELIVERY below accepts any
              // nonzero value but adds a further condition.
              w.SetTextWhere("( wflspid.s_sgn = 1 )");
            }
            break;
          case ColHledaniDleProfiluDoruceni.ECONFIRMED_ALLDELIVERY:
            int? hodnotaEconfirmedAllDelivery = (w.OperatorValueList[0].Value as GInt16)?.Value;
            if (hodnotaEconfirmedAllDelivery != null && hodnotaEconfirmedAllDelivery == 0)
            {
              w.SetTextWhere("( wflspid.s_sgn = 0 )");
            }
            else
            {
              // A nonzero value also requires a wflsepx row for the same profile with typ_elp 0
              // and aktivita 100. That row must link through ixb to a wflsixb row whose stav_ltv
              // is nonzero.
              w.SetTextWhere("( wflspid.s_sgn <> 0 ) AND EXISTS "
                             + "(SELECT * FROM vas.wflsepx wflsepx, vas.wflsixb "
                             + "WHERE wflsepx.ixp = wflspid.ixp AND wflsepx.typ_elp=0 AND wflsepx.aktivita = 100 "
                             + "AND wflsepx.ixb = wflsixb.ixb AND wflsixb.stav_ltv <> 0)");
            }
            break;
          case ColHledaniDleProfiluDoruceni.PAPER_DELIVERED:
            int? hodnotaPaperDelivered = (w.OperatorValueList[0].Value as GInt16)?.Value;
            if (hodnotaPaperDelivered != null && hodnotaPaperDelivered == 0)
            {
              // The value 0 selects every profile whose s_sgn is not 2, and any other value
              // selects exactly s_sgn 2.
              w.SetTextWhere("( wflspid.s_sgn <> 2 )");
            }
            else
            {
              w.SetTextWhere("( wflspid.s_sgn = 2 )");
            }
            break;
          case ColHledaniDleProfiluDoruceni.Overeno:
            int? hodnotaOvereno = (w.OperatorValueList[0].Value as GInt16)?.Value;
            // The result depends only on whether any wfliixp row exists with the profile's ixp.
            if (hodnotaOvereno != null && hodnotaOvereno == 0)
            {
              // v profilu neexistuje priloha podepsana el. podpisem
              w.SetTextWhere("NOT EXISTS (SELECT * FROM vas.wfliixp wfliixp WHERE wfliixp.ixp = wflspid.ixp)");
            }
            else
            {
              // v profilu existuje priloha podepsana el. podpisem
              w.SetTextWhere("EXISTS (SELECT * FROM vas.wfliixp wfliixp WHERE wfliixp.ixp = wflspid.ixp)");
            }
            break;
          #endregion
          case ColHledaniDleProfiluDoruceni.PRECE_FILTR:
            w.Column = "ginsesu.ixs_prev";
            // SetTextWhereWithQM embeds w.WhereQM, the placeholder fragment for ginsesu.ixs_prev,
            // and passes w.WhereValues as its parameters, so the column must be set before this
            // call. The condition keeps profiles whose initiating document sslsdcj.ixp_init comes
            // from a wflspio row with a matching ixs_esu.
            w.SetTextWhereWithQM(
              " sslsdcj.ixp_init IN "
              + " ( SELECT inic_dok.ixp FROM vas.wflspio inic_dok "
              + "WHERE inic_dok.ixs_esu IN (SELECT ginsesu.ixs_esu FROM vas.ginsesu ginsesu WHERE " + w.WhereQM +
              "))", w.WhereValues);
            // sslsdcj is joined on ixp_spis, not on ixp.
            AddFromJoin("sslsdcj", "ixp_spis", ref from, wb);
            break;
          case ColHledaniDleProfiluDoruceni.SPIS_PRED:
            w.Column = "wflspid.nazev";
            break;
          case ColHledaniDleProfiluDoruceni.SPIS_ZNAK:
            GWhere nSpisPl_whereObject = new GWhere();
            // WhereOdstranSpisPlan cuts the plan part out of each of w's values, so this case
            // filters only spis_znak by the remaining mark.
            WhereOdstranSpisPlan(ref w, ref nSpisPl_whereObject);
            w.Column = "wflspid.spis_znak";
            break;
          case ColHledaniDleProfiluDoruceni.WFL_CEL_ZNACKA:
            GWhere nSpisPl_whereObject2 = new GWhere();
            // The plan filter targets spis_pl. It receives one Equals value per input value and is
            // added to wb before w.
            nSpisPl_whereObject2.Column = "wflspid.spis_pl";
            WhereOdstranSpisPlan(ref w, ref nSpisPl_whereObject2);
            w.Column = "wflspid.spis_znak";
            wb.Add(nSpisPl_whereObject2);
            break;
          case ColHledaniDleProfiluDoruceni.VLASTNIK_SU:
            // Exactly one GString value is required, and anything else throws GWflServerException.
            if (!(w.OperatorValueList.Length == 1 && w.OperatorValueList[0].Value is GString)) throw new GWflServerException(23400184, 23400039);
            GString vlastnikSUHodnota = Quote((GString)w.OperatorValueList[0].Value);
            OperatorEnum vlastnik_su_operator = w.OperatorValueList[0].Operator;
            // NotLike becomes != and every other operator becomes =, followed by the quoted value.
            string vlastnikSuWhere = string.Format("{0} {1}", vlastnik_su_operator.Equals(OperatorEnum.NotLike) ? "!=" : "=", vlastnikSUHodnota);
            w.SetTextWhere("wflspio.ixs_esu IN (SELECT ixs_esu FROM vas.ginsesu WHERE ixs_prev " + vlastnikSuWhere + " )");
            AddFromJoin("wflspio", "ixp", ref from, wb);
            break;
          case ColHledaniDleProfiluDoruceni.POZNAMKA:
            w.Column = "wflspio.poznamka";
            AddFromJoin("wflspio", "ixp", ref from, wb);
            break;
          case ColHledaniDleProfiluDoruceni.ORIGINAL:
            w.Column = "sslspid.s_orig";
            AddFromJoin("sslspid", "ixp", ref from, wb);
            break;
          case ColHledaniDleProfiluDoruceni.POSILATEL_SS_ES:
            // Characters 4 and 5 of the trimmed item.Value choose the column: SS selects
            // ixs_su_akt and SF selects ixs_fun_akt. Any other pair leaves w's column as it came
            // from the item.
            switch (((item.Value as GString).BaseValueTrimmed).Substring(4, 2))
            {
              case "SS":
                w.Column = "wflspid.ixs_su_akt";
                break;
              case "SF":
                w.Column = "wflspid.ixs_fun_akt";
                break;
            }
            break;
          case ColHledaniDleProfiluDoruceni.POSILATEL_FUN:
            if (!(w.OperatorValueList.Length == 1 && w.OperatorValueList[0].Value is GString)) throw new GWflServerException(23400185, 23400038);
            GString posilatelFunHodnota = Quote((GString)w.OperatorValueList[0].Value);
            OperatorEnum posilatel_fun_operator = w.OperatorValueList[0].Operator;
            string posilatelFunWhere = string.Format("{0} {1}", posilatel_fun_operator.Equals(OperatorEnum.NotLike) ? "!=" : "=", posilatelFunHodnota);
            // The current function is compared with = regardless of operator. The wflhupi branch
            // applies the operator-chosen = or != to both ixs_fun_do and ixs_fun_od of any history
            // row for the profile.
            w.SetTextWhere("(wflspid.ixs_fun_akt = " + posilatelFunHodnota +
                           " OR ( EXISTS (SELECT wflhupi.ixs_fun_od " +
                           " FROM vas.wflhupi wflhupi WHERE wflhupi.ixp = wflspid.ixp AND (wflhupi.ixs_fun_do " +
                           posilatelFunWhere + " OR wflhupi.ixs_fun_od " + posilatelFunWhere + " ))))");

            break;
          case ColHledaniDleProfiluDoruceni.MY_SU:
            GDetWflspid filtr_MY_SU = new GDetWflspid();
            // NactiIxsTre is given the session's unit, and its result is placed in quotes inside
            // both branches below.
            GString iSuRozpracovano = filtr_MY_SU.NactiIxsTre(SessionInfo.IxsSu);
            int? hodnotaMySu = (w.OperatorValueList[0].Value as GInt16)?.Value;
            // The value 0 keeps profiles whose current unit is not under that ginspod tree. Any
            // other value, null included, keeps those that are.
            if (hodnotaMySu != null && hodnotaMySu == 0) // pokud má být možné filtrovat mimo - default = false
            {
              w.SetTextWhere("( NOT EXISTS ( SELECT * FROM vas.ginspod pod WHERE wflspid.ixs_su_akt = pod.ixs_su "
                             + "AND pod.ixs_tre = '" + iSuRozpracovano + "' ) )");
            }
            else
            {
              w.SetTextWhere("( EXISTS ( SELECT * FROM vas.ginspod pod WHERE wflspid.ixs_su_akt = pod.ixs_su "
                             + "AND pod.ixs_tre = '" + iSuRozpracovano + "' ) )");
            }
            break;
          case ColHledaniDleProfiluDoruceni.IN_SUBPODS:
            GGinspod pGGPOD = new GGinspod();
          // The IN list starts with the session unit and adds every subordinate, each quoted and
          // followed by a comma. For example, unit A with subordinates B and C gives 'A','B','C'
          // once the trailing comma is removed.
          GString[] pSubTrees = pGGPOD.VsechnyPodrizeneUzlyUzlu(SessionInfo.IxsSu, false);
          string SubUnitsStd = (string)("'" + SessionInfo.IxsSu + "',");
          foreach (var subTree in pSubTrees)
          {
            string pSubTree = (string)subTree;
            SubUnitsStd += "'" + pSubTree + "',";
          }
          if (!string.IsNullOrEmpty(SubUnitsStd))
            SubUnitsStd = SubUnitsStd.Substring(0, SubUnitsStd.Length - 1);
          var vlastnikSuNeboPodrizene = " wflspid.ixs_su_akt IN (" + SubUnitsStd + ") ";

          Log.Debug("GWflSearch.ColHledaniDleProfiluDoruceni.VlastnikSuNeboPodrizene: {0}", vlastnikSuNeboPodrizene);
          var valueP = w.OperatorValueList[0].Value as GInt16;
          // The value 0 negates the IN condition, while any other value or null keeps it.
          if (valueP != null && valueP == 0) // pokud má být možné filtrovat mimo - default = false
          {
            w.SetTextWhere("( NOT " + vlastnikSuNeboPodrizene + " )");
          }
          else
          {
            w.SetTextWhere("( " + vlastnikSuNeboPodrizene + " )");
          }
          break;
        case ColHledaniDleProfiluDoruceni.VLASTNIK_SU_NADRIZENE_A_JEHO_PODRIZENE:
          GGinspod pGGPOD2 = new GGinspod();
          // The list is built the same way as for IN_SUBPODS, but it is rooted at the unit that
          // IxsNad returns for the session unit.
          GString pParentQsw = pGGPOD2.IxsNad(SessionInfo.IxsSu, true);
          GString[] pSubTrees2 = pGGPOD2.VsechnyPodrizeneUzlyUzlu(pParentQsw, false);
          string SubUnits = (string)("'" + pParentQsw + "',");
          foreach (var subTree in pSubTrees2)
          {
            string pT2 = (string)subTree;
            SubUnits += "'" + pT2 + "',";
          }
          if (!string.IsNullOrEmpty(SubUnits))
            SubUnits = SubUnits.Substring(0, SubUnits.Length - 1);
          var vlastnikSuNeboPodrizene2 = " wflspid.ixs_su_akt IN (" + SubUnits + ") ";

          Log.Debug("GWflSearch.ColHledaniDleProfiluDoruceni.VlastnikSuNadrizeneAJehoPodrizene: {0}",
            vlastnikSuNeboPodrizene2);
          var value = w.OperatorValueList[0].Value as GInt16;
          if (value != null && value == 0) // pokud má být možné filtrovat mimo - default = false
          {
            w.SetTextWhere("( NOT " + vlastnikSuNeboPodrizene2 + " )");
          }
          else
          {
            w.SetTextWhere("( " + vlastnikSuNeboPodrizene2 + " )");
          }
            break;
          case ColHledaniDleProfiluDoruceni.POSILATEL_PO_TERMINU1:
            // sslsdcj is joined on ixp_spis here as well, while wflsdcj in the next case uses the
            // ixs_cj join.
            w.Column = "sslsdcj.s_po_term";
            AddFromJoin("sslsdcj", "ixp_spis", ref from, wb);
            break;
          case ColHledaniDleProfiluDoruceni.POSILATEL_PO_TERMINU2:
            w.Column = "wflsdcj.s_po_term";
            AddFromJoin("wflsdcj", "ixs_cj", "wflspid.ixs_cj", ref from, wb);
            break;
          case ColHledaniDleProfiluDoruceni.aak:
            w.Column = "wflspio.znacka_odes";
            AddFromJoin("wflspio", "ixp", ref from, wb);
            break;
          case ColHledaniDleProfiluDoruceni.SPIS_ZNAK_ODESL:
            w.Column = "wflspio.sp_zn_odes";
            AddFromJoin("wflspio", "ixp", ref from, wb);
            break;
          case ColHledaniDleProfiluDoruceni.ZMENA_RIZENI:
            w.Column =
              "ginszmp2.ixs_zmp = wflspid.zmenu_prov AND ginszmp2.ixs_ref = ginsfun2.ixs_ref AND ginsfun2.ixs_fun";
            from += ",vas.ginszmp ginszmp2, vas.ginsfun ginsfun2";
            break;
          case ColHledaniDleProfiluDoruceni.zpusob_dor:
            w.Column = "wflspio.zpusob_dor";
            AddFromJoin("wflspio", "ixp", ref from, wb);
            break;
          case ColHledaniDleProfiluDoruceni.zpusob_dor_platba:
            w.Column = "wflspio.druh_zas_zach";
            AddFromJoin("wflspio", "ixp", ref from, wb);
            break;
          case ColHledaniDleProfiluDoruceni.druh_zas_zach_text:
            // This case and zpusob_dor_platba filter the same column, druh_zas_zach.
            w.Column = "wflspio.druh_zas_zach";
            AddFromJoin("wflspio", "ixp", ref from, wb);
            break;
          case ColHledaniDleProfiluDoruceni.druh_zas:
            w.Column = "wflspio.druh_zas";
            AddFromJoin("wflspio", "ixp", ref from, wb);
            break;
          case ColHledaniDleProfiluDoruceni.FYZICKY_DORUCEN_SIGNO_ANO:
            {
              // Only a GInt16 equal to 1 selects the first branch, which requires s_ele 2, or
              // s_ele 0 together with s_fyz 0. Any other value, null included, selects s_fyz 2.
              if ((w.OperatorValueList[0].Value as GInt16) == (new GInt16(1)))
              {
                w.SetTextWhere(" (wflspid.s_ele=2 OR (wflspid.s_ele=0 AND wflspid.s_fyz=0))");
              }
              else
              {
                w.SetTextWhere("(wflspid.s_fyz=2)");
              }
              break;
            }
          case ColHledaniDleProfiluDoruceni.PODPISEN_ANO:
            {
              // A value of 1 requires at least one spivzup row for the profile, and any other
              // value requires none.
              if ((w.OperatorValueList[0].Value as GInt16) == (new GInt16(1)))
              {
                w.SetTextWhere("  EXISTS ( SELECT * FROM vas.spivzup spivzup WHERE spivzup.ixp = wflspid.ixp  )");
              }
              else
              {
                w.SetTextWhere(" NOT EXISTS ( SELECT * FROM vas.spivzup spivzup WHERE spivzup.ixp = wflspid.ixp  )");
              }
              break;
            }
          case ColHledaniDleProfiluDoruceni.PORIZENI_JE_OD_VNEJSHIHO_SYSTEMU:
            {
              if ((w.OperatorValueList[0].Value as GInt16) == (new GInt16(1)))
              {
                // Only puvod 20 counts for value 1, and any other value selects every other
                // origin.
                w.SetTextWhere("(wflspid.puvod = 20)");
              }
              else
              {
                w.SetTextWhere("(wflspid.puvod <> 20)");
              }
              break;
            }
          case ColHledaniDleProfiluDoruceni.PORIZENI_PUVOD:
            w.Column = "wflspid.puvod";
            break;
          case ColHledaniDleProfiluDoruceni.PODEPSAL:
            // The column is a scalar subquery over sslsspz matching plan and mark, so the operator
            // is applied to its skar_znak.
            w.Column = "(SELECT sslsspz.skar_znak FROM vas.sslsspz sslsspz WHERE sslsspz.spis_pl = wflspid.spis_pl AND sslsspz.spis_znak = wflspid.spis_znak)";
            break;
          case ColHledaniDleProfiluDoruceni.DATUM_PODEPSANI:
            // The same sslsspz lookup is used, but the operator is applied to skar_lhuta.
            w.Column = "(SELECT sslsspz.skar_lhuta FROM vas.sslsspz sslsspz WHERE sslsspz.spis_pl = wflspid.spis_pl AND sslsspz.spis_znak = wflspid.spis_znak)";
            break;
          case ColHledaniDleProfiluDoruceni.ZPUSOB_PODEPSANI:
            w.Column = "wflspid.priz_cj";
            break;
          default:
            throw new GArgumentOutOfRangeException(23400181);
        }
        // Every case that does not throw reaches this line, so w is added even when only a text
        // condition was set on it.
        wb.Add(w);
      }
      // An empty filter array returns an empty builder and leaves from unchanged.
      return wb;
    }
    #endregion GC4_PIC_STOP_FuncPrepareHledaniDleProfiluDoruceniFilters
    #region GC4_PIC_START_FuncPomocna_WhereOdstranSpisPlan
    /// <summary>
    /// Each value of l_oWhere is rewritten in place to its mark part, and l_oPlanFilter gains an
    /// Equals value holding the matching plan part.
    /// </summary>
    private void WhereOdstranSpisPlan(ref GWhere l_oWhere, ref GWhere l_oPlanFilter)
    {
      foreach (GWhereOperatorValue operatorValue in l_oWhere.OperatorValueList)
      {
        // Each value must be a non-empty GString longer than five characters, otherwise
        // GWflServerException is thrown.
        if (!(operatorValue.Value as GString != (GString)null) || (operatorValue.Value as GString).IsNullOrEmpty || (operatorValue.Value as GString).Value.Length <= 5)
          throw new GWflServerException(21900400, 23420038);
        string l_sHodnota = (operatorValue.Value as GString).BaseValue;
        string[] strArray = l_sHodnota.Split(new string[] {"#"}, StringSplitOptions.None);
        string l_sSpis_Pl = "";
        string l_sSpis_Zn = "";
        // With #, the first two parts are trimmed, so A1#B2 gives plan A1 and mark B2, and
        // anything after a second # is dropped. Without #, the first five characters form the
        // plan, so 12345ABC gives plan 12345 and mark ABC.
        if (l_sHodnota.IndexOf("#") > -1)
        {
          l_sSpis_Pl = strArray[0].Trim();
          l_sSpis_Zn = strArray[1].Trim();
        }
        else
        {
          l_sSpis_Pl = l_sHodnota.Substring(0, 5).Trim();
          l_sSpis_Zn = l_sHodnota.Substring(5).Trim();
        }
        (operatorValue.Value as GString).Value = l_sSpis_Zn;
        // The plan filter always uses Equals, whatever operator the original value had.
        l_oPlanFilter.AddFilterValue(new GWhereOperatorValue(OperatorEnum.Equals, new GString(l_sSpis_Pl)));
      }
    }
    #endregion GC4_PIC_STOP_FuncPomocna_WhereOdstranSpisPlan
  }
}
