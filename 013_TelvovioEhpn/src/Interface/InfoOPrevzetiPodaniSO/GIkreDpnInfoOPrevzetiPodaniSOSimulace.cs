using Telvovio.Ehpn.SoWsdl.IkreDpnInfoOPrevzetiPodaniSO;

namespace Telvovio.Ehpn.Interface.InfoOPrevzetiPodaniSO
{
    /// <summary>
    /// Simulated answer of IkreDpnInfoOPrevzetiPodaniSO (test mode Status of the server): an answer without data.
    /// </summary>
    public static class GIkreDpnInfoOPrevzetiPodaniSOSimulace
    {
        public static IkreDpnInfoOPrevzetiPodaniSOOdpovedType _objOdpoved_RES()
        {
            return new IkreDpnInfoOPrevzetiPodaniSOOdpovedType { Any = new System.Xml.XmlElement[0] };
        }
    }
}
