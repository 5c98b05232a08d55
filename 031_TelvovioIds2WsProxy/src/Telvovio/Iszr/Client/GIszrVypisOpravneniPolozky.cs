/*
 * Gives IszrVypisOpravneniPolozkyBinding its single method, whose request goes through the
 * inherited Call under the operation name and whose answer is returned unchanged.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrVypisOpravneniPolozky.
	/// </summary>
	public class GIszrVypisOpravneniPolozky : GIszrClient, IszrVypisOpravneniPolozkyBinding
	{
		public GIszrVypisOpravneniPolozky(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public IszrVypisOpravneniPolozkyResponseType IszrVypisOpravneniPolozky(IszrVypisOpravneniPolozkyType parametry)
		{
			// The operation name and the two type arguments are the only parts that differ between
			// clients.
			return Call<IszrVypisOpravneniPolozkyType, IszrVypisOpravneniPolozkyResponseType>("IszrVypisOpravneniPolozky", parametry);
		}
	}
}
