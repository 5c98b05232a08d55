namespace Telvovio.Support.ExtData.Eklep
{
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public delegate void getCatalogueCancelationsFromCompletedEventHandler(object sender, getCatalogueCancelationsFromCompletedEventArgs e);
}
