/*
 * Helpers for text-stored values: they cut a string into fixed-length chunks, render a stored
 * value for display by its type code, and check a value against the size limit and mask held in
 * its vas.ginsvla row.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Telvovio.General;
using Telvovio.Support.Database;
using Newtonsoft.Json;

namespace Telvovio.Gin.Server
{
  static class GGinVlastnostiUtils
  {
    /// <summary>
    /// Returns chunk number fragment (zero-based) of maxLen characters; e.g. length 25, maxLen 10:
    /// chunk 0 gives characters 0–9, chunk 2 gives the last 5, chunk 3 gives an empty string.
    /// </summary>
    internal static string FragmentRetezce(string retezec, int fragment, int maxLen)
    {
      string outStr = string.Empty;
      // A chunk that fits wholly takes exactly maxLen characters; a partial last chunk takes the
      // rest.
      if (retezec.Length > (fragment + 1) * maxLen)
      {
        outStr = retezec.Substring(fragment * maxLen, maxLen);
      }
      else if (retezec.Length > fragment * maxLen)
      {
        outStr = retezec.Substring(fragment * maxLen);
      }

      return outStr;
    }

    /// <summary>
    /// Codes 3 and 4 format as date-time and date; code 5 uses maska as a number format; other
    /// codes return the text unchanged.
    /// </summary>
    internal static string HovlaToHovlaTxt(GInt16 dat_typ, GString inHovla, GString maska)
    {
      switch (dat_typ.BaseValue)
      {
        case 0:
        case 1:
        case 2:
          return inHovla;
        case 3:
          return GGinVlastnosti.PretypujHovlaNaDateTimeStatic(inHovla).ToString("dd.MM.yyyy HH:mm:ss");
        case 4:
          return GGinVlastnosti.PretypujHovlaNaDateStatic(inHovla).ToString("dd.MM.yyyy");
        case 5:
          return GGinVlastnosti.PretypujHovlaNaDecimalStatic(inHovla).ToString(maska);

        default:
          return inHovla;
      }
    }

    /// <summary>
    /// Skipped when both values are null or empty; otherwise each is checked against the same
    /// length limit.
    /// </summary>
    internal static void ValidateHovlaValue(GDatabase database, GString ixs_vla, string hovla, string hovlaTxt)
    {
      if ((hovla?.Length??0) > 0 || (hovlaTxt?.Length??0) > 0)
      {
        GInt16 _velikost = new GInt16();
        GInt16 _dat_typ = new GInt16();
        GString _maska = new GString();
        GString _nazev = new GString();
        database.SQL.SelectImmediate("Select nazev, velikost, maska, dat_typ from vas.ginsvla where ginsvla.ixs_vla=?",
          new[] { ixs_vla }, new IGDbType[] { _nazev, _velikost, _maska, _dat_typ });

        // A missing or zero size falls back to a 32000-character limit.
        if (_velikost.IsNullOrEmptyValue() || _velikost == 0)
        {
          _velikost = 32000;
        }

        if ((hovla?.Length ?? 0) > _velikost)
        {
          throw new GValidationException(31700046, "hovla", GResources.GetResourceText(31750005, "" + _velikost));
        }
        if ((hovlaTxt?.Length ?? 0) > _velikost)
        {
          throw new GValidationException(31700047, "hovla_txt", GResources.GetResourceText(31750005, "" + _velikost));
        }

        _maska = (_maska)?.Trimmed;
        // The mask is applied as an ECMAScript regex only for type code 1, with null hovla matched
        // as an empty string.
        if (_dat_typ == 1 && !_maska.IsNullOrEmptyValue() && !Regex.Match(hovla ?? string.Empty, _maska, RegexOptions.ECMAScript).Success)
        {
          throw new GValidationException(31700049, "hovla", GResources.GetResourceText(31750007, _maska));
        }
      }
    }
  }
}
