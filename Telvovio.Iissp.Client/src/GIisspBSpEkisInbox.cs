using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;

namespace Telvovio.Iissp.Client
{
	/// <summary>
	/// Client of the IISSP interface SI_B11_INBOXRqst_OUTSync (the inbox).
	/// </summary>
	public class GIisspBSpEkisInbox : GIisspClient<IGIisspBSpEkisInbox>
	{
		public GIisspBSpEkisInbox(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		protected override string Rozhrani
		{
			get { return "SI_B11_INBOXRqst_OUTSync"; }
		}
	}
}
