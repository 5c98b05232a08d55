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

        /// <summary>Simulated DZDPN answer to the poll of the submission with the correlation id.</summary>
        public static DZDPN20V2.DzdpnOdpovedType _DZDPN_RES(string corrId)
        {
            System.Xml.XmlElement id = new System.Xml.XmlDocument().CreateElement("CorrelationID", "http://schemas.cssz.cz/nem/DZDPN20");
            id.InnerText = corrId;
            return new DZDPN20V2.DzdpnOdpovedType { verze = "SIMULACE", Any = new[] { id } };
        }
    }
}
