/*
 * Declares the service returning GAdrGlobalsDto, where useCache is true when omitted, plus a
 * string cache-key constant.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface {
  [ActivatedObject("Telvovio.Eko.Server.GAdrGlobals")]
  public interface IGAdrGlobals {
    GAdrGlobalsDto GetGlobals(bool useCache = true);
  }

  public static class GAdrInitConsts {
    public const string m_csCacheKey = "ADR_GLOB";
  }
}
