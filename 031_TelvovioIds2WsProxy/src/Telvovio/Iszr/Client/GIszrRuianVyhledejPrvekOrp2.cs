/*
 * Wraps one ISZR operation for its binding interface; the single method delegates the entire call
 * to the inherited Call.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianVyhledejPrvekOrp2.
	/// </summary>
	public class GIszrRuianVyhledejPrvekOrp2 : GIszrClient, IszrRuianVyhledejPrvekOrp2Binding
	{
		public GIszrRuianVyhledejPrvekOrp2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianVyhledejPrvekOrp2ResponseType IszrRuianVyhledejPrvekOrp2(RuianVyhledejPrvekOrp2Type parametry)
		{
			// Call receives the operation name as a literal string, so renaming the method does
			// not rename the operation.
			return Call<RuianVyhledejPrvekOrp2Type, RuianVyhledejPrvekOrp2ResponseType>("IszrRuianVyhledejPrvekOrp2", parametry);
		}
	}
}
