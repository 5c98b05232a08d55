/*
 * Maps a row of the rozspid table: ixp is the key, many columns are GRequired in the DB group, and
 * every column field is in the main fragment. Three computed properties, Aktivita, Stav and
 * AkcePoSchvaleni, present the Int16 columns eko_akt, s_zau and ext_valid as enums. Each getter
 * checks Enum.IsDefined and throws GInvalidCastException on a number with no member, while each
 * setter writes the number back unchecked. StavTxt builds a display text from Aktivita, Stav and
 * IsEvidovano, which is true when ac is not null, empty or whitespace. The computed properties
 * carry no GFragment or GRequired attributes.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Datová položka <see cref="IGDto"/> pro tabulku rozspid.
    /// </summary>
    [GTable("rozspid")]
    public class GRozspidWDto : IGDto, IGWflMinimalDetailDto
    {
        /// <summary>
        /// IXP
        /// </summary>
        [GKey]
        [GRequired(Group = "DB")]
        [GFragment("main")]
        public GString ixp{ get; set; }

        /// <summary>
        /// LIC
        /// </summary>
        [GRequired(Group = "DB")]
        [GFragment("main")]
        public GString lic;
        /// <summary>
        /// POPIS
        /// </summary>
        [GFragment("main")]
        public GString popis;

        /// <summary>
        /// ICO
        /// </summary>
        [GRequired(Group = "DB")]
        [GFragment("main")]
        public GString ico;

        /// <summary>
        /// UCS
        /// </summary>
        [GRequired(Group = "DB")]
        [GFragment("main")]
        public GString ucs;

        /// <summary>
        /// NKS
        /// </summary>
        [GRequired(Group = "DB")]
        [GFragment("main")]
        public GString nks;

        /// <summary>
        /// IXP_DEN
        /// </summary>
        [GRequired(Group = "DB")]
        [GFragment("main")]
        public GString ixp_den;

        /// <summary>
        /// AC
        /// </summary>
        [GRequired(Group = "DB")]
        [GFragment("main")]
        public GString ac;

        /// <summary>
        /// ROK
        /// </summary>
        [GRequired(Group = "DB")]
        [GFragment("main")]
        public GInt16 rok;

        /// <summary>
        /// MESIC
        /// </summary>
        [GRequired(Group = "DB")]
        [GFragment("main")]
        public GInt16 mesic;

        /// <summary>
        /// DEN
        /// </summary>
        [GRequired(Group = "DB")]
        [GFragment("main")]
        public GInt16 den;

        /// <summary>
        /// DAT_PRIJ_POD
        /// </summary>
        [GFragment("main")]
        public GDateTime dat_prij_pod;

        /// <summary>
        /// IXS_TYP
        /// </summary>
        [GRequired(Group = "DB")]
        [GFragment("main")]
        public GString ixs_typ;

        /// <summary>
        /// KTG_TYP
        /// </summary>
        [GRequired(Group = "DB")]
        [GFragment("main")]
        public GInt16 ktg_typ;

        /// <summary>
        /// EKO_AKT
        /// </summary>
        [GRequired(Group = "DB")]
        [GFragment("main")]
        public GInt16 eko_akt;

        /// <summary>
        /// The getter validates eko_akt on every read, so a stored number with no GEAktivitaDokladu
        /// member fails when read, not when the field was assigned.
        /// </summary>
        public GEAktivitaDokladu Aktivita
        {
            get
            {
                // A bare enum cast would accept any number, so this check is what makes an eko_akt
                // of, for example, 99 with no matching member throw instead of yielding an unnamed
                // enum value.
                if (Enum.IsDefined(typeof(GEAktivitaDokladu), (int)eko_akt))
                {
                    // On success the same int is cast straight to the enum, giving the member
                    // whose number equals eko_akt.
                    return (GEAktivitaDokladu)(int)eko_akt;
                }

                // The exception carries the column name and the raw value. Its first number
                // differs per property (30100002 here, 30100003 for Stav, 30100004 for
                // AkcePoSchvaleni, 30100006 in StavTxt), while 30150002 is shared.
                throw new GInvalidCastException(30100002, 30150002, new object[] { "eko_akt", eko_akt });
            }
            // The setter narrows through short with no IsDefined check, so an unnamed value
            // written here is only rejected on the next read of Aktivita.
            set => eko_akt = (GInt16)(short)value;
        }

        /// <summary>
        /// DAT_EVID
        /// </summary>
        [GFragment("main")]
        public GDateTime dat_evid;

        /// <summary>
        /// DAT_ZAU
        /// </summary>
        [GFragment("main")]
        public GDateTime dat_zau;

        /// <summary>
        /// S_ZAU
        /// </summary>
        [GRequired(Group = "DB")]
        [GFragment("main")]
        public GInt16 s_zau;

        /// <summary>
        /// S_STO
        /// </summary>
        [GRequired(Group = "DB")]
        [GFragment("main")]
        public GInt16 s_sto;

        /// <summary>
        /// Stav reads and writes s_zau; the neighbouring s_sto column plays no part in it.
        /// </summary>
        public GEStavyDokladu Stav
        {
            get
            {
                if (Enum.IsDefined(typeof(GEStavyDokladu), (int)s_zau))
                {
                    return (GEStavyDokladu)(int)s_zau;
                }

                throw new GInvalidCastException(30100003, 30150002, new object[] { "s_zau", s_zau });
            }
            // Writing Stav changes s_zau and therefore what StavTxt returns on its next read.
            set => s_zau = (GInt16)(short)value;
        }

        /// <summary>
        /// The order of the checks decides the text: a Storno activity wins over every state, so
        /// eko_akt = Storno with s_zau = Zauctovano yields the NazevAktStornovan text, not
        /// NazevAktZauctovan.
        /// </summary>
        public string StavTxt
        {
            get
            {
                // Aktivita is read first, so an undefined eko_akt throws with 30100002 before
                // s_zau is looked at.
                if (Aktivita == GEAktivitaDokladu.Storno)
                {
                    return GResources.GetResourceText((int)EResourceTextsEk.NazevAktStornovan);
                }

                // Nezauctovano is the only state split further, with IsEvidovano choosing between
                // two texts: an ac of only spaces counts as not evidovano and gives
                // NazevAktForNewEvid. Each comparison re-reads Stav, so an undefined s_zau throws
                // from the first read with 30100003.
                if (Stav == GEStavyDokladu.Nezauctovano && !IsEvidovano)
                {
                    return GResources.GetResourceText((int)EResourceTextsEk.NazevAktForNewEvid);
                }

                if (Stav == GEStavyDokladu.Nezauctovano && IsEvidovano)
                {
                    return GResources.GetResourceText((int)EResourceTextsEk.NazevAktEvidovan);
                }

                if (Stav == GEStavyDokladu.Navrh)
                {
                    return GResources.GetResourceText((int)EResourceTextsEk.NazevAktNavrh);
                }

                if (Stav == GEStavyDokladu.Schvaleno)
                {
                    return GResources.GetResourceText((int)EResourceTextsEk.NazevAktVerifikovan);
                }

                if (Stav == GEStavyDokladu.Validovano)
                {
                    return GResources.GetResourceText((int)EResourceTextsEk.NazevAktValidovan);
                }

                if (Stav == GEStavyDokladu.Zauctovano)
                {
                    return GResources.GetResourceText((int)EResourceTextsEk.NazevAktZauctovan);
                }

                if (Stav == GEStavyDokladu.ZauctovanoCastecne)
                {
                    return GResources.GetResourceText((int)EResourceTextsEk.NazevAktZauctovanCastecn);
                }

                if (Stav == GEStavyDokladu.Uzavreno)
                {
                    return GResources.GetResourceText((int)EResourceTextsEk.NazevAktUzavren);
                }

                // Reached only when s_zau names a GEStavyDokladu member that none of the branches
                // above handles, because undefined numbers have already thrown from Stav.
                throw new GInvalidCastException(30100006, 30150002, new object[] { "s_zau", s_zau });
            }

        }

        /// <summary>
        /// AC_IXE
        /// </summary>
        [GFragment("main")]
        public GString ac_ixe;

        /// <summary>
        /// STAV_AC_IXE
        /// </summary>
        [GRequired(Group = "DB")]
        [GFragment("main")]
        public GInt16 stav_ac_ixe;

        /// <summary>
        /// Popis vlastnosti GIsEvidovano
        /// </summary>
        public bool IsEvidovano { get => !ac.IsNullOrEmptyOrWhiteSpaceValue(); }

        /// <summary>
        /// DRD
        /// </summary>
        [GRequired(Group = "DB")]
        [GFragment("main")]
        public GInt16 drd;

        /// <summary>
        /// C
        /// </summary>
        [GFragment("main")]
        public GDecimal c;

        /// <summary>
        /// DAT_ZMENA
        /// </summary>
        [GRequired(Group = "DB")]
        [GFragment("main")]
        public GDateTime dat_zmena;

        /// <summary>
        /// ZMENU_PROV
        /// </summary>
        [GRequired(Group = "DB")]
        [GFragment("main")]
        public GString zmenu_prov;

        /// <summary>
        /// TYP_AG
        /// </summary>
        [GRequired(Group = "DB")]
        [GFragment("main")]
        public GInt16 typ_ag;

        /// <summary>
        /// IXS_FUN_AKT
        /// </summary>
        [GRequired(Group = "DB")]
        [GFragment("main")]
        public GString ixs_fun_akt;

        /// <summary>
        /// BU_VL
        /// </summary>
        [GFragment("main")]
        public GString bu_vl;

        /// <summary>
        /// SK_VL
        /// </summary>
        [GFragment("main")]
        public GString sk_vl;

        /// <summary>
        /// PRIZ_VIEW
        /// </summary>
        [GRequired(Group = "DB")]
        [GFragment("main")]
        public GInt16 priz_view;

        /// <summary>
        /// AC_AG
        /// </summary>
        [GRequired(Group = "DB")]
        [GFragment("main")]
        public GString ac_ag;

        /// <summary>
        /// UUS
        /// </summary>
        [GRequired(Group = "DB")]
        [GFragment("main")]
        public GString uus;

        /// <summary>
        /// CIS_REAL
        /// </summary>
        [GFragment("main")]
        public GString cis_real;

        /// <summary>
        /// IXS_FUN_VYRIZ
        /// </summary>
        [GFragment("main")]
        public GString ixs_fun_vyriz;

        /// <summary>
        /// IXS_UKA
        /// </summary>
        [GFragment("main")]
        public GString ixs_uka;

        /// <summary>
        /// IXS_ESU
        /// </summary>
        [GFragment("main")]
        public GString ixs_esu;

        /// <summary>
        /// ICO_ESU
        /// </summary>
        [GFragment("main")]
        public GString ico_esu;

        /// <summary>
        /// BU_CI
        /// </summary>
        [GFragment("main")]
        public GString bu_ci;

        /// <summary>
        /// SK_CI
        /// </summary>
        [GFragment("main")]
        public GString sk_ci;

        /// <summary>
        /// KS
        /// </summary>
        [GFragment("main")]
        public GString ks;

        /// <summary>
        /// VS
        /// </summary>
        [GFragment("main")]
        public GString vs;

        /// <summary>
        /// SS
        /// </summary>
        [GFragment("main")]
        public GString ss;

        /// <summary>
        /// EXT_VALID
        /// </summary>
        [GRequired(Group = "DB")]
        [GFragment("main")]
        public GInt16 ext_valid;

        /// <summary>
        /// IXS_AHL
        /// </summary>
        [GFragment("main")]
        public GString ixs_ahl;

        /// <summary>
        /// CIS_SABL_EDS
        /// </summary>
        [GFragment("main")]
        public GString cis_sabl_eds;

        /// <summary>
        /// IXS_EVP
        /// </summary>
        [GFragment("main")]
        public GString ixs_evp;

        /// <summary>
        /// IXS_EVP_EO
        /// </summary>
        [GFragment("main")]
        public GString ixs_evp_eo;

        /// <summary>
        /// IXS_FUN_MNG
        /// </summary>
        [GFragment("main")]
        public GString ixs_fun_mng;

        /// <summary>
        /// KONTROLA_DOK
        /// </summary>
        [GFragment("main")]
        public GInt16 kontrola_dok;

        /// <summary>
        /// Presents ext_valid as GEOperacePoSchvaleni, validating on read and writing unchecked,
        /// like Aktivita and Stav.
        /// </summary>
        public GEOperacePoSchvaleni AkcePoSchvaleni
        {
            get
            {
                // Nothing shown here reads AkcePoSchvaleni, so an undefined ext_valid surfaces
                // only when this getter is called directly.
                if (Enum.IsDefined(typeof(GEOperacePoSchvaleni), (int)ext_valid))
                {
                    return (GEOperacePoSchvaleni)(int)ext_valid;
                }

                throw new GInvalidCastException(30100004, 30150002, new object[] { "ext_valid", ext_valid });
            }
            set => ext_valid = (GInt16)(short)value;
        }
    }
}
