using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.General.WcfInterface;
using Telvovio.Gin.Interface;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.Gin.Server
{
	/// <summary>
	/// Service used for dashboard panels management
	/// </summary>
	public class GDashboardPanelService : GAppLogicService<GIpasnasDto, GDashboardPanelFilter>, IGDashboardPanel, ELDENIAServerGenerator482
	{
		private GString ixs_fun_null = new GString("0000SF00000Z");

		/// <summary>
		/// Creates select for IPASNAS table
		/// </summary>
		private GSelectBuilder SelectIpasnas()
		{
			return new GSelectBuilder<GIpasnasDto>()
				.Add("ipasnas.ixs_nas", null, null, true)
				.Add("ipasnas.nazev")
				.Add("ipasnas.typ_nas")
				.Add("ipasnas.typ_konf_nas")
				.Add("ipasnas.poznamka")
				.Add("ipasnas.aktivita")
				.Add("ipasnas.zmenu_prov")
				.Add("ginszmp.nazev_rf", "zmenu_prov_txt")
				.Add("ipasnas.dat_zmena")
				.Add("ipasnas.ixs_fun_akt")
				.Add("ipasnas.layout_zon")
				.Add("ipasnas.obsah_json")
				.Add("ipasnas.faze")
				 .Add("ginsfun.nazev_rf", "nazev_rf")
				.From("vas.ipasnas ipasnas")
				.Join("vas.ginsfun ginsfun", "ipasnas.ixs_fun_akt=ginsfun.ixs_fun")
				.LeftJoin("vas.ginszmp", "ipasnas.zmenu_prov=ginszmp.ixs_zmp");
		}

		/// <summary>
		/// Creates select for IPADZFU table
		/// </summary>
		private GSelectBuilder SelectIpadzfu()
		{
			return new GSelectBuilder()
				.Add("ixs_nas", null, null, true)
				.Add("ixs_fun", null, null, true)
				.Add("zona", null, null, true)
				.Add("por_cislo", null, null, true)
				.Add("aktivita")
				.Add("zmenu_prov")
				.Add("dat_zmena")
				.Add("faze")
				.Add("ixs_upo")
				.From("vas.ipadzfu ipadzfu");
		}

		/// <summary>
		/// Gets phases related to provided panel
		/// </summary>
		/// <param name="panelId">Panel identifier</param>
		/// <param name="phaseList">List of phase id's</param>
		/// <param name="functionList">List of function id's</param>
		private void GetRelatedPhases(GString panelId, out List<GString> phaseList, out List<GString> functionList)
		{
			var filterList = new[] { new GFilter<GDashboardPanelFilter>(GDashboardPanelFilter.Panel, OperatorEnum.Equals, panelId), new GFilter<GDashboardPanelFilter>(GDashboardPanelFilter.Activity, OperatorEnum.Equals, new GInt16(100)) };
			var filters = TransformIpadzfuFilters(filterList);
			var gins = SelectIpadzfu()
			.Where(GWhereBuilder.VytvorWhere<GIpadzfuFilter>(filters))
			.Execute<GIpadzfuDto>(this);
			phaseList = new List<GString>();
			functionList = new List<GString>();
			foreach (var ipadzfu in gins)
			{
				functionList.Add(ipadzfu.ixs_fun);
				phaseList.Add(ipadzfu.faze);
			}
		}
		/// <summary>
		/// Read panel by phase
		/// </summary>
		private GIpasnasDto GetPanelByPhase(GString phase, GString ixsFun)
		{
			if (ServerContext.TestMinDbVersion(386, 5, 23, 388, 0, 7))
			{
				var filterList = new[] { new GFilter<GDashboardPanelFilter>(GDashboardPanelFilter.Panelphase, OperatorEnum.Equals, phase), new GFilter<GDashboardPanelFilter>(GDashboardPanelFilter.Activity, OperatorEnum.Equals, new GBoolean(true)), new GFilter<GDashboardPanelFilter>(GDashboardPanelFilter.PanelOwnerId, OperatorEnum.Equals, ixsFun) };
				var filters = TransformFilters(filterList);
				var gins = SelectIpasnas()
				.Where(GWhereBuilder.VytvorWhere<GIpasnasFilter>(filters))
				.Execute<GIpasnasDto>(this);
				return gins.FirstOrDefault();
			}

			var filterList2 = new[] { new GFilter<GDashboardPanelFilter>(GDashboardPanelFilter.Panelphase, OperatorEnum.Equals, phase), new GFilter<GDashboardPanelFilter>(GDashboardPanelFilter.Activity, OperatorEnum.Equals, new GBoolean(true)), new GFilter<GDashboardPanelFilter>(GDashboardPanelFilter.PanelOwnerId, OperatorEnum.Equals, ixsFun) };
			var filters2 = TransformIpadzfuFilters(filterList2);
			var gins2 = SelectIpadzfu()
			.Where(GWhereBuilder.VytvorWhere<GIpadzfuFilter>(filters2))
			.Execute<GIpadzfuDto>(this);
			if (gins2 != null && gins2.Count > 0)
			{
				var panelDto = new GIpasnasDto();
				panelDto.aktivita = gins2[0].aktivita;
				panelDto.dat_zmena = gins2[0].dat_zmena;
				panelDto.faze = gins2[0].faze;
				panelDto.ixs_fun_akt = gins2[0].ixs_fun;
				panelDto.ixs_nas = gins2[0].ixs_nas;
				panelDto.zmenu_prov = gins2[0].zmenu_prov;
				return panelDto;
			}

			return null;
		}

		/// <summary>
		/// Read panel by phase
		/// </summary>
		private GIpasnasDto GetPanelByPhase(GString phase)
		{
			if (ServerContext.TestMinDbVersion(386, 5, 23, 388, 0, 7))
			{
				var filterList = new[] { new GFilter<GDashboardPanelFilter>(GDashboardPanelFilter.Panelphase, OperatorEnum.Equals, phase), new GFilter<GDashboardPanelFilter>(GDashboardPanelFilter.Activity, OperatorEnum.Equals, new GBoolean(true)) };
				var filters = TransformFilters(filterList);
				var gins = SelectIpasnas()
				.Where(GWhereBuilder.VytvorWhere<GIpasnasFilter>(filters))
				.Execute<GIpasnasDto>(this);
				return gins.FirstOrDefault();
			}
			var filterList2 = new[] { new GFilter<GDashboardPanelFilter>(GDashboardPanelFilter.Panelphase, OperatorEnum.Equals, phase), new GFilter<GDashboardPanelFilter>(GDashboardPanelFilter.Activity, OperatorEnum.Equals, new GBoolean(true)) };
			var filters2 = TransformIpadzfuFilters(filterList2);

			var gins2 = SelectIpadzfu()
				.Where(GWhereBuilder.VytvorWhere<GIpadzfuFilter>(filters2))
				.Execute<GIpadzfuDto>(this);
			if (gins2 != null && gins2.Count > 0)
			{
				var panelDto = new GIpasnasDto();
				panelDto.aktivita = gins2[0].aktivita;
				panelDto.dat_zmena = gins2[0].dat_zmena;
				panelDto.faze = gins2[0].faze;
				panelDto.ixs_fun_akt = gins2[0].ixs_fun;
				panelDto.ixs_nas = gins2[0].ixs_nas;
				panelDto.zmenu_prov = gins2[0].zmenu_prov;
				return panelDto;
			}
			return null;
		}
		/// <summary>
		/// Metoda GetAccess(), co vraci vychozi schema, ma na vstupu i vystupu GDashboardAccessEnum
		/// </summary>
		[Obsolete("Pouzij metodu GetAccess()")]
		public GServiceActionResponse<GDashboardAccessDTO> GetAccessParamValue(GServiceActionRequest<GDashboardAccessDTO> rq)
		{
			return new GServiceActionResponse<GDashboardAccessDTO>(new GDashboardAccessDTO
			{
				value = new GInt16((short)GetAccess())
			});
		}

		public GDashboardAccessEnum GetAccess()
		{
			GDashboardAccessEnum retval = GDashboardAccessEnum.Owner;
			if (Enum.TryParse<GDashboardAccessEnum>(ServerContext.GetConfiguration().GetDatabaseParameter("ipa_rp_usrpanel"), out retval))
			{
				return retval;
			}
			return GDashboardAccessEnum.Owner;
		}

		/// <summary>
		/// Gets Application information
		/// </summary>
		public GServiceActionResponse<GDashboardAppInfoDto> GetApplicationInfo(GServiceActionRequest<GDashboardAppInfoDto> rq)
		{
			return new GServiceActionResponse<GDashboardAppInfoDto>(new GDashboardAppInfoDto()
			{
				datLogin = SessionInfo.DatLogin.Value.ToString("F", System.Globalization.DateTimeFormatInfo.CurrentInfo),
				nazevFun = SessionInfo.NazevFun,
				nazevRef = SessionInfo.NazevRef,
				zastup = (SessionInfo.Rezim == 2 ? "(" + GResources.GetResourceText(29250002) + ")" : "")
			});
		}

		#region Implementace sluzeb

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceReadResponse<GDashboardPanelDto> IGDashboardPanel.Read(GServiceReadRequest<GDashboardPanelDto> rq)
		{
			return Read(rq, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceReadResponse<GDashboardPanelDto> Read(GServiceReadRequest<GDashboardPanelDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_Read(rq);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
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
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceReadResponse<GDashboardPanelDto> Read(GServiceReadRequest<GDashboardPanelDto> rq, bool skipPermissionCheck, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_Read(rq, skipPermissionCheck);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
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
		GServiceReadResponse<GDashboardPanelDto> Trans_Read(GServiceReadRequest<GDashboardPanelDto> rq)
		{
			return Read(rq, false, false);
		}
		GServiceReadResponse<GDashboardPanelDto> Trans_Read(GServiceReadRequest<GDashboardPanelDto> rq, bool skipPermissionCheck)
		{
			var ixsFun = SessionInfo.IxsFun;
			var panelId = rq.Data.panelId;
			var panelFilterList = new List<GFilter<GDashboardPanelFilter>>();
			if (!string.IsNullOrEmpty(panelId))
			{
				panelFilterList.Add(new GFilter<GDashboardPanelFilter>(GDashboardPanelFilter.Panel, OperatorEnum.Equals, panelId));
			}
			else
			{
				panelFilterList.Add(new GFilter<GDashboardPanelFilter>(GDashboardPanelFilter.Panelphase, OperatorEnum.Equals, ApplicationInfo.Faze));
				panelFilterList.Add(new GFilter<GDashboardPanelFilter>(GDashboardPanelFilter.PanelOwnerId, OperatorEnum.Equals, SessionInfo.IxsFun));
			}
			if (!rq.Data.activity.IsBlank())
			{
				panelFilterList.Add(new GFilter<GDashboardPanelFilter>(GDashboardPanelFilter.ActivityValue, OperatorEnum.Equals, new GInt16(rq.Data.activity.Value)));
			}
			var panelObject = SelectIpasnas().Where(GWhereBuilder.VytvorWhere<GIpasnasFilter>("ipasnas", TransformFilters(panelFilterList.ToArray()))).Execute<GIpasnasDto>(this).FirstOrDefault();
			if (panelObject == null) return new GServiceReadResponse<GDashboardPanelDto>(null); //panel not found

			var panelPermission = GetAccess();                    //Kdo ma k panelu pristup?     enum
			var panelOwner = panelObject.ixs_nas;               //Kdo je owner panelu?         GString
			var panelZoneUserAccess = rq.Data.phase;
			if (panelZoneUserAccess == null)
			{
				panelZoneUserAccess = (GString)ApplicationInfo.Faze.BaseValueTrimmed;
			}

			var permissionGrantIds = GetUsersSharingPanels(panelOwner, (GString)panelZoneUserAccess);          //List Idecek, kterym je panel sdilen
			var hasPermission = permissionGrantIds.Any(shIxsFun => string.Compare(shIxsFun, ixsFun) == 0);
			if (!skipPermissionCheck)
			{
				if (panelPermission != GDashboardAccessEnum.Admin)
				{
					if (string.Compare(ixsFun, panelObject.ixs_fun_akt, true) != 0 && hasPermission == false)
					{
						throw new GAccessDeniedException();
					}
				}
			}
			var panel = new GDashboardPanelDto()
			{
				panelId = panelObject.ixs_nas.BaseValueTrimmed,
				name = panelObject.nazev.BaseValueTrimmed,
				description = panelObject.poznamka.BaseValueTrimmed,
				zonesCount = panelObject.layout_zon,
				isOwner = string.Compare(ixsFun, panelObject.ixs_fun_akt, true) == 0,
				ixsFun = panelObject.ixs_fun_akt,
				nazev_rf = panelObject.nazev_rf,
				zones = CreateServer<GDashboardZoneService>()
				//pro panely, prejate od ostatnich je nutno zajistit kontrolu na zony a funkci, protoze u funkce je ixs_fun_akt
				//ixs_fun vlastnika panelu a neni zde funkce, ktera zony pouziva.
			   .List(
					new GServiceListRequest<GDashboardZoneFilter>(
						new GFilter<GDashboardZoneFilter>(GDashboardZoneFilter.IxsPanel, panelObject.ixs_nas),
						new GFilter<GDashboardZoneFilter>(GDashboardZoneFilter.IxsFun, panelObject.ixs_fun_akt)
					),
					false
				).Data.ToList(),
				sharedWith = permissionGrantIds,
				settingsJson = panelObject.obsah_json == null || panelObject.obsah_json.IsNull ? null : System.Text.Encoding.UTF8.GetString(panelObject.obsah_json),
				activity = panelObject.aktivita,
				modified = panelObject.dat_zmena,
				modifiedBy = panelObject.zmenu_prov,
				phase = panelObject.faze
			};

			return new GServiceReadResponse<GDashboardPanelDto>(panel);
		}
		/// <summary>
		/// Returns list of users who have access to panel
		/// </summary>
		/// <param name="ixs_nas">Panel identifier</param>
		private List<GString> GetUsersSharingPanels(GString ixs_nas, GString phase)
		{
			var panelPermission = CreateServer<GDashboardSharedPanelService>().List(new GServiceListRequest<GDashboardSharedPanelFilter>(
				new GFilter<GDashboardSharedPanelFilter>(GDashboardSharedPanelFilter.Panel_Rel, OperatorEnum.Equals, ixs_nas),
				new GFilter<GDashboardSharedPanelFilter>(GDashboardSharedPanelFilter.Panelphase, OperatorEnum.Equals, phase),
				new GFilter<GDashboardSharedPanelFilter>(GDashboardSharedPanelFilter.Source, OperatorEnum.Equals, new GBoolean(true))
			));
			if (panelPermission != null && panelPermission.Data != null && panelPermission.Data.Count > 0)
			{
				return panelPermission.Data.Select(i => i.ixsFun).ToList();
			}
			return new List<GString>();
		}
		/// <summary>
		/// Gets shared panels with provided user.
		/// </summary>
		private List<GDashboardPanelDto> GetSharedPanelsWithUser(GString ixs_fun, GString phase)
		{
			var ret = new List<GDashboardPanelDto>();
			var sharedPanels = CreateServer<GDashboardSharedPanelService>().List(new GServiceListRequest<GDashboardSharedPanelFilter>(
				new GFilter<GDashboardSharedPanelFilter>(GDashboardSharedPanelFilter.PanelOwnerId, OperatorEnum.Equals, ixs_fun),
				new GFilter<GDashboardSharedPanelFilter>(GDashboardSharedPanelFilter.Panelphase, OperatorEnum.Equals, phase),
				new GFilter<GDashboardSharedPanelFilter>(GDashboardSharedPanelFilter.Source, OperatorEnum.Equals, new GBoolean(true))
			));

			if (sharedPanels != null && sharedPanels.Data != null && sharedPanels.Data.Count > 0)
			{
				foreach (var panel in sharedPanels.Data)
				{
					var panelWithZones = Read(new GServiceReadRequest<GDashboardPanelDto>(new GDashboardPanelDto() { panelId = panel.panelId, activity = new GInt16(100) }), false).Data;
					if (panelWithZones != null)
					{
						ret.Add(panelWithZones);
					}
				}
			}
			return ret;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceListResponse<GDashboardPanelDto> IGDashboardPanel.List(GServiceListRequest<GDashboardPanelFilter> rq)
		{
			return List(rq, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceListResponse<GDashboardPanelDto> List(GServiceListRequest<GDashboardPanelFilter> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				var response = Trans_Commit_List(rq);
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
		GServiceListResponse<GDashboardPanelDto> Trans_Commit_List(GServiceListRequest<GDashboardPanelFilter> rq)
		{
			var isMinimal = rq.Fragments?.Contains("minimal") ?? false;

			var panelObjects = SelectIpasnas().Where(CreateWherePanel(TransformFilters(rq.Filters))).Execute<GIpasnasDto>(this);
			var panels = new List<GDashboardPanelDto>();
			foreach (var panelObject in panelObjects)
			{
				var panel = new GDashboardPanelDto();
				panel.activity = panelObject.aktivita;
				panel.description = panelObject.poznamka;
				panel.ixsFun = panelObject.ixs_fun_akt;
				panel.nazev_rf = panelObject.nazev_rf;
				panel.panelId = panelObject.ixs_nas;
				panel.modified = panelObject.dat_zmena;
				panel.modifiedBy = panelObject.zmenu_prov;
				panel.modifiedByTxt = panelObject.zmenu_prov_txt;
				panel.name = panelObject.nazev;
				panel.zonesCount = panelObject.layout_zon;
				panel.settingsJson = panelObject.obsah_json == null || panelObject.obsah_json.IsNull ? null : System.Text.Encoding.UTF8.GetString(panelObject.obsah_json);
				panel.sharedWith = GetUsersSharingPanels(panelObject.ixs_nas, panelObject.faze == null || panelObject.faze.IsNull ? this.ApplicationInfo.Faze : panelObject.faze);
				panel.phase = panelObject.faze;
				if (!isMinimal)
				{
					var zoneFilterList = new List<GFilter<GDashboardZoneFilter>>();
					zoneFilterList.Add(new GFilter<GDashboardZoneFilter>(GDashboardZoneFilter.IxsPanel, OperatorEnum.Equals, panelObject.ixs_nas));
					zoneFilterList.Add(new GFilter<GDashboardZoneFilter>(GDashboardZoneFilter.IxsFun, OperatorEnum.Equals, panelObject.ixs_fun_akt == null || panelObject.ixs_fun_akt.IsNull ? this.ixs_fun_null : panelObject.ixs_fun_akt));
					zoneFilterList.Add(new GFilter<GDashboardZoneFilter>(GDashboardZoneFilter.Active, OperatorEnum.Equals, new GBoolean(true)));
					panel.zones = CreateServer<GDashboardZoneService>().List(zoneFilterList.ToArray()).Data.ToList();
					if (this.ServerContext.TestMinDbVersion(386, 5, 23, 388, 0, 7))
					{
						panel.phase = panelObject.faze;
					}
					else if (panel.zones != null && panel.zones.Count > 0)
					{
						panel.phase = panel.zones[0].phase == null || panel.zones[0].phase.IsNull ? GString.Null : panel.zones[0].phase;
					}
				}
				panels.Add(panel);
			}
			var foundPhaseFilter = rq.Filters.ToList().Find(i => i.FilterId == GDashboardPanelFilter.Panelphase);
			var responsePayload = new GServiceListResponse<GDashboardPanelDto>();
			//Drive (GWAIPA05) - samostatne zobrazeni sdilenych panelu
			if (ApplicationInfo.Faze == "GWAIPA05" && SessionInfo.IxsFun != null)
			{
				foreach (var sharedPanel in GetSharedPanelsWithUser(SessionInfo.IxsFun, ApplicationInfo.Faze))
				{
					if (panels.Find(i => i.panelId == sharedPanel.panelId) == null)
					{
						panels.Add(sharedPanel);
					}
				}
			}

			if (foundPhaseFilter != null)
			{
				var panelsWithPhase = panels.FindAll(x =>
					x.phase != null && !x.phase.IsNull && x.phase.Equals(foundPhaseFilter.Value));
				if (panelsWithPhase != null && panelsWithPhase.Count > 0)
				{
					responsePayload.Data = panelsWithPhase.OrderByDescending(x => x.modified).ToList();
				}
				else
				{
					responsePayload.Data = panelsWithPhase;
				}
			}
			else
			{
				responsePayload.Data = panels.OrderByDescending(x => x.modified).ToList();
			}
			var shared = rq.Filters.ToList().SingleOrDefault(i => i.FilterId == GDashboardPanelFilter.SharedPanel);

			if (shared != null)
			{
				responsePayload.Data = (shared.Value as GBoolean ? responsePayload.Data.Where(d => d.sharedWith.Count > 0).ToArray() : responsePayload.Data.Where(d => d.sharedWith.Count == 0).ToArray());
			}
			return responsePayload;
		}

		private GFilter<GIpadzfuFilter>[] TransformIpadzfuFilters(GFilter<GDashboardPanelFilter>[] templateFilters)
		{
			var gIpasnasFilters = new List<GFilter<GIpadzfuFilter>>();

			foreach (var f in templateFilters)
			{
				if (f.FilterId == GDashboardPanelFilter.Panel)
				{
					gIpasnasFilters.Add(new GFilter<GIpadzfuFilter>(GIpadzfuFilter.Panel, OperatorEnum.Equals, f.Value));
				}
				if (f.FilterId == GDashboardPanelFilter.Activity)
				{
					gIpasnasFilters.Add(new GFilter<GIpadzfuFilter>(GIpadzfuFilter.Activity, OperatorEnum.Equals, f.Value.DbValue.Equals(true) ? new GInt16(100) : new GInt16(900)));
				}
				if (f.FilterId == GDashboardPanelFilter.PanelOwnerId)
				{
					gIpasnasFilters.Add(new GFilter<GIpadzfuFilter>(GIpadzfuFilter.FunctionID, OperatorEnum.Equals, f.Value != null && !f.Value.IsNull ? f.Value : ixs_fun_null));
				}
				if (f.FilterId == GDashboardPanelFilter.Panelphase)
				{
					gIpasnasFilters.Add(new GFilter<GIpadzfuFilter>(GIpadzfuFilter.Panelphase, OperatorEnum.Equals, f.Value != null && !f.Value.IsNull ? f.Value : ApplicationInfo.Faze));
				}
			}
			return gIpasnasFilters.ToArray();
		}

		private GFilter<GIpasnasFilter>[] TransformFilters(GFilter<GDashboardPanelFilter>[] templateFilters)
		{
			var gIpasnasFilters = new List<GFilter<GIpasnasFilter>>();

			foreach (var f in templateFilters)
			{
				if (f.FilterId == GDashboardPanelFilter.Panel)
				{
					gIpasnasFilters.Add(new GFilter<GIpasnasFilter>(GIpasnasFilter.Panel, OperatorEnum.Equals, f.Value));
				}
				if (f.FilterId == GDashboardPanelFilter.Activity)
				{
					gIpasnasFilters.Add(new GFilter<GIpasnasFilter>(GIpasnasFilter.Activity, OperatorEnum.Equals, f.Value.DbValue.Equals(true) ? new GInt16(100) : new GInt16(900)));
				}
				if (f.FilterId == GDashboardPanelFilter.ActivityValue)
				{
					gIpasnasFilters.Add(new GFilter<GIpasnasFilter>(GIpasnasFilter.Activity, OperatorEnum.Equals, f.Value));
				}
				if (f.FilterId == GDashboardPanelFilter.PanelOwnerId)
				{
					gIpasnasFilters.Add(new GFilter<GIpasnasFilter>(GIpasnasFilter.PanelOwnerId, OperatorEnum.Equals, f.Value != null && !f.Value.IsNull ? f.Value : ixs_fun_null));
				}
				if (f.FilterId == GDashboardPanelFilter.Panelphase)
				{
					gIpasnasFilters.Add(new GFilter<GIpasnasFilter>(GIpasnasFilter.Panelphase, OperatorEnum.Equals, f.Value != null && !f.Value.IsNull ? f.Value : ApplicationInfo.Faze));
				}
			}
			return gIpasnasFilters.ToArray();
		}

		protected GWhereBuilder CreateWherePanel(GFilter<GIpasnasFilter>[] filters)
		{
			return GWhereBuilder.VytvorWhere<GIpasnasFilter>("ipasnas", filters);
		}

		/// <summary>
		/// Converts Dashboard DTO to Ipasnas DTO
		/// </summary>
		/// <param name="panelObject">		Panel object						</param>
		/// <returns>Created Ipasnas DTO object</returns>
		private GIpasnasDto TransformRqData(GDashboardPanelDto panelObject)
		{
			if (panelObject != null)
			{
				return new GIpasnasDto
				{
					aktivita = panelObject.activity,
					dat_zmena = panelObject.modified == null ? new GDateTime(DateTime.Now) : panelObject.modified,
					ixs_nas = panelObject.panelId,
					nazev = panelObject.name == null || panelObject.name.IsNull ? new GString("") : panelObject.name,
					poznamka = panelObject.description == null || panelObject.description.IsNull ? new GString("") : panelObject.description,
					zmenu_prov = panelObject.modifiedBy == null ? this.SessionInfo.IxsZmp : panelObject.modifiedBy,
					layout_zon = panelObject.zonesCount == 0 ? new GInt16(panelObject.zones.Count) : panelObject.zonesCount,
					ixs_fun_akt = panelObject.ixsFun == null || panelObject.ixsFun.IsNull ? this.ixs_fun_null : panelObject.ixsFun,
					faze = panelObject.phase == null || panelObject.phase.IsNull ? this.ApplicationInfo.Faze : panelObject.phase,
					obsah_json = panelObject.settingsJson == null || panelObject.settingsJson.IsNull ? GBlob.Null : new GBlob(System.Text.Encoding.UTF8.GetBytes(panelObject.settingsJson))
				};
			}
			return null;
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceSaveResponse<GDashboardPanelDto> IGDashboardPanel.Create(GServiceSaveRequest<GDashboardPanelDto> rq)
		{
			return Create(rq, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceSaveResponse<GDashboardPanelDto> Create(GServiceSaveRequest<GDashboardPanelDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				var response = Trans_Commit_Create(rq);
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
		GServiceSaveResponse<GDashboardPanelDto> Trans_Commit_Create(GServiceSaveRequest<GDashboardPanelDto> rq)
		{
			if (rq.Data.phase != "GWAADI05")
			{
				rq.Data = CreatePanel(rq.Data);
			}
			return new GServiceSaveResponse<GDashboardPanelDto>(rq);
		}
		/// <summary>
		/// Creates new panel.
		/// </summary>
		/// <param name="panel">		Dashboard panel			</param>
		/// <returns>Created panel</returns>
		private GDashboardPanelDto CreatePanel(GDashboardPanelDto panel)
		{
			//Generovani noveho klice pro panel
			//vytvoreni prazdneho noveho panelu
			if (panel == null)
			{
				panel = new GDashboardPanelDto();
			}
			panel.panelId = GenerateIxx("iparnas");
			panel.modified = new GDateTime(DateTime.Now);
			panel.modifiedBy = this.SessionInfo.IxsZmp;
			panel.activity = new GInt16(100);
			panel.phase = panel.phase == null || panel.phase.IsNull ? this.ApplicationInfo.Faze : panel.phase;
			panel.ixsFun = panel.ixsFun ?? this.SessionInfo?.IxsFun ?? this.ixs_fun_null;
			if (panel.name == null)
			{
				panel.name = "Panel_" + panel.phase + "_" + panel.panelId;
			}
			this.Sql.DbInsert(this.TransformRqData(panel));
			//Pokud jsou predany sdilene panely, odsledi je k panelu
			if (panel.sharedWith != null)
			{
				GDashboardSharedPanelService dashboardSharedPanelService = CreateServer<GDashboardSharedPanelService>();
				foreach (GString ixsFun in panel.sharedWith)
				{
					dashboardSharedPanelService.Create(new GDashboardSharedPanelDto()
					{
						active = true,
						ixsFun = ixsFun,
						modified = new GDateTime(DateTime.Now),
						modifiedBy = this.SessionInfo.IxsZmp,
						panelId = panel.panelId,
						phase = panel.phase
					});
				}
			}
			return Read(
					new GServiceReadRequest<GDashboardPanelDto>(new GDashboardPanelDto() { panelId = panel.panelId }),
				false
				).Data;
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceSaveResponse<GDashboardPanelDto> IGDashboardPanel.Update(GServiceSaveRequest<GDashboardPanelDto> rq)
		{
			return Update(rq, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceSaveResponse<GDashboardPanelDto> Update(GServiceSaveRequest<GDashboardPanelDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				var response = Trans_Commit_Update(rq);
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
		GServiceSaveResponse<GDashboardPanelDto> Trans_Commit_Update(GServiceSaveRequest<GDashboardPanelDto> rq)
		{
			var panelPermission = GetAccess();
			var ixsFun = this.SessionInfo.IxsFun;
			var panelId = rq.Data.panelId;
			var panel = Read(new GServiceReadRequest<GDashboardPanelDto>() { Data = new GDashboardPanelDto() { panelId = panelId } }, false).Data;
			//Kontrola opravneni k panelu (owner nebo neco jineho)
			if (string.Compare(panel.ixsFun, ixsFun, true) != 0
					&& panelPermission != GDashboardAccessEnum.Admin
				)
			{
				throw new GAccessDeniedException();
			}
			var panelData = rq.Data;
			this.Sql
				.AddNotNull("nazev", panelData.name)
				.AddNotNull("poznamka", panelData.description)
				.AddNotNull("layout_zon", panelData.zonesCount)
				.AddNotNull("ixs_fun_akt", panelData.ixsFun)
				.AddNotNull("obsah_json", panelData.settingsJson == null || panelData.settingsJson.IsNull ? GBlob.Null : new GBlob(System.Text.Encoding.UTF8.GetBytes(panelData.settingsJson)))
				.AddNotNull("faze", panelData.phase)
				.AddDZ(panelData.activity)
				.RunUpdateWhere(
					this.Database,
					"ipasnas",
					new GWhereBuilder(
						new GWhere("ixs_nas", new GWhereOperatorValue(OperatorEnum.Equals, panelId))
					),
					true,
					false
				);

			//Pokud jsou predany sdilene panely, osledi je k panelu
			if (rq.Data.sharedWith != null)
			{
				//02112015 - sdileni jen pro konkretni plochu
				var idecky = rq.Data.sharedWith;
				GDashboardSharedPanelService dashboardSharedPanelService = CreateServer<GDashboardSharedPanelService>();
				foreach (var shIxsFun in idecky)
				{
					if (!panel.sharedWith.Any(ixs => string.Compare(ixs, shIxsFun, true) == 0))
					{
						dashboardSharedPanelService.Create(new GDashboardSharedPanelDto()
						{
							active = true,
							ixsFun = shIxsFun,
							modified = new GDateTime(DateTime.Now),
							modifiedBy = this.SessionInfo.IxsZmp,
							panelId = panelId,
							phase = panel.phase
						});
						panel.sharedWith.Add(shIxsFun);
					}
				}

				//zruseni odeslani panelu ostatnim, je-li panel smazan u nekteryho uzivatele
				foreach (var shIxsFun in panel.sharedWith)
				{
					if (!idecky.Any(ixs => string.Compare(ixs, shIxsFun, true) == 0))
					{
						dashboardSharedPanelService.Delete(new GServiceSaveRequest<GDashboardSharedPanelDto>() { Data = new GDashboardSharedPanelDto() { panelId = panelId, ixsFun = shIxsFun } });
					}
				}
			}

			//Probehla zmena owner-a z jineho nez soucasneho
			if (rq.Data.ixsFun != null && !rq.Data.ixsFun.IsNull && string.Compare(panel.ixsFun, rq.Data.ixsFun, true) != 0)
			{
				if (rq.Data.sharedWith != null)
				{
					if (rq.Data.sharedWith.SingleOrDefault(sw => string.Compare(sw, rq.Data.ixsFun, true) == 0) != null)
					{
						GNonFatalException.DoThrow(31100021, 31150013);
					}
				}
				var zones = CreateServer<GDashboardZoneService>();
				foreach (GDashboardZoneDto zone in zones.List(
					new GServiceListRequest<GDashboardZoneFilter>(
						new GFilter<GDashboardZoneFilter>(GDashboardZoneFilter.IxsPanel, panelId),
						new GFilter<GDashboardZoneFilter>(GDashboardZoneFilter.IxsFun, panel.ixsFun)
						)
					, false
					)
				.Data)
				{
					zones.ChangeOwner(zone, rq.Data.ixsFun);
				}
			}

			//Nacteni vsech udaju o panelu +-zony a vraceni vyslednych udaju
			return new GServiceSaveResponse<GDashboardPanelDto>(Read(new GServiceReadRequest<GDashboardPanelDto>() { Data = new GDashboardPanelDto() { panelId = panelId } }, true, false).Data);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceSaveResponse<GDashboardPanelDto> IGDashboardPanel.Upsert(GServiceSaveRequest<GDashboardPanelDto> rq)
		{
			return Upsert(rq, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceSaveResponse<GDashboardPanelDto> Upsert(GServiceSaveRequest<GDashboardPanelDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				var response = Trans_Commit_Upsert(rq);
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
		GServiceSaveResponse<GDashboardPanelDto> Trans_Commit_Upsert(GServiceSaveRequest<GDashboardPanelDto> rq)
		{
			// pokud panelId neexistuje, pak se jedna o Create, jinak se jedna o Update
			if (rq.Data.panelId != null && !rq.Data.panelId.IsNullOrWhiteSpace)
			{
				return Update(rq);
			}
			return Create(rq);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGDashboardPanel.Delete(GServiceSaveRequest<GDashboardPanelDeleteDto> rq)
		{
			Delete(rq, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void Delete(GServiceSaveRequest<GDashboardPanelDeleteDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_Delete(rq);
				if (newTransaction)
				{
					Commit();
				}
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
		void Trans_Commit_Delete(GServiceSaveRequest<GDashboardPanelDeleteDto> rq)
		{
			var panelPermission = GetAccess();
			var panelIds = rq.Data.PanelIds ?? new string[] { };
			GString ixsFun = this.SessionInfo.IxsFun;
			foreach (var panelId in panelIds)
			{
				var panel = Read(new GServiceReadRequest<GDashboardPanelDto>()
				{
					Data = new GDashboardPanelDto()
					{
						panelId = panelId
					}
				}, false)?.Data;

				if (panelPermission != GDashboardAccessEnum.Admin
						&& string.Compare(ixsFun, panel.ixsFun, true) != 0)
				{
					throw new GAccessDeniedException();
				}
				Delete(new GString(panelId));
			}
		}
		/// <summary>
		/// Odstraneni daneho panelu
		/// </summary>
		/// <param name="panelId">Id panelu</param>
		private void Delete(GString panelId)
		{
			this.Sql
				.AddKey("ixs_nas", panelId)
				.AddDZ(new GInt16(900))
				.RunUpdate(this.Database, "ipasnas", true, false);
			//Odstraneni vsech sdileni panelu ostatnim

			CreateServer<GDashboardSharedPanelService>().Delete(new GServiceSaveRequest<GDashboardSharedPanelDto>()
			{
				Data = new GDashboardSharedPanelDto()
				{
					panelId = panelId
				}
			});

		}
		/// <summary>
		/// Gets url to execute in browser
		/// </summary>
		/// <param name="rq">Request with GDashboardPanelDto</param>
		public GServiceActionResponse<GDashboardPanelDto> GetPanelUrl(GServiceActionRequest<GDashboardPanelDto> rq)
		{
			var core = new GCoreServerLogic();
			if (rq.Data.phase != null && !rq.Data.phase.IsNull)
			{
				string link = GetApplicationUrl(rq.Data.phase);

				rq.Data.url = (GString)core.GetOneShotTicketLink(link);
			}

			return new GServiceActionResponse<GDashboardPanelDto>()
			{
				Result = new GOperationResult<GDashboardPanelDto>(GOperationResultKind.Success, "", rq.Data)
			};
		}

		private string GetApplicationUrl(GString faze)
		{
			return new GSelectBuilder<GGinsurlDto>()
				.Add("lic", null, null, true)
				.Add("faze", null, null, true)
				.Add("por_cislo", null, null, true)
				.Add("url")
				.Add("nazev")
				.Add("poznamka")
				.Add("aktivita")
				.Add("dat_zmena")
				.Add("zmenu_prov")
				.From("vas.ginsurl ginsurl")
				.Where("faze=? AND aktivita=100", faze).Execute<GGinsurlDto>(this).FirstOrDefault()?.url;
		}


		#endregion
	}
}
