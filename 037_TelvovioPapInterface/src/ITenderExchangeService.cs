namespace Telvovio.Pap.Interface {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://xmlns.tescosw.cz/integration/przad", ConfigurationName="PrZad")]
    public interface ITenderExchangeService {
        
        // CODEGEN: Generating message contract since the operation ZiskejTokenProNahravaniSouboru is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejTokenProNahravaniSouboru", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejTokenProNahravaniSouboruRespo" +
            "nse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifikatorType))]
        ZiskejTokenProNahravaniSouboruResponseType ZiskejTokenProNahravaniSouboru(ZiskejTokenProNahravaniSouboruRequestType request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejTokenProNahravaniSouboru", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejTokenProNahravaniSouboruRespo" +
            "nse")]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejTokenProNahravaniSouboruResponseType> ZiskejTokenProNahravaniSouboruAsync(ZiskejTokenProNahravaniSouboruRequestType request);
        
        // CODEGEN: Generating message contract since the operation SpustNestandardniStav is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/SpustNestandardniStav", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/SpustNestandardniStavResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifikatorType))]
        ObecnaOdpovedResponseType SpustNestandardniStav(SpustNestandardniStavRequestType request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/SpustNestandardniStav", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/SpustNestandardniStavResponse")]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ObecnaOdpovedResponseType> SpustNestandardniStavAsync(SpustNestandardniStavRequestType request);
        
        // CODEGEN: Generating message contract since the operation EvidujNabidkoveCeny is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/EvidujNabidkoveCeny", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/EvidujNabidkoveCenyResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifikatorType))]
        ObecnaOdpovedResponseType EvidujNabidkoveCeny(EvidujNabidkoveCenyRequestType request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/EvidujNabidkoveCeny", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/EvidujNabidkoveCenyResponse")]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ObecnaOdpovedResponseType> EvidujNabidkoveCenyAsync(EvidujNabidkoveCenyRequestType request);
        
        // CODEGEN: Generating message contract since the operation ImportujProfil is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ImportujProfil", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ImportujProfilResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifikatorType))]
        ImportujProfilResponseType ImportujProfil(ImportujProfilRequestType request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ImportujProfil", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ImportujProfilResponse")]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ImportujProfilResponseType> ImportujProfilAsync(ImportujProfilRequestType request);
        
        // CODEGEN: Generating message contract since the operation ZiskejStav is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejStav", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejStavResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifikatorType))]
        ZiskejStavResponseType ZiskejStav(ZiskejStavRequestType request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejStav", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejStavResponse")]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejStavResponseType> ZiskejStavAsync(ZiskejStavRequestType request);
        
        // CODEGEN: Generating message contract since the operation ImportujOrgStrukturu is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ImportujOrgStrukturu", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ImportujOrgStrukturuResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifikatorType))]
        ImportujOrgStrukturuResponseType ImportujOrgStrukturu(ImportujOrgStrukturuRequestType request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ImportujOrgStrukturu", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ImportujOrgStrukturuResponse")]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ImportujOrgStrukturuResponseType> ImportujOrgStrukturuAsync(ImportujOrgStrukturuRequestType request);
        
        // CODEGEN: Generating message contract since the operation ZiskejSeznamZP is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejSeznamZP", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejSeznamZPResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifikatorType))]
        ZiskejSeznamZPResponseType GetWorkerList(ZiskejSeznamZPRequestType request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejSeznamZP", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejSeznamZPResponse")]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejSeznamZPResponseType> GetWorkerListAsync(ZiskejSeznamZPRequestType request);
        
        // CODEGEN: Generating message contract since the operation NaplnOdesliVyzvu is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/NaplnOdesliVyzvu", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/NaplnOdesliVyzvuResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifikatorType))]
        ObecnaOdpovedResponseType NaplnOdesliVyzvu(NaplnOdesliVyzvuRequestType request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/NaplnOdesliVyzvu", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/NaplnOdesliVyzvuResponse")]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ObecnaOdpovedResponseType> NaplnOdesliVyzvuAsync(NaplnOdesliVyzvuRequestType request);
        
        // CODEGEN: Generating message contract since the operation ZiskejZP is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Name="ZiskejZP", Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejZP", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejZPResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifikatorType))]
        ZiskejZPResponseType GetWorker(ZiskejZPRequestType request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejZP", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejZPResponse")]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejZPResponseType> ZiskejZPAsync(ZiskejZPRequestType request);
        
        // CODEGEN: Generating message contract since the operation StahniDokument is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/StahniDokument", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/StahniDokumentResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifikatorType))]
        StahniDokumentResponseType StahniDokument(StahniDokumentRequestType request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/StahniDokument", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/StahniDokumentResponse")]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.StahniDokumentResponseType> StahniDokumentAsync(StahniDokumentRequestType request);
        
        // CODEGEN: Generating message contract since the operation ZiskejSeznamPodani is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejSeznamPodani", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejSeznamPodaniResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifikatorType))]
        ZiskejSeznamPodaniResponseType ZiskejSeznamPodani(ZiskejSeznamPodaniRequestType request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejSeznamPodani", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejSeznamPodaniResponse")]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejSeznamPodaniResponseType> ZiskejSeznamPodaniAsync(ZiskejSeznamPodaniRequestType request);
        
        // CODEGEN: Generating message contract since the operation ZmenitUtvarZP is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZmenitUtvarZP", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZmenitUtvarZPResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifikatorType))]
        ObecnaOdpovedResponseType ZmenitUtvarZP(ZmenitUtvarZPRequestType request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZmenitUtvarZP", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZmenitUtvarZPResponse")]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ObecnaOdpovedResponseType> ZmenitUtvarZPAsync(ZmenitUtvarZPRequestType request);
        
        // CODEGEN: Generating message contract since the operation ZiskejKomunikaciZP is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejKomunikaciZP", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejKomunikaciZPResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifikatorType))]
        ZiskejKomunikaciZPResponseType ZiskejKomunikaciZP(ZiskejKomunikaciZPRequestType request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejKomunikaciZP", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejKomunikaciZPResponse")]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejKomunikaciZPResponseType> ZiskejKomunikaciZPAsync(ZiskejKomunikaciZPRequestType request);
        
        // CODEGEN: Generating message contract since the operation OdesliKomunikaci is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/OdesliKomunikaci", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/OdesliKomunikaciResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifikatorType))]
        ObecnaOdpovedResponseType OdesliKomunikaci(OdesliKomunikaciRequestType request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/OdesliKomunikaci", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/OdesliKomunikaciResponse")]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ObecnaOdpovedResponseType> OdesliKomunikaciAsync(OdesliKomunikaciRequestType request);
        
        // CODEGEN: Generating message contract since the operation ZiskejOrganizacniStrukturu is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejOrganizacniStrukturu", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejOrganizacniStrukturuResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifikatorType))]
        ZiskejOrganizacniStrukturuResponseType ZiskejOrganizacniStrukturu(ZiskejOrganizacniStrukturuRequestType request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejOrganizacniStrukturu", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejOrganizacniStrukturuResponse")]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejOrganizacniStrukturuResponseType> ZiskejOrganizacniStrukturuAsync(ZiskejOrganizacniStrukturuRequestType request);
        
        // CODEGEN: Generating message contract since the operation ZiskejSeznamDodavatelu is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejSeznamDodavatelu", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejSeznamDodavateluResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifikatorType))]
        ZiskejSeznamDodavateluResponseType ZiskejSeznamDodavatelu(ZiskejSeznamDodavateluRequestType request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejSeznamDodavatelu", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejSeznamDodavateluResponse")]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejSeznamDodavateluResponseType> ZiskejSeznamDodavateluAsync(ZiskejSeznamDodavateluRequestType request);
        
        // CODEGEN: Generating message contract since the operation ZiskejDruhyZadavacihoRizeni is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejDruhyZadavacihoRizeni", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejDruhyZadavacihoRizeniResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifikatorType))]
        ZiskejDruhyZadavacihoRizeniResponseType ZiskejDruhyZadavacihoRizeni(ZiskejDruhyZadavacihoRizeniRequestType request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejDruhyZadavacihoRizeni", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejDruhyZadavacihoRizeniResponse")]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejDruhyZadavacihoRizeniResponseType> ZiskejDruhyZadavacihoRizeniAsync(ZiskejDruhyZadavacihoRizeniRequestType request);
        
        // CODEGEN: Generating message contract since the operation ZiskejBodoveHodnoceni is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejBodoveHodnoceni", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejBodoveHodnoceniResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifikatorType))]
        ZiskejBodoveHodnoceniResponseType ZiskejBodoveHodnoceni(ZiskejBodoveHodnoceniRequestType request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejBodoveHodnoceni", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejBodoveHodnoceniResponse")]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejBodoveHodnoceniResponseType> ZiskejBodoveHodnoceniAsync(ZiskejBodoveHodnoceniRequestType request);
        
        // CODEGEN: Generating message contract since the operation PotvrdZpristupneniProMS is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/PotvrdZpristupneniProMS", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/PotvrdZpristupneniProMSResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifikatorType))]
        PotvrdZpristupneniProMSResponseType PotvrdZpristupneniProMS(PotvrdZpristupneniProMSRequestType request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/PotvrdZpristupneniProMS", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/PotvrdZpristupneniProMSResponse")]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.PotvrdZpristupneniProMSResponseType> PotvrdZpristupneniProMSAsync(PotvrdZpristupneniProMSRequestType request);
        
        // CODEGEN: Generating message contract since the operation ZiskejPozadavkyMS is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejPozadavkyMS", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejPozadavkyMSResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifikatorType))]
        ZiskejPozadavkyMSResponseType ZiskejPozadavkyMS(ZiskejPozadavkyMSRequestType request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejPozadavkyMS", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejPozadavkyMSResponse")]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejPozadavkyMSResponseType> ZiskejPozadavkyMSAsync(ZiskejPozadavkyMSRequestType request);
        
        // CODEGEN: Generating message contract since the operation ZiskejStavZpristupneniProMS is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejStavZpristupneniProMS", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejStavZpristupneniProMSResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifikatorType))]
        ZiskejStavZpristupneniProMSResponseType ZiskejStavZpristupneniProMS(ZiskejStavZpristupneniProMSRequestType request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejStavZpristupneniProMS", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejStavZpristupneniProMSResponse")]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejStavZpristupneniProMSResponseType> ZiskejStavZpristupneniProMSAsync(ZiskejStavZpristupneniProMSRequestType request);
        
        // CODEGEN: Generating message contract since the operation ZrusZpristupneniProMS is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZrusZpristupneniProMS", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZrusZpristupneniProMSResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifikatorType))]
        ZrusZpristupneniProMSResponseType ZrusZpristupneniProMS(ZrusZpristupneniProMSRequestType request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZrusZpristupneniProMS", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZrusZpristupneniProMSResponse")]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZrusZpristupneniProMSResponseType> ZrusZpristupneniProMSAsync(ZrusZpristupneniProMSRequestType request);
        
        // CODEGEN: Generating message contract since the operation ZiskejSeznamNamitek is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejSeznamNamitek", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejSeznamNamitekResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifikatorType))]
        ZiskejSeznamNamitekResponseType ZiskejSeznamNamitek(ZiskejSeznamNamitekRequestType request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejSeznamNamitek", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejSeznamNamitekResponse")]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejSeznamNamitekResponseType> ZiskejSeznamNamitekAsync(ZiskejSeznamNamitekRequestType request);
        
        // CODEGEN: Generating message contract since the operation ZalozDodavatele is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZalozDodavatele", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZalozDodavateleResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifikatorType))]
        ObecnaOdpovedResponseType ZalozDodavatele(ZalozDodavateleRequestType request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZalozDodavatele", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZalozDodavateleResponse")]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ObecnaOdpovedResponseType> ZalozDodavateleAsync(ZalozDodavateleRequestType request);
        
        // CODEGEN: Generating message contract since the operation DejZmenyVZ is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/DejZmenyVZ", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/DejZmenyVZResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifikatorType))]
        DejZmenyVZResponseType GetTenderChanges(DejZmenyVZRequestType request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/DejZmenyVZ", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/DejZmenyVZResponse")]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.DejZmenyVZResponseType> GetTenderChangesAsync(DejZmenyVZRequestType request);
        
        // CODEGEN: Generating message contract since the operation ZiskejTokenProPrihlaseni is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejTokenProPrihlaseni", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejTokenProPrihlaseniResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifikatorType))]
        ZiskejTokenProPrihlaseniResponseType ZiskejTokenProPrihlaseni(ZiskejTokenProPrihlaseniRequestType request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejTokenProPrihlaseni", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/ZiskejTokenProPrihlaseniResponse")]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejTokenProPrihlaseniResponseType> ZiskejTokenProPrihlaseniAsync(ZiskejTokenProPrihlaseniRequestType request);
        
        // CODEGEN: Generating message contract since the operation DokoncitZP is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/DokoncitZP", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/DokoncitZPResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifikatorType))]
        ObecnaOdpovedResponseType DokoncitZP(DokoncitZPRequestType request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://xmlns.tescosw.cz/integration/przad/PrZad/DokoncitZP", ReplyAction="http://xmlns.tescosw.cz/integration/przad/PrZad/DokoncitZPResponse")]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ObecnaOdpovedResponseType> DokoncitZPAsync(DokoncitZPRequestType request);
    }
}
