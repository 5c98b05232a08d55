using Telvovio.General;

namespace Telvovio.Ehpn.Interface.VREP
{
    /// <summary>
    /// Neschopenka k dotazu DZNP (vas.rpnsesg): číslo rozhodnutí, podání a osoba (rodné číslo, nebo příjmení a datum narození).
    /// </summary>
    public class GDznpSubmitSetupDto : IGDto
    {
        public GString id_nes;
        public GString id_podani;
        public GString rc;
        public GString prijmeni;
        public GDate dat_nar;
    }

    /// <summary>Korelační id podání VREP (vas.rpnlcid).</summary>
    public class GRpnlcidDto2 : IGDto
    {
        public GString corrid;
    }
}
