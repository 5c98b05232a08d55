using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Server
{
  using DGError = GGinctemDataSet.ErrorDataTable;
  using DGFilter = GGinctemDataSet.FilterDataTable;
  using DGSeznam = GGinctemDataSet.SeznamDataTable;

  /// <summary>
  /// Serverová logika je odvozena od třídy Core.Server.GAppLogic.
  /// </summary>
  public class GGinctem : GAppLogic, ELDENIAServerGenerator482, IGGinctem
  {
    #region Interface IGGinctem

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    DGSeznam IGGinctem.GetData(params GFilter<FilterGinctem>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public DGSeznam GetData(GFilter<FilterGinctem>[] filters, bool newTransaction = false)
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

    /// <summary>
    /// vrací data z cache
    /// </summary>
    /// <returns></returns>
    protected virtual DGSeznam GetDataCached()
    {
      // Jelikož Ginctem není specifický pro veřejnou správu, Select nevrací ani typ_agenda, 
      // ani typ_sek, jako tomu bylo v ppvmetmi (typy PP)
      return FillDataTableCached<DGSeznam>("ginctem", "SELECT ginctem.tema,ginctem.nazev,ginctem.aktivita,ginctem.priz_ads " +
                                                      "FROM vas.ginctem ginctem");
    }

    public DGSeznam Trans_GetData(params GFilter<FilterGinctem>[] filters)
    {
      if (filters == null)
      {
        throw new GArgumentNullException(24542238, nameof(filters));
      }

      // Jelikož Ginctem není specifický pro veřejnou správu, Select nevrací ani typ_agenda, ani typ_sek, jako tomu bylo v ppvmetmi (typy PP)
      string selSql = "SELECT ginctem.tema,ginctem.nazev,ginctem.aktivita,ginctem.priz_ads ";
      string fromSql = "FROM vas.ginctem ginctem";

      string from;
      var where = VytvorWhere(filters, out from);

      if(from == null)
        return ApplyClientFilter<FilterGinctem, DGSeznam>(GetDataCached(), filters);

      DGSeznam dg = new DGSeznam();
      string csOrder = " ORDER BY nazev";

      FillDataTable(dg, selSql + fromSql + from + " WHERE ", where, csOrder);

      return dg;
    }

    private GWhereBuilder VytvorWhere(GFilter<FilterGinctem>[] filters, out String from)
    {
      from = null;
      GWhereBuilder where = new GWhereBuilder();
      foreach (var flt in filters)
      {
        var w = new GWhere(flt);
        switch (flt.FilterId)
        {
          case FilterGinctem.tema:
            where.AddOr(new GWhere("ginctem.tema", flt), new GWhere("ginctem.nazev", flt));
            w.Enabled = false;
            if (from == null)
              from = "";
            break;
          case FilterGinctem.faze:
            w.Column = "gincpaf.faze";
            from = from + ",vas.gincpar gincpar";
            w.SetTextWhereWithQM(
              "ginctem.tema=gincpar.param AND " +
              "(gincpar.priz_glob>0 OR " +
              "EXISTS (SELECT 1 FROM vas.gincpaf gincpaf WHERE " +
              w.WhereQM + " AND gincpaf.param=ginctem.tema))",
              w.WhereValues);
            break;
          case FilterGinctem.JenSestavySPrizIpa:
            if (!w.IsEmpty && (w.FirstOperatorValue.Value as GBoolean) == true)
            {
              w.SetTextWhere("ginctem.tema IN (SELECT ginsalv.tema FROM vas." +
                             "ginsalv ginsalv WHERE " + 
                             "ginsalv.priz_ipa = 1)");
              w.Enabled = true;
              if (from == null) from = "";
            }
            else
            {
              w.Enabled = false;
            }
            break;
          case FilterGinctem.JenTemataMdf:
            if (!w.IsEmpty && (w.FirstOperatorValue.Value as GBoolean) == true)
            {
              w.SetTextWhere("ginctem.tema IN (SELECT ginsalv.tema FROM vas.ginsalv ginsalv WHERE ginsalv.typ_alv IN ('MDF'))");
              w.Enabled = true;
              if (from == null) from = "";
            }
            else
            {
              w.Enabled = false;
            }
            break;
          default:
            w.Column = "ginctem." + flt.FilterId;
            break;
        }
        where.Add(w);
      }
      return where;
    }
  }
}
