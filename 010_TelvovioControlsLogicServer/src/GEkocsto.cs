using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using GEkocstoDS = Telvovio.ControlsLogic.Interface.GEkocstoDataSet;

using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;


// --owner_v_strukturu_typ_oper
namespace Telvovio.ControlsLogic.Server
{
public class GEkocsto : GAppLogic, IGEkocsto, ELDENIAServerGenerator482
{
  public GEkocstoDS.SeznamDataTable Trans_GetData(params GFilter<FilterEkocsto>[] filters)
  {
    return ApplyClientFilter<FilterEkocsto, GEkocstoDS.SeznamDataTable>(GetDataCached(), filters);
  }


  protected virtual GEkocstoDS.SeznamDataTable GetDataCached()
  {
    return FillDataTableCached<GEkocstoDS.SeznamDataTable>(
      "ekocsto",
      "SELECT s_sto, s_sto_txt, s_sto_zkr, k_v, k_xml "+
      "FROM vas.ekocsto "
      );
  }
#region Generated
    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GEkocstoDS.SeznamDataTable IGEkocsto.GetData(GFilter<FilterEkocsto>[] filters)
    {
      return this.GetData(filters, true);
    }

    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GEkocstoDS.SeznamDataTable GetData(GFilter<FilterEkocsto>[] filters, bool newTransaction = false)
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
