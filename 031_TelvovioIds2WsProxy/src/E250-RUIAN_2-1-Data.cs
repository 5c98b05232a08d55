/*
 * Thirteen SOAP web services that each read the basic attributes of one kind of RUIAN element,
 * from municipality and district down to street, parcel, building object and voting district. Each
 * is a class with one document-literal web method and no fields of its own. Every method passes
 * its request object through Wrap, then gives InvokeIszrWebMethod two delegates: one that builds
 * the matching typed client from the caller's GUserProcess, and one that runs the same-named
 * operation on that client with the original request. Whatever InvokeIszrWebMethod returns goes
 * back to the SOAP caller. Every step beyond this forwarding, including use of the shared 24700104
 * argument, is inherited from BaseIszrWebService.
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
    /// Metoda slouží ke čtení základních atributů prvku obce</summary>
    [WebServiceAttribute(Namespace = "http://www.telvovio.example")]
    [ToolboxItem(false)]
    public class E250h : BaseIszrWebService, IszrRuianCtiPrvekObec2Binding
    {
        /// <summary>
        /// Bare parameter style makes the RuianCtiPrvekObec2Type element itself the SOAP body, with
        /// no wrapper element named after the method. Literal use serializes it by its XML schema
        /// types rather than by SOAP encoding. The empty SOAPAction string is not shared with
        /// another method of this service, because the class holds just this one web method.
        /// Changing either setting changes the message shape that clients must send.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public RuianCtiPrvekObec2ResponseType IszrRuianCtiPrvekObec2(RuianCtiPrvekObec2Type parametry)
        {
            // The first delegate builds a new client for the caller's user process on every call,
            // and the second runs the call with the same parametry that was wrapped. The number is
            // the same in every method of both files, so change it everywhere or nowhere.
            return InvokeIszrWebMethod(Wrap(parametry), delegate (GUserProcess userProcess) { return new GIszrRuianCtiPrvekObec2(userProcess); }, delegate (GIszrRuianCtiPrvekObec2 client) { return client.IszrRuianCtiPrvekObec2(parametry); }, 24700104);
        }

        /// <summary>
        /// ASP.NET creates the service through this public parameterless constructor for each
        /// request it dispatches here, so one must remain even if another constructor is added.
        /// </summary>
        public E250h() { }
    }

    /// <summary>
    /// Metoda slouží ke čtení základních atributů prvku okresu</summary>
    [WebServiceAttribute(Namespace = "http://www.telvovio.example")]
    [ToolboxItem(false)]
    public class E250i : BaseIszrWebService, IszrRuianCtiPrvekOkres2Binding
    {
        /// <summary>
        /// Each class ties its element to three matching names: the binding interface, the request
        /// and response types, and the G-prefixed client type. A new element needs all of them
        /// changed together, with the SOAP attributes kept as they are.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public RuianCtiPrvekOkres2ResponseType IszrRuianCtiPrvekOkres2(RuianCtiPrvekOkres2Type parametry)
        {
            // The factory delegate is called with a GUserProcess that InvokeIszrWebMethod
            // supplies, so this method never chooses the user itself. The client type created
            // there must be the one the second delegate expects, GIszrRuianCtiPrvekOkres2.
            return InvokeIszrWebMethod(Wrap(parametry), delegate (GUserProcess userProcess) { return new GIszrRuianCtiPrvekOkres2(userProcess); }, delegate (GIszrRuianCtiPrvekOkres2 client) { return client.IszrRuianCtiPrvekOkres2(parametry); }, 24700104);
        }

        public E250i() { }
    }

    /// <summary>
    /// Metoda slouží ke čtení základních atributů prvku ORP</summary>
    [WebServiceAttribute(Namespace = "http://www.telvovio.example")]
    [ToolboxItem(false)]
    public class E250j : BaseIszrWebService, IszrRuianCtiPrvekOrp2Binding
    {
        [WebMethod]
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public RuianCtiPrvekOrp2ResponseType IszrRuianCtiPrvekOrp2(RuianCtiPrvekOrp2Type parametry)
        {
            // Same pattern.
            return InvokeIszrWebMethod(Wrap(parametry), delegate (GUserProcess userProcess) { return new GIszrRuianCtiPrvekOrp2(userProcess); }, delegate (GIszrRuianCtiPrvekOrp2 client) { return client.IszrRuianCtiPrvekOrp2(parametry); }, 24700104);
        }

        public E250j() { }
    }

    /// <summary>
    /// Metoda slouží ke čtení základních atributů prvku parcely</summary>
    [WebServiceAttribute(Namespace = "http://www.telvovio.example")]
    [ToolboxItem(false)]
    public class E250k : BaseIszrWebService, IszrRuianCtiPrvekParcela2Binding
    {
        /// <summary>
        /// Nothing here checks parametry for null, so a request without a usable body element is
        /// handed on to Wrap and to the client as it arrived, and their handling of it is what the
        /// caller gets.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public RuianCtiPrvekParcela2ResponseType IszrRuianCtiPrvekParcela2(RuianCtiPrvekParcela2Type parametry)
        {
            // No try or catch surrounds this call, so an exception from Wrap, the base call or the
            // client leaves the method unhandled unless InvokeIszrWebMethod deals with it first,
            // and ASP.NET then reports it to the caller as a SOAP fault.
            return InvokeIszrWebMethod(Wrap(parametry), delegate (GUserProcess userProcess) { return new GIszrRuianCtiPrvekParcela2(userProcess); }, delegate (GIszrRuianCtiPrvekParcela2 client) { return client.IszrRuianCtiPrvekParcela2(parametry); }, 24700104);
        }

        public E250k() { }
    }

    /// <summary>
    /// Metoda slouží ke čtení základních atributů prvku POU</summary>
    [WebServiceAttribute(Namespace = "http://www.telvovio.example")]
    [ToolboxItem(false)]
    public class E250l : BaseIszrWebService, IszrRuianCtiPrvekPou2Binding
    {
        /// <summary>
        /// All classes here declare the same service Namespace, so their WSDL descriptions share
        /// one target namespace, while each class keeps its own endpoint.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public RuianCtiPrvekPou2ResponseType IszrRuianCtiPrvekPou2(RuianCtiPrvekPou2Type parametry)
        {
            return InvokeIszrWebMethod(Wrap(parametry), delegate (GUserProcess userProcess) { return new GIszrRuianCtiPrvekPou2(userProcess); }, delegate (GIszrRuianCtiPrvekPou2 client) { return client.IszrRuianCtiPrvekPou2(parametry); }, 24700104);
        }

        public E250l() { }
    }

    /// <summary>
    /// Metoda slouží ke čtení základních atributů prvku regionu soudržnosti</summary>
    [WebServiceAttribute(Namespace = "http://www.telvovio.example")]
    [ToolboxItem(false)]
    public class E250m : BaseIszrWebService, IszrRuianCtiPrvekRegionSoudrznosti2Binding
    {
        [WebMethod]
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public RuianCtiPrvekRegionSoudrznosti2ResponseType IszrRuianCtiPrvekRegionSoudrznosti2(RuianCtiPrvekRegionSoudrznosti2Type parametry)
        {
            // Both anonymous methods are created afresh on every request and capture the local
            // parametry, so concurrent requests to this service never see each other's request
            // objects through them.
            return InvokeIszrWebMethod(Wrap(parametry), delegate (GUserProcess userProcess) { return new GIszrRuianCtiPrvekRegionSoudrznosti2(userProcess); }, delegate (GIszrRuianCtiPrvekRegionSoudrznosti2 client) { return client.IszrRuianCtiPrvekRegionSoudrznosti2(parametry); }, 24700104);
        }

        public E250m() { }
    }

    /// <summary>
    /// Metoda slouží ke čtení základních atributů prvku správního obvodu</summary>
    [WebServiceAttribute(Namespace = "http://www.telvovio.example")]
    [ToolboxItem(false)]
    public class E250n : BaseIszrWebService, IszrRuianCtiPrvekSpravniObvod2Binding
    {
        [WebMethod]
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public RuianCtiPrvekSpravniObvod2ResponseType IszrRuianCtiPrvekSpravniObvod2(RuianCtiPrvekSpravniObvod2Type parametry)
        {
            return InvokeIszrWebMethod(Wrap(parametry), delegate (GUserProcess userProcess) { return new GIszrRuianCtiPrvekSpravniObvod2(userProcess); }, delegate (GIszrRuianCtiPrvekSpravniObvod2 client) { return client.IszrRuianCtiPrvekSpravniObvod2(parametry); }, 24700104);
        }

        public E250n() { }
    }

    /// <summary>
    /// Metoda slouží ke čtení základních atributů prvku státu</summary>
    [WebServiceAttribute(Namespace = "http://www.telvovio.example")]
    [ToolboxItem(false)]
    public class E250o : BaseIszrWebService, IszrRuianCtiPrvekStat2Binding
    {
        /// <summary>
        /// Like its neighbours, this class is marked ToolboxItem(false) so the designer toolbox
        /// does not list it, which has no effect on how the service handles SOAP calls.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public RuianCtiPrvekStat2ResponseType IszrRuianCtiPrvekStat2(RuianCtiPrvekStat2Type parametry)
        {
            return InvokeIszrWebMethod(Wrap(parametry), delegate (GUserProcess userProcess) { return new GIszrRuianCtiPrvekStat2(userProcess); }, delegate (GIszrRuianCtiPrvekStat2 client) { return client.IszrRuianCtiPrvekStat2(parametry); }, 24700104);
        }

        public E250o() { }
    }

    /// <summary>
    /// Metoda slouží ke čtení základních atributů prvku Stavebního objektu</summary>
    [WebServiceAttribute(Namespace = "http://www.telvovio.example")]
    [ToolboxItem(false)]
    public class E250p : BaseIszrWebService, IszrRuianCtiPrvekStavebniObjekt2Binding
    {
        /// <summary>
        /// Only the type names differ from the other classes, so a change to the forwarding made
        /// here has to be repeated in every class of both files to keep them alike.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public RuianCtiPrvekStavebniObjekt2ResponseType IszrRuianCtiPrvekStavebniObjekt2(RuianCtiPrvekStavebniObjekt2Type parametry)
        {
            // Same pattern.
            return InvokeIszrWebMethod(Wrap(parametry), delegate (GUserProcess userProcess) { return new GIszrRuianCtiPrvekStavebniObjekt2(userProcess); }, delegate (GIszrRuianCtiPrvekStavebniObjekt2 client) { return client.IszrRuianCtiPrvekStavebniObjekt2(parametry); }, 24700104);
        }

        public E250p() { }
    }

    /// <summary>
    /// Metoda slouží ke čtení základních atributů prvku ulice</summary>
    [WebServiceAttribute(Namespace = "http://www.telvovio.example")]
    [ToolboxItem(false)]
    public class E250q : BaseIszrWebService, IszrRuianCtiPrvekUlice2Binding
    {
        [WebMethod]
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public RuianCtiPrvekUlice2ResponseType IszrRuianCtiPrvekUlice2(RuianCtiPrvekUlice2Type parametry)
        {
            return InvokeIszrWebMethod(Wrap(parametry), delegate (GUserProcess userProcess) { return new GIszrRuianCtiPrvekUlice2(userProcess); }, delegate (GIszrRuianCtiPrvekUlice2 client) { return client.IszrRuianCtiPrvekUlice2(parametry); }, 24700104);
        }

        public E250q() { }
    }

    /// <summary>
    /// Metoda slouží ke čtení základních atributů prvku VÚSC</summary>
    [WebServiceAttribute(Namespace = "http://www.telvovio.example")]
    [ToolboxItem(false)]
    public class E250r : BaseIszrWebService, IszrRuianCtiPrvekVusc2Binding
    {
        [WebMethod]
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public RuianCtiPrvekVusc2ResponseType IszrRuianCtiPrvekVusc2(RuianCtiPrvekVusc2Type parametry)
        {
            return InvokeIszrWebMethod(Wrap(parametry), delegate (GUserProcess userProcess) { return new GIszrRuianCtiPrvekVusc2(userProcess); }, delegate (GIszrRuianCtiPrvekVusc2 client) { return client.IszrRuianCtiPrvekVusc2(parametry); }, 24700104);
        }

        public E250r() { }
    }

    /// <summary>
    /// Metoda slouží ke čtení základních atributů prvku ZSJ</summary>
    [WebServiceAttribute(Namespace = "http://www.telvovio.example")]
    [ToolboxItem(false)]
    public class E250s : BaseIszrWebService, IszrRuianCtiPrvekZsj2Binding
    {
        /// <summary>
        /// The ZSJ read takes no extra step before forwarding; its response is exactly what
        /// InvokeIszrWebMethod hands back for this call.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public RuianCtiPrvekZsj2ResponseType IszrRuianCtiPrvekZsj2(RuianCtiPrvekZsj2Type parametry)
        {
            return InvokeIszrWebMethod(Wrap(parametry), delegate (GUserProcess userProcess) { return new GIszrRuianCtiPrvekZsj2(userProcess); }, delegate (GIszrRuianCtiPrvekZsj2 client) { return client.IszrRuianCtiPrvekZsj2(parametry); }, 24700104);
        }

        public E250s() { }
    }

    /// <summary>
    /// Metoda slouží ke čtení základních atributů prvku volebního okrsku</summary>
    [WebServiceAttribute(Namespace = "http://www.telvovio.example")]
    [ToolboxItem(false)]
    public class E250t : BaseIszrWebService, IszrRuianCtiPrvekVolebniOkrsek2Binding
    {
        [WebMethod]
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public RuianCtiPrvekVolebniOkrsek2ResponseType IszrRuianCtiPrvekVolebniOkrsek2(RuianCtiPrvekVolebniOkrsek2Type parametry)
        {
            return InvokeIszrWebMethod(Wrap(parametry), delegate (GUserProcess userProcess) { return new GIszrRuianCtiPrvekVolebniOkrsek2(userProcess); }, delegate (GIszrRuianCtiPrvekVolebniOkrsek2 client) { return client.IszrRuianCtiPrvekVolebniOkrsek2(parametry); }, 24700104);
        }

        /// <summary>
        /// Like every constructor here, this empty body implicitly calls the parameterless
        /// constructor of BaseIszrWebService before any request is served.
        /// </summary>
        public E250t() { }
    }
}
