using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// DbRefresh is off and the table applies only from the given DbFromVersion onward; the key
    /// pairs ixs_su with umisteni.
    /// </summary>
    [GTable("sslsumi", DbRefresh = false, DbFromVersion = "388.02.90.")]
    public class GSslsumiDto : IGDto, IGDtoWithCompositeKey
    {
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_su;

        [GKey(Order = 1)]
        [GRequired]
        [GLength(20)]
        public GString umisteni;

        /// <summary>
        /// Holds the parent location code; its length must match umisteni (20) so a parent can
        /// always be stored.
        /// </summary>
        [GLength(20)]
        public GString umisteni_nad;

        [GRequired]
        public GInt16 aktivita;

        [GLength(254)]
        public GString poznamka;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        [GLength(50)]
        public GString umisteni_txt;

        [GRequired]
        public GInt16 priz_oper;

        [GLength(12)]
        public GString ixs_fun_zodp;
    }
}
