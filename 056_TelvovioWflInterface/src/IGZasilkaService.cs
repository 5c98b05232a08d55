/*
 * Service registered by the name ZasilkaDetailDto that combines reads and lists over several
 * record types, helper calls and operations. Read, List and the action and save calls use generic
 * request and response wrappers. Helpers such as GetDataZasilky or KontrolaZasilekHP take and
 * return raw values directly.
 */
using System.Collections.Generic;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GZasilkaService")]
    [GInternalService(Name = "ZasilkaDetailDto")]
    public interface IGZasilkaService : IGAppLogic
    {

        GServiceReadResponse<GZasilkaDto> Read(GServiceReadRequest<GZasilkaReadRequestDto> rq);
        GServiceListResponse<GZasilkaListDto> List(GServiceListRequest<FilterZasilka> rq);
        /// <summary>
        /// ReadWfllmai and the list calls below it work with their own DTO and filter types:
        /// Wfllmai, Wfllevn, Wflvdor and Wfllmab.
        /// </summary>
        GServiceReadResponse<GWfllmaiDto> ReadWfllmai(GServiceReadRequest<GWfllmaiReadRequestDto> rq);
        GServiceListResponse<GWfllmaiDto> ListWfllmai(GServiceListRequest<FilterWfllmai> rq);
        GServiceListResponse<GWfllevnDto> ListWfllevn(GServiceListRequest<FilterWfllevn> rq);
        GServiceListResponse<GWflvdorDto> ListWflvdor(GServiceListRequest<FilterWflvdor> rq);
        GServiceListResponse<GWfllmabDto> ListWfllmab(GServiceListRequest<FilterWfllmab> rq);
        /// <summary>
        /// Takes a read request but returns a list response, and both carry GZasilkaIdSXSDto.
        /// </summary>
        GServiceListResponse<GZasilkaIdSXSDto> GetSxsIdDorucenky(GServiceReadRequest<GZasilkaIdSXSDto> rq);
        GZasilkaDto GetDataZasilky(GSxs _sxs, TypDatZasilky _typ);
        GWfllmaiDto GetDataPredpisuDigitalniZasilky(GWfllmaiReadRequestDto _dto);      

        GString GenerujIdDorucenky();

        /// <summary>
        /// Returns a bool and passes back _typVyplatneho, _kodHP, _hlaska and _uredniPsani through
        /// out parameters; the caller supplies the newTransaction flag.
        /// </summary>
        bool KontrolaZasilekHP(GInt16 _zpusobDor, GInt16 _druhZas, GString _kombSluzeb, GString _ixsEsu, GInt16 _prizUredni, out GString _typVyplatneho, out GString _kodHP, out string _hlaska, out bool _uredniPsani, bool newTransaction);

        /// <summary>
        /// Takes the same newTransaction flag as KontrolaZasilekHP and identifies its target by
        /// _ixp, _lic and _por_cislo.
        /// </summary>
        void SetSDorSXSObalNad(GString _ixp, GString _lic, GInt32 _por_cislo, GSxs _sxs_obal_nad, bool newTransaction);
        bool JeZasilka(GZasilkaIdSXSDto _param);


        GServiceActionResponse<GPovoleneSluzbyResponseDto> GetPovoleneSluzbyByZpusobDoruc(GServiceActionRequest<GZpusobDoruceniRequestDto> rq);
        GServiceActionResponse<GZasilkaVypraveniActionResponseDto> VypravZasilku(GServiceActionRequest<GZasilkaVypraveniRequestDto> rq);
        GServiceActionResponse<GZasilkaStornoActionResponseDto> StornujZasilku(GServiceActionRequest<GZasilkaStornoRequestDto> rq);
        /// <summary>
        /// OpravZasilovouAdresu and OdeslatZasilku use save request and response wrappers rather
        /// than action ones.
        /// </summary>
        GServiceSaveResponse<GZasilkaOpravZasilovouAdresunResponseDto> OpravZasilovouAdresu(GServiceSaveRequest<GZasilkaOpravZasilovouAdresuRequestDto> request);
        GServiceSaveResponse<GZasilkaOdeslatZasilkuResponseDto> OdeslatZasilku(GServiceSaveRequest<GZasilkaOdeslatZasilkuRequestDto> request);
    }
}
