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

		/// <summary>
		/// Detail of the representative person lic/por_zast of the subject (057 GZasilkaService's address lines read
		/// st0..st7). A representative not in the register is refused (GException 23300101).
		/// </summary>
		public void ReadGindesuDetail(GString ixsEsu, GString licZast, GInt16 porZast, ref GString titul, ref GString jmeno,
			ref GInt16 jmenoOk, ref GString prijmeni, ref GString rodneCislo, ref GString ulice, ref GString cisloOrientacni,
			ref GString obec, ref GString psc, ref GString mail, ref GString st0, ref GString st1, ref GString st2, ref GString st3,
			ref GString st4, ref GString st5, ref GString st6, ref GString st7, ref GString telefon, ref GString druhZast,
			ref GInt16 jakoZast, bool newTransaction)
		{
			if (ixsEsu == null || ixsEsu.IsNullOrEmpty)
			{
				throw new GException(23300100, typeof(GDetGindesu).Assembly);
			}
			if (newTransaction)
			{
				ReinitServerContext();
			}
			try
			{
				System.Data.DataTable tab = Database.SQL.GetDataTable("SELECT tit_pred, jmeno, jmeno_ok, prijmeni, rc, ulice, cor, obec, psc, mail, " +
					"st0, st1, st2, st3, st4, st5, st6, st7, tel, druh_zast, jako_zast FROM vas.gindesu WHERE ixs_esu = ? AND lic = ? AND por_zast = ?",
					ixsEsu, licZast, porZast);
				if (tab.Rows.Count == 0)
				{
					throw new GException(23300101, typeof(GDetGindesu).Assembly, ixsEsu.ToString());
				}
				System.Data.DataRow r = tab.Rows[0];
				int i = 0;
				titul = GString.Parse(r[i++]); jmeno = GString.Parse(r[i++]); jmenoOk = GInt16.Parse(r[i++]); prijmeni = GString.Parse(r[i++]);
				rodneCislo = GString.Parse(r[i++]); ulice = GString.Parse(r[i++]); cisloOrientacni = GString.Parse(r[i++]);
				obec = GString.Parse(r[i++]); psc = GString.Parse(r[i++]); mail = GString.Parse(r[i++]);
				st0 = GString.Parse(r[i++]); st1 = GString.Parse(r[i++]); st2 = GString.Parse(r[i++]); st3 = GString.Parse(r[i++]);
				st4 = GString.Parse(r[i++]); st5 = GString.Parse(r[i++]); st6 = GString.Parse(r[i++]); st7 = GString.Parse(r[i++]);
				telefon = GString.Parse(r[i++]); druhZast = GString.Parse(r[i++]); jakoZast = GInt16.Parse(r[i++]);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
	}
}
