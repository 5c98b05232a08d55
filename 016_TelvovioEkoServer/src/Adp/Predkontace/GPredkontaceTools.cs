/*
 * Static helpers for predkontace cells. VratTypPolicka maps a column name to a field type, and
 * GetAkce reduces a cell's code to a one-character action. IsAkceKopie, IsAkceKopieZNRadku and the
 * SeznamAkci dictionary then classify that character. The dictionary is shared static state that
 * is filled the first time SeznamAkci is read while it is empty.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
//using Telvovio.General.Database; // namespace declared by no part
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Eko.Server.Adp.Predkontace
{
	public class GPredkontaceTools
	{
		public static Telvovio.Eko.Interface.GETypPolickaPredkontace VratTypPolicka(string polickoNazev)
		{
			// A null name throws here. Replace removes every "_t" in the name, not only the
			// suffix, so "ueb_t" becomes "ueb" and maps to Au.
			polickoNazev = polickoNazev.ToLower();
			if (polickoNazev.EndsWith("_t"))
				polickoNazev = polickoNazev.Replace("_t", "");

            Telvovio.Eko.Interface.GETypPolickaPredkontace retVal = Telvovio.Eko.Interface.GETypPolickaPredkontace.EKO;

            if (polickoNazev == "ueb")
                retVal = Telvovio.Eko.Interface.GETypPolickaPredkontace.Au;
            else if (polickoNazev == "sml")
                retVal = Telvovio.Eko.Interface.GETypPolickaPredkontace.Smlouva;
            else if (polickoNazev == "nks")
                retVal = Telvovio.Eko.Interface.GETypPolickaPredkontace.NS;
            else if (polickoNazev == "naz")
                retVal = Telvovio.Eko.Interface.GETypPolickaPredkontace.Popis;
            else if (polickoNazev.Substring(0, 1) == "c")
                retVal = Telvovio.Eko.Interface.GETypPolickaPredkontace.Castka;

            return retVal;
		}

		public static string GetAkce(GString kod)
		{
			// Blank or whitespace-only codes yield "" rather than throwing in Substring.
			if (kod.IsNullOrEmptyOrWhiteSpaceValue())
				return "";

			// This takes the first non-space character in lower case, so "  Vx" gives "v".
			// Upper-case variants are never returned from here.
			return kod.BaseValue.Trim().Substring(0, 1).ToLower();
		}

		public static bool IsAkceKopie(string akce)
		{
			// Dictionary keys are case-sensitive, so "c" and "C" are separate copy actions. These
			// are the copy codes except x/X, the header-copy keys.
			return akce == "c" || akce == "v" || akce == "e" || akce == "p" || akce == "V" || akce == "C" || akce == "d" || akce == "w" || akce == "D" || akce == "W";
		}

		public static bool IsAkceKopieZNRadku(string akce)
		{
			// These are the codes whose dictionary entries copy from the n-th row (kopieZNteho*,
			// kopieSuDoAuPAPZNteho).
			return akce == "V" || akce == "v" || akce == "e" || akce == "w" || akce == "W";
		}

		#region Inicializace akci a parametru pro predkontace
		private static Dictionary<string, Telvovio.Eko.Interface.GEPredkontaceAkceBunka> mSeznamAkci = new Dictionary<string, Telvovio.Eko.Interface.GEPredkontaceAkceBunka>();
		public static Dictionary<string, Telvovio.Eko.Interface.GEPredkontaceAkceBunka> SeznamAkci
		{
			get
			{
				// An empty dictionary, including one assigned through the setter, is filled on the
				// next read.
				if (mSeznamAkci.Count == 0)
					InicializaceSlovnikuAkci();
				return mSeznamAkci;
			}
			set
			{
				mSeznamAkci = value;
			}
		}

		/// <summary>
		/// metoda pro inicializaci slovniku akci
		/// </summary>
		private static void InicializaceSlovnikuAkci()
		{
			// Clearing first means a repeated call does not hit a duplicate-key ArgumentException
			// from Add.
			mSeznamAkci.Clear();

			mSeznamAkci.Add("0", Telvovio.Eko.Interface.GEPredkontaceAkceBunka.nic);
			mSeznamAkci.Add("n", Telvovio.Eko.Interface.GEPredkontaceAkceBunka.prednastaveneNs);
			mSeznamAkci.Add("N", Telvovio.Eko.Interface.GEPredkontaceAkceBunka.vlastniNs);
			mSeznamAkci.Add("h", Telvovio.Eko.Interface.GEPredkontaceAkceBunka.hodnota);
			mSeznamAkci.Add("b", Telvovio.Eko.Interface.GEPredkontaceAkceBunka.vyrovnaniCastek);
			mSeznamAkci.Add("c", Telvovio.Eko.Interface.GEPredkontaceAkceBunka.kopieZPredchoziho);
			mSeznamAkci.Add("v", Telvovio.Eko.Interface.GEPredkontaceAkceBunka.kopieZNteho);
			mSeznamAkci.Add("C", Telvovio.Eko.Interface.GEPredkontaceAkceBunka.kopieZPredchozihoMinus);
			mSeznamAkci.Add("V", Telvovio.Eko.Interface.GEPredkontaceAkceBunka.kopieZNtehoMinus);
			mSeznamAkci.Add("X", Telvovio.Eko.Interface.GEPredkontaceAkceBunka.kopieZHlavickyMinus);
			mSeznamAkci.Add("x", Telvovio.Eko.Interface.GEPredkontaceAkceBunka.kopieZHlavicky);
			mSeznamAkci.Add("m", Telvovio.Eko.Interface.GEPredkontaceAkceBunka.napoveda);
			mSeznamAkci.Add("d", Telvovio.Eko.Interface.GEPredkontaceAkceBunka.kopieZPredchozihoZOpacneStrany);
			mSeznamAkci.Add("w", Telvovio.Eko.Interface.GEPredkontaceAkceBunka.kopieZNtehoZOpacneStrany);
			mSeznamAkci.Add("D", Telvovio.Eko.Interface.GEPredkontaceAkceBunka.kopieZPredchozihoZOpacneStranyMinus);
			mSeznamAkci.Add("W", Telvovio.Eko.Interface.GEPredkontaceAkceBunka.kopieZNtehoZOpacneStranyMinus);
			mSeznamAkci.Add("p", Telvovio.Eko.Interface.GEPredkontaceAkceBunka.kopieSuDoAuPAPZPredchoziho);
			mSeznamAkci.Add("e", Telvovio.Eko.Interface.GEPredkontaceAkceBunka.kopieSuDoAuPAPZNteho);
		}

		#endregion
	}
}
