/*
 * Routes IszrCtiSouborCiselniku through the common call path of GIszrClient and returns the
 * deserialized reply.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrCtiSouborCiselniku.
	/// </summary>
	public class GIszrCtiSouborCiselniku : GIszrClient, IszrCtiSouborCiselnikuBinding
	{
		public GIszrCtiSouborCiselniku(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// A SOAP fault or a transport failure is raised as GException.
		/// </summary>
		public IszrCtiSouborCiselnikuResponseType IszrCtiSouborCiselniku(IszrCtiSouborCiselnikuType parametry)
		{
			return Call<IszrCtiSouborCiselnikuType, IszrCtiSouborCiselnikuResponseType>("IszrCtiSouborCiselniku", parametry);
		}
	}
}
