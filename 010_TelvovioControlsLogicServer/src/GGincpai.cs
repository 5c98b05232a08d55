using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Server;
using Telvovio.Gin.Interface;
using Telvovio.Support.Database;

namespace Telvovio.ControlsLogic.Server
{
  using DGError = GGincpaiDataSet.ErrorDataTable;
  using DGFilter = GGincpaiDataSet.FilterDataTable;
  using DGSeznam = GGincpaiDataSet.SeznamDataTable;
  
  public class GGincpai : GAppLogic, IGGincpai, ELDENIAServerGenerator482
{
    public DGSeznam Trans_GetData(params GFilter<FilterGincpai>[] filters)
    {
      return ApplyClientFilter<FilterGincpai, DGSeznam>(GetDataCached(), filters);
    }

    protected virtual DGSeznam GetDataCached()
    {
      DGSeznam res = FillDataTableCached<DGSeznam>("gincpai", "SELECT partner_iissp, partner_uct, nazev, " +
        "aktivita FROM vas.gincpai");
      res.DefaultView.Sort = res.partner_iisspColumn.ColumnName; // ORDER BY partner_iissp

      DGSeznam resAct = new DGSeznam();
      foreach (DataRowView rowView in res.DefaultView)
      {
        resAct.ImportRow(rowView.Row);
      }

      resAct.AcceptChanges();

      return resAct;
    }

    #region Interface IGGincpai

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    DGSeznam IGGincpai.GetData(params GFilter<FilterGincpai>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public DGSeznam GetData(GFilter<FilterGincpai>[] filters, bool newTransaction = false)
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
      catch (Exception e)
      {
        throw GetUnexpectedException(e);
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
