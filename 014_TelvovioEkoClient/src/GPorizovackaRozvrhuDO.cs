/*
 * Builds an in-memory object describing one data row to be entered into the rozvrh, together with
 * a parallel row of o_-prefixed values and the item's activity, name, description and identifying
 * keys. Some constructors only store the values they are given. The two richer constructors pass a
 * row to GRozvrh.TransformovanyRadek, copy its result into freshly built single-row DataTables,
 * and then adjust those rows by the lookup outcome in nalezenoVRozvrhu. Both DataTables get 15
 * columns, or 24 when the global rozsirenaUcetniVeta flag is set, so every loop that works by
 * column index depends on this shared layout. MoznostPorizeni then combines the stored access
 * levels and the lookup outcome into a single entry decision.
 */
using Telvovio.ControlsLogic.Client;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
//using Telvovio.Gin.Client; // namespace declared by no part
//using Telvovio.Wfl.Client; // namespace declared by no part
using System;
using System.Data;

namespace Telvovio.Eko.Client {
	/// <summary>
	/// Holds its state in private fields that only the constructors set. Only Bupsrr, Nazev, Popis,
	/// Licence and JeRozvrhovyCiselnik have setters, so every other value is fixed once
	/// construction finishes.
	/// </summary>
	public class GPorizovackaRozvrhuDO : GAppLogicClient {
		/// <summary>
		/// Only the base class is initialised here. Every field keeps its declared default, so the
		/// key strings are "", rok is 0, and the rows and access levels are null.
		/// </summary>
		private GPorizovackaRozvrhuDO(GUserProcess userProcess)
			        : base(userProcess) {
		}

		/// <summary>
		/// Sets only the identifying keys. Radek, Radek_o, the activity values and the lookup
		/// result keep their defaults.
		/// </summary>
		public GPorizovackaRozvrhuDO(GInt16 rok, GString ixs_roz, GString ixs_sax, GString cfu, GString licence, GUserProcess userProcess)
			        : base(userProcess) {
			this.rok = rok;
			this.ixs_sax = ixs_sax;
			this.ixs_roz = ixs_roz;
			this.cfu = cfu;
			this.licence = licence;
		}

		/// <summary>
		/// Wraps an existing row as it is, with no transformation and no o_ row, so Radek_o stays
		/// null. Uroven is cleared explicitly.
		/// </summary>
		public GPorizovackaRozvrhuDO(DataRow radek, GInt16 rok, GString ixs_roz, GString ixs_sax, GString cfu, GString licence, GUserProcess userProcess)
			        : base(userProcess) {
			this.uroven = null;
			this.radek = radek;
			this.rok = rok;
			this.ixs_sax = ixs_sax;
			this.ixs_roz = ixs_roz;
			this.cfu = cfu;
			this.licence = licence;
		}

		/// <summary>
		/// Builds the object from a source row at the level uroven_num. The row is transformed
		/// through GRozvrh, which also yields the lookup outcome and the required access level. The
		/// result is then split into the value row and the o_ row, and the o_ row is adjusted by
		/// that outcome.
		/// </summary>
		public GPorizovackaRozvrhuDO(GInt32 uroven_num, DataRow radek, GString ixs_roz, GEkoParams ekoparams, GUserProcess userProcess, TypVetyEnum typVety, string urovenPrist)
			        : base(userProcess) {
			// This local holds the level's database column name (DbNazev) and shadows the uroven
			// field, which gets the level code instead. It stays "" when no CFU set entry matches
			// uroven_num.
			String uroven = "";
			// The scan stops at the first entry in SortedEkoCfuSet whose UrovenNum matches. Later
			// entries with the same number are ignored.
			for (int i = 0; i < ekoparams.SortedEkoCfuSet.Count; i++) {
				if (ekoparams.SortedEkoCfuSet[i].UrovenNum == uroven_num) {
					this.uroven = ekoparams.SortedEkoCfuSet[i].Uroven;
					uroven = ekoparams.SortedEkoCfuSet[i].DbNazev;
					break;
				}
			}
			// The caller's access level is stored as given here. The veta-based constructor reads
			// it from configuration instead.
			urovenPristupu = urovenPrist;

			// The value is 50 for a Rozpoctova record and 40 for any other type, and it is passed
			// on to TransformovanyRadek.
			int porStat;
			if (typVety == TypVetyEnum.Rozpoctova) {
				porStat = 50;
			} else {
				porStat = 40;
			}

			GRozvrh rozvrh = new GRozvrh(UserProcess, "");
			// The two out arguments fill nalezenoVRozvrhu and urovenPristupuVax. The switch below
			// and the MoznostPorizeni property both depend on them.
			GUctdrozMoreDataSet.SeznamRow radekTransf = rozvrh.TransformovanyRadek(ekoparams, ixs_roz, 0, radek, 0, 0, porStat, (int)uroven_num, 0, out nalezenoVRozvrhu, out urovenPristupuVax);

			// Builds a one-row table so the transformed values can be held as a DataRow with named
			// GString columns. There are 15 base columns, and the extended record adds 4 ue and 5
			// te columns.
			DataTable val = new DataTable();
			val.Columns.Add("uea", typeof(GString));
			val.Columns.Add("ueb", typeof(GString));
			val.Columns.Add("uec", typeof(GString));
			val.Columns.Add("ued", typeof(GString));
			val.Columns.Add("uee", typeof(GString));
			val.Columns.Add("uef", typeof(GString));
			val.Columns.Add("ueg", typeof(GString));
			val.Columns.Add("ueh", typeof(GString));
			val.Columns.Add("uei", typeof(GString));
			val.Columns.Add("uej", typeof(GString));
			val.Columns.Add("te0", typeof(GString));
			val.Columns.Add("te1", typeof(GString));
			val.Columns.Add("te2", typeof(GString));
			val.Columns.Add("te3", typeof(GString));
			val.Columns.Add("te4", typeof(GString));

			// The same global flag must be tested identically when adding and when filling
			// columns. Otherwise a fill would refer to a column that does not exist.
			if (GAdrGlobals.GetGlobals(UserProcess, true).rozsirenaUcetniVeta == true) {
				val.Columns.Add("uek", typeof(GString));
				val.Columns.Add("uel", typeof(GString));
				val.Columns.Add("uem", typeof(GString));
				val.Columns.Add("uen", typeof(GString));
				val.Columns.Add("te5", typeof(GString));
				val.Columns.Add("te6", typeof(GString));
				val.Columns.Add("te7", typeof(GString));
				val.Columns.Add("te8", typeof(GString));
				val.Columns.Add("te9", typeof(GString));
			}

			val.Rows.Add(val.NewRow());

			val.Rows[0]["uea"] = radekTransf.uea;
			val.Rows[0]["ueb"] = radekTransf.ueb;
			val.Rows[0]["uec"] = radekTransf.uec;
			val.Rows[0]["ued"] = radekTransf.ued;
			val.Rows[0]["uee"] = radekTransf.uee;
			val.Rows[0]["uef"] = radekTransf.uef;
			val.Rows[0]["ueg"] = radekTransf.ueg;
			val.Rows[0]["ueh"] = radekTransf.ueh;
			val.Rows[0]["uei"] = radekTransf.uei;
			val.Rows[0]["uej"] = radekTransf.uej;
			val.Rows[0]["te0"] = radekTransf.te0;
			val.Rows[0]["te1"] = radekTransf.te1;
			val.Rows[0]["te2"] = radekTransf.te2;
			val.Rows[0]["te3"] = radekTransf.te3;
			val.Rows[0]["te4"] = radekTransf.te4;

			if (GAdrGlobals.GetGlobals(UserProcess, true).rozsirenaUcetniVeta == true) {
				val.Rows[0]["uek"] = radekTransf.uek;
				val.Rows[0]["uel"] = radekTransf.uel;
				val.Rows[0]["uem"] = radekTransf.uem;
				val.Rows[0]["uen"] = radekTransf.uen;
				val.Rows[0]["te5"] = radekTransf.te5;
				val.Rows[0]["te6"] = radekTransf.te6;
				val.Rows[0]["te7"] = radekTransf.te7;
				val.Rows[0]["te8"] = radekTransf.te8;
				val.Rows[0]["te9"] = radekTransf.te9;
			}

			// The identifying keys come from ekoparams and the session rather than from the
			// caller. Only ixs_roz is taken from the argument.
			this.rok = new GInt16((short)ekoparams.Rok);
			this.ixs_sax = ekoparams.IxsSax;
			this.ixs_roz = ixs_roz;
			this.cfu = ekoparams.Cfu;
			this.licence = SessionInfo.LicAdr;

			// These values are the defaults. The NalezenoNeaktivni case below can replace one of
			// the activity values and refresh zd and priz_nekumul.
			this.aktivitaR = radekTransf.aktivita_roz;
			this.aktivitaU = radekTransf.aktivita_uct;
			this.zd = radekTransf.zd;
			this.priz_nekumul = radekTransf.priz_nekumul;

			DataTable val_o = new DataTable();
			val_o.Columns.Add("o_uea", typeof(GString));
			val_o.Columns.Add("o_ueb", typeof(GString));
			val_o.Columns.Add("o_uec", typeof(GString));
			val_o.Columns.Add("o_ued", typeof(GString));
			val_o.Columns.Add("o_uee", typeof(GString));
			val_o.Columns.Add("o_uef", typeof(GString));
			val_o.Columns.Add("o_ueg", typeof(GString));
			val_o.Columns.Add("o_ueh", typeof(GString));
			val_o.Columns.Add("o_uei", typeof(GString));
			val_o.Columns.Add("o_uej", typeof(GString));
			val_o.Columns.Add("o_te0", typeof(GString));
			val_o.Columns.Add("o_te1", typeof(GString));
			val_o.Columns.Add("o_te2", typeof(GString));
			val_o.Columns.Add("o_te3", typeof(GString));
			val_o.Columns.Add("o_te4", typeof(GString));

			if (GAdrGlobals.GetGlobals(UserProcess, true).rozsirenaUcetniVeta == true) {
				val_o.Columns.Add("o_uek", typeof(GString));
				val_o.Columns.Add("o_uel", typeof(GString));
				val_o.Columns.Add("o_uem", typeof(GString));
				val_o.Columns.Add("o_uen", typeof(GString));
				val_o.Columns.Add("o_te5", typeof(GString));
				val_o.Columns.Add("o_te6", typeof(GString));
				val_o.Columns.Add("o_te7", typeof(GString));
				val_o.Columns.Add("o_te8", typeof(GString));
				val_o.Columns.Add("o_te9", typeof(GString));
			}

			val_o.Rows.Add(val_o.NewRow());

			val_o.Rows[0]["o_uea"] = radekTransf.o_uea;
			val_o.Rows[0]["o_ueb"] = radekTransf.o_ueb;
			val_o.Rows[0]["o_uec"] = radekTransf.o_uec;
			val_o.Rows[0]["o_ued"] = radekTransf.o_ued;
			val_o.Rows[0]["o_uee"] = radekTransf.o_uee;
			val_o.Rows[0]["o_uef"] = radekTransf.o_uef;
			val_o.Rows[0]["o_ueg"] = radekTransf.o_ueg;
			val_o.Rows[0]["o_ueh"] = radekTransf.o_ueh;
			val_o.Rows[0]["o_uei"] = radekTransf.o_uei;
			val_o.Rows[0]["o_uej"] = radekTransf.o_uej;
			val_o.Rows[0]["o_te0"] = radekTransf.o_te0;
			val_o.Rows[0]["o_te1"] = radekTransf.o_te1;
			val_o.Rows[0]["o_te2"] = radekTransf.o_te2;
			val_o.Rows[0]["o_te3"] = radekTransf.o_te3;
			val_o.Rows[0]["o_te4"] = radekTransf.o_te4;

			if (GAdrGlobals.GetGlobals(UserProcess, true).rozsirenaUcetniVeta == true) {
				val_o.Rows[0]["o_uek"] = radekTransf.o_uek;
				val_o.Rows[0]["o_uel"] = radekTransf.o_uel;
				val_o.Rows[0]["o_uem"] = radekTransf.o_uem;
				val_o.Rows[0]["o_uen"] = radekTransf.o_uen;
				val_o.Rows[0]["o_te5"] = radekTransf.o_te5;
				val_o.Rows[0]["o_te6"] = radekTransf.o_te6;
				val_o.Rows[0]["o_te7"] = radekTransf.o_te7;
				val_o.Rows[0]["o_te8"] = radekTransf.o_te8;
				val_o.Rows[0]["o_te9"] = radekTransf.o_te9;
			}

			// The switch adjusts the rows according to how the row was found in the rozvrh. Any
			// other outcome leaves the rows as the transformation produced them.
			switch (nalezenoVRozvrhu) {
				case GNaleznoVRozvrhuEnum.Nenalezeno:
					// Not found: every o_ column is blanked to an empty GString, whatever the
					// transformation returned.
					for (int i = 0; i < val_o.Columns.Count; i++) {
						val_o.Rows[0][i] = new GString("");
					}
					break;
				case GNaleznoVRozvrhuEnum.Nalezeno:
					if (val.Rows[0][uroven].ToString().Contains("X")) {
						// Pokud je uroven ciselnikova, tak se hodnoty
						// nenactou z Eka_rd (jen z upozorneni), protoze to nejsou
						// vlastni data, ale z ciselniku(IRD a SKC ciselniky).
						String o_vsechno = "";
						for (int i = 0; i < val_o.Columns.Count; i++) {
							o_vsechno += val_o.Rows[0][i].ToString();
						}
						// The concatenation is blank only when every o_ column is empty or
						// whitespace. For example, "", " " and "" join to "  ", which trims to "",
						// so the copy runs.
						if (o_vsechno.Trim() == "") {
							// Do puvodnich hodnot se dosadi hodnoty z Eka_upozorneni.
							for (int i = 0; i < val_o.Columns.Count; i++) {
								// Copies by column position. Index 0 in val is uea and index 0 in
								// val_o is o_uea, so each value lands in its o_ counterpart.
								val_o.Rows[0][i] = val.Rows[0][i];
							}
						}
						// Set whenever the level value contains X, even when the o_ row already
						// held data and nothing was copied.
						this.bupsrr = radekTransf.bupsrr;
					}
					break;
				case GNaleznoVRozvrhuEnum.NalezenoNeaktivni:
					// Inactive in the rozvrh: the activity for this record type is forced to 100,
					// replacing the value taken from the transformation. The other activity value
					// is left unchanged.
					if (typVety == TypVetyEnum.Rozpoctova)
						aktivitaR = 100;
					else
						aktivitaU = 100;
					this.bupsrr = radekTransf.bupsrr;
					this.nazev = radekTransf.nazev;
					this.popis = radekTransf.popis;
					this.zd = radekTransf.zd;
					this.priz_nekumul = radekTransf.priz_nekumul;
					break;
			}

			// navic tady prebiji hodnotu v Eka_UD na hodnotu, kterou jsem stahnul ze zdroje
			val.Rows[0][uroven] = new GString(radek[uroven].ToString());
			// Both rows stay attached to their local DataTables, which remain reachable through
			// these references.
			this.radek = val.Rows[0];
			this.radek_o = val_o.Rows[0];
		}

		/// <summary>
		/// Stores every value exactly as supplied, with no transformation or lookup.
		/// NalezenoVRozvrhu and the access levels keep their defaults.
		/// </summary>
		public GPorizovackaRozvrhuDO(GString uroven,
			GInt16 aktivitaU,
			GInt16 aktivitaR,
			DataRow radek,
			GString bupsrr,
			GInt16 zd,
			GInt16 priz_nekumul,
			GString nazev,
			GString popis,
			DataRow radek_o,
			GInt16 rok,
			GString ixs_roz,
			GString ixs_sax,
			GString cfu,
			GString licence, GUserProcess userProcess)
			: base(userProcess) {
			this.uroven = uroven;
			this.aktivitaU = aktivitaU;
			this.aktivitaR = aktivitaR;
			this.radek = radek;
			this.bupsrr = bupsrr;
			this.zd = zd;
			this.priz_nekumul = priz_nekumul;
			this.nazev = nazev;
			this.popis = popis;
			this.radek_o = radek_o;
			this.rok = rok;
			this.ixs_sax = ixs_sax;
			this.ixs_roz = ixs_roz;
			this.cfu = cfu;
			this.licence = licence;
		}

		/// <param name="predvyplnenyNazev">Preddefinovany nazev polozky, nejcasteji pridavano z Ocko.
		/// Vsechny polozky Ecko, ktere budou mit naplneny nazev, nebudou predvyplnovat.</param>
		public GPorizovackaRozvrhuDO(GDatovaVeta veta, GEkoCfuItem cfuItem, GUserProcess userProcess, Boolean JeRozvrhovyCiselnik = false, GString predvyplnenyNazev = null)
			: base(userProcess) {
			// Builds the source row from a GDatovaVeta instead of a ready DataRow, transforms it
			// with the session's EkoParams, and then applies the same split and switch as the
			// DataRow-based constructor. The level column is taken from cfuItem.DbNazev.
			this.uroven = cfuItem.Uroven;
			// The access level comes from a database parameter chosen by the record type,
			// defaulting to "0".
			urovenPristupu = GetUrovenPristupu(veta.TypVety);

			int porStat;
			if (veta.TypVety == TypVetyEnum.Rozpoctova) {
				porStat = 50;
			} else {
				porStat = 40;
			}

			GRozvrh rozvrhEcko = new GRozvrh(UserProcess, "");
			DataTable valEcko = new DataTable();
			valEcko.Columns.Add("uea", typeof(GString));
			valEcko.Columns.Add("ueb", typeof(GString));
			valEcko.Columns.Add("uec", typeof(GString));
			valEcko.Columns.Add("ued", typeof(GString));
			valEcko.Columns.Add("uee", typeof(GString));
			valEcko.Columns.Add("uef", typeof(GString));
			valEcko.Columns.Add("ueg", typeof(GString));
			valEcko.Columns.Add("ueh", typeof(GString));
			valEcko.Columns.Add("uei", typeof(GString));
			valEcko.Columns.Add("uej", typeof(GString));
			valEcko.Columns.Add("te0", typeof(GString));
			valEcko.Columns.Add("te1", typeof(GString));
			valEcko.Columns.Add("te2", typeof(GString));
			valEcko.Columns.Add("te3", typeof(GString));
			valEcko.Columns.Add("te4", typeof(GString));

			if (GAdrGlobals.GetGlobals(UserProcess, true).rozsirenaUcetniVeta == true) {
				valEcko.Columns.Add("uek", typeof(GString));
				valEcko.Columns.Add("uel", typeof(GString));
				valEcko.Columns.Add("uem", typeof(GString));
				valEcko.Columns.Add("uen", typeof(GString));
				valEcko.Columns.Add("te5", typeof(GString));
				valEcko.Columns.Add("te6", typeof(GString));
				valEcko.Columns.Add("te7", typeof(GString));
				valEcko.Columns.Add("te8", typeof(GString));
				valEcko.Columns.Add("te9", typeof(GString));
			}

			valEcko.Rows.Add(valEcko.NewRow());

			valEcko.Rows[0]["uea"] = veta.Uea;
			valEcko.Rows[0]["ueb"] = veta.Ueb;
			valEcko.Rows[0]["uec"] = veta.Uec;
			valEcko.Rows[0]["ued"] = veta.Ued;
			valEcko.Rows[0]["uee"] = veta.Uee;
			valEcko.Rows[0]["uef"] = veta.Uef;
			valEcko.Rows[0]["ueg"] = veta.Ueg;
			valEcko.Rows[0]["ueh"] = veta.Ueh;
			valEcko.Rows[0]["uei"] = veta.Uei;
			valEcko.Rows[0]["uej"] = veta.Uej;
			valEcko.Rows[0]["te0"] = veta.Te0;
			valEcko.Rows[0]["te1"] = veta.Te1;
			valEcko.Rows[0]["te2"] = veta.Te2;
			valEcko.Rows[0]["te3"] = veta.Te3;
			valEcko.Rows[0]["te4"] = veta.Te4;

			if (GAdrGlobals.GetGlobals(UserProcess, true).rozsirenaUcetniVeta == true) {
				valEcko.Rows[0]["uek"] = veta.Uek;
				valEcko.Rows[0]["uel"] = veta.Uel;
				valEcko.Rows[0]["uem"] = veta.Uem;
				valEcko.Rows[0]["uen"] = veta.Uen;
				valEcko.Rows[0]["te5"] = veta.Te5;
				valEcko.Rows[0]["te6"] = veta.Te6;
				valEcko.Rows[0]["te7"] = veta.Te7;
				valEcko.Rows[0]["te8"] = veta.Te8;
				valEcko.Rows[0]["te9"] = veta.Te9;
			}

			DataRow datarowEcko = valEcko.Rows[0];

			// As in the DataRow-based constructor, this call fills nalezenoVRozvrhu and
			// urovenPristupuVax.
			GUctdrozMoreDataSet.SeznamRow radekTransf = rozvrhEcko.TransformovanyRadek(UserProcess.EkoParams, veta.IxsRoz, 0, datarowEcko, 0, 0, porStat, (int)cfuItem.UrovenNum, 0, out nalezenoVRozvrhu, out urovenPristupuVax);

			DataTable val = new DataTable();
			val.Columns.Add("uea", typeof(GString));
			val.Columns.Add("ueb", typeof(GString));
			val.Columns.Add("uec", typeof(GString));
			val.Columns.Add("ued", typeof(GString));
			val.Columns.Add("uee", typeof(GString));
			val.Columns.Add("uef", typeof(GString));
			val.Columns.Add("ueg", typeof(GString));
			val.Columns.Add("ueh", typeof(GString));
			val.Columns.Add("uei", typeof(GString));
			val.Columns.Add("uej", typeof(GString));
			val.Columns.Add("te0", typeof(GString));
			val.Columns.Add("te1", typeof(GString));
			val.Columns.Add("te2", typeof(GString));
			val.Columns.Add("te3", typeof(GString));
			val.Columns.Add("te4", typeof(GString));

			if (GAdrGlobals.GetGlobals(UserProcess, true).rozsirenaUcetniVeta == true) {
				val.Columns.Add("uek", typeof(GString));
				val.Columns.Add("uel", typeof(GString));
				val.Columns.Add("uem", typeof(GString));
				val.Columns.Add("uen", typeof(GString));
				val.Columns.Add("te5", typeof(GString));
				val.Columns.Add("te6", typeof(GString));
				val.Columns.Add("te7", typeof(GString));
				val.Columns.Add("te8", typeof(GString));
				val.Columns.Add("te9", typeof(GString));
			}

			val.Rows.Add(val.NewRow());

			val.Rows[0]["uea"] = radekTransf.uea;
			val.Rows[0]["ueb"] = radekTransf.ueb;
			val.Rows[0]["uec"] = radekTransf.uec;
			val.Rows[0]["ued"] = radekTransf.ued;
			val.Rows[0]["uee"] = radekTransf.uee;
			val.Rows[0]["uef"] = radekTransf.uef;
			val.Rows[0]["ueg"] = radekTransf.ueg;
			val.Rows[0]["ueh"] = radekTransf.ueh;
			val.Rows[0]["uei"] = radekTransf.uei;
			val.Rows[0]["uej"] = radekTransf.uej;
			val.Rows[0]["te0"] = radekTransf.te0;
			val.Rows[0]["te1"] = radekTransf.te1;
			val.Rows[0]["te2"] = radekTransf.te2;
			val.Rows[0]["te3"] = radekTransf.te3;
			val.Rows[0]["te4"] = radekTransf.te4;

			if (GAdrGlobals.GetGlobals(UserProcess, true).rozsirenaUcetniVeta == true) {
				val.Rows[0]["uek"] = radekTransf.uek;
				val.Rows[0]["uel"] = radekTransf.uel;
				val.Rows[0]["uem"] = radekTransf.uem;
				val.Rows[0]["uen"] = radekTransf.uen;
				val.Rows[0]["te5"] = radekTransf.te5;
				val.Rows[0]["te6"] = radekTransf.te6;
				val.Rows[0]["te7"] = radekTransf.te7;
				val.Rows[0]["te8"] = radekTransf.te8;
				val.Rows[0]["te9"] = radekTransf.te9;
			}

			// Applied only for a non-blank name and before the switch. The NalezenoNeaktivni case
			// still overwrites nazev with the name from the transformed row.
			if (predvyplnenyNazev != null && !predvyplnenyNazev.IsNullOrWhiteSpace) {
				this.Nazev = predvyplnenyNazev;
			}

			// Unlike the DataRow-based constructor, the year and rozvrh index come from the veta,
			// while ixs_sax and cfu come from the session's EkoParams.
			this.rok = veta.Rok;
			this.ixs_sax = UserProcess.EkoParams.IxsSax;
			this.ixs_roz = veta.IxsRoz;
			this.cfu = UserProcess.EkoParams.Cfu;
			this.licence = SessionInfo.LicAdr;

			this.aktivitaR = radekTransf.aktivita_roz;
			this.aktivitaU = radekTransf.aktivita_uct;
			this.zd = radekTransf.zd;
			this.priz_nekumul = radekTransf.priz_nekumul;

			DataTable val_o = new DataTable();
			val_o.Columns.Add("o_uea", typeof(GString));
			val_o.Columns.Add("o_ueb", typeof(GString));
			val_o.Columns.Add("o_uec", typeof(GString));
			val_o.Columns.Add("o_ued", typeof(GString));
			val_o.Columns.Add("o_uee", typeof(GString));
			val_o.Columns.Add("o_uef", typeof(GString));
			val_o.Columns.Add("o_ueg", typeof(GString));
			val_o.Columns.Add("o_ueh", typeof(GString));
			val_o.Columns.Add("o_uei", typeof(GString));
			val_o.Columns.Add("o_uej", typeof(GString));
			val_o.Columns.Add("o_te0", typeof(GString));
			val_o.Columns.Add("o_te1", typeof(GString));
			val_o.Columns.Add("o_te2", typeof(GString));
			val_o.Columns.Add("o_te3", typeof(GString));
			val_o.Columns.Add("o_te4", typeof(GString));

			if (GAdrGlobals.GetGlobals(UserProcess, true).rozsirenaUcetniVeta == true) {
				val_o.Columns.Add("o_uek", typeof(GString));
				val_o.Columns.Add("o_uel", typeof(GString));
				val_o.Columns.Add("o_uem", typeof(GString));
				val_o.Columns.Add("o_uen", typeof(GString));
				val_o.Columns.Add("o_te5", typeof(GString));
				val_o.Columns.Add("o_te6", typeof(GString));
				val_o.Columns.Add("o_te7", typeof(GString));
				val_o.Columns.Add("o_te8", typeof(GString));
				val_o.Columns.Add("o_te9", typeof(GString));
			}

			val_o.Rows.Add(val_o.NewRow());

			val_o.Rows[0]["o_uea"] = radekTransf.o_uea;
			val_o.Rows[0]["o_ueb"] = radekTransf.o_ueb;
			val_o.Rows[0]["o_uec"] = radekTransf.o_uec;
			val_o.Rows[0]["o_ued"] = radekTransf.o_ued;
			val_o.Rows[0]["o_uee"] = radekTransf.o_uee;
			val_o.Rows[0]["o_uef"] = radekTransf.o_uef;
			val_o.Rows[0]["o_ueg"] = radekTransf.o_ueg;
			val_o.Rows[0]["o_ueh"] = radekTransf.o_ueh;
			val_o.Rows[0]["o_uei"] = radekTransf.o_uei;
			val_o.Rows[0]["o_uej"] = radekTransf.o_uej;
			val_o.Rows[0]["o_te0"] = radekTransf.o_te0;
			val_o.Rows[0]["o_te1"] = radekTransf.o_te1;
			val_o.Rows[0]["o_te2"] = radekTransf.o_te2;
			val_o.Rows[0]["o_te3"] = radekTransf.o_te3;
			val_o.Rows[0]["o_te4"] = radekTransf.o_te4;

			if (GAdrGlobals.GetGlobals(UserProcess, true).rozsirenaUcetniVeta == true) {
				val_o.Rows[0]["o_uek"] = radekTransf.o_uek;
				val_o.Rows[0]["o_uel"] = radekTransf.o_uel;
				val_o.Rows[0]["o_uem"] = radekTransf.o_uem;
				val_o.Rows[0]["o_uen"] = radekTransf.o_uen;
				val_o.Rows[0]["o_te5"] = radekTransf.o_te5;
				val_o.Rows[0]["o_te6"] = radekTransf.o_te6;
				val_o.Rows[0]["o_te7"] = radekTransf.o_te7;
				val_o.Rows[0]["o_te8"] = radekTransf.o_te8;
				val_o.Rows[0]["o_te9"] = radekTransf.o_te9;
			}

			// Follows the same rules as the switch in the DataRow-based constructor, keyed on
			// cfuItem.DbNazev.
			switch (nalezenoVRozvrhu) {
				case GNaleznoVRozvrhuEnum.Nenalezeno:
					for (int i = 0; i < val_o.Columns.Count; i++) {
						val_o.Rows[0][i] = new GString("");
					}
					break;
				case GNaleznoVRozvrhuEnum.Nalezeno:
					if (val.Rows[0][cfuItem.DbNazev].ToString().Contains("X")) {
						// Pokud je uroven ciselnikova, tak se hodnoty
						// nenactou z Eka_rd (jen z upozorneni), protoze to nejsou
						// vlastni data, ale z ciselniku(IRD a SKC ciselniky).
						String o_vsechno = "";
						for (int i = 0; i < val_o.Columns.Count; i++) {
							o_vsechno += val_o.Rows[0][i].ToString();
						}
						if (o_vsechno.Trim() == "") {
							// Do puvodnich hodnot se dosadi hodnoty z rozvrhu.
							for (int i = 0; i < val_o.Columns.Count; i++) {
								// As before, the copy relies on the matching column order of val
								// and val_o.
								val_o.Rows[0][i] = val.Rows[0][i];
							}
						}
						this.bupsrr = radekTransf.bupsrr;
					}
					break;
				case GNaleznoVRozvrhuEnum.NalezenoNeaktivni:
					if (veta.TypVety == TypVetyEnum.Rozpoctova)
						aktivitaR = 100;
					else
						aktivitaU = 100;
					this.bupsrr = radekTransf.bupsrr;
					this.nazev = radekTransf.nazev;
					this.popis = radekTransf.popis;
					this.zd = radekTransf.zd;
					this.priz_nekumul = radekTransf.priz_nekumul;
					break;
			}

			// navic tady prebiji hodnotu v Eka_UD na hodnotu, kterou jsem stahnul ze zdroje
			val.Rows[0][cfuItem.DbNazev] = new GString(datarowEcko[cfuItem.DbNazev].ToString());
			this.radek = val.Rows[0];
			this.radek_o = val_o.Rows[0];

			// For a rozvrh code list, the level column is replaced with underscores as long as the
			// level's database length. For example, a DelkaDb of 4 gives "____". The flag is also
			// recorded here.
			if (JeRozvrhovyCiselnik) {
				this.radek[cfuItem.DbNazev] = new GString("".PadLeft((Int32)cfuItem.DelkaDb, '_'));
				m_JeRozvrhovyCiselnik = true;
			}
		}

		/// <summary>
		/// Returns true for every item; the argument is not read.
		/// </summary>
		public Boolean AllowAdd(GEkoCfuItem cfuItem) {
			return true;
		}

		/// <summary>
		/// Reads roz_rzv_ins for Rozpoctova records and uct_rzv_ins for every other type. When the
		/// parameter is absent, "0" is returned.
		/// </summary>
		private String GetUrovenPristupu(TypVetyEnum typVetyEnum) {
			String urovenPristupuParam;
			if (typVetyEnum == TypVetyEnum.Rozpoctova) {
				urovenPristupuParam = UserProcess.Configuration.GetDatabaseParameter("roz_rzv_ins", "0");
			} else {
				urovenPristupuParam = UserProcess.Configuration.GetDatabaseParameter("uct_rzv_ins", "0");
			}
			return urovenPristupuParam;
		}

		#region "JenEminulychDat"

		/// <summary>
		/// Null after the DataRow constructor, or when the DataRow-based level lookup found no
		/// matching entry.
		/// </summary>
		public GString Uroven {

			get {
				return uroven;
			}
		}

		public GInt16 AktivitaU {

			get {
				return aktivitaU;
			}
		}

		public GInt16 AktivitaR {

			get {
				return aktivitaR;
			}
		}

		public DataRow Radek {

			get {
				return radek;
			}
		}

		/// <summary>
		/// Settable, so a caller can replace the reference that the constructors copied from the
		/// transformed row.
		/// </summary>
		public GString Bupsrr {

			get {
				return bupsrr;
			}

			set {
				bupsrr = value;
			}
		}

		public GInt16 Zd {

			get {
				return zd;
			}
		}

		public GInt16 Priz_nekumul {

			get {
				return priz_nekumul;
			}
		}

		/// <summary>
		/// The setter is also used internally for the prefilled name in the veta-based constructor.
		/// </summary>
		public GString Nazev {

			get {
				return nazev;
			}

			set {
				nazev = value;
			}
		}

		public GString Popis {

			get {
				return popis;
			}

			set {
				popis = value;
			}
		}

		/// <summary>
		/// Holds the o_-prefixed values in the same column order as Radek. It is null unless a
		/// constructor built or received it.
		/// </summary>
		public DataRow Radek_o {

			get {
				return radek_o;
			}
		}

		public GString Ixs_roz {

			get {
				return ixs_roz;
			}
		}

		public GInt16 Rok {

			get {
				return rok;
			}
		}

		public GString Cfu {

			get {
				return cfu;
			}
		}

		public GString Ixs_sax {

			get {
				return ixs_sax;
			}
		}

		public GString Licence {

			get {
				return licence;
			}

			set {
				licence = value;
			}
		}

		/// <summary>
		/// Meaningful only after one of the two transforming constructors; otherwise it holds the
		/// enum's default value.
		/// </summary>
		public GNaleznoVRozvrhuEnum NalezenoVRozvrhu {

			get {
				return nalezenoVRozvrhu;
			}
		}

		/// <summary>
		/// The access level returned by TransformovanyRadek, which MoznostPorizeni compares against
		/// UrovenPristupu.
		/// </summary>
		public String UrovenPristupuVax {

			get {
				return urovenPristupuVax;
			}
		}

		public String UrovenPristupu {

			get {
				return urovenPristupu;
			}
		}

		/// <summary>
		/// Each read creates a new GRozvrh just to convert both levels to numbers. Missing rights
		/// take precedence over reactivation: with converted levels of 1 for the user and 2 for the
		/// required level, the result is NeniPravo even for an inactive row. Any other case gives
		/// Poridit.
		/// </summary>
		public GMoznostPorizeniDoRozvrhuEnum MoznostPorizeni {

			get {
				GRozvrh rozvrh = new GRozvrh(UserProcess, "");
				if (rozvrh.UrovenPorizeniToNum(urovenPristupu) < rozvrh.UrovenPorizeniToNum(urovenPristupuVax)) {
					return GMoznostPorizeniDoRozvrhuEnum.NeniPravo;
				} else if (nalezenoVRozvrhu == GNaleznoVRozvrhuEnum.NalezenoNeaktivni) {
					return GMoznostPorizeniDoRozvrhuEnum.Aktivovat;
				}
				return GMoznostPorizeniDoRozvrhuEnum.Poridit;
			}
		}


		/// <summary>
		/// Set to true by the veta-based constructor when the code-list flag is passed, and also
		/// settable from outside.
		/// </summary>
		public Boolean JeRozvrhovyCiselnik {
			get { return m_JeRozvrhovyCiselnik; }
			set { m_JeRozvrhovyCiselnik = value; }
		}

		Boolean m_JeRozvrhovyCiselnik = false;


		/// <summary>
		/// The level code from the CFU item. It is not the database column name, which only the
		/// constructors use.
		/// </summary>
		GString uroven;

		GInt16 aktivitaU;

		GInt16 aktivitaR;

		/// <summary>
		/// Single row of a private DataTable built in a constructor, or a row supplied by the
		/// caller.
		/// </summary>
		DataRow radek;

		// v pripade pridani ciselniku typu IRD ci SKC je v teto promenne
		// v podobe ixser ulozen odkaz na zdroj, odkud reseni ciselniku typu
		// IRD a SKC urcit
		GString bupsrr;

		/// <summary>
		/// Copied from the transformed row, or supplied directly by the full-value constructor.
		/// </summary>
		GInt16 zd;

		GInt16 priz_nekumul;

		GString nazev;

		GString popis;

		/// <summary>
		/// Stays null unless a constructor set it.
		/// </summary>
		DataRow radek_o;

		/// <summary>
		/// Key defaults used when a constructor does not supply a value.
		/// </summary>
		GString ixs_roz = ("");

		GInt16 rok = (short)0;

		GString cfu = ("");

		GString ixs_sax = ("");

		GString licence = ("");

		/// <summary>
		/// Written only through the out argument of TransformovanyRadek.
		/// </summary>
		GNaleznoVRozvrhuEnum nalezenoVRozvrhu;

		/// <summary>
		/// Also written only through that out argument.
		/// </summary>
		string urovenPristupuVax = null;

		/// <summary>
		/// Set from the constructor argument or from configuration, and null otherwise.
		/// </summary>
		string urovenPristupu = null;

		#endregion

	}
}
