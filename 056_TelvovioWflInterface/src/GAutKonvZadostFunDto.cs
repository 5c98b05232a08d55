/*
 * Flat IGDto with no logic: one GInt32 aktivita plus GString members. Most ixs_ members have a
 * nazev_ counterpart with the same suffix (orj, ref, spi, su), and nothing keeps such pairs
 * consistent.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;
    using Telvovio.Ids2.Interface;

    public class GAutKonvZadostFunDto : IGDto
    {
        public GInt32 aktivita { get; set; }

        public GString cs_nazev { get; set; }

        public GString ixs_fun { get; set; }

        public GString ixs_orj { get; set; }

        public GString ixs_ref { get; set; }

        public GString ixs_spi { get; set; }

        public GString ixs_su { get; set; }

        public GString ixs_zmp { get; set; }

        public GString nazev { get; set; }

        public GString nazev_orj { get; set; }

        public GString nazev_ref { get; set; }

        public GString nazev_rf { get; set; }

        public GString nazev_spi { get; set; }

        public GString nazev_su { get; set; }
    }
}
