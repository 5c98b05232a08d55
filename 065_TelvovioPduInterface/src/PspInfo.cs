/*
 * XML-serializable model of the package's info.xml, read and written with XmlSerializer: psp_info
 * maps to the root element "info" with no namespace, and infoItemlist is its nested item list.
 * Each optional value type (created, size, ITEMTOTAL) has a matching *Specified flag.
 * XmlSerializer writes the value only when that flag is true, and sets the flag to true when it
 * reads the value.
 */
namespace Telvovio.Pdu.Interface
{
    /// <summary>
    /// info.xml PSP balicku: datum vytvoreni, identifikator, tvurce, velikost a seznam souboru
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("info", Namespace="", IsNullable=false)]
    public class psp_info {
        
        private System.DateTime createdField;
        
        /// <summary>
        /// Defaults to false, so a psp_info built in code omits created on write until this flag is
        /// set, even if created has a value.
        /// </summary>
        private bool createdFieldSpecified;
        
        private string packageidField;
        
        private string creatorField;
        
        private uint sizeField;
        
        /// <summary>
        /// Same rule as createdFieldSpecified: size is written only while this flag is true.
        /// </summary>
        private bool sizeFieldSpecified;
        
        /// <summary>
        /// When null, no itemlist element is written; when reading, it stays null if the element is
        /// absent.
        /// </summary>
        private infoItemlist itemlistField;
        
        public System.DateTime created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createdSpecified {
            get {
                return this.createdFieldSpecified;
            }
            set {
                this.createdFieldSpecified = value;
            }
        }
        
        public string packageid {
            get {
                return this.packageidField;
            }
            set {
                this.packageidField = value;
            }
        }
        
        public string creator {
            get {
                return this.creatorField;
            }
            set {
                this.creatorField = value;
            }
        }
        
        public uint size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sizeSpecified {
            get {
                return this.sizeFieldSpecified;
            }
            set {
                this.sizeFieldSpecified = value;
            }
        }
        
        public infoItemlist itemlist {
            get {
                return this.itemlistField;
            }
            set {
                this.itemlistField = value;
            }
        }
    }
    
    /// <summary>
    /// seznam souboru balicku v info.xml
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class infoItemlist {
        
        private string[] itemField;
        
        /// <summary>
        /// Serialized as an attribute of itemlist and kept apart from the item array. Nothing here
        /// derives it from item.Length, so the two can disagree. It is a ushort, so values above
        /// 65535 cannot be held.
        /// </summary>
        private ushort iTEMTOTALField;
        
        private bool iTEMTOTALFieldSpecified;
        
        /// <summary>
        /// Each string becomes its own "item" element directly under itemlist, with no wrapping
        /// array element. A null array writes no item elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("item")]
        public string[] item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort ITEMTOTAL {
            get {
                return this.iTEMTOTALField;
            }
            set {
                this.iTEMTOTALField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ITEMTOTALSpecified {
            get {
                return this.iTEMTOTALFieldSpecified;
            }
            set {
                this.iTEMTOTALFieldSpecified = value;
            }
        }
    }
}
