using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.Adm.Interface;

namespace Telvovio.Spi.Interface
{
    /// <summary>
    /// Rozhraní služby Spisovna
    /// </summary>
    [ActivatedObject("Telvovio.Spi.Server.GSpisovnaService")]
    [GInternalService(Name = "Spisovna")]
    public interface IGSpisovna : IGAppLogic
    {
        /// <summary>
        /// Vrací seznam spisoven na které má uživatel práva (pùvodnì GetSpisovny z IGSpiGlobal)
        /// </summary>
        GServiceListResponse<GSpisspiDto> GetAktualniSpisovny(GServiceActionRequest<GGetAktualniSpisovnyActionRequestDto> rq);

        /// <summary>
        /// Vrací aktuálnì vybranou spisovnu
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceReadResponse<GSpisspiDto> GetAktualneZvolenaSpisovna(GServiceReadRequest<GGetAktualneZvolenaSpisovnaReadRequestDto> rq);

        /// <summary>
        /// Ztracení ze spisovny
        /// </summary>
        GServiceActionResponse<GZtratitZeSpisovnyActionResponseDto> ZtratitZeSpisovny(GServiceActionRequest<GZtratitZeSpisovnyActionRequestDto> rq);

        /// <summary>
        /// Ztracení ze spisovny - hromadne
        /// </summary>
        GServiceGroupResponse<GZtratitZeSpisovnyHromadneResponseDto> ZtratitZeSpisovnyHromadne(GServiceGroupRequest<GZtratitZeSpisovnyHromadneRequestDto> rq);

        /// <summary>
        /// Vrácení ztraceného ze spisovny
        /// </summary>
        GServiceActionResponse<GVratitZtracenyZeSpisovnyActionResponseDto> VratitZtracenyZeSpisovny(GServiceActionRequest<GVratitZtracenyZeSpisovnyActionRequestDto> rq);

        /// <summary>
        /// Vrácení ztraceného ze spisovny - hromadne
        /// </summary>
        GServiceGroupResponse<GVratitZtracenyZeSpisovnyHromadneResponseDto> VratitZtracenyZeSpisovnyHromadne(GServiceActionRequest<GVratitZtracenyZeSpisovnyHromadneRequestDto> rq);

        /// <summary>
        /// Výpùjèka
        /// </summary>
        GServiceActionResponse<GVypujcitZeSpisovnyResponseDto> VypujcitZeSpisovny(GServiceActionRequest<GVypujcitZeSpisovnyRequestDto> rq);

        /// <summary>
        /// Výpùjèka dokumentu i spisu
        /// </summary>
        GServiceGroupResponse<GVypujcitZeSpisovnyHromadneResponseDto> VypujcitZeSpisovnyHromadne(GServiceGroupRequest<GVypujcitZeSpisovnyHromadneRequestDto> rq);

        /// <summary>
        /// Vrácení výpùjèky - hromadne
        /// </summary>
        GServiceGroupResponse<GVratitVypujckuZeSpisovnyHromadneResponseDto> VratitVypujckuZeSpisovnyHromadne(GServiceGroupRequest<GVratitVypujckuZeSpisovnyHromadneRequestDto> rq);

        /// <summary>
        /// Ztracení výpùjèky - hromadne
        /// </summary>
        GServiceGroupResponse<GZtratitVypujckuZeSpisovnyHromadneResponseDto> ZtratitVypujckuZeSpisovnyHromadne(GServiceGroupRequest<GZtratitVypujckuZeSpisovnyHromadneRequestDto> rq);

        /// <summary>
        /// Pøemìstit dokument nebo spis
        /// </summary>
        GServiceActionResponse<GPremistitDokumentSpisActionResponseDto> PremistitDokumentSpis(GServiceActionRequest<GPremistitDokumentSpisActionRequestDto> rq);

        /// <summary>
        /// Schválit žádost o výpùjèku
        /// </summary>
        GServiceActionResponse<GSchvalitZadostOVypujckuActionResponseDto> SchvalitZadostOVypujcku(GServiceActionRequest<GSchvalitZadostOVypujckuActionRequestDto> rq);

        /// <summary>
        /// Vrátí seznam identifikátorù vypùjèního lístku
        /// </summary>
        GServiceReadResponse<GSpisovnaGetIdentifikatoryVypujcnihoListkuResponseItemDto> GetIdentifikatoryVypujcnihoListku(GServiceReadRequest<GSpisovnaGetIdentifikatoryVypujcnihoListkuRequestDto> request);
    }
}
