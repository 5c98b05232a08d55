namespace Telvovio.Ehpn.Interface
{
    /// <summary>
    /// Simulated answers of the VREP (test modes of the server): the DZDPN answer as the ČSSZ file gives it.
    /// </summary>
    public static class GCsszVrepDzdpnSimulace
    {
        public static string _DZDPN_RES_csszfile()
        {
            return "<DZDPNOdpoved xmlns=\"http://schemas.cssz.cz/nem/DZDPN20\" verze=\"SIMULACE\"/>";
        }
    }
}
