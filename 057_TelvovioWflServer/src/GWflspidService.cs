/*
 * Serves the Wflspid entity to clients through read, list, fulltext list and count operations, and
 * lets other services join its select into their own queries. Every query is built the same way:
 * CreateWhere turns the request filters into a where builder plus a list of tables it already
 * joined, and CreateSelect builds a select over those tables and the requested fragments. Public
 * Trans_Commit_* methods only choose whether permission checks apply and delegate to ReadInternal,
 * ListInternal or CountInternal. Results then pass through PostProcessResponse, which fills
 * Permissions when the fragments ask for them and always calls ZalogujGdpr. The fulltext list can
 * also trim rows per item through FilterByPermission.
 */
using System;
using System.Linq;
using Telvovio.Ginis.DbModel;
using Telvovio.Wfl.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using System.Collections.Generic;
using System.Reflection;
//using Telvovio.Ginis.DbModel.Generated; // namespace declared by no part




namespace Telvovio.Wfl.Server {




	
	


	
	/// <summary>
	/// Obsluha entity Wflspid
	/// </summary>
	public partial class GWflspidService : GAppLogicService<GWflspidDto, GWflspidFilter>, IGWflspid {
	
		#region KONSTANTY - TABLE_PREFIX_DEFAULT
		/// <summary>
		/// Výchozí prefix tabulky (alias) v SELECTu viz <see cref="TABLE_PREFIX_DEFAULT"/>.
		/// </summary>
		public const string TABLE_PREFIX_DEFAULT="wp";
		#endregion print_konstanty_tabulek
		
		#region LinkTo



		/// <summary>
		/// Vloží SELECT z datové entity Wflspid do ServiceLinkArgs a nastaví propojovací podmínky viz <see cref="GSelectBuilder.ServiceLinkArgs.LinkFragments"/> a <see cref="GSelectBuilder.ServiceLinkArgs.SimpleLink"/>.
		/// </summary>
		/// <param name="link"><see cref="GSelectBuilder.ServiceLinkArgs"/> do kterého se provede přidání SELECTu</param>
		/// <param name="ixpCol">Sloupec z vaší tabulky na který se bude přilinkovávat <c>v3.ixp_zidf</c></param>
		/// <param name="fragmentPrefix">Prefix vašich polí.</param>
		/// <param name="aliasPrefix">Prefix používaný v aliasu tabulky</param>
		/// <param name="useArchiveTable">Výchozí je <see langword="false"/> pro použití Archiv tabulek - wflsixp_Archiv, wflspid_Archiv</param>
		public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string ixpCol, string fragmentPrefix, string aliasPrefix=TABLE_PREFIX_DEFAULT, bool useArchiveTable=false)
		{

			// A null link or a blank ixpCol cannot produce a join, so both are rejected before any
			// select is built.
			if((link == null) || string.IsNullOrWhiteSpace(ixpCol)) {
                throw new GArgumentNullException(exMessage: 32150023, moduleId: 32150001, assembly: GThisAssembly.Assembly);
            }

			// The same wflsixp alias is handed to CreateSelect and used in the join condition, so
			// the condition points at the table the select declares; for ixpCol "v3.ixp_zidf" the
			// condition reads "<wflsixp alias>.ixp = v3.ixp_zidf".
			string tableAliasWflsixp = GWflsixpStaticService.TableAlias(aliasPrefix);
			// The table list marks wflsixp and the Wflspid table (archive or not, per
			// useArchiveTable) as already used, and fragmentPrefix prefixes the linked fields so
			// they do not clash with the caller's columns.
			link.SimpleLink(CreateSelect(aliasPrefix, link.LinkFragments, new string[] {
				// Tabulky používané v JOIN
				"wflsixp",
				GWflspidStaticService.GetTableName(useArchiveTable),
			},
			useArchiveTable, tableAliasWflsixp, fragmentPrefix), tableAliasWflsixp+".ixp = "+ixpCol, default);

		} // LinkTo
		#endregion LinkTo


		#region Trans_Commit_Read*

		#region Trans_Commit_Read
		
		/// <summary>
		/// Čtení používané v klientu. Používá se v Detailu <see cref="GWflspidDto"/>. Obsahuje kontrolu práv.
		/// Vstupní parametry:
		/// <code>
		///		request.Data = GDokumentWflReadRequestDto s vyplněným Ixp
		///		request.Fragments = "ColumnName"
		/// </code>
		/// Výstupní parametry:
		/// <code>
		///		Property response.Data - data
		/// </code>
		/// </summary>
		/// <param name="request">Vstupní parametry.</param>
		/// <returns>Výstupní parametry.</returns> 	
		public GServiceReadResponse<GWflspidDto> Trans_Commit_Read(GServiceReadRequest<GDokumentWflReadRequestDto> request) {
			// Passes true, so ReadInternal checks detail permission and keeps the access info for
			// the permission fragments.
			return ReadInternal(request, true);
		} // Trans_Commit_Read
		#endregion Trans_Commit_Read


		#region Trans_Commit_ReadBezKontrolyOpravneni
		/// <summary>
		/// Čtení bez kontroly oprávnění. VIZ. <see cref="Trans_Commit_Read(GServiceReadRequest{GDokumentWflReadRequestDto})"/>
		/// </summary>
		/// <param name="request">Vstupní parametry.</param>
		/// <returns>Výstupní parametry.</returns> 
		public GServiceReadResponse<GWflspidDto> Trans_Commit_ReadBezKontrolyOpravneni(GServiceReadRequest<GDokumentWflReadRequestDto> request) {
			// Passes false: no permission check runs and PostProcessResponse gets a null access
			// info.
			return ReadInternal(request, false);
		} // Trans_Commit_ReadBezKontrolyOpravneni
		#endregion Trans_Commit_ReadBezKontrolyOpravneni


		#region ReadInternal
		/// <summary>
		/// Čtením vstupního dto dle IXP, vlastnosti viz <see cref="GDokumentWflReadRequestDto"/>
		///
		/// </summary>
		/// <param name="request">Vstupní parametry.</param>
		/// <param name="checkPermissions">Kontrola práv.</param>
		/// <returns>Nalezené elementy.</returns>	
		private GServiceReadResponse<GWflspidDto> ReadInternal(GServiceReadRequest<GDokumentWflReadRequestDto> request, bool checkPermissions) {
			// Kontrola vstupních dat
			
			var dto=request?.Data;
			// Both a null request and a request without Data end here, because the
			// null-conditional read yields null for either.
			if(dto == null) {
                throw new GArgumentNullException(exMessage: 32150011, moduleId: 32150001, assembly: GThisAssembly.Assembly);
            }
			// Validation runs before the permission check, so an invalid Ixp is rejected before
			// any permission lookup.
			GDtoValidator.Validate(dto);

			var ixp = dto.Ixp;
			// Práva na detail spisu
			GWflPristupInfo wflPristupInfo=null;
			// Only on the checked path is wflPristupInfo filled; otherwise it stays null and
			// PostProcessResponse works without it.
			if(checkPermissions) {
				GWflspidStaticService.CheckDetailReadPermission(ServerContext, ixp, out wflPristupInfo, false);
			}
			var wflsixpService=CreateServer<GWflsixpService>();
			// The archive flag is looked up per Ixp and drives both the where and the select, so
			// both target the same pair of tables.
			bool isArchived=wflsixpService.IsArchivedBool(ixp);


			// Permission filters are off here (last argument false): a read of one Ixp relies on
			// the explicit check above instead of row filtering.
			var t=CreateWhere(new GServiceListRequest<GWflspidFilter>() {
				FilterDto=new GWflspidFilterDto() {
					ixp=(GBaseFilter<GString>)ixp,
				},
			}, TABLE_PREFIX_DEFAULT, isArchived, false);
			// The tables CreateWhere reports as used (Item2) go to CreateSelect, so the select
			// builder knows which tables the condition already joined.
			var s=CreateSelect(TABLE_PREFIX_DEFAULT, request.Fragments, t.Item2, isArchived).Where(t.Item1).ExecuteRequest<GWflspidDto>(this, request);

			//Doplnění permissions do odpovědi dle dotazu
			PostProcessResponse(this, s.Data, request.Fragments, wflPristupInfo);

			// The response is returned as ExecuteRequest produced it, after its Data was
			// post-processed in place.
			return s;
		} // ReadInternal
		#endregion ReadInternal
		#endregion Trans_Commit_Read*



		#region CreateSelect


		/// <summary>
		/// Vytvoří Select bez očekávání měnící se struktury.
		/// </summary>
		/// <param name="aliasPrefix">Prefix který se předá pro alias tabulky.</param>
		/// <param name="fragments">Fragmenty se kterými se zkonstruuje výsledný select nebo null.</param>
		/// <param name="usedTables">Tabulky již použité v podmínce.</param>
		/// <param name="useArchiveTable">Výchozí je <see langword="false"/> pro použití <c>Archiv</c> tabulek - wflsixp_Archiv, wflspid_Archiv atd</param>
		/// <param name="fragmentPrefix">Prefix polí, předává ho <see cref="LinkTo"/>.</param>
		/// <param name="tableAliasWflsixp">Alias tabulky wflsixp; pokud je prázdný, odvodí se z aliasPrefix. Předává ho <see cref="LinkTo"/>.</param>	
		private GSelectBuilder CreateSelect(string aliasPrefix, IEnumerable<string> fragments, IEnumerable<string> usedTables, bool useArchiveTable, string tableAliasWflsixp="", string fragmentPrefix=null) {
			// A fresh typed builder per call; GWflspidStaticService.CreateSelect fills it and
			// returns it for the caller to add Where and execute.
			var r=new GSelectBuilder<GWflspidDto>();

			// A blank tableAliasWflsixp (the default for ReadInternal, ListInternal and
			// CountInternal) is derived from aliasPrefix; only LinkTo passes an explicit alias.
			return GWflspidStaticService.CreateSelect(r, new GWflspidStaticService.AddInput(
					string.IsNullOrWhiteSpace(tableAliasWflsixp) ? GWflsixpStaticService.TableAlias(aliasPrefix) : tableAliasWflsixp
					, GWflspidStaticService.TableAlias(aliasPrefix)
					, fragments
					, this
					, aliasPrefix
					, usedTables
					, fragmentPrefix
					, useArchiveTable
				)
			);
		} // CreateSelect
		#endregion CreateSelect


		#region CreateWhere

		/// <summary>
		/// Vytvoří podmínku.
		/// </summary>
		/// <param name="request">Filtr požadavku.</param>
		/// <param name="aliasPrefix">Prefix který se předá pro alias tabulky.</param>
		/// <param name="useArchiveTable">TRUE pokud zpracováváme preklopeny dokument v <c>Archiv</c> tabulkách.</param>
		/// <param name="addPermissionFilters">Výchozí je <see langword="true"></see> pro standardní chování, kde se přidávají filtry oprávnění.</param>
		private Tuple<GWhereBuilder, List<string>> CreateWhere(GServiceListRequest<GWflspidFilter> request, string aliasPrefix, bool useArchiveTable, bool addPermissionFilters=true) {
			
			// A typed FilterDto wins over the generic Filters list; the request itself must be
			// non-null, since the fallback branch reads request.Filters.
			var req=request?.FilterDto;
			// Item1 is the where builder and Item2 the list of tables the condition already uses.
			var t= (req!=null) 
				? GWflspidStaticService.CreateWhere(req, aliasPrefix, MakeCs, Database, ServerContext, useArchiveTable)
				: GWflspidStaticService.CreateWhere(request.Filters, aliasPrefix, MakeCs, Database, ServerContext, useArchiveTable);

			// print_wflspid_specialni_filter_spisu
			GWflspidExtensions.AddWflspidSpecialFilters(t.Item1, CreateServer<GWflCommon>(), aliasPrefix, addPermissionFilters, out List<string> usedTables, useArchiveTable);
			// Tables added by the special filters are merged into Item2 so CreateSelect also
			// treats them as already used.
			t.Item2.AddRange(usedTables);
			// Returns the same tuple, with its where builder extended by the special filters.
			return t;
		} // CreateWhere
		#endregion CreateWhere




		#region PostProcessResponse

		/// <summary>
		/// Single-item variant used by ReadInternal; unlike the list variant it forwards the
		/// caller's wflPristupInfo and reads configuration through appLogic.Configuration.
		/// </summary>
		public static void PostProcessResponse(GAppLogic appLogic, GWflspidDto data, string[] fragments, GWflPristupInfo wflPristupInfo) {
			// Created before the permission branch because ZalogujGdpr needs it even when no
			// permissions are computed.
			var wflCommon=appLogic.CreateServer<GWflCommon>();

			// oprávnění se nastavují jen pokud je fragmenty vyžadují
			if(GWflspidStaticService.IsNeededToAdjustResponsePermissions(fragments)) {
				// Permissions are built only when the fragments ask for them, so a plain read
				// skips all the services below.
				data.Permissions=GWflspidStaticService.CreateResponsePermissions(data, fragments,
					appLogic.CreateServer<GWflPristup>(),
					appLogic.Configuration,
					appLogic.SessionInfo,
					appLogic.CreateServer<Telvovio.Gin.Server.GGinscfd>(),
					appLogic.CreateServer<GWflSecurity>(),
					appLogic.ApplicationInfo,
					appLogic.CreateServer<GWflElObraz>(),
					appLogic.ServerContext,
					appLogic.CreateServer<GWflGlobal>(),
					wflPristupInfo
				);
			}
			// ZalogujGdpr runs for every item, whether or not permissions were set.
			GWflspidStaticService.ZalogujGdpr((IGWflspidDto) data, fragments, wflCommon);
		} // PostProcessResponse


		/// <summary>
		/// Nastaví Permission položkám.
		/// Především se zajímáme aby tak bylo uděláno jen POKUD fragments obsahuje atribut, která "zajímá" tuto funkci.
		/// </summary>
		/// <param name="appLogic">Výchozí objekt v rámci kterého se hledají odkazy na potřebné služby.</param>
		/// <param name="items">Dokumenty ke kterým se budou nastavovat oprávnění.</param>
		/// <param name="fragments">Fragmenty požadavku podle kterého se oprávnění nastavují.</param>
		public static void PostProcessResponse(GAppLogic appLogic, IEnumerable<GWflspidDto> items, IEnumerable<string> fragments) {
			// oprávnění se nastavují jen pokud je fragmenty vyžadují
			bool isNeededToAdjust=GWflspidStaticService.IsNeededToAdjustResponsePermissions(fragments);
			// Needed unconditionally for the ZalogujGdpr call at the end.
			var wflCommon=appLogic.CreateServer<GWflCommon>();

			// All services are resolved once before the loop and shared by every item, rather than
			// per item.
			if(isNeededToAdjust) {
				// Per-item calls below pass null as access info, as no list caller has one.
				var wflPristup=appLogic.CreateServer<GWflPristup>();
				// Configuration comes from ServerContext here, not from appLogic.Configuration as
				// in the single-item variant.
				var configuration=appLogic.ServerContext.GetConfiguration();
				var sessionInfo=appLogic.SessionInfo;
				var applicationInfo=appLogic.ApplicationInfo;
				var ginscfd=appLogic.CreateServer<Telvovio.Gin.Server.GGinscfd>();
				var wflSecurity=appLogic.CreateServer<GWflSecurity>();
				var wflElObraz=appLogic.CreateServer<GWflElObraz>();
				var serverContext=appLogic.ServerContext;
				var wflGlobal=appLogic.CreateServer<GWflGlobal>();
				// Each DTO is changed in place; the enumeration is not copied, so the caller's
				// items carry the new Permissions.
				foreach(var i in items) {
					if(isNeededToAdjust) {
						i.Permissions=GWflspidStaticService.CreateResponsePermissions(i, fragments,
							wflPristup,
							configuration,
							sessionInfo,
							ginscfd,
							wflSecurity,
							applicationInfo,
							wflElObraz,
							serverContext,
							wflGlobal,
							null
						);
                    }
				}
			}
			// Items are cast to the interface enumeration so the list overload of ZalogujGdpr runs
			// once for all.
			GWflspidStaticService.ZalogujGdpr((IEnumerable<IGWflspidDto>) items, fragments, wflCommon);
		} // PostProcessResponse
		#endregion PostProcessResponse



		#region Trans_Commit_List
		
		/// <summary>
		/// Metoda pro naplnění listu entit WflspidDto Obsahuje kontrolu práv.
		/// </summary>
		/// <param name="request">Filtr požadavku.</param>
		/// <returns>Response obsahující list entit WflspidDto.</returns>  	
		public GServiceListResponse<GWflspidDto> Trans_Commit_List(GServiceListRequest<GWflspidFilter> request) {
			return ListInternal(request, true);
		} // Trans_Commit_List

		/// <summary>
		/// Metoda pro naplnění listu entit WflspidDto. Neobsahuje kontrolu práv.
		/// </summary>
		/// <param name="request">Filtr požadavku.</param>
		/// <returns>Response obsahující list entit WflspidDto.</returns>  	
		public GServiceListResponse<GWflspidDto> Trans_Commit_ListBezKontrolyOpravneni(GServiceListRequest<GWflspidFilter> request) {
			return ListInternal(request, false);
		} // Trans_Commit_ListBezKontrolyOpravneni
		#endregion Trans_Commit_List


		#region Trans_Commit_ListFulltext
		/// <summary>
		/// The fixed base fragments are always requested, so the fulltext DTOs built below always
		/// have the spid and attachment data whatever the client asked for.
		/// </summary>
		public GServiceListResponse<GWflspidFulltextDto> Trans_Commit_ListFulltext(GServiceListRequest<GWflspidFilter> request) {
			// Assigned on every path: by either branch of the search or by the catch as an empty
			// list.
			IList<GWflspidDto> items;
			// Any exception in this block, including one from a null request, is logged and yields
			// an empty result instead of an error.
			try {
				var tmpFragments = new List<string>() {
					"WFLSPID", "PRILOHY", "Prilohy.BASE", "PRILOHY_ELEKTRONICKE",
				};

				// With gin_n23_vedd at its default 0 the historical reference-number fragment is
				// left out; any nonzero value adds it.
				if(ServerContext.GetConfiguration().GetDatabaseParameter("gin_n23_vedd", 0) != 0) {
					tmpFragments.Add("CISLO_JEDNACI_HISTORICKA");
				}

				// Client fragments are appended after the fixed ones, so the fixed set is always
				// present.
				if(request?.Fragments != null) {
					tmpFragments.AddRange(request.Fragments);
				}

				// The request is changed in place, so the fragment list is visible to ListInternal
				// and to any later use of this request object.
				request.Fragments = tmpFragments.ToArray();

				// Reads only the first LazyFulltext filter; a missing filter, a non-GString value
				// or a blank value gives an empty string.
				string getFulltextValue(GServiceListRequest<GWflspidFilter> tmpRequest) {
					GString fulltextFilerValue = tmpRequest?.Filters?.FirstOrDefault(i => i.FilterId == GWflspidFilter.LazyFulltext)?.Value as GString;
					// The value is uppercased, so input "abc" is compared as "ABC".
					return (fulltextFilerValue != null) && !fulltextFilerValue.IsNullOrWhiteSpace ? fulltextFilerValue.Value.ToUpper() : string.Empty;
				}

				// This value decides which of the two search paths runs.
				var fulltextText = getFulltextValue(request);
				// A value GValidation.ValidatePid accepts is searched as an exact PID; anything
				// else goes through the normal filtered list.
				if(GValidation.ValidatePid(fulltextText)) {
					// The LazyFulltext filter is dropped and replaced by an equals filter on
					// PidZde with the uppercased text, so "abc" becomes PidZde = "ABC".
					var tmpFiltersWithoutLazyFulltext = request.Filters.Where(i => i.FilterId != GWflspidFilter.LazyFulltext).ToList();
					tmpFiltersWithoutLazyFulltext.Add(new GFilter<GWflspidFilter>(GWflspidFilter.PidZde, OperatorEnum.Equals, new GString(fulltextText)));
					request.Filters = tmpFiltersWithoutLazyFulltext.ToArray();
					// The PID path lists without permission filters and then trims rows per item,
					// so rows without full access can come back reduced rather than missing.
					items = FilterByPermission(ListInternal(request, false)?.Data);
				} else {
					// The normal path applies permission filters inside the query, so rows without
					// access are simply not returned.
					items = ListInternal(request, true).Data;
				}
			} catch(Exception ex) {
				// Logs the raw LazyFulltext value with the exception; the value is looked up again
				// because fulltextText may not exist when the failure happens.
				this.Log.Error(ex, "ListFulltext - Exception. (fulltextFilerValue={fulltextFilerValue})", request?.Filters?.FirstOrDefault(i => i.FilterId == GWflspidFilter.LazyFulltext)?.Value);
				// An empty list, not null, so the projection below still builds a response.
				items=new List<GWflspidDto>();
			}

			// Each listed DTO is wrapped into a fulltext DTO one to one, keeping order.
			return new GServiceListResponse<GWflspidFulltextDto>(items.Select(i => new GWflspidFulltextDto(i)).ToArray());
		} // Trans_Commit_ListFulltext
		#endregion Trans_Commit_ListFulltext


		#region ListInternal
		/// <summary>
		/// Metoda pro naplnění listu entit WflspidDto
		/// </summary>
		/// <param name="request">Filtr požadavku.</param>
		/// <param name="addPermissionFilters">Výchozí je <see langword="true"></see> pro standardní chování, kde se přidávají filtry oprávnění.</param>
		/// <param name="useArchiveTable">Výchozí je <see langword="false"/> pro použití Archiv tabulek - wflsixp_Archiv, wflspid_Archiv</param>
		/// <returns>Response obsahující list entit WflspidDto.</returns>   
		private GServiceListResponse<GWflspidDto> ListInternal(GServiceListRequest<GWflspidFilter> request, bool addPermissionFilters, bool useArchiveTable=false) {
			
			// Start and End debug lines bracket the query and its post-processing.
			this.Log.Debug("WflspidService - ListInternal - Start");

			// useArchiveTable defaults to false, so the list uses the current, non-archive tables.
			var t=CreateWhere(request, TABLE_PREFIX_DEFAULT, useArchiveTable, addPermissionFilters);
			

			// request may be null up to here, since only Fragments is read with a null check.
			var dto=CreateSelect(TABLE_PREFIX_DEFAULT, request?.Fragments, t.Item2, useArchiveTable).Where(t.Item1).ExecuteRequest<GWflspidDto>(this, request);
			// A null response or Data counts as 0 for the log.
			int count=dto?.Data?.Count ?? 0;
			Log.Debug("WflspidService - ListInternal - Count: {count}.", count);
			// Results of 55000 rows or more also log the filters, built lazily so the string is
			// only assembled when debug logging is on.
			if(count >= 55000) {
				Log.Debug(() => (GLogString)"WflspidService - ListInternal - filter: {filter}.", () => string.Join(", ", request.Filters?.Select(i => i.ToString())));
			}

			// Post-processing uses the list overload, which computes permissions with null access
			// info.
			GWflspidService.PostProcessResponse(this, dto.Data, request.Fragments);

			this.Log.Debug("WflspidService - ListInternal - End");

			// Returns the response with its Data changed in place by PostProcessResponse.
			return dto;
		} // ListInternal
		#endregion ListInternal


		/// <summary>
		/// Values are cast from the database parameter gin_n06_op in FilterByPermission; a value
		/// with no member here, such as 1, reaches the default case and the item is dropped.
		/// </summary>
		private enum GinN06Op {
			Ginis = 0,
			PorvdiExistenci = 2,
			ZakladniInformace = 3,
			RozsireneInformace = 4,
			NSESSS2023 = 5,
		}


		/// <summary>
		/// Returns the list unchanged when it is null or empty; otherwise builds a new list with
		/// full, reduced or no entries per item.
		/// </summary>
		private IList<GWflspidDto> FilterByPermission(IList<GWflspidDto> items) {
			if(items==null || !items.Any()) {
				return items;
			}

			// Cached lazily so the parameter is read at most once per call, and only if some item
			// lacks full privilege.
			GinN06Op? ginN06Op=null;
			GinN06Op getGinN06Op() {
				if(ginN06Op==null)
					ginN06Op=(GinN06Op)Configuration.GetDatabaseParameter("gin_n06_op", 0);
				return ginN06Op.Value;
			}

			var retval = new List<GWflspidDto>();
			// Items keep their order; dropped items leave no gap.
			foreach (var dtoSp in items)
			{
				// chybějící privilegia vrací Tuple.Item1==false
				Tuple<bool, GWflcuprEnum.Enum> wflCuprEnum = null;
				// A permission lookup that fails with a non-fatal exception only skips this item
				// and logs a warning; other exceptions propagate.
				try
				{
					// The last two out values are discarded; only the privilege flag and level
					// decide the result.
					wflCuprEnum = GWflspidStaticService.GetDetailPermission(dtoSp.ixp, false, out _, out _);
				}
				catch (GNonFatalException ex)
				{
					GLogEngineExtensions.Warn(this.Log, ex, "FilterByPermission - NonFatalException.");
					continue;
				}

				GWflspidDto retvalItem;
				// With full privilege the original DTO is returned unchanged.
				if (wflCuprEnum.Item1)
				{
					retvalItem = dtoSp;
				}
				else
				{
					//Privilegií nemá nebo jen s omezením, takže se rozhodujeme podle reálné úrovně práva.
					var wflcuprEnum = wflCuprEnum.Item2;
					// Without full privilege the gin_n06_op setting chooses how much of the row is
					// returned.
					switch (getGinN06Op())
					{
						// Ginis mode keeps identity, type and owner fields, dropping name and date
						// unless the level is PravoPlusSekce.
						case GinN06Op.Ginis:
							// -> vrácená minimální sada fieldů.
							retvalItem = new GWflspidDto()
							{
								ixp = dtoSp.ixp,
								typ_ag = dtoSp.typ_ag,
								typ_ag_txt = dtoSp.typ_ag_txt,
								CoJsemZac = dtoSp.CoJsemZac,
								typ_entity_ico = dtoSp.typ_entity_ico,
								ixs_fun_akt = dtoSp.ixs_fun_akt,
								VlastnikFunkce = dtoSp.VlastnikFunkce,
							};
							// For example, level PravoPlusSekce in Ginis mode returns the reduced
							// item plus nazev and dat_pod.
							if(wflcuprEnum == GWflcuprEnum.Enum.PravoPlusSekce) // Zkraceny, ale s názvem a datem
							{
								retvalItem.nazev=dtoSp.nazev;
								retvalItem.dat_pod=dtoSp.dat_pod;
							}
							break;

						// Keeps only ixp and the owner and icon fields, so the client learns only
						// that the item exists.
						case GinN06Op.PorvdiExistenci:
							// -> vrácené jen ixp, která existuje.
							retvalItem=new GWflspidDto() {
								ixp=dtoSp.ixp,
								CoJsemZac=dtoSp.CoJsemZac,
								typ_entity_ico = dtoSp.typ_entity_ico,
								ixs_fun_akt = dtoSp.ixs_fun_akt,
								VlastnikFunkce = dtoSp.VlastnikFunkce,
							};
							break;

                        // Like the existence set plus nazev and dat_pod, but without typ_ag and
                        // typ_ag_txt.
                        case GinN06Op.ZakladniInformace:
							// -> základní info
							retvalItem = new GWflspidDto()
							{
								ixp = dtoSp.ixp,
								CoJsemZac = dtoSp.CoJsemZac,
								typ_entity_ico = dtoSp.typ_entity_ico,
								ixs_fun_akt = dtoSp.ixs_fun_akt,
								VlastnikFunkce = dtoSp.VlastnikFunkce,
								nazev = dtoSp.nazev,
								dat_pod = dtoSp.dat_pod,
							};
							break;

						// The widest reduced set: existence fields, type fields, name and date.
						case GinN06Op.RozsireneInformace:
							// => rozšířené info
							retvalItem = new GWflspidDto()
							{
								ixp = dtoSp.ixp,
								typ_ag = dtoSp.typ_ag,
								typ_ag_txt = dtoSp.typ_ag_txt,
								CoJsemZac = dtoSp.CoJsemZac,
								typ_entity_ico = dtoSp.typ_entity_ico,
								ixs_fun_akt = dtoSp.ixs_fun_akt,
								VlastnikFunkce = dtoSp.VlastnikFunkce,
								nazev = dtoSp.nazev,
								dat_pod = dtoSp.dat_pod,
							};
							break;

						// Here the level alone decides: Zamitnute gives existence only,
						// PravoPlusSekce basic info, the listed full levels the original DTO, any
						// other level nothing.
						case GinN06Op.NSESSS2023:
							// Specifika pro NSESSS
							//   bez práv se spis nevrací
							//   při zamítnutí se vrací jen existence spisu
							//   při právu se sekcí se vrací základní info bez dalších datových položek
							switch (wflcuprEnum)
							{
								// Any level not listed below drops the item from the result.
								default:
									retvalItem = null;
									break;
								// A rejected item still appears, with existence fields only.
								case GWflcuprEnum.Enum.Zamitnute:               // 0 
									// -> vrácené jen ixp, která existuje.
									retvalItem = new GWflspidDto()
									{
										ixp = dtoSp.ixp,
										CoJsemZac = dtoSp.CoJsemZac,
										typ_entity_ico = dtoSp.typ_entity_ico,
										ixs_fun_akt = dtoSp.ixs_fun_akt,
										VlastnikFunkce = dtoSp.VlastnikFunkce,
									};
									break;
								// Same field set as RozsireneInformace.
								case GWflcuprEnum.Enum.PravoPlusSekce:          // 5
									// -> vrácen základní info, bez dalších datových položek
									retvalItem = new GWflspidDto()
									{
										ixp = dtoSp.ixp,
										typ_ag = dtoSp.typ_ag,
										typ_ag_txt = dtoSp.typ_ag_txt,
										CoJsemZac = dtoSp.CoJsemZac,
										typ_entity_ico = dtoSp.typ_entity_ico,
										ixs_fun_akt = dtoSp.ixs_fun_akt,
										VlastnikFunkce = dtoSp.VlastnikFunkce,
										nazev = dtoSp.nazev,
										dat_pod = dtoSp.dat_pod,
									};
									break;
								// All these levels fall through to return the original DTO
								// unchanged.
								case GWflcuprEnum.Enum.PlneOprav:               // 10
								case GWflcuprEnum.Enum.PlneOpravNew:            // 15
								case GWflcuprEnum.Enum.HlasatAdmins:            // 20
								case GWflcuprEnum.Enum.NemaCprCenyDoh:          // 25
								case GWflcuprEnum.Enum.NemaCprRetenceBan:       // 30
								case GWflcuprEnum.Enum.AdminTotal:              // 45
								case GWflcuprEnum.Enum.ExekurorPlusSW:          // 50
								case GWflcuprEnum.Enum.SWAdmins:                // 70

									retvalItem = dtoSp;
									break;
							}
							break;

						// An unknown mode drops the item.
						default:
							retvalItem = null;
							break;
					} // switch
				}

				// A null result means the item is omitted from the output list.
				if (null != retvalItem)
				{
					retval.Add(retvalItem);
				}
			}

			// The returned list is a new object; reduced items are new DTOs, full items are the
			// originals.
			return retval;
		}


		#region Trans_Commit_Count
		/// <summary>
		/// Vrátí počet záznamů. Obsahuje kontrolu práv.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <returns>GServiceReadResponse&lt;GCountDto&gt;.</returns>
		public GServiceReadResponse<GCountDto> Trans_Commit_Count(GServiceListRequest<GWflspidFilter> request) {
			// Passes true, so the count applies permission filters in the where.
			return CountInternal(request, true);
		} // Trans_Commit_Count


		/// <summary>
		/// Vrátí počet záznamů. Neobsahuje kontrolu práv.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <returns>GServiceReadResponse&lt;GCountDto&gt;.</returns>
		public GServiceReadResponse<GCountDto> Trans_Commit_CountBezKontrolyOpravneni(GServiceListRequest<GWflspidFilter> request) {
			// Passes false, so the count ignores permission filters.
			return CountInternal(request, false);
		} // Trans_Commit_CountBezKontrolyOpravneni
		#endregion Trans_Commit_Count

		#region CountInternal
		/// <summary>
		/// Metoda pro zjištění počtu entit WflspidDto
		/// </summary>
		/// <param name="request">Filtr požadavku.</param>
		/// <param name="addPermissionFilters">Výchozí je <see langword="true"></see> pro standardní chování, kde se přidávají filtry oprávnění.</param>
		/// <param name="useArchiveTable">Výchozí je <see langword="false"/> pro použití Archiv tabulek - wflsixp_Archiv, wflspid_Archiv</param>
		/// <returns>Response obsahující počet entit WflspidDto.</returns>   
		private GServiceReadResponse<GCountDto> CountInternal(GServiceListRequest<GWflspidFilter> request, bool addPermissionFilters, bool useArchiveTable=false) {
			// Builds the same where and select as ListInternal for the same flags, so the count
			// matches the list length for the same request.
			this.Log.Debug("WflspidService - CountInternal - Start");

			var t=CreateWhere(request, TABLE_PREFIX_DEFAULT, useArchiveTable, addPermissionFilters);

			// request must be non-null here, since Fragments is read directly; the count runs on
			// Database without materializing rows.
			var count=CreateSelect(TABLE_PREFIX_DEFAULT, request.Fragments, t.Item2, useArchiveTable).Where(t.Item1).ExecuteCount(Database);
			// The interpolated string is built on every call, unlike the lazily built filter log
			// below.
			Log.Debug($"WflspidService - CountInternal - Count: {count}; addPermissionFilters: {addPermissionFilters}.");
			// Same 55000 threshold as ListInternal for logging the filters.
			if(count >= 55000) {
				Log.Debug(() => (GLogString)"WflspidService - CountInternal - filter: {filter}.", () => string.Join(", ", request.Filters?.Select(i => i.ToString())));
			}

			this.Log.Debug("WflspidService - CountInternal - End");

			// The count is wrapped in a read response with a single count DTO.
			return new GServiceReadResponse<GCountDto>(new GCountDto(count));
		} // CountInternal
		#endregion CountInternal
	}  // GWflspidService



} // Telvovio.***
