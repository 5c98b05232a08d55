using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;

namespace Telvovio.Iissp.Client
{
	/// <summary>
	/// Client of the IISSP interface SI_B12_DSTAVRqst_OUTSync (the state of a batch).
	/// </summary>
	public class GIisspBSpEkisDstav : GIisspClient<IGIisspBSpEkisDstav>
	{
		public GIisspBSpEkisDstav(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		protected override string Rozhrani
		{
			get { return "SI_B12_DSTAVRqst_OUTSync"; }
		}
	}
}
