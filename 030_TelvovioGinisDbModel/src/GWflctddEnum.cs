/*
 * Defines a closed set of deletion-reason values, stored as 16-bit codes in the wflctdd table,
 * each backed by a GWflctddDto that holds its display text and XML key. Every conversion path ends
 * in the short operator or the protected DTO constructor. Enum and GInt16 values are reduced to a
 * short and looked up through FindByValue, and a bare instance is built when that lookup gives no
 * GWflctddEnum. The static fields are built once, from DTO literals, when the type initializes, so
 * their Meta is filled; instances made from an unmatched code have a null Meta. The nested Enum
 * repeats the same codes.
 */
using System;
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    [GTable("wflctdd", DbRefresh = false, DbFromVersion = "384.6.10")]
    public class GWflctddEnum : GEnum<GWflctddEnum, GInt16, GWflctddEnum.Enum>
    {
        /// <summary>
        /// Set only by the protected DTO constructor; instances created from a plain code leave it
        /// null, and ToString then returns null.
        /// </summary>
        public GWflctddDto Meta;
        public GWflctddEnum() { }
        public GWflctddEnum(GInt16 value) : base(value) { }
        /// <summary>
        /// Goes through the short operator below, so an Enum member resolves exactly like its
        /// numeric code: Smazano_chyba_hardware becomes 60 and is then looked up by FindByValue.
        /// </summary>
        public static implicit operator GWflctddEnum(GWflctddEnum.Enum e) { return (GWflctddEnum)(short)e; }
        /// <summary>
        /// If FindByValue gives no GWflctddEnum, a new instance carrying just the code is returned;
        /// for example 80, which no field here defines, yields an instance whose Meta is null
        /// unless the lookup finds it.
        /// </summary>
        public static implicit operator GWflctddEnum(short s) { return FindByValue(s) as GWflctddEnum ?? new GWflctddEnum(s); }
        /// <summary>
        /// Unwraps the database value through the GDbType cast for the lookup, but the fallback
        /// constructor is given the original GInt16 rather than the unwrapped value.
        /// </summary>
        public static implicit operator GWflctddEnum(GInt16 s) { return FindByValue(((GDbType)s).DbValue) as GWflctddEnum ?? new GWflctddEnum(s); }
        /// <summary>
        /// Returns the resolved display text, not the code or the XML key; null when Meta is null.
        /// </summary>
        public override string ToString() { return Meta?.typ_duv_del_txt; }
        /// <summary>
        /// The base value is taken from typ_duv_del, so a DTO's key and the resulting instance's
        /// value always agree.
        /// </summary>
        protected GWflctddEnum(GWflctddDto meta) : base(meta.typ_duv_del) { Meta = meta; }
        /// <summary>
        /// Always builds a new instance without consulting FindByValue, so each cast of a DTO gives
        /// a distinct object.
        /// </summary>
        public static implicit operator GWflctddEnum(GWflctddDto d) { return new GWflctddEnum(d); }

        /// <summary>
        /// The display text is read from GResources once, when the static fields initialize, with
        /// the same id that is stored in typ_duv_del_rsx; text that changes in the resources later
        /// is not seen by these fields.
        /// </summary>
        public static readonly GWflctddEnum Nesmazano = (GWflctddEnum)(new GWflctddDto
        { typ_duv_del = 0,
          typ_duv_del_txt = GResources.GetResourceText(10311),
          aktivita = 100,
          k_xml = "Nesmazano",
          typ_duv_del_rsx = 10311
        });
        /// <summary>
        /// The ReasonN entries, at the odd multiples of five from 5 to 65, share one pattern: k_xml
        /// is a single space, and k_v and k_s are set, unlike in the named entries.
        /// </summary>
        public static readonly GWflctddEnum Reason5 = (GWflctddEnum)(new GWflctddDto
        { typ_duv_del = 5,
          typ_duv_del_txt = GResources.GetResourceText(10312),
          k_v = 0,
          k_s = "",
          aktivita = 100,
          k_xml = " ",
          typ_duv_del_rsx = 10312
        });
        public static readonly GWflctddEnum Smazano_po_skartacnim_rizeniS = (GWflctddEnum)(new GWflctddDto
        { typ_duv_del = 10,
          typ_duv_del_txt = GResources.GetResourceText(10313),
          aktivita = 100,
          k_xml = "Smazano-po-skartacnim-rizeni–S",
          typ_duv_del_rsx = 10313
        });
        public static readonly GWflctddEnum Reason15 = (GWflctddEnum)(new GWflctddDto
        { typ_duv_del = 15,
          typ_duv_del_txt = GResources.GetResourceText(10314),
          k_v = 0,
          k_s = "",
          aktivita = 100,
          k_xml = " ",
          typ_duv_del_rsx = 10314
        });
        public static readonly GWflctddEnum Smazano_po_skartacnim_rizeniA = (GWflctddEnum)(new GWflctddDto
        { typ_duv_del = 20,
          typ_duv_del_txt = GResources.GetResourceText(10315),
          aktivita = 100,
          k_xml = "Smazano-po-skartacnim-rizeni–A",
          typ_duv_del_rsx = 10315
        });
        public static readonly GWflctddEnum Reason25 = (GWflctddEnum)(new GWflctddDto
        { typ_duv_del = 25,
          typ_duv_del_txt = GResources.GetResourceText(10316),
          k_v = 0,
          k_s = "",
          aktivita = 100,
          k_xml = " ",
          typ_duv_del_rsx = 10316
        });
        public static readonly GWflctddEnum Smazano_dok_spis_stornovan = (GWflctddEnum)(new GWflctddDto
        { typ_duv_del = 30,
          typ_duv_del_txt = GResources.GetResourceText(10317),
          aktivita = 100,
          k_xml = "Smazano-dok-spis-stornovan",
          typ_duv_del_rsx = 10317
        });
        public static readonly GWflctddEnum Reason35 = (GWflctddEnum)(new GWflctddDto
        { typ_duv_del = 35,
          typ_duv_del_txt = GResources.GetResourceText(10318),
          k_v = 0,
          k_s = "",
          aktivita = 100,
          k_xml = " ",
          typ_duv_del_rsx = 10318
        });
        public static readonly GWflctddEnum Smazano_dok_spis_odeslan_jako_original = (GWflctddEnum)(new GWflctddDto
        { typ_duv_del = 40,
          typ_duv_del_txt = GResources.GetResourceText(10319),
          aktivita = 100,
          k_xml = "Smazano-dok-spis-odeslan-jako-original",
          typ_duv_del_rsx = 10319
        });
        public static readonly GWflctddEnum Reason45 = (GWflctddEnum)(new GWflctddDto
        { typ_duv_del = 45,
          typ_duv_del_txt = GResources.GetResourceText(10320),
          k_v = 0,
          k_s = "",
          aktivita = 100,
          k_xml = " ",
          typ_duv_del_rsx = 10320
        });
        public static readonly GWflctddEnum Smazano_dok_spis_ztracen = (GWflctddEnum)(new GWflctddDto
        { typ_duv_del = 50,
          typ_duv_del_txt = GResources.GetResourceText(10321),
          aktivita = 100,
          k_xml = "Smazano-dok-spis-ztracen",
          typ_duv_del_rsx = 10321
        });
        public static readonly GWflctddEnum Reason55 = (GWflctddEnum)(new GWflctddDto
        { typ_duv_del = 55,
          typ_duv_del_txt = GResources.GetResourceText(10322),
          k_v = 0,
          k_s = "",
          aktivita = 100,
          k_xml = " ",
          typ_duv_del_rsx = 10322
        });
        public static readonly GWflctddEnum Smazano_chyba_hardware = (GWflctddEnum)(new GWflctddDto
        { typ_duv_del = 60,
          typ_duv_del_txt = GResources.GetResourceText(10323),
          aktivita = 100,
          k_xml = "Smazano-chyba-hardware",
          typ_duv_del_rsx = 10323
        });
        public static readonly GWflctddEnum Reason65 = (GWflctddEnum)(new GWflctddDto
        { typ_duv_del = 65,
          typ_duv_del_txt = GResources.GetResourceText(10324),
          k_v = 0,
          k_s = "",
          aktivita = 100,
          k_xml = " ",
          typ_duv_del_rsx = 10324
        });
        public static readonly GWflctddEnum Smazano_na_pokyn_uzivatele = (GWflctddEnum)(new GWflctddDto
        { typ_duv_del = 70,
          typ_duv_del_txt = GResources.GetResourceText(10325),
          aktivita = 100,
          k_xml = "Smazano-na-pokyn-uzivatele",
          typ_duv_del_rsx = 10325
        });
        /// <summary>
        /// Codes step by five from 0 to 75, then skip 80 and continue at 85; a stored 80 therefore
        /// falls into the fallback path of the conversion operators.
        /// </summary>
        public static readonly GWflctddEnum Smazano_administratorem_ELE01 = (GWflctddEnum)(new GWflctddDto
        { typ_duv_del = 75,
          typ_duv_del_txt = GResources.GetResourceText(10326),
          aktivita = 100,
          k_xml = "Smazano-administratorem-ELE01",
          typ_duv_del_rsx = 10326
        });
        /// <summary>
        /// This entry and the next set k_v but not k_s, which is a third pattern beside the named
        /// and ReasonN entries.
        /// </summary>
        public static readonly GWflctddEnum Pripraveno_ke_smazani_po_delimitaci = (GWflctddEnum)(new GWflctddDto
        { typ_duv_del = 85,
          typ_duv_del_txt = GResources.GetResourceText(10327),
          k_v = 0,
          aktivita = 100,
          k_xml = "pripraveno_ke_smazani_po_delimitaci",
          typ_duv_del_rsx = 10327
        });
        public static readonly GWflctddEnum Smazano_po_delimitaci = (GWflctddEnum)(new GWflctddDto
        { typ_duv_del = 90,
          typ_duv_del_txt = GResources.GetResourceText(10328),
          k_v = 0,
          aktivita = 100,
          k_xml = "smazano_po_delimitaci",
          typ_duv_del_rsx = 10328
        });
        public static readonly GWflctddEnum Pripraveno_ke_smazani_ext_agenda = (GWflctddEnum)(new GWflctddDto
        { typ_duv_del = 95,
          typ_duv_del_txt = GResources.GetResourceText(10329),
          aktivita = 100,
          k_xml = "pripraveno_ke_smazani_ext_agenda",
          typ_duv_del_rsx = 10329
        });
        public static readonly GWflctddEnum Smazano_ext_agenda = (GWflctddEnum)(new GWflctddDto
        { typ_duv_del = 100,
          typ_duv_del_txt = GResources.GetResourceText(10330),
          aktivita = 100,
          k_xml = "smazano_ext_agenda",
          typ_duv_del_rsx = 10330
        });
        /// <summary>
        /// Mirrors the numeric codes of the static fields. The last four member names are
        /// lower-case while the fields are capitalized, so only the numeric value links a member to
        /// its field.
        /// </summary>
        public enum Enum : short
        {
            Nesmazano = 0,
            Reason5 = 5,
            Smazano_po_skartacnim_rizeniS = 10,
            Reason15 = 15,
            Smazano_po_skartacnim_rizeniA = 20,
            Reason25 = 25,
            Smazano_dok_spis_stornovan = 30,
            Reason35 = 35,
            Smazano_dok_spis_odeslan_jako_original = 40,
            Reason45 = 45,
            Smazano_dok_spis_ztracen = 50,
            Reason55 = 55,
            Smazano_chyba_hardware = 60,
            Reason65 = 65,
            Smazano_na_pokyn_uzivatele = 70,
            Smazano_administratorem_ELE01 = 75,
            pripraveno_ke_smazani_po_delimitaci = 85,
            smazano_po_delimitaci = 90,
            pripraveno_ke_smazani_ext_agenda = 95,
            smazano_ext_agenda = 100
        }
    }
}
