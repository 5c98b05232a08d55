using Telvovio.General.ApplicationClient;
using Telvovio.Isoss.Interface;
using Telvovio.Isoss.Interface.XsdTypy;

namespace Telvovio.Isoss.Client
{
	/// <summary>
	/// Client logic of the ISoSS method FO2 over the server object IGIsossFO2.
	/// </summary>
	public class GIsossFO2 : GIsossClient<IGIsossFO2>
	{
		public GIsossFO2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public ZpracovaniVysledekOdpovedType FO2Odpoved { get { return Server.FO2Odpoved; } }
	}
}
