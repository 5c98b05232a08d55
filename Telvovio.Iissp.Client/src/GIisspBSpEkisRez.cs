using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;

namespace Telvovio.Iissp.Client
{
	/// <summary>
	/// Client of the IISSP interface SI_B15_REZData_OUTSync (reservations).
	/// </summary>
	public class GIisspBSpEkisRez : GIisspClient<IGIisspBSpEkisRez>
	{
		public GIisspBSpEkisRez(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		protected override string Rozhrani
		{
			get { return "SI_B15_REZData_OUTSync"; }
		}
	}
}
