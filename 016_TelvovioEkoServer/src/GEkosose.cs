using Telvovio.General.GeneratedBy;
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Eko.Interface;
using System.Data;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace Telvovio.Eko.Server
{
  /// <summary>
  /// Server application logic class.
  /// </summary>
  public class GEkosose : GAppLogic, IGEkosose, ELDENIAServerGenerator482
  {
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
    GEkososeDataSet.SeznamDataTable IGEkosose.GetData(GFilter<FilterEkosose>[] filters)
    {
      return this.GetData(filters, true);
    }

    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
    public GEkososeDataSet.SeznamDataTable GetData(GFilter<FilterEkosose>[] filters, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        return this.Trans_GetData(filters);
      }
      catch (GException)
      {
        throw;
      }
      catch (System.Exception ex)
      {
        throw this.GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
    public GObecneSeskupeniDataSet.ObecneSeskupeniRow ReadEkososeDetail(GString ixsOse, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        return this.Trans_ReadEkososeDetail(ixsOse);
      }
      catch (GException)
      {
        throw;
      }
      catch (System.Exception ex)
      {
        throw this.GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
    GString IGEkosose.NazevUzlu(GString ixsOse)
    {
      return this.NazevUzlu(ixsOse, true);
    }

    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
    public GString NazevUzlu(GString ixsOse, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        return this.Trans_NazevUzlu(ixsOse);
      }
      catch (GException)
      {
        throw;
      }
      catch (System.Exception ex)
      {
        throw this.GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }

    public GWhereBuilder VytvorWhere(GFilter<FilterEkosose>[] filters)
    {
      GWhereBuilder gwhereBuilder = new GWhereBuilder(new GWhere[0]);
      foreach (GFilter<FilterEkosose> filter in filters)
      {
        GWhere gwhere1 = new GWhere((IGFilter) filter);
        switch (filter.FilterId)
        {
          case FilterEkosose.nazev:
            gwhere1.Column = "ekosose.nazev";
            break;
          case FilterEkosose.aktivita:
            gwhere1.Column = "ekosose.aktivita";
            break;
          default:
            gwhere1.Column = filter.FilterId.ToString();
            break;
        }
        gwhereBuilder.Add(gwhere1);
      }
      return gwhereBuilder;
    }

    private GEkososeDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterEkosose>[] filters)
    {
      string query = @"SELECT 
				ekosose.ixs_ose,
				ekosose.aktivita,
				ekosose.poznamka,
				ekosose.dat_od,
				ekosose.dat_do,
				ekosose.nazev,
				ekosose.zkratka,
				ekosose.priz_osv,
				ekosose.typ_elem,
				ekosose.typ_ose,
				ekosose.dat_zmena,
				ekosose.zmenu_prov,
				ekosose.ixs_kto,
				ekosose.rokmes_od,
				ekosose.rokmes_do,
				ekoctyg.typ_ose_txt,
				ekoctyg.k_s,
				ekoctyg.aktivita aktivita_typ
			FROM 
				vas.ekosose ekosose,
				vas.ekoctyg ekoctyg 
			WHERE
				ekoctyg.typ_ose = ekosose.typ_ose AND ";
      GEkososeDataSet.SeznamDataTable seznamDataTable = new GEkososeDataSet.SeznamDataTable();
      this.FillDataTable((DataTable) seznamDataTable, query, this.VytvorWhere(filters));
      return seznamDataTable;
    }

    public GObecneSeskupeniDataSet.ObecneSeskupeniRow Trans_ReadEkososeDetail(GString ixsOse)
    {
      if (ixsOse == (GString) null || ixsOse.IsNullOrEmpty)
        throw new GArgumentNullException(23400071);
      if (!GValidation.ValidateIxs((string) ixsOse))
        throw new GEkoServerException(23400072, 23400002, new string[0]);
      string query = "SELECT ekosose.ixs_ose,ekosose.aktivita,ekosose.arw,ekosose.poznamka,ekosose.dat_od,ekosose.dat_do,ekosose.nazev,ekosose.zkratka,ekosose.priz_osv,ekosose.typ_elem,ekosose.typ_ose,ekosose.wradek1,ekosose.wradek2,ekosose.wradek3,ekosose.wradek4,ekosose.dat_zmena,ekosose.zmenu_prov,ekosose.h_elem_od,ekosose.h_elem_do,ekosose.ixs_dwd,ekosose.ixs_kto,ekosose.rokmes_od,ekosose.rokmes_do, ekoctyg.typ_ose_txt, ekoctyg.k_s, ekoctyg.aktivita aktivita_typ FROM vas.ekosose ekosose, vas.ekoctyg ekoctyg  WHERE\tekosose.ixs_ose = ? AND ekoctyg.typ_ose = ekosose.typ_ose";
      try
      {
        GObecneSeskupeniDataSet.ObecneSeskupeniDataTable seskupeniDataTable = new GObecneSeskupeniDataSet.ObecneSeskupeniDataTable();
        this.FillDataTable((DataTable) seskupeniDataTable, query, new IGDbType[] { ixsOse });
        if (seskupeniDataTable.Rows.Count == 0)
          throw new GEkoServerException(23400074, 23400001, new string[0]);
        return seskupeniDataTable[0];
      }
      catch (System.Exception ex)
      {
        throw new GEkoServerException(23400073, 23420000, ex, new string[1]
        {
          "ReadEkososeDetail"
        });
      }
    }

    public GString Trans_NazevUzlu(GString ixsOse)
    {
      GString gstring1 = new GString((ushort) 50);
      GString gstring2 = new GString((ushort) 50);
      string query = "SELECT ekosose.nazev,(SELECT ekoctyg.typ_ose_txt FROM vas.ekoctyg ekoctyg WHERE ekoctyg.typ_ose = ekosose.typ_ose) as typ_ose_txt FROM vas.ekosose ekosose WHERE ekosose.ixs_ose = ?";
      try
      {
        if (!Database.SQL.SelectImmediate(query, new IGDbType[1]
        {
          (IGDbType) ixsOse
        }, new IGDbType[2]
        {
          (IGDbType) gstring1,
          (IGDbType) gstring2
        }))
          throw new GEkoServerException(23400030, 23420008, new string[0]);
      }
      catch (GEkoServerException)
      {
        throw;
      }
      catch (System.Exception ex)
      {
        throw new GEkoServerException(23400029, 23420007, ex, new string[0]);
      }
      return new GString((string) (gstring1.Trimmed + (GString) " (" + gstring2.Trimmed + (GString) ")"));
    }
  }
}
