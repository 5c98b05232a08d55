namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IszrUlozMapaAifoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RrcCtiHromadneAifoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RrcCtiAifoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RosCtiAifo2Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RosCtiAifoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RobZrusSouhlasPoskytnutiType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RobZrusBlokaciType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RobVytvorBlokaciType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RobVypisSouhlasuPoskytnutiType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RobVymazObyvateleType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RobPoskytnutiJineOsobeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RobOverHromadneAifo2Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RobOverHromadneAifoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RobCtiHromadneAifo2Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RobCtiHromadneAifoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RobCtiEditoraType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RobCtiAifo2Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RobCtiAifoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrgZneplatniZifoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrgZkontrolujAifoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrgSpojZifoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrgRozdelZifoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrgRodokmenAifoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrgPrihlasAifoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrgPredchudciAifoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrgOdhlasAifoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrgKompromitujAifoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrgCtiNotifikaceAifoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EopCtiHromadneAifo2Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EopCtiHromadneAifoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EopCtiAifo2Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EopCtiAifoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IszrEidentitaPosliAifoInfoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IszrEidentitaCtiProstredkyAifoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EcdCtiHromadneAifo2Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EcdCtiHromadneAifoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EcdCtiAifo2Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EcdCtiAifoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AiseoCtiAifo2Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AiseoCtiAifoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AiscCtiAifo3Type1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AiscCtiAifo2Type1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AiscCtiAifoType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgendaMediaDataCtiAifoType))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrAbstract:v1")]
    public abstract partial class IszrZadostRAifoAbstractType : IszrZadostAbstractType {
        
        private MapaAifoType mapaAifoField;
        
        /// <remarks/>
        public MapaAifoType MapaAifo {
            get {
                return this.mapaAifoField;
            }
            set {
                this.mapaAifoField = value;
            }
        }
    }
}
