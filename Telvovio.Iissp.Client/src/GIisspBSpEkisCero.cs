using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;

namespace Telvovio.Iissp.Client
{
	/// <summary>
	/// Client of the IISSP interface SI_B17_CERORqst_OUTSync (the state of budget drawing).
	/// </summary>
	public class GIisspBSpEkisCero : GIisspClient<IGIisspBSpEkisCero>
	{
		public GIisspBSpEkisCero(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		protected override string Rozhrani
		{
			get { return "SI_B17_CERORqst_OUTSync"; }
		}
	}
}
