using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

// 
// Tento zdrojový kód byl automaticky vygenerován pomocí Microsoft.VSDesigner, verze 4.8.3928.0.
// 
#pragma warning disable 1591

namespace Telvovio.Tools.CRS {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class UdajeRDS {
        
        private EvidencePlatceRDS[] evidenceField;
        
        private AdresaRDS[] adresyField;
        
        private PovoleniRDS[] povoleniField;
        
        /// <remarks/>
        public EvidencePlatceRDS[] Evidence {
            get {
                return this.evidenceField;
            }
            set {
                this.evidenceField = value;
            }
        }
        
        /// <remarks/>
        public AdresaRDS[] Adresy {
            get {
                return this.adresyField;
            }
            set {
                this.adresyField = value;
            }
        }
        
        /// <remarks/>
        public PovoleniRDS[] Povoleni {
            get {
                return this.povoleniField;
            }
            set {
                this.povoleniField = value;
            }
        }
    }
}

#pragma warning restore 1591
