/*
 * Builds a table of short values from comma-separated database parameters instead of querying a
 * table. VytvorFiltry reads the ProZapis filter, which chooses the parameter set. The resulting
 * string is split into rows holding each entry as a number and as text. The remaining filters are
 * then applied to that table through ApplyClientFilter.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;
using System;


namespace Telvovio.ControlsLogic.Server
{
  public partial class GUrovenPristupu : GAppLogic, IGUrovenPristupu
  {
    public GUrovenPristupuDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterUrovenPristupu>[] filters)
    {
      if (filters == null) 
        throw new GArgumentNullException(23400273);

      GUrovenPristupuDataSet.SeznamDataTable table = new GUrovenPristupuDataSet.SeznamDataTable();
      bool filterProZapis;
      GWhereBuilder where = VytvorFiltry(filters, out filterProZapis);

      string rady;
      if (!filterProZapis)
      {        
        // Without ProZapis, a non-blank gin_rad_esusv0 starts the list, with v1 and v2 appended.
        // Otherwise gin_rad_esusap starts it, or esusa if that is empty, with esusa1 and esusa2
        // appended.
        rady = Configuration.GetDatabaseParameter("gin_rad_esusv0");
        if (rady.Trim() == string.Empty)
        {
          rady = Configuration.GetDatabaseParameter("gin_rad_esusap");
          if (rady == string.Empty)
            rady = Configuration.GetDatabaseParameter("gin_rad_esusa");

          if (rady != "" && Configuration.GetDatabaseParameter("gin_rad_esusa1").Trim() != "")
            rady = rady + "," + Configuration.GetDatabaseParameter("gin_rad_esusa1").Trim();
          if (rady != "" && Configuration.GetDatabaseParameter("gin_rad_esusa2").Trim() != "")
            rady = rady + "," + Configuration.GetDatabaseParameter("gin_rad_esusa2").Trim();
        }
        else
        {
          rady = Configuration.GetDatabaseParameter("gin_rad_esusv0"); //takze alespon nojake ri pro vstup
          if (rady != "" && Configuration.GetDatabaseParameter("gin_rad_esusv1").Trim() != "")
            rady = rady + "," + Configuration.GetDatabaseParameter("gin_rad_esusv1").Trim();
          if (rady != "" && Configuration.GetDatabaseParameter("gin_rad_esusv2").Trim() != "")
            rady = rady + "," + Configuration.GetDatabaseParameter("gin_rad_esusv2").Trim();
        }
      }
      else
      {
        // With ProZapis, the list is gin_rad_esusa followed by esus1 and esus2. Each extra part is
        // appended only when the list so far is non-empty.
        rady = Configuration.GetDatabaseParameter("gin_rad_esusa");
        if (rady != "" && Configuration.GetDatabaseParameter("gin_rad_esus1").Trim() != "")
          rady = rady + "," + Configuration.GetDatabaseParameter("gin_rad_esus1").Trim();
        if (rady != "" && Configuration.GetDatabaseParameter("gin_rad_esus2").Trim() != "")
          rady = rady + "," + Configuration.GetDatabaseParameter("gin_rad_esus2").Trim();
      }
      
      // If nothing is configured, the table still gets one row with value 0.
      if (rady == string.Empty)
        rady = "0";

      int _i = 0;
      string _text = string.Empty;

      // Splits on commas and drops spaces, e.g. "10, 20" gives rows (10, "10") and (20, "20"). A
      // trailing comma adds nothing. A leading comma or ",," passes an empty string to
      // short.Parse, which throws, as do non-numeric text and values outside the short range.
      while (_i < rady.Length)
      {
        if (rady[_i] == ',')
        {
          table.AddSeznamRow(short.Parse(_text), _text);
          _text = string.Empty;
          _i++;
        }
        else if (rady[_i] == ' ')
        {
          _i++;
        }
        else
        {
          _text += rady[_i].ToString();
          _i++;
        }
      }

      if (_text != string.Empty)
      {
        table.AddSeznamRow(short.Parse(_text), _text);
      }

      return ApplyClientFilter(table, where);
	  }

    private GWhereBuilder VytvorFiltry(GFilter<FilterUrovenPristupu>[] filters, out bool filterProZapis)
    {
      GWhereBuilder where = new GWhereBuilder(new GWhere[] { });

      filterProZapis = false;

      foreach (GFilter<FilterUrovenPristupu> filter in filters)
      {
        GWhere w = new GWhere(filter);
        switch (filter.FilterId)
        {
          case FilterUrovenPristupu.ProZapis:
            if (!w.IsEmpty && (w.FirstOperatorValue.Value as GBoolean) == true)
            {
              filterProZapis = true;
           }
            // ProZapis is disabled so it does not filter the built table. Other filters use the
            // bare enum name as column, with no table prefix.
            w.Enabled = false;
            break;

          default:
            w.Column = filter.FilterId.ToString();
            break;

        }

        where.Add(w);
      }

      return where;
    }
  }
}
