using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Server
{
  using DGError = GGincisrDataSet.ErrorDataTable;
  using DGFilter = GGincisrDataSet.FilterDataTable;
  using DGSeznam = GGincisrDataSet.SeznamDataTable;

  public class GGincisr : GAppLogic, IGGincisr, ELDENIAServerGenerator482
  {
    private bool m_bPridejVsechnyStavyInsolvence = false;
    private bool m_bPridejNeniVInsolvenci = false;

    public DGSeznam Trans_GetData(params GFilter<FilterGincisr>[] filters)
    {
      // vytvoření filtrů sloupeců pro ApplyClientFilter
      var where = VytvorFiltry(filters, out m_bPridejVsechnyStavyInsolvence, out m_bPridejNeniVInsolvenci);
            
      // filtrovaná data
      return ApplyClientFilter<DGSeznam>(GetDataCached(), where);
    }

    // vrací data z cache
    protected virtual DGSeznam GetDataCached()
    {
      StringBuilder scmd = new StringBuilder("SELECT druh_stav_rizeni, druh_stav_r_txt, k_v, k_xml, aktivita_isir ");
      scmd.Append("FROM vas.gincisr ");

      StringBuilder scmdAll = new StringBuilder("SELECT 0 as druh_stav_rizeni, ");
      scmdAll.AppendFormat("'{0}' as druh_stav_r_txt, ", GResources.GetResourceText(27912001)?.Replace("'", "''"));
      scmdAll.Append("0 as k_v, 'ALL' as k_xml, 900 as aktivita_isir FROM vas.ginscas ");

      StringBuilder scmdNic = new StringBuilder(" UNION SELECT 9999 as druh_stav_rizeni, ");
      scmdNic.AppendFormat("'{0}' as druh_stav_r_txt, ", GResources.GetResourceText(24450010)?.Replace("'", "''"));
      scmdNic.Append("0 as k_v, 'NIC' as k_xml, 900 as aktivita_isir FROM vas.ginscas");

      string cmdSelect;
      if (m_bPridejVsechnyStavyInsolvence && m_bPridejNeniVInsolvenci)
      {
        cmdSelect = scmdAll.ToString() + scmdNic.ToString() + " UNION " + scmd.ToString() + "WHERE druh_stav_rizeni > 0 " + "ORDER by druh_stav_r_txt " ;
      }
      else if (m_bPridejNeniVInsolvenci)
      {
        cmdSelect = scmd.ToString() + scmdNic.ToString();
      }
      else
      {
        cmdSelect = scmd.ToString();
      }

      // id query kvuli rozeznání datové sady "ALL"
      string sQueryId = "gincisr" + (m_bPridejVsechnyStavyInsolvence && m_bPridejNeniVInsolvenci ? "-union" : m_bPridejNeniVInsolvenci ? "-nic" : string.Empty);

      return FillDataTableCached<DGSeznam>(sQueryId, cmdSelect);
    }

    private GWhereBuilder VytvorFiltry(GFilter<FilterGincisr>[] filters, out bool pridejVsechnyStavyInsolvence, out bool pridejNeniVInsolvenci)
    {
      GWhereBuilder where = new GWhereBuilder();
      pridejVsechnyStavyInsolvence = false;
      pridejNeniVInsolvenci = false;

      foreach (var flt in filters)
      {
        var w = new GWhere(flt);

        switch (flt.FilterId)
        {
          case FilterGincisr.PridejVsechnyStavyInsolvence:
            if (!w.IsEmpty && w.FirstOperatorValue.Value as GBoolean == true)
              pridejVsechnyStavyInsolvence = true;

            // je to jen signalizace pro pridavnou metody
            w.Enabled = false; // jinak by to dalo typ podminku do SQL
            break;
          case FilterGincisr.PridejNeniVInsolvenci:
            if (!w.IsEmpty && w.FirstOperatorValue.Value as GBoolean == true)
              pridejNeniVInsolvenci = true;

            // je to jen signalizace pro pridavnou metody
            w.Enabled = false; // jinak by to dalo typ podminku do SQL
            break;
          default:
            w.Column = flt.FilterId.ToString();
            break;
        }
        where.Add(w);
      }
      return where;
    }

    #region Interface IGGincisr

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    DGSeznam IGGincisr.GetData(params GFilter<FilterGincisr>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public DGSeznam GetData(GFilter<FilterGincisr>[] filters, bool newTransaction = false)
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
