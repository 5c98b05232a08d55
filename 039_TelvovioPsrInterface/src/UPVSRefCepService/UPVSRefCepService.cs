namespace Telvovio.Psr.Interface.UPVSRefCepService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ItemChoiceType", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    public enum ItemChoiceType {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Subjekt,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UPVS,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Uri,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VydavatelSerioveCislo,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ItemChoiceType2", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    public enum ItemChoiceType2 {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Subjekt,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UPVS,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Uri,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VydavatelSerioveCislo,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DodatocneDataB64,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PDFReqLevel", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    public enum PDFReqLevel {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        e_Level1A,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        e_Level1B,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        e_None,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        e_AsDeclaredBySigner,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypPodpisu", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    public enum TypPodpisu {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        XAdES,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CAdES,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PAdES,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceClassEnum", Namespace="http://schemas.gov.sk/ServiceBus/service/1.0")]
    public enum ServiceClassEnum {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DITEC_CEP_INFORMATIVNE_OVERENIE_ZEP,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DITEC_CEP_POSKYTNUTIE_CASOVEJ_PECIATKY,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DITEC_CEP_VRATENIE_PODPISANYCH_DAT,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DITEC_CEP_VALIDACIA_PDF,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DITEC_CEP_KONVERZIA_PDF,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DITEC_CEP_CANONICALIZE_SOAP_V_1_0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DITEC_CEP_PREVOD_EPES_NA_T_FORMU,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DITEC_CEP_INFORMATIVNE_OVERENIE_ZEP_2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DITEC_CEP_VRATENIE_PODPISANYCH_DAT2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DITEC_CEP_ZISTI_TYP_A_FORMU_PODPISU,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DITEC_CEP_PODPISANIE_DOKUMENTOV,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DITEC_CEP_PODPISANIE_DOKUMENTOV2_ASSERTIONS,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DITEC_CEP_INFORMATIVNE_OVERENIE_KEP_3,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DITEC_CEP_SPOJENIE_2_ASIC_KONTAJNEROV,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DITEC_CEP_KONTROLA_DORUCENKY_VOCI_PODANIU,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DITEC_CEP_VALIDATE_DATAOBJECT,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DITEC_CEP_VALIDATE_PDF,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DITEC_CEP_VALIDATE_PNG,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DITEC_CEP_VALIDATE_TXT,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DITEC_CEP_VALIDATE_XMLDATACONTAINER,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DITEC_CEP_ZISTI_TYP_A_FORMU_PODPISU_2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.gov.sk/ServiceBus/service/1.0", ConfigurationName="UPVSRefCepService.IServiceBus")]
    public interface IServiceBus {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.gov.sk/ServiceBus/service/1.0/IServiceBus/CallService", ReplyAction="http://schemas.gov.sk/ServiceBus/service/1.0/IServiceBus/CallServiceResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(int[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Guid[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(uint[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(byte[][]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Uri[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(InformativneOverenieZepReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(InformativneOverenieZepRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(InformativneOverenieZEPOdpoved))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(InformativneOverenieZEPOdpoved.ObjektyType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Objekt))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Objekt.AutorizacieType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Autorizacia))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Autorizacia.PodpisovyCertifikatType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PoskytnutieCasovejPeciatkyReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DigestAlgorithm))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PoskytnutieCasovejPeciatkyRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VysledokPoskytnutiaCasovejPeciatky))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VrateniePodpisanychDatReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VrateniePodpisanychDatRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VrateniePodpisanychDatObjekt[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VrateniePodpisanychDatObjekt))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidaciaPDFReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConformanceLevel))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidaciaPDFRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KonverziaNaPDFReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KonverziaNaPDFRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CanonicalizeReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CanonicalizeRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrevodEPESNaTFormuReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrevodEPESNaTFormuRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(InformativneOverenieZepReq2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DigestAlg))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(InformativneOverenieZepRes2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(InformativneOverenieZEPOdpoved2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(InformativneOverenieZEPOdpoved2.ObjektyType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Objekt2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Objekt2.AutorizacieType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Autorizacia2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Autorizacia2.PodpisovyCertifikatType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Autorizacia2.CertifikatCasovejPeciatkyType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Autorizacia2.PodpisaneDatoveObjektyXadesType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ObjektXades))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ObjektXades.VerifDataObjectParamsType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VerifDataObjectParam))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Autorizacia2.PodpisaneDatoveObjektyCadesType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ObjektCades))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Autorizacia2.PodpisaneDatoveObjektyPadesType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ObjektPades))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Autorizacia2.PodpisaneDatoveObjektyAsicXadesType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ObjektAsicXades))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VrateniePodpisanychDat2Req))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VrateniePodpisanychDat2Res))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VrateniePodpisanychDat2Odpoved))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VrateniePodpisanychDat2Odpoved.VPD2_PodpisaneDatoveObjektyType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VPD2_PodpisanyDatovyObjekt))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VPD2_PodpisanyDatovyObjekt.VPD2_PodpisaneDatoveObjektyXades_ZEPType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VPD2_ObjektXades_ZEP))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VPD2_ObjektXades_ZEP.VPD2_VerifDataObjectParamsType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VPD2_VerifDataObjectParam))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VPD2_PodpisanyDatovyObjekt.VPD2_PodpisaneDatoveObjektyCades_a_Cades_BPType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VPD2_ObjektCades_a_Cades_BP))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VPD2_usedPresentationSchemaEmbedded))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VPD2_PodpisanyDatovyObjekt.VPD2_PodpisaneDatoveObjektyXades_BPType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VPD2_ObjektXades_BP))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VPD2_PodpisanyDatovyObjekt.VPD2_PodpisaneDatoveObjektyPadesType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VPD2_ObjektPades))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VrateniePodpisanychDat2Odpoved.VPD2_NepodpisaneDatoveObjektyZEPfZIPType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VPD2_NepodpisanyDatovyObjektZEPfZIP))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VrateniePodpisanychDat2Odpoved.VPD2_NepodpisaneDatoveObjektyAsicType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VPD2_NepodpisanyDatovyObjektAsic))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZistiTypAFormuPodpisuReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZistiTypAFormuPodpisuRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Podpis[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Podpis))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormaPodpisu))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TypPodpisu))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrijatieDokumentovNaPodpisanieReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(objektType[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(objektType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ItemChoiceType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(@object))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(encoding))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(subjektType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(vydavatelSerioveCisloType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TypVizualizacie))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VerziaFormatuPodpisu))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrijatieDokumentovNaPodpisanieRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrijatieDokumentovNaPodpisanieOdpovedObjekt[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrijatieDokumentovNaPodpisanieOdpovedObjekt))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(@object[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PodpisanieDokumentov2Req))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MnozinaObjektov[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MnozinaObjektov))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ObjektNaPodpis[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ObjektNaPodpis))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PodpisovyCertifikatType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ItemChoiceType2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PodpisType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PodpisanieDokumentov2Res))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PodpisanaMnozinaObjektov[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PodpisanaMnozinaObjektov))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(InformativneOverenieZep3Req))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(InformativneOverenieZep3Res))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_InformativneOverenieZEPOdpoved))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_InformativneOverenieZEPOdpoved.IO3_IdentifikovanaVstupnaStrukturaType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_InformativneOverenieZEPOdpoved.IO3_SuboryType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_Subor))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_formatSuboru))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_Subor.IO3_AtributyObjektuMessageContaineraType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_Subor.IO3_PodpisyType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_Podpis))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_Podpis.IO3_VysledokOvereniaPodpisuType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_Podpis.IO3_InformaciaOPodpiseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_Podpis.IO3_InformaciaOPodpiseType.IO3_LegislativnyTypPodpisuType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_Podpis.IO3_InformaciaOPodpiseType.IO3_PodpisovyCertifikatType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_Podpis.IO3_InformaciaOPodpiseType.IO3_PodpisovyCertifikatType.IO3_TypCertifikatuType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_Podpis.IO3_InformaciaOPodpiseType.IO3_CertifikatyCasovejPeciatkyType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_CertifikatCasovejPeciatky))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_Podpis.IO3_InformaciaOPodpisanychObjektochType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_Subor.IO3_PodpisaneDatoveObjektyType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_PodpisanyDatovyObjekt))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_PodpisanyDatovyObjekt.IO3_PodpisaneDatoveObjektyXades_ZEPType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_ObjektXades_ZEP))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_ObjektXades_ZEP.IO3_VerifDataObjectParamsType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_VerifDataObjectParam))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_PodpisanyDatovyObjekt.IO3_PodpisaneDatoveObjektyCades_a_Cades_BPType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_ObjektCades_a_Cades_BP))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_vysledokValidacieDatovehoObjektu))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_usedPresentationSchemaEmbedded))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_PodpisanyDatovyObjekt.IO3_PodpisaneDatoveObjektyXades_BPType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_ObjektXades_BP))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_PodpisanyDatovyObjekt.IO3_PodpisaneDatoveObjektyPadesType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_ObjektPades))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_Subor.IO3_NepodpisaneDatoveObjektyZEPfZIPType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_NepodpisanyDatovyObjektZEPfZIP))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_Subor.IO3_NepodpisaneDatoveObjektyAsicType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IO3_NepodpisanyDatovyObjektAsic))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Spojenie2AsicKontajnerov2Req))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Spojenie2AsicKontajnerov2Res))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KontrolaDorucenkyVociPodaniuReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KontrolaDorucenkyVociPodaniuRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidateDataObjectReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidateRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidatePDFReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PDFReqLevel))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidatePNGReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidateTXTReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidateXMLDataContainerReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZistiTypAFormuPodpisu2Req))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZistiTypAFormuPodpisu2Res))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZTFP2_Podpis[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZTFP2_Podpis))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Xml.Linq.XElement[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceClassEnum))]
        object CallService(ServiceClassEnum serviceClass, object serviceParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.gov.sk/ServiceBus/service/1.0/IServiceBus/CallService", ReplyAction="http://schemas.gov.sk/ServiceBus/service/1.0/IServiceBus/CallServiceResponse")]
        System.Threading.Tasks.Task<object> CallServiceAsync(ServiceClassEnum serviceClass, object serviceParameter);
    }
}
