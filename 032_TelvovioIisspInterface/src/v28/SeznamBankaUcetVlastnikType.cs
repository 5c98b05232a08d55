using System.Xml.Serialization;

namespace Telvovio.Iissp.Interface.v28
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mfcr:iissp:schemas:Risre:v1")]
    public partial class SeznamBankaUcetVlastnikType {
        
        /// <remarks/>
        public MistoFinancniType MistoFinancni;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Polozka")]
        public DavkaSeznamPolozkaBankaUcetVlastnikType[] Polozka;
    }
}
