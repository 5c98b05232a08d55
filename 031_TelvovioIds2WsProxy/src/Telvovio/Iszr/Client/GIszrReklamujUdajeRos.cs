/*
 * Routes one request through the shared Call of GIszrClient, naming the operation
 * "IszrReklamujUdajeRos" and returning Call's result directly.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrReklamujUdajeRos.
	/// </summary>
	public class GIszrReklamujUdajeRos : GIszrClient, IszrReklamujUdajeRosBinding
	{
		public GIszrReklamujUdajeRos(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public IszrReklamujUdajeRosResponseType IszrReklamujUdajeRos(IszrReklamujUdajeRosType parametry)
		{
			// The generic arguments fix both the request type and the response type that Call
			// works with.
			return Call<IszrReklamujUdajeRosType, IszrReklamujUdajeRosResponseType>("IszrReklamujUdajeRos", parametry);
		}
	}
}
