using System;
using System.Web;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using System.Timers;


namespace Telvovio.General.WebService
{
	/// <summary>
	/// Trida slouzici jako zaklad pro tridy Web Service obsahujici metody Application_Start, Session_Start a dalsi.<br/>
	/// Tato trida neni od tridy <i>GWebService</i> odvozena kvuli moznosti pouziti Web Service zpusobem "Asp.net compatibilty mode" (definovana v config. souboru)
	/// (toto nastaveni umoznuje pouzivat funkce httpContext: SessionState, Application, atp. - usnadnuje to vyvoj WebService aplikaci,
	/// ale je to prvek nestavajici se na architektonicky orientovany pristup, viz. clanek na MSDN: *ASP.NET_Compatibility:_Stairway_to*_the*_SOA_Ladder*).
	/// </summary>
	public class GWebServiceApplication : HttpApplication, IGObject
	{
		/// <summary>
		/// Base for Global.asax. All hooks are empty and virtual, so subclasses override only those
		/// they need, and ASP.NET binds them by name.
		/// </summary>
		public GWebServiceApplication() : base()
		{
		}
		
		protected virtual void Application_Start(object sender, EventArgs e)
		{

		}

		protected virtual void Application_End(object sender, EventArgs e)
		{

		}

		protected virtual void Session_Start(object sender, EventArgs eventArgs)
		{
		}

		/// <remarks>Nelze volat this.EndSession, protoze tato metoda neumoznuje pouzivat config. soubor!</remarks>
		protected virtual void Session_End(object sender, EventArgs e)
		{

		}

		protected virtual void Application_BeginRequest(object sender, EventArgs e)
		{

		}

		protected virtual void Application_EndRequest(object sender, EventArgs e)
		{

		}

		protected virtual void Application_AuthenticateRequest(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Errors are not handled here. Any handling is left to subclasses.
		/// </summary>
		protected virtual void Application_Error(object sender, EventArgs e)
		{

		}
	}
}
