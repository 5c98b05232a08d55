using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppEditaceData:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("RppRezaZpochybniOpravneniKZastupovaniData", Namespace = "urn:cz:isvs:rpp:schemas:RppEditaceData:v1", IsNullable = false)]
    public partial class RppRezaZpochybniOpravneniKZastupovaniDataType
    {

        private string kodOpravneniField;

        private ZpochybniOpravneniKZastupovaniType zpochybniOpravneniKZastupovaniField;

        public string KodOpravneni
        {
            get
            {
                return this.kodOpravneniField;
            }
            set
            {
                this.kodOpravneniField = value;
            }
        }

        public ZpochybniOpravneniKZastupovaniType ZpochybniOpravneniKZastupovani
        {
            get
            {
                return this.zpochybniOpravneniKZastupovaniField;
            }
            set
            {
                this.zpochybniOpravneniKZastupovaniField = value;
            }
        }
    }
}
