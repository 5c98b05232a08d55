/*
 * Passes each request through the inherited Call under the name "IszrRosVlozOsobu2" and returns
 * the typed response.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRosVlozOsobu2.
	/// </summary>
	public class GIszrRosVlozOsobu2 : GIszrClient, IszrRosVlozOsobu2Binding
	{
		/// <summary>
		/// Only hands the user process on to the base constructor.
		/// </summary>
		public GIszrRosVlozOsobu2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RosVlozOsobu2ResponseType IszrRosVlozOsobu2(RosVlozOsobu2Type parametry)
		{
			return Call<RosVlozOsobu2Type, RosVlozOsobu2ResponseType>("IszrRosVlozOsobu2", parametry);
		}
	}
}
