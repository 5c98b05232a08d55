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
  /// Class generated from server logic of component GPapMzactpo.
  /// </summary>
  public class GPapMzactpo : GAppLogic, IGPapMzactpo, ELDENIAServerGenerator482
  {
    
    #region Interface implementation

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
    List<GMzactpoDto> IGPapMzactpo.GetData(GFilter<FilterMzactpo>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
    public List<GMzactpoDto> GetData(GFilter<FilterMzactpo>[] filters, bool newTransaction = false)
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

    public List<GMzactpoDto> Trans_GetData(params GFilter<FilterMzactpo>[] filters)
    {
      return ApplyClientFilter(GetDataCached(), filters);
    }

    protected virtual List<GMzactpoDto> GetDataCached()
    {
      return FillDtoCached<GMzactpoDto>("mzactpo", "SELECT typ_poza," +
                                                          "typ_poza_txt," +
                                                          "k_xml " +
                                                   "FROM vas.mzactpo "
                                                  + "ORDER BY typ_poza_txt");                                                                    
    }    

    #endregion
  }
  }
