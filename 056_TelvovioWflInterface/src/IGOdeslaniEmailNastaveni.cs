/*
 * Declares one Read call that takes an OdeslaniEmailNastaveniReadRequestDto inside a
 * GServiceReadRequest and returns a GOdeslaniEmailNastaveniDto inside a GServiceReadResponse;
 * GInternalService names it OdeslaniEmailNastaveni with domain DRMS.
 */
using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.General.ApplicationInterface;
// using Telvovio.Ginis.DbModel.GinisDs;
// using Telvovio.Ginis.DbModel.GinisDs.OdeslMailNastavTableAdapters;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GOdeslaniEmailNastaveniService")]
    [GInternalService(Name = "OdeslaniEmailNastaveni", Domain = "DRMS")]            
    public interface IGOdeslaniEmailNastaveni : IGAppLogic
    {
        GServiceReadResponse<GOdeslaniEmailNastaveniDto> Read(GServiceReadRequest<OdeslaniEmailNastaveniReadRequestDto> request);
    }
}
