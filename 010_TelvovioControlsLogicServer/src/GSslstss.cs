/*
 * Reads sslstss rows with a fixed column list, filtered by conditions that VytvorWhere builds from
 * the caller's filters with sslstss as the alias; a null filter array is rejected up front.
 */
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using WhereBuilder = Telvovio.General.ApplicationServer.GWhereBuilder;

namespace Telvovio.ControlsLogic.Server;

public partial class GSslstss : GAppLogic, IGSslstss, ELDENIAServerGenerator482
{
  public GSslstssDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterSslstss>[] filters)
  {
    if (filters is null)
      throw new GArgumentNullException(24400019);

    GSslstssDataSet.SeznamDataTable dataTable =  new GSslstssDataSet.SeznamDataTable();

    WhereBuilder where = VytvorWhere("sslstss", filters);
    string sql = "SELECT sslstss.ixs_tss, sslstss.sslden, sslstss.ixs_typ, sslstss.st_utaj_id, sslstss.zkratka, sslstss.nazev, sslstss.poznamka, "
      + "sslstss.priz_vycet_typu, sslstss.format_cj, sslstss.typ_stys, sslstss.dat_od, sslstss.dat_do, sslstss.aktivita, sslstss.dat_zmena, "
      + "sslstss.zmenu_prov FROM vas.sslstss sslstss ";
    // The select ends with a space, so the appended WHERE keyword stays separate from the alias
    // before the builder's conditions follow.
    this.FillDataTable(dataTable, sql + "WHERE ", where);

    return dataTable;
  }
}
