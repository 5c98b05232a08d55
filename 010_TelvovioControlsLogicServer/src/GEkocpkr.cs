using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using GEkocpkrDS = Telvovio.ControlsLogic.Interface.GEkocpkrDataSet;

using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;


// --owner_v_ekocpkr
namespace Telvovio.ControlsLogic.Server
{
public class GEkocpkr : GAppLogic, IGEkocpkr, ELDENIAServerGenerator482
{
  public GEkocpkrDS.EkocpkrDataTable Trans_GetData(params GFilter<FilterEkocpkr>[] filters)
  {
    return ApplyClientFilter<FilterEkocpkr, GEkocpkrDS.EkocpkrDataTable>(GetDataCached(), filters);
  }


  protected virtual GEkocpkrDS.EkocpkrDataTable GetDataCached()
  {
    return FillDataTableCached<GEkocpkrDS.EkocpkrDataTable>(
      "ekocpkr",
      "SELECT "+
      "  puvod_kur,"+
      "  puvod_kur_txt "+
      "FROM "+
      "  vas.ekocpkr"
      );
  }

#region Generated
    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GEkocpkrDS.EkocpkrDataTable IGEkocpkr.GetData(GFilter<FilterEkocpkr>[] filters)
    {
      return this.GetData(filters, true);
    }

    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GEkocpkrDS.EkocpkrDataTable GetData(GFilter<FilterEkocpkr>[] filters, bool newTransaction = false)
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
