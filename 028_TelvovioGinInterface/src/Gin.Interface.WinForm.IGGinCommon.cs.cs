/*
 * Converts a group operation result into one GResultInfo per item, classifying each as Provedeno,
 * Neprovedeno or ProvedenoSUpozornenim, and maps such results to TypOznaceniRadkuSeznamu. Also
 * holds small helpers for edit-mode checks and for recognising prefixed signature strings.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System;
using System.Collections.Generic;


namespace Telvovio.Gin.Interface {
  [Serializable]
  public class GResultInfo : IGDto {
    public GString Ixs;
    public TypVysledkuOperace Vysledek;
    public string Info;
    public string ErrorText;
    public GDateTime dat_zmena;
  }

  /// <summary>
  /// Reprezentuje klientský kód IGGinCommon
  /// </summary>
  public class IGGinCommon {
    public const string IDPrimaryKeyGriduGenerated = "IDPrimaryKeyGriduGenerated";

    /// <summary>
    /// A null _groupResult fails inside the try and comes out wrapped as a GException; dat_zmena is
    /// never filled here.
    /// </summary>
    public static List<GResultInfo> GetResultInfo(IGGroupResult _groupResult) {
      List<GResultInfo> result = new List<GResultInfo>();
      try {
        foreach (var item in _groupResult) {
          GResultInfo resultInfo = new GResultInfo();
          resultInfo.Ixs = item.Key;
          TypVysledkuOperace vo = TypVysledkuOperace.Provedeno;

          if (!item.Error.IsNullOrEmpty) {
            resultInfo.ErrorText = item.Error;
          }

          // Example: IsError with an empty Error gives Neprovedeno and a resource text; no IsError
          // but Error "x" gives ProvedenoSUpozornenim with ErrorText "x".
          if (item.IsError) {
            vo = TypVysledkuOperace.Neprovedeno;
            if (item.Error.IsNullOrEmpty) {
              resultInfo.ErrorText = GResources.GetResourceText(23920002) /* Nepodařilo se provést operaci. */;
            }
          } else if (!item.Error.IsNullOrEmpty) {
            vo = TypVysledkuOperace.ProvedenoSUpozornenim;
          }
          resultInfo.Vysledek = vo;
          result.Add(resultInfo);
        }
      } catch (GException) {
        throw;
      } catch (Exception ex) {
        throw new GException(23900003, 23920005, ex);
      }
      return result;
    }

    /// <summary>
    /// Returns false on every call; it reads no state.
    /// </summary>
    public static GBoolean IsVyvoj {
      get {
        return false;
      }
    }

    public static GBoolean IsEditMode(TypZobrazeniEntity typZobrazeniEntity) {
      GBoolean isEnable = false;
      if (typZobrazeniEntity == TypZobrazeniEntity.New || typZobrazeniEntity == TypZobrazeniEntity.Edit) {
        isEnable = true;
      }
      return isEnable;
    }

    /// <summary>
    /// _otisk must not be null, as Trim is called on it. Blank text returns false, and prefixes are
    /// checked on the untrimmed text, so " {EZ}" returns false.
    /// </summary>
    public static bool IsOtiskRemoteSign(string _otisk) {
      if (_otisk.Trim() != string.Empty) {
        if (_otisk.StartsWith("{EZ}")) {
          return true;
        } else if (_otisk.StartsWith("{EZT}")) {
          return true;
        } else if (_otisk.StartsWith("{ICARS}")) {
          return true;
        } else if (_otisk.StartsWith("{MONRS}")) {
          return true;
        }
      }
      return false;
    }
    /// <summary>
    /// Maps the four named results one to one; anything else gives Neurceno.
    /// </summary>
    public static TypOznaceniRadkuSeznamu GetTypOznaceniRadkuSeznamu(TypVysledkuOperace _vysledek) {
      switch (_vysledek) {
        case TypVysledkuOperace.Provedeno:
          return TypOznaceniRadkuSeznamu.Provedeno;
        case TypVysledkuOperace.Neprovedeno:
          return TypOznaceniRadkuSeznamu.Neprovedeno;
        case TypVysledkuOperace.ProvedenoSUpozornenim:
          return TypOznaceniRadkuSeznamu.ProvedenoSUpozornenim;
        case TypVysledkuOperace.ProvedenoJizDrive:
          return TypOznaceniRadkuSeznamu.ProvedenoJizDrive;
        default:
          return TypOznaceniRadkuSeznamu.Neurceno;
      }
    }
  }
}
