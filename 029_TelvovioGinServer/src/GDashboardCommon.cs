/*
 * Converts between the numeric codes a dashboard zone stores for its view type and data provider
 * and the short lowercase text keys used for them, and turns dashboard zone filters into filters
 * on GIpadzfuFilter fields. GetWidgetType and GetWidgetTypeRevert map in opposite directions over
 * the same nine view types, as do GetProviderType and GetProviderTypeRevert over fourteen provider
 * types. Every mapping falls back to a fixed default instead of failing, so an unknown or missing
 * input still yields a usable value. The methods keep no state and can be called in any order.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.Report.Interface;

namespace Telvovio.Gin.Server
{
  public class GDashboardCommon 
  {
    /// <summary>
    /// A null viewType and a code outside the nine listed cases both give "article". For example,
    /// the Chart code gives "chart", and passing "chart" to GetWidgetTypeRevert gives the Chart
    /// code back.
    /// </summary>
    public static GString GetWidgetType(int? viewType)
    {
      GString typeWidget = new GString();

      if (viewType != null)
      {
        switch (viewType)
        {
          case (int)GDashboardZoneViewTypeEnum.Grid: typeWidget = "grid"; break;
          case (int)GDashboardZoneViewTypeEnum.Table: typeWidget = "table"; break;
          case (int)GDashboardZoneViewTypeEnum.Chart: typeWidget = "chart"; break;
          case (int)GDashboardZoneViewTypeEnum.Panel: typeWidget = "panel"; break;
          case (int)GDashboardZoneViewTypeEnum.Article: typeWidget = "article"; break;
          case (int)GDashboardZoneViewTypeEnum.Custom: typeWidget = "custom"; break;
          case (int)GDashboardZoneViewTypeEnum.Map: typeWidget = "map"; break;
          case (int)GDashboardZoneViewTypeEnum.Blog: typeWidget = "blog"; break;
          case (int)GDashboardZoneViewTypeEnum.Calendar: typeWidget = "calendar"; break;
          // Unknown codes fall back to the same key as null, so callers always get one of the nine
          // keys.
          default: typeWidget = "article"; break;
        }     
      }
      else
      {
        typeWidget = "article";
      }

      return typeWidget;
    }

    /// <summary>
    /// The match is exact and case-sensitive, so "Chart" or " chart" falls to the default Article
    /// code rather than Chart.
    /// </summary>
    public static GInt16 GetWidgetTypeRevert(GString provider)
    {
      GInt16 viewType = new GInt16();

      switch ((string)provider)
      {
        case "table": viewType = (GInt16)(short)GDashboardZoneViewTypeEnum.Table; break;
        case "grid": viewType = (GInt16)(short)GDashboardZoneViewTypeEnum.Grid; break;
        case "chart": viewType = (GInt16)(short)GDashboardZoneViewTypeEnum.Chart; break;
        case "panel": viewType = (GInt16)(short)GDashboardZoneViewTypeEnum.Panel; break;
        case "article": viewType = (GInt16)(short)GDashboardZoneViewTypeEnum.Article; break;
        case "custom": viewType = (GInt16)(short)GDashboardZoneViewTypeEnum.Custom; break;
        case "blog": viewType = (GInt16)(short)GDashboardZoneViewTypeEnum.Blog; break;
        case "map": viewType = (GInt16)(short)GDashboardZoneViewTypeEnum.Map; break;
        case "calendar": viewType = (GInt16)(short)GDashboardZoneViewTypeEnum.Calendar; break;
        default: viewType = (GInt16)(short)GDashboardZoneViewTypeEnum.Article; break;
      }

      return viewType;
    }

    /// <summary>
    /// Maps a provider key, such as one returned by GetProviderType, to a widget key. Several data
    /// providers share "grid", and keys not listed here fall to "article". For example, "sql" gives
    /// "article" and "rss" gives "panel".
    /// </summary>
    public static string GetWidgetTypeAccordingToProvider(string providerName)
    {
      string widgetType = "grid";

      switch (providerName)
      {
        case "isl": widgetType = "grid"; break;
        case "file": widgetType = "grid"; break;
        case "rest":  widgetType = "grid"; break;      
        case "dataReport": widgetType = "grid"; break;
        // "xrg" is returned unchanged, but it is not one of the keys GetWidgetTypeRevert matches,
        // so passing it there gives the Article code.
        case "xrg":  widgetType = "xrg"; break;
        case "rss": widgetType = "panel"; break;      
        case "article": widgetType = "article"; break;      
        case "blog": widgetType = "blog"; break;      
        case "calendar": widgetType = "calendar"; break;

        default:  widgetType = "article"; break;              
      }
      return widgetType;
    }


    /// <summary>
    /// Unknown provider codes give "isl", the key of DbGrid. GetProviderTypeRevert uses the same
    /// fallback in reverse, so unknown values settle on DbGrid in both directions.
    /// </summary>
    public static GString GetProviderType(int providerType)
    {
      GString viewType = new GString();

      switch (providerType)
      {
        case (int)GIntDashboardProvider.DbGrid: viewType = "isl"; break;
        case (int)GIntDashboardProvider.DbTable: viewType = "sql"; break;
        case (int)GIntDashboardProvider.File: viewType = "file"; break;
        case (int)GIntDashboardProvider.DataReport: viewType = "dataReport"; break;
        case (int)GIntDashboardProvider.Blog: viewType = "blog"; break;
        case (int)GIntDashboardProvider.Rest: viewType = "rest"; break;        
        case (int)GIntDashboardProvider.XRG: viewType = "xrg"; break;
        case (int)GIntDashboardProvider.Rss: viewType = "rss"; break;
        case (int)GIntDashboardProvider.Article: viewType = "article"; break;                     
        case (int)GIntDashboardProvider.Calendar: viewType = "calendar"; break;
        case (int)GIntDashboardProvider.UserSettings: viewType = "userSettings"; break;                
        case (int)GIntDashboardProvider.Custom: viewType = "custom"; break;
        case (int)GIntDashboardProvider.Iframe: viewType = "iframe"; break;
        case (int)GIntDashboardProvider.Ssrs: viewType = "ssrs"; break;
        default: viewType = "isl"; break;
      }
      return viewType;
    }

    public static GInt16 GetProviderTypeRevert(GString providerType)
    {
      GInt16 provider = new GInt16();

      // The key is normalised before the switch, so any key containing "custom" as a substring
      // resolves to the Custom provider rather than the DbGrid default.
      if (providerType.Contains((GString)"custom"))
      {
        providerType = "custom";
      }

      switch ((string)providerType)
      {
        case "sql": provider = (GInt16)(short)GIntDashboardProvider.DbTable; break;
        case "isl": provider = (GInt16)(short)GIntDashboardProvider.DbGrid; break;
        case "file": provider = (GInt16)(short)GIntDashboardProvider.File; break;
        case "dataReport": provider = (GInt16)(short)GIntDashboardProvider.DataReport; break;
        case "blog": provider = (GInt16)(short)GIntDashboardProvider.Blog; break;
        case "rest": provider = (GInt16)(short)GIntDashboardProvider.Rest; break;        
        case "xrg": provider = (GInt16)(short)GIntDashboardProvider.XRG; break;
        case "rss": provider = (GInt16)(short)GIntDashboardProvider.Rss; break;
        case "article": provider = (GInt16)(short)GIntDashboardProvider.Article; break;        
        case "calendar": provider = (GInt16)(short)GIntDashboardProvider.Calendar; break;
        case "userSettings": provider = (GInt16)(short)GIntDashboardProvider.UserSettings; break;
        case "custom": provider = (GInt16)(short)GIntDashboardProvider.Custom; break;
        case "iframe": provider = (GInt16)(short)GIntDashboardProvider.Iframe; break;
        case "ssrs": provider = (GInt16)(short)GIntDashboardProvider.Ssrs; break;

        // Any key not listed, including one in the wrong case, resolves to DbGrid.
        default: provider = (GInt16)(short)GIntDashboardProvider.DbGrid; break;
      }
      return provider;
    }

    /// <summary>
    /// Each input filter whose FilterId matches one of the five checks adds an Equals filter on the
    /// matching GIpadzfuFilter field. Filters with any other id are dropped, and the output keeps
    /// the input order. An empty array gives an empty array, and zoneFilters must not be null
    /// because the foreach reads it directly.
    /// </summary>
    public static GFilter<GIpadzfuFilter>[] TransformZoneFilters(GFilter<GDashboardZoneFilter>[] zoneFilters)
    {
      List<GFilter<GIpadzfuFilter>> filters = new List<GFilter<GIpadzfuFilter>>();

      foreach (GFilter<GDashboardZoneFilter> filter in zoneFilters)
      {
        if (filter.FilterId == GDashboardZoneFilter.IdZapz)
        {
          filters.Add(new GFilter<GIpadzfuFilter>(GIpadzfuFilter.idZapz, OperatorEnum.Equals, filter.Value));
        }
        if (filter.FilterId == GDashboardZoneFilter.ShowZona)
        {
          // The value is not passed through as it is: a DbValue equal to true becomes the Int16
          // 100, and any other value becomes 900.
          filters.Add(new GFilter<GIpadzfuFilter>(GIpadzfuFilter.stavZona, OperatorEnum.Equals, filter.Value.DbValue.Equals(true) ? (GInt16)100 : (GInt16)900));
        }
        if (filter.FilterId == GDashboardZoneFilter.IdZona)
        {
          filters.Add(new GFilter<GIpadzfuFilter>(GIpadzfuFilter.ixsUlo, OperatorEnum.Equals, filter.Value));
        }
        if (filter.FilterId == GDashboardZoneFilter.IdZonaOrder)
        {
          filters.Add(new GFilter<GIpadzfuFilter>(GIpadzfuFilter.idZonyPoradi, OperatorEnum.Equals, filter.Value));
        }
        if (filter.FilterId == GDashboardZoneFilter.ProviderZonaOption)
        {
          filters.Add(new GFilter<GIpadzfuFilter>(GIpadzfuFilter.idProvider, OperatorEnum.Equals, filter.Value));
        }
      }

      // The list is copied to an array because the method returns an array, sized to the filters
      // actually matched.
      return filters.ToArray();
    }
  }
}
