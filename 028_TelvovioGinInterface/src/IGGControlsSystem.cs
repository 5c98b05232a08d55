using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Serverový logický objekt služby pro načítání výsledků kontrol
    /// </summary>
    [GInternalService] [ActivatedObject("Telvovio.Gin.Server.GControlsSystemService")]
    public interface IGGControlsSystem : IGAppLogic
    {
        /// <summary>
        /// Načte jeden výsledek kontroly.
        /// </summary>
        /// <param name="rq">Request s jedním výsledkem kontroly</param>
        /// <returns>jeden výsledek kontroly</returns>
        GServiceReadResponse<GControlsSystemDto> Read(GServiceReadRequest<GControlsSystemDto> rq);

        /// <summary>
        /// Načte seznam výsledků kontrol.
        /// Zařazuje nezakontrolované kontroly, posledního dne nezakontrolované kontroly předchozích verzí. 
        /// </summary>
        /// <param name="rq">filtry pro načtení výsledků kontrol</param>
        /// <returns>Seznam výsledků kontrol</returns>
        GServiceListResponse<GControlsSystemDto> List(GServiceListRequest<GControlsSystemCommon.GControlsResultsFilter> rq);

        /// <summary>
        /// Načte seznam výsledků kontrol historických verzí.
        /// Zařazuje nezakontrolované kontroly, posledního dne nezakontrolované kontroly předchozích verzí.
        /// </summary>
        /// <param name="rq">filtry pro načtení výsledků kontrol</param>
        /// <returns>Seznam výsledků kontrol</returns>
        GServiceListResponse<GControlsSystemDto> List_History(GServiceListRequest<GControlsSystemCommon.GControlsResultsFilter> rq);

        /// <summary>
        /// Převezme výsledek a hlášení kontroly a založí nebo upraví jej v evidenci výsledků kontrol.
        /// </summary>
        void AcceptControlsResult(GServiceSaveRequest<GControlsSystemDto> rq);

        /// <summary>
        /// Převezme veškeré výsledky a hlášení kontroly předaných v kolekci a založí nebo je upraví v ev. výsledků kontrol.
        /// </summary>
        void AcceptControlsResults(GControlsSystemDto[] rq);

        /// <summary>
        /// Načte plný seznam výsledků kontrol.
        /// Zachytává všechny deníkové body, nezakontrolované kontroly.
        /// </summary>
        /// <returns></returns>
        GServiceListResponse<GControlsSystemDto> List_FullControlsResults(GServiceListRequest<GControlsSystemCommon.GControlsResultsFilter> rq);
        
        /// <summary>
        /// Načte plný seznam výsledků kontrol.
        /// Zachytává všechny deníkové body, nezakontrolované kontroly.
        /// </summary>
        /// <returns></returns>
        GServiceListResponse<GControlsSystemDto> List_FullHistory(GServiceListRequest<GControlsSystemCommon.GControlsResultsFilter> rq);
        /// <summary>
        /// Spočte počet výsledků.
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GInt32 GetControlsResultsCount(GServiceListRequest<GControlsSystemCommon.GControlsResultsFilter> rq);
    }
}
