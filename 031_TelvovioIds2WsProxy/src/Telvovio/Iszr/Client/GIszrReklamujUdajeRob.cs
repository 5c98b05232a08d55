/*
 * Wraps the inherited Call so that an IszrReklamujUdajeRobType request goes out under the name
 * "IszrReklamujUdajeRob" and comes back typed.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrReklamujUdajeRob.
	/// </summary>
	public class GIszrReklamujUdajeRob : GIszrClient, IszrReklamujUdajeRobBinding
	{
		/// <summary>
		/// The user process is only handed to the base constructor, and no field is kept here.
		/// </summary>
		public GIszrReklamujUdajeRob(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public IszrReklamujUdajeRobResponseType IszrReklamujUdajeRob(IszrReklamujUdajeRobType parametry)
		{
			return Call<IszrReklamujUdajeRobType, IszrReklamujUdajeRobResponseType>("IszrReklamujUdajeRob", parametry);
		}
	}
}
