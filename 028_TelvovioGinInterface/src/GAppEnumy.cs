/*
 * Declares two enums used across the interface layer: SubjectStructOrgEnum, whose members take
 * implicit codes, and KategorieDuvoduPodpisu, whose members carry explicit numeric codes.
 */
using Telvovio.General;



namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// No values are given, so the members get 0 to 4 in declaration order, and reordering them
    /// changes their numbers.
    /// </summary>
    public enum SubjectStructOrgEnum
    {
        AktualniFunkce,
        AktualniSpisUzel,
        PodrizeneUzly,
        OsobyUzlu,
        SkupinyOsob
    }

    public enum KategorieDuvoduPodpisu
    {
        /// <summary>
        /// As 0, neurceno is what an uninitialised field of this enum type holds.
        /// </summary>
        neurceno = 0,

        /// <summary>
        /// The codes rise in steps of ten, which leaves room between them.
        /// </summary>
        PodepsaniRazitko_pri_vlozeni_el_dokumentu = 10,

        PodepsaniRazitko_jiz_existujiciho_el_dokumentu_bezne_podepsani_v_modulu = 20,

        PodepsaniRazitko_pro_potvrzeni_vidimace_po_naskenovani_dokumentu = 30,

        PodepsaniRazitko_po_konverzi_do_PDF = 40,

        Systemove_razitko_pri_prijmu_el_podani = 50,

        Podepsani_el_obrazu_priloh_pred_odeslanim_z_GINISu = 60,

        PodepsaniRazitko_odpovedi_na_el_podani = 70,

        Podepsani_ukonu_v_EPK_kval_certifikatem = 80,

        PodepsaniRazitko_ukonu_v_EPK_kval_certifikatem = 90,

        Podepsani_ukonu_v_EPK_kval_certifikatem_nebo_systemovou_znackou = 100,

        PodepsaniRazitko_ukonu_v_EPK_kval_certifikatem_nebo_systemovou_znackou = 110,
        
        PodepsaniRazitko_pri_vlozeni_el_dokumentu_s_konverzi = 120,

        Podepisovani_davek_CNB = 130,
        
        /// <summary>
        /// Code 140 is not assigned, so this member follows 130 directly.
        /// </summary>
        PodepsaniRazitko_potvrzeni_prijmu_el_podani = 150,
    }
}
