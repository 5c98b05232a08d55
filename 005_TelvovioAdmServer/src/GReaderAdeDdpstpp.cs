/*
 * Loads rows of vas.ddpstpp (typ_phl, nazev, aktivita) into GDdpstppDto objects, filtered by
 * conditions built from the given filters. Calls through the interface set up a fresh server
 * context first and disconnect afterward, while Trans_GetData runs inside whatever context is
 * already active.
 */
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using System;
using System.Collections.Generic;
using System.Data;

namespace Telvovio.Adm.Server
{
  public class GReaderAdeDdpstpp : GAppLogic, IGReaderAdeDdpstpp
  {


    public List<GDdpstppDto> Trans_GetData(params GFilter<FilterGAdeDdpstpp>[] filters)
    {

      {

        GWhereBuilder wb = VytvorWhere<FilterGAdeDdpstpp>("ddpstpp", filters);

        // The query text stops at WHERE; the conditions come from wb, which is passed to FillDto
        // alongside it.
        var sb = "SELECT " +
                 " ddpstpp.typ_phl," +
                 " ddpstpp.nazev," +
                 " ddpstpp.aktivita " +
                 " FROM vas.ddpstpp ddpstpp" +
                 " WHERE ";
        return FillDto<GDdpstppDto>(sb, wb);
      }
    }

    List<GDdpstppDto> IGReaderAdeDdpstpp.GetData(GFilter<FilterGAdeDdpstpp>[] filters)
    {
      return GetData(filters, true);
    }

    public List<GDdpstppDto> GetData(GFilter<FilterGAdeDdpstpp>[] filters, bool newTransaction = false)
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
