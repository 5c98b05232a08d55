/*
 * Holds one row of the document change list and copies it to and from SeznamZmenDokumentuRow. Both
 * copy methods handle the same 19 of the 25 properties and match each by name. The six text
 * properties from akt_znacka to typ_ag_txt are neither read from a row nor written into one, so
 * they keep whatever a caller puts there.
 */
using Telvovio.General;
using static Telvovio.Wfl.Interface.SeznamZmenDokumentuDataSet;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Container for list of changes to documents
    /// </summary>
    [GModelProvider (typeof (SeznamZmenDokumentuRow))]
    public class SeznamZmenDokumentuDto
    {
        public GString ixp { get; set; }
        public GString nazev { get; set; }
        public GString vsk_nazev { get; set; }
        public GString vsk_spis_znak { get; set; }
        public GString vsk_skar_znak { get; set; }
        public GInt16 vsk_skar_lhuta { get; set; }
        public GString spis_znak { get; set; }
        public GString misto_vzniku { get; set; }
        /// <summary>
        /// poc_listu is a GString here while poc_priloh is a GInt16; both are assigned straight
        /// across in the copy methods.
        /// </summary>
        public GString poc_listu { get; set; }
        public GInt16 rok_spo_uda { get; set; }
        public GInt16 skar_lhuta_spra { get; set; }
        public GInt16 skar_lhuta { get; set; }
        public GInt16 poc_priloh { get; set; }
        public GDateTime dat_zmena { get; set; }
        public GString skar_znak { get; set; }
        public GString zmenu_prov { get; set; }
        public GString nazev_rf { get; set; }
        public GString skr_nazev { get; set; }
        public GString akt_znacka { get; set; }
        public GString ixs_typ_txt { get; set; }
        public GString st_utaj_id_txt { get; set; }
        public GString poc_l_priloh { get; set; }
        public GString spis_pl { get; set; }
        public GString typ_ag_txt { get; set; }
        /// <summary>
        /// por_cislo is declared last but is copied along with the other mapped fields, as the
        /// final line of each method.
        /// </summary>
        public GInt32 por_cislo { get; set; }

        /// <summary>
        /// Overwrites the 19 mapped properties from the row and leaves the other six unchanged. A
        /// null row throws NullReferenceException.
        /// </summary>
        public void FromSeznamZmenDokumentuRow (SeznamZmenDokumentuRow from)
        {
            ixp = from.ixp;
            nazev = from.nazev;
            vsk_nazev = from.vsk_nazev;
            vsk_spis_znak = from.vsk_spis_znak;
            vsk_skar_znak = from.vsk_skar_znak;
            vsk_skar_lhuta = from.vsk_skar_lhuta;
            spis_znak = from.spis_znak;
            misto_vzniku = from.misto_vzniku;
            poc_listu = from.poc_listu;
            rok_spo_uda = from.rok_spo_uda;
            skar_lhuta_spra = from.skar_lhuta_spra;
            skar_lhuta = from.skar_lhuta;
            poc_priloh = from.poc_priloh;
            dat_zmena = from.dat_zmena;
            skar_znak = from.skar_znak;
            zmenu_prov = from.zmenu_prov;
            nazev_rf = from.nazev_rf;
            skr_nazev = from.skr_nazev;
            por_cislo = from.por_cislo;
        }

        /// <summary>
        /// Writes the 19 mapped properties into a row the caller supplies, overwriting its values.
        /// This method does not touch the row's remaining members.
        /// </summary>
        public void ToSeznamZmenDokumentuRow (SeznamZmenDokumentuRow to)
        {
            to.ixp = this.ixp;
            to.nazev = this.nazev;
            to.vsk_nazev = this.vsk_nazev;
            to.vsk_spis_znak = this.vsk_spis_znak;
            to.vsk_skar_znak = this.vsk_skar_znak;
            to.vsk_skar_lhuta = this.vsk_skar_lhuta;
            to.spis_znak = this.spis_znak;
            to.misto_vzniku = this.misto_vzniku;
            to.poc_listu = this.poc_listu;
            to.rok_spo_uda = this.rok_spo_uda;
            to.skar_lhuta_spra = this.skar_lhuta_spra;
            to.skar_lhuta = this.skar_lhuta;
            to.poc_priloh = this.poc_priloh;
            to.dat_zmena = this.dat_zmena;
            to.skar_znak = this.skar_znak;
            to.zmenu_prov = this.zmenu_prov;
            to.nazev_rf = this.nazev_rf;
            to.skr_nazev = this.skr_nazev;
            to.por_cislo = this.por_cislo;
        }
    }
}
