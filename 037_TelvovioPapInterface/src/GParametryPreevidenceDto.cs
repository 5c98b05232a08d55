/*
 * Defines parameter, input and return shapes for preevidence, restrictions, dat_vyhl checks,
 * supplementary parameters, document-list access and ESU checks. Every class implements IGDto and
 * has only public fields, with no methods. Many fields are given starting values, so a new
 * instance holds empty strings, zeros or fixed flags. Fields with no initializer keep the default
 * for their type, which is null for the List and string fields.
 */
using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Pap.Interface
{
    /// <summary>
    /// None of its fields has an initializer, so each starts at its type's default, and the two
    /// bools start false.
    /// </summary>
    public class GParametryPreevidenceDto : IGDto
    {
        public GString ico;
        public GString ucs;
        public GString uus;
        public GString paramZmekom;
        public GString kniha;
        public GInt16 rezimProvozu;
        public GString agenda;
        public GString agenda_cis;
        public GString dlePovolenychFazi;
        public bool par_uvolneni;
        public GString ixs_su;
        public bool pripad;
        public GString zpracovatelAkt;
        public GString realizator;
    }

    public class GRestrikceDto : IGDto
    {
        /// <summary>
        /// knihy starts null, unlike the GString fields below, which start as empty strings through
        /// the cast from string.
        /// </summary>
        public List<GString> knihy;
        public GString agenda = (GString)"";
        public GString sestava = (GString)"";
        public GString ixs_esu = (GString)"";
        public GString identifikator = (GString)"";
        public GString ac = (GString)"";
        public GString ac_ag = (GString)"";
        public bool el;
    }

    /// <summary>
    /// lze_zkratit appears both in this input and in GDatVyhlReturnDto, as two separate fields.
    /// </summary>
    public class GDatVyhlInputDto : IGDto
    {
        public GDate dat_vyhl;
        public GInt16 mena;
        public GInt16 lim_zac;
        public GString ixs_pri;
        public bool vyuzito_zkraceni;
        public bool lze_zkratit;
        public GString soutez;
        public GInt16 obrazovka;
        public bool is137;
    }

    public class GDatVyhlReturnDto : IGDto
    {
        /// <summary>
        /// ok starts false, so a return that is never filled in reads as not ok.
        /// </summary>
        public bool ok;
        [GTypeScript(AllowNull = true)]
        public GDecimal castka;
        [GTypeScript(AllowNull = true)]
        public GDecimal kurz;
        [GTypeScript(AllowNull = true)]
        public GDecimal m;
        /// <summary>
        /// dotaz and hlas are plain strings preset to empty, so reading them never meets null
        /// unless code assigns null.
        /// </summary>
        public string dotaz = "";
        public bool lze_zkratit;
        public string hlas = "";
        public GString titulek;
        [GTypeScript(AllowNull = true)]
        public GDate dat_vyhl_true;
        [GTypeScript(AllowNull = true)]
        public GDate dat_vyhl_false;
        /// <summary>
        /// readOnly is the one flag in this class preset to true.
        /// </summary>
        public bool readOnly = true;
    }

    public class GDoplnParamPripadDto : IGDto
    {
        /// <summary>
        /// Every field is preset: strings to empty, counts and codes to 0, and amounts to
        /// decimal.Zero, so no field starts unset.
        /// </summary>
        public GString zda_sml = new GString("");
        public GString sta_sml = new GString("");
        public GInt32 poc_dokl = new GInt32(0);
        public GString sta_uko = new GString("");
        public GInt32 poc_zado = new GInt32(0);
        public GDecimal c_poz_dt_celk = new GDecimal(decimal.Zero);
        public GDecimal c_predp_dt_celk = new GDecimal(decimal.Zero);
        public GDecimal c_real_dt_celk = new GDecimal(decimal.Zero);

        public GString je_fin = new GString("");
        public GInt16 po_filuta = new GInt16(0);
        public GInt16 ident_zpo = new GInt16(0);
        public GInt16 po_case = new GInt16(0);
    }

    public class GDoplnParamDto : IGDto
    {
        public GString je_fin = new GString("");
        public GString zda_sml = new GString("");
        public GInt16 ident_zpo = new GInt16(0);
        public GInt16 po_case = new GInt16(0);
        /// <summary>
        /// po_filuta is GInt32 here but GInt16 in GDoplnParamPripadDto, so copying a value between
        /// the two needs a conversion.
        /// </summary>
        public GInt32 po_filuta = new GInt32(0);
    }

    /// <summary>
    /// Holds flags for the document list: action flags, many of them paired with a _Visible twin.
    /// Every field is a bool marked GTypeScript(AllowNull = false).
    /// </summary>
    public class GPapSeznamDokVZAccessDto : IGDto
    {
        [GTypeScript(AllowNull = false)]
        public bool detail = true;

        [GTypeScript(AllowNull = false)]
        public bool podani;
        [GTypeScript(AllowNull = false)]
        public bool podaniel;
        [GTypeScript(AllowNull = false)]
        public bool schvalit;

        [GTypeScript(AllowNull = false)]
        public bool predvyhodnoceni;
        [GTypeScript(AllowNull = false)]
        public bool pripominka;
        [GTypeScript(AllowNull = false)]
        public bool schvalproc;
        [GTypeScript(AllowNull = false)]
        public bool predani_pis;

        /// <summary>
        /// Not every action has a _Visible twin; predani, prideleni and ukonceni, for example, have
        /// none.
        /// </summary>
        [GTypeScript(AllowNull = false)]
        public bool predani_vlapis;
        [GTypeScript(AllowNull = false)]
        public bool predani;
        [GTypeScript(AllowNull = false)]
        public bool prideleni;
        [GTypeScript(AllowNull = false)]
        public bool prevzeti;
        [GTypeScript(AllowNull = false)]
        public bool preevid_esu;
        [GTypeScript(AllowNull = false)]
        public bool zamen_esu;
        [GTypeScript(AllowNull = false)]
        public bool ukonceni_zrus;
        [GTypeScript(AllowNull = false)]
        public bool ukonceni;
        [GTypeScript(AllowNull = false)]
        public bool stornopis;
        [GTypeScript(AllowNull = false)]
        public bool podani_hrom;
        [GTypeScript(AllowNull = false)]
        public bool eviele_hrom;
        [GTypeScript(AllowNull = false)]
        public bool generovani_dok;
        [GTypeScript(AllowNull = false)]
        public bool konverse_dok;
        [GTypeScript(AllowNull = false)]
        public bool cbx_financovan;
        [GTypeScript(AllowNull = false)]
        public bool cbx_beznavrh;


        [GTypeScript(AllowNull = false)]
        public bool dod;

        [GTypeScript(AllowNull = false)]
        public bool dod_Visible;
        [GTypeScript(AllowNull = false)]
        public bool jednoradek;
        [GTypeScript(AllowNull = false)]
        public bool generovani_dok_Visible;
        [GTypeScript(AllowNull = false)]
        public bool podani_hrom_Visible;
        [GTypeScript(AllowNull = false)]
        public bool eviele_hrom_Visible;
        [GTypeScript(AllowNull = false)]
        public bool konverse_dok_Visible;
        [GTypeScript(AllowNull = false)]
        public bool podani_Visible;
        [GTypeScript(AllowNull = false)]
        public bool podaniel_Visible;
        [GTypeScript(AllowNull = false)]
        public bool detail_Visible;
        [GTypeScript(AllowNull = false)]
        public bool schvalit_Visible;
        [GTypeScript(AllowNull = false)]
        public bool maska_Visible;
        [GTypeScript(AllowNull = false)]
        public bool el_otevri_Visible;
        [GTypeScript(AllowNull = false)]
        public bool ulozit_vse_Visible;
        [GTypeScript(AllowNull = false)]
        public bool zverejnit_Visible;
        [GTypeScript(AllowNull = false)]
        public bool pripominka_Visible;
        [GTypeScript(AllowNull = false)]
        public bool schvalproc_Visible;
        [GTypeScript(AllowNull = false)]
        public bool predvyhodnoceni_Visible;
        [GTypeScript(AllowNull = false)]
        public bool tisk_Visible;
        [GTypeScript(AllowNull = false)]
        public bool obcerstvit_Visible;
        [GTypeScript(AllowNull = false)]
        public bool el_otevri;
        [GTypeScript(AllowNull = false)]
        public bool ulozit_vse;
        [GTypeScript(AllowNull = false)]
        public bool zverejnit;
        /// <summary>
        /// financovan and beznavrh are separate fields from cbx_financovan and cbx_beznavrh, and
        /// only the non-cbx pair has _Visible twins.
        /// </summary>
        [GTypeScript(AllowNull = false)]
        public bool financovan;
        [GTypeScript(AllowNull = false)]
        public bool beznavrh;
        [GTypeScript(AllowNull = false)]
        public bool financovan_Visible;
        [GTypeScript(AllowNull = false)]
        public bool beznavrh_Visible;
        [GTypeScript(AllowNull = false)]
        public bool jednoradek_Visible;

    }

    /// <summary>
    /// No field has an initializer; predvyhodnoceni here is GInt32, while the access class uses a
    /// bool of the same name.
    /// </summary>
    public class GParametrySeznamDokXxDto : IGDto
    {
        public GString vlastnik;
        public GInt16 proStavy;
        public GString mod;
        public GString soutZkr;
        public GInt32 predvyhodnoceni;
    }

    /// <summary>
    /// All fields start at their type defaults, and the four bools begin false.
    /// </summary>
    public class GParametryDetailXxxDto : IGDto
    {
        public GString cbSou;
        public GInt16 prouko1;
        public GInt16 prouko2;
        public GString vlastnik;
        public GInt16 cisZakVZ;
        public GInt32 proUzaEsu;
        public bool proUza;
        public GString druhZadani;
        public GString vprc;
        public bool canUza;
        public bool proUzaZrus;
        public bool proUkoZrus;
        public GInt32 prizRelcasM;
        public GInt32 prizRsNad;
        public GInt32 prChild;
        public GInt32 rsPodri;
        public GString smlssouSou;
        public GInt16 stavPrip;
    }

    public class GEsuParametryDto :IGDto
    {
        public GString bu_ci;
        public GString sk_ci;
        public GString pr_forma;
    }

    /// <summary>
    /// Pairs the ESU parameter block with a GCommonReturnDto in navrat, the same field
    /// GDruhZadRizOutDto uses; esu has no initializer and starts null.
    /// </summary>
    public class GEsuKontrolaDto : IGDto
    {
        public GEsuParametryDto esu;
        public GCommonReturnDto navrat;
    }
}
