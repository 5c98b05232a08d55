/*
 * Declares an IGDto data type bound through GTable to "SeznamElPodaniPrehledPotvrzeniDoruceni".
 * Its public fields carry GRequired and GLength attributes, and it holds no logic.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    [GTable("SeznamElPodaniPrehledPotvrzeniDoruceni")]
    public class SeznamElPodaniPrehledPotvrzeniDoruceniDto:IGDto
    {
        /// <summary>
        /// No field in this type carries GKey. ixb is GRequired with GLength(12), while ixb1 below
        /// has the same length but is not required.
        /// </summary>
        [GRequired, GLength(12)]
        public GString ixb;
        [GLength(100)]
        public GString mailbox;
        [GLength(254)]
        public GString mail_to;
        [GLength(254)]
        public GString mail_from;
        [GRequired]
        public GDateTime dat_pod;
        [GRequired]
        public GInt16 stav_inb;
        [GLength(254)]
        public GString stav_inb_txt;
        [GLength(254)]
        public GString poznamka;
        /// <summary>
        /// ixs_typ_txt is the only GString in this type without a GLength attribute.
        /// </summary>
        public GString ixs_typ_txt;
        [GLength(12)]
        public GString ixp;
        [GRequired]
        public GDateTime dat_prij;
        /// <summary>
        /// dat_zprac and dat_odp are the only date fields here not marked GRequired.
        /// </summary>
        public GDateTime dat_zprac;
        public GDateTime dat_odp;
        [GRequired]
        public GDateTime dat_zmena;
        [GRequired, GLength(4)]
        public GString lic;
        [GRequired]
        public GInt32 por_cislo;
        /// <summary>
        /// The fields ending in 1 repeat earlier names with the same types. mail_from1 is GRequired
        /// although mail_from is not, whereas mail_to and mail_to1 both lack it.
        /// </summary>
        [GLength(254)]
        public GString mail_to1;
        [GRequired, GLength(254)]
        public GString mail_from1;
        [GLength(254)]
        public GString mail_cc;
        [GLength(254)]
        public GString mail_bcc;
        [GLength(254)]
        public GString predmet;
        [GLength(254)]
        public GString prilohy;
        [GLength(254)]
        public GString poznamka1;
        [GLength(12)]
        public GString ixp1;
        [GLength(8)]
        public GString faze;
        [GRequired]
        public GInt16 typ_zpr;
        [GLength(254)]
        public GString typ_zpr_txt;
        [GRequired]
        public GInt16 stav_om;
        [GRequired]
        public GInt16 s_sign;
        [GRequired]
        public GInt16 s_crypt;
        [GRequired]
        public GDateTime dat_zmena1;
        [GRequired, GLength(12)]
        public GString zmenu_prov;
        [GLength(12)]
        public GString ixb1;
        [GLength(12)]
        public GString ixs_cer;
        /// <summary>
        /// m_vyber is GRequired here but has no attributes in GSeznamBalikuDto.
        /// </summary>
        [GRequired]
        public GInt16 m_vyber;
    }
}
