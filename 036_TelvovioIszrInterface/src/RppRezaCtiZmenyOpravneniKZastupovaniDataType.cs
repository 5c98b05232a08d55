using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("RppRezaCtiZmenyOpravneniKZastupovaniData", Namespace = "urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable = false)]
    public partial class RppRezaCtiZmenyOpravneniKZastupovaniDataType
    {

        private long zmenaIdField;

        private bool zmenaIdFieldSpecified;

        private string kodAgendyField;

        private System.DateTime zmenaDatumCasField;

        private bool zmenaDatumCasFieldSpecified;

        private bool vcetneImplicitnichField;

        private bool vcetneImplicitnichFieldSpecified;

        public long ZmenaId
        {
            get
            {
                return this.zmenaIdField;
            }
            set
            {
                this.zmenaIdField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZmenaIdSpecified
        {
            get
            {
                return this.zmenaIdFieldSpecified;
            }
            set
            {
                this.zmenaIdFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "NMTOKEN")]
        public string KodAgendy
        {
            get
            {
                return this.kodAgendyField;
            }
            set
            {
                this.kodAgendyField = value;
            }
        }

        public System.DateTime ZmenaDatumCas
        {
            get
            {
                return this.zmenaDatumCasField;
            }
            set
            {
                this.zmenaDatumCasField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZmenaDatumCasSpecified
        {
            get
            {
                return this.zmenaDatumCasFieldSpecified;
            }
            set
            {
                this.zmenaDatumCasFieldSpecified = value;
            }
        }

        public bool VcetneImplicitnich
        {
            get
            {
                return this.vcetneImplicitnichField;
            }
            set
            {
                this.vcetneImplicitnichField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VcetneImplicitnichSpecified
        {
            get
            {
                return this.vcetneImplicitnichFieldSpecified;
            }
            set
            {
                this.vcetneImplicitnichFieldSpecified = value;
            }
        }
    }
}
