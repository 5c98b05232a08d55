using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;

namespace Telvovio.Iissp.Client
{
	/// <summary>
	/// Client of the IISSP interface SI_B111_VYKAZRqst_OUTSync (statements).
	/// </summary>
	public class GIisspBSpEkisVykaz : GIisspClient<IGIisspBSpEkisVykaz>
	{
		public GIisspBSpEkisVykaz(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		protected override string Rozhrani
		{
			get { return "SI_B111_VYKAZRqst_OUTSync"; }
		}
	}
}
