using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:iszr:schemas:IszrRppRezaUkonciOpravneniKZastupovani:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("RppRezaUkonciOpravneniKZastupovani", Namespace = "urn:cz:isvs:iszr:schemas:IszrRppRezaUkonciOpravneniKZastupovani:v1", IsNullable = false)]
    public partial class RppRezaUkonciOpravneniKZastupovaniType : IszrZadostAbstractType
    {

        private RppRezaUkonciOpravneniKZastupovaniTypeZadost zadostField;

        public RppRezaUkonciOpravneniKZastupovaniTypeZadost Zadost
        {
            get
            {
                return this.zadostField;
            }
            set
            {
                this.zadostField = value;
            }
        }
    }
}
