/*
 * Returns ginsblg rows as DTOs, applying the caller's filters as column conditions. When a licence
 * certificate is present, rows are further limited to those available to one ixs_fun value. That
 * value comes from an ixs_fun filter or, failing that, from the session.
 */
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using System.Collections.Generic;
namespace Telvovio.ControlsLogic.Server
{
  [TelvovioEnvironment(typeof(GGinsblgDto), Description = "Zdrojová data.", ConfigurationName = "")]
  internal partial class GGinsblg : GAppLogic, IGGinsblg
  {
    [TelvovioMethod(typeof(GGinsblgDto), Description = "Metoda vrací objekty - Ginsblg.", SecurityFunctionName = "")]
    public List<GGinsblgDto> Trans_GetData(params GFilter<FilterGinsblg>[] filters)
    {
      List<GGinsblgDto> itemList = new List<GGinsblgDto>();
      // Without this certificate, the ixs_fun filter is ignored entirely and no availability
      // condition is added.
      bool priLicCert = SharedLogic.LicencniCertifikatExists((GString)"1110", (GString)"305", false);
      IGDbType whereVal = (IGDbType)null;
      GWhereBuilder whereBuilder = new GWhereBuilder();
      foreach (GFilter<FilterGinsblg> filter in filters)
      {
        GWhere where = new GWhere((IGFilter)filter);
        if (filter.FilterId == FilterGinsblg.ixs_fun)
        {
          // A non-blank ixs_fun value is kept for the subquery instead of becoming a column
          // condition; if several are given, the last one wins. A blank value leaves whereVal
          // null, so the session's IxsFun is used.
          if ((filter.HasValue && !GString.Parse(filter.Value, true).IsNullOrEmptyOrWhiteSpaceValue()) & priLicCert)
            whereVal = filter.Value;
        }
        else
        {
          where.Column = "ginsblg." + ((object)filter.FilterId).ToString();
          whereBuilder.Add(where);
        }
      }
      if (priLicCert)
      {
        if (whereVal == null)
          whereVal = SessionInfo.IxsFun;
        // A row passes if priz_blg_all is 1, or if ginvblg has a row for it with aktivita 100 and
        // the chosen ixs_fun, or if it has no row with aktivita 100 at all.
        whereBuilder.AddOr(new GWhere("ginsblg.priz_blg_all = 1"), new GWhere("(EXISTS (SELECT ixs_fun FROM vas." + "ginvblg" + " WHERE ixs_blg=ginsblg.ixs_blg AND aktivita = 100 AND ixs_fun = ?) OR NOT EXISTS (SELECT ixs_fun FROM vas." + "ginvblg" + " WHERE ixs_blg=ginsblg.ixs_blg AND aktivita = 100))", whereVal));
      }
      return FillDto<GGinsblgDto>("SELECT ginsblg.ixs_blg, ginsblg.nazev, ginsblg.typ_blg, ginsblg.poznamka, ginsblg.aktivita, ginsblg.dat_zmena, ginsblg.zmenu_prov" + " FROM vas." + "ginsblg" + " ginsblg" + " WHERE ", whereBuilder);
    }
  }
}
