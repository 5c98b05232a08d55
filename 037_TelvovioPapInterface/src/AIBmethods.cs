namespace Telvovio.Pap.Interface {
    using Telvovio.App.Core;
    
    
    /// <summary>
    /// ImportujProfil se používá pro získání profilu z agendy v syrové podobě
    /// </summary>
    public sealed class ImportujProfilRequest : GAibMethodRequest {
        
        /// <summary>
        /// Each request class wraps exactly one payload field named Pozadavek; every pair shares
        /// this shape.
        /// </summary>
        public ImportujProfilRequestType Pozadavek;
    }
    
    /// <summary>
    /// ImportujProfil se používá pro získání profilu z agendy v syrové podobě
    /// </summary>
    public sealed class ImportujProfilResponse : GAibMethodResponse {
        
        /// <summary>
        /// The response payload is always in a field named Odpoved.
        /// </summary>
        public ImportujProfilResponseType Odpoved;
    }
    
    /// <summary>
    /// ZiskejStav je informativní služba vracející identifikaci produktu a verzi, nastavení pracovní stanice, seznamu všech otevřených dokumentů, seznamů domén, aplikací a formulářů primárně používaných pro triggery z objektové služby a v neposlední řadě podporované formáty dokumentů
    /// </summary>
    public sealed class ZiskejStavRequest : GAibMethodRequest {
        
        public ZiskejStavRequestType Pozadavek;
    }
    
    /// <summary>
    /// ZiskejStav je informativní služba vracející identifikaci produktu a verzi, nastavení pracovní stanice, seznamu všech otevřených dokumentů, seznamů domén, aplikací a formulářů primárně používaných pro triggery z objektové služby a v neposlední řadě podporované formáty dokumentů
    /// </summary>
    public sealed class ZiskejStavResponse : GAibMethodResponse {
        
        public ZiskejStavResponseType Odpoved;
    }
    
    /// <summary>
    /// ZiskejDruhyZadavacihoRizeni se používá pro zjištění druhů zadávacího řízení v systému CMIS/AGID
    /// </summary>
    public sealed class ZiskejDruhyZadavacihoRizeniRequest : GAibMethodRequest {
        
        public ZiskejDruhyZadavacihoRizeniRequestType Pozadavek;
    }
    
    /// <summary>
    /// ZiskejDruhyZadavacihoRizeni se používá pro zjištění druhů zadávacího řízení v systému CMIS/AGID
    /// </summary>
    public sealed class ZiskejDruhyZadavacihoRizeniResponse : GAibMethodResponse {
        
        public ZiskejDruhyZadavacihoRizeniResponseType Odpoved;
    }
    
    /// <summary>
    /// DejZmenyVZ se používá pro získání změn ve VZ v systému CMIS/AGID
    /// </summary>
    public sealed class DejZmenyVZRequest : GAibMethodRequest {
        
        public DejZmenyVZRequestType Pozadavek;
    }
    
    /// <summary>
    /// DejZmenyVZ se používá pro získání změn ve VZ v systému CMIS/AGID
    /// </summary>
    public sealed class DejZmenyVZResponse : GAibMethodResponse {
        
        public DejZmenyVZResponseType Odpoved;
    }
    
    /// <summary>
    /// ZiskejSeznamDodavatelu se používá pro získání seznamu dodavatelů v modulu P2, primárně k danému ZP
    /// </summary>
    public sealed class ZiskejSeznamDodavateluRequest : GAibMethodRequest {
        
        public ZiskejSeznamDodavateluRequestType Pozadavek;
    }
    
    /// <summary>
    /// ZiskejSeznamDodavatelu se používá pro získání seznamu dodavatelů v modulu P2, primárně k danému ZP
    /// </summary>
    public sealed class ZiskejSeznamDodavateluResponse : GAibMethodResponse {
        
        public ZiskejSeznamDodavateluResponseType Odpoved;
    }
    
    /// <summary>
    /// ZiskejZP se používá pro získání detailu zadavacího postupu v modulu P2
    /// </summary>
    public sealed class ZiskejZPRequest : GAibMethodRequest {
        
        public ZiskejZPRequestType Pozadavek;
    }
    
    /// <summary>
    /// ZiskejZP se používá pro získání detailu zadavacího postupu v modulu P2
    /// </summary>
    public sealed class ZiskejZPResponse : GAibMethodResponse {
        
        public ZiskejZPResponseType Odpoved;
    }
    
    /// <summary>
    /// ZiskejSeznamZP se používá pro získání seznamu zadavacích postupů v modulu P2
    /// </summary>
    public sealed class ZiskejSeznamZPRequest : GAibMethodRequest {
        
        public ZiskejSeznamZPRequestType Pozadavek;
    }
    
    /// <summary>
    /// ZiskejSeznamZP se používá pro získání seznamu zadavacích postupů v modulu P2
    /// </summary>
    public sealed class ZiskejSeznamZPResponse : GAibMethodResponse {
        
        public ZiskejSeznamZPResponseType Odpoved;
    }

    /// <summary>
    /// ZiskejSeznamPodani se používá pro získání seznamu podaných nabídek u daného ZP v modulu P2 (pro IS dodavatele)
    /// </summary>
    public sealed class ZiskejSeznamPodaniRequest : GAibMethodRequest {
        
        public ZiskejSeznamPodaniRequestType Pozadavek;
    }
    
    /// <summary>
    /// ZiskejSeznamPodani se používá pro získání seznamu podaných nabídek u daného ZP v modulu P2 (pro IS dodavatele)
    /// </summary>
    public sealed class ZiskejSeznamPodaniResponse : GAibMethodResponse {
        
        public ZiskejSeznamPodaniResponseType Odpoved;
    }
    
    /// <summary>
    /// ZiskejOrganizacniStrukturu se používá pro získání informací z organizační struktury (SQL databáze IS CMIS/AGID)
    /// </summary>
    public sealed class ZiskejOrganizacniStrukturuRequest : GAibMethodRequest {
        
        public ZiskejOrganizacniStrukturuRequestType Pozadavek;
    }
    
    /// <summary>
    /// ZiskejOrganizacniStrukturu se používá pro získání informací z organizační struktury (SQL databáze IS CMIS/AGID)
    /// </summary>
    public sealed class ZiskejOrganizacniStrukturuResponse : GAibMethodResponse {
        
        public ZiskejOrganizacniStrukturuResponseType Odpoved;
    }
    
    /// <summary>
    /// StahniDokument se používá pro stažení dodaného souboru z agendového informačního systemu P2
    /// </summary>
    public sealed class StahniDokumentRequest : GAibMethodRequest {
        
        public StahniDokumentRequestType Pozadavek;
    }
    
    /// <summary>
    /// StahniDokument se používá pro stažení dodaného souboru z agendového informačního systemu P2
    /// </summary>
    public sealed class StahniDokumentResponse : GAibMethodResponse {
        
        public StahniDokumentResponseType Odpoved;
    }
    
    /// <summary>
    /// ZmenitUtvarZP se používá pro změnit stav ZP pouze pro zadavatele v MP2
    /// </summary>
    public sealed class ZmenitUtvarZPRequest : GAibMethodRequest {
        
        public ZmenitUtvarZPRequestType Pozadavek;
    }
    
    /// <summary>
    /// ZmenitUtvarZP se používá pro změnit stav ZP pouze pro zadavatele v MP2
    /// </summary>
    public sealed class ZmenitUtvarZPResponse : GAibMethodResponse {
        
        /// <summary>
        /// This response carries the shared ObecnaOdpovedResponseType rather than an
        /// operation-specific type, unlike most other pairs.
        /// </summary>
        public ObecnaOdpovedResponseType Odpoved;
    }
    
    /// <summary>
    /// ZiskejKomunikaciZP se používá pro získání komunikace z daného ZP.
    /// </summary>
    public sealed class ZiskejKomunikaciZPRequest : GAibMethodRequest {
        
        public ZiskejKomunikaciZPRequestType Pozadavek;
    }
    
    /// <summary>
    /// ZiskejKomunikaciZP se používá pro získání komunikace z daného ZP.
    /// </summary>
    public sealed class ZiskejKomunikaciZPResponse : GAibMethodResponse {
        
        public ZiskejKomunikaciZPResponseType Odpoved;
    }
    
    /// <summary>
    /// OdesliKomunikaci se používá pro odeslání komunikace v rámci ZP.
    /// </summary>
    public sealed class OdesliKomunikaciRequest : GAibMethodRequest {
        
        public OdesliKomunikaciRequestType Pozadavek;
    }
    
    /// <summary>
    /// OdesliKomunikaci se používá pro odeslání komunikace v rámci ZP.
    /// </summary>
    public sealed class OdesliKomunikaciResponse : GAibMethodResponse {
        
        /// <summary>
        /// Like ZmenitUtvarZP, this response has only the shared general reply type, so callers get
        /// no operation-specific result data back.
        /// </summary>
        public ObecnaOdpovedResponseType Odpoved;
    }
}
