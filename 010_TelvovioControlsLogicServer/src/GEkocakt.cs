using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using GEkocaktDS = Telvovio.ControlsLogic.Interface.GEkocaktDataSet;
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;


// --owner_v_ekocakt
namespace Telvovio.ControlsLogic.Server
{
public class GEkocakt : GAppLogic, IGEkocakt, ELDENIAServerGenerator482
{
  public GEkocaktDS.EkocaktDataTable Trans_GetData(params GFilter<FilterEkocakt>[] filters)
  {
    return ApplyClientFilter<FilterEkocakt, GEkocaktDS.EkocaktDataTable>(GetDataCached(), filters);
  }


  protected virtual GEkocaktDS.EkocaktDataTable GetDataCached()
  {
    return FillDataTableCached<GEkocaktDS.EkocaktDataTable>(
      "ekocakt",
      "SELECT "+
      "  eko_akt,"+
      "  eko_akt_txt "+
      "FROM "+
      "  vas.ekocakt"
      );
  }
#region Generated
    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GEkocaktDS.EkocaktDataTable IGEkocakt.GetData(GFilter<FilterEkocakt>[] filters)
    {
      return this.GetData(filters, true);
    }

    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GEkocaktDS.EkocaktDataTable GetData(GFilter<FilterEkocakt>[] filters, bool newTransaction = false)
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
