using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:cz:isvs:iszr:schemas:IszrRppRezaCtiZmenyOpravneniKZastupovani:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RppRezaCtiZmenyOpravneniKZastupovaniTypeZadost
    {

        private RppRezaCtiZmenyOpravneniKZastupovaniDataType rppRezaCtiZmenyOpravneniKZastupovaniDataField;

        public RppRezaCtiZmenyOpravneniKZastupovaniDataType RppRezaCtiZmenyOpravneniKZastupovaniData
        {
            get
            {
                return this.rppRezaCtiZmenyOpravneniKZastupovaniDataField;
            }
            set
            {
                this.rppRezaCtiZmenyOpravneniKZastupovaniDataField = value;
            }
        }
    }
}
