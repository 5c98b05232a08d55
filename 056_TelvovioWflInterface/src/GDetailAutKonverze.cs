/*
 * Wraps one conversion record row, given to the constructor, in a holder of per-conversion state.
 * Callers fill the many public fields with paths, file data, hashes, MIME types, signature details
 * and service responses. The computed properties read the row. OchrannePrvkyPole and OchrannePrvky
 * list the protective features, TextUvoduKonverze picks the clause text by typ_ak, and
 * VlastnostiDolozkyPrintParameter packs row columns and fields into one '#'-delimited key=value
 * string. Reading OchrannePrvky also writes OchrannePrvkyTxt, so building the print parameter
 * refreshes that field too. Every computed property dereferences the row, so it must be non-null
 * before any of them is read.
 */
using System;
using System.Collections.Generic;
using Telvovio.Support;
using Telvovio.General;
// using Telvovio.General.InteractionAutorizovaneConversion;
// using Telvovio.General.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.Security.Service;
// using Telvovio.Tools;
using Telvovio.Support.Mail;

namespace Telvovio.Wfl.Interface
{
    public class GDetailAutKonverze
    {
        #region interni promenne

        /// <summary>
        /// Backs every computed property below. The constructor sets it, and the getters use it
        /// without a null check, so a null row makes them throw.
        /// </summary>
        public GDetailAutKonverzeDataSet.DetailAutKonverzeRow DetailAutKonverze;

        #endregion

        #region ODSUD
        /// <summary>
        /// Holds the text of the most recent OchrannePrvky read. It stays "" until that getter runs
        /// at least once.
        /// </summary>
        public string OchrannePrvkyTxt = "";

        // pomocne vlastnosti cele zadanky
        public string NazevSubjektu = "";
        public string Misto = "";

        public string KonverziProvedl = "";

        // pro autorizovanou konverzi do PDF - tisk
        public string NazevPDFSouboru = "";
        public string FullPathFileNameInput = "";
        public string FullPathTMPFileNameOutput = "";

        // datova zprava/dokument
        public string FileDataVstup = "";
        public string FileDataVystupSDolozkou = "";
        public string FileBeforeSignGUID = "";
        /// <summary>
        /// Starts as an empty GString rather than GString.Null and is appended to the print
        /// parameter under the key ixp_dok.
        /// </summary>
        public GString IxpVstup = new GString("");

        // vystup do datove zpravy
        public GString IxpVystup = new GString("");


        // provedena kontrola hashe
        public string TextOvereniDatoveZpravy = "";

        /// <summary>
        /// seznam nekonvertovatelnych priloh, ktere prosly pres pouze autorizovanou konverzi v local modu
        /// </summary>
        public string NekonvertovatelnePrilohy = "";

        // pro snadne overeni kontroly vstupu (HMACU)
        public string TextOvereniVstupu = "";

        // Log pro IZR/ID
        public string MimeTypeVstupu = "";
        public string HashVstupu = "";
        public string HashAlgoritmus = "";
        public string MimeTypeVystupu = "";
        public string HashVystupu = "";
        public string HashAlgoritmusVystupu = "";
        /// <summary>
        /// Starts as GString.Null. The print parameter writes an empty jmprijelpvstupu value while
        /// it is null or empty.
        /// </summary>
        public GString JmenoPrijmeniElPodpisuVstupu = GString.Null;
        /// <summary>
        /// Starts as GDateTime.Null, which gives an empty caselpvstupu value in the print
        /// parameter.
        /// </summary>
        public GDateTime CasElPodpisuVstupu = GDateTime.Null;
        /// <summary>
        /// Starts at 0 and is emitted as por_cislo_pri in the print parameter.
        /// </summary>
        public GInt32 PorCisloPrilohy = new GInt32(0);
        #endregion

        public string VystupniAdresar = "";
        public string VystupniPodadresar = "";
        public string VystupniSoubor = "";
        public string PriponaVystupnihoSouboru = "";
        public string NazevVstupnihoSouboru = "";

        public string NazevSouboruSamostatneDolozky = ""; // pouziva se pouze pro report
        public string NazevPrilohySamostatneDolozky = ""; // pouziva se pouze pro report

        public GString IxpRakZadanky = GString.Null;
        public GString IxbVstupPrilohyScan = new GString("");
        public GString IxsUloVstup = GString.Null;

        public GString IxbVystup = GString.Null;
        public GString IxsUloVystup = GString.Null;

        public string CzechPOINTKZMUAPiXmlResponse1 = "";
        /// <summary>
        /// These two auto-properties have no initializer, so they start null, unlike
        /// CzechPOINTKZMUAPiXmlResponse1, which starts as "".
        /// </summary>
        public string CzechPOINTKZMUAPiXmlResponse2 {get; set;}
        public string CzechPOINTKZMUAPiXmlResponse3 {get; set;}


        public string CertHashClientSystem {get; set;} = ""; // certifikat v base64, ktery vratil klientsky system jako prostredek k autorizaci
        public string CertHashCertElectronicSeal {get; set;} = ""; // certifikat v base64, ktery vratil KZM jako odpoved na sance signHashCert

        #region kontrola dolozky

        /// <summary>
        /// Stores the row and leaves KonverzeDoPdfResult null. Every other field keeps its declared
        /// initial value.
        /// </summary>
        public GDetailAutKonverze(GDetailAutKonverzeDataSet.DetailAutKonverzeRow detailAutKonverze)
        {
            DetailAutKonverze = detailAutKonverze;
            KonverzeDoPdfResult = null;
        }

        public GWflConversionResultItem KonverzeDoPdfResult;
        /// <summary>
        /// Slouzi pro verilikaci razitka
        /// </summary>
        public byte[] FileDataFinalVystupSDolozkouPodpisPecetATSA {get; set;}
        /// <summary>
        /// Slouzi pro ulozeni razitka do dolozky - zalezi na tom, aby se nemenil na znaky textu
        /// </summary>
        public string HashFileDataFinalVystupSDolozkouPodpisPecetATSA {get; set;}
        /// <summary>
        /// Tady PDF dolozky s razitkem
        /// </summary>
        public byte[] DolozkaPDFFileBytes {get; set;}
        /// <summary>
        /// Razitko jako buffer
        /// </summary>
        public byte[] CasoveRazitkoBytes {get; set;}
        /// <summary>
        /// Logovani a vysledek
        /// </summary>
        public GString VysledekOvereniDolozky {get; set;} // vysledek overeni dokumentu

        #endregion

        #region private promenne		

        /// <summary>
        /// No getter in this class reads these flags. They stay false until they are set.
        /// </summary>
        public bool CopyVec;
        public bool CopyKlicovaSlova;
        public bool CopyDotceneSubjekty;
        public bool CopyOdeslani;
        public bool Predat;
        public bool NapojitVystupNaVstup;
        public bool SPriloha;
        public bool DolozkaJakoPriloha;
        public bool UkladatVysledekDoVystupnihoAdresare;
        public bool LzePovolitEditacniRezim;
        public bool LzeStornovat;
        public bool LzePovolitPredaniFunkci;


        #endregion

        #region public promenne

        public TypAutorizovaneKonverzeEnum TypAutorizovaneKonverze;
        public GWSKZMULoginDto WSKZMULogin;

        #endregion

        #region verejne vlastnosti

        /// <summary>
        /// Has no initializer, so it is null until assigned.
        /// </summary>
        public byte[] CertElectronicSealRawData { get; set; }

        public string[] OchrannePrvkyPole
        {
            get
            {
                // Lists the same features in the same order as OchrannePrvky, but the two differ
                // on the free-text entry and on the empty case.
                List<string> ochrannePrvky = new List<string>();
                // Only typ_ak 10 and 30 produce entries. Any other type returns an empty array,
                // and so does type 10 or 30 with no flag equal to 1.
                if (DetailAutKonverze.typ_ak.Value == 10 || DetailAutKonverze.typ_ak.Value == 30)
                {
                    if (DetailAutKonverze.s_vodoznak.Value == 1) { ochrannePrvky.Add("vodoznak"); }
                    if (DetailAutKonverze.s_relief_tisk.Value == 1) { ochrannePrvky.Add("reliéfní tisk"); }
                    if (DetailAutKonverze.s_emboss.Value == 1) { ochrannePrvky.Add("embossing"); }
                    if (DetailAutKonverze.s_sucha_pecet.Value == 1) { ochrannePrvky.Add("suchá pečeť"); }
                    if (DetailAutKonverze.s_relief_razba.Value == 1) { ochrannePrvky.Add("reliéfní ražba"); }
                    if (DetailAutKonverze.s_opt_var_prv.Value == 1) { ochrannePrvky.Add("opticky variabilní prvek"); }
                    // Adds the lowercased description only when s_jine is 1 and popis_ochrany is
                    // non-empty, so s_jine = 1 with an empty description adds nothing here.
                    if (DetailAutKonverze.s_jine.Value == 1 && !DetailAutKonverze.popis_ochrany.IsNullOrEmpty) { ochrannePrvky.Add(DetailAutKonverze.popis_ochrany.Value.ToLower()); }
                }
                return ochrannePrvky.ToArray();
            }
        }

        public string OchrannePrvky
        {
            get
            {
                // Each matching flag appends ", name". For example, s_vodoznak = 1 and s_emboss =
                // 1 give ", vodoznak, embossing", and the later strip turns that into "vodoznak,
                // embossing".
                string ochrannePrvky = "";
                if (DetailAutKonverze.typ_ak.Value == 10 || DetailAutKonverze.typ_ak.Value == 30)
                {
                    if (DetailAutKonverze.s_vodoznak.Value == 1) { ochrannePrvky += ", vodoznak"; }
                    if (DetailAutKonverze.s_relief_tisk.Value == 1) { ochrannePrvky += ", reliéfní tisk"; }
                    if (DetailAutKonverze.s_emboss.Value == 1) { ochrannePrvky += ", embossing"; }
                    if (DetailAutKonverze.s_sucha_pecet.Value == 1) { ochrannePrvky += ", suchá pečeť"; }
                    if (DetailAutKonverze.s_relief_razba.Value == 1) { ochrannePrvky += ", reliéfní ražba"; }
                    if (DetailAutKonverze.s_opt_var_prv.Value == 1) { ochrannePrvky += ", opticky variabilní prvek"; }
                    // Unlike the array version, s_jine = 1 always adds a "jiná ochrana: " entry,
                    // with an empty tail when popis_ochrany is null or empty. The description also
                    // keeps its original case here.
                    if (DetailAutKonverze.s_jine.Value == 1) { ochrannePrvky += ", jiná ochrana: " + (DetailAutKonverze.popis_ochrany.IsNullOrEmpty ? "" : DetailAutKonverze.popis_ochrany.Value); }
                    if (ochrannePrvky != "")
                    {
                        // Every appended item starts with ", ", so for a non-empty result this
                        // removes exactly the first two characters.
                        if (ochrannePrvky.Substring(0, 2) == ", ") { ochrannePrvky = ochrannePrvky.Substring(2, ochrannePrvky.Length - 2); }
                    }
                    else
                    {
                        // Applies to type 10 or 30 with no feature flag set. For any other typ_ak
                        // the result stays "".
                        ochrannePrvky = "bez zajišťovacího prvku";
                    }
                }
                // The field is overwritten on every read, with "" for unsupported types as well.
                // Any caller of this getter, VlastnostiDolozkyPrintParameter included, therefore
                // refreshes OchrannePrvkyTxt.
                this.OchrannePrvkyTxt = ochrannePrvky; // musime vratit getru, protoze se generuji data a neda se okomentovat cast ve WFL
                return ochrannePrvky;
            }
        }

        public string TextUvoduKonverze
        {
            get
            {
                // 10 - z listiny do dokumentu
                if (DetailAutKonverze.typ_ak.Value == 10)
                {
                    // A pocet_listu of exactly 1 takes the singular "listu". Any other count, 0
                    // included, takes "listů". Only the type 10 and 20 texts include cis_kon.
                    return "Sděluji, že tento dokument, který vznikl převedením vstupu v listinné podobě do podoby elektronické pod pořadovým " +
                    "číslem " + DetailAutKonverze.cis_kon.ToString() + ", skládající se z " + DetailAutKonverze.pocet_listu.ToString() +
                    (DetailAutKonverze.pocet_listu == 1 ? " listu" : " listů") + ", se doslovně shoduje s obsahem vstupu.";
                }
                // 20 - z dokumentu do listiny
                if (DetailAutKonverze.typ_ak.Value == 20)
                {
                    return "Sděluji, že tento dokument v listinné podobě, který vznikl převedením z dokumentu obsaženého v datové zprávě pod pořadovým " +
                    "číslem " + DetailAutKonverze.cis_kon.ToString() + ", skládajícího se z " + DetailAutKonverze.pocet_listu.ToString() +
                    (DetailAutKonverze.pocet_listu == 1 ? " listu" : " listů") +
                    ", se shoduje s obsahem dokumentu, jehož převedením vznikl.";
                }
                // 30 - digitalizace analogove listiny
                if (DetailAutKonverze.typ_ak.Value == 30)
                {
                    // The type 30 and 40 texts state the sheet count but not cis_kon.
                    return "Ověřuji, že tento dokument, který vznikl převedením dokumentu v analogové podobě do podoby digitální, skládajícího se z " + DetailAutKonverze.pocet_listu.ToString() +
                        (DetailAutKonverze.pocet_listu == 1 ? " listu" : " listů") +
                        ", se doslovně shoduje s obsahem vstupu.";
                }
                // 40 - export dokumentu do analogove podoby
                if (DetailAutKonverze.typ_ak.Value == 40)
                {
                    return "Ověřuji, že tento dokument, který vznikl převedením dokumentu v digitální podobě do podoby analogové, skládajícího se z " + DetailAutKonverze.pocet_listu.ToString() +
                    (DetailAutKonverze.pocet_listu == 1 ? " listu" : " listů") +
                   ", se doslovně shoduje s obsahem vstupu.";
                }
                // 50 - zmena datoveho formatu dokumentu
                if (DetailAutKonverze.typ_ak.Value == 50)
                {
                        // The type 50 text carries neither the conversion number nor the sheet
                        // count.
                        return "Ověřuji, že tento dokument, který vznikl změnou datového formátu dokumentu, se doslovně shoduje s obsahem vstupu.";
                }
                // Any typ_ak outside 10, 20, 30, 40 and 50 returns this fixed text instead of
                // throwing.
                return "Nepodporovaný typ konverze, převodu nebo změny!!!";
            }
        }

        public string VlastnostiDolozkyPrintParameter
        {
            get
            {
                // Builds a leading "#" followed by "key=value#" pairs in a fixed order, for
                // example "#ixp_rak=…#typ_ak=10#…". Nullable columns and fields become empty
                // values. Columns such as typ_ak, por_cislo, c_popl and the s_ flags read .Value
                // with no null check.
                string parameter = "";
                parameter += "#" + "ixp_rak=" + DetailAutKonverze.ixp_rak.Value + "#";
                parameter += "typ_ak=" + DetailAutKonverze.typ_ak.Value.ToString() + "#";
                parameter += "por_cislo=" + DetailAutKonverze.por_cislo.Value.ToString() + "#";
                parameter += "cis_kon=" + (DetailAutKonverze.cis_kon.IsNull ? "" : DetailAutKonverze.cis_kon.Value) + "#";
                // The d.M.yyyy format writes day and month without leading zeros and the year as
                // four digits. dat_sepsani and dat_dolozky use the same format.
                parameter += "dat_kon=" + (DetailAutKonverze.dat_kon.IsNull ? "" : DetailAutKonverze.dat_kon.Value.ToString("d.M.yyyy")) + "#";
                parameter += "oznaceni_vstupu=" + (DetailAutKonverze.oznaceni_vstupu.IsNull ? "" : DetailAutKonverze.oznaceni_vstupu.Value) + "#";
                parameter += "ixs_zmp_kon=" + (DetailAutKonverze.ixs_zmp_kon.IsNull ? "" : DetailAutKonverze.ixs_zmp_kon.Value) + "#";
                parameter += "dat_sepsani=" + (DetailAutKonverze.dat_sepsani.IsNull ? "" : DetailAutKonverze.dat_sepsani.Value.ToString("d.M.yyyy")) + "#";
                parameter += "c_popl=" + DetailAutKonverze.c_popl.Value.ToString() + "#";
                parameter += "cis_dok_popl=" + (DetailAutKonverze.cis_dok_popl.IsNull ? "" : DetailAutKonverze.cis_dok_popl.Value) + "#";
                parameter += "ixp_dok_popl=" + (DetailAutKonverze.ixp_dok_popl.IsNull ? "" : DetailAutKonverze.ixp_dok_popl.Value) + "#";
                parameter += "s_bez_popl=" + DetailAutKonverze.s_bez_popl.Value.ToString() + "#";
                parameter += "duv_osv_popl=" + (DetailAutKonverze.duv_osv_popl.IsNull ? "" : DetailAutKonverze.duv_osv_popl.Value) + "#";
                parameter += "s_shoda=" + DetailAutKonverze.s_shoda.Value.ToString() + "#";
                parameter += "pocet_listu=" + DetailAutKonverze.pocet_listu.Value.ToString() + "#";
                parameter += "s_vodoznak=" + DetailAutKonverze.s_vodoznak.Value.ToString() + "#";
                parameter += "s_relief_tisk=" + DetailAutKonverze.s_relief_tisk.Value.ToString() + "#";
                parameter += "s_emboss=" + DetailAutKonverze.s_emboss.Value.ToString() + "#";
                parameter += "s_sucha_pecet=" + DetailAutKonverze.s_sucha_pecet.Value.ToString() + "#";
                parameter += "s_relief_razba=" + DetailAutKonverze.s_relief_razba.Value.ToString() + "#";
                parameter += "s_opt_var_prv=" + DetailAutKonverze.s_opt_var_prv.Value.ToString() + "#";
                parameter += "s_jine=" + DetailAutKonverze.s_jine.Value.ToString() + "#";
                parameter += "popis_ochrany=" + (DetailAutKonverze.popis_ochrany.IsNull ? "" : DetailAutKonverze.popis_ochrany.Value) + "#";
                // Reading OchrannePrvky here also updates OchrannePrvkyTxt as a side effect. For
                // unsupported types it writes an empty souhrn_ochrany value.
                parameter += "souhrn_ochrany=" + this.OchrannePrvky + "#";
                parameter += "dat_dolozky=" + (DetailAutKonverze.dat_dolozky.IsNull ? "" : DetailAutKonverze.dat_dolozky.Value.ToString("d.M.yyyy")) + "#";
                parameter += "s_el_sign=" + DetailAutKonverze.s_el_sign.Value.ToString() + "#";
                parameter += "cis_cert_sign=" + (DetailAutKonverze.cis_cert_sign.IsNull ? "" : DetailAutKonverze.cis_cert_sign.Value) + "#";
                parameter += "s_el_zn=" + DetailAutKonverze.s_el_zn.Value.ToString() + "#";
                parameter += "cis_cert_zn=" + (DetailAutKonverze.cis_cert_zn.IsNull ? "" : DetailAutKonverze.cis_cert_zn.Value) + "#";
                parameter += "vydavatel_cert=" + (DetailAutKonverze.vydavatel_cert.IsNull ? "" : DetailAutKonverze.vydavatel_cert.Value) + "#";
                // Unlike the other date columns, dat_kv_raz gets no d.M.yyyy format. Its text
                // comes from the value's parameterless ToString.
                parameter += "dat_kv_raz=" + (DetailAutKonverze.dat_kv_raz.IsNull ? "" : DetailAutKonverze.dat_kv_raz.Value.ToString()) + "#";
                parameter += "cislo_raz=" + (DetailAutKonverze.cislo_raz.IsNull ? "" : DetailAutKonverze.cislo_raz.Value) + "#";
                parameter += "vydavatel_raz=" + (DetailAutKonverze.vydavatel_raz.IsNull ? "" : DetailAutKonverze.vydavatel_raz.Value) + "#";
                parameter += "poznamka=" + (DetailAutKonverze.poznamka.IsNull ? "" : DetailAutKonverze.poznamka.Value) + "#";
                parameter += "konverzi_provedl=" + this.KonverziProvedl + "#";
                parameter += "nazev_subjektu=" + this.NazevSubjektu + "#";
                parameter += "misto=" + this.Misto + "#";
                parameter += "jmprijelpvstupu=" + (this.JmenoPrijmeniElPodpisuVstupu.IsNullOrEmpty ? "" : this.JmenoPrijmeniElPodpisuVstupu.Value) + "#";
                // This value also uses the parameterless ToString rather than d.M.yyyy.
                parameter += "caselpvstupu=" + (this.CasElPodpisuVstupu.IsNull ? "" : this.CasElPodpisuVstupu.Value.ToString()) + "#";
                parameter += "mimetypevstupu=" + this.MimeTypeVstupu + "#";
                parameter += "hashvstupu=" + this.HashVstupu + "#";
                parameter += "hashalgoritmus=" + this.HashAlgoritmus + "#";
                parameter += "mimetypevystupu=" + this.MimeTypeVystupu + "#";
                parameter += "hashvystupu=" + this.HashVystupu + "#";
                parameter += "hashalgoritmusv=" + this.HashAlgoritmusVystupu + "#";
                parameter += "ixp_dok=" + this.IxpVstup + "#";
                // The null-conditional call turns a null PorCisloPrilohy into an empty value
                // instead of an exception.
                parameter += "por_cislo_pri=" + (this.PorCisloPrilohy)?.ToString() + "#";

                return parameter;
            }
        }

        #endregion
    }
}
