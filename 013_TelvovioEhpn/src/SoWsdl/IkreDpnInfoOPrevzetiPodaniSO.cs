#pragma warning disable 1591
namespace Telvovio.Ehpn.SoWsdl.IkreDpnInfoOPrevzetiPodaniSO
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    // Service IkreDpnInfoOPrevzetiPodaniSO of the ČSSZ eNeschopenka (IKRE) B2B interface. Its WSDL is not in the code (schema: 013 Server/Xsd, exported from these classes):
    // the request's header carries the client, the rest of the messages passes through as elements.

    /// <summary>Binding služby (rozhraní web služby AIB).</summary>
    [WebServiceBinding(Name = "IkreDpnInfoOPrevzetiPodaniSOBinding", Namespace = "urn:cz:isvs:cssz:services:IkreDpnInfoOPrevzetiPodaniSO:v1")]
    public interface IIkreDpnInfoOPrevzetiPodaniSOBinding
    {
        [WebMethod]
        [SoapDocumentMethod("urn:cz:isvs:cssz:services:IkreDpnInfoOPrevzetiPodaniSO:v1/IkreDpnInfoOPrevzetiPodaniSO", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("IkreDpnInfoOPrevzetiPodaniSOOdpoved", Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnInfoOPrevzetiPodaniSO:v1")]
        IkreDpnInfoOPrevzetiPodaniSOOdpovedType IkreDpnInfoOPrevzetiPodaniSO([XmlElement("IkreDpnInfoOPrevzetiPodaniSO", Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnInfoOPrevzetiPodaniSO:v1")] IkreDpnInfoOPrevzetiPodaniSOType IkreDpnInfoOPrevzetiPodaniSO1);
    }

    [XmlType(Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnInfoOPrevzetiPodaniSO:v1")]
    [XmlRoot("IkreDpnInfoOPrevzetiPodaniSO", Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnInfoOPrevzetiPodaniSO:v1")]
    public partial class IkreDpnInfoOPrevzetiPodaniSOType
    {
        public IkreDpnPozadavekHlavickaType PozadavekHlavicka;
    }

    [XmlType(Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnInfoOPrevzetiPodaniSO:v1")]
    public partial class IkreDpnPozadavekHlavickaType
    {
        public KlientInfoType KlientInfo;
    }

    [XmlType(Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnInfoOPrevzetiPodaniSO:v1")]
    public partial class KlientInfoType
    {
        /// <summary>Identifikace klienta (OVM); AIB podle ní vybírá certifikát technického uživatele.</summary>
        public string KlientId;
    }

    [XmlType(Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnInfoOPrevzetiPodaniSO:v1")]
    [XmlRoot("IkreDpnInfoOPrevzetiPodaniSOOdpoved", Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnInfoOPrevzetiPodaniSO:v1")]
    public partial class IkreDpnInfoOPrevzetiPodaniSOOdpovedType
    {
        [XmlAnyElement]
        public XmlElement[] Any;
    }
}
#pragma warning restore 1591
