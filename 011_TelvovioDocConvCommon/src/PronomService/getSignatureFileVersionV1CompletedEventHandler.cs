using System.Xml.Serialization;
namespace Telvovio.DocConv.Common.PronomService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void getSignatureFileVersionV1CompletedEventHandler(object sender, getSignatureFileVersionV1CompletedEventArgs e);
}
