using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Esu.Interface
{
  // Interni volana sluzba - ze sluzby Esu (a nekde odjinud z aplikace)
  [GInternalService(Name = "EsuPsr")]
  [ActivatedObject("Telvovio.Esu.Server.GEsuPsr")]
  public interface IGEsuPsr : IGAppLogic
  {
    /// <summary>
    /// Same signature as the one in IGEsuExtData, but it is served by a different server class.
    /// </summary>
    GString WriteDetailEsuDleIdUri(GString ixsEsu, GString idUri);

    /// <summary>
    /// Najde organizace vyhovujici kriteriim
    /// </summary>
    GServiceListResponse<GDohledaneSkSubjektyDto> DohledaniSkSubjektuPodleKriterii(GServiceActionRequest<GDohledaniSkSubjektuPodleKriteriiInputDto> rq);

    /// <summary>
    /// Doplni informace pro dane subjekty, jestli je mozne provadet s nimi SK
    /// </summary>
    List<GDohledaneSkSubjektyDto> PorovnejDohledaneSubjekty(List<GDohledaneSkSubjektyDto> dohledaneSubjekty, DetailEsuDto esu);

    /// <summary>
    /// Over, zda plátce - echo/podnikatel - má zřízenu datovou schránku pro doručování podle zákona.
    /// POZOR! Nemůže použít PSR pro dálkový přístup.
    /// </summary>
    GServiceActionResponse<GOvereniZdaMaUriAktivniSchrankuNaDorucovaniDto> OvereniZdaMaUriAktivniSchrankuNaDorucovani(GServiceActionRequest<GDohledaniSkSubjektuPodleKriteriiInputDto> rq);

    /// <summary>
    /// Overi, zda byla dana datova schranka zrizena a je aktivni pro doruceni.
    /// Pokud je u OVM pouzit novy GEX, tak se kontroluje na zaklade informaci z OrmSchranky
    /// jinak se vola GetDataboxInfo, kde je limit na 6 volani za minutu.
    /// </summary>
    GServiceActionResponse<OverEDeskSchrankuOutputDto> OverEDeskSchranku(GServiceActionRequest<OverEDeskSchrankuInputDto> rq);
  }
}
