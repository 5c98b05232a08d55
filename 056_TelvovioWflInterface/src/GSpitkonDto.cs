/*
 * Describes the row shape for the table named Seznam as a plain data object with no methods or
 * logic of its own. It holds public fields of Telvovio.General value types, and attributes attach
 * a table name to the class and a GLength to many of the string fields. Anything that reads or
 * fills an IGDto works on these fields directly, so the field names, types and attribute values
 * are the whole contract this class carries.
 */
namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// The table name Seznam is tied to this class only through this attribute, so renaming the
    /// class leaves the name unchanged.
    /// </summary>
    [Telvovio.General.GTable("Seznam")]
    public class GSpitkonDto : Telvovio.General.IGDto
    {
        /// <summary>
        /// The six identifier fields from here through ixs_ulo all declare the same GLength of 12.
        /// </summary>
        [Telvovio.General.GLength(12)]
        public Telvovio.General.GString ixs_puv;

        [Telvovio.General.GLength(12)]
        public Telvovio.General.GString ixs_zup;

        [Telvovio.General.GLength(12)]
        public Telvovio.General.GString ixp_spis;

        [Telvovio.General.GLength(12)]
        public Telvovio.General.GString ixp_dok;

        [Telvovio.General.GLength(12)]
        public Telvovio.General.GString ixp;

        [Telvovio.General.GLength(12)]
        public Telvovio.General.GString ixs_ulo;

        public Telvovio.General.GInt16 priz_obj_puv;

        public Telvovio.General.GInt16 priz_obj;

        public Telvovio.General.GInt16 s_prij;

        public Telvovio.General.GInt16 typ_sgn;

        /// <summary>
        /// Only text_chyby, popis and nazev declare 254, the largest GLength in the class.
        /// </summary>
        [Telvovio.General.GLength(254)]
        public Telvovio.General.GString text_chyby;

        public Telvovio.General.GInt16 s_sgn;

        public Telvovio.General.GInt32 cislo_chyby;

        [Telvovio.General.GLength(254)]
        public Telvovio.General.GString popis;

        public Telvovio.General.GInt16 typ_opravy;

        public Telvovio.General.GInt16 typ_chyb;

        public Telvovio.General.GInt16 kat_chyb;

        public Telvovio.General.GInt16 kat_oprav;

        public Telvovio.General.GInt16 kat_hrom_oprav;

        public Telvovio.General.GInt16 priz_podpis;

        /// <summary>
        /// No GLength is declared on IDPrimaryKeyGriduGenerated, nor on several later strings such
        /// as vlastnik and the spis_pl and spis_znak group.
        /// </summary>
        public Telvovio.General.GString IDPrimaryKeyGriduGenerated;

        public Telvovio.General.GInt32 ser_cislo;

        [Telvovio.General.GLength(12)]
        public Telvovio.General.GString ixb;

        [Telvovio.General.GLength(12)]
        public Telvovio.General.GString ixb_epod;

        [Telvovio.General.GLength(12)]
        public Telvovio.General.GString ixs_su_akt;

        [Telvovio.General.GLength(12)]
        public Telvovio.General.GString ixs_fun_akt;

        /// <summary>
        /// Both name fields declare 25, much shorter than the 254 on nazev.
        /// </summary>
        [Telvovio.General.GLength(25)]
        public Telvovio.General.GString nazev_su_akt;

        [Telvovio.General.GLength(25)]
        public Telvovio.General.GString nazev_rf_akt;

        public Telvovio.General.GInt16 typ_elp;

        /// <summary>
        /// These two GBoolean fields are the only boolean fields in the class.
        /// </summary>
        public Telvovio.General.GBoolean ixs_zup_skryte;

        public Telvovio.General.GBoolean ixs_spis_skryte;

        [Telvovio.General.GLength(100)]
        public Telvovio.General.GString umisteni;

        [Telvovio.General.GLength(50)]
        public Telvovio.General.GString cj_spis;

        [Telvovio.General.GLength(50)]
        public Telvovio.General.GString akt_znacka;

        public Telvovio.General.GString ixs_typ_txt;

        public Telvovio.General.GString ktg_typ_txt;

        public Telvovio.General.GString vlastnik;

        public Telvovio.General.GString vlastnik_spi;

        public Telvovio.General.GString vlastnik_bal;

        [Telvovio.General.GLength(12)]
        public Telvovio.General.GString ixs_vsk;

        public Telvovio.General.GString spis_pl;

        public Telvovio.General.GString spis_znak;

        public Telvovio.General.GString spis_pl_spi;

        public Telvovio.General.GString spis_znak_spi;

        public Telvovio.General.GString spis_pl_bal;

        public Telvovio.General.GString spis_znak_bal;

        /// <summary>
        /// The declared 24 is twice the 12 declared on ixp and on ixb.
        /// </summary>
        [Telvovio.General.GLength(24)]
        public Telvovio.General.GString ixp_ixb;

        public Telvovio.General.GInt16 info_ikon_add;

        public Telvovio.General.GInt16 typ_entity_ico;

        /// <summary>
        /// Three of the _ico fields, this one and the next two, are GInt32, while typ_entity_ico is
        /// GInt16.
        /// </summary>
        public Telvovio.General.GInt32 pozice_spis_ico;

        public Telvovio.General.GInt32 technicke_vlastnosti_ico;

        public Telvovio.General.GInt32 stav_zpracovani_ico;

        [Telvovio.General.GLength(254)]
        public Telvovio.General.GString nazev;

        public Telvovio.General.GString nazev_neevid;

        public Telvovio.General.GString nazev_bal;

        public Telvovio.General.GInt16 priz_spis;

        public Telvovio.General.GInt16 typ_spis;

        public Telvovio.General.GInt16 typ_ag;

        public Telvovio.General.GInt16 s_fyz;

        public Telvovio.General.GInt16 s_ele;

        public Telvovio.General.GInt16 stav_pis;

        public Telvovio.General.GInt16 m_vyber;

        public Telvovio.General.GString m_err;

        /// <summary>
        /// The class has six GInt32 fields: cislo_chyby, ser_cislo, the three GInt32 _ico fields
        /// and this one.
        /// </summary>
        public Telvovio.General.GInt32 doctype_bitmap;
    }
}
