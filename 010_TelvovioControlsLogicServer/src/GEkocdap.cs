using Telvovio.General;
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;

// --owner_v_ekocdap
namespace Telvovio.ControlsLogic.Server
{
public class GEkocdap: GAppLogic, ELDENIAServerGenerator482, IGEkocdap 
{
  public GEkocdapDataSet.EkocdapDataTable Trans_GetData(params GFilter<FilterEkocdap>[] filters)
  {
    return ApplyClientFilter<FilterEkocdap, GEkocdapDataSet.EkocdapDataTable>(GetDataCached(), filters);
  }


  protected virtual GEkocdapDataSet.EkocdapDataTable GetDataCached()
  {
    return FillDataTableCached<GEkocdapDataSet.EkocdapDataTable>(
      "ekocdap",
      "SELECT EKOCDAP.dan_typ, "+
      "EKOCDAP.rokmes_od, "+
      "EKOCDAP.rokmes_do, "+
      "EKOCDAP.dan_proc, "+
      $"{(ServerContext.TestMinDbVersion(374, 3, 37) == true ? "EKOCDAP.dan_typ_txt, " : "(SELECT t1.dan_typ_txt FROM vas.ekocdat t1 WHERE t1.dan_typ = EKOCDAP.dan_typ) dan_typ_txt, ")}"+
      $"{(ServerContext.TestMinDbVersion(374, 3, 37) == true ? "EKOCDAP.dan_typ_zkr, " : "(SELECT t2.dan_typ_txt FROM vas.ekocdat t2 WHERE t2.dan_typ = EKOCDAP.dan_typ) dan_typ_zkr, ")}"+
      $"{(ServerContext.TestMinDbVersion(374, 3, 37) == true ? "EKOCDAP.dan_typ_upl " : "(SELECT t3.dan_typ_txt FROM vas.ekocdat t3 WHERE t3.dan_typ = EKOCDAP.dan_typ) dan_typ_upl ")}"+
      "FROM vas.ekocdap EKOCDAP"
      );
  }
#region Generated
    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GEkocdapDataSet.EkocdapDataTable IGEkocdap.GetData(GFilter<FilterEkocdap>[] filters)
    {
      return this.GetData(filters, true);
    }

    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GEkocdapDataSet.EkocdapDataTable GetData(GFilter<FilterEkocdap>[] filters, bool newTransaction = false)
    {
      try
        {
          if (newTransaction)
          {
            ReinitServerContext();
          }
          return this.Trans_GetData(filters);
        }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }
#endregion
}
}
