using Telvovio.General;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace Telvovio.Gin.Interface
{
	/// <summary>
	/// GDashboardSqlDto nese data z SQL datoveho zdroje pro zobrazeni v Dashboardu.
	/// Obsahuje popis (sloupce, parametry, graf, akce, view) a samotna data,
	/// ktera jsou vracena jako pole radku (slovnik nazev sloupce - hodnota).
	/// </summary>
	public class GDashboardSqlDto : IGDto
	{
		[JsonProperty("ixsUpo")]
		public string IxsUpo { get; set; }

		[JsonProperty("panelId")]
		public string PanelId { get; set; }

		[JsonProperty("zoneId")]
		public string ZoneId { get; set; }

		[JsonProperty("porCislo")]
		public string PorCislo { get; set; }

		[JsonProperty("ixsFun")]
		public string IxsFun { get; set; }

		/// <summary>
		/// Marked JsonIgnore, so the command text stays on the server and never reaches the web
		/// client; a value posted by the client is not bound here either.
		/// </summary>
		[JsonIgnore]
		public string Command { get; set; }

		[JsonProperty("params")]
		public GDashboardViewParamDto[] Parameters { get; set; }

		[JsonProperty("columns")]
		public GDashboardDataColumnDto[] Columns { get; set; }

		[JsonProperty("chart")]
		public GSqlChartDto Chart { get; set; }

		[JsonProperty("actions")]
		public GDashboardViewAction[] Actions { get; set; }

		[JsonProperty("view")]
		public GDashboardViewDto View { get; set; }

		/// <summary>
		/// Each row maps a column name to its value, so the keys follow the names in Columns. The
		/// TypeScript attribute exposes the rows to the client only as a plain object array.
		/// </summary>
		[JsonProperty("data")]
		[GTypeScript(Type = "object[]")]
		public IDictionary<string, object>[] Data { get; set; }
	}

	/// <summary>
	/// Carries the same description as GDashboardSqlDto (columns, parameters, chart, view, actions)
	/// without identifiers or data rows.
	/// </summary>
	public class GDashboardSqlMetaDto : IGDto
	{
		/// <summary>
		/// Kept out of JSON for the same reason as GDashboardSqlDto.Command: only the metadata
		/// around the command is sent.
		/// </summary>
		[JsonIgnore]
		public string Command { get; set; }

		[JsonProperty("columns")]
		public GDashboardDataColumnDto[] Columns { get; set; }

		[JsonProperty("params")]
		public GDashboardViewParamDto[] Parameters { get; set; }

		[JsonProperty("chart")]
		public GSqlChartDto Chart { get; set; }

		[JsonProperty("view")]
		public GDashboardViewDto View { get; set; }

		[JsonProperty("actions")]
		public GDashboardViewAction[] Actions { get; set; }
	}

	public class GSqlParamDto : IGDto
	{
		[JsonProperty("name")]
		public string Name { get; set; }

		[JsonProperty("value")]
		public object Value { get; set; }

		[JsonProperty("type")]
		public string Type { get; set; }
	}

	public class GSqlChartDto : IGDto
	{
		[JsonProperty("type")]
		public string Type { get; set; }

		[JsonProperty("show3d")]
		public bool Show3d { get; set; }

		[JsonProperty("showLegend")]
		public bool ShowLegend { get; set; }

		[JsonProperty("showValues")]
		public bool ShowValues { get; set; }

		[JsonProperty("showTitles")]
		public bool ShowTitles { get; set; }
	}

	public class GDashboardXrgConfigDto : IGDto
	{
		public string Login { get; set; }
		/// <summary>
		/// No JsonIgnore here, so Login and Password are written out whenever this object is
		/// serialized.
		/// </summary>
		public string Password { get; set; }
		public string Module { get; set; }
		public string Url { get; set; }
		public string PhysicalPath { get; set; }

		public List<string> Methods { get; set; }
	}

	public class GDashboardXrgMethodDto : IGDto
	{
		/// <summary>
		/// Lower-case and underscore names have no JsonProperty, so Newtonsoft.Json uses them as
		/// written; renaming a member renames the JSON field.
		/// </summary>
		public string name { get; set; }
		public string name_space { get; set; }
		public object request { get; set; }
		public object response { get; set; }
	}

	/// <summary>
	/// Slouzi pre vraceni a prijeti informaci o vlastnim souboru
	/// </summary>
	public class GDashboardJsonFileDto : IGDto
	{
		/// <summary>
		/// Metadata o souboru (zda se jedna o panel nebo view.)
		/// </summary>
		public object jsonObject { get; set; }

		/// <summary>
		/// Jmeno souboru
		/// </summary>
		public string fileName { get; set; }

		/// <summary>
		/// Guid unikatni ktery nam v sobe zahrnuje i pripony souboru (json)
		/// </summary>
		public string fileGuid { get; set; }
	}

	/// <summary>
	/// Meta informace o panelu
	/// </summary>
	public class GDashboardPanelDto : IGDto
	{
		/// <summary>
		/// Jednoznacny klic Panelu
		/// </summary>
		[GKey]
		public GString panelId { get; set; }

		public GString phase { get; set; }

		public GString name { get; set; }

		public GString description { get; set; }

		public GString url { get; set; }

		/// <summary>
		/// Je akctivni pri (0-neaktivni, 1-aktivni, 2-nasazeni, 3-testovani, 4-navrh)
		/// </summary>
		public GInt16 activity { get; set; }

		public GDateTime modified { get; set; }

		public GString modifiedBy { get; set; }

		public GString modifiedByTxt { get; set; }

		public GString ixsFun { get; set; }

		public GString nazev_rf { get; set; }

		public GBoolean isPublic { get; set; }

		public GBoolean isAdmin { get; set; }

		public GBoolean isOwner { get; set; }

		/// <summary>
		/// Count of zones for the panel, carried apart from the zones list, which may be left
		/// unset.
		/// </summary>
		public GInt16 zonesCount { get; set; }

		/// <summary>
		/// Uz nebude nadale pouzivano, NEMAZAT
		/// </summary>
		public GString settingsJson { get; set; }

		/// <summary>
		/// Seznam relevantnich zon ktere jsou zarazene do specifikace Panelu
		/// </summary>
		public List<GDashboardZoneDto> zones { get; set; }

		/// <summary>
		/// Seznam uzivatelu se kterymi je specifikace sdilena
		/// </summary>
		public List<GString> sharedWith { get; set; }
	}

	public class GDashboardAccessDTO : IGDto
	{
		public GInt16 value { get; set; }
	}

	public class GDashboardRssDto : IGDto {
		/// <summary>
		/// Public fields, not properties; Newtonsoft.Json serializes them with the same names, so
		/// mesto and img stay as written in the JSON.
		/// </summary>
		public String url;
		public String json;
		public String title;
		public String category;
		public String link;
		public String description;
		public GDateTime pubDate;
		public GDateTime lastBuildDate;
		public GDateTime date;
		public String mesto;
		public RssImage img;
	}

	public class RssImage : IGDto {
		public String type;
		public String url;
	}

	/// <summary>
	/// Meta informace o Tasku
	/// </summary>
	public class GDashboardTaskDto : IGDto
	{
		/// <summary>
		/// Jednoznacny klic Tasku
		/// </summary>
		public GString taskId { get; set; }

		public GString name { get; set; }

		public GString description { get; set; }

		/// <summary>
		/// Aktivity
		/// 0 - neaktivni, nenabizi se
		/// 1 - aktivni, nabizi se
		/// </summary>
		public GInt16 activity { get; set; }

		public GDateTime modified { get; set; }

		public GString modifiedBy { get; set; }

		public GString modifiedByTxt { get; set; }

		/// <summary>
		/// Vstupni standardizovana sablona pro Task (task.json)
		/// </summary>
		public List<GDashboardViewTemplateDto> viewTemplates { get; set; }
	}

	/// <summary>
	/// Meta informace o konkretnim view.
	/// </summary>
	public class GDashboardViewDto : IGDto
	{
		/// <summary>
		/// Jednoznacny klic View
		/// </summary>
		[GKey]
		public GString viewId { get; set; }

		/// <summary>
		/// porCislo gives the order of the view inside its zone; zoneId and panelId together place
		/// the view in a panel.
		/// </summary>
		public GInt16 porCislo { get; set; }

		public GInt16 zoneId { get; set; }

		public GString panelId { get; set; }

		public GString taskId { get; set; }

		public GString phase { get; set; }

		public GString templateId { get; set; }

		public GString provider { get; set; }

		public GString name { get; set; }

		public GString ixsFun { get; set; }

		public GString description { get; set; }

		/// <summary>
		/// Aktivity
		/// 0 - neaktivni, nenabizi se v zadnem pripade
		/// 1 - aktivni, nabizi se v Panel
		/// 2 - aktivni, nabizi se v Task
		/// </summary>
		public GInt16 activity { get; set; }

		public GDateTime modified { get; set; }

		public GString modifiedBy { get; set; }

		public GString modifiedByTxt { get; set; }

		public GString widgetType { get; set; }

		public List<GDashboardDataColumnDto> columns { get; set; }

		/// <summary>
		/// String template to display item in datagrid
		/// Can contains combination for tag and string (f.e. "<img src='/myimage' /><h2>Customer: #name</h2>")
		/// </summary>
		public GString itemTemplate { get; set; }

		public List<GDashboardViewParamDto> parameters { get; set; }

		public List<GDashboardViewDataFilter> filters { get; set; }

		/// <summary>
		/// The three settings properties carry JSON as text; this type does not parse them, so
		/// their shape is set by whoever reads them.
		/// </summary>
		public GString dataSourceSettingsJson { get; set; }

		public GString viewInTaskSettingsJson { get; set; }

		public GString viewInZoneSettingsJson { get; set; }
	}

	/// <summary>
	/// The debugger shows name, value and ipaDataType together, so a parameter can be told apart
	/// while stepping through a list.
	/// </summary>
	[DebuggerDisplay("name={name}, value={value}, ipaDataType={ipaDataType}")]
	public class GDashboardViewParamDto : IGDto
	{
		public string name { get; set; }

		public string title { get; set; }

		public string description;

		/// <summary>
		/// Typed object so one parameter can hold text, a number or a boolean; the TypeScript
		/// attribute limits the client type to those three.
		/// </summary>
		[GTypeScript(Type = "string|number|boolean")]
		public object value { get; set; }

		public string displayValue { get; set; }

		/// <summary>
		/// format and ipaDataType are public fields, not properties; Newtonsoft.Json still
		/// serializes them, so renaming them changes the JSON names.
		/// </summary>
		public string format;
		public string ipaDataType;

		public string dataType { get; set; }

		public bool active { get; set; }

		public bool userEditAllowed { get; set; }

		public int userEditMinLength { get; set; }

		public string enumName { get; set; }

		public GDashboardEnumDto[] enumValues { get; set; }

		/// <summary>
		/// Starts as an empty list, so code building a parameter can add flags without a null
		/// check; JSON that sends flags as null still replaces it with null.
		/// </summary>
		public List<string> flags { get; set; } = new List<string>();
	}

	public class GDashboardViewDataFilter
	{
		public string operatorCaption { get; set; }
		public string dataOperator { get; set; }
		public string column { get; set; }
		public string dataType { get; set; }
		public string title { get; set; }
	}

	public class GDashboardEnumDto : IGDto
	{
		[JsonProperty("value")]
		public string Value { get; set; }

		[JsonProperty("text")]
		public string Text { get; set; }
	}

	public class GDashboardViewAction : IGDto
	{
		[JsonProperty("type")]
		[GTypeScript(Type = "'drill'")]
		public string Type { get; set; }

		[JsonProperty("ixs")]
		public string Ixs { get; set; }

		[JsonProperty("url")]
		public string Url { get; set; }

		[JsonProperty("caption")]
		public string Caption { get; set; }

		[JsonProperty("cisloPol")]
		public GInt16 CisloPol { get; set; }

		/// <summary>
		/// For a drill action, SourceParamName and TargetParamName name the parameter read in the
		/// source view and the one filled in the target.
		/// </summary>
		[JsonProperty("sourceParamName")]
		public string SourceParamName { get; set; }

		[JsonProperty("targetParamName")]
		public string TargetParamName { get; set; }
	}

	/// <summary>
	/// View template definitions
	/// </summary>
	public class GDashboardViewTemplateDto : IGDto
	{
		/// <summary>
		/// Jednoznacny klic ViewTemplate
		/// </summary>
		[GKey]
		public GString templateId;

		public GString taskId;

		public GString ixs_upo;

		public GString name;

		public GString description;

		/// <summary>
		/// Aktivity
		/// 0 - neaktivni, nenabizi se
		/// 1 - aktivni, nabizi se
		/// </summary>
		public GInt16 activity;

		public GDateTime modified;

		public GString modifiedBy;

		public GString modifiedByTxt;

		public GString widgetType;

		public GString provider;

		public GString settingsJson;

		public List<GDashboardDataColumnDto> columns { get; set; }

		public List<GDashboardViewTemplateParamDto> parameters { get; set; }

		/// <summary>
		/// Filters here use GIpaIslViewTemplateFilter, a different type from the
		/// GDashboardViewDataFilter used on views.
		/// </summary>
		public List<GIpaIslViewTemplateFilter> filters { get; set; }
	}

	public class GDashboardViewTemplateParamDto
	{
		public GString name { get; set; }

		public GString title { get; set; }

		public GString value { get; set; }

		public GString dataType { get; set; }

		public GBoolean active { get; set; }
	}

	/// <summary>
	/// Poskytuje informace pro Move funkce Panelu, ktera slouzi pro zmenu
	/// posuny view v ramci panelu a do jine zony
	/// </summary>
	public class GDashboardMoveDto : IGDto
	{
		public GString phase { get; set; }

		public GString ixsFun { get; set; }

		public GString panelId { get; set; }

		/// <summary>
		/// Each zone lists its views in their new places, so one request can reorder views inside a
		/// zone and move them to another zone.
		/// </summary>
		public GDashboardMoveZoneSettingsDto[] zones { get; set; }
	}

	public class GDashboardMoveZoneSettingsDto : IGDto
	{
		[JsonProperty("zoneId")]
		public GInt16 ZoneId { get; set; }

		[JsonProperty("views")]
		public GDashboardMoveViewSettingsDto[] Views { get; set; }
	}

	public class GDashboardMoveViewSettingsDto : IGDto
	{
		[JsonProperty("viewId")]
		public GString ViewId { get; set; }

		[JsonProperty("porCislo")]
		public GInt16 PorCislo { get; set; }

		[JsonProperty("ixsFun")]
		public GString IxsFun { get; set; }

		/// <summary>
		/// The view also carries its own zoneId and panelId, which can differ from the zone that
		/// lists it when a view changes zones.
		/// </summary>
		[JsonProperty("zoneId")]
		public GInt16 ZoneId { get; set; }

		[JsonProperty("panelId")]
		public GString PanelId { get; set; }
	}

	/// <summary>
	/// Zona pro Dashboard View Component.
	/// </summary>
	public class GDashboardZoneDto : IGDto
	{
		/// <summary>
		/// Jednoznacny klic ZONE
		/// </summary>
		[GKey]
		public GInt16 zoneId;

		public GString panelId;

		public GString name;

		public GString title;

		public GString ixs_upo;

		public GInt16 porCislo;

		public GString description;

		public GString ixsFun;

		public GString phase;

		public GBoolean active;

		public GDateTime modified;

		public GString modifiedBy;

		public GString modifiedByTxt;

		public List<GDashboardViewDto> views;
	}

	public class GDashboardPanelDeleteDto : IGDto
	{
		/// <summary>
		/// Ids of Dasboard Panels for delete. THIS PROPERTY SHOULD NOT BE ADDED TO GLOBAL DTO!
		/// </summary>
		[JsonProperty("panelIds")]
		public string[] PanelIds { get; set; }
	}

	public class GDashboardSqlMetaReadDto : IGDto
	{
		public string ixs_upo { get; set; }

		/// <summary>
		/// Field names keep their underscores and lower case, since they go into JSON with no
		/// JsonProperty.
		/// </summary>
		public string ixs_poh { get; set; }
	}
}
