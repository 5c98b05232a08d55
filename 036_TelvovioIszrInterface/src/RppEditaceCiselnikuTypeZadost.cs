using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:cz:isvs:iszr:schemas:IszrRppEditaceCiselniku:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RppEditaceCiselnikuTypeZadost
    {

        private RppEditaceCiselnikuDataType rppEditaceCiselnikuDataField;

        public RppEditaceCiselnikuDataType RppEditaceCiselnikuData
        {
            get
            {
                return this.rppEditaceCiselnikuDataField;
            }
            set
            {
                this.rppEditaceCiselnikuDataField = value;
            }
        }
    }
}
