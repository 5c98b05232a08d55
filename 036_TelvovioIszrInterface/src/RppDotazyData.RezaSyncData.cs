namespace Telvovio.Iszr.Interface
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1")]
    public class RppRezaSyncCtiZmenyOpravneniKZastupovaniDataResponseType : RppDotazDataResponseAbstractType
    {
        
        private RppRezaCtiZmenyOpravneniKZastupovaniDataResponseType rppRezaCtiZmenyOpravneniKZastupovaniDataResponseField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
        public RppRezaCtiZmenyOpravneniKZastupovaniDataResponseType RppRezaCtiZmenyOpravneniKZastupovaniDataResponse
        {
            get
            {
                return this.rppRezaCtiZmenyOpravneniKZastupovaniDataResponseField;
            }
            set
            {
                this.rppRezaCtiZmenyOpravneniKZastupovaniDataResponseField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1")]
    public class RppRezaSyncCtiSeznamOpravneniKZastupovaniDataResponseType : RppDotazDataResponseAbstractType
    {
        
        private RppRezaCtiSeznamOpravneniKZastupovaniDataResponseType rppRezaCtiSeznamOpravneniKZastupovaniDataResponseField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
        public RppRezaCtiSeznamOpravneniKZastupovaniDataResponseType RppRezaCtiSeznamOpravneniKZastupovaniDataResponse
        {
            get
            {
                return this.rppRezaCtiSeznamOpravneniKZastupovaniDataResponseField;
            }
            set
            {
                this.rppRezaCtiSeznamOpravneniKZastupovaniDataResponseField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1")]
    public class RppRezaSyncCtiOpravneniKZastupovaniDataResponseType : RppDotazDataResponseAbstractType
    {
        
        private RppRezaCtiOpravneniKZastupovaniDataResponseType rppRezaCtiOpravneniKZastupovaniDataResponseField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
        public RppRezaCtiOpravneniKZastupovaniDataResponseType RppRezaCtiOpravneniKZastupovaniDataResponse
        {
            get
            {
                return this.rppRezaCtiOpravneniKZastupovaniDataResponseField;
            }
            set
            {
                this.rppRezaCtiOpravneniKZastupovaniDataResponseField = value;
            }
        }
    }
}
