/*
 * Declares one call that maps a GMetadataSpisDto to a GMetadataSpisOutputDto; GInternalService is
 * applied without a name.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GMetadataSpisService")]
    [GInternalService()]
    public interface IGMetadataSpis : IGAppLogic
    {
        GMetadataSpisOutputDto GenerateReport(GMetadataSpisDto Dto);
    }
}
