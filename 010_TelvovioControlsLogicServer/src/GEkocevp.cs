using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using GEkocevpDS = Telvovio.ControlsLogic.Interface.GEkocevpDataSet;

using System;
using System.CodeDom.Compiler;
using System.Diagnostics;


// --owner_v_strukturu_typ_opered_uka
namespace Telvovio.ControlsLogic.Server
{
public class GEkocevp : GAppLogic, IGEkocevp, ELDENIAServerGenerator482
{
  public GEkocevpDS.SeznamDataTable Trans_GetData(params GFilter<FilterEkocevp>[] filters)
  {
    return ApplyClientFilter<FilterEkocevp, GEkocevpDS.SeznamDataTable>(GetDataCached(), filters);
  }

  protected virtual GEkocevpDS.SeznamDataTable GetDataCached()
  {
    return FillDataTableCached<GEkocevpDS.SeznamDataTable>(
      "ekocevp",
      "SELECT typ_oper_uka, typ_oper_uka_txt, k_v "+
      "FROM vas.ekocevp"
      );
  }
#region Generated
    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GEkocevpDS.SeznamDataTable IGEkocevp.GetData(GFilter<FilterEkocevp>[] filters)
    {
      return this.GetData(filters, true);
    }

    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GEkocevpDS.SeznamDataTable GetData(GFilter<FilterEkocevp>[] filters, bool newTransaction = false)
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
