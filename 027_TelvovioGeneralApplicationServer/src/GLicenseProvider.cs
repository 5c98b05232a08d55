/*
 * Checks whether calls to an AIB connector are licensed. CheckLicense reads the AibModuleAttribute
 * from a proxy type, asks the registered IGLicenseProvider, and logs and throws when the module is
 * not licensed. The provider implemented here treats VzdelavaciSluzby as licensed without any
 * check. For other modules it looks for a licence certificate by the module's Pol and PPol codes
 * inside a scoped transaction.
 */
using System;
using System.Linq;
using System.Reflection;
using Telvovio.App.Server;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
    sealed class GLicenseProvider : GAppLogicServer, IGLicenseProvider
    {
        private static IGLicenseProvider LicenseProvider => GServiceCatalog.Mediate<IGLicenseProvider>();

        internal static void CheckLicense(Type proxyType)
        {
            // A proxy type without the attribute fails with a GException that names the type.
            var aibModuleAttribute = proxyType.GetCustomAttributes<AibModuleAttribute>().FirstOrDefault()
                ?? throw new GException(24700003, 24700001, proxyType.FullName);

            if (!LicenseProvider.IsAibModuleCallLicensed(aibModuleAttribute, null))
            {
                GLogManager.LICENSE.Fatal("⛔ Konektor-AIB {Connector} není v této databázi licencován. Kontaktujte prosím Vašeho implementátora.", aibModuleAttribute.ToString());
                throw new GAibException(GAibException.FailReasons.NotGinisLicensed, aibModuleAttribute);
            }

            GLogManager.LICENSE.Trace("✅ Konektor-AIB {Connector} JE licencován", aibModuleAttribute.ToString());
        }


        string[] IGLicenseProvider.GetCertificatePaths()
        {
            return Array.Empty<string>();
        }

        bool IGLicenseProvider.IsAibModuleCallLicensed(AibModuleAttribute aibModuleAttribute, IGTenant tenant)
        {
            if (aibModuleAttribute.AibModule == AibModules.VzdelavaciSluzby)
            {
                return true;
            }

            // The codes are zero-padded, so Pol 7 becomes "07" and PPol 42 becomes "042".
            var pol = aibModuleAttribute.Pol.ToString("D2");
            var ppol = aibModuleAttribute.PPol.ToString("D3");

            return ExecuteScopedTx<GSharedLogic, bool>(al => al.LicencniCertifikatExists(pol, ppol, true));
        }
    }
}
