using System;
using System.Linq;

using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Esu.Server
{
	/// <summary>
	/// Representative persons of an economic subject (register vas.gindesu: ixs_esu, lic, por_zast, aktivita) — the
	/// read 057's hybrid-post dispatch (GWflHp, GWfldprj) calls. Opens its own context.
	/// </summary>
	public class GDetGindesu : GEsuCommon
	{
		/// <summary>
		/// Whether the subject has the active representative person lic/por_zast (the consignment is then addressed to it).
		/// </summary>
		public bool ExistujiZastupneOsobyKExtSubjektu(GString ixsEsu, GInt16 porZast, GString licZast)
		{
			if (ixsEsu == null || ixsEsu.IsNullOrEmpty)
			{
				throw new GException(23300100, typeof(GDetGindesu).Assembly);
			}
			ReinitServerContext();
			try
			{
				return Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.gindesu WHERE ixs_esu = ? AND lic = ? AND por_zast = ? AND aktivita = 100",
					ixsEsu, licZast, porZast) > 0;
			}
			finally
			{
				CondDbDisconnect();
			}
		}

		/// <summary>
		/// Text of a representative person: titles before, first name, surname, and after a comma the titles after
		/// (empty parts left out).
		/// </summary>
		public GString CreateZastTxt(GString titPred, GString jmeno, GString prijmeni, GString titZa)
		{
			string text = String.Join(" ", new[] { titPred, jmeno, prijmeni }.Where(s => s != null && !s.IsNull && !s.Trimmed.IsNullOrEmpty).Select(s => s.Trimmed.ToString()));
			if (titZa != null && !titZa.IsNull && !titZa.Trimmed.IsNullOrEmpty)
			{
				text = text.Length > 0 ? text + ", " + titZa.Trimmed : titZa.Trimmed.ToString();
			}
			return new GString(text);
		}

		/// <summary>
		/// Text of a representative person of a subject with a data box: the department (utvar) and, after a comma, the
		/// person's text (<see cref="CreateZastTxt"/>); the person's type (typ_zo) adds no text.
		/// </summary>
		public GString CreateZastTxtDS(GString utvar, GString titPred, GString jmeno, GString prijmeni, GString titZa, GInt16 typZo)
		{
			GString osoba = CreateZastTxt(titPred, jmeno, prijmeni, titZa);
			if (utvar == null || utvar.IsNull || utvar.Trimmed.IsNullOrEmpty)
			{
				return osoba;
			}
			return new GString(osoba.IsNullOrEmpty ? utvar.Trimmed.ToString() : utvar.Trimmed + ", " + osoba);
		}
	}
}
