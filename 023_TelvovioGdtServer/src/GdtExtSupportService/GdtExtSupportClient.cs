namespace Telvovio.Gdt.Server.GdtExtSupportService
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ServiceModel;

    using Telvovio.GdtSupport.Interface;

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class GdtExtSupportClient : ClientBase<IGdtExtSupport>, IGdtExtSupport
    {

        public GdtExtSupportClient()
        {
        }

        public GdtExtSupportClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }

        public GdtExtSupportClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public GdtExtSupportClient(string endpointConfigurationName, EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public GdtExtSupportClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        public string AdlSended(GDbInfoDto a_db_info, string a_adl_name)
        {
            return base.Channel.AdlSended(a_db_info, a_adl_name);
        }

        public GGdtExtDto[] GetGdtListExt(GDbInfoDto db_info, Nullable<int> typ_gdt, Nullable<int> priorita_gdt, string nazev, string popis, bool doporucene)
        {
            return base.Channel.GetGdtListExt(db_info, typ_gdt, priorita_gdt, nazev, popis, doporucene);
        }

        public string GetGdtContent(out byte[] gdt_content, string ixs_gdt)
        {
            return base.Channel.GetGdtContent(out gdt_content, ixs_gdt);
        }

        public byte[] GetGdtRtfPopis(string ixs_gdt)
        {
            return base.Channel.GetGdtRtfPopis(ixs_gdt);
        }

        public void SetGdtRunStat(GDbInfoDto db_info, GGinlgdvDto ginlgdvDto)
        {
            base.Channel.SetGdtRunStat(db_info, ginlgdvDto);
        }

        public GGdtZakaznikDoporucenaRevize[] DoporuceneRevizeProLicenci(string licence, int verze_db, int sub_verze_db, string cfuList, int revizeAdz)
        {
            return base.Channel.DoporuceneRevizeProLicenci(licence, verze_db, sub_verze_db, cfuList, revizeAdz);
        }

        public GGdtZakaznikDoporucenaRevize[] DoporuceneRevizeProDatabazi(string db_guid, string licence, int verze_db, int sub_verze_db, string cfuList, bool doporucene, int revizeAdz)
        {
            return base.Channel.DoporuceneRevizeProDatabazi(db_guid, licence, verze_db, sub_verze_db, cfuList, doporucene, revizeAdz);
        }

        public string[] DoporuceneFazeProDatabazi(string licence, int verze_db)
        {
            return base.Channel.DoporuceneFazeProDatabazi(licence, verze_db);
        }

        public GGdtZakaznikPovolenaRevize[] PovoleneRevizeProFazi(GGdtZakaznikPovoleneRevizeRequest povoleneRevizeRequest)
        {
            return base.Channel.PovoleneRevizeProFazi(povoleneRevizeRequest);
        }

        public void RevizeDownloaded(GDbInfoDto a_db_info, string a_revize)
        {
            base.Channel.RevizeDownloaded(a_db_info, a_revize);
        }

        public string VerifyGdtVersion(out int run_id, GDbInfoDto db_info, string ixs_gdt, int verze)
        {
            return base.Channel.VerifyGdtVersion(out run_id, db_info, ixs_gdt, verze);
        }

        public void FinishedGdtRun(int run_id, string vysledek)
        {
            base.Channel.FinishedGdtRun(run_id, vysledek);
        }

        public GGdtExtDto[] GetGdtList(GDbInfoDto db_info)
        {
            return base.Channel.GetGdtList(db_info);
        }
    }
}
