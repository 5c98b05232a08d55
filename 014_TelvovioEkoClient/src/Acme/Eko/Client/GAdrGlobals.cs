/*
 * Returns the GAdrGlobalsDto that the user process holds under "ADR_GLOB". If there is none, it
 * fetches the DTO from the IGAdrGlobals service, and only that call receives useCache; the fetched
 * value is not stored back.
 */
using Telvovio.General;
using Telvovio.Eko.Interface;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Client
{
  public class GAdrGlobals : IGObject
  {
    public static GAdrGlobalsDto GetGlobals( GUserProcess up, bool useCache = true )
    {
      GAdrGlobalsDto globals = up.GetObject( "ADR_GLOB" ) as GAdrGlobalsDto ;
      if (globals == null)
      {
        globals = new GServiceClient( up ).CreateObject< IGAdrGlobals >().GetGlobals( useCache );
      }

      return globals ;
    }
  }
}
