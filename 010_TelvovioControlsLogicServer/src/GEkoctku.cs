using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using GEkoctkuDS = Telvovio.ControlsLogic.Interface.GEkoctkuDataSet;




using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;


// --owner_v_strukturu_typ_kuku
namespace Telvovio.ControlsLogic.Server
{
public class GEkoctku : GAppLogic, IGEkoctku, ELDENIAServerGenerator482
{
  public GEkoctkuDS.SeznamDataTable Trans_GetData(params GFilter<FilterEkoctku>[] filters)
  {
    return ApplyClientFilter<FilterEkoctku, GEkoctkuDS.SeznamDataTable>(GetDataCached(), filters);
  }


  protected virtual GEkoctkuDS.SeznamDataTable GetDataCached()
  {
    return FillDataTableCached<GEkoctkuDS.SeznamDataTable>(
      "ekoctku",
      "SELECT typ_kuk, typ_kuk_txt, k_v "+
      "FROM vas.ekoctku"
      );
  }
#region Generated
    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GEkoctkuDS.SeznamDataTable IGEkoctku.GetData(GFilter<FilterEkoctku>[] filters)
    {
      return this.GetData(filters, true);
    }

    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GEkoctkuDS.SeznamDataTable GetData(GFilter<FilterEkoctku>[] filters, bool newTransaction = false)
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
