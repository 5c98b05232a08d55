using System.Collections.Generic;
using System.Text;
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

		/// <summary>
		/// Sloupce slov účetní věty (uea–uej, v rozšířené větě i uek–uen; s texty te0–te4/te5–te9) pro SELECT a GROUP BY:
		/// <c>alias.</c> + <paramref name="prefix"/> + slovo + <paramref name="suffix"/>, každý s čárkou za sebou, s
		/// <paramref name="carkaPred"/> s čárkou před sebou (pokračování seznamu).
		/// </summary>
		protected string VsechnySlovaVety(string alias, string prefix, string suffix, bool sTexty, bool carkaPred)
		{
			List<string> slova = new List<string> { "uea", "ueb", "uec", "ued", "uee", "uef", "ueg", "ueh", "uei", "uej" };
			if (RozsirenaUcetniVeta)
				slova.AddRange(new[] { "uek", "uel", "uem", "uen" });
			if (sTexty)
			{
				slova.AddRange(new[] { "te0", "te1", "te2", "te3", "te4" });
				if (RozsirenaUcetniVeta)
					slova.AddRange(new[] { "te5", "te6", "te7", "te8", "te9" });
			}
			StringBuilder sb = new StringBuilder();
			string a = string.IsNullOrEmpty(alias) ? "" : alias + ".";
			foreach (string slovo in slova)
			{
				if (carkaPred) sb.Append(',');
				sb.Append(a).Append(prefix).Append(slovo).Append(suffix);
				if (!carkaPred) sb.Append(',');
			}
			return sb.ToString();
		}
	}
}
