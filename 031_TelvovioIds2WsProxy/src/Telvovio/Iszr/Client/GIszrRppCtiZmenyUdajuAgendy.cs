/*
 * Implements the binding method as one call of the inherited Call with the operation name
 * "IszrRppCtiZmenyUdajuAgendy", returning the typed response.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRppCtiZmenyUdajuAgendy.
	/// </summary>
	public class GIszrRppCtiZmenyUdajuAgendy : GIszrClient, IszrRppCtiZmenyUdajuAgendyBinding
	{
		/// <summary>
		/// Holds no state, and the user process is given only to GIszrClient.
		/// </summary>
		public GIszrRppCtiZmenyUdajuAgendy(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RppCtiZmenyUdajuAgendyResponseType IszrRppCtiZmenyUdajuAgendy(RppCtiZmenyUdajuAgendyType parametry)
		{
			return Call<RppCtiZmenyUdajuAgendyType, RppCtiZmenyUdajuAgendyResponseType>("IszrRppCtiZmenyUdajuAgendy", parametry);
		}
	}
}
