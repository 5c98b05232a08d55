using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Služba pro šablony nastavení
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GSettingTemplate")]
    [GInternalService(Name = "SettingTemplate", Domain="Core")]
    public interface IGSettingTemplate:IGAppLogic
    {
        /// <summary>
        /// Metoda načte detail šablony
        /// </summary>
        /// <param name="rq">Request</param>
        /// <returns>Detail šablony</returns>
        GServiceReadResponse<GSettingTemplateDto> Read(GServiceReadRequest<GSettingTemplateDto> rq);

        /// <summary>
        /// Metoda načte seznam šablon
        /// </summary>
        /// <param name="rq">Request</param>
        /// <returns>Seznam šablon</returns>
        GServiceListResponse<GSettingTemplateDto> List(GServiceListRequest<GSettingTemplateFilter> rq);

        /// <summary>
        /// Metoda vytvoří novou šablonu
        /// </summary>
        /// <param name="rq">Request</param>
        /// <returns>Odpověď</returns>
        GServiceSaveResponse<GSettingTemplateDto> Create(GServiceSaveRequest<GSettingTemplateDto> rq);

        /// <summary>
        /// Metody provede oprvu dané šablony
        /// </summary>
        /// <param name="rq">Request</param>
        /// <returns>Odpověď</returns>
        GServiceSaveResponse<GSettingTemplateDto> Update(GServiceSaveRequest<GSettingTemplateDto> rq);

        /// <summary>
        /// Metoda provede smazání dané šablony
        /// </summary>
        /// <param name="rq">Request</param>
        /// <returns>Odpověď</returns>
        GServiceSaveResponse<GSettingTemplateDto> Delete(GServiceSaveRequest<GSettingTemplateDto> rq);

        /// <summary>
        /// Metoda vrací informaci o možnosti editing celé skupiny nastavení
        /// </summary>
        /// <returns>True/False</returns>
        bool CanUpdateNode();

        /// <summary>
        /// Metoda zajišťuje zajištění zakladní šablony
        /// </summary>
        void EnsureBaseSettingTemplate();
    }
}
