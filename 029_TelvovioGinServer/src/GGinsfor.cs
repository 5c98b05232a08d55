/*
 * Loads rows of table vas.ginsfor into a typed dataset, restricted by the filters the caller
 * passes. The one-argument overload passes true for its own transaction; the two-argument form
 * lets a caller already inside a server context skip reinitialisation and disconnection. Filters
 * become a where-builder whose columns carry the same ginsfor alias as the query.
 */
using System;
using System.Reflection;
using Telvovio.Gin.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Gin.Server
{
  /// <summary>
  /// Serverová logika nad entitou `Údaje o odeslání elektronického formuláře`
  /// </summary>
  public class GGinsfor : GAppLogic, IGGinsfor
  {
    /// <summary>
    /// Pomocná reference na assembly server.
    /// </summary>
    private static Assembly ThisAssembly => typeof(GGinsfor).Assembly;

    /// <inheritdoc />
    /// <summary locid="SeznamFormularu" />
    public SeznamExternichFormularuDataSet SeznamFormularu(
      params GFilter<FilGinsfor>[] filters)
    {
      return this.SeznamFormularu(true, filters);
    }

    /// <inheritdoc />
    public SeznamExternichFormularuDataSet SeznamFormularu(
      bool newTransaction,
      params GFilter<FilGinsfor>[] filters)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        var dsSeznamExternichFormularu = new SeznamExternichFormularuDataSet();
        // Turns off the dataset's constraint checking while it is filled, so rows that break its
        // schema constraints do not throw during loading.
        dsSeznamExternichFormularu.EnforceConstraints = false;

        // The text ends with WHERE; the conditions are passed to FillDataTable separately, in
        // whereBuilder.
        var strSqlQuery =
          "SELECT\tginsfor.ixs_for, ginsfor.typ_form, ginsfor.form_id, ginsfor.form_ver, ginsfor.dat_form, ginsfor.predpis, ginsfor.ixs_typ, ginsfor.aktivita, ginsfor.poznamka, ginsfor.dat_zmena, ginsfor.zmenu_prov, ginsfor.lib_name, ginsfor.class_name " +
          " FROM  vas.ginsfor ginsfor WHERE ";


        var whereBuilder = VytvorFiltrySeznamuZastupu(filters);
        
        this.FillDataTable(dsSeznamExternichFormularu.SeznamExternichFormularu, strSqlQuery, whereBuilder);

        return dsSeznamExternichFormularu;
      }
      catch (Exception e)
      {
        // Every failure, including a GException, is rethrown as a new GException that takes this
        // assembly and the caught exception.
        throw new GException(23400346, 23200189,
          ThisAssembly, e);
      }
      finally
      {
        // Matches the reinit above on the same flag, so a caller passing false keeps its own
        // connection.
        if (newTransaction)
          CondDbDisconnect();
      }
    }
    
    private GWhereBuilder VytvorFiltrySeznamuZastupu(params GFilter<FilGinsfor>[] filters)
    {
      var colFiltr = new GWhereBuilder();
      foreach (var filtr in filters)
      {
        var filter = new GWhere(filtr);
        // For example, a FilterId whose text is typ_form gives "ginsfor.typ_form", so filter ids
        // must match column names.
        filter.Column = "ginsfor." + filtr.FilterId.ToString();
        colFiltr.Add(filter);
      }

      return colFiltr;

    }
  }
}
