/*
 * Reads vas.ekosose records, together with two looked-up texts, into GEkososeExtDto objects sorted
 * by nazev. The where conditions come from the filters under the ekosose alias, the select builder
 * joins the lookup tables, and FillDto maps the result. The interface path reinitializes the
 * server context and disconnects in finally, while Trans_GetData reuses the current one.
 */
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Telvovio.Adm.Server
{
  public class GReaderEkosose : GAppLogic, IGReaderEkosose
  {


    public List<GEkososeExtDto> Trans_GetData(params GFilter<FilterGEkosose>[] filters)
    {

      // Built with the same ekosose alias that From declares below.
      GWhereBuilder wb = VytvorWhere<FilterGEkosose>("ekosose", filters);

      // Both joins are LEFT joins, so an ekosose row with no matching ekoskto or ekoctyg row is
      // still returned, with ixs_kto_txt or typ_ose_txt set to SQL NULL. ekoskto.nazev is renamed
      // to ixs_kto_txt because it would otherwise share the column name nazev with ekosose.nazev.
      var sb = new GSelectBuilder()
                                      .Add("ekosose.ixs_ose")
                                      .Add("ekosose.aktivita")
                                      .Add("ekosose.arw")
                                      .Add("ekosose.poznamka")
                                      .Add("ekosose.dat_od")
                                      .Add("ekosose.dat_do")
                                      .Add("ekosose.nazev")
                                      .Add("ekosose.zkratka")
                                      .Add("ekosose.priz_osv")
                                      .Add("ekosose.typ_elem")
                                      .Add("ekosose.typ_ose")
                                      .Add("ekosose.wradek1")
                                      .Add("ekosose.wradek2")
                                      .Add("ekosose.wradek3")
                                      .Add("ekosose.wradek4")
                                      .Add("ekosose.dat_zmena")
                                      .Add("ekosose.zmenu_prov")
                                      .Add("ekosose.h_elem_od")
                                      .Add("ekosose.h_elem_do")
                                      .Add("ekosose.ixs_dwd")
                                      .Add("ekosose.ixs_kto")
                                      .Add("ekosose.rokmes_od")
                                      .Add("ekosose.rokmes_do")
                                      .Add("ekoskto.nazev", "ixs_kto_txt")
                                      .Add("ekoctyg.typ_ose_txt", "typ_ose_txt")
                                      .From("vas.ekosose ekosose")
                                      .LeftJoin("vas.ekoskto ekoskto", "ekosose.ixs_kto = ekoskto.ixs_kto")
                                      .LeftJoin("vas.ekoctyg ekoctyg", "ekosose.typ_ose = ekoctyg.typ_ose")
                                      .Where(wb)
                                      .OrderBy("nazev");

      return FillDto<GEkososeExtDto>(sb).ToList();
    }

    List<GEkososeExtDto> IGReaderEkosose.GetData(GFilter<FilterGEkosose>[] filters)
    {
      return GetData(filters, true);
    }

    /// <summary>
    /// With newTransaction false, the caller owns the server context and its disconnect. With true,
    /// both are handled here, and the finally block disconnects even when the query throws.
    /// </summary>
    public List<GEkososeExtDto> GetData(GFilter<FilterGEkosose>[] filters, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();
        return Trans_GetData(filters);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception e)
      {
        throw GetUnexpectedException(e);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }
  }
}
