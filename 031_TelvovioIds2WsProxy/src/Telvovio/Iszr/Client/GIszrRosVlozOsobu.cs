/*
 * Forwards RosVlozOsobuType requests to the inherited Call as operation "IszrRosVlozOsobu", and it
 * is distinct from the client for "IszrRosVlozOsobu2".
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRosVlozOsobu.
	/// </summary>
	public class GIszrRosVlozOsobu : GIszrClient, IszrRosVlozOsobuBinding
	{
		public GIszrRosVlozOsobu(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RosVlozOsobuResponseType IszrRosVlozOsobu(RosVlozOsobuType parametry)
		{
			// Returns exactly what Call returns.
			return Call<RosVlozOsobuType, RosVlozOsobuResponseType>("IszrRosVlozOsobu", parametry);
		}
	}
}
