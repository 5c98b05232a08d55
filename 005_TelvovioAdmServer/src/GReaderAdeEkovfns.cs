/*
 * Loads vas.ekovfns rows, including validity dates and the last-change columns, into GEkovfnsDto
 * objects sorted by ucs, with conditions built from the filters. The interface entry point wraps
 * the query in a fresh server context and a disconnect in finally, while Trans_GetData assumes the
 * caller already holds one.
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
  public class GReaderAdeEkovfns : GAppLogic, IGReaderAdeEkovfns
  {

    //-----------------------------------------------------------------------
    //  SELECT
    //-----------------------------------------------------------------------
    public List<GEkovfnsDto> Trans_GetData(params GFilter<FilterGAdeEkovfns>[] filters)
    {
      // The builder is typed to the DTO, and the column list, the table alias in From and the
      // alias passed to VytvorWhere all use ekovfns, so they have to change together.
      GSelectBuilder sb = new GSelectBuilder<GEkovfnsDto>()
                                  .Add("ekovfns.ico")
                                  .Add("ekovfns.ucs")
                                  .Add("ekovfns.ixs_fun")
                                  .Add("ekovfns.aktivita")
                                  .Add("ekovfns.dat_od")
                                  .Add("ekovfns.dat_do")
                                  .Add("ekovfns.dat_zmena")
                                  .Add("ekovfns.zmenu_prov")
                                  .From("vas.ekovfns ekovfns")
                                  .Where(VytvorWhere<FilterGAdeEkovfns>("ekovfns", filters))
                                  .OrderBy("ekovfns.ucs");


      return FillDto<GEkovfnsDto>(sb).ToList();
    }

    List<GEkovfnsDto> IGReaderAdeEkovfns.GetData(GFilter<FilterGAdeEkovfns>[] filters)
    {
      return GetData(filters, true);
    }

    public List<GEkovfnsDto> GetData(GFilter<FilterGAdeEkovfns>[] filters, bool newTransaction = false)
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
        // Any exception other than GException is converted by GetUnexpectedException before it is
        // thrown on to the caller.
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
