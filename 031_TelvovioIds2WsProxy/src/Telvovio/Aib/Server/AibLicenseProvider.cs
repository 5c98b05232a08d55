using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Aib.Server;

/// <summary>
/// Licence of the AIB modules on the gateway: a module is licensed when the database of the gateway's
/// profile holds a valid licence certificate of its item and sub-item (pol, ppol), as the application
/// server asks it (GSharedLogic.LicencniCertifikatExists). A licence that cannot be read is no licence.
/// </summary>
public sealed class AibLicenseProvider : GAppLogicServer, IGLicenseProvider
{
    private static IGLicenseProvider LicenseProvider => GServiceCatalog.Mediate<IGLicenseProvider>();

    /// <summary>
    /// Refuses the call of a module that is not licensed (GAibException NotAibLicensed).
    /// </summary>
    public static void CheckLicenseOnAib(AibModuleAttribute aibModuleAttribute, IAibCallContext aibCallContext)
    {
        if (aibModuleAttribute == null)
            throw new GException(24700003, 24700001, aibCallContext?.Module.ToString());

        if (!LicenseProvider.IsAibModuleCallLicensed(aibModuleAttribute, null))
        {
            GLogManager.LICENSE.Fatal("⛔ AIB[{RequestID}] modul {Module} není licencován.", aibCallContext?.RequestID, aibModuleAttribute.ToString());
            throw new GAibException(GAibException.FailReasons.NotAibLicensed, aibModuleAttribute);
        }
    }

    string[] IGLicenseProvider.GetCertificatePaths()
    {
        return Array.Empty<string>();
    }

    bool IGLicenseProvider.IsAibModuleCallLicensed(AibModuleAttribute aibModuleAttribute, IGTenant tenant)
    {
        if (aibModuleAttribute == null)
            return false;

        var pol = aibModuleAttribute.Pol.ToString("D2");
        var ppol = aibModuleAttribute.PPol.ToString("D3");
        try
        {
            return ExecuteScopedTx<GSharedLogic, bool>(al => al.LicencniCertifikatExists(pol, ppol, true));
        }
        catch (Exception ex)
        {
            GLogManager.LICENSE.Error(ex, "AIB licence of {Module} could not be read", aibModuleAttribute.ToString());
            return false;
        }
    }
}
