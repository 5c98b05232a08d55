using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.Types; // namespace declared by no part
using Telvovio.Ginis.DbModel;
//using Telvovio.Ginis.Support.Database; // namespace declared by no part
//using Telvovio.Ginis.Support.Database.Models; // namespace declared by no part
//using Telvovio.Ginis.Support.Database.QueryLogic; // namespace declared by no part
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    public static partial class GWflspidStaticService
    {
        #region LzeZrusitPrideleni

        /// <summary>Hodnota, zda je povoleno zrušení přidělení</summary>
        /// <param name="ixp">Ixp</param>
        /// <param name="appLogic">Reference na aplikační logiku</param>
        /// <returns>Může uživatel zrušit přidělení?</returns>
        public static GPermission LzeZrusitPrideleni(GString ixp, GAppLogic appLogic)
        {
            // Rejects a missing application logic and an ixp that is null, empty or whitespace
            // before any read is attempted, so the service is never asked for a blank identifier.
            if (ixp == null || ixp.IsNullOrWhiteSpace || appLogic == null)
            {
                throw new GArgumentNullException(324910903);
            }

            GWflspidService service = appLogic.CreateServer<GWflspidService>();
            GServiceReadRequest<GDokumentWflReadRequestDto> request
                = new GServiceReadRequest<GDokumentWflReadRequestDto>(new GDokumentWflReadRequestDto(ixp))
                {
                   Fragments = new string[] { GWflspidStatic.FRAGMENT_WFLSIXP, GWflspidStatic.FRAGMENT_WFLSPID, GWflspidStatic.FRAGMENT_PERMISSIONS_ACTIONS }
                };

            GServiceReadResponse <GWflspidDto> readResponse = service.Read(request);
            // Any missing link in the response (no response, no data, no permissions) yields Deny,
            // so a document that cannot be read is never assignable for removal.
            return readResponse?.Data?.Permissions?.LzeZrusitPrideleni ?? GPermission.Deny;
        }

        /// <summary>Zkontroluje jestli, lze zrušit přidělení</summary>
        /// <param name="ixp">Ixp</param>
        /// <param name="appLogic">Reference na aplikační logiku</param>
        /// <param name="operationResultError">Výsledek kontroly včetně chybové hlášky</param>
        /// <param name="throwException">Vyhodit exception?</param>
        /// <returns>True, pokud lze, jinak false</returns>
        public static bool TryPermissionLzeZrusitPrideleni(GString ixp, GAppLogic appLogic, out GGroupResultItem operationResultError, bool throwException = true)
        {
            // The permission is evaluated first and then handed to TryPermission together with the
            // resource text used as the error message when it is not granted.
            return TryPermission(ixp, LzeZrusitPrideleni(ixp, appLogic), GResources.GetResourceText(GThisAssembly.Assembly, 32150038), out operationResultError, throwException);
        }

        #endregion
    }
}
