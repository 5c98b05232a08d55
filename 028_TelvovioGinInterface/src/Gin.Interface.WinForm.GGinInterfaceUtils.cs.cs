/*
 * Converts mask-type text to TypMaskyEnum, parses GEnum values with a fallback, and finds a
 * GEkocmenEnum entry by code.
 */
using Telvovio.General;
using Telvovio.Ginis.DbModel;
using System;
using System.Linq;


namespace Telvovio.Gin.Interface {
  public static class GGinInterfaceUtils {
    private static readonly IGLogger Log = GLogManager.CurrentClassLogger();

    /// <summary>
    /// Matches on the value's text; a null value passes null and so falls to the default.
    /// </summary>
    public static TypMaskyEnum GetTypMaskyEnum(GInt16 value) {
      return GetTypMaskyEnum(value?.ToString());
    }

    /// <summary>
    /// Example: "5" gives ZaSu; "10", null, empty or any unknown text gives Soukroma.
    /// </summary>
    public static TypMaskyEnum GetTypMaskyEnum(string value) {
      switch (value) {
        case "0":
          return TypMaskyEnum.Verejna;
        case "5":
          return TypMaskyEnum.ZaSu;
        case "20":
          return TypMaskyEnum.Pevna;
        case "10":
        default:
          return TypMaskyEnum.Soukroma;
      }
    }

    /// <summary>
    /// On any parse failure the error is logged with the value and the original GString comes back,
    /// so callers get either an enum value or plain text.
    /// </summary>
    public static GDbType EnumParseOrString<T>(GString value) where T : GEnum {
      try{
        return GEnum.Parse(typeof(T), value);
      }catch (Exception ex){
        Log.Error(ex, "GGinInterfaceUtils:EnumParseOrString Parse Error (value={value})", value);
        return value;
      }
    }
    /// <summary>
    /// Null or blank input returns null without scanning; otherwise the first value whose
    /// mena_iso4217_aaa equals iso wins, or null if none does.
    /// </summary>
    public static GEkocmenEnum FindEkocmenByISO(GString iso) {
      if(iso == null || iso.IsNullOrWhiteSpace) {
        return null;
      }

      return GEkocmenEnum.GetValues().FirstOrDefault(i => (GString)i.Meta.mena_iso4217_aaa.Value == iso);
    }
  }
}
