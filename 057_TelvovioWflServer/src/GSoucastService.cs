/*
 * Serves read, list and count queries over wflspid rows restricted to typ_spis
 * GWflctysEnum.Soucast, using either the live or the archive table. Each query gets a where clause
 * and the list of tables that clause touches from CreateWhere, passes both to CreateSelect and
 * runs it. PostProcessResponse then fills permissions and calls ZalogujGdpr. The Trans_Commit_
 * methods run inside the caller's transaction, and Read, List and Count wrap them in
 * RunInTransaction. The explicit IGSoucast implementations always ask for a new transaction.
 * LinkTo lets another service join this select onto its own.
 */
using Telvovio.Diagnostics;
//using Telvovio.Diagnostics.Data; // namespace declared by no part
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using static Telvovio.General.ApplicationServer.GSelectBuilder;
using Telvovio.General.GeneratedBy;
using Telvovio.Ginis.DbModel;
using Telvovio.ToPDF.Support;
using Telvovio.Wfl.Interface;
using System;
using System.Data;
using System.Linq;

namespace Telvovio.Wfl.Server
{
	public class GSoucastService : GAppLogicService<GSoucastDto, GWflspidFilter>,
									IGSoucast,
									ELDENIAServerGenerator482
	{
		/// <summary>
		/// Default alias prefix; the wflspid and wflsixp table aliases are both derived from it
		/// through the TableAlias helpers.
		/// </summary>
		public const string TABLE_PREFIX_DEFAULT = "sc";

		/// <summary>
		/// Part of public interface reserved for use by sub services.
		///
		/// Links wflspid and wflsixp in addition to the select.
		/// It is assumed that query will return only one row.
		/// </summary>
		/// <param name="link">Identifies link from one service to another.</param>
		/// <param name="ixpCol">SQL expression for wjflsixp.ixp column. The values can be col name with table alias or constant value.</param>
		/// <param name="fragmentPrefix">Prefix to add to fragments of C.wflsixp</param>
		/// <param name="useArchiveTable">
		/// Pokud je zadáno false (výchozí), pak se dotazuje pouze na živou tabulku WFLSPID.
		/// V takovém případě není možné provést dotaz na wflspid_nazev/wflspid_nazev_naz ani, pokud je wflspid_naz_id null.
		/// </param>
		public void LinkTo(ServiceLinkArgs link, string ixpCol, string fragmentPrefix, string aliasPrefix = TABLE_PREFIX_DEFAULT, bool useArchiveTable = false)
		{
			// A link and a non-blank ixpCol are both required, because ixpCol is spliced verbatim
			// into the join condition below.
			if (link == null || string.IsNullOrWhiteSpace(ixpCol))
			{
				throw new GArgumentNullException(32150442, 32150001, GThisAssembly.Assembly);
			}

			// Computed once so that the select and the join condition refer to the same wflsixp
			// alias.
			string wflsixpAlias = GWflsixpStaticService.TableAlias(aliasPrefix);

			// The table list is fixed to wflsixp plus the live or archive wflspid table; for
			// ixpCol "d.ixp" the join condition reads "<wflsixp alias>.ixp = d.ixp".
			link.SimpleLink(
				CreateSelect(aliasPrefix, link.LinkFragments, new[] { "wflsixp", GWflspidStaticService.GetTableName(useArchiveTable) }, useArchiveTable, wflsixpAlias, fragmentPrefix),
				$"{wflsixpAlias}.ixp = {ixpCol}"
				);
		}

		#region interface IGSoucast

		public GServiceReadResponse<GSoucastDto> Trans_Commit_Read(GServiceReadRequest<GSoucastReadRequestDto> request)
		{
			return ReadInternal(request, true);
		}

		public GServiceReadResponse<GSoucastDto> Trans_Commit_ReadBezKontrolyOpravneni(GServiceReadRequest<GSoucastReadRequestDto> request)
		{
			return ReadInternal(request, false);
		}

		/// <summary>
		/// Shared by both read entry points: checkPermissions decides whether the detail read
		/// permission is checked, and the prInfo it yields (null when skipped) is handed on to
		/// PostProcessResponse.
		/// </summary>
		private GServiceReadResponse<GSoucastDto> ReadInternal(GServiceReadRequest<GSoucastReadRequestDto> request, bool checkPermissions)
		{
			GSoucastReadRequestDto data = request?.Data;
			if (data == null)
			{
				throw new GArgumentNullException(32150441, GThisAssembly.Assembly);
			}

			// Validation runs before ixp is read from the request data.
			GDtoValidator.Validate(data);

			GString ixp = data.Ixp;
			GWflPristupInfo prInfo = null;
			if (checkPermissions)
			{
				GWflspidStaticService.CheckDetailReadPermission(ServerContext, ixp, out prInfo, false);
			}

			// The live or archive choice is made per ixp, and the same flag goes to both
			// CreateWhere and CreateSelect so the where clause and the select target the same
			// wflspid table.
			bool useArchiveTable = CreateServer<GWflsixpService>().IsArchivedBool(ixp);

			// The filter holds only ixp, and permission filters are not added (false); access to
			// this single record rests on the check above, or on none in the BezKontrolyOpravneni
			// variant.
			Tuple<GWhereBuilder, System.Collections.Generic.List<string>> twb = CreateWhere(
				new GServiceListRequest<GWflspidFilter>()
				{
					FilterDto = new GWflspidFilterDto()
					{
						ixp = (GBaseFilter<GString>)ixp
					}
				},
				TABLE_PREFIX_DEFAULT, useArchiveTable, false);

			// twb.Item2 lists the tables the where clause refers to, so the select includes them.
			GServiceReadResponse<GSoucastDto> response = CreateSelect(TABLE_PREFIX_DEFAULT, request.Fragments, twb.Item2, useArchiveTable)
				.Where(twb.Item1)
				.ExecuteRequest<GSoucastDto>(this, request);

			PostProcessResponse(this, response.Data, request.Fragments, prInfo);

			return response;
		}

		/// <summary>
		/// Delegates to GWflspidStaticService; a blank tableAliasWflsixp is replaced by the alias
		/// derived from aliasPrefix, so Read, List and Count get the same wflsixp alias that LinkTo
		/// computes for the same prefix.
		/// </summary>
		private GSelectBuilder CreateSelect(string aliasPrefix, System.Collections.Generic.IEnumerable<string> fragments, System.Collections.Generic.IEnumerable<string> usedTables, bool useArchiveTable, string tableAliasWflsixp = "", string fragmentPrefix = null)
		{
			return GWflspidStaticService.CreateSelect(new GSelectBuilder<GWflspidDto>(), new GWflspidStaticService.AddInput(string.IsNullOrWhiteSpace(tableAliasWflsixp) ? GWflsixpStaticService.TableAlias(aliasPrefix) : tableAliasWflsixp, GWflspidStaticService.TableAlias(aliasPrefix), fragments, this, aliasPrefix, usedTables, fragmentPrefix, useArchiveTable));
		}

		/// <summary>
		/// Returns the where builder paired with the tables it needs; the filter comes from
		/// FilterDto when present, otherwise from request.Filters.
		/// </summary>
		private Tuple<GWhereBuilder, System.Collections.Generic.List<string>> CreateWhere(GServiceListRequest<GWflspidFilter> request, string aliasPrefix, bool useArchiveTable, bool addPermissionFilters = true)
		{
			IGFilterDto<GWflspidFilter> filter = request?.FilterDto;

			Tuple<GWhereBuilder, System.Collections.Generic.List<string>> twb = (filter != null) ? GWflspidStaticService.CreateWhere(filter, aliasPrefix, MakeCs, Database, ServerContext, useArchiveTable) : GWflspidStaticService.CreateWhere(request.Filters, aliasPrefix, MakeCs, Database, ServerContext, useArchiveTable);

			// Special filters may need extra tables, which come back in usedTables and are
			// appended so the select joins them; permission filters are added only when
			// addPermissionFilters is true.
			GWflspidExtensions.AddWflspidSpecialFilters(twb.Item1, CreateServer<GWflCommon>(), aliasPrefix, addPermissionFilters, out var usedTables, useArchiveTable);
			twb.Item2.AddRange(usedTables);

			// Every result is restricted to typ_spis Soucast, and the wflspid table is listed even
			// when no filter referred to it.
			twb.Item1.AddIn(GWflspidStaticService.TableAlias(aliasPrefix) + ".typ_spis", GWflctysEnum.Soucast);
			twb.Item2.Add(GWflspidStaticService.GetTableName(useArchiveTable));

			return twb;
		}

		/// <summary>
		/// Permissions are computed only when the fragments ask for them, reusing the access info
		/// from the read check; ZalogujGdpr is called in every case.
		/// </summary>
		public static void PostProcessResponse(GAppLogic appLogic, GWflspidDto data, string[] fragments, GWflPristupInfo wflPristupInfo)
		{
			GWflCommon wflcommon = appLogic.CreateServer<GWflCommon>();

			if (GWflspidStaticService.IsNeededToAdjustResponsePermissions(fragments))
			{
				data.Permissions = GWflspidStaticService.CreateResponsePermissions(
					data,
					fragments,
					appLogic.CreateServer<GWflPristup>(),
					appLogic.Configuration,
					appLogic.SessionInfo,
					appLogic.CreateServer<Gin.Server.GGinscfd>(),
					appLogic.CreateServer<GWflSecurity>(),
					appLogic.ApplicationInfo,
					appLogic.CreateServer<GWflElObraz>(),
					appLogic.ServerContext,
					appLogic.CreateServer<GWflGlobal>(),
					wflPristupInfo);
			}

			GWflspidStaticService.ZalogujGdpr(data, fragments, wflcommon);
		}

		/// <summary>
		/// Collection variant: the helper services and context are created once before the loop and
		/// shared by all items, and null is passed as the access info because no per-record check
		/// has been made.
		/// </summary>
		public static void PostProcessResponse(GAppLogic appLogic, System.Collections.Generic.IEnumerable<GWflspidDto> items, System.Collections.Generic.IEnumerable<string> fragments)
		{
			bool processFragments = GWflspidStaticService.IsNeededToAdjustResponsePermissions(fragments);
			GWflCommon wflcommon = appLogic.CreateServer<GWflCommon>();

			if (processFragments)
			{
				GWflPristup prestup = appLogic.CreateServer<GWflPristup>();
				IGConfiguration cfg = appLogic.ServerContext.GetConfiguration();
				IGSessionInfo sInfo = appLogic.SessionInfo;
				IGApplicationInfo aInfo = appLogic.ApplicationInfo;
				Gin.Server.GGinscfd ginscfd = appLogic.CreateServer<Gin.Server.GGinscfd>();
				GWflSecurity security = appLogic.CreateServer<GWflSecurity>();
				GWflElObraz wflElObraz = appLogic.CreateServer<GWflElObraz>();
				GServerContext ctx = appLogic.ServerContext;
				GWflGlobal wflGlobal = appLogic.CreateServer<GWflGlobal>();
				foreach (GWflspidDto item in items)
				{
					if (processFragments)
					{
						item.Permissions = GWflspidStaticService.CreateResponsePermissions(
							item,
							fragments,
							prestup,
							cfg,
							sInfo,
							ginscfd,
							security,
							aInfo,
							wflElObraz,
							ctx,
							wflGlobal,
							null);
					}
				}
			}

			// ZalogujGdpr runs for the whole collection whatever the fragments are.
			GWflspidStaticService.ZalogujGdpr(items, fragments, wflcommon);
		}

		public GServiceListResponse<GSoucastDto> Trans_Commit_List(GServiceListRequest<GWflspidFilter> request)
		{
			return ListInternal(request, true, false);
		}

		public GServiceListResponse<GSoucastDto> Trans_Commit_ListBezKontrolyOpravneni(GServiceListRequest<GWflspidFilter> request)
		{
			return ListInternal(request, false, false);
		}


		/// <summary>
		/// useArchiveTable defaults to false and both callers pass false, so lists query only the
		/// live wflspid table.
		/// </summary>
		private GServiceListResponse<GSoucastDto> ListInternal(GServiceListRequest<GWflspidFilter> request, bool addPermissionFilters, bool useArchiveTable = false)
		{
			Log.Debug("GSoucastService - ListInternal - Start");
			Tuple<GWhereBuilder, System.Collections.Generic.List<string>> twb = CreateWhere(request, TABLE_PREFIX_DEFAULT, useArchiveTable, addPermissionFilters);
			GServiceListResponse<GSoucastDto> response = CreateSelect(TABLE_PREFIX_DEFAULT, request?.Fragments, twb.Item2, useArchiveTable)
				.Where(twb.Item1)
				.ExecuteRequest<GSoucastDto>(this, request);

			// A missing response or data list counts as 0.
			int count = response?.Data?.Count ?? 0;
			Log.Debug("GSoucastService - ListInternal - Count: {count}.", count);
			// At 55000 rows or more, the request's Filters are also logged, joined with ", ".
			if (count >= 55000)
			{
				Log.Debug(() => "GSoucastService - ListInternal - filter: {filter}.", () => { return string.Join(", ", request.Filters?.Select(i => i.ToString()) ?? Enumerable.Empty<string>()); });
			}
			PostProcessResponse(this, response.Data, request.Fragments);

			Log.Debug("GSoucastService - ListInternal - End");
			return response;
		}

		public GServiceReadResponse<GCountDto> Trans_Commit_Count(GServiceListRequest<GWflspidFilter> request)
		{
			return CountInternal(request, true, false);
		}

		public GServiceReadResponse<GCountDto> Trans_Commit_CountBezKontrolyOpravneni(GServiceListRequest<GWflspidFilter> request)
		{
			return CountInternal(request, false, false);
		}


		/// <summary>
		/// Builds the same where clause and select as the list path, but ExecuteCount returns only
		/// the row count and no post-processing takes place.
		/// </summary>
		private GServiceReadResponse<GCountDto> CountInternal(GServiceListRequest<GWflspidFilter> request, bool addPermissionFilters, bool useArchiveTable = false)
		{
			Log.Debug("GSoucastService - CountInternal - Start");
			Tuple<GWhereBuilder, System.Collections.Generic.List<string>> twb = CreateWhere(request, TABLE_PREFIX_DEFAULT, useArchiveTable, addPermissionFilters);
			int count = CreateSelect(TABLE_PREFIX_DEFAULT, request.Fragments, twb.Item2, useArchiveTable)
				.Where(twb.Item1)
				.ExecuteCount(Database);
			Log.Debug($"GSoucastService - CountInternal - Count: {count}; addPermissionFilters: {addPermissionFilters}.");
			if (count >= 55000)
			{
				Log.Debug(() => "GSoucastService - CountInternal - filter: {filter}.", () => { return string.Join(", ", request.Filters?.Select(i => i.ToString()) ?? Enumerable.Empty<string>()); });
			}

			Log.Debug("GSoucastService - CountInternal - End");
			return new GServiceReadResponse<GCountDto>(new GCountDto(count));
		}

		/// <summary>
		/// The explicit interface implementations pass true, so callers through IGSoucast always
		/// get their own transaction, while the public overloads default to false and join the
		/// current one.
		/// </summary>
		GServiceReadResponse<GSoucastDto> IGSoucast.Read(GServiceReadRequest<GSoucastReadRequestDto> request)
		{
			return Read(request, true);
		}

		public GServiceReadResponse<GSoucastDto> Read(GServiceReadRequest<GSoucastReadRequestDto> request, bool newTransaction = false)
		{
			return RunInTransaction(() => Trans_Commit_Read(request), newTransaction);
		}

		public GServiceReadResponse<GSoucastDto> ReadBezKontrolyOpravneni(GServiceReadRequest<GSoucastReadRequestDto> request, bool newTransaction = false)
		{
			return RunInTransaction(() => Trans_Commit_ReadBezKontrolyOpravneni(request), newTransaction);
		}

		GServiceListResponse<GSoucastDto> IGSoucast.List(GServiceListRequest<GWflspidFilter> request)
		{
			return List(request, true);
		}

		public GServiceListResponse<GSoucastDto> List(GServiceListRequest<GWflspidFilter> request, bool newTransaction = false)
		{
			return RunInTransaction(() => Trans_Commit_List(request), newTransaction);
		}

		public GServiceListResponse<GSoucastDto> ListBezKontrolyOpravneni(GServiceListRequest<GWflspidFilter> request, bool newTransaction = false)
		{
			return RunInTransaction(() => Trans_Commit_ListBezKontrolyOpravneni(request), newTransaction);
		}

		GServiceReadResponse<GCountDto> IGSoucast.Count(GServiceListRequest<GWflspidFilter> request)
		{
			return Count(request, true);
		}

		public GServiceReadResponse<GCountDto> Count(GServiceListRequest<GWflspidFilter> request, bool newTransaction = false)
		{
			return RunInTransaction(() => Trans_Commit_Count(request), newTransaction);
		}

		public GServiceReadResponse<GCountDto> CountBezKontrolyOpravneni(GServiceListRequest<GWflspidFilter> request, bool newTransaction = false)
		{
			return RunInTransaction(() => Trans_Commit_CountBezKontrolyOpravneni(request), newTransaction);
		}

		/// <summary>
		/// With newTransaction true, the context is reinitialized before the action, committed
		/// after success, rolled back on any exception, and CondDbDisconnect runs in finally; with
		/// false, the action runs as is, but non-GException exceptions are still converted.
		/// </summary>
		private TResponse RunInTransaction<TResponse>(Func<TResponse> action, bool newTransaction)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				TResponse response = action();

				if (newTransaction)
				{
					Commit();
				}

				return response;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				// GException is rethrown unchanged, keeping its stack trace.
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
				{
					Rollback();
				}
				// Any other exception is replaced by the result of GetUnexpectedException.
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
		#endregion interface IGSoucast
	}
}
