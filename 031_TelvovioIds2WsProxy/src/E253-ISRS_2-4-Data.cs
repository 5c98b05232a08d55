/*
 * Four SOAP web services for ROS that insert a person, change a person's data, and read a person
 * by IČO or by AIFO. Each class has one document-literal, bare web method that wraps its request
 * with Wrap and forwards it through InvokeIszrWebMethod. The first delegate builds the typed
 * client from the caller's GUserProcess, and the second runs the same-named operation with the
 * original request.
 */
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

using Telvovio.Iszr.Client;
using Telvovio.Iszr.Interface;
using Telvovio.General.ApplicationClient;

namespace Telvovio.Ids2.WsProxy
{
    /// <summary>
    /// Metoda slouží ke vložení údajů o osobě do ROS</summary>
    [WebServiceAttribute(Namespace = "http://www.telvovio.example")]
    [ToolboxItem(false)]
    public class E253 : BaseIszrWebService, IszrRosVlozOsobu2Binding
    {
        /// <summary>
        /// Inserting a person is routed exactly like the reads beside it, and nothing here marks it
        /// as a writing call, so any difference in how writes are treated lies in Wrap, the base
        /// class or the client.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public RosVlozOsobu2ResponseType IszrRosVlozOsobu2(RosVlozOsobu2Type parametry)
        {
            return InvokeIszrWebMethod(Wrap(parametry), delegate (GUserProcess userProcess) { return new GIszrRosVlozOsobu2(userProcess); }, delegate (GIszrRosVlozOsobu2 client) { return client.IszrRosVlozOsobu2(parametry); }, 24700104);
        }

        public E253() { }
    }

    /// <summary>
    /// Metoda umožňuje změnu údajů o osobě v ROS</summary>
    [WebServiceAttribute(Namespace = "http://www.telvovio.example")]
    [ToolboxItem(false)]
    public class E254 : BaseIszrWebService, IszrRosZmenOsobu2Binding
    {
        /// <summary>
        /// E254 shares the empty SOAPAction and the Bare style with E253, and they do not clash
        /// because each is its own service class with a single web method.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public RosZmenOsobu2ResponseType IszrRosZmenOsobu2(RosZmenOsobu2Type parametry)
        {
            return InvokeIszrWebMethod(Wrap(parametry), delegate (GUserProcess userProcess) { return new GIszrRosZmenOsobu2(userProcess); }, delegate (GIszrRosZmenOsobu2 client) { return client.IszrRosZmenOsobu2(parametry); }, 24700104);
        }

        public E254() { }
    }

    /// <summary>
    /// Metoda pro čtení údajů o osobě podle IČO.</summary>
    [WebServiceAttribute(Namespace = "http://www.telvovio.example")]
    [ToolboxItem(false)]
    public class E256 : BaseIszrWebService, IszrRosCtiIco2Binding
    {
        /// <summary>
        /// The IČO read depends only on what the RosCtiIco2Type request carries, and nothing in
        /// this method checks or changes it before Wrap receives it.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public RosCtiIco2ResponseType IszrRosCtiIco2(RosCtiIco2Type parametry)
        {
            // Same pattern.
            return InvokeIszrWebMethod(Wrap(parametry), delegate (GUserProcess userProcess) { return new GIszrRosCtiIco2(userProcess); }, delegate (GIszrRosCtiIco2 client) { return client.IszrRosCtiIco2(parametry); }, 24700104);
        }

        public E256() { }
    }

    /// <summary>
    /// Metoda pro čtení údajů o osobě podle AIFO.</summary>
    [WebServiceAttribute(Namespace = "http://www.telvovio.example")]
    [ToolboxItem(false)]
    public class E257 : BaseIszrWebService, IszrRosCtiAifo2Binding
    {
        [WebMethod]
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public RosCtiAifo2ResponseType IszrRosCtiAifo2(RosCtiAifo2Type parametry)
        {
            // The AIFO read returns whatever InvokeIszrWebMethod produces, and an exception raised
            // along the way reaches the caller as a SOAP fault unless the base handles it.
            return InvokeIszrWebMethod(Wrap(parametry), delegate (GUserProcess userProcess) { return new GIszrRosCtiAifo2(userProcess); }, delegate (GIszrRosCtiAifo2 client) { return client.IszrRosCtiAifo2(parametry); }, 24700104);
        }

        /// <summary>
        /// ASP.NET creates E257 through this public parameterless constructor for each request, so
        /// it must stay public and take no arguments.
        /// </summary>
        public E257() { }
    }
}
