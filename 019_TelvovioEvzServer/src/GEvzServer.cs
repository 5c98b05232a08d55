/*
 * Holds two numeric settings and three helpers that turn stored codes or name parts into display
 * strings. The settings are wrapper values held in private fields, and each can be set through
 * either its property or a matching Nastav method. The three helpers are pure lookups or string
 * joins: they read neither setting and change no state, so they can be called in any order. The
 * lookup classes in this document derive from this class and so inherit all of these members.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Server;
using System;

namespace Telvovio.Evz.Server
{
	/// <summary>
	/// Adds no constructor, so every instance starts with both settings holding a wrapper of zero.
	/// </summary>
	public class GEvzServer : GPapCommon
	{
		/// <summary>
		/// Starts as a wrapper of zero, so reading the property before any set never yields null.
		/// </summary>
		private GInt32 m_TypXxxRada = new GInt32(0);
		/// <summary>
		/// The setter stores whatever reference it is given, including null, with no check or
		/// conversion.
		/// </summary>
		public GInt32 TypXxxRada
		{
			get { return m_TypXxxRada; }
			set { m_TypXxxRada = value; }
		}
		/// <summary>
		/// Only forwards to the TypXxxRada setter, so the two ways of assigning behave the same.
		/// </summary>
		public void NastavTypXxxRada(GInt32 Typ_xxx_rada)
		{
			this.TypXxxRada = Typ_xxx_rada;
		}

		/// <summary>
		/// Starts as a 16-bit zero wrapper, like m_TypXxxRada.
		/// </summary>
		private GInt16 m_PrizOdschval = new GInt16(0);
		public GInt16 PrizOdschval
		{
			get { return m_PrizOdschval; }
			set { m_PrizOdschval = value; }
		}
		/// <summary>
		/// Only forwards to the PrizOdschval setter.
		/// </summary>
		public void NastavPrizOdschval(GInt16 priz_odschval)
		{
			this.PrizOdschval = priz_odschval;
		}

		/// <summary>
		/// Maps a 12-character key to a short abbreviation through a fixed switch and returns ""
		/// for any key it does not list. A null ixs_krk throws on reading Value. A wrapper whose
		/// Value is null matches no case and also yields "".
		/// </summary>
		public string NaplnUkon(GString ixs_krk)
		{
			// The empty string is the result for every unmatched key, so callers cannot tell an
			// unknown key from one mapped to nothing.
			string s_ukon = "";
			string s_krk = ixs_krk.Value;

			// A C# string switch compares exactly and case-sensitively, so a key with extra spaces
			// or different letter case falls through to "".
			switch (s_krk)
			{
				case "0000ASK0000M":
					s_ukon = "N";
					break;
				case "0000ASK0A17U":
					s_ukon = "ObKr";
					break;
				case "0000ASK0A0VP":
					s_ukon = "ZrVZ";
					break;
				case "0000ASK0A1C5":
					s_ukon = "ODVZ";
					break;
				case "0000ASK0A08W":
					s_ukon = "ZVZ";
					break;
				case "0000ASK0A11O":
					s_ukon = "AVZ";
					break;
				case "0000ASK0A1HG":
					s_ukon = "PripVZ";
					break;
				case "0000ASK0A01V":
					s_ukon = "SIP";
					break;
				case "0000ASK0A02Q":
					s_ukon = "VOVS1";
					break;
				case "0000ASK0A03L":
					s_ukon = "PN";
					break;
				case "0000ASK0A0E2":
					s_ukon = "PNv2.k";
					break;
				case "0000ASK0A1D0":
					s_ukon = "PNHr";
					break;
				case "0000ASK0A0FX":
					s_ukon = "SoVv2.k";
					break;
				case "0000ASK0A04G":
					s_ukon = "SoV";
					break;
				case "0000ASK0A05B":
					s_ukon = "VyVi";
					break;
				case "0000ASK0A0MY":
					s_ukon = "OzVi";
					break;
				case "0000ASK0A1EV":
					s_ukon = "OzViHr";
					break;
				case "0000ASK0A1GL":
					s_ukon = "VyViHr";
					break;
				case "0000ASK0A154":
					s_ukon = "UVZ";
					break;
				case "0000ASK0A19K":
					s_ukon = "ELVZ";
					break;
				case "0000ASK0A09R":
					s_ukon = "VOVS2";
					break;
				case "0000ASK0A0AM":
					s_ukon = "PPN";
					break;
				case "0000ASK0A0CC":
					s_ukon = "Vylv1.k";
					break;
				case "0000ASK0A0YA":
					s_ukon = "PřZad";
					break;
				case "0000ASK0A0D7":
					s_ukon = "PoUv2.k";
					break;
				case "0000ASK0A0K8":
					s_ukon = "VOVS";
					break;
				case "0000ASK0A16Z":
					s_ukon = "SchZS";
					break;
				case "0000ASK0A13E":
					s_ukon = "VyZa";
					break;
				case "0000ASK0A0L3":
					s_ukon = "VyZm";
					break;
				case "0000ASK0A1AF":
					s_ukon = "RoVS";
					break;
				case "0000ASK0A1FQ":
					s_ukon = "VyZaHr";
					break;
				case "0000ASK0A1BA":
					s_ukon = "ZrRoVS";
					break;
				case "0000ASK0A18P":
					s_ukon = "ZruSchZS";
					break;
				case "0000ASK0A066":
					s_ukon = "RoZrOVS";
					break;
				// Many abbreviations come from more than one key. For example, "0000ASK0A08W" here
				// and "0000ASK0A20M" both give "ZVZ", so the result cannot be turned back into a
				// unique key.
				case "0000ASK0A20M":
					s_ukon = "ZVZ";
					break;
				case "0000ASK0A2H9":
					s_ukon = "AVZ";
					break;
				case "0000ASK0A21H":
					s_ukon = "ZrVZ";
					break;
				case "0000ASK0A2I4":
					s_ukon = "ODVZ";
					break;
				case "0000ASK0A2JZ":
					s_ukon = "ObKr";
					break;
				case "0000ASK0A2KU":
					s_ukon = "PripVZ";
					break;
				case "0000ASK0A22C":
					s_ukon = "Nam";
					break;
				case "0000ASK0A237":
					s_ukon = "UOOŘ";
					break;
				case "0000ASK0A242":
					s_ukon = "UUŘ";
					break;
				case "0000ASK0A25X":
					s_ukon = "OUŘ";
					break;
				case "0000ASK0A26S":
					s_ukon = "UJŘ";
					break;
				case "0000ASK0A27N":
					s_ukon = "OJŘ";
					break;
				case "0000ASK0A2LP":
					s_ukon = "OzVZ 10a";
					break;
				case "0000ASK0A2NF":
					s_ukon = "OzVZ 10c";
					break;
				case "0000ASK0A2P5":
					s_ukon = "OzVZ 513";
					break;
				case "0000ASK0A2MK":
					s_ukon = "OzVZ 10b";
					break;
				case "0000ASK0A28I":
					s_ukon = "PŽoÚ";
					break;
				case "0000ASK0A29D":
					s_ukon = "SdoO";
					break;
				case "0000ASK0A2OA":
					s_ukon = "VýkJ 10d";
					break;
				case "0000ASK0A2A8":
					s_ukon = "VýkJ";
					break;
				case "0000ASK0A2B3":
					s_ukon = "VýkPN";
					break;
				case "0000ASK0A2CY":
					s_ukon = "VýkPNpOPU";
					break;
				case "0000ASK0A2DT":
					s_ukon = "PN";
					break;
				case "0000ASK0A2EO":
					s_ukon = "SdoVzNKP";
					break;
				case "0000ASK0A2FJ":
					s_ukon = "VynZVN";
					break;
				case "0000ASK0A2Q0":
					s_ukon = "HoUVZ";
					break;
				case "0000ASK0A2GE":
					s_ukon = "RoPVZ";
					break;
				case "0000ASK0A3LI":
					s_ukon = "OzVZ 21a";
					break;
				case "0000ASK0A3MD":
					s_ukon = "OzVZ 21b";
					break;
				case "0000ASK0A3N8":
					s_ukon = "OzVZ 21c";
					break;
				case "0000ASK26204":
					s_ukon = "OzVZ dle56";
					break;
				case "0000ASK0A60U":
					s_ukon = "OzVZ dle58";
					break;
				case "0000ASK0A61P":
					s_ukon = "OzVZ dle60";
					break;
				case "0000ASK0A63F":
					s_ukon = "VýkJ dle63";
					break;
				case "0000ASK0A3O3":
					s_ukon = "VýkJ 21d";
					break;
				// From here on, most abbreviations have two stacked case labels, one from each key
				// series. Either key gives the same text: "0000ASK0A30F" and "0000ASK2601D" both
				// return "ZVZ". A new key for an existing abbreviation must be added as a further
				// label on that group, because C# rejects a duplicate case label at compile time.
				case "0000ASK0A30F":
				case "0000ASK2601D":
					s_ukon = "ZVZ";
					break;
				case "0000ASK0A3H2":
				case "0000ASK26028":
					s_ukon = "AVZ";
					break;
				case "0000ASK0A31A":
				case "0000ASK26033":
					s_ukon = "ZrVZ";
					break;
				case "0000ASK0A3IX":
				case "0000ASK2604Y":
					s_ukon = "ODVZ";
					break;
				case "0000ASK0A3JS":
				case "0000ASK2605T":
					s_ukon = "ObKr";
					break;
				case "0000ASK0A3KN":
				case "0000ASK2606O":
					s_ukon = "PripVZ";
					break;
				case "0000ASK0A325":
				case "0000ASK2607J":
					s_ukon = "Nam";
					break;
				case "0000ASK0A330":
				case "0000ASK26116":
					s_ukon = "UOOŘ";
					break;
				case "0000ASK0A3RO":
				case "0000ASK26121":
					s_ukon = "UOSD";
					break;
				case "0000ASK0A34V":
				case "0000ASK2613W":
					s_ukon = "UUŘ";
					break;
				case "0000ASK0A3SJ":
				case "0000ASK2614R":
					s_ukon = "UPV";
					break;
				case "0000ASK0A35Q":
				case "0000ASK2615M":
					s_ukon = "OUŘ";
					break;
				case "0000ASK0A36L":
				case "0000ASK2617C":
					s_ukon = "UJŘ";
					break;
				case "0000ASK0A37G":
				case "0000ASK26192":
					s_ukon = "OJŘ";
					break;
				case "0000ASK0A3PY":
				case "0000ASK0A62K":
					s_ukon = "OzVZ 513";
					break;
				case "0000ASK0A38B":
				case "0000ASK2621Z":
					s_ukon = "PŽoÚ";
					break;
				case "0000ASK0A396":
				case "0000ASK2623P":
					s_ukon = "SdoO";
					break;
				case "0000ASK0A3A1":
				case "0000ASK2625F":
					s_ukon = "VýkJ";
					break;
				case "0000ASK0A3TE":
				case "0000ASK2626A":
					s_ukon = "VýkUvSD";
					break;
				case "0000ASK0A3BW":
				case "0000ASK26275":
					s_ukon = "VýkPN";
					break;
				case "0000ASK0A3CR":
				case "0000ASK2629V":
					s_ukon = "VýkPNpOPU";
					break;
				case "0000ASK0A3U9":
				case "0000ASK2630X":
					s_ukon = "PVým5ZPN";
					break;
				case "0000ASK0A3DM":
				case "0000ASK2631S":
					s_ukon = "PN";
					break;
				case "0000ASK0A3V4":
				case "0000ASK2633I":
					s_ukon = "SdoVpPNN";
					break;
				case "0000ASK0A3EH":
				case "0000ASK26358":
					s_ukon = "SdoVzNKP";
					break;
				case "0000ASK0A3FC":
				case "0000ASK2637Y":
					s_ukon = "VynZVN";
					break;
				case "0000ASK0A3QT":
				case "0000ASK2639O":
					s_ukon = "PoHoUVZ";
					break;
				case "0000ASK0A3G7":
				case "0000ASK2649H":
					s_ukon = "OzVPVZ";
					break;
				case "0000ASK0A408":
				case "0000ASK2641L":
					s_ukon = "ZSoN";
					break;
				case "0000ASK0A413":
				case "0000ASK2642G":
					s_ukon = "ASoN";
					break;
				case "0000ASK0A42Y":
				case "0000ASK2643B":
					s_ukon = "ZrSoN";
					break;
				case "0000ASK0A43T":
				case "0000ASK26446":
					s_ukon = "ODSoN";
					break;
				case "0000ASK0A44O":
				case "0000ASK26451":
					s_ukon = "ObKr";
					break;
				case "0000ASK0A45J":
				case "0000ASK2616H":
					s_ukon = "UOSoN";
					break;
				case "0000ASK0A46E":
				case "0000ASK26280":
					s_ukon = "VýkÚvSoD";
					break;
				case "0000ASK0A479":
				case "0000ASK2638T":
					s_ukon = "VynZVN";
					break;
				case "0000ASK0A484":
				case "0000ASK2640Q":
					s_ukon = "PoHoUSoD";
					break;
				case "0000ASK0A49Z":
				case "0000ASK2648M":
					s_ukon = "OzVPSoD";
					break;
				case "0000ASK0A501":
				case "0000ASK2622U":
					s_ukon = "JmKpOO";
					break;
				case "0000ASK0A51W":
				case "0000ASK2624K":
					s_ukon = "JeKpOO";
					break;
				case "0000ASK0A52R":
				case "0000ASK2632N":
					s_ukon = "JmKpHN";
					break;
				case "0000ASK0A53M":
				case "0000ASK2634D":
					s_ukon = "JeKpHN";
					break;
				case "0000ASK0A54H":
				case "0000ASK2608E":
					s_ukon = "RooNam";
					break;
				case "0000ASK0A55C":
				case "0000ASK26099":
					s_ukon = "RozoZPor";
					break;
				case "0000ASK0A567":
				case "0000ASK26363":
					s_ukon = "PísVykPoNa";
					break;
				case "0000ASK0A572":
				case "0000ASK2646W":
					s_ukon = "VýkPřNánUS";
					break;
			}
			// There is a single exit, so every path, matched or not, returns a non-null string.
			return s_ukon;
		}

		/// <summary>
		/// Turns a status number into its text label. Only 0, 10, 20, 30, 50 and 90 are mapped. Any
		/// other value, such as 40 or a negative number, returns "".
		/// </summary>
		public string NaplnStav(GInt16 evz_stav)
		{
			string s_stav = "";
			// Reading Value throws if evz_stav itself is null. No range check follows, because
			// unmapped numbers simply fall through the switch.
			short i_stav = evz_stav.Value;

			// Each case must match exactly. There is no banding, so 15 does not map to the label
			// for 10.
			switch (i_stav)
			{
				case 0:
					s_stav = "neurčeno"; break;
				case 10:
					s_stav = "návrh"; break;
				case 20:
					s_stav = "evidováno"; break;
				case 30:
					s_stav = "schváleno"; break;
				case 50:
					s_stav = "ukončeno"; break;
				case 90:
					s_stav = "storno"; break;
			}
			return s_stav;

		}

		/// <summary>
		/// Builds a display name by joining the trimmed first part and the trimmed second part with
		/// one space. It never returns null.
		/// </summary>
		public string NaplnKontOsobu(string jmeno, string prijmeni)
		{
			// Null parts are replaced with "" before trimming, because calling Trim on null would
			// throw.
			if (jmeno == null) { jmeno = ""; }
			if (prijmeni == null) { prijmeni = ""; }
			// The space is added even when a part is empty. For example, ("  A ", null) gives "A "
			// and (null, null) gives a single space, so callers that test for an empty string see
			// a non-empty result.
			return jmeno.Trim() + " " + prijmeni.Trim();
		}
	}
}
