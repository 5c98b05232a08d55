using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Esu.Interface
{
  // Interni volana sluzba - ze sluzeb APRE, PTO a odjinud z aplikace
  [GInternalService(Name = "ExterniUzivatel", Domain="RAP")]
  [ActivatedObject("Telvovio.Esu.Server.GExterniUzivatelService")]
  public interface IGExterniUzivatel : IGAppLogic
  {
    /// <summary>
    /// Overuje atribut externiho uzivatele a jeho ovm.
    /// Pokud jsou externi uzivatelem nastaveny atributy pro hodnoty pristupu, vraci je,
    ///   jinak uzivatel ovm.
    /// Pokud je u ovm prislusnost nastavena jako 2/3 (zdravotnictvi, sluzba dopravy), dava hodnotu "zakazano nahlizet".
    /// </summary>
    GServiceReadResponse<GExterniUzivatelGetUrovenPristupuPrihlasenehoUzivateleResponseDto> GetUrovenPristupuPrihlasenehoUzivatele(GServiceReadRequest<GExterniUzivatelGetUrovenPristupuPrihlasenehoUzivateleRequestDto> request);

    /// <summary>
    /// useGlobalParameters decides whether global settings are used for the ARES call.
    /// </summary>
    GAresDataDto GetAresData(GString ic, GBoolean useGlobalParameters);

    /// <summary>
    /// Two forms exist. The second is declared to return a request type, not a response.
    /// </summary>
    GBoolean IsSmsGatewayEnabled();

    GServiceReadRequest<GIsSmsGatewayEnabledResponseDto> IsSmsGatewayEnabled2(GServiceReadRequest<GIsSmsGatewayEnabledRequestDto> request);
  }
}
