/*
 * Describes one row of table wflspri as a mix of plain columns and nested DTOs, keyed by ixp and
 * por_cislo. GFragment tags sort members into named groups, and the FRAGMENT_ constants repeat
 * those names. Many flat properties are marked Obsolete and name the same value on
 * PrilohaElektronicka, KategorieTypuPrilohy, TypPrilohy or FormaPrilohy instead. FromWFLIXBRow
 * copies base, text and service values from a WFL_IXBRow, and hands the file details to a new
 * GElektronickySouborDto built from that same row.
 */
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ele.Interface;
using Telvovio.Ginis.DbModel;
using System;

namespace Telvovio.Wfl.Interface
{
	[GTable("wflspri", DbFromVersion = "390.0.0", DbRefresh = false)]
	public class GPrilohaDto : IGDtoWithCompositeKey, IGDto
	{
		/// <summary>
		/// ixp (first) and por_cislo (Order = 1) are the only GKey members, which makes the key
		/// composite. FromWFLIXBRow sets neither, so a caller that maps a row must fill both in
		/// itself.
		/// </summary>
		[GKey]
		[GIxs(useCleanUp: true)]
		public GString ixp;

		[GKey(Order = 1)]
		public GInt32 por_cislo;

		[GFragment("BASE")]
		public GInt16 s_ele;

		/// <summary>
		/// obsah_text and poznamka share the TEXT fragment and its 254-character limit;
		/// FromWFLIXBRow fills them from POPIS and POPIS_DMS.
		/// </summary>
		[GFragment("TEXT")]
		[GLength(254)]
		public GString obsah_text;

		[GFragment("TEXT")]
		[GLength(254)]
		public GString poznamka;

		/// <summary>
		/// nazev_rf is the only member of the ZMENU_PROV_NAZEV fragment.
		/// </summary>
		[GFragment("ZMENU_PROV_NAZEV")]
		[GLength(200)]
		public GString nazev_rf
		{
			get;
			set;
		}

		/// <summary>
		/// Obsolete members still read and write, but each use draws a compiler warning, and the
		/// attribute text names the replacement path on a nested DTO.
		/// </summary>
		[Obsolete("Použijte PrilohaElektronicka.s_sgn.")]
		public GInt16 s_sgn
		{
			get;
			set;
		}

		[Obsolete("Použijte PrilohaElektronicka.typ_elp.")]
		public GInt16 typ_elp
		{
			get;
			set;
		}

		[Obsolete("Použijte KategorieTypuPrilohy.ktg_typ_pri_txt.")]
		[GLength(50)]
		public GString ktg_typ_pri_txt
		{
			get;
			set;
		}

		public GInt16 dop_konv_pdf
		{
			get;
			set;
		}

		[Obsolete("Použijte PrilohaElektronicka.kov_typ_soub.")]
		[GLength(25)]
		public GString kov_typ_soub
		{
			get;
			set;
		}

		[Obsolete("Použijte PrilohaElektronicka.aktivita.")]
		public GGincaktEnum aktivita_wflsepx
		{
			get;
			set;
		}

		[Obsolete("Použijte PrilohaElektronicka.je_zver.")]
		public GInt16 je_zver
		{
			get;
			set;
		}

		public GInt16 je_zver_pos_ver
		{
			get;
			set;
		}

		public GDateTime posl_dat_zver
		{
			get;
			set;
		}

		/// <summary>
		/// ixb_orig is tagged GIxs but belongs to no fragment, unlike ixb in BASE.
		/// </summary>
		[GIxs]
		public GString ixb_orig
		{
			get;
			set;
		}

		/// <summary>
		/// The five VERZE_PRED_KONVERZI members together describe the file as stored before
		/// conversion.
		/// </summary>
		[GFragment("VERZE_PRED_KONVERZI")]
		public GInt32 je_ixs_ulo_pre
		{
			get;
			set;
		}

		[GFragment("VERZE_PRED_KONVERZI")]
		[GIxs]
		public GString ixs_ulo_pre
		{
			get;
			set;
		}

		[GFragment("VERZE_PRED_KONVERZI")]
		[GLength(254)]
		public GString soubor_pre
		{
			get;
			set;
		}

		[GFragment("VERZE_PRED_KONVERZI")]
		[GLength(50)]
		public GString soubor_pri_pre
		{
			get;
			set;
		}

		[GFragment("VERZE_PRED_KONVERZI")]
		public GInt64 velikost_pre
		{
			get;
			set;
		}

		[Obsolete("Použijte PrilohaElektronicka.priz_ro.")]
		public GInt16 priz_ro
		{
			get;
			set;
		}

		public GInt16 je_in_sgn
		{
			get;
			set;
		}

		public GInt16 je_in_cr
		{
			get;
			set;
		}

		public GInt16 epk_cnt
		{
			get;
			set;
		}

		public GInt16 m_vyber
		{
			get;
			set;
		}

		public GString m_err
		{
			get;
			set;
		}

		[Obsolete("Použijte PrilohaElektronicka.stav_epx_zve.")]
		public GInt32 stav_epx_zve
		{
			get;
			set;
		}

		[Obsolete("Použijte PrilohaElektronicka.stav_ann.")]
		public GInt16 stav_ann
		{
			get;
			set;
		}

		public GInt32 poc_zadosti_rak
		{
			get;
			set;
		}

		[Obsolete("Použijte PrilohaElektronicka.priz_epk.")]
		public GInt16 priz_epk
		{
			get;
			set;
		}

		[Obsolete("Použijte KategorieTypuPrilohy.ktg_typ_pri_rsx.")]
		public GInt32 ktg_typ_pri_rsx
		{
			get;
			set;
		}

		[GLength(254)]
		public GString visual_sign
		{
			get;
			set;
		}

		[GIxs]
		[Obsolete("Použijte PrilohaElektronicka.ixs_dpo.")]
		public GString ixs_dpo
		{
			get;
			set;
		}

		[GLength(100)]
		[Obsolete("Použijte PrilohaElektronicka.ktg_duv_podp_txt.")]
		public GString ktg_duv_podp_txt
		{
			get;
			set;
		}

		public GInt16 priz_arch_form
		{
			get;
			set;
		}

		[GLength(50)]
		[Obsolete("Použijte TypPrilohy.typ_prilohy_txt.")]
		public GString typ_prilohy_txt
		{
			get;
			set;
		}

		[GLength(50)]
		[Obsolete("Použijte FormaPrilohy.forma_prilohy_txt.")]
		public GString forma_prilohy_txt
		{
			get;
			set;
		}

		[GLength(50)]
		[GFragment("TEXT")]
		public GString st_utaj_id_txt
		{
			get;
			set;
		}

		[GLength(254)]
		[GFragment("TEXT")]
		public GString st_utaj_id_duvod
		{
			get;
			set;
		}

		/// <summary>
		/// FromWFLIXBRow replaces this with a fresh instance on every call rather than updating the
		/// existing one.
		/// </summary>
		[GFragment("ELEKTRONICKY_SOUBOR")]
		public GElektronickySouborDto ElektronickySoubor
		{
			get;
			set;
		}

		/// <summary>
		/// The file history has a fragment of its own, and FromWFLIXBRow leaves it untouched.
		/// </summary>
		[GFragment("ELEKTRONICKY_SOUBOR_HISTORIE")]
		public GElektronickySouborHistorieDto[] ElektronickySouborHistorie
		{
			get;
			set;
		}

		/// <summary>
		/// These four nested DTOs carry no GFragment tag; the Obsolete members above point to them.
		/// </summary>
		public GWflcktpDto KategorieTypuPrilohy
		{
			get;
			set;
		}

		public GPrilohaElektronickaDto PrilohaElektronicka
		{
			get;
			set;
		}

		public GWflcprtDto TypPrilohy
		{
			get;
			set;
		}

		public GWflcforDto FormaPrilohy
		{
			get;
			set;
		}

		/// <summary>
		/// FromWFLIXBRow sets ixb and aktivita from the BASE group but none of the other BASE
		/// members.
		/// </summary>
		[GFragment("BASE")]
		public GInt16 por_cislo_uziv;

		[GFragment("BASE")]
		public GInt16 typ_prilohy;

		[GIxs]
		[GFragment("BASE")]
		public GString ixb;

		[GFragment("BASE")]
		public GGincaktEnum aktivita;

		[GFragment("BASE")]
		public GInt16 forma_prilohy;

		[GFragment("BASE")]
		public GInt16 pocet;

		/// <summary>
		/// Of the SERVICE members, FromWFLIXBRow copies dat_zmena and zmenu_prov but not ixs_lpc.
		/// </summary>
		[GFragment("SERVICE")]
		public GDateTime dat_zmena;

		[GFragment("SERVICE")]
		[GIxs]
		public GString zmenu_prov;

		[GIxs]
		[GFragment("SERVICE")]
		public GString ixs_lpc;

		[GFragment("BASE")]
		public GInt16 ktg_typ_pri;

		[GIxs]
		[GFragment("BASE")]
		public GString ixs_car;

		[GFragment("BASE")]
		public GInt16 st_utaj_id;

		[GFragment("BASE")]
		public GInt16 st_utaj_id_puv;

		[GFragment("WFLSPID")]
		public GWflspidDto Wflspid
		{
			get;
			set;
		}

		/// <summary>
		/// The GFragment attributes use string literals rather than these constants, so changing a
		/// constant's value does not retag any member; the two must be kept equal by hand.
		/// </summary>
		public const string FRAGMENT_BASE = "BASE";

		public const string FRAGMENT_TEXT = "TEXT";

		public const string FRAGMENT_SERVICE = "SERVICE";

		public const string FRAGMENT_ZMENU_PROV_NAZEV = "ZMENU_PROV_NAZEV";

		public const string FRAGMENT_VERZE_PRED_KONVERZI = "VERZE_PRED_KONVERZI";

		public const string FRAGMENT_ELEKTRONICKY_SOUBOR = "ELEKTRONICKY_SOUBOR";

		public const string FRAGMENT_ELEKTRONICKY_SOUBOR_HISTORIE = "ELEKTRONICKY_SOUBOR_HISTORIE";

		public const string FRAGMENT_WFLSPID = "WFLSPID";

		/// <summary>
		/// Overwrites only the members it assigns; key members and all other fragments keep their
		/// previous values.
		/// </summary>
		public void FromWFLIXBRow(GFileIXBGorDatasetDataSet.WFL_IXBRow from)
		{
			// A null row leaves the DTO unchanged.
			if (from != null)
			{
				aktivita = (GGincaktEnum)from.AKTIVITA;
				if (from.DAT_MPD != null)
				{
					GDateTime.Parse(from.DAT_MPD);
				}
				dat_zmena = from.DAT_ZMENA;
				ixb = from.IXB;
				_ = from.IXS_ULO;
				obsah_text = from.POPIS;
				poznamka = from.POPIS_DMS;
				zmenu_prov = from.ZMENU_PROV;
				visual_sign = from.VISUAL_SIGN;
				// The nested file DTO reads the same row through its own FromWFLIXBRow before it
				// is attached.
				GElektronickySouborDto elektronickySoubor = new GElektronickySouborDto();
				elektronickySoubor.FromWFLIXBRow(from);
				ElektronickySoubor = elektronickySoubor;
			}
		}
	}
}
