namespace Telvovio.Gdt.Server.GdtExtSupportService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GdtExtSupportService.IGdtExtSupport")]
    public interface IGdtExtSupport {
        
        [System.ServiceModel.OperationContractAttribute(Action="AdlSended", ReplyAction="http://tempuri.org/IGdtExtSupport/AdlSendedResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="a_vysledek")]
        string AdlSended(Telvovio.GdtSupport.Interface.GDbInfoDto a_db_info, string a_adl_name);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetGdtListExt", ReplyAction="http://tempuri.org/IGdtExtSupport/GetGdtListExtResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="vysledek")]
        Telvovio.GdtSupport.Interface.GGdtExtDto[] GetGdtListExt(Telvovio.GdtSupport.Interface.GDbInfoDto db_info, System.Nullable<int> typ_gdt, System.Nullable<int> priorita_gdt, string nazev, string popis, bool doporucene);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetGdtContent", ReplyAction="http://tempuri.org/IGdtExtSupport/GetGdtContentResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="gdt_file_name")]
        string GetGdtContent(out byte[] gdt_content, string ixs_gdt);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetGdtRtfPopis", ReplyAction="http://tempuri.org/IGdtExtSupport/GetGdtRtfPopisResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="gdt_content")]
        byte[] GetGdtRtfPopis(string ixs_gdt);
        
        [System.ServiceModel.OperationContractAttribute(Action="SetGdtRunStat", ReplyAction="http://tempuri.org/IGdtExtSupport/SetGdtRunStatResponse")]
        void SetGdtRunStat(Telvovio.GdtSupport.Interface.GDbInfoDto db_info, Telvovio.GdtSupport.Interface.GGinlgdvDto ginlgdvDto);
        
        [System.ServiceModel.OperationContractAttribute(Action="DoporuceneRevizeProLicenci", ReplyAction="http://tempuri.org/IGdtExtSupport/DoporuceneRevizeProLicenciResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="vysledek")]
        Telvovio.Gdt.Server.GdtExtSupportService.GGdtZakaznikDoporucenaRevize[] DoporuceneRevizeProLicenci(string licence, int verze_db, int sub_verze_db, string cfuList, int revizeAdz);
        
        [System.ServiceModel.OperationContractAttribute(Action="DoporuceneRevizeProDatabazi", ReplyAction="http://tempuri.org/IGdtExtSupport/DoporuceneRevizeProDatabaziResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="vysledek")]
        Telvovio.Gdt.Server.GdtExtSupportService.GGdtZakaznikDoporucenaRevize[] DoporuceneRevizeProDatabazi(string db_guid, string licence, int verze_db, int sub_verze_db, string cfuList, bool doporucene, int revizeAdz);
        
        [System.ServiceModel.OperationContractAttribute(Action="DoporuceneFazeProDatabazi", ReplyAction="http://tempuri.org/IGdtExtSupport/DoporuceneFazeProDatabaziResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="vysledek")]
        string[] DoporuceneFazeProDatabazi(string licence, int verze_db);
        
        [System.ServiceModel.OperationContractAttribute(Action="PovoleneRevizeProFazi", ReplyAction="http://tempuri.org/IGdtExtSupport/PovoleneRevizeProFaziResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="povoleneRevize")]
        Telvovio.Gdt.Server.GdtExtSupportService.GGdtZakaznikPovolenaRevize[] PovoleneRevizeProFazi(Telvovio.Gdt.Server.GdtExtSupportService.GGdtZakaznikPovoleneRevizeRequest povoleneRevizeRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="RevizeDownloaded", ReplyAction="http://tempuri.org/IGdtExtSupport/RevizeDownloadedResponse")]
        void RevizeDownloaded(Telvovio.GdtSupport.Interface.GDbInfoDto a_db_info, string a_revize);
        
        [System.ServiceModel.OperationContractAttribute(Action="VerifyGdtVersion", ReplyAction="http://tempuri.org/IGdtExtSupport/VerifyGdtVersionResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="vysledek")]
        string VerifyGdtVersion(out int run_id, Telvovio.GdtSupport.Interface.GDbInfoDto db_info, string ixs_gdt, int verze);
        
        [System.ServiceModel.OperationContractAttribute(Action="FinishedGdtRun", ReplyAction="http://tempuri.org/IGdtExtSupport/FinishedGdtRunResponse")]
        void FinishedGdtRun(int run_id, string vysledek);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetGdtList", ReplyAction="http://tempuri.org/IGdtExtSupport/GetGdtListResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="vysledek")]
        Telvovio.GdtSupport.Interface.GGdtExtDto[] GetGdtList(Telvovio.GdtSupport.Interface.GDbInfoDto db_info);
    }
}
