/*
 * Builds the filtered row count and the row list over vas.uctsreg joined with vas.uctareg on ico,
 * ucs, uea_reg, ueb_reg and uex_reg. GetWhere turns a two-row mask into interval or LIKE
 * conditions through AddInterval and AddIntervalOrLikeX. Trans_Count and Trans_SeznamZp add those
 * conditions to fixed ones and to the client filters, which both map to columns in the same way.
 * Count and SeznamZp wrap them, optionally in a fresh server context. GUctdreg also reads the
 * static _agdProc table to pick a stored procedure for an agenda type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Telvovio.General;
using Telvovio.Eko.Interface;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Server {
  public class GUctareg : GAppLogic, IGUctareg {
    /// <summary>
    /// Maps a typ_ag value to the stored procedure that GUctdreg.Trans_LoadAutoValues calls for it,
    /// and several types share one procedure. A typ_ag not listed gets no auto values, and the keys
    /// also feed the IN list from _Agendy.
    /// </summary>
    internal static Dictionary<Int32, String> _agdProc = new Dictionary<Int32, String>(){
      { 70, "spg_bpl_sudval"},{ 80, "spg_bpl_sudval"},{ 180, "spg_bpl_sudval"},{ 230, "spg_bpl_sudval"},
      {350, "spg_ddp_sudval"},{330, "spg_fuc_sudval"},{430, "spg_fuc_sudval"},{700, "spg_fuc_sudval"},
      {90, "spg_hpl_sudval"},{860, "spg_hpl_sudval"},{110, "spg_sml_sudval"}};
    /// <summary>
    /// Joins the _agdProc keys with commas for an SQL IN (...) in Trans_SeznamZp: keys 70 and 80
    /// give "70,80". A comma goes before every key except the first. Key order follows dictionary
    /// enumeration, which does not matter inside IN.
    /// </summary>
    internal static string _Agendy() {
      StringBuilder sb = new System.Text.StringBuilder();
      foreach (Int32 IxsAgv in _agdProc.Keys) {
        if (sb.Length > 0)
          sb.Append(",");
        sb.Append(IxsAgv);
      }
      return sb.ToString();
    }
    /// <summary>
    /// Treats an empty bound as open, so ("", "500") gives col &lt;= 500 and ("100", "") gives col
    /// &gt;= 100. Equal bounds ("100", "100") give a single col = 100, and ("100", "200") gives
    /// both col &gt;= 100 and col &lt;= 200. Two empty bounds add nothing.
    /// </summary>
    internal void AddInterval(GWhereBuilder wb, String col, GString v0, GString v1) {
      if (v0.IsNullOrEmpty) {
        if (!v1.IsNullOrEmpty)
          wb.Add(col, OperatorEnum.EqualsOrLessThan, v1);
      } else if (v1.IsNullOrEmpty) {
        wb.Add(col, OperatorEnum.GreaterThanOrEquals, v0);
      } else if (v0.Equals(v1)) {
        wb.Add(col, OperatorEnum.Equals, v0);
      } else {
        wb.Add(col, OperatorEnum.GreaterThanOrEquals, v0);
        wb.Add(col, OperatorEnum.EqualsOrLessThan, v1);
      }
    }
    internal void AddIntervalOrLikeX(GWhereBuilder wb, String col, GString v0, GString v1) {
      if (v0.IsNullOrEmpty || v0.BaseValue.IndexOfAny(new char[] { 'x', 'X', '%' }) == -1) {
        AddInterval(wb, col, v0, v1);
        return;
      }
      // X and lowercase x become the SQL single-character wildcard. The upper bound is ignored
      // here.
      GString gs =  new GString(v0.BaseValue.Replace('X', '_').Replace('x', '_'));
      String v0X= gs.BaseValue.TrimEnd('_'); // Trim nevyužitých na pravé straně
      // A pattern made only of x characters, such as "xxx", trims to nothing, so the column stays
      // unfiltered.
      if (v0X.Length == 0)
        return;
      // A pattern that already holds % keeps its trailing underscores: "1%x" stays "1%_".
      if (v0X.Length < gs.BaseValue.Length && !v0X.Contains("%"))
        // Pokud je Like X omezeno i zleva přidáme operátor %
        gs = new GString(v0X + "%");
      wb.Add(col, OperatorEnum.Like, gs);
    }
    /// <summary>
    /// Row 0 of the mask gives the lower bounds and row 1 the upper bounds, so the mask must have
    /// at least two rows. ucs is tested on uctareg, while uus and nks are tested on uctsreg.
    /// </summary>
    public GWhereBuilder GetWhere(GUctsregDataSet maska) {
      GUctsregDataSet.SeznamRow hm = maska.Seznam[0];
      GUctsregDataSet.SeznamRow md = maska.Seznam[1];

      GWhereBuilder wb = new GWhereBuilder();
      AddInterval(wb, "uctareg.ucs", hm.ucs, md.ucs);
      AddInterval(wb, "uctsreg.uus", hm.uus, md.uus);
      AddInterval(wb, "uctsreg.nks", hm.nks, md.nks);
      AddIntervalOrLikeX(wb, "uctareg.uea_reg", hm.uea_reg, md.uea_reg);
      AddIntervalOrLikeX(wb, "uctareg.ueb_reg", hm.ueb_reg, md.ueb_reg);
      AddIntervalOrLikeX(wb, "uctareg.uex_reg", hm.uex_reg, md.uex_reg);
      return wb;
    }
    [GAutoGen]
    public GInt32 Count(GUctsregDataSet maska, GFilter<FilterSeznamRp>[] filters, Boolean newTransaction = false) {
      try {
        if (newTransaction)
          ReinitServerContext();
        return Trans_Count(maska, filters);
      } catch (GException) {
        throw;
      } catch (Exception ex) {
        throw GetUnexpectedException(ex);
      } finally {
        if (newTransaction)
          CondDbDisconnect();
      }
    }
    [GIgnoreWebMethod]
    public GInt32 Trans_Count(GUctsregDataSet maska, params GFilter<FilterSeznamRp>[] filters) {
      // Applies the same mask, fixed conditions, filter mapping and join keys as Trans_SeznamZp.
      // The count therefore matches the list's row count only while both stay in step.
      GWhereBuilder wb = new GWhereBuilder();
      GInt32 ktg=GInt32.Null;
      wb.UnionWithBuilder(GetWhere(maska));
      wb.Add("uctsreg.aktivita IN (100,300)");
      wb.Add("(uctareg.kc0-uctareg.kc1) != 0"); // nulový rozdíl se neřeší
      foreach (GFilter<FilterSeznamRp> filter in filters) {
        GWhere wx = new GWhere(filter);
        switch (filter.FilterId) {
        case FilterSeznamRp.ktg_ueab:
          wx.Column = "uctsreg.ktg_ueab";
          // Only a single-value ktg_ueab filter sets ktg. For 10 or 20 the condition text is
          // replaced so that types 30 and 40 are included too. A multi-value filter keeps the
          // plain column condition, and among several ktg_ueab filters the last single-value one
          // decides ktg.
          if (filter.Values.Length == 1) {
            ktg = GInt32.Parse(filter.Value);
            if (ktg == 10) { wx.SetTextWhere("uctsreg.ktg_ueab IN (10,30,40)"); }
            if (ktg == 20) { wx.SetTextWhere("uctsreg.ktg_ueab IN (20,30,40)"); }
          }
          wb.Add(wx);
          break;
        case FilterSeznamRp.UpozorneniDatum1:
        case FilterSeznamRp.UpozorneniDatum2:
        case FilterSeznamRp.UpozorneniDatum3:
        case FilterSeznamRp.UpozorneniDatum4:
          wx.Column = "uctsreg." + filter.FilterId.ToString();
          wb.Add(wx);
          break;
        case FilterSeznamRp.UzivatelskaPromenna1:
        case FilterSeznamRp.UzivatelskaPromenna2:
          wx.Column = "uctareg." + filter.FilterId.ToString();
          wb.Add(wx);
          break;
        default:
          // Filter ids ordered before UpozorneniDatum1 become uctareg columns named after the enum
          // member. Later ids not listed above add no condition.
          if (filter.FilterId < FilterSeznamRp.UpozorneniDatum1) {
            wx.Column = "uctareg." + filter.FilterId.ToString();
            wb.Add(wx);
          }
          break;
        }
      }
      // With ktg 10, type 30 rows stay only with a positive kc0-kc1 and type 40 rows only with a
      // negative one; ktg 20 swaps the signs. Example: a type 30 row with kc0 5 and kc1 8
      // (difference -3) is kept for ktg 20 but dropped for ktg 10.
      if (ktg.BaseValue == 10) {
        wb.Add("(uctsreg.ktg_ueab<>30 OR (uctareg.kc0-uctareg.kc1)>0)");
        wb.Add("(uctsreg.ktg_ueab<>40 OR (uctareg.kc0-uctareg.kc1)<0)");
      }else if(ktg.BaseValue==20) {
        wb.Add("(uctsreg.ktg_ueab<>30 OR (uctareg.kc0-uctareg.kc1)<0)");
        wb.Add("(uctsreg.ktg_ueab<>40 OR (uctareg.kc0-uctareg.kc1)>0)");
      }
      GSelectBuilder s = new GSelectBuilder();
      s.Add("COUNT(*)", "pocet")
        .From("vas.uctsreg", "uctsreg")
        .InnerJoin(// vazby UcetniAritmetickaRegistrace
          "vas.uctareg", "uctareg.ico=uctsreg.ico AND uctareg.ucs=uctsreg.ucs AND "
          + "uctareg.uea_reg=uctsreg.uea_reg AND uctareg.ueb_reg=uctsreg.ueb_reg AND "
          + "uctareg.uex_reg=uctsreg.uex_reg", "uctareg")
        .Where(wb);
      GInt32 ret = (GInt32)s.ExecuteCount(Database);
      return ret;
    }
    [GAutoGen]
    GUctsregDataSet IGUctareg.SeznamZp(GUctsregDataSet maska,
                                       GFilter<FilterSeznamRp>[] filters) {
      // Použito pro ClientBuilder - nutné přepsat název metody
      return this.SeznamZp(maska, filters, true);
    }
    [GAutoGen]
    public GUctsregDataSet SeznamZp(GUctsregDataSet maska, GFilter<FilterSeznamRp>[] filters,
                                    Boolean newTransaction = false) {
      try {
        if (newTransaction)
          ReinitServerContext();
        return Trans_SeznamZp(maska, filters);
      } catch (GException) {
        throw;
      } catch (Exception ex) {
        throw GetUnexpectedException(ex);
      } finally {
        if (newTransaction)
          CondDbDisconnect();
      }
    }
    [GIgnoreWebMethod]
    public GUctsregDataSet Trans_SeznamZp(GUctsregDataSet maska,
                                          params GFilter<FilterSeznamRp>[] filters) {
      // The two tables are joined through the comma FROM list, and the equality conditions in wb
      // link uctareg to uctsreg on the same five keys Trans_Count uses.
      GUctsregDataSet ret = new GUctsregDataSet();
      GInt32 ktg = GInt32.Null;
      GWhereBuilder wb = new GWhereBuilder();
      wb.Add("uctareg.ico=uctsreg.ico");
      wb.Add("uctareg.ucs=uctsreg.ucs");
      wb.UnionWithBuilder(GetWhere(maska));
      wb.Add("uctareg.uea_reg=uctsreg.uea_reg");
      wb.Add("uctareg.ueb_reg=uctsreg.ueb_reg");
      wb.Add("uctareg.uex_reg=uctsreg.uex_reg");
      wb.Add("uctsreg.aktivita IN (100,300)");
      wb.Add("(uctareg.kc0-uctareg.kc1) != 0"); // nulový rozdíl se neřeší
      foreach (GFilter<FilterSeznamRp> filter in filters) {
        GWhere wx = new GWhere(filter);
        switch (filter.FilterId) {
        case FilterSeznamRp.ktg_ueab:
          wx.Column = "uctsreg.ktg_ueab";
          if (filter.Values.Length == 1) {
            ktg = GInt32.Parse(filter.Value);
            if (ktg == 10) { wx.SetTextWhere("uctsreg.ktg_ueab IN (10,30,40)"); }
            if (ktg == 20) { wx.SetTextWhere("uctsreg.ktg_ueab IN (20,30,40)"); }
          }
          wb.Add(wx);
          break;
        case FilterSeznamRp.UpozorneniDatum1:
        case FilterSeznamRp.UpozorneniDatum2:
        case FilterSeznamRp.UpozorneniDatum3:
        case FilterSeznamRp.UpozorneniDatum4:
          wx.Column = "uctsreg." + filter.FilterId.ToString();
          wb.Add(wx);
          break;
        case FilterSeznamRp.UzivatelskaPromenna1:
        case FilterSeznamRp.UzivatelskaPromenna2:
          wx.Column = "uctareg." + filter.FilterId.ToString();
          wb.Add(wx);
          break;
        default:
          if (filter.FilterId < FilterSeznamRp.UpozorneniDatum1) {
            wx.Column = "uctareg." + filter.FilterId.ToString();
            wb.Add(wx);
          }
          break;
        }
      }
      if (ktg.BaseValue == 10) {
        wb.Add("(uctsreg.ktg_ueab<>30 OR (uctareg.kc0-uctareg.kc1)>0)");
        wb.Add("(uctsreg.ktg_ueab<>40 OR (uctareg.kc0-uctareg.kc1)<0)");
      } else if (ktg.BaseValue == 20) {
        wb.Add("(uctsreg.ktg_ueab<>30 OR (uctareg.kc0-uctareg.kc1)<0)");
        wb.Add("(uctsreg.ktg_ueab<>40 OR (uctareg.kc0-uctareg.kc1)>0)");
      }
      // po (ktg 20) adds uea_vaz and ueb_vaz as minima from vas.uctsdrv. If the version test
      // fails, ueb_vaz is just the row's ueb_reg. jeOSV (ktg 10, 20, 50 or 60) adds the s_prep
      // column, which is otherwise absent.
      Boolean po = (ktg.BaseValue == 20);
      Boolean jeOSV = ktg.BaseValue == 10 || ktg.BaseValue == 20 || ktg.BaseValue == 50 || ktg.BaseValue == 60;
      // uus and nks are selected only when EkoParams.Cfu is "A". s_prep counts active
      // uctddrv/uctssud pairs for the EkoParams Ico and Ucs that have a positive pov_sud and all
      // four sud_ columns null. No uctdreg row may hold a value for the registration and ixs_sud,
      // and positive aut_sud is skipped for _agdProc types. A ueb_reg of '0000' in uctddrv matches
      // any ueb_reg. Quotes in Ico and Ucs are doubled to keep each literal closed.
      String sql = 
        "SELECT uctsreg.ico,uctsreg.ucs" + (EkoParams.Cfu == "A"? ",uctsreg.uus,uctsreg.nks" : "") +
        ",uctsreg.uea_reg,uctsreg.ueb_reg,uctsreg.uex_reg,uctsreg.typ_ag,uctsreg.aktivita"+
        ",uctsreg.ixp,(SELECT zkr_ag FROM vas.ginctag ginctag WHERE uctsreg.typ_ag=ginctag.typ_ag"+
        " AND uctsreg.typ_ag<>0) zkr_ag,uctsreg.ktg_ueab,uctareg.kc0 c0, uctareg.kc1 c1, "+
        "uctareg.kc0-uctareg.kc1 c0c1" +
        (po ? ",(SELECT min(uea_vaz) FROM vas.uctsdrv uctsdrv WHERE uctsdrv.uea_reg=uctsreg.uea_reg) uea_vaz" +
              (ServerContext.TestMinDbVersion(364, 7, 37, 364, 8, 14) ?
              ",(SELECT min(ueb_vaz) FROM vas.uctsdrv uctsdrv WHERE uctsdrv.uea_reg=uctsreg.uea_reg AND (uctsdrv.ueb_reg=uctsreg.ueb_reg OR uctsdrv.ueb_reg='')) ueb_vaz"
              : ",uctareg.ueb_reg ueb_vaz"):
        "") +
        ",uctareg.dat_zmena,uctareg.zmenu_prov"+
        (jeOSV? ",(SELECT count(*) FROM vas.uctssud uctssud,vas.uctddrv uctddrv " +
                "WHERE uctddrv.ixs_sud=uctssud.ixs_sud AND uctddrv.ico='" + (EkoParams.Ico.BaseValueTrimmed ?? "").Replace("'", "''")+"' "+
                  "AND uctddrv.ucs='" + (EkoParams.Ucs.BaseValueTrimmed ?? "").Replace("'", "''")+"' AND uctddrv.aktivita=100 AND uctssud.aktivita=100 " +
                  "AND uctddrv.uea_reg=uctsreg.uea_reg AND (uctddrv.ueb_reg=uctsreg.ueb_reg or uctddrv.ueb_reg='0000') "+
                  "AND (uctddrv.pov_sud>0 AND NOT(uctssud.aut_sud>0 AND uctsreg.typ_ag IN (" + _Agendy() + "))) " +
                  "AND uctddrv.sud_num IS NULL AND uctddrv.sud_text IS NULL AND uctddrv.sud_date IS NULL AND uctddrv.sud_dec IS NULL "+
                  "AND NOT EXISTS(SELECT 1 FROM vas.uctdreg uctdreg WHERE uctdreg.ico=uctsreg.ico AND uctdreg.uea_reg=uctsreg.uea_reg AND uctdreg.ueb_reg=uctsreg.ueb_reg AND uctdreg.uex_reg=uctsreg.uex_reg AND uctdreg.ixs_sud=uctssud.ixs_sud AND (uctdreg.sud_num IS NOT NULL OR uctdreg.sud_text IS NOT NULL OR uctdreg.sud_date IS NOT NULL OR uctdreg.sud_dec IS NOT NULL)) "+
                  "AND EXISTS(SELECT 1 FROM vas.uctsdrv uctsdrv "+
                            "WHERE uctsdrv.uea_reg=uctddrv.uea_reg AND uctsdrv.ueb_reg=uctddrv.ueb_reg AND uctsdrv.aktivita=100)"+
                ") s_prep"
        : "")+
        " FROM vas.uctsreg uctsreg, vas.uctareg uctareg WHERE ";
      // The statement text ends in WHERE and the conditions come from wb; ORDER BY is passed
      // separately so that it follows them.
      FillDataTable(ret.Seznam, sql, wb, " ORDER BY uctsreg.uea_reg,uctsreg.ueb_reg,uctsreg.uex_reg");
      return ret;
    }
    private String DbPadRight(String s, Int32 cnt) {
      String ret = "";
      switch (LoginInfo.DatabaseType) {
        case GCommon.DatabaseType.Access:
          ret = "RPAD(TRIM({0}),{1},' ')";
          break;
        case GCommon.DatabaseType.Oracle:
          ret = "RPAD(NVL({0},' '),{1})";
          break;
        default:
          ret = "vas.rpad(isnull({0},' '),{1},' ')";
          break;
      }
      return String.Format(ret, s, cnt);
    }
  }
}
