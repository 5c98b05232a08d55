using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;

namespace Telvovio.Iissp.Client
{
	/// <summary>
	/// Client of the IISSP interface SI_B21_REZData_OUTSync (reservations).
	/// </summary>
	public class GIisspBEkisSpRez : GIisspClient<IGIisspBEkisSpRez>
	{
		public GIisspBEkisSpRez(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		protected override string Rozhrani
		{
			get { return "SI_B21_REZData_OUTSync"; }
		}
	}
}
