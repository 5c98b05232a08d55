using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;

namespace Telvovio.Iissp.Client
{
	/// <summary>
	/// Client of the IISSP interface SI_B18_STSKRqst_OUTSync (the state of actual spending).
	/// </summary>
	public class GIisspBSpEkisStsk : GIisspClient<IGIisspBSpEkisStsk>
	{
		public GIisspBSpEkisStsk(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		protected override string Rozhrani
		{
			get { return "SI_B18_STSKRqst_OUTSync"; }
		}
	}
}
