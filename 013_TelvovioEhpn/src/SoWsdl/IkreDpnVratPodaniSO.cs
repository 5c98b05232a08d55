#pragma warning disable 1591
namespace Telvovio.Ehpn.SoWsdl.IkreDpnVratPodaniSO
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    // Service IkreDpnVratPodaniSO of the ČSSZ eNeschopenka (IKRE) B2B interface. Its WSDL is not in the code (schema: 013 Server/Xsd, exported from these classes):
    // the request's header carries the client, the rest of the messages passes through as elements.

    /// <summary>Binding služby (rozhraní web služby AIB).</summary>
    [WebServiceBinding(Name = "IkreDpnVratPodaniSOBinding", Namespace = "urn:cz:isvs:cssz:services:IkreDpnVratPodaniSO:v1")]
    public interface IIkreDpnVratPodaniSOBinding
    {
        [WebMethod]
        [SoapDocumentMethod("urn:cz:isvs:cssz:services:IkreDpnVratPodaniSO:v1/IkreDpnVratPodaniSO", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("IkreDpnVratPodaniSOOdpoved", Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnVratPodaniSO:v1")]
        IkreDpnVratPodaniSOOdpovedType IkreDpnVratPodaniSO([XmlElement("IkreDpnVratPodaniSO", Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnVratPodaniSO:v1")] IkreDpnVratPodaniSOType IkreDpnVratPodaniSO1);
    }

    [XmlType(Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnVratPodaniSO:v1")]
    [XmlRoot("IkreDpnVratPodaniSO", Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnVratPodaniSO:v1")]
    public partial class IkreDpnVratPodaniSOType
    {
        public IkreDpnPozadavekHlavickaType PozadavekHlavicka;
    }

    [XmlType(Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnVratPodaniSO:v1")]
    public partial class IkreDpnPozadavekHlavickaType
    {
        public KlientInfoType KlientInfo;
    }

    [XmlType(Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnVratPodaniSO:v1")]
    public partial class KlientInfoType
    {
        /// <summary>Identifikace klienta (OVM); AIB podle ní vybírá certifikát technického uživatele.</summary>
        public string KlientId;
    }

    [XmlType(Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnVratPodaniSO:v1")]
    [XmlRoot("IkreDpnVratPodaniSOOdpoved", Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnVratPodaniSO:v1")]
    public partial class IkreDpnVratPodaniSOOdpovedType
    {
    }
}
#pragma warning restore 1591
