/*
 * Holds the settings used to send an e-mail: sender, custom body, signing and attachment choices,
 * legal references, reference numbers and message identifiers. FromRow fills most of them from one
 * DetailOdeslaniEMailuRow, turning numeric flag columns into booleans and joining the note columns
 * into one body. The other properties keep their values until a caller sets them. Properties
 * declared after FromRow start as their type's Null value, and the array properties start as empty
 * arrays.
 */
using System;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    public class GWflMailSettingsDto : IGDto
	{
		public GWflccskEnum IdCsk { get; set; }
        public GBoolean PouzitAdresuGinis { get; set; }
        public GString DuvodPostoupeni { get; set; }
        public GPripravaOdeslaniEMAPIReturnValueDto EmapiSettings { get; set; }
        public GString EmailFileGuid { get; set; }
		public GString EmailExternalSignatureGuid { get; set; }
		public GString CustomEmailBody { get; set; }
		public GString EmailFrom { get; set; }

		/// <summary>
		/// Assigns from the row column by column. Properties it never touches, such as
		/// DuvodPostoupeni, EmapiSettings, RepeatMode, Prilohy or the Vnitrni attachment flags,
		/// keep whatever value they already had, so on a reused instance they still hold the
		/// earlier values.
		/// </summary>
		public void FromRow(DetailOdeslaniEMailuDataSet.DetailOdeslaniEMailuRow row)
		{
			// Only an s_sign of exactly 1 turns signing on, and any other value gives false.
			// DoVlRukou and ZakazFikce below follow the same exact-1 rule.
			PodepsatEmail = row.s_sign == 1;
			// pri_el_obraz packs several choices into one code. Any non-zero value attaches the
			// image, 2 and 4 add the external signature, and 3 and 4 add the external stamp. For
			// example, 4 sets all three flags, 1 sets only AttachElObraz and 0 clears all three.
			AttachElObraz = row.pri_el_obraz != 0;
			AttachElObrazVnejsiPodpis = row.pri_el_obraz == 2 || row.pri_el_obraz == 4;
			AttachElObrazVnejsiRazitko = row.pri_el_obraz == 3 || row.pri_el_obraz == 4;
			AttachElPriloh = row.pri_el_prilohy != 0;
			// These three are copied as numbers and are not turned into booleans like the
			// attachment flags above.
			AddHistorii = row.pri_historie;
			AddSeznamPriloh = row.pri_sez_priloh;
			AddUzivPoznamky = row.pri_uziv_pozn;
			IdUtvaru = row.id_vnitr_adr;
			NazevUtvaru = row.utvar;
			ZakonRok = row.zakon_rok;
			ZakonCislo = row.zakon_cislo;
			Paragraf = row.paragraf;
			Odstavec = row.odstavec;
			Pismeno = row.pismeno;
			KRukam = row.k_rukam;
			DoVlRukou = row.priz_dovl_rukou == 1;
			ZakazFikce = row.priz_zak_fikce == 1;
			IdDsOdes = row.id_ds_odes;
			NaseCJ = row.nase_cj;
			NaseSpZn = row.nase_sp_zn;
			VaseCJ = row.vase_cj;
			VaseSpZn = row.vase_sp_zn;
			IP = row.ip_adr;
			IdZakHP = row.id_zak_hp;
			IxsHPZ = row.ixs_hpz;
			TypVyhDor = row.typ_vyh_dor;
			TypArchivace = row.typ_archivace;
			Typkonverze = row.typ_konverze;
			TypTisku = row.typ_tisku;
			CorrelationId = row.correlation_id;
			BusinessId = row.business_id;
			ReferenceId = row.reference_id;
			MessageType = row.message_type;
			IxsFsk = row.ixs_fsk;
			// The id_csk column is parsed as a 16-bit integer before being wrapped in the enum
			// type, so the column must hold a numeric text.
			IdCsk = new GWflccskEnum(GInt16.Parse(row.id_csk));
			// The four note columns are concatenated in order with no separator, so text split
			// across them comes back as one continuous body.
			CustomEmailBody = row.poznamka + row.poznamka_2 + row.poznamka_3 + row.poznamka_4;
			EmailFrom = row.mail_from;
		}
		public GBoolean AttachElObraz { get; set; } = GBoolean.Null;
		public GString VaseCJ { get; set; } = GString.Null;
		public GString VaseSpZn { get; set; } = GString.Null;
		public GBoolean RepeatMode { get; set; } = GBoolean.Null;
		public GString PredgenerovanyMail { get; set; } = GString.Null;
		public GString PredgenerovanyMailBody { get; set; } = GString.Null;

		/// <summary>
		/// Empty arrays rather than null, so the attachment lists can be iterated without a null
		/// check.
		/// </summary>
		public GPrilohaMailu[] PredgenerovanePrilohyMailu { get; set; } = Array.Empty<GPrilohaMailu>();
		public GString IP { get; set; } = GString.Null;
		public GString VecPodrobne { get; set; } = GString.Null;
		public GString IdZakHP { get; set; } = GString.Null;
		public GString IxsHPZ { get; set; } = GString.Null;
		public GInt16 TypVyhDor { get; set; } = GInt16.Null;
		public GInt16 TypArchivace { get; set; } = GInt16.Null;
		public GInt16 Typkonverze { get; set; } = GInt16.Null;
		public GInt16 TypTisku { get; set; } = GInt16.Null;
		public GInt16 AddHistorii { get; set; } = GInt16.Null;
		public GInt16 AddSeznamPriloh { get; set; } = GInt16.Null;
		public GInt16 AddUzivPoznamky { get; set; } = GInt16.Null;
		public GInt16 JakoOVM { get; set; } = GInt16.Null;
		public GInt16 JakoOriginal { get; set; } = GInt16.Null;
		public GBoolean Postoupeni { get; set; } = GBoolean.Null;
		public GString NaseSpZn { get; set; } = GString.Null;
		public GString IdDsOdes { get; set; } = GString.Null;
		public GString NaseCJ { get; set; } = GString.Null;
		public GBoolean DoVlRukou { get; set; } = GBoolean.Null;
		public GBoolean AttachElObrazVnitrniPodpis { get; set; } = GBoolean.Null;
		public GBoolean AttachElObrazVnejsiPodpis { get; set; } = GBoolean.Null;
		public GBoolean AttachElObrazVnitrniRazitko { get; set; } = GBoolean.Null;
		public GBoolean AttachElObrazVnejsiRazitko { get; set; } = GBoolean.Null;
		public GBoolean AttachElObrazPredKonverzi { get; set; } = GBoolean.Null;
		public GBoolean AttachElPriloh { get; set; } = GBoolean.Null;
		public GBoolean AttachElPrilohPodpis { get; set; } = GBoolean.Null;
		public GBoolean PodepsatEmail { get; set; } = GBoolean.Null;
		public GString CertOtisk { get; set; } = GString.Null;
		public GBoolean ZakazFikce { get; set; } = GBoolean.Null;
		public GString CertSerialNo { get; set; } = GString.Null;
		public GString IdUtvaru { get; set; } = GString.Null;
		public GString NazevUtvaru { get; set; } = GString.Null;
		public GInt16 ZakonRok { get; set; } = GInt16.Null;
		public GInt16 ZakonCislo { get; set; } = GInt16.Null;
		public GString Paragraf { get; set; } = GString.Null;
		public GString Odstavec { get; set; } = GString.Null;
		public GString Pismeno { get; set; } = GString.Null;
		public GString KRukam { get; set; } = GString.Null;
		public GSouborOdeslaniDto[] Prilohy { get; set; } = Array.Empty<GSouborOdeslaniDto>();
		/// <summary>
		/// These lengths, 100 for the three identifiers and 254 for MessageType, match those
		/// declared for the same-named columns in GWflsinbDto.
		/// </summary>
		[GLength(100)]
		public GString CorrelationId { get; set; } = GString.Null;
		[GLength(100)]
		public GString BusinessId { get; set; } = GString.Null;
		[GLength(100)]
		public GString ReferenceId { get; set; } = GString.Null;
		[GLength(254)]
		public GString MessageType { get; set; } = GString.Null;
		[GIxs]
		public GString IxsFsk { get; set; } = GString.Null;
		public GString TestovaciScenar { get; set; } = GString.Null;
		public GString KodChyby { get; set; } = GString.Null;
		public GInt16 PrizFyz { get; set; } = GInt16.Null;
		public GInt16 PrizEle { get; set; } = GInt16.Null;
    }
}
