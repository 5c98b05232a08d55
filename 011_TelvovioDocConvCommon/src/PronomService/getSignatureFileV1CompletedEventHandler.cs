using System.Xml.Serialization;
namespace Telvovio.DocConv.Common.PronomService
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void getSignatureFileV1CompletedEventHandler(object sender, getSignatureFileV1CompletedEventArgs e);
}
