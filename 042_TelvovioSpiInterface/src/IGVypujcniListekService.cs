using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;

namespace Telvovio.Spi.Interface
{
    /// <summary>
    /// Typ vypùjèení
    /// </summary>
    public enum TypVypujceniEnum : int
    {
        /// <summary>Nebylo určeno</summary>
        neurceno,
        /// <summary>Interním subjektum (lidem kteøí mají prava do aplikace)</summary>
        internimuSubjektu,
        /// <summary>Externím subjektum</summary>
        externimuSubjektu
    }
    /// <summary>
    /// Rozhraní služby Spisovna.VypujcniListek
    /// </summary>
    [ActivatedObject("Telvovio.Spi.Server.GVypujcniListekService")]
    [GInternalService(Name = "VypujcniListek")]
    public interface IGVypujcniListek : IGAppLogic
    {
        /// <summary>
        /// Vrací detail vypuječního lístku
        /// </summary>
        GServiceReadResponse<GVypujcniListekDto> Read(GServiceReadRequest<GVypujcniListekReadRequestDto> rq);
        /// <summary>
        /// Skupinová akce vrátit výpujčku
        /// </summary>
        GServiceGroupResponse<GVypujcniListekDto> VratitVypujcku(GServiceGroupRequest<GVypujckaGroupRequestDto> rq);
        /// <summary>
        /// Skupinová akce ztratit výpujčku
        /// </summary>
        GServiceGroupResponse<GVypujcniListekDto> ZtratitVypujcku(GServiceGroupRequest<GVypujckaGroupRequestDto> rq);
        /// <summary>
        /// Skupinová akce zmìna termínu vracení výpujčky
        /// </summary>
        GServiceGroupResponse<GVypujcniListekDto> ZmenitTerminVraceniVypujcky(GServiceGroupRequest<GVypujckaGroupRequestDto> rq);
        /// <summary>
        /// Skupinová akce schválit žádosti o výpujčku
        /// </summary>
        GServiceGroupResponse<GVypujcniListekDto> SchvalitZadostOVypujcku(GServiceGroupRequest<GVypujckaGroupRequestDto> rq);
        /// <summary>
        /// Skupinová akce zamítnout žádosti o výpujčku
        /// </summary>
        GServiceGroupResponse<GVypujcniListekDto> ZamitnoutZadostOVypujcku(GServiceGroupRequest<GVypujckaGroupRequestDto> rq);
        /// <summary>
        /// Skupinová akce storno žádosti o výpujčku
        /// </summary>
        GServiceGroupResponse<GVypujcniListekDto> StornovatZadostOVypujcku(GServiceGroupRequest<GVypujckaGroupRequestDto> rq);
        /// <summary>
        /// Skupinová akce výpujčit žádosti ve stavu Schválena
        /// </summary>
        GServiceGroupResponse<GVypujcniListekDto> VypujcitSchvalene(GServiceGroupRequest<GVypujckaGroupRequestDto> rq);

        /// <summary>
        /// Vrátí výpujční lísteky baliku
        /// část funkciolnality s GetData
        /// </summary>
        GServiceReadResponse<GVypujcniListekDto> GetVypujcniListekBaliku(GServiceReadRequest<GGetVypujcniListekBalikuReadRequestDto> rq);
    }
}
