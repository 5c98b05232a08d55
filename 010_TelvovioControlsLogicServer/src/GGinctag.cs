using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Server
{
  using DGError = GGinctagDataSet.ErrorDataTable;
  using DGFilter = GGinctagDataSet.FilterDataTable;
  using DGSeznam = GGinctagDataSet.SeznamDataTable;
  using DGSeznamRow = GGinctagDataSet.SeznamRow;
  
  /// <summary>
  /// Serverová logika je odvozena od třídy Core.Server.GAppLogic.
  /// </summary>
  public class GGinctag : GAppLogic, ELDENIAServerGenerator482, IGGinctag
  {
    #region Konstanty

    private const string m_csSelect =
      "SELECT typ_ag, typ_ag_txt, k_v, typ_uct, zkr_ag, ktg_ag, priz_ext, priz_ekovago " +
      "FROM vas.ginctag ";

    private const string m_csOrder = "ORDER BY zkr_ag";

    #endregion

    #region Interně voláné metody
    
    /// <summary>
    /// Detail typu agendy.
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public DGSeznamRow DetailTypuAgendy(GInt16 typ_ag, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        return Trans_DetailTypuAgendy(typ_ag);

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

    #region Interface IGGinctag

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    DGSeznam IGGinctag.GetData(params GFilter<FilterGinctag>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public DGSeznam GetData(GFilter<FilterGinctag>[] filters, bool newTransaction = false)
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

    public DGSeznamRow Trans_DetailTypuAgendy(GInt16 typ_ag)
    {
      var filters = new GFilter<FilterGinctag>[]{new GFilter<FilterGinctag>(FilterGinctag.typ_ag, typ_ag)};
      var filterResults = GetData(filters, false);
      return filterResults[0];
    }

    public DGSeznam Trans_GetData(params GFilter<FilterGinctag>[] filters)
    {
      bool bIsFilterFazeIns = true;
      foreach (var flt in filters)
        if (flt.FilterId == FilterGinctag.PouzeVazaneNaFaze && !flt.IsEmpty)
          bIsFilterFazeIns = false;

      // vytvoření filtrů sloupeců pro ApplyClientFilter
      var where = VytvorFiltry(filters);
      // filtrovaná data
      if (bIsFilterFazeIns)
        return ApplyClientFilter<DGSeznam>(GetDataCached(), where);
      else
        return GetDataDb(where);
    }

    // vrací data z cache
    protected virtual DGSeznam GetDataCached()
    {
      return FillDataTableCached<DGSeznam>("ginctag", m_csSelect + m_csOrder);
    }

    protected virtual DGSeznam GetDataDb(GWhereBuilder where)
    {
      DGSeznam dg = new DGSeznam();
      FillDataTable(dg, m_csSelect + "WHERE ", where, m_csOrder);
      return dg;
    }

    private GWhereBuilder VytvorFiltry(GFilter<FilterGinctag>[] filters)
    {
      GWhereBuilder where = new GWhereBuilder();
      foreach (var flt in filters)
      {
        var w = new GWhere(flt);

        switch (flt.FilterId)
        {
          case FilterGinctag.PouzeVazaneNaFaze:
            if (!w.IsEmpty && (w.FirstOperatorValue.Value as GBoolean) == true)
            {
              w = new GWhere(
                "typ_ag IN ( SELECT DISTINCT gincfaz.typ_ag FROM vas.gincfaz gincfaz "+
                "WHERE gincfaz.aktivita = 100"+
                " AND gincfaz.akt_faze = 10"+
                " AND gincfaz.faze in ( select distinct faze from vas."+
                "ginsins ) AND gincfaz.typ_ag > 0 ) ");
            }
            else
            {
              w.Enabled = false;
            }
            break;

          case FilterGinctag.ExistujeVTabulce:
            string tabulka = flt.Value?.ToString();
            if (tabulka != null)
              tabulka = Regex.Replace(tabulka, "[^A-Za-z0-9_]", string.Empty);
            w.SetInSubselect("typ_ag", "SELECT DISTINCT tag.typ_ag FROM vas."+tabulka+" tag");
            break;

          case FilterGinctag.NeniExterniSystemNeboNulovyPrizEss:
            if (!w.IsEmpty && (w.FirstOperatorValue.Value as GBoolean) == true)
            {
              w = new GWhere(
                "((priz_ext = 0) OR ixs_ext IN (SELECT intsext.ixs_ext FROM vas.intsext intsext "+
                "WHERE intsext.ixs_ext = ixs_ext AND intsext.priz_ess = 0 "+"))");
            }
            else
            {
              w.Enabled = false;
            }
            break;

          case FilterGinctag.zkr_ag:
            w.Column = flt.FilterId.ToString();
            w.CaseSensitive = false;
            break;

          default:
            w.Column = flt.FilterId.ToString();
            break;
        }
        where.Add(w);
      }
      return where;
    }
  }
}
