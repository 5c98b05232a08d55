using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Služba pro práci s dotčenými subjekty
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GDotceneSubjektyService")]
    [GInternalService(Name = "IGDotceneSubjekty", Domain = "DRMS")]
    public interface IGDotceneSubjekty : IGAppLogic
    {
        /// <summary>
        /// Metoda načítá data o subjektu
        /// </summary>
        /// <param name="request">Dotaz na subjekt</param>
        /// <returns></returns>
        GServiceReadResponse<GDotcenySubjektDto> Read(GServiceReadRequest<GDotceneSubjektyReadRequestDto> request);

        /// <summary>
        /// Metoda načítá data o subjektu
        /// </summary>
        /// <param name="request">Dotaz na subjekt</param>
        /// <returns></returns>
        GServiceListResponse<GDotcenySubjektDto> List(GServiceListRequest<GDotceneSubjektyFilter> request);
    }

    /// <summary>
    /// Request pro Read servisu pro dotčené subjekty
    /// </summary>
    public interface IGDotceneSubjektyReadRequestDto : IGDto
    {
        /// <summary>
        /// Together with ixs_esu, typ_vazby, lic_zast and por_zast this identifies one affected
        /// subject, so every field is needed for a single read.
        /// </summary>
        GString ixp { get; }
        GString ixs_esu { get; }
        GInt16 typ_vazby { get; }
        /// <summary>
        /// lic_zast and por_zast match the licZast and porZast values passed to
        /// OpravProfilDoruceni.
        /// </summary>
        GString lic_zast { get; }
        GInt16 por_zast { get; }
    }
}
