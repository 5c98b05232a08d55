using Telvovio.General;


namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Key is the sysalix and kod_sysalix pair; kod_sysalix alone may repeat across different sysalix values.
    /// </summary>
    [GTable("ekodgdt", DbFromVersion = "386.0.0", DbRefresh = false)]
    public class GEkodgdtDto : IGDtoWithCompositeKey, IGDto
    {
        #region properties
        [GKey]
        public GInt16 sysalix;
        [GKey(Order = 1)]
        public GInt32 kod_sysalix;
        public GInt16 naduroven;
        [GLength(50)]
        public GString zkratka;
        [GLength(255)]
        public GString nazev;
        [GLength(255)]
        public GString poznamka;
        public GInt16 aktivita;
        public GDateTime dat_zmena;
        [GLength(12)]
        public GString zmenu_prov;
        /// <summary>
        /// Parent link for the hierarchy, alongside id_nad and naduroven; none of these carry
        /// GRequired.
        /// </summary>
        public GInt32 kod_sysalix_nad;
        [GLength(56)]
        public GString id;
        [GLength(56)]
        public GString id_nad;
        /// <summary>
        /// Měsíc ve formátu RRRRMM
        /// </summary>
        [GLength(6)]
        public GString rokmes_od;
        /// <summary>
        /// Měsíc ve formátu RRRRMM
        /// </summary>
        [GLength(6)]
        public GString rokmes_do;
        #endregion properties
    }
}
