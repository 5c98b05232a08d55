namespace Telvovio.Adm.Interface
{
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GReaderGinctau")]
    public interface IGReaderGinctau : Telvovio.General.ApplicationInterface.IGAppLogic, General.IGObject
    {
        System.Collections.Generic.List<GReaderGinctauDto> GetData(params Telvovio.General.GFilter<GFilterReaderGinctau>[] filters);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GReaderGinctvp")]
    public interface IGReaderGinctvp : Telvovio.General.ApplicationInterface.IGAppLogic, General.IGObject
    {
        System.Collections.Generic.List<GGinctvpDto> GetData(params Telvovio.General.GFilter<GFilterReaderGinctvp>[] filters);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GReaderGincufu")]
    public interface IGReaderGincufu : Telvovio.General.ApplicationInterface.IGAppLogic, General.IGObject
    {
        System.Collections.Generic.List<GReaderGincufuDto> GetData(params Telvovio.General.GFilter<GReaderFilterGincufu>[] filters);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GReaderGincuvl")]
    public interface IGReaderGincuvl : Telvovio.General.ApplicationInterface.IGAppLogic, General.IGObject
    {
        System.Collections.Generic.List<GReaderGincuvlDto> GetData(params Telvovio.General.GFilter<GFilterReaderGincuvl>[] filters);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GReaderGincvau")]
    public interface IGReaderGincvau : Telvovio.General.ApplicationInterface.IGAppLogic, General.IGObject
    {
        System.Collections.Generic.List<GGincvauDto> GetData(params Telvovio.General.GFilter<GFilterReaderGincvau>[] filters);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GReaderGinsins")]
    public interface IGReaderGinsins : Telvovio.General.ApplicationInterface.IGAppLogic, General.IGObject
    {
        System.Collections.Generic.List<GGinsinsDto> GetData(params Telvovio.General.GFilter<GFilterReaderGinsins>[] filters);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GReaderGinsspu")]
    public interface IGReaderGinsspu : Telvovio.General.ApplicationInterface.IGAppLogic, General.IGObject
    {
        System.Collections.Generic.List<GReaderGinsspuDto> GetData(params Telvovio.General.GFilter<GReaderFilterGinsspu>[] filters);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GReaderGinssta")]
    public interface IGReaderGinssta : Telvovio.General.ApplicationInterface.IGAppLogic, General.IGObject
    {
        System.Collections.Generic.List<GGinsstaDto> GetData(params Telvovio.General.GFilter<FilterGinssta>[] filters);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GReaderGinszap")]
    public interface IGReaderGinszap : Telvovio.General.ApplicationInterface.IGAppLogic, General.IGObject
    {
        System.Collections.Generic.List<GReaderGinszapDto> GetData(params Telvovio.General.GFilter<GReaderFilterGinszap>[] filters);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GReaderIntcpes")]
    public interface IGReaderIntcpes : Telvovio.General.ApplicationInterface.IGAppLogic, General.IGObject
    {
        System.Collections.Generic.List<GIntcpesDto> GetData(params Telvovio.General.GFilter<GFilterIntcpes>[] filters);
    }
    public interface IGReaderIxsBase : Telvovio.General.ApplicationInterface.IGAppLogic, General.IGObject
    {
        System.Collections.Generic.List<GSelectBoxBaseDto> GetData(params Telvovio.General.GFilter<GFilterReaderIxsBase>[] filters);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GReaderSrvscsp")]
    public interface IGReaderSrvscsp
    {
        System.Collections.Generic.List<GSrvscspDto> GetData(params Telvovio.General.GFilter<FilterGSrvscsp>[] filters);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GReaderSrvspla")]
    public interface IGReaderSrvspla
    {
        System.Collections.Generic.List<GSrvPlaExtDto> GetData(params Telvovio.General.GFilter<FilterGSrvspla>[] filters);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GReaderSrvsprr")]
    public interface IGReaderSrvsprr : Telvovio.General.ApplicationInterface.IGAppLogic, General.IGObject
    {
        System.Collections.Generic.List<GSrvsprrDto> GetData(params Telvovio.General.GFilter<GReaderFilterSrvsprr>[] filters);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GReaderSrvstip")]
    public interface IGReaderSrvstip
    {
        System.Collections.Generic.List<GSrvstipDto> GetData(params Telvovio.General.GFilter<FilterGSrvstip>[] filters);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GReaderSrvstri")]
    public interface IGReaderSrvstri
    {
        System.Collections.Generic.List<GSrvstriDto> GetData(params Telvovio.General.GFilter<FilterGSrvstri>[] filters);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GReaderSslcpco")]
    public interface IGReaderSslcpco : Telvovio.General.ApplicationInterface.IGAppLogic, General.IGObject
    {
        System.Collections.Generic.List<GSslcpcoDto> GetData(params Telvovio.General.GFilter<GFilterReaderSslcpco>[] filters);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GReaderSslcpfy")]
    public interface IGReaderSslcpfy : Telvovio.General.ApplicationInterface.IGAppLogic, General.IGObject
    {
        System.Collections.Generic.List<GReaderSslcpfyDto> GetData(params Telvovio.General.GFilter<GReaderFilterSslcpfy>[] filters);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GReaderSslcusz")]
    public interface IGReaderSslcusz : Telvovio.General.ApplicationInterface.IGAppLogic, General.IGObject
    {
        System.Collections.Generic.List<GReaderSslcuszDto> GetData(params Telvovio.General.GFilter<GReaderFilterSslcusz>[] filters);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GReaderSslsden")]
    public interface IGReaderSslsden : Telvovio.General.ApplicationInterface.IGAppLogic, General.IGObject
    {
        System.Collections.Generic.List<GReaderSslsdenDto> GetData(params Telvovio.General.GFilter<GReaderFilterSslsden>[] filters);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GReaderSslsspl")]
    public interface IGReaderSslsspl : Telvovio.General.ApplicationInterface.IGAppLogic, General.IGObject
    {
        System.Collections.Generic.List<GReaderSslssplDto> GetData(params Telvovio.General.GFilter<GReaderFilterSslsspl>[] filters);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GReaderSslsump")]
    public interface IGReaderSslsump : Telvovio.General.ApplicationInterface.IGAppLogic, General.IGObject
    {
        System.Collections.Generic.List<GSslsumpDto> GetData(params Telvovio.General.GFilter<GFilterReaderSslsump>[] filters);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GReaderAdmWflckzd")]
    public interface IGReaderWflckzd : Telvovio.General.ApplicationInterface.IGAppLogic, General.IGObject
    {
        System.Collections.Generic.List<GWflckzdDto> GetData(params Telvovio.General.GFilter<GReaderFilterWflckzd>[] filters);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GReaderWflcpak")]
    public interface IGReaderWflcpak : Telvovio.General.ApplicationInterface.IGAppLogic, General.IGObject
    {
        System.Collections.Generic.List<GReaderWflcpakDto> GetData(params Telvovio.General.GFilter<GFilterReaderWflcpak>[] filters);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GReaderWflcpdo")]
    public interface IGReaderWflcpdo : Telvovio.General.ApplicationInterface.IGAppLogic, General.IGObject
    {
        System.Collections.Generic.List<GReaderWflcpdoDto> GetData(params Telvovio.General.GFilter<GReaderFilterWflcpdo>[] filters);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GReaderWflcpso")]
    public interface IGReaderWflcpso : Telvovio.General.ApplicationInterface.IGAppLogic, General.IGObject
    {
        System.Collections.Generic.List<GReaderWflcpsoDto> GetData(params Telvovio.General.GFilter<GReaderFilterWflcpso>[] filters);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GReaderWflscau")]
    public interface IGReaderWflscau : Telvovio.General.ApplicationInterface.IGAppLogic, General.IGObject
    {
        System.Collections.Generic.List<GReaderWflscauDto> GetData(params Telvovio.General.GFilter<GReaderFilterWflscau>[] filters);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GReaderWflscer")]
    public interface IGReaderWflscer : Telvovio.General.ApplicationInterface.IGAppLogic, General.IGObject
    {
        System.Collections.Generic.List<GWflscerExtDto> GetData(params Telvovio.General.GFilter<GReaderFilterWflscer>[] filters);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GReaderWflsksl")]
    public interface IGReaderWflsksl : Telvovio.General.ApplicationInterface.IGAppLogic, General.IGObject
    {
        System.Collections.Generic.List<GWflskslDto> GetData(params Telvovio.General.GFilter<GReaderFilterWflsksl>[] filters);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GReaderWindowsLogins")]
    public interface IGReaderWindowsLogins : Telvovio.General.ApplicationInterface.IGAppLogic, General.IGObject
    {
        System.Collections.Generic.List<GReaderWindowsLoginsDto> GetData(params Telvovio.General.GFilter<GFilterReaderWindowsLogins>[] filters);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GSecretLocator")]
    public interface IGSecretLocator
    {
        GSecretLocationDTO FindSecretLocation(string path);
        GSecretLocationCertDto FindSecretLocationCertifikat(string path);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GSegmenty")]
    public interface IGSegmenty : Telvovio.General.ApplicationInterface.IGAppLogic, General.IGObject
    {
        System.Data.DataTable SeznamSegmentu(params Telvovio.General.GFilter<FilGinssbu>[] filters);
        GGinssbuDataSet DetailSegmentu(Telvovio.General.GString _ico, Telvovio.General.GString _budova_kod, Telvovio.General.GString _segment_kod);
        Telvovio.General.GString CreateModifySegment(GGinssbuDataSet.SeznamRow dataRow);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GSslcpdc")]
    public interface IGSslcpdc : Telvovio.General.ApplicationInterface.IGAppLogic, General.IGObject
    {
        System.Collections.Generic.List<GSslcpdcDto> GetData(params Telvovio.General.GFilter<FilterSslcpdc>[] filters);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GSslcpuz")]
    public interface IGSslcpuz : Telvovio.General.ApplicationInterface.IGAppLogic, General.IGObject
    {
        System.Collections.Generic.List<GSslcpuzDto> GetData(params Telvovio.General.GFilter<FilterSslcpuz>[] filters);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GSslctyd")]
    public interface IGSslctyd : Telvovio.General.ApplicationInterface.IGAppLogic, General.IGObject
    {
        System.Collections.Generic.List<GSslctydDto> GetData(params Telvovio.General.GFilter<FilterSslctyd>[] filters);
    }
    [Telvovio.General.ActivatedObject("Telvovio.Adm.Server.GTransakcniProtokol")]
    public interface IGTransakcniProtokol : Telvovio.General.ApplicationInterface.IGAppLogic, General.IGObject
    {
        Telvovio.General.GString Make();
    }
    [General.ApplicationInterface.AibModuleAttribute(General.ApplicationInterface.AibModules.SIGN, 1051, 108, "SIGN - Podepisování a CLR listy")]
    [General.ActivatedObject("Telvovio.Adm.Server.GTslLoader")]
    public interface IGTslLoader : General.ApplicationInterface.IGAppLogicExternal, General.ApplicationInterface.IGAppLogic, General.IGObject
    {
        System.Collections.Generic.List<GTspServiceDTO> LoAdmslFromWeb(out int? a_TSLSequenceNumber, out int? a_TSLVersionIdentifier, out System.DateTime? a_ListIssueDateTime, ref System.Collections.Generic.List<General.ApplicationInterface.GSaveDataResult> a_action_result);
        LoAdmslFromWeb2Response LoAdmslFromWeb2(LoAdmslFromWeb2Request request);
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        RokVyrazeni,
        
        SkartacniLhuta,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        ElektronickyKontakt,
        
        IdentifikatorFyzickeOsoby,
        
        IdentifikatorOrganizace,
        
        NazevFyzickeOsoby,
        
        NazevOrganizace,
        
        OrganizacniUtvar,
        
        PostovniAdresa,
        
        PracovniPozice,
        
        SidloOrganizace,
    }
    
    public enum TypAdministrace
    {
        neurceno,
        budovy,
        segmenty,
        mistnosti,
        funkcniMista,
        osoby,
        spisovny,
        typyDokumentu,
        spPlany,
        spZnaky,
        zpusobyVyrizeni,
        zastupy
    }
    
    public enum XrgInstanceFunkcnihoMistaFilter
    {
        ixs_fun,
        ixs_ins,
        typPrehledu,
    }
    
    public enum XrgPrehledUrovenPristupuOsoby
    {
        ixs_ref,
        st_utaj_id,
        dat_od,
        dat_do,
        aktivita
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public enum tLogicky {
        
        ano,
        
        ne,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public enum tSkartacniZnak {
        
        A,
        
        S,
        
        V,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public enum tZpusobVedeni {
        
        Priorace,
        
        SbernyArch,
    }
}
