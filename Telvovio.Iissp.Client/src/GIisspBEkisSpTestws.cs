using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;

namespace Telvovio.Iissp.Client
{
	/// <summary>
	/// Client of the IISSP test interface SI_TESTWS_OUTSync (a test message and its answer).
	/// </summary>
	public class GIisspBEkisSpTestws : GIisspClient<IGIisspBEkisSpTestws>
	{
		public GIisspBEkisSpTestws(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		protected override string Rozhrani
		{
			get { return "SI_TESTWS_OUTSync"; }
		}

		public void ExecuteOnAib(ref Telvovio.Iissp.Interface.Test.EnvelopeType envelope)
		{
			Execute(ref envelope);
		}
	}
}
