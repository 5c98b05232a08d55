/*
 * Routes requests through the inherited Call as operation "IszrRuianCtiAdresu2" and returns Call's
 * result as it is.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianCtiAdresu2.
	/// </summary>
	public class GIszrRuianCtiAdresu2 : GIszrClient, IszrRuianCtiAdresu2Binding
	{
		public GIszrRuianCtiAdresu2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianCtiAdresu2ResponseType IszrRuianCtiAdresu2(RuianCtiAdresu2Type parametry)
		{
			// No checks on the request happen here.
			return Call<RuianCtiAdresu2Type, RuianCtiAdresu2ResponseType>("IszrRuianCtiAdresu2", parametry);
		}
	}
}
