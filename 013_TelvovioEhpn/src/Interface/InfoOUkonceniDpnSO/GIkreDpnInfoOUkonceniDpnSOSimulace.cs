using Telvovio.Ehpn.SoWsdl.IkreDpnInfoOUkonceniDpnSO;

namespace Telvovio.Ehpn.Interface.InfoOUkonceniDpnSO
{
    /// <summary>
    /// Simulated answer of IkreDpnInfoOUkonceniDpnSO (test mode Status of the server): an answer without data.
    /// </summary>
    public static class GIkreDpnInfoOUkonceniDpnSOSimulace
    {
        public static IkreDpnInfoOUkonceniDpnSOOdpovedType _objOdpoved_RES()
        {
            return new IkreDpnInfoOUkonceniDpnSOOdpovedType { Any = new System.Xml.XmlElement[0] };
        }
    }
}
