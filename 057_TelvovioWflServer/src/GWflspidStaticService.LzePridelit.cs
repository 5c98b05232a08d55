using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.Ginis.Support.Database; // namespace declared by no part
//using Telvovio.Ginis.Support.Database.Models; // namespace declared by no part
//using Telvovio.Ginis.Support.Database.QueryLogic; // namespace declared by no part
using Telvovio.Ginis.DbModel;
//using Telvovio.General.Types; // namespace declared by no part
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    public static partial class GWflspidStaticService
    {
        #region LzePridelit

        /// <summary>Zkontroluje jestli, lze realizovat přidělení</summary>
        /// <param name="dokument">Doručený nebo registrovaný s vlastníkem</param>
        /// <param name="configuration">Nastavení aplikace</param>
        /// <param name="sessionInfo">Session manager pro práci s protokoly</param>
        /// <returns>True pokud lze, jinak false</returns>
        public static bool LzePridelit(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo)
        {
            if (dokument == null || configuration == null || sessionInfo == null)
            {
                throw new GArgumentNullException(31497284);
            }
            // Without the file kind and document type the rule cannot be decided, so the check
            // logs a warning and refuses instead of throwing.
            if (dokument.priz_spis == null || dokument.priz_spis.IsNull || dokument.typ_spis == null || dokument.typ_spis.IsNull)
            {
                Log.Warn(() => $"GWflspidStaticService:LzePridelit - Cannot resolve permission. (dokumentPriz_spis={dokument?.priz_spis},dokumentTyp_spis={dokument?.typ_spis})");
                return false;
            }
            // The usu_prideleni database parameter defaults to 1, so assignment stays allowed
            // unless the parameter is explicitly set to another value.
            bool resultUsuPrideleni = configuration.GetDatabaseParameter("usu_prideleni", 1) == 1;

            // Analogue files are excluded, and only received or registered documents qualify.
            // Ownership is checked in one of two ways: when owner-by-function checking is off, the
            // node must own the document; when it is on, the function must own it.
            return GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration)
                && !GISLUtilsWfl.JeSmazany(dokument)
                && resultUsuPrideleni
                && dokument.priz_spis.Value != GWflcpriEnum.Enum.Analogový
                && (dokument.typ_spis.Value == GWflctysEnum.Enum.Prijata || dokument.typ_spis.Value == GWflctysEnum.Enum.Registrovana)
                && JeAktivni(dokument, configuration)
                && ((GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo) && !GISLUtilsWfl.KontrolovatVlastnikaFunkci(dokument, configuration))
                    || (GISLUtilsWfl.VlastniDokumentFunkce(dokument, sessionInfo) && GISLUtilsWfl.KontrolovatVlastnikaFunkci(dokument, configuration)));
        }

        /// <summary>Hodnota, zda je povoleno přidělení</summary>
        /// <param name="ixp">Ixp</param>
        /// <param name="appLogic">Reference na aplikační logiku</param>
        /// <returns>Může uživatel přidělit spis?</returns>
        public static GPermission LzePridelit(GString ixp, GAppLogic appLogic)
        {
            if (ixp == null || ixp.IsNullOrWhiteSpace || appLogic == null)
            {
                throw new GArgumentNullException(324910656);
            }

            GWflspidService service = appLogic.CreateServer<GWflspidService>();
            GServiceReadRequest<GDokumentWflReadRequestDto> request
                = new GServiceReadRequest<GDokumentWflReadRequestDto>(new GDokumentWflReadRequestDto(ixp))
                {
                   Fragments = new string[] { GWflspidStatic.FRAGMENT_WFLSIXP, GWflspidStatic.FRAGMENT_WFLSPID, GWflspidStatic.FRAGMENT_PERMISSIONS_ACTIONS }
                };

            GServiceReadResponse <GWflspidDto> readResponse = service.Read(request);
            // As with removal, an unreadable document or absent permission block resolves to Deny.
            return readResponse?.Data?.Permissions?.LzePridelit ?? GPermission.Deny;
        }

        /// <summary>Zkontroluje jestli, lze realizovat přidělení</summary>
        /// <param name="ixp">Ixp</param>
        /// <param name="appLogic">Reference na aplikační logiku</param>
        /// <param name="operationResultError">Výsledek kontroly včetně chybové hlášky</param>
        /// <param name="throwException">Vyhodit exception?</param>
        /// <returns>True, pokud lze, jinak false</returns>
        public static bool TryPermissionLzePridelit(GString ixp, GAppLogic appLogic, out GGroupResultItem operationResultError, bool throwException = true)
        {
            return TryPermission(ixp, LzePridelit(ixp, appLogic), GResources.GetResourceText(GThisAssembly.Assembly, 32150018), out operationResultError, throwException);
        }

        #endregion

        #region LzeZamitnoutPrideleni

        /// <summary>Zjístí zda lze zamítnout přidělení z přehledu úkolů</summary>
        /// <param name="configuration">Aktuální konfigurace</param>
        /// <returns>True pokud lze, jinak false</returns>
        public static bool LzeZamitnoutPrideleniZeSeznamu(IGConfiguration configuration)
        {
            if (configuration == null)
            {
                throw new GArgumentNullException(32150134);
            }

            // Rejecting from the task list needs both active work enabled and gin_redist_zam set
            // to a non-zero value; the parameter defaults to 0, which means off.
            return GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration) && configuration.GetDatabaseParameter("gin_redist_zam", 0) != 0;
        }

        #endregion
    }
}
