#pragma warning disable 1591

namespace Telvovio.Ehpn.DzdpnWsdl.CsszVrep
{
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public delegate void ZavolejVrepSubmitCompletedEventHandler(object sender, ZavolejVrepSubmitCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public delegate void ZavolejVrepPollCompletedEventHandler(object sender, ZavolejVrepPollCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public delegate void ZavolejZpPortalSubmitCompletedEventHandler(object sender, ZavolejZpPortalSubmitCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public delegate void ZavolejVrepDzdpnSubmitCompletedEventHandler(object sender, ZavolejVrepDzdpnSubmitCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public delegate void ZavolejVrepDzdpnPollCompletedEventHandler(object sender, ZavolejVrepDzdpnPollCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public delegate void ZavolejVrepDznpSubmitCompletedEventHandler(object sender, ZavolejVrepDznpSubmitCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public delegate void ZavolejVrepDznpPollCompletedEventHandler(object sender, ZavolejVrepDznpPollCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public delegate void ZavolejAdisPortalSubmitCompletedEventHandler(object sender, ZavolejAdisPortalSubmitCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public delegate void ZavolejAdisPortalStavPodaniCompletedEventHandler(object sender, ZavolejAdisPortalStavPodaniCompletedEventArgs e);
}
#pragma warning restore 1591
