using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using GEkocoduDS = Telvovio.ControlsLogic.Interface.GEkocoduDataSet;

// --owner_v_ekocodu 
namespace Telvovio.ControlsLogic.Server
{
public class GEkocodu : GAppLogic, IGEkocodu, ELDENIAServerGenerator482
{
  public GEkocoduDS.SeznamDataTable Trans_GetData(params GFilter<FilterEkocodu>[] filters)
  {
    return ApplyClientFilter<FilterEkocodu, GEkocoduDS.SeznamDataTable>(GetDataCached(), filters);
  }


  protected virtual GEkocoduDS.SeznamDataTable GetDataCached()
  {
    return FillDataTableCached<GEkocoduDS.SeznamDataTable>(
      "ekocodu", 
      "SELECT typ_oduk, typ_oduk_txt, k_v "+
      "FROM vas.ekocodu "
      );
  }

#region Generated
    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GEkocoduDS.SeznamDataTable IGEkocodu.GetData(GFilter<FilterEkocodu>[] filters)
    {
      return this.GetData(filters, true);
    }

    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GEkocoduDS.SeznamDataTable GetData(GFilter<FilterEkocodu>[] filters, bool newTransaction = false)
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
