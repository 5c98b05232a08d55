using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

using Telvovio.Pap.Interface;


namespace Telvovio.Pap.Server
{
  //
  // Class generated from server logic of component GPapRzactza.
  //
  public class GPapRzactza : GAppLogic, IGPapRzactza, ELDENIAServerGenerator482
  {
    
    #region Interface implementation

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
    List<CashFlowKindDto> IGPapRzactza.GetData(GFilter<FilterRzactza>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
    public List<CashFlowKindDto> GetData(GFilter<FilterRzactza>[] filters, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        return Trans_GetData(filters);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception exc)
      {
        throw GetUnexpectedException(exc);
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

    #region Custom code

    public List<CashFlowKindDto> Trans_GetData(params GFilter<FilterRzactza>[] filters)
    {
      return ApplyClientFilter(GetDataCached(), filters);
    }

    protected virtual List<CashFlowKindDto> GetDataCached()
    {
      return FillDtoCached<CashFlowKindDto>("rzactza", "SELECT pap_tza," +
                                                          "pap_tza_txt," +
                                                          "k_v," +
                                                          "k_s " +
                                                   "FROM vas.rzactza "
                                                  + "ORDER BY pap_tza");                                                                    
    }    

    #endregion
  }
  }
