/*
 * Declares a contract keyed by an ixsRzd string. It lists rows by filters, reads one record into
 * ref arguments, reads or sets its aktivita, creates or edits a record, and generates an ixsRzd.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationInterface.Base; // no part declares this namespace, and nothing here uses a type of it

namespace Telvovio.Gin.Interface
{
  [ActivatedObject("Telvovio.Gin.Server.GGinsrzd")]
  public interface IGGinsrzd : IGAppLogic
  {
    System.Data.DataTable SeznamRozdelovnikuEsu(params GFilter<ColGinsrzd>[] filters);

    /// <summary>
    /// All seven ref arguments must be assigned before the call, because the implementation
    /// overwrites them.
    /// </summary>
    void NactiDetailRozdelovnikuEsu(GString ixsRzd, ref GString nazev, ref GString poznamka, ref GInt16 typRzd, ref GString ixsVlastnik,
      ref GDateTime datZmena, ref GString zmenuProv, ref GInt16 aktivita);

    GInt16 AktivitaRozdelovnikuEsu(GString ixsRzd);

    GString ZalozNovyRozdelovnikEsu(GString ixsRzd, GString nazev, GString poznamka, GInt16 typRzd, GString ixsVlastnik);

    void OpravRozdelovnikEsu(GString ixsRzd, GString nazev, GString poznamka, GInt16 typRzd, GString ixsVlastnik, GInt16 aktivita);

    void NastavAktivituRozdelovnikuEsu(GString ixsRzd, GInt16 aktivita);

    GString GenerujIxsRzd();
  }
}
