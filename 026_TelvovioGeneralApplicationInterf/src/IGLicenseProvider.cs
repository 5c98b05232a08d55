namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Licence of the AIB connectors (027 GLicenseProvider, 031 AibLicenseProvider), registered in GServiceCatalog.
    /// </summary>
    public interface IGLicenseProvider
    {
        string[] GetCertificatePaths();

        bool IsAibModuleCallLicensed(AibModuleAttribute aibModuleAttribute, IGTenant tenant = null);
    }
}
