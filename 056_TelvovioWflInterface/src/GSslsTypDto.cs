/*
 * Mirrors one GSslstypDataSet.SeznamRow as an IGDto of G-typed properties. FromSeznamRow copies
 * all twenty-eight columns in, and ToSeznamRow writes the same twenty-eight back into a row the
 * caller supplies, so the two methods form a round trip. Many string properties carry a GLength
 * attribute giving a length, such as 12 for the ixs_ identifiers and 1000 for zakon_duvod_gdpr.
 * The mapping methods themselves never check those lengths. Adding a property requires a matching
 * line in both methods, or that value is lost on one side.
 */
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    [GModelProvider(typeof(GSslstypDataSet.SeznamRow))]
    public class GSslsTypDto : IGDto
    {
        /// <summary>
        /// Each GLength value sits directly above the property it applies to, so a new string
        /// column needs its own attribute to get one.
        /// </summary>
        [GLength(12)]
        public GString ixs_typ { get; set; }
        public GInt16 aktivita { get; set; }
        public GInt16 arw { get; set; }
        [GLength(50)]
        public GString poznamka { get; set; }
        /// <summary>
        /// dat_od and dat_do are GDate, while dat_zmena is GDateTime, so keep these types apart
        /// when adding or retyping date columns.
        /// </summary>
        public GDate dat_od { get; set; }
        public GDate dat_do { get; set; }
        public GDateTime dat_zmena { get; set; }
        [GLength(12)]
        public GString zmenu_prov { get; set; }
        [GLength(50)]
        public GString nazev { get; set; }
        [GLength(50)]
        public GString st_utaj_id_txt { get; set; }
        public GInt16 ktg_typ { get; set; }
        public GInt16 st_utaj_id { get; set; }
        public GInt16 lhuta_vyr { get; set; }
        [GLength(16)]
        public GString zkratka { get; set; }
        [GLength(12)]
        public GString ixs_ulz { get; set; }
        public GInt16 aktivita_ssl { get; set; }
        [GLength(5)]
        public GString spis_pl { get; set; }
        [GLength(50)]
        public GString spis_znak { get; set; }
        public GInt16 s_gen_cj { get; set; }
        [GLength(12)]
        public GString ixs_esu { get; set; }
        public GInt16 priz_rsp { get; set; }

        /// <summary>
        /// An integer count property with no GLength; it is copied both ways like the other
        /// columns.
        /// </summary>
        public GInt32 szr_agenda_count { get; set; }

        [GLength(254)]
        public GString popis { get; set; }
        [GLength(1000)]
        public GString zakon_duvod_gdpr { get; set; }
        [GLength(12)]
        public GString ixs_frm_gform { get; set; }
        [GLength(12)]
        public GString ixp_sablony { get; set; }
        [GLength(12)]
        public GString ixs_fsk { get; set; }
        public GInt16 priz_dupli { get; set; }

        /// <summary>
        /// Copies every column from the row into this instance, replacing prior values. A null row
        /// fails on its first read.
        /// </summary>
        public void FromSeznamRow(GSslstypDataSet.SeznamRow from)
        {
            ixs_typ = from.ixs_typ;
            aktivita = from.aktivita;
            arw = from.arw;
            poznamka = from.poznamka;
            dat_od = from.dat_od;
            dat_do = from.dat_do;
            dat_zmena = from.dat_zmena;
            zmenu_prov = from.zmenu_prov;
            nazev = from.nazev;
            st_utaj_id_txt = from.st_utaj_id_txt;
            ktg_typ = from.ktg_typ;
            st_utaj_id = from.st_utaj_id;
            lhuta_vyr = from.lhuta_vyr;
            zkratka = from.zkratka;
            ixs_ulz = from.ixs_ulz;
            aktivita_ssl = from.aktivita_ssl;
            spis_pl = from.spis_pl;
            spis_znak = from.spis_znak;
            s_gen_cj = from.s_gen_cj;
            ixs_esu = from.ixs_esu;
            priz_rsp = from.priz_rsp;
            szr_agenda_count = from.szr_agenda_count;
            popis = from.popis;
            zakon_duvod_gdpr = from.zakon_duvod_gdpr;
            ixs_frm_gform = from.ixs_frm_gform;
            ixp_sablony = from.ixp_sablony;
            ixs_fsk = from.ixs_fsk;
            priz_dupli = from.priz_dupli;
        }

        /// <summary>
        /// Writes every property into an existing row without adding it to any table, so attaching
        /// the row remains the caller's job.
        /// </summary>
        public void ToSeznamRow(GSslstypDataSet.SeznamRow to)
        {
            to.ixs_typ = ixs_typ;
            to.aktivita = aktivita;
            to.arw = arw;
            to.poznamka = poznamka;
            to.dat_od = dat_od;
            to.dat_do = dat_do;
            to.dat_zmena = dat_zmena;
            to.zmenu_prov = zmenu_prov;
            to.nazev = nazev;
            to.st_utaj_id_txt = st_utaj_id_txt;
            to.ktg_typ = ktg_typ;
            to.st_utaj_id = st_utaj_id;
            to.lhuta_vyr = lhuta_vyr;
            to.zkratka = zkratka;
            to.ixs_ulz = ixs_ulz;
            to.aktivita_ssl = aktivita_ssl;
            to.spis_pl = spis_pl;
            to.spis_znak = spis_znak;
            to.s_gen_cj = s_gen_cj;
            to.ixs_esu = ixs_esu;
            to.priz_rsp = priz_rsp;
            to.szr_agenda_count = szr_agenda_count;
            to.popis = popis;
            to.zakon_duvod_gdpr = zakon_duvod_gdpr;
            to.ixs_frm_gform = ixs_frm_gform;
            to.ixp_sablony = ixp_sablony;
            to.ixs_fsk = ixs_fsk;
            to.priz_dupli = priz_dupli;
        }
    }
}
