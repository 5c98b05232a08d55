/*
 * Delegates its one operation to the inherited Call, keyed by "IszrRosVypisVyuziti", and returns
 * Call's result as it is.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRosVypisVyuziti.
	/// </summary>
	public class GIszrRosVypisVyuziti : GIszrClient, IszrRosVypisVyuzitiBinding
	{
		public GIszrRosVypisVyuziti(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RosVypisVyuzitiResponseType IszrRosVypisVyuziti(RosVypisVyuzitiType parametry)
		{
			// The request is forwarded without any check in this method.
			return Call<RosVypisVyuzitiType, RosVypisVyuzitiResponseType>("IszrRosVypisVyuziti", parametry);
		}
	}
}
