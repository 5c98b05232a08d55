/*
 * Turns stored filter masks into JSON objects. The dataInFilter object of each GSeznamMasekDto is
 * edited: text values that read as true or false become JSON booleans, then item fields that are
 * set overwrite their matching keys, and typ_masky with its resource text is written every time.
 */
using Telvovio.General;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Telvovio.Gin.Interface {
  public static class GFilterStorageUtils {
    private static readonly IGLogger Log = GLogManager.CurrentClassLogger();

    /// <summary>
    /// A null sequence yields an empty array instead of null; conversion runs lazily, only as the
    /// result is enumerated.
    /// </summary>
    public static IEnumerable<object> PrevedDtockaNaObjecty(IEnumerable<GSeznamMasekDto> items) {
      return items?.Select(i => PrevedDtoNaObjekt(i)) ?? Array.Empty<GSeznamMasekDto>();
    }

    /// <summary>
    /// Edits the object returned by dataInFilter and hands back that same object.
    /// </summary>
    public static object PrevedDtoNaObjekt(GSeznamMasekDto item) {
      var obj = item.dataInFilter;
      UpravValue(obj);
      // A null field leaves whatever dataInFilter already held under that key.
      if (item.ixs_mas != null) {
        // JObject.Add throws when the name already exists, so each key is removed first; the
        // re-added property moves to the end.
        obj.Remove("ixs_mas");
        obj.Add(new JProperty("ixs_mas", item.ixs_mas.BaseValueTrimmed));
      }
      if (item.gfilterpanel_name != null) {
        obj.Remove("gfilterpanel_name");
        obj.Add(new JProperty("gfilterpanel_name", item.gfilterpanel_name.BaseValueTrimmed));
      }
      if (item.gfilterpanel_aktivita != null) {
        obj.Remove("gfilterpanel_aktivita");
        obj.Add(new JProperty("gfilterpanel_aktivita", item.gfilterpanel_aktivita.BaseValue));
      }
      if (item.gfilterpanel_poznamka != null) {
        obj.Remove("gfilterpanel_poznamka");
        obj.Add(new JProperty("gfilterpanel_poznamka", item.gfilterpanel_poznamka.BaseValueTrimmed));
      }
      if (item.gfilterpanel_dat_zmena != null) {
        obj.Remove("gfilterpanel_dat_zmena");
        obj.Add(new JProperty("gfilterpanel_dat_zmena", item.gfilterpanel_dat_zmena.BaseValue));
      }
      if (item.tema != null) {
        obj.Remove("tema");
        obj.Add(new JProperty("tema", item.tema.BaseValueTrimmed));
      }
      // Written for every item as the enum's short value, followed by its text from
      // GetTypMaskyTxt.
      obj.Remove("typ_masky");
      obj.Add(new JProperty("typ_masky", (short)item.typ_masky));
      obj.Remove("typ_masky_txt");
      obj.Add(new JProperty("typ_masky_txt", GetTypMaskyTxt(item.typ_masky).BaseValueTrimmed));
      if (item.gfilterpanel_zmenu_prov != null) {
        obj.Remove("gfilterpanel_zmenu_prov");
        obj.Add(new JProperty("gfilterpanel_zmenu_prov", item.gfilterpanel_zmenu_prov.BaseValueTrimmed));
      }
      if (item.gfilterpanel_zmenu_prov_txt != null) {
        obj.Remove("gfilterpanel_zmenu_prov_txt");
        obj.Add(new JProperty("gfilterpanel_zmenu_prov_txt", item.gfilterpanel_zmenu_prov_txt.BaseValueTrimmed));
      }

      return obj;
    }

    /// <summary>
    /// Runs before the overwrites, so only values coming from the filter data are converted.
    /// Example: "True" or "false" become booleans, while "TRUE" or "yes" stay as they are.
    /// </summary>
    static void UpravValue(JObject obj) {
      foreach (var i in obj.Properties()) {
        var value = (GString)i.Value.ToString();
        if ((value == "true") || (value == "True")) {
          i.Value = true;
        } else if ((value == "false") || (value == "False")) {
          i.Value = false;
        }
      }
    }
    /// <summary>
    /// Looks up a resource text for the four known mask types; any other value gives an empty
    /// GString.
    /// </summary>
    public static GString GetTypMaskyTxt(TypMaskyEnum typMasky) {
      switch (typMasky) {
        case TypMaskyEnum.Pevna:
          return (GString)GResources.GetResourceText(GThisAssembly.Assembly, 32105641);
        case TypMaskyEnum.Verejna:
          return (GString)GResources.GetResourceText(GThisAssembly.Assembly, 32105642);
        case TypMaskyEnum.ZaSu:
          return (GString)GResources.GetResourceText(GThisAssembly.Assembly, 32105643);
        case TypMaskyEnum.Soukroma:
          return (GString)GResources.GetResourceText(GThisAssembly.Assembly, 32105644);
        default:
          return new GString("");
      }
    }
  }
}
