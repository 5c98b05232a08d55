using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;

namespace Telvovio.Iissp.Client
{
	/// <summary>
	/// Client of the IISSP interface SI_B16_STRORqst_OUTSync (the state of the budget).
	/// </summary>
	public class GIisspBSpEkisStro : GIisspClient<IGIisspBSpEkisStro>
	{
		public GIisspBSpEkisStro(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		protected override string Rozhrani
		{
			get { return "SI_B16_STRORqst_OUTSync"; }
		}
	}
}
