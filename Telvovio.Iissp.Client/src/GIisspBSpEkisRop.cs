using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;

namespace Telvovio.Iissp.Client
{
	/// <summary>
	/// Client of the IISSP interface SI_B14_ROPData_OUTSync (budget measures).
	/// </summary>
	public class GIisspBSpEkisRop : GIisspClient<IGIisspBSpEkisRop>
	{
		public GIisspBSpEkisRop(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		protected override string Rozhrani
		{
			get { return "SI_B14_ROPData_OUTSync"; }
		}
	}
}
