namespace Telvovio.Iszr.Interface
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisOpravneniKonzumace2ResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisOpravneniPoskytovani2ResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisSluzbuVs3ResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisAgendu7ResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisOpravneni3ResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisUdajAgendy2ResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisOvmSpuu4ResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisAgendu6ResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisSeznamOvmSpuu2ResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisSeznamAisAgendaResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisUdajAgendyResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisOpravneniRidiciResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisSeznamOpravneniResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisSluzbuVs2ResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisSeznamUdajuAgendy2ResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisSeznamPusobnostiOvm3ResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisPusobnostOvm6ResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisOvmSpuu3ResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisOpravneni2ResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisKategoriiOvmSpuu3ResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisKategoriiOvmSpuu2ResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncCtiZmenyUdajuAgendyResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncCtiZmenyAisAgendaResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncCtiZmenyOpravneniResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncCtiNeplatnaOpravneniResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncCtiOpravneniResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisPusobnostOvm5ResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisAgendu5ResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncCtiZmenySluzebVsResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisSeznamSluzebVsResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisSluzbuVsResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisSeznamUdajuAgendyResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisAgendu3ResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisUkonNaZadostResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisOvmSpuu2ResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisSeznamPusobnostiOvm2ResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisOpravneniPoskytovaniResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisOpravneniKonzumaceResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisSeznamZmenOpravneniResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncCtiEditoraOvmSpuuResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisSeznamOvmSpuuResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisSeznamKategoriiOvmSpuuResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisOvmSpuuResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisKategoriiOvmSpuuResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncCtiZmenyOvmSpuuResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisVyuzitiRocniResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncCtiEditoraResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisOpravneniResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisSlaResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisSeznamSlaResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisSluzbuResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisSeznamSluzebResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisPusobnostOvmResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisSeznamPusobnostiOvmResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisPravniPredpisResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisSeznamPravnichPredpisuResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisProcesniModelResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisSeznamProcesnichModeluResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisSeznamRozhodnutiResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisRozhodnutiResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisAgenduResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisSeznamAgendResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncCtiZmenyResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppSyncVypisVyuzitiRefUdajuResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppRezaSyncVypisVyuzitiOpravneniKZastupovaniResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppRezaSyncVypisVedeneOpravneniKZastupovaniResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppRezaSyncPoskytniZastupujiciResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppRezaSyncPoskytniZastupovaneResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppRezaSyncOverOpravneniKZastupovaniResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppRezaSyncCtiZmenyOpravneniKZastupovaniResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppRezaSyncCtiSeznamOpravneniKZastupovaniResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppRezaSyncCtiOpravneniKZastupovaniResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RppRezaSyncCtiDetailOpravneniKZastupovaniResponseType))]
    public abstract class RppDotazResponseAbstractType 
    {
        
        private KodRppSluzbyType kodSluzbyField;
        
        private OdpovedInfoType odpovedInfoField;
        
        private MapaAifoType mapaAifoField;
        
        private SeznamIdAdresType seznamIdAdresField;
        
        private SeznamIcoTypeIco[] seznamIcoField;
        
        private SeznamPrvkuTypeOdkazRuian[] seznamPrvkuField;
        
        private string verzeZadostiField;

        /// <remarks/>
        public KodRppSluzbyType KodSluzby
        {
            get
            {
                return this.kodSluzbyField;
            }
            set
            {
                this.kodSluzbyField = value;
            }
        }

        /// <remarks/>
        public OdpovedInfoType OdpovedInfo
        {
            get
            {
                return this.odpovedInfoField;
            }
            set
            {
                this.odpovedInfoField = value;
            }
        }

        /// <remarks/>
        public MapaAifoType MapaAifo
        {
            get
            {
                return this.mapaAifoField;
            }
            set
            {
                this.mapaAifoField = value;
            }
        }

        /// <remarks/>
        public SeznamIdAdresType SeznamIdAdres
        {
            get
            {
                return this.seznamIdAdresField;
            }
            set
            {
                this.seznamIdAdresField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Ico", Namespace="urn:cz:isvs:reg:schemas:RegTypy:v1", IsNullable=false)]
        public SeznamIcoTypeIco[] SeznamIco
        {
            get
            {
                return this.seznamIcoField;
            }
            set
            {
                this.seznamIcoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OdkazRuian", Namespace="urn:cz:isvs:reg:schemas:RegTypy:v1", IsNullable=false)]
        public SeznamPrvkuTypeOdkazRuian[] SeznamPrvku
        {
            get
            {
                return this.seznamPrvkuField;
            }
            set
            {
                this.seznamPrvkuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string verzeZadosti
        {
            get
            {
                return this.verzeZadostiField;
            }
            set
            {
                this.verzeZadostiField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppSyncVypisOpravneniKonzumace2Response", Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1", IsNullable=false)]
    public class RppSyncVypisOpravneniKonzumace2ResponseType : RppDotazResponseAbstractType
    {
        
        private RppSyncVypisOpravneniKonzumace2DataResponseType rppOdpovedField;

        /// <remarks/>
        public RppSyncVypisOpravneniKonzumace2DataResponseType RppOdpoved
        {
            get
            {
                return this.rppOdpovedField;
            }
            set
            {
                this.rppOdpovedField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppSyncVypisOpravneniPoskytovani2Response", Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1", IsNullable=false)]
    public class RppSyncVypisOpravneniPoskytovani2ResponseType : RppDotazResponseAbstractType
    {
        
        private RppSyncVypisOpravneniPoskytovani2DataResponseType rppOdpovedField;

        /// <remarks/>
        public RppSyncVypisOpravneniPoskytovani2DataResponseType RppOdpoved
        {
            get
            {
                return this.rppOdpovedField;
            }
            set
            {
                this.rppOdpovedField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppSyncVypisSluzbuVs3Response", Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1", IsNullable=false)]
    public class RppSyncVypisSluzbuVs3ResponseType : RppDotazResponseAbstractType
    {
        
        private RppSyncVypisSluzbuVs3DataResponseType rppOdpovedField;

        /// <remarks/>
        public RppSyncVypisSluzbuVs3DataResponseType RppOdpoved
        {
            get
            {
                return this.rppOdpovedField;
            }
            set
            {
                this.rppOdpovedField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppSyncVypisAgendu7Response", Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1", IsNullable=false)]
    public class RppSyncVypisAgendu7ResponseType : RppDotazResponseAbstractType
    {
        
        private RppSyncVypisAgendu7DataResponseType rppOdpovedField;

        /// <remarks/>
        public RppSyncVypisAgendu7DataResponseType RppOdpoved
        {
            get
            {
                return this.rppOdpovedField;
            }
            set
            {
                this.rppOdpovedField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppSyncVypisOpravneni3Response", Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1", IsNullable=false)]
    public class RppSyncVypisOpravneni3ResponseType : RppDotazResponseAbstractType
    {
        
        private RppSyncVypisOpravneni3DataResponseType rppOdpovedField;

        /// <remarks/>
        public RppSyncVypisOpravneni3DataResponseType RppOdpoved
        {
            get
            {
                return this.rppOdpovedField;
            }
            set
            {
                this.rppOdpovedField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppSyncVypisUdajAgendy2Response", Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1", IsNullable=false)]
    public class RppSyncVypisUdajAgendy2ResponseType : RppDotazResponseAbstractType
    {
        
        private RppSyncVypisUdajAgendy2DataResponseType rppOdpovedField;

        /// <remarks/>
        public RppSyncVypisUdajAgendy2DataResponseType RppOdpoved
        {
            get
            {
                return this.rppOdpovedField;
            }
            set
            {
                this.rppOdpovedField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppSyncVypisOvmSpuu4Response", Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1", IsNullable=false)]
    public class RppSyncVypisOvmSpuu4ResponseType : RppDotazResponseAbstractType
    {
        
        private RppSyncVypisOvmSpuu4DataResponseType rppOdpovedField;

        /// <remarks/>
        public RppSyncVypisOvmSpuu4DataResponseType RppOdpoved
        {
            get
            {
                return this.rppOdpovedField;
            }
            set
            {
                this.rppOdpovedField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppSyncVypisAgendu6Response", Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1", IsNullable=false)]
    public class RppSyncVypisAgendu6ResponseType : RppDotazResponseAbstractType
    {
        
        private RppSyncVypisAgendu6DataResponseType rppOdpovedField;

        /// <remarks/>
        public RppSyncVypisAgendu6DataResponseType RppOdpoved
        {
            get
            {
                return this.rppOdpovedField;
            }
            set
            {
                this.rppOdpovedField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppSyncVypisSeznamOvmSpuu2Response", Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1", IsNullable=false)]
    public class RppSyncVypisSeznamOvmSpuu2ResponseType : RppDotazResponseAbstractType
    {
        
        private RppSyncVypisSeznamOvmSpuu2DataResponseType rppOdpovedField;

        /// <remarks/>
        public RppSyncVypisSeznamOvmSpuu2DataResponseType RppOdpoved
        {
            get
            {
                return this.rppOdpovedField;
            }
            set
            {
                this.rppOdpovedField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppSyncVypisSeznamAisAgendaResponse", Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1", IsNullable=false)]
    public class RppSyncVypisSeznamAisAgendaResponseType : RppDotazResponseAbstractType
    {
        
        private RppSyncVypisSeznamAisAgendaDataResponseType rppOdpovedField;

        /// <remarks/>
        public RppSyncVypisSeznamAisAgendaDataResponseType RppOdpoved
        {
            get
            {
                return this.rppOdpovedField;
            }
            set
            {
                this.rppOdpovedField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppSyncVypisUdajAgendyResponse", Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1", IsNullable=false)]
    public class RppSyncVypisUdajAgendyResponseType : RppDotazResponseAbstractType
    {
        
        private RppSyncVypisUdajAgendyDataResponseType rppOdpovedField;

        /// <remarks/>
        public RppSyncVypisUdajAgendyDataResponseType RppOdpoved
        {
            get
            {
                return this.rppOdpovedField;
            }
            set
            {
                this.rppOdpovedField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppSyncVypisOpravneniRidiciResponse", Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1", IsNullable=false)]
    public class RppSyncVypisOpravneniRidiciResponseType : RppDotazResponseAbstractType
    {
        
        private RppSyncVypisOpravneniRidiciDataResponseType rppOdpovedField;

        /// <remarks/>
        public RppSyncVypisOpravneniRidiciDataResponseType RppOdpoved
        {
            get
            {
                return this.rppOdpovedField;
            }
            set
            {
                this.rppOdpovedField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppSyncVypisSeznamOpravneniResponse", Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1", IsNullable=false)]
    public class RppSyncVypisSeznamOpravneniResponseType : RppDotazResponseAbstractType
    {
        
        private RppSyncVypisSeznamOpravneniDataResponseType rppOdpovedField;

        /// <remarks/>
        public RppSyncVypisSeznamOpravneniDataResponseType RppOdpoved
        {
            get
            {
                return this.rppOdpovedField;
            }
            set
            {
                this.rppOdpovedField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppSyncVypisSluzbuVs2Response", Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1", IsNullable=false)]
    public class RppSyncVypisSluzbuVs2ResponseType : RppDotazResponseAbstractType
    {
        
        private RppSyncVypisSluzbuVs2DataResponseType rppOdpovedField;

        /// <remarks/>
        public RppSyncVypisSluzbuVs2DataResponseType RppOdpoved
        {
            get
            {
                return this.rppOdpovedField;
            }
            set
            {
                this.rppOdpovedField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppSyncVypisSeznamUdajuAgendy2Response", Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1", IsNullable=false)]
    public class RppSyncVypisSeznamUdajuAgendy2ResponseType : RppDotazResponseAbstractType
    {
        
        private RppSyncVypisSeznamUdajuAgendy2DataResponseType rppOdpovedField;

        /// <remarks/>
        public RppSyncVypisSeznamUdajuAgendy2DataResponseType RppOdpoved
        {
            get
            {
                return this.rppOdpovedField;
            }
            set
            {
                this.rppOdpovedField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppSyncVypisSeznamPusobnostiOvm3Response", Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1", IsNullable=false)]
    public class RppSyncVypisSeznamPusobnostiOvm3ResponseType : RppDotazResponseAbstractType
    {
        
        private RppSyncVypisSeznamPusobnostiOvm3DataResponseType rppOdpovedField;

        /// <remarks/>
        public RppSyncVypisSeznamPusobnostiOvm3DataResponseType RppOdpoved
        {
            get
            {
                return this.rppOdpovedField;
            }
            set
            {
                this.rppOdpovedField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppSyncVypisPusobnostOvm6Response", Namespace="urn:cz:isvs:rpp:schemas:RppDotazy:v1", IsNullable=false)]
    public class RppSyncVypisPusobnostOvm6ResponseType : RppDotazResponseAbstractType
    {
        
        private RppSyncVypisPusobnostOvm6DataResponseType rppOdpovedField;

        /// <remarks/>
        public RppSyncVypisPusobnostOvm6DataResponseType RppOdpoved
        {
            get
            {
                return this.rppOdpovedField;
            }
            set
            {
                this.rppOdpovedField = value;
            }
        }
    }
}
