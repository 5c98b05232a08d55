/*
 * Contract registered as the internal service EsuExtData, with GString, DataTable and dataset
 * lookups keyed by ixsEsu with idUri, by Vera search objects, by ico with typSluzby, or by dic.
 */
using System.Data;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.ExtData;

namespace Telvovio.Esu.Interface
{
  // Interni volana sluzba - ze sluzby Esu (a nekde odjinud z aplikace)
  [GInternalService(Name = "EsuExtData")]
  [ActivatedObject("Telvovio.Esu.Server.GEsuExtData")]
  public interface IGEsuExtData : IGAppLogic
  {
    GString WriteDetailEsuDleIdUri(GString ixsEsu, GString idUri);

    /// <summary>
    /// Both Vera searches return an untyped DataTable, so callers read the columns by name with no
    /// compile-time check.
    /// </summary>
    DataTable VeraHledejOrganizaci(GEsuVeraOrganizace l_oEsuVeraOrganizace);
    DataTable VeraHledejObyvatele(GEsuVeraObyvatel l_oEsuVeraObyvatel);

    EkonomickySubjektDataSet DetailEkoSubjektu(GString ico, int typSluzby);
    EkonomickySubjektDphDataSet DetailEkoSubjektuDph(GString dic);
  }
}
