/*
 * Base for list rows. It carries the m_err text, the m_vyber state, a doctype bitmap and the *_ico
 * values that describe how a row is marked.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;
    using Telvovio.Gin.Interface;

    public class GListBaseDto : IGDto
    {
        public GString m_err { get; set; } = GString.Null;

        /// <summary>
        /// 0 - neni, 1 - rucne, 2 - proves
        /// </summary>
        public GInt16 m_vyber { get; set; } = GInt16.Null;


        /// <summary>
        /// doctype_bitmap is a public field with no initializer, unlike the properties around it.
        /// The doplnujici_informace_ico array below also starts null.
        /// </summary>
        public GInt32 doctype_bitmap;

        public TypRezimuPraceSeznamu TypRezimuPrace { get; set; }

        public TypEntityIco typ_entity_ico { get; set; }

        public TechnickeVlastnostiIco technicke_vlastnosti_ico { get; set; }

        public PoziceSpisIco pozice_spis_ico { get; set; }

        public StavZpracovaniIco stav_zpracovani_ico { get; set; }

        public TerminIco termin_ico { get; set; }

        public DoplnujiciInformaceIco[] doplnujici_informace_ico { get; set; }
    }
}
