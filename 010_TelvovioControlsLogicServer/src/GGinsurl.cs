/*
 * Lists the modules a user may open and builds URLs that open a detail in one of them. The module
 * list comes from GetSelectQuery. Depending on the start mode, that query is either a
 * direct-function query or its union with a second query joined through ginvzas. The rows fill
 * SeznamFazi and become GModuleDto items sorted by faze. CreateOpenDetailUrl first resolves a
 * target faze through FindTargetApplication. It then searches the module list for that faze, or
 * for the allowed ones, and turns the first module URL into an OpenDetail command URL. Every entry
 * point goes through RunService, and only the explicit interface implementations run in a fresh
 * context with their own commit or rollback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using Telvovio.ControlsLogic.Interface;
//using Telvovio.Database; // namespace declared by no part
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.ControlsLogic.Server
{
	public class GGinsurl : GAppLogic, IGGinsurl, ELDENIAServerGenerator482
	{
		#region Public Methods

		public GServiceListResponse<GModuleDto> Trans_Commit_List(GServiceListRequest<GModuleFilterEnum> rq)
		{
			// This resolves to the public GetData overload with newTransaction left false, so the
			// data is read inside this call's own context rather than a new one.
			return new GServiceListResponse<GModuleDto> { Data = GetData(rq.Filters) };
		}

		public IList<GModuleDto> Trans_Commit_GetData(params GFilter<GModuleFilterEnum>[] filters)
		{
			// Rows whose faze equals this value are skipped. A null faze never matches, so it
			// reaches the mapping below and shows the placeholder text.
			var disctinctFaze = new List<string> { "GWASLG05" };
			var itemsList = new List<GModuleDto>(10);

			var query = GetSelectQuery();
			Log.Debug($"query: {query.ToString()}");

			var rows = new SeznamFaziDataSet();
			FillDataTable(rows.SeznamFazi, query);
			foreach (var row in rows.SeznamFazi)
			{
				if (!disctinctFaze.Contains(row.faze))
				{
					var item = new GModuleDto
					{
						faze = row.faze == null ? "Nevyplněno" : row.faze.ToString(),
						description = row.faze_txt == null ? "Nevyplněno" : row.faze_txt.ToString(),
						namedByUser = row.nazev == null ? "Nevyplněno" : row.nazev.ToString(),
						url = row.url,
						representedName = row.representedName
					};
					itemsList.Add(item);
				}
			}
			// Items are sorted by faze before the client filters are applied. Callers that take
			// the first match therefore get the lowest faze value.
			return ApplyClientFilter(itemsList.OrderBy(m => m.faze).ToList(), filters);
		}

		public string Trans_Commit_CreateErrorLinkUrl(IGExternalLogicJournalID journalID)
		{
			// The request has no typAg or faze, so FindTargetApplication resolves them from the
			// three ixx values. The result is then limited to the two listed faze values, and
			// Profile carries the login database into the URL query.
			return Trans_Commit_CreateOpenDetailUrl(new GPrepareSessionRequestDto
			{
				ixx1 = "10280",
				ixx2 = journalID.SerialID.ToString(),
				ixx3 = new GString(journalID.RequestID),
			}, new GString[] { "GWAADM05", "GWAADX05" }, new Dictionary<string, string>
			{
				{ "Profile", LoginInfo.Database }
			});
		}

		public string Trans_Commit_CreateOpenDetailUrl(GPrepareSessionRequestDto request, GString[] allowedFaze = null, Dictionary<string, string> extraData = null)
		{
			// Validation runs before the request values are copied into the session.
			request.Validate();
			var session = new GPreparedSessionDto
			{
				ixx1 = request.ixx1,
				ixx2 = request.ixx2,
				ixx3 = request.ixx3,
				typAg = request.typAg,
				faze = request.faze,
				parameters = new Dictionary<string, string>()
			};

			// This fills typAg and faze on the session in place. Afterwards faze is set, falling
			// back to the current application's faze when it was missing or not 8 characters long.
			FindTargetApplication(session);

			// This check only applies when a non-empty allow-list is given. A resolved faze
			// outside the list is cleared, so the search falls back to the whole allowed set.
			if (allowedFaze?.Length > 0 && Array.IndexOf(allowedFaze, session.faze.BaseValueTrimmed) < 0)
			{
				session.faze.Value = null;
			}

			// need to ban current application completely (when back from logout)
			// faze needs to be cleared - back to top app
			if (session.faze.BaseValueTrimmed == ApplicationInfo.Faze.BaseValueTrimmed && !request.banCurrentApp.IsBlank() && request.banCurrentApp.Value)
			{
				session.faze = null;
			}

			// After this point there are three cases. A set faze searches for that exact faze. A
			// cleared faze with an allow-list searches the list. Otherwise no search is possible,
			// and the method throws or returns null depending on noAppFail.
			var searchCriterias = new List<GFilter<GModuleFilterEnum>>();
			if (!session.faze.IsBlank())
			{
				searchCriterias.Add(GModuleFilterEnum.faze.FilterEqual(session.faze));
			}
			else if (allowedFaze != null)
			{
				searchCriterias.Add(GModuleFilterEnum.faze.FilterIn(allowedFaze));
			}
			else
			{
				if (!request.noAppFail.IsBlank() && request.noAppFail.Value)
				{
					throw new GNonFatalException(31700001, 31750001, ThisAssembly);
				}
				return null;
			}
			// This calls the Trans_ method directly, so the lookup shares the caller's
			// transaction. Modules without a URL are dropped because a command URL cannot be built
			// from them.
			var modules = Trans_Commit_GetData(searchCriterias.ToArray()).Where(it => it.url != null);


			if (modules.Any())
			{
				// The caller's extraData is copied rather than modified. Any ixx1, ixx2 or ixx3
				// keys set below override entries of the same name from it.
				var commandUrlData = extraData != null ? new Dictionary<string, string>(extraData) : new Dictionary<string, string>();
				if (!session.ixx1.HasNullOrEmptyValue())
				{
					commandUrlData["ixx1"] = session.ixx1;
				}
				if (!session.ixx2.HasNullOrEmptyValue())
				{
					commandUrlData["ixx2"] = session.ixx2;
				}
				if (!session.ixx3.HasNullOrEmptyValue())
				{
					commandUrlData["ixx3"] = session.ixx3;
				}
				// For example, if the allow-list holds two faze values and both have URLs, the one
				// sorting first by faze is used.
				return CreateCommandUrl(modules.FirstOrDefault().url, "OpenDetail", commandUrlData);
			}

			// Reached when the search found no module with a URL. This exception differs from the
			// one raised when no faze could be searched for.
			if (!request.noAppFail.IsBlank() && request.noAppFail.Value)
			{
				throw new GNonFatalException(31700002, 31750001, ThisAssembly);
			}
			return null;
		}
		#endregion

		#region Data Access methods

		private static Assembly ThisAssembly => typeof(GGinsurl).Assembly;

		private AppStartType GetTypeOfStartApplication(string slgMode)
		{
			// Only the mode "dle_prihlaseni" takes the start type from the login. Here Rezim 4
			// maps to FunctionChoose and any other value is cast directly. A cast value that
			// GetSelectQuery's switch does not list makes that method return null.
			var appOpenType = AppStartType.FunctionChoose;
			if (slgMode == "dle_prihlaseni")
			{
				appOpenType = LoginInfo.Rezim == 4 ? AppStartType.FunctionChoose : (AppStartType)LoginInfo.Rezim.ToInt32();
			}
			return appOpenType;
		}

		private GSelectBuilder GetSelectQuery()
		{
			// A missing slg_rezim parameter defaults to "dle_prihlaseni", so the login's Rezim
			// decides the query.
			var slgRezim = Configuration.GetDatabaseParameter("slg_rezim", "dle_prihlaseni");

			var idFunctionMisto = ((GString)SessionInfo.IxsFun).Trim();
			var licence = ((GString)SessionInfo.LicAdr).Trim();
			var userId = ((GString)SessionInfo.IxsRef).Trim();

			Log.Debug($"slg_rezim: {slgRezim}");
			Log.Debug($"idFunkcniMisto: {idFunctionMisto}");
			Log.Debug($"licence: {licence}");
			Log.Debug($"userId: {userId}");
			// When gin_time_platn is 0 (the default), the date-validity conditions are left out of
			// both queries.
			var timePlatn = Configuration.GetDatabaseParameter("gin_time_platn", 0);

			switch (GetTypeOfStartApplication(slgRezim))
			{
				case AppStartType.DirectlyApplication:
					return GetSelectWhere_Funkce(timePlatn, userId, idFunctionMisto, licence);
				case AppStartType.AutoFunctionStart:
				case AppStartType.AutoFunctionStartLocked:
				case AppStartType.FunctionChoose:
					return GetSelectWhere_Mix(timePlatn, userId, idFunctionMisto, licence);
				default:
					return null;
			}
		}

		private GSelectBuilder GetSelectWhere_Funkce(int timePlatn, GString userId, GString ixsFun, GString licence)
		{
			GInt16 aktivita = 100;

			var sb = new GSelectBuilder();
			// The empty representedName column keeps this select's columns in line with
			// GetSelectWhere_Zastup, whose fourth column is ginvzas.nazev_rf, so the two can be
			// combined by Union. Every joined table must have aktivita 100. The ginvinu.lic
			// condition accepts either the session licence or '0000', passed as a ready-made list.
			// Doubling quotes keeps a licence containing an apostrophe inside its literal.
			sb.Distinct().Add("gincfaz.faze").Add("gincfaz.faze_txt").Add("ginsurl.url").Add("'' AS representedName")
		.From("vas.ginsref", "ginsref")
		.LeftJoin("vas.ginsfun", "ginsfun.ixs_ref = ginsref.ixs_ref", "ginsfun")
		.LeftJoin("vas.ginvusr", "ginvusr.ixs_fun = ginsfun.ixs_fun", "ginvusr")
		.LeftJoin("vas.ginsorj", "ginsorj.ixs_orj = ginsfun.ixs_orj", "ginsorj")
		.LeftJoin("vas.ginsusr", "ginsusr.ixs_usr = ginvusr.ixs_usr", "ginsusr")
		.LeftJoin("vas.ginvinu", "ginvinu.ixs_usr = ginsusr.ixs_usr", "ginvinu")
		.LeftJoin("vas.ginsins", "ginsins.ixs_ins = ginvinu.ixs_ins", "ginsins")
		.LeftJoin("vas.ginspod", "ginspod.ixs_su = ginsfun.ixs_su", "ginspod")
		.LeftJoin("vas.gincfaz", "gincfaz.faze = ginsins.faze", "gincfaz")
		.LeftJoin("vas.ginsurl", "ginsurl.faze = gincfaz.faze", "ginsurl")
		.Where("ginsref.ixs_ref", OperatorEnum.Equals, userId)
		.Where("ginsfun.ixs_fun", OperatorEnum.Equals, ixsFun)
		.Where("ginspod.lic_adr", OperatorEnum.Equals, licence)
		.Where("ginvinu.lic", OperatorEnum.As, new GString($"'{EscapeSqlLiteral(licence)}', '0000'"))
		.Where("ginsurl.url", OperatorEnum.Different, new GString(" "))
		.Where("ginsurl.aktivita", OperatorEnum.Equals, aktivita)
		.Where("ginsref.aktivita", OperatorEnum.Equals, aktivita)
		.Where("ginsfun.aktivita", OperatorEnum.Equals, aktivita)
		.Where("ginsusr.aktivita", OperatorEnum.Equals, aktivita)
		.Where("ginvusr.aktivita", OperatorEnum.Equals, aktivita)
		.Where("ginvinu.aktivita", OperatorEnum.Equals, aktivita)
		.Where("ginsins.aktivita", OperatorEnum.Equals, aktivita)
		.Where("ginspod.aktivita", OperatorEnum.Equals, aktivita)
		.Where("ginsorj.aktivita", OperatorEnum.Equals, aktivita);
			// When time validity is on, the current database date must lie between dat_od and
			// dat_do of each dated table.
			if (timePlatn != 0)
			{
				var sysdateFormula = DBConst.Sysdate;

				sb.Where($"{sysdateFormula} BETWEEN ginsorj.dat_od AND ginsorj.dat_do")
				  .Where($"{sysdateFormula} BETWEEN ginsfun.dat_od AND ginsfun.dat_do")
				  .Where($"{sysdateFormula} BETWEEN ginsusr.dat_od AND ginsusr.dat_do")
				  .Where($"{sysdateFormula} BETWEEN ginsins.dat_od AND ginsins.dat_do")
				  .Where($"{sysdateFormula} BETWEEN ginspod.dat_od AND ginspod.dat_do");
			}
			return sb;
		}

		private GSelectBuilder GetSelectWhere_Zastup(int timePlatn, GString userId, GString ixsFun, GString licence)
		{
			GInt16 aktivita = 100;

			// When gin_akt_su is nonzero, rows with ginspod.aktivita 500 are accepted as well as
			// 100.
			var gin_akt_su = Configuration.GetDatabaseParameter("gin_akt_su", 0);

			var sb = new GSelectBuilder();
			// This query starts from the user's ginvzas rows and takes the function from there
			// instead of from ginsfun.ixs_ref. The last condition drops any faze listed in
			// ginvzas.mimo_faze. REPLACE removes the faze from that text, and only an unchanged
			// text yields a non-null CASE. For example, with mimo_faze "AAAAAAAABBBBBBBB", faze
			// "BBBBBBBB" is excluded while "CCCCCCCC" is kept.
			sb.Add("gincfaz.faze").Add("gincfaz.faze_txt").Add("ginsurl.url").Add("ginvzas.nazev_rf", "representedName")
		.From("vas.ginsref", "ginsref")
		.LeftJoin("vas.ginvzas", "ginvzas.ixs_ref = ginsref.ixs_ref", "ginvzas")
		.LeftJoin("vas.ginsfun", "ginsfun.ixs_fun = ginvzas.ixs_fun", "ginsfun")
		.LeftJoin("vas.ginvusr", "ginvusr.ixs_fun = ginsfun.ixs_fun", "ginvusr")
		.LeftJoin("vas.ginvinu", "ginvinu.ixs_usr = ginvusr.ixs_usr", "ginvinu")
		.LeftJoin("vas.ginsins", "ginsins.ixs_ins = ginvinu.ixs_ins", "ginsins")
		.LeftJoin("vas.ginsorj", "ginsorj.ixs_orj = ginsfun.ixs_orj", "ginsorj")
		.LeftJoin("vas.ginsusr", "ginsusr.ixs_usr = ginvinu.ixs_usr", "ginsusr")
		.LeftJoin("vas.ginspod", "ginspod.ixs_su = ginsfun.ixs_su", "ginspod")
		.LeftJoin("vas.gincfaz", "gincfaz.faze = ginsins.faze", "gincfaz")
		.LeftJoin("vas.ginsurl", "ginsurl.faze = gincfaz.faze", "ginsurl")
		.Where("ginsref.ixs_ref", OperatorEnum.Equals, userId)
		.Where("ginsfun.ixs_fun", OperatorEnum.Equals, ixsFun)
		.Where("ginspod.lic_adr", OperatorEnum.Equals, licence)
		.Where("ginsurl.url", OperatorEnum.Different, new GString(" "))
		.Where("ginvinu.lic", OperatorEnum.As, new GString($"'{EscapeSqlLiteral(licence)}', '0000'"))
		.Where("ginspod.aktivita", OperatorEnum.As, new GString(gin_akt_su == 0 ? "100" : "100, 500"))
		.Where("ginsfun.aktivita", OperatorEnum.Equals, aktivita)
		.Where("ginsorj.aktivita", OperatorEnum.Equals, aktivita)
		.Where("ginsusr.aktivita", OperatorEnum.Equals, aktivita)
		.Where("ginvusr.aktivita", OperatorEnum.Equals, aktivita)
		.Where("ginsins.aktivita", OperatorEnum.Equals, aktivita)
		.Where("ginvzas.aktivita", OperatorEnum.Equals, aktivita)
		.Where("ginvinu.aktivita", OperatorEnum.Equals, aktivita)
		.Where("gincfaz.aktivita", OperatorEnum.Equals, aktivita)
		.Where("CASE WHEN REPLACE(ginvzas.mimo_faze, gincfaz.faze, '') = ginvzas.mimo_faze THEN gincfaz.faze END IS NOT NULL");
			if (timePlatn != 0)
			{
				var sysdateFormula = DBConst.Sysdate;

				sb.Where($"{sysdateFormula} BETWEEN ginsorj.dat_od AND ginsorj.dat_do")
				  .Where($"{sysdateFormula} BETWEEN ginvzas.dat_od AND ginvzas.dat_do")
				  .Where($"{sysdateFormula} BETWEEN ginsfun.dat_od AND ginsfun.dat_do")
				  .Where($"{sysdateFormula} BETWEEN ginsusr.dat_od AND ginsusr.dat_do")
				  .Where($"{sysdateFormula} BETWEEN ginsins.dat_od AND ginsins.dat_do")
				  .Where($"{sysdateFormula} BETWEEN ginspod.dat_od AND ginspod.dat_do");
			}
			return sb;
		}

		private GSelectBuilder GetSelectWhere_Mix(int timePlatn, GString user, GString ixsFun, GString licence)
		{
			var sb1 = GetSelectWhere_Funkce(timePlatn, user, ixsFun, licence);
			var sb2 = GetSelectWhere_Zastup(timePlatn, user, ixsFun, licence);
			// Both queries use the same user, function, licence and time setting. Their rows are
			// combined into one result.
			return sb1.Union(sb2);
		}

		private static string EscapeSqlLiteral(GString value)
		{
			return value?.ToString()?.Replace("'", "''");
		}
		#endregion

		#region Support methods

		private GString FindTargetApplication(GPreparedSessionDto session)
		{
			// Each step fills a value only when it is still blank. In this way, values that the
			// caller supplied always take precedence over looked-up ones.
			if (session.typAg.IsBlank() && !session.ixx1.IsBlank())
			{
				session.typAg = SharedLogic.FindTargetAgenda(session.ixx1, session.ixx2, session.ixx3);
			}
			if (session.faze.IsBlank() && !session.typAg.IsBlank())
			{
				session.faze = SharedLogic.FindTargetApplication(session.typAg);
			}
			// The length check uses the untrimmed BaseValue, so any faze that is not exactly 8
			// characters is replaced by the current application's faze.
			if (session.faze.IsBlank() || session.faze.BaseValue.Length != 8)
			{
				session.faze = new GString(ApplicationInfo.Faze.BaseValueTrimmed);
			}
			return session.faze;
		}
		#endregion

		#region Helper methods

		private string CreateCommandUrl(string url, string commandName, Dictionary<string, string> data)
		{
			// Keep only the path of the url and replace its query with the command followed by the data
			var uriBuilder = new UriBuilder(url);
			// Only the scheme, authority and path are kept. The query and fragment of the stored
			// URL are dropped.
			var uriBase = new UriBuilder(uriBuilder.Uri.GetLeftPart(UriPartial.Path));
			var dat = data.ToList();
			// The command is always the first parameter, under "c", followed by the data in
			// dictionary order, form-encoded. For example, a URL with path /app/page and query x=1
			// becomes /app/page?c=OpenDetail&ixx1=10280 and so on.
			uriBase.Query = new FormUrlEncodedContent(dat.Prepend(new KeyValuePair<string, string>("c", commandName))).ReadAsStringAsync().Result;
			return uriBase.Uri.GetLeftPart(UriPartial.Query);
		}
		#endregion

		#region Service methods

		/// <summary>
		/// The explicit interface implementations all pass true, so interface callers get a fresh
		/// server context, a commit or rollback, and a disconnect. The public overloads default to
		/// false.
		/// </summary>
		GServiceListResponse<GModuleDto> IGGinsurl.List(GServiceListRequest<GModuleFilterEnum> rq)
		{
			return List(rq, true);
		}

		public GServiceListResponse<GModuleDto> List(GServiceListRequest<GModuleFilterEnum> rq, bool newTransaction = false)
		{
			return RunService(() => Trans_Commit_List(rq), newTransaction);
		}

		IList<GModuleDto> IGGinsurl.GetData(GFilter<GModuleFilterEnum>[] filters)
		{
			return GetData(filters, true);
		}

		public IList<GModuleDto> GetData(GFilter<GModuleFilterEnum>[] filters, bool newTransaction = false)
		{
			return RunService(() => Trans_Commit_GetData(filters), newTransaction);
		}

		string IGGinsurl.CreateErrorLinkUrl(IGExternalLogicJournalID journalID)
		{
			return CreateErrorLinkUrl(journalID, true);
		}

		public string CreateErrorLinkUrl(IGExternalLogicJournalID journalID, bool newTransaction = false)
		{
			return RunService(() => Trans_Commit_CreateErrorLinkUrl(journalID), newTransaction);
		}

		string IGGinsurl.CreateOpenDetailUrl(GPrepareSessionRequestDto request, GString[] allowedFaze, Dictionary<string, string> extraData)
		{
			return CreateOpenDetailUrl(request, allowedFaze, extraData, true);
		}

		public string CreateOpenDetailUrl(GPrepareSessionRequestDto request, GString[] allowedFaze = null, Dictionary<string, string> extraData = null, bool newTransaction = false)
		{
			return RunService(() => Trans_Commit_CreateOpenDetailUrl(request, allowedFaze, extraData), newTransaction);
		}

		/// <summary>
		/// With newTransaction set, the context is reinitialised before the action runs and the
		/// connection is closed in finally whatever the outcome. The work is committed only after
		/// the action succeeds and is rolled back on any exception. A GException is rethrown
		/// unchanged, while any other exception is wrapped by GetUnexpectedException.
		/// </summary>
		private T RunService<T>(Func<T> action, bool newTransaction)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				var result = action();
				if (newTransaction)
				{
					Commit();
				}
				return result;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		#endregion
	}
}
