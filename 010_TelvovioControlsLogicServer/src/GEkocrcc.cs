using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using GEkocrccDS = Telvovio.ControlsLogic.Interface.GEkocrccDataSet;
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;

namespace Telvovio.ControlsLogic.Server
{
  // --owner_v_ekocrcc
  public class GEkocrcc : GAppLogic, IGEkocrcc, ELDENIAServerGenerator482
  {

    public GEkocrccDS.SeznamDataTable Trans_GetData(params GFilter<FilterEkocrcc>[] filters)
    {
      GEkocrccDS.SeznamDataTable data = new GEkocrccDS.SeznamDataTable();
      var wb = VytvorWhere(filters);
      string sql = $@"SELECT DISTINCT c.id_sci, c.nazev_sci, c.typ_sci, c.nazev_o1, c.nazev_o2, c.nazev_o3, c.typ_fom_o1, c.typ_fom_o2, c.typ_fom_o3, c.format_o1, c.format_o2, c.format_o3, 
                         c.poznamka_o1, c.poznamka_o2, c.poznamka_o3, c.popis, c.aktivita, c.sql_string, 
                         d.typ_sci_txt, 
                        (SELECT typ_fom_txt FROM vas.ekoctfo e WHERE c.typ_fom_o1 = e.typ_fom) typ_fom_txt_1,
                        (SELECT typ_fom_txt FROM vas.ekoctfo e WHERE c.typ_fom_o2 = e.typ_fom) typ_fom_txt_2,
                        (SELECT typ_fom_txt FROM vas.ekoctfo e WHERE c.typ_fom_o3 = e.typ_fom) typ_fom_txt_3
                  FROM vas.ekocrcc c, vas.ekoctcc d, vas.ekoctfo e
                  WHERE ";

      FillDataTable(data, sql, wb, " ORDER BY c.id_sci");
      return data;
    }


    private GWhereBuilder VytvorWhere(GFilter<FilterEkocrcc>[] filters)
    {
      GWhereBuilder wb = new GWhereBuilder();

      wb.Add("c.typ_sci = d.typ_sci");

      foreach (var f in filters)
      {
        GWhere gw = new GWhere(f);
        gw.Column = "c." + f.FilterId.ToString();
        wb.Add(gw);
      }
      return wb;
    }

#region Generated
    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GEkocrccDS.SeznamDataTable IGEkocrcc.GetData(GFilter<FilterEkocrcc>[] filters)
    {
      return this.GetData(filters, true);
    }

    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GEkocrccDS.SeznamDataTable GetData(GFilter<FilterEkocrcc>[] filters, bool newTransaction = false)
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
#endregion
  }
}
