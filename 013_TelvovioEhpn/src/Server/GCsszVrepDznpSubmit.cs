using Telvovio.Ehpn.Interface;

namespace Telvovio.Ehpn.Server
{
    /// <summary>
    /// Podání DZNP 2.5 do VREP ČSSZ: podání VREP (<see cref="GCsszVrepSubmit"/>, třída a typ podání jsou v dotazu:
    /// CSSZ_DZNP, DZNP25) pod logem DZNP; skutečné volání je jeho režim NEKONTROLOVAT.
    /// </summary>
    public class GCsszVrepDznpSubmit : GCsszVrepSubmit, IGCsszVrepDznpSubmit
    {
        public GCsszVrepDznpSubmit()
        {
            m_oLogId = LogId.EHPN_CSSZVREPDZNP;
            TestVysledek = VysledekVolaniTest.NEKONTROLOVAT;
        }
    }
}
