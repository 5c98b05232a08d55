using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Eko.Interface;
using Telvovio.Pap.Interface;


namespace Telvovio.Pap.Server
{
  /// <summary>
  /// Class generated from server logic of component GPapRzacfzc.
  /// </summary>
  public class GPapRzacfzc : GPapServer, IGPapRzacfzc, ELDENIAServerGenerator482
  {
    
    #region Interface implementation

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    List<GRzacfzcDto> IGPapRzacfzc.GetData(GFilter<FilterRzacfzc>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public List<GRzacfzcDto> GetData(GFilter<FilterRzacfzc>[] filters, bool newTransaction = false)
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

    public List<GRzacfzcDto> Trans_GetData(params GFilter<FilterRzacfzc>[] filters)
    {
      return ApplyClientFilter(GetDataCached(), filters);
    }

    protected virtual List<GRzacfzcDto> GetDataCached()
    {
      this.VratAgendu();
      return FillDtoCached<GRzacfzcDto>("rzacfzc", "SELECT def_fzc," +
                                                   " def_fzc_txt " +
                                                   "FROM vas.rzacfzc " + 
                                                   "where def_fzc > 0 order by def_fzc_txt");
    }    

    #endregion
  }
  }
