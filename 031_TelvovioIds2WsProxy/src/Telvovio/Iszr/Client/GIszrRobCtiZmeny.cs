/*
 * Sends requests through the inherited Call as operation "IszrRobCtiZmeny" and returns the
 * response that Call produces.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRobCtiZmeny.
	/// </summary>
	public class GIszrRobCtiZmeny : GIszrClient, IszrRobCtiZmenyBinding
	{
		public GIszrRobCtiZmeny(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RobCtiZmenyResponseType IszrRobCtiZmeny(RobCtiZmenyType parametry)
		{
			// The generic arguments tell Call which request type and response type to use.
			return Call<RobCtiZmenyType, RobCtiZmenyResponseType>("IszrRobCtiZmeny", parametry);
		}
	}
}
