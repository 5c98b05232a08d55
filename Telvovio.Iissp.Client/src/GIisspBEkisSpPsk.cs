using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;

namespace Telvovio.Iissp.Client
{
	/// <summary>
	/// Client of the IISSP interface SI_B25_PSKData_OUTSync (transfers of actual spending (PSK)).
	/// </summary>
	public class GIisspBEkisSpPsk : GIisspClient<IGIisspBEkisSpPsk>
	{
		public GIisspBEkisSpPsk(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		protected override string Rozhrani
		{
			get { return "SI_B25_PSKData_OUTSync"; }
		}
	}
}
