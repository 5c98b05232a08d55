using Telvovio.General.ApplicationServer;

namespace Telvovio.Eko.Server
{
	/// <summary>
	/// Base of the Eko server logic: an application logic of the application server
	/// (context, database and transaction come from <see cref="GAppLogic"/>).
	/// </summary>
	public class GEkoBaseAppLogic : GAppLogic
	{
		public GEkoBaseAppLogic()
		{
		}

		/// <summary>Rozšířená účetní věta (slova uek–uen a texty te5–te9): databáze od verze 524.3.1, jak ji testuje GPozadavkyService.</summary>
		public bool RozsirenaUcetniVeta => ServerContext.TestMinDbVersion(524, 3, 1);

		/// <summary>Segmenty účetní věty Eko kontextu relace (EkoParams.EkoCfuSet).</summary>
		protected Telvovio.General.GEkoCfuSet EkoCfu => EkoParams?.EkoCfuSet;
	}
}
