using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;

namespace Telvovio.Iissp.Client
{
	/// <summary>
	/// Client of the IISSP interface SI_B24_REZAKTData_OUTSync (changes of reservations).
	/// </summary>
	public class GIisspBEkisSpRezAkt : GIisspClient<IGIisspBEkisSpRezAkt>
	{
		public GIisspBEkisSpRezAkt(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		protected override string Rozhrani
		{
			get { return "SI_B24_REZAKTData_OUTSync"; }
		}
	}
}
