using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;

namespace Telvovio.Iissp.Client
{
	/// <summary>
	/// Client of the IISSP interface SI_B27_SBUVData_OUTSync (binding budget commitments, SBUV); its
	/// contract is the SBUV one the code has (IGIisspBEkisSpSbuvExtension).
	/// </summary>
	public class GIisspBEkisSpSbuv : GIisspClient<IGIisspBEkisSpSbuvExtension>
	{
		public GIisspBEkisSpSbuv(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		protected override string Rozhrani
		{
			get { return "SI_B27_SBUVData_OUTSync"; }
		}
	}
}
