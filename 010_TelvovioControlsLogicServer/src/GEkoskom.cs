using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using GEkoskomDS = Telvovio.ControlsLogic.Interface.GEkoskomDataSet;

using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using System.Linq;

// --owner_v_ekoskom 
namespace Telvovio.ControlsLogic.Server
{
public class GEkoskom : GAppLogic, ELDENIAServerGenerator482, IGEkoskom
{
  #region Generated
  [DebuggerNonUserCode()]
  [GeneratedCode("ELDENIAServerGenerator482", "488.3.0.0")]
  GEkoskomDS.SeznamDataTable IGEkoskom.GetData(GFilter<FilterEkoskom>[] filters)
  {
    return this.GetData(filters, true);
  }

  [DebuggerNonUserCode()]
  [GeneratedCode("ELDENIAServerGenerator482", "488.3.0.0")]
  public GEkoskomDS.SeznamDataTable GetData(GFilter<FilterEkoskom>[] filters, bool newTransaction = false)
  {
    try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        return this.Trans_GetData(filters);
      }
    catch (GException)
    {
      throw;
    }
    catch (Exception ex)
    {
      throw GetUnexpectedException(ex);
    }
    finally
    {
      if (newTransaction)
      {
        CondDbDisconnect();
      }
    }
  }
  [DebuggerNonUserCode()]
  [GeneratedCode("ELDENIAServerGenerator482", "488.3.0.0")]
  [Obsolete("GEkoskom: Přidat parametr Ico")]
  string IGEkoskom.GetCisRealKompetenta(GString ixsFun)
  {
    return GetCisRealKompetenta(ixsFun, true);
  }

  [DebuggerNonUserCode()]
  [GeneratedCode("ELDENIAServerGenerator482", "488.3.0.0")]
  [Obsolete("GEkoskom: Přidat parametr Ico")]
  public string GetCisRealKompetenta(GString ixsFun, bool newTransaction = false)
  {
    try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        return this.Trans_GetCisRealKompetenta(ixsFun);
      }
    catch (GException)
    {
      throw;
    }
    catch (Exception ex)
    {
      throw GetUnexpectedException(ex);
    }
    finally
    {
      if (newTransaction)
      {
        CondDbDisconnect();
      }
    }
  }
  [DebuggerNonUserCode()]
  [GeneratedCode("ELDENIAServerGenerator482", "488.3.0.0")]
  string IGEkoskom.GetCisRealKompetenta(GString ico, GString ixsFun)
  {
    return GetCisRealKompetenta(ico, ixsFun, true);
  }

  [DebuggerNonUserCode()]
  [GeneratedCode("ELDENIAServerGenerator482", "488.3.0.0")]
  public string GetCisRealKompetenta(GString ico, GString ixsFun, bool newTransaction = false)
  {
    try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        return this.Trans_GetCisRealKompetenta(ico, ixsFun);
      }
    catch (GException)
    {
      throw;
    }
    catch (Exception ex)
    {
      throw GetUnexpectedException(ex);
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

  protected virtual GWhereBuilder VytvorFiltry(GFilter<FilterEkoskom>[] filters, ref string from)
  {
    GWhereBuilder wb = new GWhereBuilder();

    foreach (var f in filters)
    {
      GWhere gw;
      switch (f.FilterId)
      {
        case FilterEkoskom.aktivita2:
          gw = new GWhere(f);
          gw.Column = "ekoskom.aktivita";
          wb.Add(gw);

          gw = new GWhere(f);
          gw.Column = "ginsfun.aktivita";
          wb.Add(gw);

          break;

        case FilterEkoskom.ucs:
          if (!from.Contains("vas.ekovfus"))
          {
            from += ", vas.ekovfus ekovfus";
            wb.Add("ekovfus.ico=ekoskom.ico");
            wb.Add("ekovfus.ixs_fun=ekoskom.ixs_fun");
            wb.Add("ekovfus.aktivita=100");
          }

          gw = new GWhere(f);
          gw.Column = "ekovfus.ucs";
          wb.Add(gw);

          break;

        case FilterEkoskom.uus:
          if (!from.Contains("vas.ekovfus"))
          {
            from += ", vas.ekovfus ekovfus";
            wb.Add("ekovfus.ico=ekoskom.ico");
            wb.Add("ekovfus.ixs_fun=ekoskom.ixs_fun");
            wb.Add("ekovfus.aktivita=100");
          }

          gw = new GWhere(f);
          gw.Column = "ekovfus.uus";
          wb.Add(gw);

          break;

        case FilterEkoskom.nazev_su:
        case FilterEkoskom.zkratka_su:
        case FilterEkoskom.nazev_orj:
        case FilterEkoskom.zkratka:
        case FilterEkoskom.nazev:
        case FilterEkoskom.nazev_ref:
        case FilterEkoskom.nazev_rf:
          gw = new GWhere(f);
          gw.Column = "ginsfun." + (f.FilterId.ToString());
          wb.Add(gw);
          break;

        default:
          gw = new GWhere(f);
          gw.Column = "ekoskom." + (f.FilterId.ToString());
          wb.Add(gw);
          break;
      }
    }

    return wb;
  }

  public GEkoskomDS.SeznamDataTable Trans_GetData(params GFilter<FilterEkoskom>[] filters)
  {
    if (filters == null) throw new GArgumentNullException(23400321);
    
    GEkoskomDS.SeznamDataTable data = new GEkoskomDS.SeznamDataTable();

    string from = " FROM vas.ekoskom ekoskom, vas.ginsfun ginsfun";
    GWhereBuilder wb = VytvorFiltry(filters, ref from);
    wb.Add("ginsfun.ixs_fun=ekoskom.ixs_fun");

    FillDataTable(data, "SELECT ekoskom.ixs_fun,ekoskom.num_komp,ekoskom.ico,ekoskom.cis_real,ekoskom.priz_kom,ekoskom.priz_zad,ekoskom.aktivita,ekoskom.dat_od,ekoskom.dat_do,"+
                        "ginsfun.ixs_su,ginsfun.nazev_su,ginsfun.zkratka_su,ginsfun.zkratka,ginsfun.nazev,ginsfun.nazev_ref,ginsfun.nazev_rf,ginsfun.ixs_orj,ginsfun.nazev_orj" + from + " WHERE", wb, " ORDER BY ginsfun.nazev_rf ");

    return data;
  }


  [Obsolete("GEkoskom: Přidat parametr Ico")]
  public string Trans_GetCisRealKompetenta(GString ixsFun)
  {
    string query = "SELECT cis_real FROM vas.ekoskom WHERE ixs_fun='" + EscapeSqlString(ixsFun) + "'";
    string cisRealKomp = SelectImmediateString(query);
    if (cisRealKomp == null || String.IsNullOrEmpty(cisRealKomp))
      return null;
    else
      return cisRealKomp;
  }

  public string Trans_GetCisRealKompetenta(GString ico, GString ixsFun)
  {
    string query = "SELECT cis_real FROM vas.ekoskom WHERE ico = '" + EscapeSqlString(ico) + "' AND ixs_fun='" + EscapeSqlString(ixsFun) + "'";
    string cisRealKomp = SelectImmediateString(query);
    if (cisRealKomp == null || String.IsNullOrEmpty(cisRealKomp))
      return null;
    else
      return cisRealKomp;
  }

  private static string EscapeSqlString(GString value)
  {
    string text = value;
    if (text == null)
      return null;
    return text.Replace("'", "''");
  }

}
}
