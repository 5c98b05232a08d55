namespace Telvovio.Iszr.Interface
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppPoskytniMaticiOpravneniKOvmDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppPoskytniMaticiOpravneniKCinnostemDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppPoskytniMaticiNesprOpravneniDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppPoskytniMaticiSkupinOpravneniDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppPoskytniMaticiUdajuDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppPoskytniMaticiAisVykonavajiciDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppPoskytniKatalogSluzebDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisOpravneniKonzumace2DataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisOpravneniPoskytovani2DataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisSluzbuVs3DataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisAgendu7DataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisOpravneni3DataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisUdajAgendy2DataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisOvmSpuu4DataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisKategoriiOvmSpuu3DataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisAgendu6DataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisSeznamOvmSpuu2DataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisSeznamAisAgendaDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisUdajAgendyDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisOpravneniRidiciDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisSeznamOpravneniDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisSluzbuVs2DataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisSeznamUdajuAgendy2DataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisSeznamPusobnostiOvm3DataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisPusobnostOvm6DataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisOvmSpuu3DataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisOpravneni2DataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisKategoriiOvmSpuu2DataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppCtiZmenyUdajuAgendyDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppCtiZmenyAisAgendaDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppCtiZmenyOpravneniDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppCtiNeplatnaOpravneniDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppCtiOpravneniDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisPusobnostOvm5DataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisAgendu5DataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppCtiZmenySluzebVsDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisSeznamSluzebVsDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisSluzbuVsDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisSeznamUdajuAgendyDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisAgendu3DataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisUkonNaZadostDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisOvmSpuu2DataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisSeznamPusobnostiOvm2DataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisOpravneniPoskytovaniDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisOpravneniKonzumaceDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisSeznamZmenOpravneniDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppCtiEditoraOvmSpuuDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisSeznamOvmSpuuDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisSeznamKategoriiOvmSpuuDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisOvmSpuuDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisKategoriiOvmSpuuDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppCtiZmenyOvmSpuuDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisVyuzitiRocniDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppCtiEditoraDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisOpravneniDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisSlaDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisSeznamSlaDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisSluzbuDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisSeznamSluzebDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisPusobnostOvmDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisSeznamPusobnostiOvmDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisPravniPredpisDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisSeznamPravnichPredpisuDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisProcesniModelDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisSeznamProcesnichModeluDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisSeznamRozhodnutiDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisRozhodnutiDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisAgenduDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisSeznamAgendDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppCtiZmenyDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppVypisVyuzitiRefUdajuDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppRezaVypisVyuzitiOpravneniKZastupovaniDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppRezaVypisVedeneOpravneniKZastupovaniDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppRezaPoskytniZastupujiciDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppRezaPoskytniZastupovaneDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppRezaOverOpravneniKZastupovaniDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppRezaCtiZmenyOpravneniKZastupovaniDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppRezaCtiSeznamOpravneniKZastupovaniDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppRezaCtiOpravneniKZastupovaniDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppRezaCtiDetailOpravneniKZastupovaniDataResponseType))]
    public abstract partial class RppDotazyDataResponseAbstractType {
        
        private AplikacniStatusType1 aplikacniStatusField;
        
        /// <remarks/>
        public AplikacniStatusType1 AplikacniStatus {
            get {
                return this.aplikacniStatusField;
            }
            set {
                this.aplikacniStatusField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyDataInt2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppPoskytniMaticiOpravneniKOvmDataResponse", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyDataInt2:v1", IsNullable=false)]
    public partial class RppPoskytniMaticiOpravneniKOvmDataResponseType : RppDotazyDataResponseAbstractType {
        
        private MaticeOpravneniKOvmType[] seznamMaticeOpravneniKOvmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("MaticeOpravneniKOvm", IsNullable=false)]
        public MaticeOpravneniKOvmType[] SeznamMaticeOpravneniKOvm {
            get {
                return this.seznamMaticeOpravneniKOvmField;
            }
            set {
                this.seznamMaticeOpravneniKOvmField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class MaticeOpravneniKOvmType {
        
        private long idOsField;
        
        private long idCinnostiField;
        
        private string kodOsField;
        
        private long idSkupinyZrField;
        
        private bool idSkupinyZrFieldSpecified;
        
        private long idSkupinyAisField;
        
        private bool idSkupinyAisFieldSpecified;
        
        /// <remarks/>
        public long IdOs {
            get {
                return this.idOsField;
            }
            set {
                this.idOsField = value;
            }
        }
        
        /// <remarks/>
        public long IdCinnosti {
            get {
                return this.idCinnostiField;
            }
            set {
                this.idCinnostiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodOs {
            get {
                return this.kodOsField;
            }
            set {
                this.kodOsField = value;
            }
        }
        
        /// <remarks/>
        public long IdSkupinyZr {
            get {
                return this.idSkupinyZrField;
            }
            set {
                this.idSkupinyZrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdSkupinyZrSpecified {
            get {
                return this.idSkupinyZrFieldSpecified;
            }
            set {
                this.idSkupinyZrFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public long IdSkupinyAis {
            get {
                return this.idSkupinyAisField;
            }
            set {
                this.idSkupinyAisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdSkupinyAisSpecified {
            get {
                return this.idSkupinyAisFieldSpecified;
            }
            set {
                this.idSkupinyAisFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyDataInt2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppPoskytniMaticiOpravneniKCinnostemDataResponse", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyDataInt2:v1", IsNullable=false)]
    public partial class RppPoskytniMaticiOpravneniKCinnostemDataResponseType : RppDotazyDataResponseAbstractType {
        
        private MaticeOpravneniKCinnostiType[] seznamMaticeOpravneniKCinnostiField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("MaticeOpravneniKCinnosti", IsNullable=false)]
        public MaticeOpravneniKCinnostiType[] SeznamMaticeOpravneniKCinnosti {
            get {
                return this.seznamMaticeOpravneniKCinnostiField;
            }
            set {
                this.seznamMaticeOpravneniKCinnostiField = value;
            }
        }
    }
}
