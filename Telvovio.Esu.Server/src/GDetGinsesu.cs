using System;
using System.Data;
using System.Linq;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Esu.Interface;

namespace Telvovio.Esu.Server
{
	/// <summary>
	/// Detail of an economic subject (register vas.ginsesu): the reads the Wfl, Pdu and Eko servers call.
	/// A method with <c>newTransaction</c> opens its own context when true; the others open one.
	/// </summary>
	public partial class GDetGinsesu : GEsuCommon, IGDetGinsesu
	{
		private static System.Reflection.Assembly ThisAssembly
		{
			get { return typeof(GDetGinsesu).Assembly; }
		}

		/// <summary>
		/// The columns ReadGinsesuDetail returns, in the order of its ref parameters.
		/// </summary>
		private const string SloupceDetailu =
			"ixs_esu, typ_esu, nazev, zkratka, poznamka, stupen_ver, stat, psc, obec, cast_obce, ulice, cor, cpop, adresa_kod, pobox, " +
			"tel, mail, fax, ob_jmeno, typ_org, ico, dic, rc, jmeno, prijmeni, tit_pred, tit_za, st0, st1, st2, st3, st4, st5, st6, st7, " +
			"ur_pri, esu_txt, priz_dph, neakt_oba_int, url, dat_nar, bio, kod_o, pco, ixs_oso, aktivita, dat_zmena, zmenu_prov, " +
			"typ_upadku_txt, url_upadku, ixs_nad, stat_sp, gps_sirka, gps_delka, priz_umrti, dat_umrti, oc, pohlavi, rod_stav, typ_adr, " +
			"rod_prijmeni, misto_nar, prezdivka, ixs_esu_zam, id_ds, id_gex, dat_akt_ds, ixs_eko, priz_int";

		/// <summary>
		/// Reads the subject's row; a subject not in the register is refused (GException 23300101).
		/// </summary>
		private DataRow NactiRadek(GString ixsEsu, string sloupce, bool newTransaction)
		{
			if (ixsEsu == null || ixsEsu.IsNullOrEmpty)
			{
				throw new GException(23300100, ThisAssembly);
			}
			if (newTransaction)
			{
				ReinitServerContext();
			}
			try
			{
				DataTable tab = Database.SQL.GetDataTable("SELECT " + sloupce + " FROM vas.ginsesu WHERE ixs_esu = ?", ixsEsu);
				if (tab.Rows.Count == 0)
				{
					throw new GException(23300101, ThisAssembly, ixsEsu.ToString());
				}
				return tab.Rows[0];
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		public void ReadGinsesuDetail(GString keyIxsEsu, ref GString idEsu, ref GInt16 typEsu, ref GString nazev, ref GString zkratka,
			ref GString poznamka, ref GInt16 stupenVerifikace, ref GInt16 stat, ref GString psc, ref GString obec, ref GString castObce,
			ref GString ulice, ref GString cisloOrientacni, ref GString cisloPopisne, ref GString kodUirAdr, ref GString poBox,
			ref GString telefon, ref GString eMail, ref GString fax, ref GString obchodniJmeno, ref GInt16 typOrganizace, ref GString ico,
			ref GString dic, ref GString rodneCislo, ref GString jmeno, ref GString prijmeni, ref GString titulPred, ref GString titulZa,
			ref GString st0, ref GString st1, ref GString st2, ref GString st3, ref GString st4, ref GString st5, ref GString st6,
			ref GString st7, ref GInt16 urPri, ref GString esuTxt, ref GInt16 prizDph, ref GInt16 neaktObaInt, ref GString url,
			ref GDate datNar, ref GDecimal bio, ref GInt32 kod_o, ref GInt32 pco, ref GString ixsOso, ref GInt16 aktivita,
			ref GDateTime datZmena, ref GString zmenuProv, ref GString typUpadkuTxt, ref GString urlUpadku, ref GString ixsNad,
			ref GInt16 statSp, ref GString gpsSirka, ref GString gpsDelka, ref GInt16 prizUmrti, ref GDate datUmrti, ref GString oc,
			ref GInt16 pohlavi, ref GInt16 rodStav, ref GInt16 typAdr, ref GString rodPrijmeni, ref GString mistoNar,
			ref GString prezdivka, ref GString ixsEsuZam, ref GString idDs, ref GString idGex, ref GDateTime datAktDs,
			ref GString ixsEko, ref GInt16 prizInt)
		{
			ReadGinsesuDetail(keyIxsEsu, ref idEsu, ref typEsu, ref nazev, ref zkratka, ref poznamka, ref stupenVerifikace, ref stat,
				ref psc, ref obec, ref castObce, ref ulice, ref cisloOrientacni, ref cisloPopisne, ref kodUirAdr, ref poBox, ref telefon,
				ref eMail, ref fax, ref obchodniJmeno, ref typOrganizace, ref ico, ref dic, ref rodneCislo, ref jmeno, ref prijmeni,
				ref titulPred, ref titulZa, ref st0, ref st1, ref st2, ref st3, ref st4, ref st5, ref st6, ref st7, ref urPri, ref esuTxt,
				ref prizDph, ref neaktObaInt, ref url, ref datNar, ref bio, ref kod_o, ref pco, ref ixsOso, ref aktivita, ref datZmena,
				ref zmenuProv, ref typUpadkuTxt, ref urlUpadku, ref ixsNad, ref statSp, ref gpsSirka, ref gpsDelka, ref prizUmrti,
				ref datUmrti, ref oc, ref pohlavi, ref rodStav, ref typAdr, ref rodPrijmeni, ref mistoNar, ref prezdivka, ref ixsEsuZam,
				ref idDs, ref idGex, ref datAktDs, ref ixsEko, ref prizInt, true);
		}

		public void ReadGinsesuDetail(GString keyIxsEsu, ref GString idEsu, ref GInt16 typEsu, ref GString nazev, ref GString zkratka,
			ref GString poznamka, ref GInt16 stupenVerifikace, ref GInt16 stat, ref GString psc, ref GString obec, ref GString castObce,
			ref GString ulice, ref GString cisloOrientacni, ref GString cisloPopisne, ref GString kodUirAdr, ref GString poBox,
			ref GString telefon, ref GString eMail, ref GString fax, ref GString obchodniJmeno, ref GInt16 typOrganizace, ref GString ico,
			ref GString dic, ref GString rodneCislo, ref GString jmeno, ref GString prijmeni, ref GString titulPred, ref GString titulZa,
			ref GString st0, ref GString st1, ref GString st2, ref GString st3, ref GString st4, ref GString st5, ref GString st6,
			ref GString st7, ref GInt16 urPri, ref GString esuTxt, ref GInt16 prizDph, ref GInt16 neaktObaInt, ref GString url,
			ref GDate datNar, ref GDecimal bio, ref GInt32 kod_o, ref GInt32 pco, ref GString ixsOso, ref GInt16 aktivita,
			ref GDateTime datZmena, ref GString zmenuProv, ref GString typUpadkuTxt, ref GString urlUpadku, ref GString ixsNad,
			ref GInt16 statSp, ref GString gpsSirka, ref GString gpsDelka, ref GInt16 prizUmrti, ref GDate datUmrti, ref GString oc,
			ref GInt16 pohlavi, ref GInt16 rodStav, ref GInt16 typAdr, ref GString rodPrijmeni, ref GString mistoNar,
			ref GString prezdivka, ref GString ixsEsuZam, ref GString idDs, ref GString idGex, ref GDateTime datAktDs,
			ref GString ixsEko, ref GInt16 prizInt, bool newTransaction)
		{
			DataRow r = NactiRadek(keyIxsEsu, SloupceDetailu, newTransaction);
			int i = 0;
			idEsu = GString.Parse(r[i++]); typEsu = GInt16.Parse(r[i++]); nazev = GString.Parse(r[i++]); zkratka = GString.Parse(r[i++]);
			poznamka = GString.Parse(r[i++]); stupenVerifikace = GInt16.Parse(r[i++]); stat = GInt16.Parse(r[i++]);
			psc = GString.Parse(r[i++]); obec = GString.Parse(r[i++]); castObce = GString.Parse(r[i++]); ulice = GString.Parse(r[i++]);
			cisloOrientacni = GString.Parse(r[i++]); cisloPopisne = GString.Parse(r[i++]); kodUirAdr = GString.Parse(r[i++]);
			poBox = GString.Parse(r[i++]); telefon = GString.Parse(r[i++]); eMail = GString.Parse(r[i++]); fax = GString.Parse(r[i++]);
			obchodniJmeno = GString.Parse(r[i++]); typOrganizace = GInt16.Parse(r[i++]); ico = GString.Parse(r[i++]);
			dic = GString.Parse(r[i++]); rodneCislo = GString.Parse(r[i++]); jmeno = GString.Parse(r[i++]); prijmeni = GString.Parse(r[i++]);
			titulPred = GString.Parse(r[i++]); titulZa = GString.Parse(r[i++]);
			st0 = GString.Parse(r[i++]); st1 = GString.Parse(r[i++]); st2 = GString.Parse(r[i++]); st3 = GString.Parse(r[i++]);
			st4 = GString.Parse(r[i++]); st5 = GString.Parse(r[i++]); st6 = GString.Parse(r[i++]); st7 = GString.Parse(r[i++]);
			urPri = GInt16.Parse(r[i++]); esuTxt = GString.Parse(r[i++]); prizDph = GInt16.Parse(r[i++]); neaktObaInt = GInt16.Parse(r[i++]);
			url = GString.Parse(r[i++]); datNar = GDate.Parse(r[i++]); bio = GDecimal.Parse(r[i++]); kod_o = GInt32.Parse(r[i++]);
			pco = GInt32.Parse(r[i++]); ixsOso = GString.Parse(r[i++]); aktivita = GInt16.Parse(r[i++]); datZmena = GDateTime.Parse(r[i++]);
			zmenuProv = GString.Parse(r[i++]); typUpadkuTxt = GString.Parse(r[i++]); urlUpadku = GString.Parse(r[i++]);
			ixsNad = GString.Parse(r[i++]); statSp = GInt16.Parse(r[i++]); gpsSirka = GString.Parse(r[i++]); gpsDelka = GString.Parse(r[i++]);
			prizUmrti = GInt16.Parse(r[i++]); datUmrti = GDate.Parse(r[i++]); oc = GString.Parse(r[i++]); pohlavi = GInt16.Parse(r[i++]);
			rodStav = GInt16.Parse(r[i++]); typAdr = GInt16.Parse(r[i++]); rodPrijmeni = GString.Parse(r[i++]);
			mistoNar = GString.Parse(r[i++]); prezdivka = GString.Parse(r[i++]); ixsEsuZam = GString.Parse(r[i++]);
			idDs = GString.Parse(r[i++]); idGex = GString.Parse(r[i++]); datAktDs = GDateTime.Parse(r[i++]); ixsEko = GString.Parse(r[i++]);
			prizInt = GInt16.Parse(r[i++]);
		}

		public GString GetIco(GString ixsEsu)
		{
			return GetIco(ixsEsu, true);
		}

		public GString GetIco(GString ixsEsu, bool newTransaction)
		{
			return GString.Parse(NactiRadek(ixsEsu, "ico", newTransaction)[0]);
		}

		/// <summary>The subject's display text (ginsesu.esu_txt).</summary>
		public GString GetEsuTxt(GString ixsEsu, bool newTransaction = false)
		{
			return GString.Parse(NactiRadek(ixsEsu, "esu_txt", newTransaction)[0]);
		}

		public GString GetIdDs(GString ixsEsu, bool newTransaction)
		{
			return GString.Parse(NactiRadek(ixsEsu, "id_ds", newTransaction)[0]);
		}

		public GString GetIdGex(GString ixsEsu, bool newTransaction)
		{
			return GString.Parse(NactiRadek(ixsEsu, "id_gex", newTransaction)[0]);
		}

		public GInt16 GetStat(GString ixsEsu, bool newTransaction)
		{
			return GInt16.Parse(NactiRadek(ixsEsu, "stat", newTransaction)[0]);
		}

		public GInt16 GetTypEsu(GString ixsEsu)
		{
			return GetTypEsu(ixsEsu, true);
		}

		public GInt16 GetTypEsu(GString ixsEsu, bool newTransaction)
		{
			return GInt16.Parse(NactiRadek(ixsEsu, "typ_esu", newTransaction)[0]);
		}

		public GDate GetDatNar(GString ixs_esu, bool newTransaction)
		{
			return GDate.Parse(NactiRadek(ixs_esu, "dat_nar", newTransaction)[0]);
		}

		/// <summary>
		/// Subjects of the register (vas.ginsesu) that the filters pick, with the register's columns of the list
		/// (057 GWflHp reads the sender's and the addressee's names and addresses). favourite External is the register
		/// itself; the list keeps no favourites, RSS session or paging, so bKompletni, p_rssSessionId, p_rssServiceId and
		/// direction select nothing more. Opens its own context.
		/// </summary>
		public SeznamExternichSubjektuDataSet SeznamExternichSubjektu(bool bKompletni, GString p_rssSessionId, string p_rssServiceId,
			bool direction, FavouriteCriteria favourite, params GFilter<ColGinsesu>[] p_aGFilter)
		{
			SeznamExternichSubjektuDataSet ds = new SeznamExternichSubjektuDataSet();
			ds.EnforceConstraints = false;
			DataTable table = ds.SeznamExternichSubjektu;
			string sloupce = string.Join(", ", SloupceDetailu.Split(',').Select(s => s.Trim()).Where(s => table.Columns.Contains(s)).Select(s => "ginsesu." + s));
			ReinitServerContext();
			try
			{
				FillDataTable(table, "SELECT " + sloupce + " FROM vas.ginsesu ginsesu WHERE ", GWhereBuilder.VytvorWhere("ginsesu", p_aGFilter));
			}
			finally
			{
				CondDbDisconnect();
			}
			return ds;
		}

		/// <summary>
		/// The active subject (aktivita 100) whose data box is idDs (id_ds; with jeGex the GEX box id_gex), the newest if several;
		/// esuTxt is its text and nalezen tells whether one was found, else an empty key. idVnitrAdr (the internal address within
		/// the box) is a column of no subject (the representative persons' lookup NajdiZoDleIdVnitrAdr takes it), so it narrows
		/// nothing here; priznak2..4 are flags that no file explains and every caller passes false: they have no effect.
		/// </summary>
		public GString NajdiEsuDleIdDs(GString idDs, GString idVnitrAdr, bool jeGex, bool priznak2, bool priznak3, bool priznak4,
			out GString esuTxt, out bool nalezen, bool newTransaction)
		{
			esuTxt = GString.Empty;
			nalezen = false;
			if (idDs == null || idDs.IsNullOrEmpty || idDs.Trimmed.IsNullOrEmpty)
			{
				return GString.Empty;
			}
			if (newTransaction)
			{
				ReinitServerContext();
			}
			try
			{
				DataTable tab = Database.SQL.GetDataTable("SELECT ixs_esu, esu_txt FROM vas.ginsesu WHERE " + (jeGex ? "id_gex" : "id_ds") +
					" = ? AND aktivita = 100 ORDER BY dat_zmena DESC, ixs_esu", idDs.Trimmed);
				if (tab.Rows.Count == 0)
				{
					return GString.Empty;
				}
				nalezen = true;
				esuTxt = GString.Parse(tab.Rows[0][1]);
				return GString.Parse(tab.Rows[0][0]);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// typ_adr of a subject's delivery address record (code chosen: no file lists the address types of vas.gincadr).
		/// </summary>
		public const short TypAdrDorucovaci = 2;

		/// <summary>
		/// The subject's delivery address: an active address record of the subject (ixs_nad = ixsEsu, typ_adr TypAdrDorucovaci),
		/// the newest if several; pocet counts them; none gives an empty key. ends_sysalix is a flag that no file explains and
		/// every caller passes false: it has no effect. Opens its own context.
		/// </summary>
		public GString NajdiDorucAdresuEsu(GString ixsEsu, out GInt32 pocet, bool ends_sysalix)
		{
			pocet = new GInt32(0);
			if (ixsEsu == null || ixsEsu.IsNullOrEmpty)
			{
				return GString.Empty;
			}
			ReinitServerContext();
			try
			{
				DataTable tab = Database.SQL.GetDataTable("SELECT ixs_esu FROM vas.ginsesu WHERE ixs_nad = ? AND ixs_esu <> ixs_nad AND typ_adr = ?" +
					" AND aktivita = 100 ORDER BY dat_zmena DESC, ixs_esu", ixsEsu.Trimmed, new GInt16(TypAdrDorucovaci));
				pocet = new GInt32(tab.Rows.Count);
				return tab.Rows.Count == 0 ? GString.Empty : GString.Parse(tab.Rows[0][0]);
			}
			finally
			{
				CondDbDisconnect();
			}
		}

		/// <summary>
		/// The subject that stands for ixsEsu now: its ixs_prev, or the subject itself when it has none.
		/// </summary>
		public GString IxsPrevSubjektu(GString ixsEsu)
		{
			GString ixsPrev = GString.Parse(NactiRadek(ixsEsu, "ixs_prev", true)[0]);
			return ixsPrev.IsNullOrEmpty || ixsPrev.Trimmed.IsNullOrEmpty ? ixsEsu : ixsPrev;
		}

		/// <summary>
		/// The BIC row of a bank subject (vas.ekovbic: the code, its text, the bank's number and the kind of code, 0 a SWIFT BIC,
		/// which 016 GZahranicniPlatbyService looks up in ekoctyb). A bank without a row leaves the values as given.
		/// </summary>
		public void ReadEkovbicDetail(GString ixsEsu, ref GString bic, ref GString bicTxt, ref GInt16 bicKod, ref GInt16 typBan)
		{
			DataTable tab = Database.SQL.GetDataTable("SELECT bic, bic_txt, bic_kod, typ_ban FROM vas.ekovbic WHERE ixs_esu = ?", ixsEsu);
			if (tab.Rows.Count == 0)
			{
				return;
			}
			DataRow r = tab.Rows[0];
			bic = GString.Parse(r[0]); bicTxt = GString.Parse(r[1]); bicKod = GInt16.Parse(r[2]); typBan = GInt16.Parse(r[3]);
		}

		/// <summary>
		/// Checks the BIC of a recipient's bank of kind 0 (SWIFT): four letters of the bank, the two letters of the bank's state
		/// (gincsta.stat_sis_aa), two letters or digits of the place and an optional branch of three. 0 when it holds, else 1 and
		/// the reason in text. Other kinds of code are not checked here.
		/// </summary>
		public int BucTestBic(GString ixsEsuBan, GInt16 typBan, GString bic, GInt16 stat, out string text)
		{
			text = "";
			if (typBan != null && !typBan.IsNull && typBan.BaseValue != 0)
			{
				return 0;
			}
			string kod = bic == null || bic.IsNull ? "" : bic.BaseValue.Trim().ToUpperInvariant();
			if (!System.Text.RegularExpressions.Regex.IsMatch(kod, "^[A-Z]{6}[A-Z0-9]{2}([A-Z0-9]{3})?$"))
			{
				text = "BIC '" + kod + "' banky " + ixsEsuBan + " nemá tvar SWIFT (8 nebo 11 znaků).";
				return 1;
			}
			DataTable statTab = Database.SQL.GetDataTable("SELECT stat_sis_aa FROM vas.gincsta WHERE stat = ?", stat);
			string statAa = statTab.Rows.Count == 0 ? "" : Convert.ToString(statTab.Rows[0][0]).Trim().ToUpperInvariant();
			if (statAa.Length > 0 && kod.Substring(4, 2) != statAa)
			{
				text = "BIC '" + kod + "' neodpovídá státu banky (" + statAa + ").";
				return 1;
			}
			return 0;
		}
	}
}
