// Data contracts of the signature service (CEP) that IServiceBus names as known types of CallService. The
// service reference that generated them is not in the code: the contract namespace is the one the code
// shows for this provider's types (ItemChoiceType, ValidatePNGReq); members only where the code uses them.
namespace Telvovio.Psr.Interface.UPVSRefCepService {
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Autorizacia", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class Autorizacia {
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class PodpisovyCertifikatType {
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Autorizacia2", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class Autorizacia2 {
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class CertifikatCasovejPeciatkyType {
        }
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class PodpisaneDatoveObjektyAsicXadesType {
        }
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class PodpisaneDatoveObjektyCadesType {
        }
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class PodpisaneDatoveObjektyPadesType {
        }
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class PodpisaneDatoveObjektyXadesType {
        }
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class PodpisovyCertifikatType {
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CanonicalizeReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class CanonicalizeReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CanonicalizeRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class CanonicalizeRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ConformanceLevel", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class ConformanceLevel {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DigestAlg", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class DigestAlg {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="IO3_CertifikatCasovejPeciatky", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class IO3_CertifikatCasovejPeciatky {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="IO3_InformativneOverenieZEPOdpoved", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class IO3_InformativneOverenieZEPOdpoved {
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class IO3_IdentifikovanaVstupnaStrukturaType {
        }
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class IO3_SuboryType {
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="IO3_NepodpisanyDatovyObjektAsic", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class IO3_NepodpisanyDatovyObjektAsic {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="IO3_NepodpisanyDatovyObjektZEPfZIP", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class IO3_NepodpisanyDatovyObjektZEPfZIP {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="IO3_ObjektCades_a_Cades_BP", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class IO3_ObjektCades_a_Cades_BP {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="IO3_ObjektPades", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class IO3_ObjektPades {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="IO3_ObjektXades_BP", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class IO3_ObjektXades_BP {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="IO3_ObjektXades_ZEP", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class IO3_ObjektXades_ZEP {
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class IO3_VerifDataObjectParamsType {
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="IO3_Podpis", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class IO3_Podpis {
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class IO3_InformaciaOPodpisanychObjektochType {
        }
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class IO3_InformaciaOPodpiseType {
            
            [System.Runtime.Serialization.DataContractAttribute()]
            [System.SerializableAttribute()]
            public partial class IO3_CertifikatyCasovejPeciatkyType {
            }
            
            [System.Runtime.Serialization.DataContractAttribute()]
            [System.SerializableAttribute()]
            public partial class IO3_LegislativnyTypPodpisuType {
            }
            
            [System.Runtime.Serialization.DataContractAttribute()]
            [System.SerializableAttribute()]
            public partial class IO3_PodpisovyCertifikatType {
                
                [System.Runtime.Serialization.DataContractAttribute()]
                [System.SerializableAttribute()]
                public partial class IO3_TypCertifikatuType {
                }
            }
        }
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class IO3_VysledokOvereniaPodpisuType {
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="IO3_PodpisanyDatovyObjekt", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class IO3_PodpisanyDatovyObjekt {
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class IO3_PodpisaneDatoveObjektyCades_a_Cades_BPType {
        }
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class IO3_PodpisaneDatoveObjektyPadesType {
        }
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class IO3_PodpisaneDatoveObjektyXades_BPType {
        }
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class IO3_PodpisaneDatoveObjektyXades_ZEPType {
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="IO3_Subor", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class IO3_Subor {
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class IO3_AtributyObjektuMessageContaineraType {
        }
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class IO3_NepodpisaneDatoveObjektyAsicType {
        }
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class IO3_NepodpisaneDatoveObjektyZEPfZIPType {
        }
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class IO3_PodpisaneDatoveObjektyType {
        }
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class IO3_PodpisyType {
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="IO3_VerifDataObjectParam", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class IO3_VerifDataObjectParam {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="IO3_usedPresentationSchemaEmbedded", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class IO3_usedPresentationSchemaEmbedded {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="IO3_vysledokValidacieDatovehoObjektu", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class IO3_vysledokValidacieDatovehoObjektu {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="InformativneOverenieZEPOdpoved", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class InformativneOverenieZEPOdpoved {
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class ObjektyType {
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="InformativneOverenieZEPOdpoved2", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class InformativneOverenieZEPOdpoved2 {
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class ObjektyType {
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="InformativneOverenieZep3Req", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class InformativneOverenieZep3Req {
        
        /// <summary>
        /// Both flags default to false and are always sent. Because of DataContractSerializer's
        /// alphabetical order, the members go out as DataB64, VratitPodpisaneData,
        /// VratitValidacneData.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool VratitPodpisaneData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool VratitValidacneData { get; set; }
        
        /// <summary>
        /// The payload as a string, passed through with no check of its length or content.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DataB64 { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="InformativneOverenieZep3Res", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class InformativneOverenieZep3Res {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="InformativneOverenieZepReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class InformativneOverenieZepReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="InformativneOverenieZepReq2", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class InformativneOverenieZepReq2 {
        
        /// <summary>
        /// The only member of this request, so it sends just this string, or a nil element when it
        /// is unset.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DataB64 { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="InformativneOverenieZepRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class InformativneOverenieZepRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="InformativneOverenieZepRes2", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class InformativneOverenieZepRes2 {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="KontrolaDorucenkyVociPodaniuReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class KontrolaDorucenkyVociPodaniuReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="KontrolaDorucenkyVociPodaniuRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class KontrolaDorucenkyVociPodaniuRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="KonverziaNaPDFReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class KonverziaNaPDFReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="KonverziaNaPDFRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class KonverziaNaPDFRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="MnozinaObjektov", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class MnozinaObjektov {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Objekt", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class Objekt {
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class AutorizacieType {
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Objekt2", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class Objekt2 {
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class AutorizacieType {
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ObjektAsicXades", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class ObjektAsicXades {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ObjektCades", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class ObjektCades {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ObjektNaPodpis", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class ObjektNaPodpis {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ObjektPades", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class ObjektPades {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ObjektXades", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class ObjektXades {
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class VerifDataObjectParamsType {
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Podpis", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class Podpis {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PodpisType", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class PodpisType {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PodpisanaMnozinaObjektov", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class PodpisanaMnozinaObjektov {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PodpisanieDokumentov2Req", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class PodpisanieDokumentov2Req {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PodpisanieDokumentov2Res", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class PodpisanieDokumentov2Res {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PodpisovyCertifikatType", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class PodpisovyCertifikatType {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PoskytnutieCasovejPeciatkyReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class PoskytnutieCasovejPeciatkyReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PoskytnutieCasovejPeciatkyRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class PoskytnutieCasovejPeciatkyRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PrevodEPESNaTFormuReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class PrevodEPESNaTFormuReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PrevodEPESNaTFormuRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class PrevodEPESNaTFormuRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PrijatieDokumentovNaPodpisanieOdpovedObjekt", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class PrijatieDokumentovNaPodpisanieOdpovedObjekt {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PrijatieDokumentovNaPodpisanieReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class PrijatieDokumentovNaPodpisanieReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PrijatieDokumentovNaPodpisanieRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class PrijatieDokumentovNaPodpisanieRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Spojenie2AsicKontajnerov2Req", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class Spojenie2AsicKontajnerov2Req {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Spojenie2AsicKontajnerov2Res", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class Spojenie2AsicKontajnerov2Res {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TypVizualizacie", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class TypVizualizacie {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="VPD2_NepodpisanyDatovyObjektAsic", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class VPD2_NepodpisanyDatovyObjektAsic {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="VPD2_NepodpisanyDatovyObjektZEPfZIP", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class VPD2_NepodpisanyDatovyObjektZEPfZIP {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="VPD2_ObjektCades_a_Cades_BP", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class VPD2_ObjektCades_a_Cades_BP {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="VPD2_ObjektPades", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class VPD2_ObjektPades {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="VPD2_ObjektXades_BP", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class VPD2_ObjektXades_BP {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="VPD2_ObjektXades_ZEP", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class VPD2_ObjektXades_ZEP {
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class VPD2_VerifDataObjectParamsType {
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="VPD2_PodpisanyDatovyObjekt", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class VPD2_PodpisanyDatovyObjekt {
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class VPD2_PodpisaneDatoveObjektyCades_a_Cades_BPType {
        }
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class VPD2_PodpisaneDatoveObjektyPadesType {
        }
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class VPD2_PodpisaneDatoveObjektyXades_BPType {
        }
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class VPD2_PodpisaneDatoveObjektyXades_ZEPType {
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="VPD2_VerifDataObjectParam", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class VPD2_VerifDataObjectParam {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="VPD2_usedPresentationSchemaEmbedded", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class VPD2_usedPresentationSchemaEmbedded {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidaciaPDFReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class ValidaciaPDFReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidaciaPDFRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class ValidaciaPDFRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidateDataObjectReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class ValidateDataObjectReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidatePDFReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class ValidatePDFReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidateRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class ValidateRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="VerifDataObjectParam", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class VerifDataObjectParam {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="VerziaFormatuPodpisu", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class VerziaFormatuPodpisu {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="VrateniePodpisanychDat2Odpoved", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class VrateniePodpisanychDat2Odpoved {
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class VPD2_NepodpisaneDatoveObjektyAsicType {
        }
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class VPD2_NepodpisaneDatoveObjektyZEPfZIPType {
        }
        
        [System.Runtime.Serialization.DataContractAttribute()]
        [System.SerializableAttribute()]
        public partial class VPD2_PodpisaneDatoveObjektyType {
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="VrateniePodpisanychDat2Req", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class VrateniePodpisanychDat2Req {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="VrateniePodpisanychDat2Res", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class VrateniePodpisanychDat2Res {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="VrateniePodpisanychDatObjekt", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class VrateniePodpisanychDatObjekt {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="VrateniePodpisanychDatReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class VrateniePodpisanychDatReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="VrateniePodpisanychDatRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class VrateniePodpisanychDatRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="VysledokPoskytnutiaCasovejPeciatky", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class VysledokPoskytnutiaCasovejPeciatky {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ZistiTypAFormuPodpisuReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class ZistiTypAFormuPodpisuReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ZistiTypAFormuPodpisuRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class ZistiTypAFormuPodpisuRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="objektType", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class objektType {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="subjektType", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class subjektType {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="vydavatelSerioveCisloType", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class vydavatelSerioveCisloType {
    }
}
