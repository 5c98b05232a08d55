/*
 * Classifies the ixp_den entry of the user process's Gpc as a book variant; GEkoBookYearFilterType
 * only declares filter values.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Eko.Interface;
using Telvovio.General;

namespace Telvovio.Eko.Client
{
  public enum GEkoBookYearFilterType
  {
    All = 0,
    CurrentOnly = 1,
    CurrentAndPrev = 2,
  }
  public static class GEkoBookUtils
  {
    public static GEkoBookVariant GetEkoBookVariant(this GUserProcess userProcess)
    {
      string ixp_den;
      userProcess.Gpc.TryGetValue("ixp_den", out ixp_den);
      if (ixp_den == "*")
      {
        return GEkoBookVariant.All;
      }
      if (ixp_den == "*rok")
      {
        return GEkoBookVariant.Year;
      }
      // Any other 12-character value counts as one book; a null value has no length, so it ends as
      // Unknown.
      if (ixp_den?.Length == 12)
      {
        return GEkoBookVariant.One;
      }
      return GEkoBookVariant.Unknown;
    }
  }
}
