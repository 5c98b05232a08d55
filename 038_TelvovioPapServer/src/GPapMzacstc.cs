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
  /// <summary>
  /// Class generated from server logic of component GPapMzacstc.
  /// </summary>
  public class GPapMzacstc : GAppLogic, IGPapMzacstc, ELDENIAServerGenerator482
  {
    
    #region Interface implementation

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
    List<PartStateDto> IGPapMzacstc.GetData(GFilter<FilterMzacstc>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
    public List<PartStateDto> GetData(GFilter<FilterMzacstc>[] filters, bool newTransaction = false)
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

    public List<PartStateDto> Trans_GetData(params GFilter<FilterMzacstc>[] filters)
    {
      return ApplyClientFilter(GetDataCached(), filters);
    }

    protected virtual List<PartStateDto> GetDataCached()
    {
      return FillDtoCached<PartStateDto>("mzacstc", "SELECT stav_caza," +
                                                          "stav_caza_txt," +
                                                          "popis," +
                                                          "k_xml " +
                                                   "FROM vas.mzacstc "
                                                  + "ORDER BY stav_caza_txt");                                                                    
    }    

    #endregion
  }
  }
