namespace Telvovio.Isoss.Interface.XsdTypy
{
    [System.Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(JazykCizUrovenType1))]
    [System.Xml.Serialization.XmlInclude(typeof(JazykCiziIdType1))]
    [System.Xml.Serialization.XmlInclude(typeof(ZkouskaJazykovaUrovenType1))]
    [System.Xml.Serialization.XmlInclude(typeof(ZkouskaJazykovaIdType1))]
    [System.Xml.Serialization.XmlInclude(typeof(ProcesIdType))]
    [System.Xml.Serialization.XmlInclude(typeof(PomerPracovniCinnostKodType))]
    [System.Xml.Serialization.XmlInclude(typeof(PomerDruhType))]
    [System.Xml.Serialization.XmlInclude(typeof(UtajeniStupenType))]
    [System.Xml.Serialization.XmlInclude(typeof(PrukazSluzebniCisloPozadavekGenerovaniDuvodPopisType))]
    [System.Xml.Serialization.XmlInclude(typeof(PrukazSluzebniCisloPozadavekGenerovaniDuvodKodType))]
    [System.Xml.Serialization.XmlInclude(typeof(UrovenOrganizacniType))]
    [System.Xml.Serialization.XmlInclude(typeof(ObecKodType))]
    [System.Xml.Serialization.XmlInclude(typeof(RegionType))]
    [System.Xml.Serialization.XmlInclude(typeof(InformaceZdrojExterniOdkazType))]
    [System.Xml.Serialization.XmlInclude(typeof(RizeniVyberoveZruseniDuvodType))]
    [System.Xml.Serialization.XmlInclude(typeof(PredstavenyPredpokladSpecialniType))]
    [System.Xml.Serialization.XmlInclude(typeof(PredstavenyOznaceniSluzebniType))]
    [System.Xml.Serialization.XmlInclude(typeof(ZadostPodaniPoznamkaType))]
    [System.Xml.Serialization.XmlInclude(typeof(ZadostPodaniUdajJinyType))]
    [System.Xml.Serialization.XmlInclude(typeof(ZadostPodaniEmailKontaktniType))]
    [System.Xml.Serialization.XmlInclude(typeof(ZadostPodaniCisloTelefonniKontaktniType))]
    [System.Xml.Serialization.XmlInclude(typeof(ZadostPodaniOsobaKontaktniType))]
    [System.Xml.Serialization.XmlInclude(typeof(ZadostPodaniPrilohaNazevType))]
    [System.Xml.Serialization.XmlInclude(typeof(PodatelnaType))]
    [System.Xml.Serialization.XmlInclude(typeof(MistoAdresaObecType))]
    [System.Xml.Serialization.XmlInclude(typeof(MistoAdresaPscType))]
    [System.Xml.Serialization.XmlInclude(typeof(MistoAdresaUliceType))]
    [System.Xml.Serialization.XmlInclude(typeof(MistoAdresaNazevType))]
    [System.Xml.Serialization.XmlInclude(typeof(PozadavekOdbornyJinyType))]
    [System.Xml.Serialization.XmlInclude(typeof(VzdelaniZamereniOdborneType))]
    [System.Xml.Serialization.XmlInclude(typeof(JazykCizUrovenType))]
    [System.Xml.Serialization.XmlInclude(typeof(JazykCiziIdType))]
    [System.Xml.Serialization.XmlInclude(typeof(ZkouskaJazykovaUrovenType))]
    [System.Xml.Serialization.XmlInclude(typeof(ZkouskaJazykovaIdType))]
    [System.Xml.Serialization.XmlInclude(typeof(InformaceUtajovaneZpusobilostType))]
    [System.Xml.Serialization.XmlInclude(typeof(ZpusobilostZdravotniSpecifikaceType))]
    [System.Xml.Serialization.XmlInclude(typeof(ZpusobilostZdravotniType))]
    [System.Xml.Serialization.XmlInclude(typeof(VzdelaniStanoveneType))]
    [System.Xml.Serialization.XmlInclude(typeof(ObecZahraniciType))]
    [System.Xml.Serialization.XmlInclude(typeof(PusobisteSluzebniObecType))]
    [System.Xml.Serialization.XmlInclude(typeof(PusobisteSluzebniRegionType))]
    [System.Xml.Serialization.XmlInclude(typeof(StatType))]
    [System.Xml.Serialization.XmlInclude(typeof(ZkratkaType))]
    [System.Xml.Serialization.XmlInclude(typeof(Poznamka180Type))]
    [System.Xml.Serialization.XmlInclude(typeof(Poznamka79Type))]
    [System.Xml.Serialization.XmlInclude(typeof(ZmenaKlicDuvodType))]
    [System.Xml.Serialization.XmlInclude(typeof(ZmenaKlicDruhType))]
    [System.Xml.Serialization.XmlInclude(typeof(OpatreniTypType))]
    [System.Xml.Serialization.XmlInclude(typeof(StupenPlatovyType))]
    [System.Xml.Serialization.XmlInclude(typeof(TridaPlatovaType))]
    [System.Xml.Serialization.XmlInclude(typeof(CinnostPopisType))]
    [System.Xml.Serialization.XmlInclude(typeof(ZarazeniOrganizacniDetailType))]
    [System.Xml.Serialization.XmlInclude(typeof(MistoSluzebniNazevType))]
    [System.Xml.Serialization.XmlInclude(typeof(TrvaniDoTextType))]
    [System.Xml.Serialization.XmlInclude(typeof(PomerTypType))]
    [System.Xml.Serialization.XmlInclude(typeof(OznaceniZastupceType))]
    [System.Xml.Serialization.XmlInclude(typeof(OznaceniPredstavenyType))]
    [System.Xml.Serialization.XmlInclude(typeof(OznaceniSluzebniType))]
    [System.Xml.Serialization.XmlInclude(typeof(PrukazSluzebniCisloType))]
    [System.Xml.Serialization.XmlInclude(typeof(NarozeniMistoType))]
    [System.Xml.Serialization.XmlInclude(typeof(TitulType))]
    [System.Xml.Serialization.XmlInclude(typeof(PrijmeniType))]
    [System.Xml.Serialization.XmlInclude(typeof(JmenoType))]
    [System.Xml.Serialization.XmlInclude(typeof(OsloveniType))]
    [System.Xml.Serialization.XmlInclude(typeof(CisloOrientacniType))]
    [System.Xml.Serialization.XmlInclude(typeof(CisloPopisneType))]
    [System.Xml.Serialization.XmlInclude(typeof(UliceType))]
    [System.Xml.Serialization.XmlInclude(typeof(ObecType))]
    [System.Xml.Serialization.XmlInclude(typeof(TotoznostDokladCisloType))]
    [System.Xml.Serialization.XmlInclude(typeof(TotoznostDokladDruhType))]
    [System.Xml.Serialization.XmlInclude(typeof(PopisJazykKodType))]
    [System.Xml.Serialization.XmlInclude(typeof(ExportPokynType))]
    [System.Xml.Serialization.XmlInclude(typeof(ExportTypType))]
    [System.Xml.Serialization.XmlInclude(typeof(ZdrojDatType))]
    [System.Xml.Serialization.XmlInclude(typeof(SchvalovaniFazeType))]
    [System.Xml.Serialization.XmlInclude(typeof(HlaseniTypType))]
    [System.Xml.Serialization.XmlInclude(typeof(HlaseniTextType))]
    [System.Xml.Serialization.XmlInclude(typeof(HlaseniIdType))]
    [System.Xml.Serialization.XmlInclude(typeof(DSIdType))]
    [System.Xml.Serialization.XmlInclude(typeof(JmenoPrijmeniType))]
    [System.Xml.Serialization.XmlInclude(typeof(SmlouvaPopisType))]
    [System.Xml.Serialization.XmlInclude(typeof(DokumentPopisType))]
    [System.Xml.Serialization.XmlInclude(typeof(MernaJednotkaNazevType))]
    [System.Xml.Serialization.XmlInclude(typeof(DokumentObsahTextType))]
    [System.Xml.Serialization.XmlInclude(typeof(DokumentNazevType))]
    [System.Xml.Serialization.XmlInclude(typeof(RokType))]
    [System.Xml.Serialization.XmlInclude(typeof(ObdobiSledovaneDobaType))]
    [System.Xml.Serialization.XmlInclude(typeof(DatumMezinarodniType))]
    [System.Xml.Serialization.XmlInclude(typeof(DatumNarodniType))]
    [System.Xml.Serialization.XmlInclude(typeof(PravniPredpisCitaceType))]
    [System.Xml.Serialization.XmlInclude(typeof(MenaType))]
    [System.Xml.Serialization.XmlInclude(typeof(NazevType))]
    [System.Xml.Serialization.XmlInclude(typeof(SmlouvaNazevType))]
    [System.Xml.Serialization.XmlInclude(typeof(BankaNazevType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public partial class TextType
    {
        
        private jazykType jazykKodField;
        
        private bool jazykKodFieldSpecified;
        
        private string objektIDField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public jazykType jazykKod
        {
            get
            {
                return this.jazykKodField;
            }
            set
            {
                this.jazykKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jazykKodSpecified
        {
            get
            {
                return this.jazykKodFieldSpecified;
            }
            set
            {
                this.jazykKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string objektID
        {
            get
            {
                return this.objektIDField;
            }
            set
            {
                this.objektIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get
            {
                return this.anyAttrField;
            }
            set
            {
                this.anyAttrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="JazykCizUrovenType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    public partial class JazykCizUrovenType1 : TextType
    {
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="JazykCiziIdType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    public partial class JazykCiziIdType1 : TextType
    {
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ZkouskaJazykovaUrovenType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    public partial class ZkouskaJazykovaUrovenType1 : TextType
    {
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ZkouskaJazykovaIdType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    public partial class ZkouskaJazykovaIdType1 : TextType
    {
    }
}
