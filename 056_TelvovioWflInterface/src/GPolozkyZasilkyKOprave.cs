/*
 * Holds correction data for one shipment item as plain properties. Most values come paired with a
 * bool flag for whether that value may be edited. The class has no logic of its own: each property
 * reads or writes its backing field directly. Setting a value does not change its flag, and
 * setting a flag does not change its value.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GPolozkyZasilkyKOprave
    {
        /// <summary>
        /// These six fields start as new empty objects, so reading them right away does not return
        /// null.
        /// </summary>
        private GInt16 m_oa_zpusob_dor = new GInt16();
        private bool m_bZpusobDorEdit = false;
        private GString m_oa_komb_sluzeb = new GString(100);
        private bool m_bKombSluzebEdit = false;
        private GInt16 m_oDruh_zas = new GInt16();
        private bool m_bDruhZasEdit = false;
        private GInt16 m_oa_typ_obs_ob = new GInt16();
        private bool m_bTypObsahuEdit = false;
        private GString m_oa_poznamka = new GString(50);
        private bool m_bPoznamkaEdit = false;
        /// <summary>
        /// Poplatek and Vaha start as null, unlike the fields above, so check them for null before
        /// use.
        /// </summary>
        private GDecimal m_oPoplatek = null;
        private bool m_bPoplatekEdit = false;
        private GDecimal m_oVaha = null;
        private bool m_bVahaEdit = false;
        /// <summary>
        /// This is the only value with no matching edit flag.
        /// </summary>
        private bool m_oa_je_pov_id = false;
        public GInt16 ZpusobDor { get { return m_oa_zpusob_dor; } set { m_oa_zpusob_dor = value; } }
        public bool ZpusobDorEdit { get { return m_bZpusobDorEdit; } set { m_bZpusobDorEdit = value; } }
        public GString KombSluzeb { get { return m_oa_komb_sluzeb; } set { m_oa_komb_sluzeb = value; } }
        public bool KombSluzebEdit { get { return m_bKombSluzebEdit; } set { m_bKombSluzebEdit = value; } }
        public GInt16 DruhZasilky { get { return m_oDruh_zas; } set { m_oDruh_zas = value; } }
        public bool DruhZasilkyEdit { get { return m_bDruhZasEdit; } set { m_bDruhZasEdit = value; } }
        public GInt16 TypObsahu { get { return m_oa_typ_obs_ob; } set { m_oa_typ_obs_ob = value; } }
        public bool TypObsahuEdit { get { return m_bTypObsahuEdit; } set { m_bTypObsahuEdit = value; } }
        public GString Poznamka { get { return m_oa_poznamka; } set { m_oa_poznamka = value; } }
        public bool PoznamkaEdit { get { return m_bPoznamkaEdit; } set { m_bPoznamkaEdit = value; } }
        /// <summary>
        /// The setter does not check its value, so it also accepts null.
        /// </summary>
        public GDecimal Poplatek 
        { 
            get { return m_oPoplatek; } 
            set { m_oPoplatek = value; } 
        }
        public bool PoplatekEdit { get { return m_bPoplatekEdit; } set { m_bPoplatekEdit = value; } }
        public GDecimal Vaha 
        {
            get { return m_oVaha; }
            set { m_oVaha = value; }
        }
        public bool VahaEdit { get { return m_bVahaEdit; } set { m_bVahaEdit = value; } }
        public bool JePovId { get { return m_oa_je_pov_id; } set { m_oa_je_pov_id = value; } }
    }
}
