/*
 * Checks that the filters include a COMMON entry and returns an empty GSelectBoxBaseDto list,
 * throwing a GNonFatalException when the entry is absent. The interface path sets up a fresh
 * server context first and disconnects in finally.
 */
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using System;
using System.Collections.Generic;
using System.Data;

namespace Telvovio.Adm.Server
{
  public class GReaderIxsBase : GAppLogic, IGReaderIxsBase
  {

    public List<GSelectBoxBaseDto> Trans_GetData(params GFilter<GFilterReaderIxsBase>[] filters)
    {
      // Without COMMON the method fails before reading any value, and the nonfatal exception
      // passes through GetData's GException catch unchanged.
      if (!filters.Contains(GFilterReaderIxsBase.COMMON))
        throw new GNonFatalException(33000624, 33000181);

      GString commonTableAlias = (GString)filters.Find(GFilterReaderIxsBase.COMMON).Value;
      return new List<GSelectBoxBaseDto>();
    }

    List<GSelectBoxBaseDto> IGReaderIxsBase.GetData(GFilter<GFilterReaderIxsBase>[] filters)
    {
      return GetData(filters, true);
    }

    public List<GSelectBoxBaseDto> GetData(GFilter<GFilterReaderIxsBase>[] filters, bool newTransaction = false)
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
