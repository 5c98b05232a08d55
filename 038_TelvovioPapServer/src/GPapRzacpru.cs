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
  /// Class generated from server logic of component GPapRzacpru.
  /// </summary>
  public class GPapRzacpru : GAppLogic, IGPapRzacpru, ELDENIAServerGenerator482
  {
    
    #region Interface implementation

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    List<ContractKindDto> IGPapRzacpru.GetData(GFilter<FilterRzacpru>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public List<ContractKindDto> GetData(GFilter<FilterRzacpru>[] filters, bool newTransaction = false)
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

    public List<ContractKindDto> Trans_GetData(params GFilter<FilterRzacpru>[] filters)
    {
      GWhereBuilder whereBuilder = new GWhereBuilder();
      // Aplikovani filtru filters.
      foreach (GFilter<FilterRzacpru> filter in filters)
      {
        GWhere where = new GWhere(filter);
        where.Column = "rzacpru." + filter.FilterId.ToString();
        whereBuilder.Add(where);
      }
      whereBuilder.Add("rzacpru.k_v is not NULL");
      return FillDto<ContractKindDto>("SELECT rzacpru.pre_urc," +
                                         "rzacpru.pre_urc_txt," +
                                         "rzacpru.k_v," +
                                         "rzacpru.k_s " +
                                  "FROM vas.rzacpru rzacpru ", whereBuilder, " ORDER BY rzacpru.pre_urc");                                                                    
    }    

    #endregion
  }
  }
