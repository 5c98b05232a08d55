/*
 * Exposes the binding method by delegating to the inherited Call with the literal
 * "IszrRobAutentizace", and the class holds no state.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRobAutentizace.
	/// </summary>
	public class GIszrRobAutentizace : GIszrClient, IszrRobAutentizaceBinding
	{
		public GIszrRobAutentizace(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RobAutentizaceResponseType IszrRobAutentizace(RobAutentizaceType parametry)
		{
			// The request object is passed on as given, null included, with no check in this
			// method.
			return Call<RobAutentizaceType, RobAutentizaceResponseType>("IszrRobAutentizace", parametry);
		}
	}
}
