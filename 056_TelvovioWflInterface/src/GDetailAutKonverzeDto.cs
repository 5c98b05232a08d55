/*
 * Moves one conversion record, plus the inputs and outputs around it, between the
 * GDetailAutKonverze model and callers, copying member by member in both directions with
 * FromGDetailAutKonverze and ToGDetailAutKonverze. Three computed properties read the nested
 * DetailAutKonverze record. OchrannePrvky joins the set protection flags into a comma list,
 * TextUvoduKonverze picks a fixed sentence by typ_ak, and VlastnostiDolozkyPrintParameter
 * serialises the record and several top-level fields into one '#key=value#' string. All three need
 * DetailAutKonverze to be set. Reading OchrannePrvky, directly or through the print parameter,
 * overwrites OchrannePrvkyTxt, so call order decides what ToGDetailAutKonverze writes back.
 */
using System;
using System.ServiceModel;
using Telvovio.General;
using Telvovio.Ginis.DbModel;
using Telvovio.ToPDF.Support;
using Newtonsoft.Json;

namespace Telvovio.Wfl.Interface 
{
    #region GDetailAutKonverze
    /// <summary>
    /// Ties this DTO to GDetailAutKonverze, the same model type that the two copy methods below
    /// read from and write to.
    /// </summary>
    [GModelProvider(typeof(GDetailAutKonverze))]
	public class GDetailAutKonverzeDto : IGDto
	{
		// Telvovio DB detail
		public GRakZaznamKonverzeDto DetailAutKonverze;
		public GWSKZMULoginDto WSKZMULogin;

		// CzechPOINT
		[GTypeScript(Type = "string")]
		public byte[] CertElectronicSealRawData { get; set; }
		/// <summary>
		/// Both certificate hashes default to empty strings, so an instance that was never filled
		/// still returns non-null values for them.
		/// </summary>
		public string CertHashClientSystem { get; set; } = "";
		public string CertHashCertElectronicSeal { get; set; } = "";

		/// <summary>
		/// Holds the text last built by the OchrannePrvky getter. It is refreshed only when that
		/// getter runs; otherwise it keeps whatever FromGDetailAutKonverze copied in.
		/// </summary>
		public string OchrannePrvkyTxt = "";
		public string NazevSubjektu = ""; //pro podupis ELP
		public string Misto = ""; //pro podupis ELP
		public string KonverziProvedl = "";	//vstup pro 30
		public string NazevPDFSouboru = ""; //pro vystup 30 A 20

		public string FileDataVstup = "";
		public string FileDataVystupSDolozkou = "";
		public string FileBeforeSignGUID = "";
		public GString IxpVstup = "";
		public GString IxpVystup = "";
		public string TextOvereniDatoveZpravy = "";
		public string NekonvertovatelnePrilohy = "";
		public string TextOvereniVstupu = "";

		public string MimeTypeVstupu = "";
		public string HashVstupu = "";
		public string HashAlgoritmus = "";
		/// <summary>
		/// Unlike the string fields above, these two start as GString.Null and GDateTime.Null.
		/// VlastnostiDolozkyPrintParameter checks for that and emits an empty value instead.
		/// </summary>
		public GString JmenoPrijmeniElPodpisuVstupu = GString.Null;
		public GDateTime CasElPodpisuVstupu = GDateTime.Null;

        //XML
        public string CzechPOINTKZMUAPiXmlResponse1 { get; set; }

        public string CzechPOINTKZMUAPiXmlResponse2 { get; set; }

        public string CzechPOINTKZMUAPiXmlResponse3 { get; set; }

        // nove vystupni parametry, pridanse kvuli ENG
        public bool CopyVec;
		public bool CopyKlicovaSlova;
		public bool CopyDotceneSubjekty;
		public bool CopyOdeslani;
		public bool Predat;
		public bool NapojitVystupNaVstup;
		public bool SPriloha;
		/// <summary>
		/// Starts at zero and is emitted as por_cislo_pri at the end of the print parameter.
		/// </summary>
		public GInt32 PorCisloPrilohy = 0;
		public bool UkladatVysledekDoVystupnihoAdresare;
		public string VystupniAdresar = "";
		public string VystupniPodadresar = "";
		public string VystupniSoubor = "";
		public GString IxpRakZadanky = GString.Null;
		public GString IxbVstupPrilohyScan = "";
		public GString IxsUloVstup = GString.Null;
		public GString IxsUloVystup = GString.Null;

		/// <summary>
		/// Message is copied by neither FromGDetailAutKonverze nor ToGDetailAutKonverze, so it
		/// exists only on this instance.
		/// </summary>
		public String Message = "";

		public bool LzePovolitEditacniRezim;
		public bool LzeStornovat;
		public bool LzePovolitPredaniFunkci;

		#region [ Gettery pro vlastnosti dolozky ]
		public string OchrannePrvky
		{
			get
			{
				string text = "";
				// Only typ_ak 10 and 30 build any text. Every other type returns an empty string
				// and skips the fallback wording below.
				if (DetailAutKonverze.typ_ak.Value == 10 ||
					DetailAutKonverze.typ_ak.Value == 30)
				{
					// Each flag equal to 1 appends ', ' plus its label, in this fixed order. The
					// s_jine case also appends popis_ochrany when it has a value, and nothing
					// after the colon when it does not.
					if (DetailAutKonverze.s_vodoznak.Value == 1)
					{
						text += ", vodoznak";
					}
					if (DetailAutKonverze.s_relief_tisk.Value == 1)
					{
						text += ", reliéfní tisk";
					}
					if (DetailAutKonverze.s_emboss.Value == 1)
					{
						text += ", embossing";
					}
					if (DetailAutKonverze.s_sucha_pecet.Value == 1)
					{
						text += ", suchá pečeť";
					}
					if (DetailAutKonverze.s_relief_razba.Value == 1)
					{
						text += ", reliéfní ražba";
					}
					if (DetailAutKonverze.s_opt_var_prv.Value == 1)
					{
						text += ", opticky variabilní prvek";
					}
					if (DetailAutKonverze.s_jine.Value == 1)
					{
						text += ", jiná ochrana: " + (DetailAutKonverze.popis_ochrany.IsNullOrEmpty ? "" : DetailAutKonverze.popis_ochrany.Value);
					}
					// Strips the leading ', ' left by the first item. For example, with only
					// s_vodoznak and s_emboss set, ', vodoznak, embossing' becomes 'vodoznak,
					// embossing'. When no flag is set, the fixed text on the else branch is used
					// instead.
					if (text != "")
					{
						if (text.Substring(0, 2) == ", ")
						{
							text = text.Substring(2, text.Length - 2);
						}
					}
					else
					{
						text = "bez zajišťovacího prvku";
					}
				}
				// Every read also stores its result in OchrannePrvkyTxt, including the empty
				// string for conversion types other than 10 and 30.
				OchrannePrvkyTxt = text;
				return text;
			}

			// Assignments are discarded; each read recomputes the value from DetailAutKonverze.
			set { }
		}
		public string TextUvoduKonverze
		{
			get
			{
				// Picks one fixed sentence for typ_ak 10, 20, 30, 40 or 50, and a fallback message
				// for any other value. Types 10 and 20 embed cis_kon. Types 10 through 40 embed
				// pocet_listu, using the singular ending only when it equals 1: a value of 1 gives
				// '1 listu' and 3 gives '3 listů'. Type 50 embeds neither number.
				if (DetailAutKonverze.typ_ak.Value == 10)
				{
					return "Sděluji, že tento dokument, který vznikl převedením vstupu v listinné podobě do podoby elektronické pod pořadovým číslem " + DetailAutKonverze.cis_kon.ToString() + ", skládající se z " + DetailAutKonverze.pocet_listu.ToString() + (DetailAutKonverze.pocet_listu == 1 ? " listu" : " listů") + ", se doslovně shoduje s obsahem vstupu.";
				}
				else if (DetailAutKonverze.typ_ak.Value == 20)
				{
					return "Sděluji, že tento dokument v listinné podobě, který vznikl převedením z dokumentu obsaženého v datové zprávě pod pořadovým číslem " + DetailAutKonverze.cis_kon.ToString() + ", skládajícího se z " + DetailAutKonverze.pocet_listu.ToString() + (DetailAutKonverze.pocet_listu == 1 ? " listu" : " listů") + ", se shoduje s obsahem dokumentu, jehož převedením vznikl.";
				}
				else if (DetailAutKonverze.typ_ak.Value == 30)
				{
					return "Ověřuji, že tento dokument, který vznikl převedením dokumentu v analogové podobě do podoby digitální, skládajícího se z " + DetailAutKonverze.pocet_listu.ToString() + (DetailAutKonverze.pocet_listu == 1 ? " listu" : " listů") + ", se doslovně shoduje s obsahem vstupu.";
				}
				else if (DetailAutKonverze.typ_ak.Value == 40)
				{
					return "Ověřuji, že tento dokument, který vznikl převedením dokumentu v digitální podobě do podoby analogové, skládajícího se z " + DetailAutKonverze.pocet_listu.ToString() + (DetailAutKonverze.pocet_listu == 1 ? " listu" : " listů") + ", se doslovně shoduje s obsahem vstupu.";
				}
				else if (DetailAutKonverze.typ_ak.Value == 50)
				{
					return "Ověřuji, že tento dokument, který vznikl změnou datového formátu dokumentu, se doslovně shoduje s obsahem vstupu.";
				}
				return "Nepodporovaný typ konverze, převodu nebo změny!!!";
			}

			// Assignments are discarded; the sentence is always rebuilt from DetailAutKonverze.
			set { }
        }
        public string VlastnostiDolozkyPrintParameter
        {
            get
            {
                // Builds one string that opens with '#' and closes every 'key=value' pair with
                // '#', for example '#ixp_rak=…#typ_ak=10#…', with the keys in this fixed order.
                // Null columns become empty values, and dates use d.M.yyyy, without leading zeros
                // on day or month. The souhrn_ochrany pair calls OchrannePrvky, so reading this
                // property also refreshes OchrannePrvkyTxt. A null PorCisloPrilohy yields an empty
                // value through the ?. operator.
                return (GString)("#"
                            + "ixp_rak=" + DetailAutKonverze.ixp_rak.Value + "#"
                            + "typ_ak=" + DetailAutKonverze.typ_ak.Value.ToString() + "#"
                            + "por_cislo=" + DetailAutKonverze.por_cislo.Value.ToString() + "#"
                            + "cis_kon=" + (DetailAutKonverze.cis_kon.IsNull ? "" : DetailAutKonverze.cis_kon.Value) + "#"
                            + "dat_kon=" + (DetailAutKonverze.dat_kon.IsNull ? "" : DetailAutKonverze.dat_kon.Value.ToString("d.M.yyyy")) + "#"
                            + "oznaceni_vstupu=" + (DetailAutKonverze.oznaceni_vstupu.IsNull ? "" : DetailAutKonverze.oznaceni_vstupu.Value) + "#"
                            + "ixs_zmp_kon=" + (DetailAutKonverze.ixs_zmp_kon.IsNull ? "" : DetailAutKonverze.ixs_zmp_kon.Value) + "#"
                            + "dat_sepsani=" + (DetailAutKonverze.dat_sepsani.IsNull ? "" : DetailAutKonverze.dat_sepsani.Value.ToString("d.M.yyyy")) + "#"
                            + "c_popl=" + DetailAutKonverze.c_popl.Value.ToString() + "#"
                            + "cis_dok_popl=" + (DetailAutKonverze.cis_dok_popl.IsNull ? "" : DetailAutKonverze.cis_dok_popl.Value) + "#"
                            + "ixp_dok_popl=" + (DetailAutKonverze.ixp_dok_popl.IsNull ? "" : DetailAutKonverze.ixp_dok_popl.Value) + "#"
                            + "s_bez_popl=" + DetailAutKonverze.s_bez_popl.Value.ToString() + "#"
                            + "duv_osv_popl=" + (DetailAutKonverze.duv_osv_popl.IsNull ? "" : DetailAutKonverze.duv_osv_popl.Value) + "#"
                            + "s_shoda=" + DetailAutKonverze.s_shoda.Value.ToString() + "#"
                            + "pocet_listu=" + DetailAutKonverze.pocet_listu.Value.ToString() + "#"
                            + "s_vodoznak=" + DetailAutKonverze.s_vodoznak.Value.ToString() + "#"
                            + "s_relief_tisk=" + DetailAutKonverze.s_relief_tisk.Value.ToString() + "#"
                            + "s_emboss=" + DetailAutKonverze.s_emboss.Value.ToString() + "#"
                            + "s_sucha_pecet=" + DetailAutKonverze.s_sucha_pecet.Value.ToString() + "#"
                            + "s_relief_razba=" + DetailAutKonverze.s_relief_razba.Value.ToString() + "#"
                            + "s_opt_var_prv=" + DetailAutKonverze.s_opt_var_prv.Value.ToString() + "#"
                            + "s_jine=" + DetailAutKonverze.s_jine.Value.ToString() + "#"
                            + "popis_ochrany=" + (DetailAutKonverze.popis_ochrany.IsNull ? "" : DetailAutKonverze.popis_ochrany.Value) + "#"
                            + "souhrn_ochrany=" + OchrannePrvky + "#"
                            + "dat_dolozky=" + (DetailAutKonverze.dat_dolozky.IsNull ? "" : DetailAutKonverze.dat_dolozky.Value.ToString("d.M.yyyy")) + "#"
                            + "s_el_sign=" + DetailAutKonverze.s_el_sign.Value.ToString() + "#"
                            + "cis_cert_sign=" + (DetailAutKonverze.cis_cert_sign.IsNull ? "" : DetailAutKonverze.cis_cert_sign.Value) + "#"
                            + "s_el_zn=" + DetailAutKonverze.s_el_zn.Value.ToString() + "#"
                            + "cis_cert_zn=" + (DetailAutKonverze.cis_cert_zn.IsNull ? "" : DetailAutKonverze.cis_cert_zn.Value) + "#"
                            + "vydavatel_cert=" + (DetailAutKonverze.vydavatel_cert.IsNull ? "" : DetailAutKonverze.vydavatel_cert.Value) + "#"
                            + "dat_kv_raz=" + (DetailAutKonverze.dat_kv_raz.IsNull ? "" : DetailAutKonverze.dat_kv_raz.Value.ToString()) + "#"
                            + "cislo_raz=" + (DetailAutKonverze.cislo_raz.IsNull ? "" : DetailAutKonverze.cislo_raz.Value) + "#"
                            + "vydavatel_raz=" + (DetailAutKonverze.vydavatel_raz.IsNull ? "" : DetailAutKonverze.vydavatel_raz.Value) + "#"
                            + "poznamka=" + (DetailAutKonverze.poznamka.IsNull ? "" : DetailAutKonverze.poznamka.Value) + "#"
                            + "konverzi_provedl=" + KonverziProvedl + "#"
                            + "nazev_subjektu=" + NazevSubjektu + "#"
                            + "misto=" + Misto + "#"
                            + "jmprijelpvstupu=" + (this.JmenoPrijmeniElPodpisuVstupu.IsNullOrEmpty ? "" : this.JmenoPrijmeniElPodpisuVstupu.Value) + "#"
                            + "caselpvstupu=" + (this.CasElPodpisuVstupu.IsNull ? "" : this.CasElPodpisuVstupu.Value.ToString()) + "#"
                            + "mimetypevstupu=" + this.MimeTypeVstupu + "#"
                            + "hashvstupu=" + this.HashVstupu + "#"
                            + "hashalgoritmus=" + this.HashAlgoritmus + "#"
                            + "ixp_dok=" + this.IxpVstup + "#"
                            + "por_cislo_pri=" + this.PorCisloPrilohy?.ToString() + "#"
                            );
            }

            // Assignments are discarded; the string is recomputed on every read.
            set
            {
            }
        }
		#endregion

        #region [ Konstruktory ]
        /// <summary>
        /// Leaves DetailAutKonverze null until FromGDetailAutKonverze runs, and the three computed
        /// properties above dereference it.
        /// </summary>
        public GDetailAutKonverzeDto() 
		{ }

		public GDetailAutKonverzeDto(GDetailAutKonverze gDetailAutKonverze) 
		{ }
        #endregion

        /// <summary>
        /// Naplni GDto z GDetailAutKonverze z DBM
        /// </summary>
        /// <param name="from"></param>
        public void FromGDetailAutKonverze(GDetailAutKonverze from)
		{
			// A fresh nested DTO is created on every call, so afterwards DetailAutKonverze is
			// never null. When the source row is missing, it simply keeps that new object's own
			// defaults.
			GRakZaznamKonverzeDto detailAutKonverze = new GRakZaznamKonverzeDto();
			if (from.DetailAutKonverze != null)
				detailAutKonverze.FromDetailAutKonverzeRow(from.DetailAutKonverze);
			DetailAutKonverze = detailAutKonverze;
			// From here on, every member copied in is written back by ToGDetailAutKonverze in the
			// same grouping, so the two methods have to change together.
			WSKZMULogin = from.WSKZMULogin;
			CertHashClientSystem = from.CertHashClientSystem;
			CertHashCertElectronicSeal = from.CertHashCertElectronicSeal;
			// The byte array is assigned, not cloned, so the model and this DTO share the same
			// array afterwards.
			CertElectronicSealRawData = from.CertElectronicSealRawData;
			// The stored text is taken over as it is; it is not rebuilt from the protection flags
			// here.
			OchrannePrvkyTxt = from.OchrannePrvkyTxt;

			NazevSubjektu = from.NazevSubjektu;
			Misto = from.Misto;
			KonverziProvedl = from.KonverziProvedl;
			NazevPDFSouboru = from.NazevPDFSouboru;

			FileDataVstup = from.FileDataVstup;
			FileDataVystupSDolozkou = from.FileDataVystupSDolozkou;
			FileBeforeSignGUID = from.FileBeforeSignGUID;
			IxpVstup = from.IxpVstup;
			IxpVystup = from.IxpVystup;
			TextOvereniDatoveZpravy = from.TextOvereniDatoveZpravy;
			NekonvertovatelnePrilohy = from.NekonvertovatelnePrilohy;
			TextOvereniVstupu = from.TextOvereniVstupu;

			MimeTypeVstupu = from.MimeTypeVstupu;
			HashVstupu = from.HashVstupu;
			HashAlgoritmus = from.HashAlgoritmus;
			JmenoPrijmeniElPodpisuVstupu = from.JmenoPrijmeniElPodpisuVstupu;
			CasElPodpisuVstupu = from.CasElPodpisuVstupu;

			CopyVec = from.CopyVec;
			CopyKlicovaSlova = from.CopyKlicovaSlova;
			CopyDotceneSubjekty = from.CopyDotceneSubjekty;
			CopyOdeslani = from.CopyOdeslani;
			Predat = from.Predat;
			NapojitVystupNaVstup = from.NapojitVystupNaVstup;

			SPriloha = from.SPriloha;
			PorCisloPrilohy = from.PorCisloPrilohy;

			UkladatVysledekDoVystupnihoAdresare = from.UkladatVysledekDoVystupnihoAdresare;
			VystupniAdresar = from.VystupniAdresar;
			VystupniPodadresar = from.VystupniPodadresar;
			VystupniSoubor = from.VystupniSoubor;

			IxpRakZadanky = from.IxpRakZadanky;
			IxbVstupPrilohyScan = from.IxbVstupPrilohyScan;
			IxsUloVstup = from.IxsUloVstup;
			IxsUloVystup = from.IxsUloVystup;

			LzePovolitEditacniRezim = from.LzePovolitEditacniRezim;
			LzeStornovat = from.LzeStornovat;
			LzePovolitPredaniFunkci = from.LzePovolitPredaniFunkci;

            CzechPOINTKZMUAPiXmlResponse1 = from.CzechPOINTKZMUAPiXmlResponse1;
            CzechPOINTKZMUAPiXmlResponse2 = from.CzechPOINTKZMUAPiXmlResponse2;
            CzechPOINTKZMUAPiXmlResponse3 = from.CzechPOINTKZMUAPiXmlResponse3;
        }


		/// <summary>
		/// Prenese GDto do GDetailAutKonverze z DBM
		/// </summary>
		/// <param name="to"></param>
		public void ToGDetailAutKonverze(GDetailAutKonverze to)
		{
			// DetailAutKonverze must already be set, for example by FromGDetailAutKonverze, or
			// this line throws. The nested data is written into the row object the target already
			// holds, rather than replacing it.
			DetailAutKonverze.ToDetailAutKonverzeRow(to.DetailAutKonverze);
			to.WSKZMULogin = WSKZMULogin;
			to.CertHashClientSystem = CertHashClientSystem;
			to.CertHashCertElectronicSeal = CertHashCertElectronicSeal;
			to.CertElectronicSealRawData = CertElectronicSealRawData;
			// Writes back whatever OchrannePrvkyTxt holds at this moment. Read OchrannePrvky first
			// if it should match the current protection flags.
			to.OchrannePrvkyTxt = OchrannePrvkyTxt;

			to.NazevSubjektu = NazevSubjektu;
			to.Misto = Misto;
			to.KonverziProvedl = KonverziProvedl;
			to.NazevPDFSouboru = NazevPDFSouboru;

			to.FileDataVstup = FileDataVstup;
			to.FileDataVystupSDolozkou = FileDataVystupSDolozkou;
			to.FileBeforeSignGUID = FileBeforeSignGUID;
			to.IxpVstup = IxpVstup;
			to.IxpVystup = IxpVystup;
			to.TextOvereniDatoveZpravy = TextOvereniDatoveZpravy;
			to.NekonvertovatelnePrilohy = NekonvertovatelnePrilohy;
			to.TextOvereniVstupu = TextOvereniVstupu;

			to.MimeTypeVstupu = MimeTypeVstupu;
			to.HashVstupu = HashVstupu;
			to.HashAlgoritmus = HashAlgoritmus;
			to.JmenoPrijmeniElPodpisuVstupu = JmenoPrijmeniElPodpisuVstupu;
			to.CasElPodpisuVstupu = CasElPodpisuVstupu;

			to.CopyVec = CopyVec;
			to.CopyKlicovaSlova = CopyKlicovaSlova;
			to.CopyDotceneSubjekty = CopyDotceneSubjekty;
			to.CopyOdeslani = CopyOdeslani;
			to.Predat = Predat;
			to.NapojitVystupNaVstup = NapojitVystupNaVstup;

			to.SPriloha = SPriloha;
			to.PorCisloPrilohy = PorCisloPrilohy;

			to.UkladatVysledekDoVystupnihoAdresare = UkladatVysledekDoVystupnihoAdresare;
			to.VystupniAdresar = VystupniAdresar;
			to.VystupniPodadresar = VystupniPodadresar;
			to.VystupniSoubor = VystupniSoubor;

			to.IxpRakZadanky = IxpRakZadanky;
			to.IxbVstupPrilohyScan = IxbVstupPrilohyScan;
			to.IxsUloVstup = IxsUloVstup;
			to.IxsUloVystup = IxsUloVystup;

            to.LzePovolitEditacniRezim = LzePovolitEditacniRezim;
            to.LzeStornovat = LzeStornovat;
            to.LzePovolitPredaniFunkci = LzePovolitPredaniFunkci;

            to.CzechPOINTKZMUAPiXmlResponse1 = CzechPOINTKZMUAPiXmlResponse1;
            to.CzechPOINTKZMUAPiXmlResponse2 = CzechPOINTKZMUAPiXmlResponse2;
            to.CzechPOINTKZMUAPiXmlResponse3 = CzechPOINTKZMUAPiXmlResponse3;
            }

    }
	#endregion
}
