/*
 * Reads the rezim_fin code and its text from vas.ekocref into GEkocrefDto objects, filtered by
 * where conditions built from the filters. Calling through the interface forces newTransaction to
 * true, so a fresh server context is set up before the query and CondDbDisconnect runs afterward,
 * even when the query fails.
 */
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using System;
using System.Collections.Generic;
using System.Data;

namespace Telvovio.Adm.Server
{
  public class GReaderEkocref : GAppLogic, IGReaderEkocref
  {


    public List<GEkocrefDto> Trans_GetData(params GFilter<FilterGEkocref>[] filters)
    {

      GWhereBuilder wb = VytvorWhere<FilterGEkocref>("ekocref", filters);

      // No ORDER BY is given, so the row order is left to the database.
      var sb = "SELECT " +
               " ekocref.rezim_fin," +
               " ekocref.rezim_fin_txt " +
               " FROM vas.ekocref ekocref" +
               " WHERE ";
      return FillDto<GEkocrefDto>(sb, wb);
    }

    List<GEkocrefDto> IGReaderEkocref.GetData(GFilter<FilterGEkocref>[] filters)
    {
      return GetData(filters, true);
    }

    public List<GEkocrefDto> GetData(GFilter<FilterGEkocref>[] filters, bool newTransaction = false)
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
