namespace Telvovio.Iszr.Interface {
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HraniceZsjVytvoreniExtNZType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:CsuExtTypy:v1")]
    public abstract class HraniceZsjExtNZType : AbstractFeatureType {
        
        private long hraniceIdField;

        private int zsjKod1Field;

        private int zsjKod2Field;

        private bool zsjKod2FieldSpecified;

        private long hraniceKatastralnihoUzemiIdField;

        private bool hraniceKatastralnihoUzemiIdFieldSpecified;

        private CurvePropertyType geometrieField;

        public long HraniceId {
            get {
                return this.hraniceIdField;
            }
            set {
                this.hraniceIdField = value;
            }
        }
        
        public int ZsjKod1 {
            get {
                return this.zsjKod1Field;
            }
            set {
                this.zsjKod1Field = value;
            }
        }
        
        public int ZsjKod2 {
            get {
                return this.zsjKod2Field;
            }
            set {
                this.zsjKod2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZsjKod2Specified {
            get {
                return this.zsjKod2FieldSpecified;
            }
            set {
                this.zsjKod2FieldSpecified = value;
            }
        }
        
        public long HraniceKatastralnihoUzemiId {
            get {
                return this.hraniceKatastralnihoUzemiIdField;
            }
            set {
                this.hraniceKatastralnihoUzemiIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HraniceKatastralnihoUzemiIdSpecified {
            get {
                return this.hraniceKatastralnihoUzemiIdFieldSpecified;
            }
            set {
                this.hraniceKatastralnihoUzemiIdFieldSpecified = value;
            }
        }
        
        public CurvePropertyType Geometrie {
            get {
                return this.geometrieField;
            }
            set {
                this.geometrieField = value;
            }
        }
    }
}
