using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Provides static services and helper methods for managing WFL SPIS documents, including permission checks and configuration-based business logic.
	/// </summary>
	/// <remarks>GWflspidStaticService centralizes logic for evaluating document permissions, editing capabilities, and available operations
	/// based on user access rights, document state, and system configuration.</remarks>
	public static partial class GWflspidStaticService
	{
		/// <summary>
		/// Determines whether the specified document may be taken over (accepted) by the current user according to
		/// business rules and permissions.
		/// </summary>
		/// <remarks>Use this method to enforce document takeover permissions in workflow management systems. The
		/// decision is based on document status, user permissions, and system configuration.</remarks>
		/// <param name="dokument">The document for which to check takeover eligibility. Must not be null.</param>
		/// <param name="configuration">The application configuration used to evaluate permission and workflow rules. Must not be null.</param>
		/// <param name="sessionInfo">Information about the current user session and identity. Must not be null.</param>
		/// <param name="pristup">The access information for the current user, including administrative privileges. Must not be null.</param>
		/// <returns>true if the document can be taken over by the current user; otherwise, false.</returns>
		/// <exception cref="GArgumentNullException">Thrown if dokument, pristup, configuration, or sessionInfo is null.</exception>
		public static bool PovolenoPrevzetiNaParametr(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup)
		{
			if (dokument == null || pristup == null || configuration == null || sessionInfo == null)
				throw new GArgumentNullException(32150197, 32150001, GThisAssembly.Assembly, Array.Empty<object>());
			bool povoleno = false;
			// A document with secrecy level 0 reads its takeover rule from "usu_rp_prevziv", and
			// any other level reads it from "usu_rp_prevzit". Both default to "1", so a missing
			// parameter allows the takeover. Values are trimmed, so padded database values still
			// compare equal.
			string pravidloPrevzeti = configuration.GetDatabaseParameter("usu_rp_prevzit", "1").Trim();
			if (dokument.st_utaj_id.Value == 0)
				pravidloPrevzeti = configuration.GetDatabaseParameter("usu_rp_prevziv", "1").Trim();
			if (pravidloPrevzeti == "1")
				povoleno = true;
			// Mode "2" only allows the takeover when the document is past the new distribution
			// state and its redistribution target ixs_su_do is the current session's IxsSu. Any
			// value other than "1" or "2" leaves the flag false.
			if (pravidloPrevzeti == "2" && dokument.stav_dist.Value != GWflcstaEnum.Enum.WflcstaNova && dokument.Redistribuce.ixs_su_do.Value == sessionInfo.IxsSu.Value)
				povoleno = true;
			// When ssl_prev_supri is "1", this block replaces the result of the rule above instead
			// of adding to it. The flag is reset, and only a match on ixs_su_cil can grant the
			// takeover.
			if (configuration.GetDatabaseParameter("ssl_prev_supri", "0").Trim() == "1")
			{
				povoleno = false;
				if (dokument.stav_dist.Value != GWflcstaEnum.Enum.WflcstaNova && dokument.Redistribuce.ixs_su_cil.Value == sessionInfo.IxsSu.Value)
					povoleno = true;
			}
			// This check runs last, so it overrides every rule above, including the ssl_prev_supri
			// reset. For an original level of StuVyhrazen, a KartaOpravneni of 70 or more always
			// grants the takeover; for example, 70 grants and 69 falls through to the earlier
			// result.
			if (dokument.st_utaj_id_orig.Value == GGincstuEnum.Enum.vyhrazene && pristup.KartaOpravneni >= 70)
				povoleno = true;
			return povoleno;
		}
		/// <summary>
		/// Determines whether the specified workflow document can be taken over from its current state, based on
		/// permission flags, active status, and user access rights.
		/// </summary>
		/// <remarks>A document can only be taken over if it is not in the 'taken' state, is currently active, and
		/// the user has the required access rights. The method enforces all relevant business rules, including
		/// configuration-based permission checks and session-specific constraints.</remarks>
		/// <param name="dokument">The workflow document to evaluate for take-over eligibility. Cannot be null.</param>
		/// <param name="configuration">The application configuration used to assess workflow policies and permissions. Cannot be null.</param>
		/// <param name="sessionInfo">The current user's session information, used to determine access rights. Cannot be null.</param>
		/// <param name="pristup">Access control information for the current user, including role and privilege details. Cannot be null.</param>
		/// <returns>true if the document can be taken over by the current user under current business rules and permissions;
		/// otherwise, false.</returns>
		/// <exception cref="GArgumentNullException">Thrown if any of the dokument, configuration, sessionInfo, or pristup parameters is null.</exception>
		public static bool LzePrevzitZeSeznamu(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup)
		{
		    if (dokument == null || pristup == null || configuration == null || sessionInfo == null)
		    {
		        throw new GArgumentNullException(32150202, 32150001, GThisAssembly.Assembly, Array.Empty<object>());
		    }

		    GWflcpriEnum dokumentPriz_spis = dokument?.priz_spis;
		    if (dokumentPriz_spis == null || dokumentPriz_spis.IsNull)
		    {
		        // A missing or null priz_spis is logged and denied instead of throwing, so lists
		        // with incomplete rows still render.
		        Log.Warn(() => "GWflspidStaticService:LzePrevzitZeSeznamu - Cannot resolve permission. (dokumentPriz_spis={0})", () => dokumentPriz_spis);
		        return false;
            }

			// The && chain short-circuits: a document that is already taken over is rejected
			// before the activity check and the configuration reads run.
			return dokument.priz_spis.Value != GWflcpriEnum.Enum.WflcpriPrevzat && JeAktivni(dokument, configuration) && PovolenoPrevzetiNaParametr(dokument, configuration, sessionInfo, pristup);
		}
		/// <summary>
		/// Determines whether the specified route node can be removed from the route based on workflow permissions and
		/// session information.
		/// </summary>
		/// <remarks>Use this method to check permissions before allowing users to remove route nodes. The decision
		/// is based on the external system, configuration parameters, and ownership of the route node.</remarks>
		/// <param name="dokument">The workflow document containing the route node to evaluate. Cannot be null.</param>
		/// <param name="configuration">The application configuration used to resolve route node removal permissions. Cannot be null.</param>
		/// <param name="sessionInfo">Information about the current user session, used to determine ownership and access rights. Cannot be null.</param>
		/// <returns>true if the route node can be removed; otherwise, false.</returns>
		/// <exception cref="GArgumentNullException">Thrown if dokument, configuration, or sessionInfo is null.</exception>
		public static bool LzeTrasuOdstranit(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo)
		{
			if (dokument == null || configuration == null || sessionInfo == null)
				throw new GArgumentNullException(32150203, 32150001, GThisAssembly.Assembly, Array.Empty<object>());
			if (GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration))
			{
				int databaseParameter = configuration.GetDatabaseParameter<int>("wfl_trasy", 1);
				// Only wfl_trasy values 1 and 2 enable route removal; any other value denies,
				// whatever "wfl_trasyods" holds.
				if (databaseParameter == 1 || databaseParameter == 2)
				{
					bool vlastniDokumentUzlu = GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo);
					// & binds tighter than ||, so this reads as (wfl_trasyods == 1 and the user
					// owns the node) or wfl_trasyods == 2. Value 1 needs ownership, 2 allows
					// anyone, and 0 (the default) or any other value denies.
					return configuration.GetDatabaseParameter<int>("wfl_trasyods", 0) == 1 & vlastniDokumentUzlu || configuration.GetDatabaseParameter<int>("wfl_trasyods", 0) == 2;
				}
			}
			return false;
		}
		/// <summary>
		/// Determines whether the specified route node can be edited based on workflow configuration and session
		/// information.
		/// </summary>
		/// <remarks>Use this method to enforce permission checks before allowing edits to route nodes in
		/// workflows. The decision takes into account both configuration settings and the ownership of the current
		/// session.</remarks>
		/// <param name="dokument">The workflow document containing the route node to evaluate. Cannot be null.</param>
		/// <param name="configuration">The current workflow configuration used to determine edit permissions. Cannot be null.</param>
		/// <param name="sessionInfo">Information about the current user session, including ownership details. Cannot be null.</param>
		/// <returns>true if the route node can be edited according to the current configuration and session; otherwise, false.</returns>
		/// <exception cref="GArgumentNullException">Thrown if dokument, configuration, or sessionInfo is null.</exception>
		public static bool LzeTrasuEditovat(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo)
		{
			if (dokument == null || configuration == null || sessionInfo == null)
				throw new GArgumentNullException(32150204, 32150001, GThisAssembly.Assembly, Array.Empty<object>());
			if (GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration))
			{
				int databaseParameter = configuration.GetDatabaseParameter<int>("wfl_trasy", 1);
				// Route editing uses the same wfl_trasy gate as removal; only 1 and 2 pass.
				if (databaseParameter == 1 || databaseParameter == 2)
				{
					bool vlastniDokumentUzlu = GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo);
					// Same precedence as for removal: "wfl_trasyedi" 1 requires ownership of the
					// node, 2 allows anyone, and other values deny.
					return configuration.GetDatabaseParameter<int>("wfl_trasyedi", 0) == 1 & vlastniDokumentUzlu || configuration.GetDatabaseParameter<int>("wfl_trasyedi", 0) == 2;
				}
			}
			return false;
		}
		/// <summary>
		/// Determines whether the specified document's internal form can be edited by the current user based on
		/// configuration, session, and permission information.
		/// </summary>
		/// <remarks>Use this method to check edit permissions for internal forms before displaying edit controls or
		/// allowing document modification. The decision is based on the edit mode resolved for the document.</remarks>
		/// <param name="dokument">The workflow document whose internal form edit permissions are being evaluated. Cannot be null.</param>
		/// <param name="configuration">The current application configuration used to resolve permission and workflow settings. Cannot be null.</param>
		/// <param name="sessionInfo">Information about the current user session, including user and department details. Cannot be null.</param>
		/// <param name="pristup">Access control information for the current user, including role-based permissions. Cannot be null.</param>
		/// <param name="applicationInfo">Information about the running application, including mode and version. Cannot be null.</param>
		/// <returns>true if editing the document's internal form is permitted for the current user and context; otherwise, false.</returns>
		/// <exception cref="GArgumentNullException">Thrown if any of the dokument, pristup, configuration, sessionInfo, or applicationInfo parameters is
		/// null.</exception>
		public static bool LzeInterniFormularEditovat(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup, IGApplicationInfo applicationInfo)
		{
			if (dokument == null || pristup == null || configuration == null || sessionInfo == null || applicationInfo == null)
				throw new GArgumentNullException(32150205, 32150001, GThisAssembly.Assembly, Array.Empty<object>());
			GLzeEditacniRezimEnum.Enum index = LzeEditovat(dokument, configuration, sessionInfo, pristup, applicationInfo).Value;
			// Editing is allowed only when the resolved edit mode is None or LeVse; every other
			// mode denies.
			return index == GLzeEditacniRezimEnum.Enum.None || index == GLzeEditacniRezimEnum.Enum.LeVse;
		}
		/// <summary>
		/// Determines whether a new version of the internal form for the specified document can be saved, based on the
		/// document state, user permissions, and current edit mode.
		/// </summary>
		/// <remarks>Use this method to enforce document versioning rules before allowing users to save a new
		/// version of an internal form. The decision is based on the edit mode resolved for the document.</remarks>
		/// <param name="dokument">The workflow document for which to check whether a new internal form version can be saved. Must not be null.</param>
		/// <param name="configuration">The application configuration used to evaluate versioning rules and permissions. Must not be null.</param>
		/// <param name="sessionInfo">Information about the current user session, including user identification and session details. Must not be
		/// null.</param>
		/// <param name="pristup">The access rights and permissions for the current user with respect to the document. Must not be null.</param>
		/// <param name="applicationInfo">Information about the current application instance, including operating mode and context. Must not be null.</param>
		/// <returns>true if a new version of the internal form can be saved under the current conditions; otherwise, false.</returns>
		/// <exception cref="GArgumentNullException">Thrown if any of the dokument, pristup, configuration, sessionInfo, or applicationInfo parameters is
		/// null.</exception>
		public static bool LzeInterniFormularUlozitNovouVerzi(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup, IGApplicationInfo applicationInfo)
		{
			if (dokument == null || pristup == null || configuration == null || sessionInfo == null || applicationInfo == null)
				throw new GArgumentNullException(32150206, 32150001, GThisAssembly.Assembly, Array.Empty<object>());
			GLzeEditacniRezimEnum.Enum index = LzeEditovat(dokument, configuration, sessionInfo, pristup, applicationInfo).Value;
			// Saving a new version follows the same edit-mode rule as editing the internal form.
			return index == GLzeEditacniRezimEnum.Enum.None || index == GLzeEditacniRezimEnum.Enum.LeVse;
		}
		/// <summary>
		/// Determines whether the specified document's internal form can be converted and saved as a PDF.
		/// </summary>
		/// <param name="dokument">The workflow document whose internal form is being evaluated for PDF conversion. Must not be null.</param>
		/// <param name="configuration">The current application configuration used to determine available document conversion options. Must not be
		/// null.</param>
		/// <param name="pristup">The access information for the current workflow, including user permissions and document access rights. Must not
		/// be null.</param>
		/// <returns>true if the document's internal form can be saved as a PDF based on the provided configuration and access
		/// information; otherwise, false.</returns>
		/// <exception cref="GArgumentNullException">Thrown if any of the dokument, pristup, or configuration parameters is null.</exception>
		public static bool LzeInterniFormularUlozitPdf(IGWflspidDto dokument, IGConfiguration configuration, GWflPristupInfo pristup)
		{
			if (dokument == null || pristup == null || configuration == null)
				throw new GArgumentNullException(32150207, 32150001, GThisAssembly.Assembly, Array.Empty<object>());
			return GISLUtilsWfl.LzeKonvertovatDoPdf(dokument, configuration, pristup);
		}
		/// <summary>
		/// Determines whether properties can be added to the specified workflow document based on configuration, user
		/// session information, and access rights.
		/// </summary>
		/// <remarks>Use this method to check permissions before allowing users to add properties to a workflow
		/// document. The decision accounts for user access rights, document ownership, and configuration parameters.</remarks>
		/// <param name="dokument">The workflow document for which property addition permissions are evaluated.</param>
		/// <param name="configuration">The system configuration containing parameters that affect permissions.</param>
		/// <param name="sessionInfo">Information about the current user session, including user identity and ownership details.</param>
		/// <param name="pristup">Access control details for the current user, including role-based permissions for the document.</param>
		/// <returns>true if the current user is permitted to add properties to the document according to configuration and access
		/// rights; otherwise, false.</returns>
		/// <exception cref="GArgumentNullException">Thrown if dokument, configuration, sessionInfo, or pristup is null.</exception>
		public static bool LzePridavatVlastnosti(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup)
		{
			if (dokument == null || pristup == null || configuration == null || sessionInfo == null)
				throw new GArgumentNullException(32150208, 32150001, GThisAssembly.Assembly, Array.Empty<object>());
			int databaseParameter = configuration.GetDatabaseParameter("ssl_vla_cizi", 0);
			// When ssl_vla_cizi is 1, users may add properties to documents they do not own;
			// otherwise the node must be their own. Card read rights are required in both cases.
			if (LzeKartuCist(pristup) && (databaseParameter == 1 || GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo)))
			{
				if (GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration))
					return configuration.GetDatabaseParameter("gin_vla_pstr", 0) != 0 || configuration.GetDatabaseParameter("gin_vla_ppro", 0) != 0 || configuration.GetDatabaseParameter("gin_vla_pvla ", 0) != 0;
			}
			return false;
		}
		/// <summary>
		/// Determines whether the specified document's metadata can be edited by the current user based on
		/// configuration, session, and access permissions.
		/// </summary>
		/// <remarks>Use this method to enforce metadata editing restrictions based on document type, approval state, and
		/// user access rights. The decision considers configuration parameters, agenda type exclusions, and access control
		/// information.</remarks>
		/// <param name="dokument">The workflow document whose metadata editability is being checked. Must not be null.</param>
		/// <param name="configuration">The application configuration used to evaluate editing rules and permissions. Must not be null.</param>
		/// <param name="sessionInfo">Information about the current user session, including user identity and ownership details. Must not be
		/// null.</param>
		/// <param name="pristup">Access control details for the current user, including role and permission flags. Must not be null.</param>
		/// <returns>true if the current user is permitted to edit the document's metadata under the provided context; otherwise,
		/// false.</returns>
		/// <exception cref="GArgumentNullException">Thrown if any of the dokument, pristup, configuration, or sessionInfo parameters is null.</exception>
		public static bool LzeEditovatVlastnosti(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup)
		{
		    if (dokument == null || pristup == null || configuration == null || sessionInfo == null)
		    {
		        throw new GArgumentNullException(32150209, 32150001, GThisAssembly.Assembly, Array.Empty<object>());
		    }

		    GInt16 dokumentTyp_ag = dokument?.typ_ag;
		    GInt16 dokumentS_schval = dokument?.s_schval;
		    if (dokumentTyp_ag == null || dokumentTyp_ag.IsNull || dokumentS_schval == null || dokumentS_schval.IsNull)
		    {
		        // Missing agenda type or approval state is logged and denied rather than thrown.
		        Log.Warn(() => "GWflspidStaticService:LzeEditovatVlastnosti - Cannot resolve permission. (dokumentTyp_ag={0},dokumentS_schval={1})", () => dokumentTyp_ag,
		            () => dokumentS_schval);
		        return false;
		    }
		    int databaseParameter = configuration.GetDatabaseParameter("ssl_vla_cizi", 0);
			string databaseParameter1 = configuration.GetDatabaseParameter("gin_zakedivla");
			bool agendaNevyloucena = true;
			string vylouceneAgendy = databaseParameter1.Trim();
			// "gin_zakedivla" lists excluded agenda types separated by commas. A trailing comma is
			// appended to both the list and the value, and spaces are stripped before the lookup.
			// For example, " 3, 7" becomes "3,7,", and agenda type 7 is searched as "7,", is
			// found, and is excluded.
			if (!(vylouceneAgendy == ""))
			{
				string vylouceneAgendyCarka = vylouceneAgendy + ",";
				vylouceneAgendyCarka = vylouceneAgendyCarka.Replace(" ", "");
				string typAg = dokumentTyp_ag.Value.ToString();
				string typAgCarka = typAg + ",";
				if (vylouceneAgendyCarka.IndexOf(typAgCarka) != -1)
					agendaNevyloucena = false;
			}
			// && binds tighter than ||: an approval state of 0 is always editable, 1 only when the
			// agenda type is not excluded, and any other value denies.
			bool povoleno = dokumentS_schval.Value == 0 || dokumentS_schval.Value == 1 && agendaNevyloucena;
			// & does not short-circuit, so the ownership check runs even when the result is
			// already false.
			povoleno = povoleno & LzeKartuCist(pristup) & (databaseParameter == 1 || GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo));
			// Active work must also be enabled by parameter, or everything above is overridden
			// with false.
			return GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration) & povoleno;
		}
		/// <summary>
		/// Determines whether the specified document's metadata can be edited, using the permissions read from the
		/// document service.
		/// </summary>
		/// <remarks>The permission is read together with the document. If it cannot be obtained, access is denied.</remarks>
		/// <param name="ixp">The unique identifier of the document to check. Cannot be null or empty.</param>
		/// <param name="appLogic">The application logic interface used to retrieve document and permission details. Cannot be null.</param>
		/// <returns>A Telvovio.General.ApplicationInterface.GPermission value indicating whether the user is allowed to edit the
		/// document's metadata. Returns GPermission.Deny if the permission cannot be obtained.</returns>
		/// <exception cref="GArgumentNullException">Thrown if ixp is null or white space, or appLogic is null.</exception>
		public static GPermission LzeEditovatVlastnosti(GString ixp, GAppLogic appLogic)
		{
			if (ixp == null || ixp.IsNullOrWhiteSpace || appLogic == null)
				throw new GArgumentNullException(32150392, 32150001, GThisAssembly.Assembly, Array.Empty<object>());
			GWflspidService wflspidService = appLogic.CreateServer<GWflspidService>((IDictionary<string, string>) null);
			GServiceReadRequest<GDokumentWflReadRequestDto> readRequest = new GServiceReadRequest<GDokumentWflReadRequestDto>(new GDokumentWflReadRequestDto(ixp));
			// The permission flag is taken from the document read with these fragments, not
			// computed here.
			readRequest.Fragments = new string[3]{ "WFLSIXP", "WFLSPID", "PERMISSIONS_ACTIONS" };
			GServiceReadResponse<GWflspidDto> readResponse = wflspidService.Read(readRequest, false);
			bool? lzeEditovat;
			if ((object) readResponse == null)
			{
				lzeEditovat = new bool?();
			}
			else
			{
				GWflspidDto data = readResponse.Data;
				lzeEditovat = data == null ? new bool?() : data.Permissions?.LzeEditovatVlastnosti.Value;
			}
			// A null response, null data or missing Permissions all fall back to Deny.
			return (GPermission)(lzeEditovat ?? (bool)GPermission.Deny);
		}
		/// <summary>
		/// Attempts to determine whether the specified document's metadata can be edited, and returns the result along
		/// with any error information.
		/// </summary>
		/// <remarks>Use this method to check document metadata editing permissions in a way that reports a denied
		/// permission through operationResultError.</remarks>
		/// <param name="ixp">The unique identifier of the document to check for metadata editing permission.</param>
		/// <param name="appLogic">The application logic interface used to retrieve document permission information.</param>
		/// <param name="operationResultError">When this method returns, contains detailed error information if the permission is not granted;
		/// otherwise, null.</param>
		/// <param name="throwException">Determines whether a denied permission is reported by throwing an exception.</param>
		/// <returns>true if the document metadata can be edited; otherwise, false.</returns>
		public static bool TryPermissionLzeEditovatVlastnosti(
	GString ixp,
	GAppLogic appLogic,
	out GGroupResultItem operationResultError,
	bool throwException)
		{
			GString identifikator = ixp;
			// A denied permission is passed to TryPermission together with the resource text,
			// which reports it through operationResultError or an exception, depending on
			// throwException.
			GPermission permission = GWflspidStaticService.LzeEditovatVlastnosti(ixp, appLogic);
			string resourceText = GResources.GetResourceText(GThisAssembly.Assembly, 32150035, true);
			bool throwException1 = throwException;
			return TryPermission(identifikator, permission, resourceText, out operationResultError, throwException1);
		}
		/// <summary>
		/// Determines whether the document type for the specified document can be edited by the current user based on
		/// application configuration, session, access rights, and document state.
		/// </summary>
		/// <remarks>Use this method to enforce document type editing rules in custom document management
		/// workflows. The decision considers configuration parameters, agenda type, document status, and
		/// current user permissions. If the document is specified but its status fields are not, the method returns false and
		/// logs a warning.</remarks>
		/// <param name="dokument">The document whose document type edit permissions are being evaluated. Can be null if only access rights are
		/// checked.</param>
		/// <param name="configuration">The application configuration used to determine editing rules and exclusions. Must not be null.</param>
		/// <param name="sessionInfo">Information about the current user session, used to assess user-specific permissions. Must not be null.</param>
		/// <param name="pristup">Access rights information for the current user, including standard and designer access levels. Must not be null.</param>
		/// <param name="applicationInfo">Information about the running application, including mode of operation. Must not be null.</param>
		/// <returns>true if the document type can be edited by the current user; otherwise, false.</returns>
		/// <exception cref="GArgumentNullException">Thrown if any of the pristup, configuration, sessionInfo, or applicationInfo parameters is null.</exception>
		public static bool LzeEditovatTypDokumentu(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup, IGApplicationInfo applicationInfo)
		{
		    if (pristup == null || configuration == null || sessionInfo == null || applicationInfo == null)
		    {
		        throw new GArgumentNullException(32150210, 32150001, GThisAssembly.Assembly, Array.Empty<object>());
		    }

		    // Unlike the other checks, this one accepts a null document. Its status fields are
		    // validated only when a document is present.
		    bool jeDokument = dokument != null;
			GWflcstpEnum dokumentStav_pis = dokument?.stav_pis;
		    GInt16 dokumentTyp_ag = dokument?.typ_ag;

            if (jeDokument)
		    {
		        if (dokumentStav_pis == null || dokumentStav_pis.IsNull || dokumentTyp_ag == null || dokumentTyp_ag.IsNull)
		        {
		            Log.Warn(() => "GWflspidStaticService:LzeEditovatTypDokumentu - Cannot resolve permission. (dokumentStav_pis={0},dokumentTyp_ag={1})", () => dokumentStav_pis,
		                () => dokumentTyp_ag);
		            return false;
                }
		    }

			GLzeEditacniRezimEnum.Enum index = LzeEditovat(dokument, configuration, sessionInfo, pristup, applicationInfo).Value;
			bool neurcenyTypUzavren = configuration.GetDatabaseParameter("ssl_typd_neurpo", 1) == 1;
			// Without a document the edit mode is not consulted; with one, it must be None or
			// LeVse. The agenda type must pass PratelskaAgendaWflTest in both cases.
			bool pratelskaAgendaARezim = IGWflCommon.PratelskaAgendaWflTest(dokumentTyp_ag.Value) && (!jeDokument || jeDokument && (index == GLzeEditacniRezimEnum.Enum.None || index == GLzeEditacniRezimEnum.Enum.LeVse));
			bool aktivniStav = dokumentStav_pis.Value == GWflcstpEnum.Enum.WflcstpNova || dokumentStav_pis.Value == GWflcstpEnum.Enum.WflcstpSchvalovana || dokumentStav_pis.Value == GWflcstpEnum.Enum.WflcstpVyrizovana;
			// && binds tighter than ||: a finished document needs closed-metadata editing enabled,
			// while an active document that is not in draft qualifies on its own.
			bool uzavrenyNeboAktivniVeSpi = dokumentStav_pis.Value == GWflcstpEnum.Enum.WflcstpHotova && JePovolenaEditaceMetadatUzavrenych(dokument, configuration, sessionInfo) || JeAktivniVeSpiANeniVNavrhu(dokument, configuration, sessionInfo, applicationInfo);
			// With a document, the type is editable either in the Nova, Schvalovana or Vyrizovana
			// states, or on the path above when the type is still TypPisNeurceno and
			// ssl_typd_neurpo is not 1. The default of 1 closes that second path.
			bool stavPovoleny = !jeDokument || jeDokument && (aktivniStav || uzavrenyNeboAktivniVeSpi && dokument.ixs_typ != null && !dokument.ixs_typ.IsNull && dokument.ixs_typ == IGWflCommon.TypPisNeurceno && !neurcenyTypUzavren);
			return GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration) & pratelskaAgendaARezim & stavPovoleny;
		}
	
        /// <summary>
        /// Determines whether the specified document's received date can be edited based on its current status,
        /// registration state, and user permissions.
        /// </summary>
        /// <remarks>Use this method to enforce business rules for received date editing in workflow applications.
        /// The decision considers both the document's state and the user's access rights, as defined by the application
        /// configuration.</remarks>
        /// <param name="dokument">The workflow document whose received date edit permissions are being evaluated. Cannot be null.</param>
        /// <param name="configuration">The application configuration containing parameters that affect document editing behavior. Cannot be null.</param>
        /// <param name="sessionInfo">Information about the current user session, used to assess the user's editing rights. Cannot be null.</param>
        /// <param name="pristup">Access control details for the current user, used to determine available editing operations. Cannot be null.</param>
        /// <param name="applicationInfo">Information about the application instance, including its operating mode. Cannot be null.</param>
        /// <returns>true if the received date can be edited by the current user under the current document and configuration
        /// state; otherwise, false.</returns>
        /// <exception cref="GArgumentNullException">Thrown if any of dokument, pristup, configuration, sessionInfo, or applicationInfo is null.</exception>
        public static bool LzeEditovatDatumPodani(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup, IGApplicationInfo applicationInfo)
		{
		    if (dokument == null || pristup == null || configuration == null || sessionInfo == null || applicationInfo == null)
		    {
		        throw new GArgumentNullException(32150212, 32150001, GThisAssembly.Assembly, Array.Empty<object>());
		    }

		    GInt16 dokumentStavPisSpis = dokument?.StavPisSpis;
		    GWflcpriEnum dokumentPriz_spis = dokument?.priz_spis;
		    GWflcstpEnum dokumentStav_pis = dokument?.stav_pis;
		    // Any missing status field is logged and denied.
		    if (dokumentStavPisSpis == null || dokumentStavPisSpis.IsNull || dokumentPriz_spis == null || dokumentPriz_spis.IsNull || dokumentStav_pis == null || dokumentStav_pis.IsNull)
		    {
		        Log.Warn(() => "GWflspidStaticService:LzeEditovatDatumPodani - Cannot resolve permission. (dokumentStavPisSpis={0},dokumentPriz_spis={1},dokumentStav_pis={2})", () => dokumentStavPisSpis,
		            () => dokumentPriz_spis, () => dokumentStav_pis);
		        return false;
		    }

		    GLzeEditacniRezimEnum.Enum index = LzeEditovat(dokument, configuration, sessionInfo, pristup, applicationInfo).Value;
		    int databaseParameter = configuration.GetDatabaseParameter("gin_pod_zmedatp", 1);
		    // Not taken over is enough on its own. A taken-over document must be in an active
		    // state with StavPisSpis equal to 10.
		    bool neprevzat = dokumentPriz_spis.Value == GWflcpriEnum.Enum.WflcpriNeprevzat;
		    bool prevzatVAktivnimStavu = dokumentPriz_spis.Value == GWflcpriEnum.Enum.WflcpriPrevzat && (dokumentStav_pis.Value == GWflcstpEnum.Enum.WflcstpNova || dokumentStav_pis.Value == GWflcstpEnum.Enum.WflcstpSchvalovana || dokumentStav_pis.Value == GWflcstpEnum.Enum.WflcstpVyrizovana) && dokumentStavPisSpis.Value == 10;
			// Only gin_pod_zmedatp == 2 with edit mode None allows the edit, so the default value
			// of 1 denies.
			return databaseParameter == 2 && index == GLzeEditacniRezimEnum.Enum.None && (neprevzat | prevzatVAktivnimStavu);
		}

		/// <summary>
		/// Decides whether the filing date can be changed during submission. This applies only to a
		/// document whose reference number is not yet received, and it needs gin_pod_zmedatp to be
		/// nonzero.
		/// </summary>
		public static bool LzeEditovatDatumPodaniPriPodani(IGWflspidDto dokument, IGConfiguration configuration)
		{
		    if (dokument == null || configuration == null)
		    {
		        throw new GArgumentNullException(32150213, 32150001, GThisAssembly.Assembly, Array.Empty<object>());
		    }

		    GWflcpcjEnum dokumentPriz_cj = dokument?.priz_cj;
		    if (dokumentPriz_cj == null || dokumentPriz_cj.IsNull)
		    {
		        Log.Warn(() => "GWflspidStaticService:LzeEditovatDatumPodaniPriPodani - Cannot resolve permission. (dokumentPriz_cj={0})", () => dokumentPriz_cj);
		        return false;
            }
            // Here any nonzero gin_pod_zmedatp, including the default 1, allows the change;
            // LzeEditovatDatumPodani requires exactly 2.
            return configuration.GetDatabaseParameter("gin_pod_zmedatp", 1) != 0 && dokument.priz_cj.Value == GWflcpcjEnum.Enum.WflcpcjNeprijat;
		}
		/// <summary>
		/// Determines whether the planned SPIS and planned SPIS sign fields of a document can be edited, based on the
		/// document's status, edit mode, and configuration.
		/// </summary>
		/// <remarks>Use this method to enforce business rules for editing SPIS and SPIS sign fields in workflow
		/// documents. The decision considers the edit mode resolved for the document, its state, and whether it has been taken over.</remarks>
		/// <param name="dokument">The workflow document containing the fields to evaluate for editing eligibility. Cannot be null.</param>
		/// <param name="configuration">The current application configuration used to determine editing permissions. Cannot be null.</param>
		/// <param name="sessionInfo">Information about the current user session, including ownership and access rights. Cannot be null.</param>
		/// <param name="pristup">Access control information for the current user, including role-based permissions. Cannot be null.</param>
		/// <param name="applicationInfo">Information about the running application instance, including its operating mode. Cannot be null.</param>
		/// <returns>true if the planned SPIS and planned SPIS sign fields can be edited according to business rules and user
		/// permissions; otherwise, false.</returns>
		/// <exception cref="GArgumentNullException">Thrown if any of the dokument, pristup, configuration, sessionInfo, or applicationInfo parameters is
		/// null.</exception>
		public static bool LzeEditovatSpisPlanAZnak(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup, IGApplicationInfo applicationInfo)
		{
		    if (dokument == null || pristup == null || configuration == null || sessionInfo == null || applicationInfo == null)
		    {
		        throw new GArgumentNullException(32150214, 32150001, GThisAssembly.Assembly, Array.Empty<object>());
		    }

		    GWflcstpEnum dokumentStav_pis = dokument?.stav_pis;
		    GWflcpriEnum dokumentPriz_spis = dokument?.priz_spis;
		    if (dokumentStav_pis == null || dokumentStav_pis.IsNull || dokumentPriz_spis == null || dokumentPriz_spis.IsNull)
		    {
		        Log.Warn(() => "GWflspidStaticService:LzeEditovatSpisPlanAZnak - Cannot resolve permission. (dokumentStav_pis={0},dokumentPriz_spis={1})", () => dokumentStav_pis,
		            () => dokumentPriz_spis);
		        return false;
            }
		    GLzeEditacniRezimEnum.Enum index = LzeEditovat(dokument, configuration, sessionInfo, pristup, applicationInfo).Value;
			int databaseParameter = configuration.GetDatabaseParameter("ssl_editspzndvs", 0);
			bool aktivniStav = dokumentStav_pis.Value == GWflcstpEnum.Enum.WflcstpNova || dokumentStav_pis.Value == GWflcstpEnum.Enum.WflcstpSchvalovana || dokumentStav_pis.Value == GWflcstpEnum.Enum.WflcstpVyrizovana;
			bool povoleno;
			// & binds tighter than ||: edit mode None requires an active state, while LeVse passes
			// regardless of state.
			if (index == GLzeEditacniRezimEnum.Enum.None & aktivniStav || index == GLzeEditacniRezimEnum.Enum.LeVse)
				povoleno = databaseParameter != 0 || dokumentPriz_spis.Value != GWflcpriEnum.Enum.WflcpriNeprevzat;
			else
				povoleno = false;
			return povoleno;
		}
		/// <summary>
		/// Determines whether the planned SPIS and planned SPIS sign fields can be edited for the
		/// specified document, using the permissions read from the document service.
		/// </summary>
		/// <remarks>The permission is read together with the document's action and field permissions. If it cannot be
		/// obtained, access is denied.</remarks>
		/// <param name="ixp">The unique identifier of the workflow document to check. Cannot be null or empty.</param>
		/// <param name="appLogic">The application logic interface used to retrieve document and permission information. Cannot be null.</param>
		/// <returns>A GPermission value indicating whether editing of the planned SPIS and planned SPIS sign fields is permitted.
		/// Returns GPermission.Deny if the permission cannot be obtained.</returns>
		/// <exception cref="GArgumentNullException">Thrown if ixp is null or white space, or appLogic is null.</exception>
		public static GPermission LzeEditovatSpisPlanAZnak(GString ixp, GAppLogic appLogic)
		{
			if (ixp == null || ixp.IsNullOrWhiteSpace || appLogic == null)
				throw new GArgumentNullException(32150388, 32150001, GThisAssembly.Assembly, Array.Empty<object>());
			GWflspidService wflspidService = appLogic.CreateServer<GWflspidService>((IDictionary<string, string>) null);
			GServiceReadRequest<GDokumentWflReadRequestDto> readRequest = new GServiceReadRequest<GDokumentWflReadRequestDto>(new GDokumentWflReadRequestDto(ixp));
			readRequest.Fragments = new string[4]{ "WFLSIXP", "WFLSPID", "PERMISSIONS_ACTIONS", "PERMISSIONS_FIELDS" };
			GServiceReadResponse<GWflspidDto> readResponse = wflspidService.Read(readRequest, false);
			bool? lzeEditovat;
			if ((object) readResponse == null)
			{
				lzeEditovat = new bool?();
			}
			else
			{
				GWflspidDto data = readResponse.Data;
				lzeEditovat = data == null ? new bool?() : data.Permissions?.LzeEditovatSpisPlanAZnak.Value;
			}
			// A missing response, missing data or missing Permissions all fall back to Deny.
			return (GPermission)(lzeEditovat ?? (bool)GPermission.Deny);
		}
	}
}
