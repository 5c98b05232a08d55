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
  /// Class generated from server logic of component GPapMzactyd.
  /// </summary>
  public class GPapMzactyd : GAppLogic, IGPapMzactyd, ELDENIAServerGenerator482
  {
    
    #region Interface implementation

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
    List<GMzactydDto> IGPapMzactyd.GetData(GFilter<FilterMzactyd>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
    public List<GMzactydDto> GetData(GFilter<FilterMzactyd>[] filters, bool newTransaction = false)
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

    public List<GMzactydDto> Trans_GetData(params GFilter<FilterMzactyd>[] filters)
    {
      return ApplyClientFilter(GetDataCached(), filters);
    }

    protected virtual List<GMzactydDto> GetDataCached()
    {
      return FillDtoCached<GMzactydDto>("mzactyd", "SELECT typ_doza," +
                                                          "typ_doza_txt," +
                                                          "popis," +
                                                          "k_xml " +
                                                   "FROM vas.mzactyd "
                                                  + "ORDER BY typ_doza_txt");                                                                    
    }    

    #endregion
  }
  }
