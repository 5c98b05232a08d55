using Telvovio.Ehpn.SoWsdl.IkreDpnVratPodaniSO;

namespace Telvovio.Ehpn.Interface.VratPodaniSO
{
    /// <summary>
    /// Simulated answer of IkreDpnVratPodaniSO (test mode Status of the server): an answer without data, done without errors.
    /// </summary>
    public static class GIkreDpnVratPodaniSOSimulace
    {
        public static IkreDpnVratPodaniSOOdpovedType _objOdpoved_RES()
        {
            return new IkreDpnVratPodaniSOOdpovedType { AplikacniStatus = new AplikacniStatusType { VysledekKod = AplikacniStatusKodType.IkreVykonanoBezChybOznameni }, Any = new System.Xml.XmlElement[0] };
        }
    }
}
