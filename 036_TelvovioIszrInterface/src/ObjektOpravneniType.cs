using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjektOpravneniStavType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppRezaTypy:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ObjektOpravneniType
    {

        private ObjektIdentifikatorType[] identifikatorObjektuSeznamField;

        private string kodObjektuField;

        [System.Xml.Serialization.XmlArrayItemAttribute("IdentifikatorObjektu", IsNullable = false)]
        public ObjektIdentifikatorType[] IdentifikatorObjektuSeznam
        {
            get
            {
                return this.identifikatorObjektuSeznamField;
            }
            set
            {
                this.identifikatorObjektuSeznamField = value;
            }
        }

        public string KodObjektu
        {
            get
            {
                return this.kodObjektuField;
            }
            set
            {
                this.kodObjektuField = value;
            }
        }
    }
}
