/*
 * Delegates the single binding method to the inherited Call, naming the operation
 * "IszrRobVypisVyuzitiPoskytnuti" and returning its typed response.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRobVypisVyuzitiPoskytnuti.
	/// </summary>
	public class GIszrRobVypisVyuzitiPoskytnuti : GIszrClient, IszrRobVypisVyuzitiPoskytnutiBinding
	{
		/// <summary>
		/// Passes the user process to the base constructor only, and there is no other setup.
		/// </summary>
		public GIszrRobVypisVyuzitiPoskytnuti(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RobVypisVyuzitiPoskytnutiResponseType IszrRobVypisVyuzitiPoskytnuti(RobVypisVyuzitiPoskytnutiType parametry)
		{
			return Call<RobVypisVyuzitiPoskytnutiType, RobVypisVyuzitiPoskytnutiResponseType>("IszrRobVypisVyuzitiPoskytnuti", parametry);
		}
	}
}
