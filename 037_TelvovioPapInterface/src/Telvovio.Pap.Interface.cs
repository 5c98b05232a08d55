namespace Telvovio.Pap.Interface {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PrZadClient : System.ServiceModel.ClientBase<Telvovio.Pap.Interface.ITenderExchangeService>, Telvovio.Pap.Interface.ITenderExchangeService {
        
        public PrZadClient() : 
                base() {
        }
        
        public PrZadClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PrZadClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PrZadClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PrZadClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Pap.Interface.ZiskejTokenProNahravaniSouboruResponseType Telvovio.Pap.Interface.ITenderExchangeService.ZiskejTokenProNahravaniSouboru(Telvovio.Pap.Interface.ZiskejTokenProNahravaniSouboruRequestType request) {
            return base.Channel.ZiskejTokenProNahravaniSouboru(request);
        }
        
        public Telvovio.Pap.Interface.ZiskejTokenProNahravaniSouboruOdpovedStructure ZiskejTokenProNahravaniSouboru(Telvovio.Pap.Interface.ZiskejTokenProNahravaniSouboruPozadavekStructure ZiskejTokenProNahravaniSouboru1) {
            Telvovio.Pap.Interface.ZiskejTokenProNahravaniSouboruRequestType inValue = new Telvovio.Pap.Interface.ZiskejTokenProNahravaniSouboruRequestType();
            inValue.ZiskejTokenProNahravaniSouboru = ZiskejTokenProNahravaniSouboru1;
            Telvovio.Pap.Interface.ZiskejTokenProNahravaniSouboruResponseType retVal = ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ZiskejTokenProNahravaniSouboru(inValue);
            return retVal.ZiskejTokenProNahravaniSouboruOdpoved;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejTokenProNahravaniSouboruResponseType> Telvovio.Pap.Interface.ITenderExchangeService.ZiskejTokenProNahravaniSouboruAsync(Telvovio.Pap.Interface.ZiskejTokenProNahravaniSouboruRequestType request) {
            return base.Channel.ZiskejTokenProNahravaniSouboruAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejTokenProNahravaniSouboruResponseType> ZiskejTokenProNahravaniSouboruAsync(Telvovio.Pap.Interface.ZiskejTokenProNahravaniSouboruPozadavekStructure ZiskejTokenProNahravaniSouboru) {
            Telvovio.Pap.Interface.ZiskejTokenProNahravaniSouboruRequestType inValue = new Telvovio.Pap.Interface.ZiskejTokenProNahravaniSouboruRequestType();
            inValue.ZiskejTokenProNahravaniSouboru = ZiskejTokenProNahravaniSouboru;
            return ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ZiskejTokenProNahravaniSouboruAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Pap.Interface.ObecnaOdpovedResponseType Telvovio.Pap.Interface.ITenderExchangeService.SpustNestandardniStav(Telvovio.Pap.Interface.SpustNestandardniStavRequestType request) {
            return base.Channel.SpustNestandardniStav(request);
        }
        
        public Telvovio.Pap.Interface.ObecnaOdpovedStructure SpustNestandardniStav(Telvovio.Pap.Interface.SpustNestandardniStavPozadavekStructure SpustNestandardniStav1) {
            Telvovio.Pap.Interface.SpustNestandardniStavRequestType inValue = new Telvovio.Pap.Interface.SpustNestandardniStavRequestType();
            inValue.SpustNestandardniStav = SpustNestandardniStav1;
            Telvovio.Pap.Interface.ObecnaOdpovedResponseType retVal = ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).SpustNestandardniStav(inValue);
            return retVal.ObecnaOdpoved;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ObecnaOdpovedResponseType> Telvovio.Pap.Interface.ITenderExchangeService.SpustNestandardniStavAsync(Telvovio.Pap.Interface.SpustNestandardniStavRequestType request) {
            return base.Channel.SpustNestandardniStavAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Pap.Interface.ObecnaOdpovedResponseType> SpustNestandardniStavAsync(Telvovio.Pap.Interface.SpustNestandardniStavPozadavekStructure SpustNestandardniStav) {
            Telvovio.Pap.Interface.SpustNestandardniStavRequestType inValue = new Telvovio.Pap.Interface.SpustNestandardniStavRequestType();
            inValue.SpustNestandardniStav = SpustNestandardniStav;
            return ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).SpustNestandardniStavAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Pap.Interface.ObecnaOdpovedResponseType Telvovio.Pap.Interface.ITenderExchangeService.EvidujNabidkoveCeny(Telvovio.Pap.Interface.EvidujNabidkoveCenyRequestType request) {
            return base.Channel.EvidujNabidkoveCeny(request);
        }
        
        public Telvovio.Pap.Interface.ObecnaOdpovedStructure EvidujNabidkoveCeny(Telvovio.Pap.Interface.EvidujNabidkoveCenyPozadavekStructure EvidujNabidkoveCeny1) {
            Telvovio.Pap.Interface.EvidujNabidkoveCenyRequestType inValue = new Telvovio.Pap.Interface.EvidujNabidkoveCenyRequestType();
            inValue.EvidujNabidkoveCeny = EvidujNabidkoveCeny1;
            Telvovio.Pap.Interface.ObecnaOdpovedResponseType retVal = ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).EvidujNabidkoveCeny(inValue);
            return retVal.ObecnaOdpoved;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ObecnaOdpovedResponseType> Telvovio.Pap.Interface.ITenderExchangeService.EvidujNabidkoveCenyAsync(Telvovio.Pap.Interface.EvidujNabidkoveCenyRequestType request) {
            return base.Channel.EvidujNabidkoveCenyAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Pap.Interface.ObecnaOdpovedResponseType> EvidujNabidkoveCenyAsync(Telvovio.Pap.Interface.EvidujNabidkoveCenyPozadavekStructure EvidujNabidkoveCeny) {
            Telvovio.Pap.Interface.EvidujNabidkoveCenyRequestType inValue = new Telvovio.Pap.Interface.EvidujNabidkoveCenyRequestType();
            inValue.EvidujNabidkoveCeny = EvidujNabidkoveCeny;
            return ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).EvidujNabidkoveCenyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Pap.Interface.ImportujProfilResponseType Telvovio.Pap.Interface.ITenderExchangeService.ImportujProfil(Telvovio.Pap.Interface.ImportujProfilRequestType request) {
            return base.Channel.ImportujProfil(request);
        }
        
        public Telvovio.Pap.Interface.ImportujProfilOdpovedStructure ImportujProfil(Telvovio.Pap.Interface.ImportujProfilPozadavekStructure ImportujProfil1) {
            Telvovio.Pap.Interface.ImportujProfilRequestType inValue = new Telvovio.Pap.Interface.ImportujProfilRequestType();
            inValue.ImportujProfil = ImportujProfil1;
            Telvovio.Pap.Interface.ImportujProfilResponseType retVal = ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ImportujProfil(inValue);
            return retVal.ImportujProfilOdpoved;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ImportujProfilResponseType> Telvovio.Pap.Interface.ITenderExchangeService.ImportujProfilAsync(Telvovio.Pap.Interface.ImportujProfilRequestType request) {
            return base.Channel.ImportujProfilAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Pap.Interface.ImportujProfilResponseType> ImportujProfilAsync(Telvovio.Pap.Interface.ImportujProfilPozadavekStructure ImportujProfil) {
            Telvovio.Pap.Interface.ImportujProfilRequestType inValue = new Telvovio.Pap.Interface.ImportujProfilRequestType();
            inValue.ImportujProfil = ImportujProfil;
            return ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ImportujProfilAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Pap.Interface.ZiskejStavResponseType Telvovio.Pap.Interface.ITenderExchangeService.ZiskejStav(Telvovio.Pap.Interface.ZiskejStavRequestType request) {
            return base.Channel.ZiskejStav(request);
        }
        
        public Telvovio.Pap.Interface.ZiskejStavOdpovedStructure ZiskejStav(Telvovio.Pap.Interface.ZiskejStavPozadavekStructure ZiskejStav1) {
            Telvovio.Pap.Interface.ZiskejStavRequestType inValue = new Telvovio.Pap.Interface.ZiskejStavRequestType();
            inValue.ZiskejStav = ZiskejStav1;
            Telvovio.Pap.Interface.ZiskejStavResponseType retVal = ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ZiskejStav(inValue);
            return retVal.ZiskejStavOdpoved;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejStavResponseType> Telvovio.Pap.Interface.ITenderExchangeService.ZiskejStavAsync(Telvovio.Pap.Interface.ZiskejStavRequestType request) {
            return base.Channel.ZiskejStavAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejStavResponseType> ZiskejStavAsync(Telvovio.Pap.Interface.ZiskejStavPozadavekStructure ZiskejStav) {
            Telvovio.Pap.Interface.ZiskejStavRequestType inValue = new Telvovio.Pap.Interface.ZiskejStavRequestType();
            inValue.ZiskejStav = ZiskejStav;
            return ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ZiskejStavAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Pap.Interface.ImportujOrgStrukturuResponseType Telvovio.Pap.Interface.ITenderExchangeService.ImportujOrgStrukturu(Telvovio.Pap.Interface.ImportujOrgStrukturuRequestType request) {
            return base.Channel.ImportujOrgStrukturu(request);
        }
        
        public Telvovio.Pap.Interface.ImportujOrgStrukturuOdpovedStructure ImportujOrgStrukturu(Telvovio.Pap.Interface.ImportujOrgStrukturuPozadavekStructure ImportujOrgStrukturu1) {
            Telvovio.Pap.Interface.ImportujOrgStrukturuRequestType inValue = new Telvovio.Pap.Interface.ImportujOrgStrukturuRequestType();
            inValue.ImportujOrgStrukturu = ImportujOrgStrukturu1;
            Telvovio.Pap.Interface.ImportujOrgStrukturuResponseType retVal = ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ImportujOrgStrukturu(inValue);
            return retVal.ImportujOrgStrukturuOdpoved;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ImportujOrgStrukturuResponseType> Telvovio.Pap.Interface.ITenderExchangeService.ImportujOrgStrukturuAsync(Telvovio.Pap.Interface.ImportujOrgStrukturuRequestType request) {
            return base.Channel.ImportujOrgStrukturuAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Pap.Interface.ImportujOrgStrukturuResponseType> ImportujOrgStrukturuAsync(Telvovio.Pap.Interface.ImportujOrgStrukturuPozadavekStructure ImportujOrgStrukturu) {
            Telvovio.Pap.Interface.ImportujOrgStrukturuRequestType inValue = new Telvovio.Pap.Interface.ImportujOrgStrukturuRequestType();
            inValue.ImportujOrgStrukturu = ImportujOrgStrukturu;
            return ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ImportujOrgStrukturuAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Pap.Interface.ZiskejSeznamZPResponseType Telvovio.Pap.Interface.ITenderExchangeService.GetWorkerList(Telvovio.Pap.Interface.ZiskejSeznamZPRequestType request) {
            return base.Channel.GetWorkerList(request);
        }
        
        public Telvovio.Pap.Interface.ZiskejSeznamZPOdpovedStructure ZiskejSeznamZP(Telvovio.Pap.Interface.ZiskejSeznamZPPozadavekStructure ZiskejSeznamZP1) {
            Telvovio.Pap.Interface.ZiskejSeznamZPRequestType inValue = new Telvovio.Pap.Interface.ZiskejSeznamZPRequestType();
            inValue.ZiskejSeznamZP = ZiskejSeznamZP1;
            Telvovio.Pap.Interface.ZiskejSeznamZPResponseType retVal = ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).GetWorkerList(inValue);
            return retVal.ZiskejSeznamZPOdpoved;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejSeznamZPResponseType> Telvovio.Pap.Interface.ITenderExchangeService.GetWorkerListAsync(Telvovio.Pap.Interface.ZiskejSeznamZPRequestType request) {
            return base.Channel.GetWorkerListAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejSeznamZPResponseType> ZiskejSeznamZPAsync(Telvovio.Pap.Interface.ZiskejSeznamZPPozadavekStructure ZiskejSeznamZP) {
            Telvovio.Pap.Interface.ZiskejSeznamZPRequestType inValue = new Telvovio.Pap.Interface.ZiskejSeznamZPRequestType();
            inValue.ZiskejSeznamZP = ZiskejSeznamZP;
            return ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).GetWorkerListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Pap.Interface.ObecnaOdpovedResponseType Telvovio.Pap.Interface.ITenderExchangeService.NaplnOdesliVyzvu(Telvovio.Pap.Interface.NaplnOdesliVyzvuRequestType request) {
            return base.Channel.NaplnOdesliVyzvu(request);
        }
        
        public Telvovio.Pap.Interface.ObecnaOdpovedStructure NaplnOdesliVyzvu(Telvovio.Pap.Interface.NaplnOdesliVyzvuPozadavekStructure NaplnOdesliVyzvu1) {
            Telvovio.Pap.Interface.NaplnOdesliVyzvuRequestType inValue = new Telvovio.Pap.Interface.NaplnOdesliVyzvuRequestType();
            inValue.NaplnOdesliVyzvu = NaplnOdesliVyzvu1;
            Telvovio.Pap.Interface.ObecnaOdpovedResponseType retVal = ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).NaplnOdesliVyzvu(inValue);
            return retVal.ObecnaOdpoved;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ObecnaOdpovedResponseType> Telvovio.Pap.Interface.ITenderExchangeService.NaplnOdesliVyzvuAsync(Telvovio.Pap.Interface.NaplnOdesliVyzvuRequestType request) {
            return base.Channel.NaplnOdesliVyzvuAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Pap.Interface.ObecnaOdpovedResponseType> NaplnOdesliVyzvuAsync(Telvovio.Pap.Interface.NaplnOdesliVyzvuPozadavekStructure NaplnOdesliVyzvu) {
            Telvovio.Pap.Interface.NaplnOdesliVyzvuRequestType inValue = new Telvovio.Pap.Interface.NaplnOdesliVyzvuRequestType();
            inValue.NaplnOdesliVyzvu = NaplnOdesliVyzvu;
            return ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).NaplnOdesliVyzvuAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Pap.Interface.ZiskejZPResponseType Telvovio.Pap.Interface.ITenderExchangeService.GetWorker(Telvovio.Pap.Interface.ZiskejZPRequestType request) {
            return base.Channel.GetWorker(request);
        }
        
        public Telvovio.Pap.Interface.ZiskejZPOdpovedStructure ZiskejZP(Telvovio.Pap.Interface.ZiskejZPPozadavekStructure ZiskejZP1) {
            Telvovio.Pap.Interface.ZiskejZPRequestType inValue = new Telvovio.Pap.Interface.ZiskejZPRequestType();
            inValue.ZiskejZP = ZiskejZP1;
            Telvovio.Pap.Interface.ZiskejZPResponseType retVal = ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).GetWorker(inValue);
            return retVal.ZiskejZPOdpoved;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejZPResponseType> Telvovio.Pap.Interface.ITenderExchangeService.ZiskejZPAsync(Telvovio.Pap.Interface.ZiskejZPRequestType request) {
            return base.Channel.ZiskejZPAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejZPResponseType> ZiskejZPAsync(Telvovio.Pap.Interface.ZiskejZPPozadavekStructure ZiskejZP) {
            Telvovio.Pap.Interface.ZiskejZPRequestType inValue = new Telvovio.Pap.Interface.ZiskejZPRequestType();
            inValue.ZiskejZP = ZiskejZP;
            return ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ZiskejZPAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Pap.Interface.StahniDokumentResponseType Telvovio.Pap.Interface.ITenderExchangeService.StahniDokument(Telvovio.Pap.Interface.StahniDokumentRequestType request) {
            return base.Channel.StahniDokument(request);
        }
        
        public Telvovio.Pap.Interface.StahniDokumentOdpovedStructure StahniDokument(Telvovio.Pap.Interface.StahniDokumentPozadavekStructure StahniDokument1) {
            Telvovio.Pap.Interface.StahniDokumentRequestType inValue = new Telvovio.Pap.Interface.StahniDokumentRequestType();
            inValue.StahniDokument = StahniDokument1;
            Telvovio.Pap.Interface.StahniDokumentResponseType retVal = ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).StahniDokument(inValue);
            return retVal.StahniDokumentOdpoved;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.StahniDokumentResponseType> Telvovio.Pap.Interface.ITenderExchangeService.StahniDokumentAsync(Telvovio.Pap.Interface.StahniDokumentRequestType request) {
            return base.Channel.StahniDokumentAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Pap.Interface.StahniDokumentResponseType> StahniDokumentAsync(Telvovio.Pap.Interface.StahniDokumentPozadavekStructure StahniDokument) {
            Telvovio.Pap.Interface.StahniDokumentRequestType inValue = new Telvovio.Pap.Interface.StahniDokumentRequestType();
            inValue.StahniDokument = StahniDokument;
            return ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).StahniDokumentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Pap.Interface.ZiskejSeznamPodaniResponseType Telvovio.Pap.Interface.ITenderExchangeService.ZiskejSeznamPodani(Telvovio.Pap.Interface.ZiskejSeznamPodaniRequestType request) {
            return base.Channel.ZiskejSeznamPodani(request);
        }
        
        public Telvovio.Pap.Interface.ZiskejSeznamPodaniOdpovedStructure ZiskejSeznamPodani(Telvovio.Pap.Interface.ZiskejSeznamPodaniPozadavekStructure ZiskejSeznamPodani1) {
            Telvovio.Pap.Interface.ZiskejSeznamPodaniRequestType inValue = new Telvovio.Pap.Interface.ZiskejSeznamPodaniRequestType();
            inValue.ZiskejSeznamPodani = ZiskejSeznamPodani1;
            Telvovio.Pap.Interface.ZiskejSeznamPodaniResponseType retVal = ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ZiskejSeznamPodani(inValue);
            return retVal.ZiskejSeznamPodaniOdpoved;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejSeznamPodaniResponseType> Telvovio.Pap.Interface.ITenderExchangeService.ZiskejSeznamPodaniAsync(Telvovio.Pap.Interface.ZiskejSeznamPodaniRequestType request) {
            return base.Channel.ZiskejSeznamPodaniAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejSeznamPodaniResponseType> ZiskejSeznamPodaniAsync(Telvovio.Pap.Interface.ZiskejSeznamPodaniPozadavekStructure ZiskejSeznamPodani) {
            Telvovio.Pap.Interface.ZiskejSeznamPodaniRequestType inValue = new Telvovio.Pap.Interface.ZiskejSeznamPodaniRequestType();
            inValue.ZiskejSeznamPodani = ZiskejSeznamPodani;
            return ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ZiskejSeznamPodaniAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Pap.Interface.ObecnaOdpovedResponseType Telvovio.Pap.Interface.ITenderExchangeService.ZmenitUtvarZP(Telvovio.Pap.Interface.ZmenitUtvarZPRequestType request) {
            return base.Channel.ZmenitUtvarZP(request);
        }
        
        public Telvovio.Pap.Interface.ObecnaOdpovedStructure ZmenitUtvarZP(Telvovio.Pap.Interface.ZmenitUtvarZPPozadavekStructure ZmenitUtvarZP1) {
            Telvovio.Pap.Interface.ZmenitUtvarZPRequestType inValue = new Telvovio.Pap.Interface.ZmenitUtvarZPRequestType();
            inValue.ZmenitUtvarZP = ZmenitUtvarZP1;
            Telvovio.Pap.Interface.ObecnaOdpovedResponseType retVal = ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ZmenitUtvarZP(inValue);
            return retVal.ObecnaOdpoved;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ObecnaOdpovedResponseType> Telvovio.Pap.Interface.ITenderExchangeService.ZmenitUtvarZPAsync(Telvovio.Pap.Interface.ZmenitUtvarZPRequestType request) {
            return base.Channel.ZmenitUtvarZPAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Pap.Interface.ObecnaOdpovedResponseType> ZmenitUtvarZPAsync(Telvovio.Pap.Interface.ZmenitUtvarZPPozadavekStructure ZmenitUtvarZP) {
            Telvovio.Pap.Interface.ZmenitUtvarZPRequestType inValue = new Telvovio.Pap.Interface.ZmenitUtvarZPRequestType();
            inValue.ZmenitUtvarZP = ZmenitUtvarZP;
            return ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ZmenitUtvarZPAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Pap.Interface.ZiskejKomunikaciZPResponseType Telvovio.Pap.Interface.ITenderExchangeService.ZiskejKomunikaciZP(Telvovio.Pap.Interface.ZiskejKomunikaciZPRequestType request) {
            return base.Channel.ZiskejKomunikaciZP(request);
        }
        
        public Telvovio.Pap.Interface.ZiskejKomunikaciZPOdpovedStructure ZiskejKomunikaciZP(Telvovio.Pap.Interface.ZiskejKomunikaciZPPozadavekStructure ZiskejKomunikaciZP1) {
            Telvovio.Pap.Interface.ZiskejKomunikaciZPRequestType inValue = new Telvovio.Pap.Interface.ZiskejKomunikaciZPRequestType();
            inValue.ZiskejKomunikaciZP = ZiskejKomunikaciZP1;
            Telvovio.Pap.Interface.ZiskejKomunikaciZPResponseType retVal = ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ZiskejKomunikaciZP(inValue);
            return retVal.ZiskejKomunikaciZPOdpoved;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejKomunikaciZPResponseType> Telvovio.Pap.Interface.ITenderExchangeService.ZiskejKomunikaciZPAsync(Telvovio.Pap.Interface.ZiskejKomunikaciZPRequestType request) {
            return base.Channel.ZiskejKomunikaciZPAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejKomunikaciZPResponseType> ZiskejKomunikaciZPAsync(Telvovio.Pap.Interface.ZiskejKomunikaciZPPozadavekStructure ZiskejKomunikaciZP) {
            Telvovio.Pap.Interface.ZiskejKomunikaciZPRequestType inValue = new Telvovio.Pap.Interface.ZiskejKomunikaciZPRequestType();
            inValue.ZiskejKomunikaciZP = ZiskejKomunikaciZP;
            return ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ZiskejKomunikaciZPAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Pap.Interface.ObecnaOdpovedResponseType Telvovio.Pap.Interface.ITenderExchangeService.OdesliKomunikaci(Telvovio.Pap.Interface.OdesliKomunikaciRequestType request) {
            return base.Channel.OdesliKomunikaci(request);
        }
        
        public Telvovio.Pap.Interface.ObecnaOdpovedStructure OdesliKomunikaci(Telvovio.Pap.Interface.OdesliKomunikaciPozadavekStructure OdesliKomunikaci1) {
            Telvovio.Pap.Interface.OdesliKomunikaciRequestType inValue = new Telvovio.Pap.Interface.OdesliKomunikaciRequestType();
            inValue.OdesliKomunikaci = OdesliKomunikaci1;
            Telvovio.Pap.Interface.ObecnaOdpovedResponseType retVal = ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).OdesliKomunikaci(inValue);
            return retVal.ObecnaOdpoved;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ObecnaOdpovedResponseType> Telvovio.Pap.Interface.ITenderExchangeService.OdesliKomunikaciAsync(Telvovio.Pap.Interface.OdesliKomunikaciRequestType request) {
            return base.Channel.OdesliKomunikaciAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Pap.Interface.ObecnaOdpovedResponseType> OdesliKomunikaciAsync(Telvovio.Pap.Interface.OdesliKomunikaciPozadavekStructure OdesliKomunikaci) {
            Telvovio.Pap.Interface.OdesliKomunikaciRequestType inValue = new Telvovio.Pap.Interface.OdesliKomunikaciRequestType();
            inValue.OdesliKomunikaci = OdesliKomunikaci;
            return ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).OdesliKomunikaciAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Pap.Interface.ZiskejOrganizacniStrukturuResponseType Telvovio.Pap.Interface.ITenderExchangeService.ZiskejOrganizacniStrukturu(Telvovio.Pap.Interface.ZiskejOrganizacniStrukturuRequestType request) {
            return base.Channel.ZiskejOrganizacniStrukturu(request);
        }
        
        public Telvovio.Pap.Interface.ZiskejOrganizacniStrukturuOdpovedStructure ZiskejOrganizacniStrukturu(Telvovio.Pap.Interface.ZiskejOrganizacniStrukturuPozadavekStructure ZiskejOrganizacniStrukturu1) {
            Telvovio.Pap.Interface.ZiskejOrganizacniStrukturuRequestType inValue = new Telvovio.Pap.Interface.ZiskejOrganizacniStrukturuRequestType();
            inValue.ZiskejOrganizacniStrukturu = ZiskejOrganizacniStrukturu1;
            Telvovio.Pap.Interface.ZiskejOrganizacniStrukturuResponseType retVal = ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ZiskejOrganizacniStrukturu(inValue);
            return retVal.ZiskejOrganizacniStrukturuOdpoved;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejOrganizacniStrukturuResponseType> Telvovio.Pap.Interface.ITenderExchangeService.ZiskejOrganizacniStrukturuAsync(Telvovio.Pap.Interface.ZiskejOrganizacniStrukturuRequestType request) {
            return base.Channel.ZiskejOrganizacniStrukturuAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejOrganizacniStrukturuResponseType> ZiskejOrganizacniStrukturuAsync(Telvovio.Pap.Interface.ZiskejOrganizacniStrukturuPozadavekStructure ZiskejOrganizacniStrukturu) {
            Telvovio.Pap.Interface.ZiskejOrganizacniStrukturuRequestType inValue = new Telvovio.Pap.Interface.ZiskejOrganizacniStrukturuRequestType();
            inValue.ZiskejOrganizacniStrukturu = ZiskejOrganizacniStrukturu;
            return ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ZiskejOrganizacniStrukturuAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Pap.Interface.ZiskejSeznamDodavateluResponseType Telvovio.Pap.Interface.ITenderExchangeService.ZiskejSeznamDodavatelu(Telvovio.Pap.Interface.ZiskejSeznamDodavateluRequestType request) {
            return base.Channel.ZiskejSeznamDodavatelu(request);
        }
        
        public Telvovio.Pap.Interface.ZiskejSeznamDodavateluOdpovedStructure ZiskejSeznamDodavatelu(Telvovio.Pap.Interface.ZiskejSeznamDodavateluPozadavekStructure ZiskejSeznamDodavatelu1) {
            Telvovio.Pap.Interface.ZiskejSeznamDodavateluRequestType inValue = new Telvovio.Pap.Interface.ZiskejSeznamDodavateluRequestType();
            inValue.ZiskejSeznamDodavatelu = ZiskejSeznamDodavatelu1;
            Telvovio.Pap.Interface.ZiskejSeznamDodavateluResponseType retVal = ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ZiskejSeznamDodavatelu(inValue);
            return retVal.ZiskejSeznamDodavateluOdpoved;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejSeznamDodavateluResponseType> Telvovio.Pap.Interface.ITenderExchangeService.ZiskejSeznamDodavateluAsync(Telvovio.Pap.Interface.ZiskejSeznamDodavateluRequestType request) {
            return base.Channel.ZiskejSeznamDodavateluAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejSeznamDodavateluResponseType> ZiskejSeznamDodavateluAsync(Telvovio.Pap.Interface.ZiskejSeznamDodavateluPozadavekStructure ZiskejSeznamDodavatelu) {
            Telvovio.Pap.Interface.ZiskejSeznamDodavateluRequestType inValue = new Telvovio.Pap.Interface.ZiskejSeznamDodavateluRequestType();
            inValue.ZiskejSeznamDodavatelu = ZiskejSeznamDodavatelu;
            return ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ZiskejSeznamDodavateluAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Pap.Interface.ZiskejDruhyZadavacihoRizeniResponseType Telvovio.Pap.Interface.ITenderExchangeService.ZiskejDruhyZadavacihoRizeni(Telvovio.Pap.Interface.ZiskejDruhyZadavacihoRizeniRequestType request) {
            return base.Channel.ZiskejDruhyZadavacihoRizeni(request);
        }
        
        public Telvovio.Pap.Interface.ZiskejDruhyZadavacihoRizeniOdpovedStructure ZiskejDruhyZadavacihoRizeni(Telvovio.Pap.Interface.ZiskejDruhyZadavacihoRizeniPozadavekStructure ZiskejDruhyZadavacihoRizeni1) {
            Telvovio.Pap.Interface.ZiskejDruhyZadavacihoRizeniRequestType inValue = new Telvovio.Pap.Interface.ZiskejDruhyZadavacihoRizeniRequestType();
            inValue.ZiskejDruhyZadavacihoRizeni = ZiskejDruhyZadavacihoRizeni1;
            Telvovio.Pap.Interface.ZiskejDruhyZadavacihoRizeniResponseType retVal = ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ZiskejDruhyZadavacihoRizeni(inValue);
            return retVal.ZiskejDruhyZadavacihoRizeniOdpoved;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejDruhyZadavacihoRizeniResponseType> Telvovio.Pap.Interface.ITenderExchangeService.ZiskejDruhyZadavacihoRizeniAsync(Telvovio.Pap.Interface.ZiskejDruhyZadavacihoRizeniRequestType request) {
            return base.Channel.ZiskejDruhyZadavacihoRizeniAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejDruhyZadavacihoRizeniResponseType> ZiskejDruhyZadavacihoRizeniAsync(Telvovio.Pap.Interface.ZiskejDruhyZadavacihoRizeniPozadavekStructure ZiskejDruhyZadavacihoRizeni) {
            Telvovio.Pap.Interface.ZiskejDruhyZadavacihoRizeniRequestType inValue = new Telvovio.Pap.Interface.ZiskejDruhyZadavacihoRizeniRequestType();
            inValue.ZiskejDruhyZadavacihoRizeni = ZiskejDruhyZadavacihoRizeni;
            return ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ZiskejDruhyZadavacihoRizeniAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Pap.Interface.ZiskejBodoveHodnoceniResponseType Telvovio.Pap.Interface.ITenderExchangeService.ZiskejBodoveHodnoceni(Telvovio.Pap.Interface.ZiskejBodoveHodnoceniRequestType request) {
            return base.Channel.ZiskejBodoveHodnoceni(request);
        }
        
        public Telvovio.Pap.Interface.ZiskejBodoveHodnoceniOdpovedStructure ZiskejBodoveHodnoceni(Telvovio.Pap.Interface.ZiskejBodoveHodnoceniPozadavekStructure ZiskejBodoveHodnoceni1) {
            Telvovio.Pap.Interface.ZiskejBodoveHodnoceniRequestType inValue = new Telvovio.Pap.Interface.ZiskejBodoveHodnoceniRequestType();
            inValue.ZiskejBodoveHodnoceni = ZiskejBodoveHodnoceni1;
            Telvovio.Pap.Interface.ZiskejBodoveHodnoceniResponseType retVal = ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ZiskejBodoveHodnoceni(inValue);
            return retVal.ZiskejBodoveHodnoceniOdpoved;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejBodoveHodnoceniResponseType> Telvovio.Pap.Interface.ITenderExchangeService.ZiskejBodoveHodnoceniAsync(Telvovio.Pap.Interface.ZiskejBodoveHodnoceniRequestType request) {
            return base.Channel.ZiskejBodoveHodnoceniAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejBodoveHodnoceniResponseType> ZiskejBodoveHodnoceniAsync(Telvovio.Pap.Interface.ZiskejBodoveHodnoceniPozadavekStructure ZiskejBodoveHodnoceni) {
            Telvovio.Pap.Interface.ZiskejBodoveHodnoceniRequestType inValue = new Telvovio.Pap.Interface.ZiskejBodoveHodnoceniRequestType();
            inValue.ZiskejBodoveHodnoceni = ZiskejBodoveHodnoceni;
            return ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ZiskejBodoveHodnoceniAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Pap.Interface.PotvrdZpristupneniProMSResponseType Telvovio.Pap.Interface.ITenderExchangeService.PotvrdZpristupneniProMS(Telvovio.Pap.Interface.PotvrdZpristupneniProMSRequestType request) {
            return base.Channel.PotvrdZpristupneniProMS(request);
        }
        
        public Telvovio.Pap.Interface.PotvrdZpristupneniProMSOdpovedStructure PotvrdZpristupneniProMS(Telvovio.Pap.Interface.PotvrdZpristupneniProMSPozadavekStructure PotvrdZpristupneniProMS1) {
            Telvovio.Pap.Interface.PotvrdZpristupneniProMSRequestType inValue = new Telvovio.Pap.Interface.PotvrdZpristupneniProMSRequestType();
            inValue.PotvrdZpristupneniProMS = PotvrdZpristupneniProMS1;
            Telvovio.Pap.Interface.PotvrdZpristupneniProMSResponseType retVal = ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).PotvrdZpristupneniProMS(inValue);
            return retVal.PotvrdZpristupneniProMSOdpoved;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.PotvrdZpristupneniProMSResponseType> Telvovio.Pap.Interface.ITenderExchangeService.PotvrdZpristupneniProMSAsync(Telvovio.Pap.Interface.PotvrdZpristupneniProMSRequestType request) {
            return base.Channel.PotvrdZpristupneniProMSAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Pap.Interface.PotvrdZpristupneniProMSResponseType> PotvrdZpristupneniProMSAsync(Telvovio.Pap.Interface.PotvrdZpristupneniProMSPozadavekStructure PotvrdZpristupneniProMS) {
            Telvovio.Pap.Interface.PotvrdZpristupneniProMSRequestType inValue = new Telvovio.Pap.Interface.PotvrdZpristupneniProMSRequestType();
            inValue.PotvrdZpristupneniProMS = PotvrdZpristupneniProMS;
            return ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).PotvrdZpristupneniProMSAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Pap.Interface.ZiskejPozadavkyMSResponseType Telvovio.Pap.Interface.ITenderExchangeService.ZiskejPozadavkyMS(Telvovio.Pap.Interface.ZiskejPozadavkyMSRequestType request) {
            return base.Channel.ZiskejPozadavkyMS(request);
        }
        
        public Telvovio.Pap.Interface.ZiskejPozadavkyMSOdpovedStructure ZiskejPozadavkyMS(System.Data.DataSet ZiskejPozadavkyMS1) {
            Telvovio.Pap.Interface.ZiskejPozadavkyMSRequestType inValue = new Telvovio.Pap.Interface.ZiskejPozadavkyMSRequestType();
            inValue.ZiskejPozadavkyMS = ZiskejPozadavkyMS1;
            Telvovio.Pap.Interface.ZiskejPozadavkyMSResponseType retVal = ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ZiskejPozadavkyMS(inValue);
            return retVal.ZiskejPozadavkyMSOdpoved;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejPozadavkyMSResponseType> Telvovio.Pap.Interface.ITenderExchangeService.ZiskejPozadavkyMSAsync(Telvovio.Pap.Interface.ZiskejPozadavkyMSRequestType request) {
            return base.Channel.ZiskejPozadavkyMSAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejPozadavkyMSResponseType> ZiskejPozadavkyMSAsync(System.Data.DataSet ZiskejPozadavkyMS) {
            Telvovio.Pap.Interface.ZiskejPozadavkyMSRequestType inValue = new Telvovio.Pap.Interface.ZiskejPozadavkyMSRequestType();
            inValue.ZiskejPozadavkyMS = ZiskejPozadavkyMS;
            return ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ZiskejPozadavkyMSAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Pap.Interface.ZiskejStavZpristupneniProMSResponseType Telvovio.Pap.Interface.ITenderExchangeService.ZiskejStavZpristupneniProMS(Telvovio.Pap.Interface.ZiskejStavZpristupneniProMSRequestType request) {
            return base.Channel.ZiskejStavZpristupneniProMS(request);
        }
        
        public Telvovio.Pap.Interface.ZiskejStavZpristupneniProMSOdpovedStructure ZiskejStavZpristupneniProMS(Telvovio.Pap.Interface.ZiskejStavZpristupneniProMSPozadavekStructure ZiskejStavZpristupneniProMS1) {
            Telvovio.Pap.Interface.ZiskejStavZpristupneniProMSRequestType inValue = new Telvovio.Pap.Interface.ZiskejStavZpristupneniProMSRequestType();
            inValue.ZiskejStavZpristupneniProMS = ZiskejStavZpristupneniProMS1;
            Telvovio.Pap.Interface.ZiskejStavZpristupneniProMSResponseType retVal = ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ZiskejStavZpristupneniProMS(inValue);
            return retVal.ZiskejStavZpristupneniProMSOdpoved;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejStavZpristupneniProMSResponseType> Telvovio.Pap.Interface.ITenderExchangeService.ZiskejStavZpristupneniProMSAsync(Telvovio.Pap.Interface.ZiskejStavZpristupneniProMSRequestType request) {
            return base.Channel.ZiskejStavZpristupneniProMSAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejStavZpristupneniProMSResponseType> ZiskejStavZpristupneniProMSAsync(Telvovio.Pap.Interface.ZiskejStavZpristupneniProMSPozadavekStructure ZiskejStavZpristupneniProMS) {
            Telvovio.Pap.Interface.ZiskejStavZpristupneniProMSRequestType inValue = new Telvovio.Pap.Interface.ZiskejStavZpristupneniProMSRequestType();
            inValue.ZiskejStavZpristupneniProMS = ZiskejStavZpristupneniProMS;
            return ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ZiskejStavZpristupneniProMSAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Pap.Interface.ZrusZpristupneniProMSResponseType Telvovio.Pap.Interface.ITenderExchangeService.ZrusZpristupneniProMS(Telvovio.Pap.Interface.ZrusZpristupneniProMSRequestType request) {
            return base.Channel.ZrusZpristupneniProMS(request);
        }
        
        public Telvovio.Pap.Interface.ZrusZpristupneniProMSOdpovedStructure ZrusZpristupneniProMS(Telvovio.Pap.Interface.ZrusZpristupneniProMSPozadavekStructure ZrusZpristupneniProMS1) {
            Telvovio.Pap.Interface.ZrusZpristupneniProMSRequestType inValue = new Telvovio.Pap.Interface.ZrusZpristupneniProMSRequestType();
            inValue.ZrusZpristupneniProMS = ZrusZpristupneniProMS1;
            Telvovio.Pap.Interface.ZrusZpristupneniProMSResponseType retVal = ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ZrusZpristupneniProMS(inValue);
            return retVal.ZrusZpristupneniProMSOdpoved;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZrusZpristupneniProMSResponseType> Telvovio.Pap.Interface.ITenderExchangeService.ZrusZpristupneniProMSAsync(Telvovio.Pap.Interface.ZrusZpristupneniProMSRequestType request) {
            return base.Channel.ZrusZpristupneniProMSAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZrusZpristupneniProMSResponseType> ZrusZpristupneniProMSAsync(Telvovio.Pap.Interface.ZrusZpristupneniProMSPozadavekStructure ZrusZpristupneniProMS) {
            Telvovio.Pap.Interface.ZrusZpristupneniProMSRequestType inValue = new Telvovio.Pap.Interface.ZrusZpristupneniProMSRequestType();
            inValue.ZrusZpristupneniProMS = ZrusZpristupneniProMS;
            return ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ZrusZpristupneniProMSAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Pap.Interface.ZiskejSeznamNamitekResponseType Telvovio.Pap.Interface.ITenderExchangeService.ZiskejSeznamNamitek(Telvovio.Pap.Interface.ZiskejSeznamNamitekRequestType request) {
            return base.Channel.ZiskejSeznamNamitek(request);
        }
        
        public Telvovio.Pap.Interface.ZiskejSeznamNamitekOdpovedStructure ZiskejSeznamNamitek(Telvovio.Pap.Interface.ZiskejSeznamNamitekPozadavekStructure ZiskejSeznamNamitek1) {
            Telvovio.Pap.Interface.ZiskejSeznamNamitekRequestType inValue = new Telvovio.Pap.Interface.ZiskejSeznamNamitekRequestType();
            inValue.ZiskejSeznamNamitek = ZiskejSeznamNamitek1;
            Telvovio.Pap.Interface.ZiskejSeznamNamitekResponseType retVal = ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ZiskejSeznamNamitek(inValue);
            return retVal.ZiskejSeznamNamitekOdpoved;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejSeznamNamitekResponseType> Telvovio.Pap.Interface.ITenderExchangeService.ZiskejSeznamNamitekAsync(Telvovio.Pap.Interface.ZiskejSeznamNamitekRequestType request) {
            return base.Channel.ZiskejSeznamNamitekAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejSeznamNamitekResponseType> ZiskejSeznamNamitekAsync(Telvovio.Pap.Interface.ZiskejSeznamNamitekPozadavekStructure ZiskejSeznamNamitek) {
            Telvovio.Pap.Interface.ZiskejSeznamNamitekRequestType inValue = new Telvovio.Pap.Interface.ZiskejSeznamNamitekRequestType();
            inValue.ZiskejSeznamNamitek = ZiskejSeznamNamitek;
            return ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ZiskejSeznamNamitekAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Pap.Interface.ObecnaOdpovedResponseType Telvovio.Pap.Interface.ITenderExchangeService.ZalozDodavatele(Telvovio.Pap.Interface.ZalozDodavateleRequestType request) {
            return base.Channel.ZalozDodavatele(request);
        }
        
        public Telvovio.Pap.Interface.ObecnaOdpovedStructure ZalozDodavatele(Telvovio.Pap.Interface.ZalozDodavatelePozadavekStructure ZalozDodavatele1) {
            Telvovio.Pap.Interface.ZalozDodavateleRequestType inValue = new Telvovio.Pap.Interface.ZalozDodavateleRequestType();
            inValue.ZalozDodavatele = ZalozDodavatele1;
            Telvovio.Pap.Interface.ObecnaOdpovedResponseType retVal = ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ZalozDodavatele(inValue);
            return retVal.ObecnaOdpoved;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ObecnaOdpovedResponseType> Telvovio.Pap.Interface.ITenderExchangeService.ZalozDodavateleAsync(Telvovio.Pap.Interface.ZalozDodavateleRequestType request) {
            return base.Channel.ZalozDodavateleAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Pap.Interface.ObecnaOdpovedResponseType> ZalozDodavateleAsync(Telvovio.Pap.Interface.ZalozDodavatelePozadavekStructure ZalozDodavatele) {
            Telvovio.Pap.Interface.ZalozDodavateleRequestType inValue = new Telvovio.Pap.Interface.ZalozDodavateleRequestType();
            inValue.ZalozDodavatele = ZalozDodavatele;
            return ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ZalozDodavateleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Pap.Interface.DejZmenyVZResponseType Telvovio.Pap.Interface.ITenderExchangeService.GetTenderChanges(Telvovio.Pap.Interface.DejZmenyVZRequestType request) {
            return base.Channel.GetTenderChanges(request);
        }
        
        public Telvovio.Pap.Interface.DejZmenyVZOdpovedStructure DejZmenyVZ(Telvovio.Pap.Interface.DejZmenyVZPozadavekStructure DejZmenyVZ1) {
            Telvovio.Pap.Interface.DejZmenyVZRequestType inValue = new Telvovio.Pap.Interface.DejZmenyVZRequestType();
            inValue.DejZmenyVZ = DejZmenyVZ1;
            Telvovio.Pap.Interface.DejZmenyVZResponseType retVal = ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).GetTenderChanges(inValue);
            return retVal.DejZmenyVZOdpoved;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.DejZmenyVZResponseType> Telvovio.Pap.Interface.ITenderExchangeService.GetTenderChangesAsync(Telvovio.Pap.Interface.DejZmenyVZRequestType request) {
            return base.Channel.GetTenderChangesAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Pap.Interface.DejZmenyVZResponseType> DejZmenyVZAsync(Telvovio.Pap.Interface.DejZmenyVZPozadavekStructure DejZmenyVZ) {
            Telvovio.Pap.Interface.DejZmenyVZRequestType inValue = new Telvovio.Pap.Interface.DejZmenyVZRequestType();
            inValue.DejZmenyVZ = DejZmenyVZ;
            return ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).GetTenderChangesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Pap.Interface.ZiskejTokenProPrihlaseniResponseType Telvovio.Pap.Interface.ITenderExchangeService.ZiskejTokenProPrihlaseni(Telvovio.Pap.Interface.ZiskejTokenProPrihlaseniRequestType request) {
            return base.Channel.ZiskejTokenProPrihlaseni(request);
        }
        
        public Telvovio.Pap.Interface.ZiskejTokenProPrihlaseniOdpovedStructure ZiskejTokenProPrihlaseni(Telvovio.Pap.Interface.ZiskejTokenProPrihlaseniPozadavekStructure ZiskejTokenProPrihlaseni1) {
            Telvovio.Pap.Interface.ZiskejTokenProPrihlaseniRequestType inValue = new Telvovio.Pap.Interface.ZiskejTokenProPrihlaseniRequestType();
            inValue.ZiskejTokenProPrihlaseni = ZiskejTokenProPrihlaseni1;
            Telvovio.Pap.Interface.ZiskejTokenProPrihlaseniResponseType retVal = ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ZiskejTokenProPrihlaseni(inValue);
            return retVal.ZiskejTokenProPrihlaseniOdpoved;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejTokenProPrihlaseniResponseType> Telvovio.Pap.Interface.ITenderExchangeService.ZiskejTokenProPrihlaseniAsync(Telvovio.Pap.Interface.ZiskejTokenProPrihlaseniRequestType request) {
            return base.Channel.ZiskejTokenProPrihlaseniAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Pap.Interface.ZiskejTokenProPrihlaseniResponseType> ZiskejTokenProPrihlaseniAsync(Telvovio.Pap.Interface.ZiskejTokenProPrihlaseniPozadavekStructure ZiskejTokenProPrihlaseni) {
            Telvovio.Pap.Interface.ZiskejTokenProPrihlaseniRequestType inValue = new Telvovio.Pap.Interface.ZiskejTokenProPrihlaseniRequestType();
            inValue.ZiskejTokenProPrihlaseni = ZiskejTokenProPrihlaseni;
            return ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).ZiskejTokenProPrihlaseniAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Pap.Interface.ObecnaOdpovedResponseType Telvovio.Pap.Interface.ITenderExchangeService.DokoncitZP(Telvovio.Pap.Interface.DokoncitZPRequestType request) {
            return base.Channel.DokoncitZP(request);
        }
        
        public Telvovio.Pap.Interface.ObecnaOdpovedStructure DokoncitZP(Telvovio.Pap.Interface.DokoncitZPPozadavekStructure DokoncitZP1) {
            Telvovio.Pap.Interface.DokoncitZPRequestType inValue = new Telvovio.Pap.Interface.DokoncitZPRequestType();
            inValue.DokoncitZP = DokoncitZP1;
            Telvovio.Pap.Interface.ObecnaOdpovedResponseType retVal = ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).DokoncitZP(inValue);
            return retVal.ObecnaOdpoved;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Pap.Interface.ObecnaOdpovedResponseType> Telvovio.Pap.Interface.ITenderExchangeService.DokoncitZPAsync(Telvovio.Pap.Interface.DokoncitZPRequestType request) {
            return base.Channel.DokoncitZPAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Pap.Interface.ObecnaOdpovedResponseType> DokoncitZPAsync(Telvovio.Pap.Interface.DokoncitZPPozadavekStructure DokoncitZP) {
            Telvovio.Pap.Interface.DokoncitZPRequestType inValue = new Telvovio.Pap.Interface.DokoncitZPRequestType();
            inValue.DokoncitZP = DokoncitZP;
            return ((Telvovio.Pap.Interface.ITenderExchangeService)(this)).DokoncitZPAsync(inValue);
        }
    }
}
