#pragma warning disable 1591
namespace Telvovio.Ehpn.SoWsdl.IkreDpnInfoOUkonceniDpnSO
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    // Service IkreDpnInfoOUkonceniDpnSO of the ČSSZ eNeschopenka (IKRE) B2B interface. Its WSDL is not in the code (schema: 013 Server/Xsd, exported from these classes):
    // the request's header carries the client, the rest of the messages passes through as elements.

    /// <summary>Binding služby (rozhraní web služby AIB).</summary>
    [WebServiceBinding(Name = "IkreDpnInfoOUkonceniDpnSOBinding", Namespace = "urn:cz:isvs:cssz:services:IkreDpnInfoOUkonceniDpnSO:v1")]
    public interface IIkreDpnInfoOUkonceniDpnSOBinding
    {
        [WebMethod]
        [SoapDocumentMethod("urn:cz:isvs:cssz:services:IkreDpnInfoOUkonceniDpnSO:v1/IkreDpnInfoOUkonceniDpnSO", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("IkreDpnInfoOUkonceniDpnSOOdpoved", Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnInfoOUkonceniDpn:v1")]
        IkreDpnInfoOUkonceniDpnSOOdpovedType IkreDpnInfoOUkonceniDpnSO([XmlElement("IkreDpnInfoOUkonceniDpnSO", Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnInfoOUkonceniDpn:v1")] IkreDpnInfoOUkonceniDpnSOType IkreDpnInfoOUkonceniDpnSO1);
    }

    [XmlType(Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnInfoOUkonceniDpn:v1")]
    [XmlRoot("IkreDpnInfoOUkonceniDpnSO", Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnInfoOUkonceniDpn:v1")]
    public partial class IkreDpnInfoOUkonceniDpnSOType
    {
        public IkreDpnPozadavekHlavickaType PozadavekHlavicka;

        [XmlAnyElement]
        public XmlElement[] Any;
    }

    [XmlType(Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnInfoOUkonceniDpn:v1")]
    public partial class IkreDpnPozadavekHlavickaType
    {
        public KlientInfoType KlientInfo;

        [XmlAnyElement]
        public XmlElement[] Any;
    }

    [XmlType(Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnInfoOUkonceniDpn:v1")]
    public partial class KlientInfoType
    {
        /// <summary>Identifikace klienta (OVM); AIB podle ní vybírá certifikát technického uživatele.</summary>
        public string KlientId;

        [XmlAnyElement]
        public XmlElement[] Any;
    }

    [XmlType(Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnInfoOUkonceniDpn:v1")]
    [XmlRoot("IkreDpnInfoOUkonceniDpnSOOdpoved", Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnInfoOUkonceniDpn:v1")]
    public partial class IkreDpnInfoOUkonceniDpnSOOdpovedType
    {
        [XmlAnyElement]
        public XmlElement[] Any;
    }
}
#pragma warning restore 1591
