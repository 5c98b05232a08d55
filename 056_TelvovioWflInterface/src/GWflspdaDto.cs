/*
 * Describes one record keyed by ixb, using public fields; every member except zkratka_su and m_err
 * is marked GRequired.
 */
namespace Telvovio.Wfl.Interface
{
    using Gen = Telvovio.General;

    public class GWflspdaDto : Gen.IGDto
    {
        [Gen.GKey, Gen.GRequired, Gen.GLength(12)]
        public Gen.GString ixb;

        [Gen.GRequired]
        public Gen.GDateTime dat_dav;

        [Gen.GRequired, Gen.GLength(12)]
        public Gen.GString ixs_su_pod;

        [Gen.GRequired]
        public Gen.GInt32 por_cislo;

        [Gen.GLength(16)]
        public Gen.GString zkratka_su;

        [Gen.GRequired, Gen.GLength(254)]
        public Gen.GString nazev_soub;

        [Gen.GRequired]
        public Gen.GDateTime dat_zmena;

        [Gen.GRequired, Gen.GLength(12)]
        public Gen.GString zmenu_prov;

        /// <summary>
        /// m_err has no marks and no initializer, so it stays at its default value.
        /// </summary>
        public Gen.GString m_err;
    }
}
