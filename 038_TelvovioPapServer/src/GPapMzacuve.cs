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
  /// Class generated from server logic of component GPapMzacuve.
  /// </summary>
  public class GPapMzacuve : GAppLogic, IGPapMzacuve, ELDENIAServerGenerator482
  {
    
    #region Interface implementation

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
    List<GMzacuveDto> IGPapMzacuve.GetData(GFilter<FilterMzacuve>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
    public List<GMzacuveDto> GetData(GFilter<FilterMzacuve>[] filters, bool newTransaction = false)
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

    public List<GMzacuveDto> Trans_GetData(params GFilter<FilterMzacuve>[] filters)
    {
      return ApplyClientFilter(GetDataCached(), filters);
    }

    protected virtual List<GMzacuveDto> GetDataCached()
    {
      return FillDtoCached<GMzacuveDto>("mzacuve", "SELECT priz_uve," +
                                                          "priz_uve_txt," +
                                                          "popis," +
                                                          "k_xml " +
                                                   "FROM vas.mzacuve "
                                                  + "ORDER BY priz_uve_txt");                                                                    
    }    

    #endregion
  }
  }
