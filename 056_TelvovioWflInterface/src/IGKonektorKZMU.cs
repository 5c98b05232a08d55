/*
 * Declares four calls, each taking its own request type and returning the matching response type.
 * The interface extends IGAppLogicExternal rather than IGAppLogic, and AibModule tags it with
 * AibModules.Ginis and a label string.
 */
using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GKonektorKZMU")]

    [AibModule(AibModules.Ginis, 1051, 102, "RAK - autorizovaná konverze")]

    public interface IGKonektorKZMU : IGAppLogicExternal
    {
        GAutomatedConversionLEResponse AutomatedConversionLE(GAutomatedConversionLERequest request);
        GAutomatedConversionTSAResponse AutomatedConversionTSA(GAutomatedConversionTSARequest request);
        GConfirmAutomatedConversionLEResponse ConfirmAutomatedConversionLE(GConfirmAutomatedConversionLERequest request);
        GCheckConversionValidityResponse CheckConversionValidity(GCheckConversionValidityRequest request);
    }


}
