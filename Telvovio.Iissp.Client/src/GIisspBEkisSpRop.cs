using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;

namespace Telvovio.Iissp.Client
{
	/// <summary>
	/// Client of the IISSP interface SI_B23_ROPData_OUTSync (budget measures).
	/// </summary>
	public class GIisspBEkisSpRop : GIisspClient<IGIisspBEkisSpRop>
	{
		public GIisspBEkisSpRop(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		protected override string Rozhrani
		{
			get { return "SI_B23_ROPData_OUTSync"; }
		}
	}
}
