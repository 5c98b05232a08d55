namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:ros:schemas:RosEditaceTypy:v1")]
    public enum InsolvencniSpravceStav2TypeStav {
        
        /// <remarks/>
        spravny,
        
        /// <remarks/>
        nespravny,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:ros:schemas:RosEditaceTypy:v1")]
    public enum InsolvencniSpravceStavTypeStav {
        
        /// <remarks/>
        spravny,
        
        /// <remarks/>
        nespravny,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrDataCtiReklamaci:v1")]
    public enum IszrCtiReklamaciDataResponseTypeRegistr {
        
        /// <remarks/>
        RPP,
        
        /// <remarks/>
        ROB,
        
        /// <remarks/>
        ROS,
        
        /// <remarks/>
        RUIAN,
        
        /// <remarks/>
        ORG,
    }
    
    /// <remarks/>
    public interface IszrAgendaMediaDataCtiAifoBinding {
        
        /// <remarks/>
        AgendaMediaDataCtiAifoResponseType IszrAgendaMediaDataCtiAifo(AgendaMediaDataCtiAifoType parametry);
    }
    
    /// <remarks/>
    public interface IszrAgendaMediaDataCtiPodleUdajuBinding {
        
        /// <remarks/>
        AgendaMediaDataCtiPodleUdajuResponseType IszrAgendaMediaDataCtiPodleUdaju(AgendaMediaDataCtiPodleUdajuType parametry);
    }
    
    /// <remarks/>
    public interface IszrAiscCtiAifo2Binding {
        
        /// <remarks/>
        AiscCtiAifo2ResponseType1 IszrAiscCtiAifo2(AiscCtiAifo2Type1 parametry);
    }
    
    /// <remarks/>
    public interface IszrAiscCtiAifoBinding {
        
        /// <remarks/>
        AiscCtiAifoResponseType IszrAiscCtiAifo(AiscCtiAifoType parametry);
    }
    
    /// <remarks/>
    public interface IszrAiscCtiPodleUdaju2Binding {
        
        /// <remarks/>
        AiscCtiPodleUdaju2ResponseType IszrAiscCtiPodleUdaju2(AiscCtiPodleUdaju2Type parametry);
    }
    
    /// <remarks/>
    public interface IszrAiscCtiPodleUdajuBinding {
        
        /// <remarks/>
        AiscCtiPodleUdajuResponseType IszrAiscCtiPodleUdaju(AiscCtiPodleUdajuType parametry);
    }
    
    /// <remarks/>
    public interface IszrAiseoCtiAifo2Binding {
        
        /// <remarks/>
        AiseoCtiAifo2ResponseType IszrAiseoCtiAifo2(AiseoCtiAifo2Type parametry);
    }
    
    /// <remarks/>
    public interface IszrAiseoCtiAifoBinding {
        
        /// <remarks/>
        AiseoCtiAifoResponseType IszrAiseoCtiAifo(AiseoCtiAifoType parametry);
    }
    
    /// <remarks/>
    public interface IszrAiseoCtiPodleUdaju2Binding {
        
        /// <remarks/>
        AiseoCtiPodleUdaju2ResponseType1 IszrAiseoCtiPodleUdaju2(AiseoCtiPodleUdaju2Type parametry);
    }
    
    /// <remarks/>
    public interface IszrAiseoCtiPodleUdajuBinding {
        
        /// <remarks/>
        AiseoCtiPodleUdajuResponseType IszrAiseoCtiPodleUdaju(AiseoCtiPodleUdajuType parametry);
    }
    
    /// <remarks/>
    public interface IszrAiseoZtotozneniBinding {
        
        /// <remarks/>
        AiseoZtotozneniResponseType IszrAiseoZtotozneni(AiseoZtotozneniType parametry);
    }
    
    /// <remarks/>
    public interface IszrAisvCtiCiselnikUdajuBinding {
        
        /// <remarks/>
        AisvCtiCiselnikUdajuResponseType IszrAisvCtiCiselnikUdaju(AisvCtiCiselnikUdajuType parametry);
    }
    
    /// <remarks/>
    public interface IszrAisvCtiZmenyBinding {
        
        /// <remarks/>
        AisvCtiZmenyResponseType IszrAisvCtiZmeny(AisvCtiZmenyType parametry);
    }
    
    /// <remarks/>
    public interface IszrAisvCtiZmenyIdBinding {
        
        /// <remarks/>
        AisvCtiZmenyIdResponseType IszrAisvCtiZmenyId(AisvCtiZmenyIdType parametry);
    }
    
    /// <remarks/>
    public interface IszrAisvCtiZmenyZalozAifoBinding {
        
        /// <remarks/>
        AisvCtiZmenyZalozAifoResponseType IszrAisvCtiZmenyZalozAifo(AisvCtiZmenyZalozAifoType parametry);
    }
    
    /// <remarks/>
    public interface IszrAisvCtiZmenyZalozIcoBinding {
        
        /// <remarks/>
        AisvCtiZmenyZalozIcoResponseType IszrAisvCtiZmenyZalozIco(AisvCtiZmenyZalozIcoType parametry);
    }
    
    /// <remarks/>
    public interface IszrAisvOdhlasIdBinding {
        
        /// <remarks/>
        AisvOdhlasIdResponseType IszrAisvOdhlasId(AisvOdhlasIdType parametry);
    }
    
    /// <remarks/>
    public interface IszrAisvPrihlasIdBinding {
        
        /// <remarks/>
        AisvPrihlasIdResponseType IszrAisvPrihlasId(AisvPrihlasIdType parametry);
    }
    
    /// <remarks/>
    public interface IszrAsyncOdpovedZFrontyBinding {
        
        /// <remarks/>
        IszrAsyncOdpovedZFrontyResponseType IszrAsyncOdpovedZFronty(IszrAsyncOdpovedZFrontyType parametry);
    }
    
    /// <remarks/>
    public interface IszrAsyncPushOdpovedZFrontyBinding {
        
        /// <remarks/>
        IszrAsyncPushOdpovedZFrontyResponseType IszrAsyncPushOdpovedZFronty(IszrAsyncOdpovedZFrontyResponseType parametry);
    }
    
    /// <remarks/>
    public interface IszrAsyncSmazatFrontuBinding {
        
        /// <remarks/>
        IszrAsyncSmazatFrontuResponseType IszrAsyncSmazatFrontu(IszrAsyncSmazatFrontuType parametry);
    }
    
    /// <remarks/>
    public interface IszrAsyncVypisFrontyBinding {
        
        /// <remarks/>
        IszrAsyncVypisFrontyResponseType IszrAsyncVypisFronty(IszrAsyncVypisFrontyType parametry);
    }
    
    /// <remarks/>
    public interface IszrAutentizaceAisBinding {
        
        /// <remarks/>
        IszrAutentizaceAisResponseType IszrAutentizaceAis(IszrAutentizaceAisType parametry);
    }
    
    /// <remarks/>
    public interface IszrCtiReklamaciBinding {
        
        /// <remarks/>
        IszrCtiReklamaciResponseType IszrCtiReklamaci(IszrCtiReklamaciType parametry);
    }
    
    /// <remarks/>
    public interface IszrCtiSeznamCiselnikuBinding {
        
        /// <remarks/>
        IszrCtiSeznamCiselnikuResponseType IszrCtiSeznamCiselniku(IszrCtiSeznamCiselnikuType parametry);
    }
    
    /// <remarks/>
    public interface IszrCtiSouborCiselnikuBinding {
        
        /// <remarks/>
        IszrCtiSouborCiselnikuResponseType IszrCtiSouborCiselniku(IszrCtiSouborCiselnikuType parametry);
    }
    
    /// <remarks/>
    public interface IszrEcdCtiAifoBinding {
        
        /// <remarks/>
        EcdCtiAifoResponseType IszrEcdCtiAifo(EcdCtiAifoType parametry);
    }
    
    /// <remarks/>
    public interface IszrEcdCtiHromadneAifoBinding {
        
        /// <remarks/>
        EcdCtiHromadneAifoResponseType IszrEcdCtiHromadneAifo(EcdCtiHromadneAifoType parametry);
    }
    
    /// <remarks/>
    public interface IszrEcdCtiPodleUdajuBinding {
        
        /// <remarks/>
        EcdCtiPodleUdajuResponseType IszrEcdCtiPodleUdaju(EcdCtiPodleUdajuType parametry);
    }
    
    /// <remarks/>
    public interface IszrEidentitaCtiAifoBinding {
        
        /// <remarks/>
        IszrEidentitaCtiAifoResponseType IszrEidentitaCtiAifo(IszrEidentitaCtiAifoType parametry);
    }
    
    /// <remarks/>
    public interface IszrEopCtiAifoBinding {
        
        /// <remarks/>
        EopCtiAifoResponseType IszrEopCtiAifo(EopCtiAifoType parametry);
    }
    
    /// <remarks/>
    public interface IszrEopCtiHromadneAifoBinding {
        
        /// <remarks/>
        EopCtiHromadneAifoResponseType IszrEopCtiHromadneAifo(EopCtiHromadneAifoType parametry);
    }
    
    /// <remarks/>
    public interface IszrEopCtiPodleUdajuBinding {
        
        /// <remarks/>
        EopCtiPodleUdajuResponseType IszrEopCtiPodleUdaju(EopCtiPodleUdajuType parametry);
    }
    
    /// <remarks/>
    public interface IszrIsknCtiVlastnikyBinding {
        
        /// <remarks/>
        IsknCtiVlastnikyResponseType IszrIsknCtiVlastniky(IsknCtiVlastnikyType parametry);
    }
    
    /// <remarks/>
    public interface IszrIsuiReklamujPrvekBinding {
        
        /// <remarks/>
        IsuiReklamujPrvekResponseType IszrIsuiReklamujPrvek(IsuiReklamujPrvekType parametry);
    }
    
    /// <remarks/>
    [System.FlagsAttribute()]
    public enum IszrLogFacilities {
        
        /// <remarks/>
        Silent = 0,
        
        /// <remarks/>
        GINIS = 1,
        
        /// <remarks/>
        FILESYSTEM = 2,
        
        /// <remarks/>
        DEBUG = 4,
        
        /// <remarks/>
        Log4j = 8,
    }

    /// <remarks/>
    public interface IszrNastavReklamaciBinding {
        
        /// <remarks/>
        IszrNastavReklamaciResponseType IszrNastavReklamaci(IszrNastavReklamaciType parametry);
    }
    
    /// <remarks/>
    public interface IszrOrgCtiDavkuAifoBinding {
        
        /// <remarks/>
        OrgCtiDavkuAifoResponseType IszrOrgCtiDavkuAifo(OrgCtiDavkuAifoType parametry);
    }
    
    /// <remarks/>
    public interface IszrOrgCtiNotifikaceAifoBinding {
        
        /// <remarks/>
        OrgCtiNotifikaceAifoResponseType IszrOrgCtiNotifikaceAifo(OrgCtiNotifikaceAifoType parametry);
    }
    
    /// <remarks/>
    public interface IszrOrgCtiZmenyAifoBinding {
        
        /// <remarks/>
        OrgCtiZmenyAifoResponseType IszrOrgCtiZmenyAifo(OrgCtiZmenyAifoType parametry);
    }
    
    /// <remarks/>
    public interface IszrOrgKompromitujAifoBinding {
        
        /// <remarks/>
        OrgKompromitujAifoResponseType IszrOrgKompromitujAifo(OrgKompromitujAifoType parametry);
    }
    
    /// <remarks/>
    public interface IszrOrgKompromitujAisBinding {
        
        /// <remarks/>
        OrgKompromitujAisResponseType IszrOrgKompromitujAis(OrgKompromitujAisType parametry);
    }
    
    /// <remarks/>
    public interface IszrOrgOdhlasAifoBinding {
        
        /// <remarks/>
        OrgOdhlasAifoResponseType IszrOrgOdhlasAifo(OrgOdhlasAifoType parametry);
    }
    
    /// <remarks/>
    public interface IszrOrgPotvrdBinding {
        
        /// <remarks/>
        OrgPotvrdResponseType IszrOrgPotvrd(OrgPotvrdType parametry);
    }
    
    /// <remarks/>
    public interface IszrOrgPredchudciAifoBinding {
        
        /// <remarks/>
        OrgPredchudciAifoResponseType IszrOrgPredchudciAifo(OrgPredchudciAifoType parametry);
    }
    
    /// <remarks/>
    public interface IszrOrgPrihlasAifoBinding {
        
        /// <remarks/>
        OrgPrihlasAifoResponseType IszrOrgPrihlasAifo(OrgPrihlasAifoType parametry);
    }
    
    /// <remarks/>
    public interface IszrOrgRodokmenAifoBinding {
        
        /// <remarks/>
        OrgRodokmenAifoResponseType IszrOrgRodokmenAifo(OrgRodokmenAifoType parametry);
    }
    
    /// <remarks/>
    public interface IszrOrgRozdelZifoBinding {
        
        /// <remarks/>
        OrgRozdelZifoResponseType IszrOrgRozdelZifo(OrgRozdelZifoType parametry);
    }
    
    /// <remarks/>
    public interface IszrOrgSpojZifoBinding {
        
        /// <remarks/>
        OrgSpojZifoResponseType IszrOrgSpojZifo(OrgSpojZifoType parametry);
    }
    
    /// <remarks/>
    public interface IszrOrgVlozAisBinding {
        
        /// <remarks/>
        OrgVlozAisResponseType IszrOrgVlozAis(OrgVlozAisType parametry);
    }
    
    /// <remarks/>
    public interface IszrOrgVlozSkupinuBinding {
        
        /// <remarks/>
        OrgVlozSkupinuResponseType IszrOrgVlozSkupinu(OrgVlozSkupinuType parametry);
    }
    
    /// <remarks/>
    public interface IszrOrgZalozAifoPeBinding {
        
        /// <remarks/>
        OrgZalozAifoPeResponseType IszrOrgZalozAifoPe(OrgZalozAifoPeType parametry);
    }
    
    /// <remarks/>
    public interface IszrOrgZkontrolujAifoBinding {
        
        /// <remarks/>
        OrgZkontrolujAifoResponseType IszrOrgZkontrolujAifo(OrgZkontrolujAifoType parametry);
    }
    
    /// <remarks/>
    public interface IszrOrgZneplatniZifoBinding {
        
        /// <remarks/>
        OrgZneplatniZifoResponseType IszrOrgZneplatniZifo(OrgZneplatniZifoType parametry);
    }
    
    /// <remarks/>
    public interface IszrOrgZrusAisBinding {
        
        /// <remarks/>
        OrgZrusAisResponseType IszrOrgZrusAis(OrgZrusAisType parametry);
    }
    
    /// <remarks/>
    public interface IszrPodejMapaAifoBinding {
        
        /// <remarks/>
        IszrPodejMapaAifoResponseType IszrPodejMapaAifo(IszrPodejMapaAifoType parametry);
    }
    
    /// <remarks/>
    public interface IszrProbeBinding {
        
        /// <remarks/>
        IszrProbeResponseType IszrProbe(IszrProbeType parametry);
    }
    
    /// <remarks/>
    public interface IszrReklamujFormularemBinding {
        
        /// <remarks/>
        IszrReklamujFormularemResponseType IszrReklamujFormularem(IszrReklamujFormularemType parametry);
    }
    
    /// <remarks/>
    public interface IszrReklamujUdajeRobBinding {
        
        /// <remarks/>
        IszrReklamujUdajeRobResponseType IszrReklamujUdajeRob(IszrReklamujUdajeRobType parametry);
    }
    
    /// <remarks/>
    public interface IszrReklamujUdajeRosBinding {
        
        /// <remarks/>
        IszrReklamujUdajeRosResponseType IszrReklamujUdajeRos(IszrReklamujUdajeRosType parametry);
    }
    
    /// <remarks/>
    public interface IszrRobAutentizaceBinding {
        
        /// <remarks/>
        RobAutentizaceResponseType IszrRobAutentizace(RobAutentizaceType parametry);
    }
    
    /// <remarks/>
    public interface IszrRobCtiAifo2Binding {
        
        /// <remarks/>
        RobCtiAifo2ResponseType IszrRobCtiAifo2(RobCtiAifo2Type parametry);
    }
    
    /// <remarks/>
    public interface IszrRobCtiAifoBinding {
        
        /// <remarks/>
        RobCtiAifoResponseType IszrRobCtiAifo(RobCtiAifoType parametry);
    }
    
    /// <remarks/>
    public interface IszrRobCtiEditoraBinding {
        
        /// <remarks/>
        RobCtiEditoraResponseType IszrRobCtiEditora(RobCtiEditoraType parametry);
    }
    
    /// <remarks/>
    public interface IszrRobCtiHromadneAifo2Binding {
        
        /// <remarks/>
        RobCtiHromadneAifo2ResponseType IszrRobCtiHromadneAifo2(RobCtiHromadneAifo2Type parametry);
    }
    
    /// <remarks/>
    public interface IszrRobCtiHromadneAifoBinding {
        
        /// <remarks/>
        RobCtiHromadneAifoResponseType IszrRobCtiHromadneAifo(RobCtiHromadneAifoType parametry);
    }
    
    /// <remarks/>
    public interface IszrRobCtiPodleUdaju2Binding {
        
        /// <remarks/>
        RobCtiPodleUdaju2ResponseType IszrRobCtiPodleUdaju2(RobCtiPodleUdaju2Type parametry);
    }
    
    /// <remarks/>
    public interface IszrRobCtiPodleUdajuBinding {
        
        /// <remarks/>
        RobCtiPodleUdajuResponseType IszrRobCtiPodleUdaju(RobCtiPodleUdajuType parametry);
    }
    
    /// <remarks/>
    public interface IszrRobCtiZmenyBinding {
        
        /// <remarks/>
        RobCtiZmenyResponseType IszrRobCtiZmeny(RobCtiZmenyType parametry);
    }
    
    /// <remarks/>
    public interface IszrRobCtiZmenyZalozBinding {
        
        /// <remarks/>
        RobCtiZmenyZalozResponseType IszrRobCtiZmenyZaloz(RobCtiZmenyZalozType parametry);
    }
    
    /// <remarks/>
    public interface IszrRobOverHromadneAifo2Binding {
        
        /// <remarks/>
        RobOverHromadneAifo2ResponseType IszrRobOverHromadneAifo2(RobOverHromadneAifo2Type parametry);
    }
    
    /// <remarks/>
    public interface IszrRobOverHromadneAifoBinding {
        
        /// <remarks/>
        RobOverHromadneAifoResponseType IszrRobOverHromadneAifo(RobOverHromadneAifoType parametry);
    }
    
    /// <remarks/>
    public interface IszrRobPoskytnutiJineOsobeBinding {
        
        /// <remarks/>
        RobPoskytnutiJineOsobeResponseType IszrRobPoskytnutiJineOsobe(RobPoskytnutiJineOsobeType parametry);
    }
    
    /// <remarks/>
    public interface IszrRobVlozObyvateleBinding {
        
        /// <remarks/>
        RobVlozObyvateleResponseType IszrRobVlozObyvatele(RobVlozObyvateleType parametry);
    }
    
    /// <remarks/>
    public interface IszrRobVydejDatBinding {
        
        /// <remarks/>
        RobVydejDatResponseType IszrRobVydejDat(RobVydejDatType parametry);
    }
    
    /// <remarks/>
    public interface IszrRobVymazObyvateleBinding {
        
        /// <remarks/>
        RobVymazObyvateleResponseType IszrRobVymazObyvatele(RobVymazObyvateleType parametry);
    }
    
    /// <remarks/>
    public interface IszrRobVypisBlokaceBinding {
        
        /// <remarks/>
        RobVypisBlokaceResponseType IszrRobVypisBlokace(RobVypisBlokaceType parametry);
    }
    
    /// <remarks/>
    public interface IszrRobVypisSouhlasuPoskytnutiBinding {
        
        /// <remarks/>
        RobVypisSouhlasuPoskytnutiResponseType IszrRobVypisSouhlasuPoskytnuti(RobVypisSouhlasuPoskytnutiType parametry);
    }
    
    /// <remarks/>
    public interface IszrRobVypisVyuzitiPoskytnutiBinding {
        
        /// <remarks/>
        RobVypisVyuzitiPoskytnutiResponseType IszrRobVypisVyuzitiPoskytnuti(RobVypisVyuzitiPoskytnutiType parametry);
    }
    
    /// <remarks/>
    public interface IszrRobVytvorBlokaciBinding {
        
        /// <remarks/>
        RobVytvorBlokaciResponseType IszrRobVytvorBlokaci(RobVytvorBlokaciType parametry);
    }
    
    /// <remarks/>
    public interface IszrRobZalozSouhlasPoskytnutiBinding {
        
        /// <remarks/>
        RobZalozSouhlasPoskytnutiResponseType IszrRobZalozSouhlasPoskytnuti(RobZalozSouhlasPoskytnutiType parametry);
    }
    
    /// <remarks/>
    public interface IszrRobZmenObyvateleBinding {
        
        /// <remarks/>
        RobZmenObyvateleResponseType IszrRobZmenObyvatele(RobZmenObyvateleType parametry);
    }
    
    /// <remarks/>
    public interface IszrRobZrusBlokaciBinding {
        
        /// <remarks/>
        RobZrusBlokaciResponseType IszrRobZrusBlokaci(RobZrusBlokaciType parametry);
    }
    
    /// <remarks/>
    public interface IszrRobZrusSouhlasPoskytnutiBinding {
        
        /// <remarks/>
        RobZrusSouhlasPoskytnutiResponseType IszrRobZrusSouhlasPoskytnuti(RobZrusSouhlasPoskytnutiType parametry);
    }
    
    /// <remarks/>
    public interface IszrRosCtiAifo2Binding {
        
        /// <remarks/>
        RosCtiAifo2ResponseType IszrRosCtiAifo2(RosCtiAifo2Type parametry);
    }
    
    /// <remarks/>
    public interface IszrRosCtiAifoBinding {
        
        /// <remarks/>
        RosCtiAifoResponseType IszrRosCtiAifo(RosCtiAifoType parametry);
    }
    
    /// <remarks/>
    public interface IszrRosCtiIco2Binding {
        
        /// <remarks/>
        RosCtiIco2ResponseType IszrRosCtiIco2(RosCtiIco2Type parametry);
    }
    
    /// <remarks/>
    public interface IszrRosCtiIcoBinding {
        
        /// <remarks/>
        RosCtiIcoResponseType IszrRosCtiIco(RosCtiIcoType parametry);
    }
    
    /// <remarks/>
    public interface IszrRosCtiPodleUdaju2Binding {
        
        /// <remarks/>
        RosCtiPodleUdaju2ResponseType IszrRosCtiPodleUdaju2(RosCtiPodleUdaju2Type parametry);
    }
    
    /// <remarks/>
    public interface IszrRosCtiPodleUdajuBinding {
        
        /// <remarks/>
        RosCtiPodleUdajuResponseType IszrRosCtiPodleUdaju(RosCtiPodleUdajuType parametry);
    }
    
    /// <remarks/>
    public interface IszrRosCtiSeznamEditoruBinding {
        
        /// <remarks/>
        RosCtiSeznamEditoruResponseType IszrRosCtiSeznamEditoru(RosCtiSeznamEditoruType parametry);
    }
    
    /// <remarks/>
    public interface IszrRosCtiSeznamIco2Binding {
        
        /// <remarks/>
        RosCtiSeznamIco2ResponseType IszrRosCtiSeznamIco2(RosCtiSeznamIco2Type parametry);
    }
    
    /// <remarks/>
    public interface IszrRosCtiSeznamIcoBinding {
        
        /// <remarks/>
        RosCtiSeznamIcoResponseType IszrRosCtiSeznamIco(RosCtiSeznamIcoType parametry);
    }
    
    /// <remarks/>
    public interface IszrRosCtiZmenyBinding {
        
        /// <remarks/>
        RosCtiZmenyResponseType IszrRosCtiZmeny(RosCtiZmenyType parametry);
    }
    
    /// <remarks/>
    public interface IszrRosPridelIcoBinding {
        
        /// <remarks/>
        RosPridelIcoResponseType IszrRosPridelIco(RosPridelIcoType parametry);
    }
    
    /// <remarks/>
    public interface IszrRosPridelIcpBinding {
        
        /// <remarks/>
        RosPridelIcpResponseType IszrRosPridelIcp(RosPridelIcpType parametry);
    }
    
    /// <remarks/>
    public interface IszrRosVlozOsobu2Binding {
        
        /// <remarks/>
        RosVlozOsobu2ResponseType IszrRosVlozOsobu2(RosVlozOsobu2Type parametry);
    }
    
    /// <remarks/>
    public interface IszrRosVlozOsobuBinding {
        
        /// <remarks/>
        RosVlozOsobuResponseType IszrRosVlozOsobu(RosVlozOsobuType parametry);
    }
    
    /// <remarks/>
    public interface IszrRosVlozProvozovnuBinding {
        
        /// <remarks/>
        RosVlozProvozovnuResponseType IszrRosVlozProvozovnu(RosVlozProvozovnuType parametry);
    }
    
    /// <remarks/>
    public interface IszrRosVymazOsobuBinding {
        
        /// <remarks/>
        RosVymazOsobuResponseType IszrRosVymazOsobu(RosVymazOsobuType parametry);
    }
    
    /// <remarks/>
    public interface IszrRosVymazProvozovnuBinding {
        
        /// <remarks/>
        RosVymazProvozovnuResponseType IszrRosVymazProvozovnu(RosVymazProvozovnuType parametry);
    }
    
    /// <remarks/>
    public interface IszrRosVypisVyuzitiBinding {
        
        /// <remarks/>
        RosVypisVyuzitiResponseType IszrRosVypisVyuziti(RosVypisVyuzitiType parametry);
    }
    
    /// <remarks/>
    public interface IszrRosZapisDatovouSchrankuBinding {
        
        /// <remarks/>
        RosZapisDatovouSchrankuResponseType IszrRosZapisDatovouSchranku(RosZapisDatovouSchrankuType parametry);
    }
    
    /// <remarks/>
    public interface IszrRosZapisPravniStavBinding {
        
        /// <remarks/>
        RosZapisPravniStavResponseType IszrRosZapisPravniStav(RosZapisPravniStavType parametry);
    }
    
    /// <remarks/>
    public interface IszrRosZmenOsobu2Binding {
        
        /// <remarks/>
        RosZmenOsobu2ResponseType IszrRosZmenOsobu2(RosZmenOsobu2Type parametry);
    }
    
    /// <remarks/>
    public interface IszrRosZmenOsobuBinding {
        
        /// <remarks/>
        RosZmenOsobuResponseType IszrRosZmenOsobu(RosZmenOsobuType parametry);
    }
    
    /// <remarks/>
    public interface IszrRosZmenProvozovnuBinding {
        
        /// <remarks/>
        RosZmenProvozovnuResponseType IszrRosZmenProvozovnu(RosZmenProvozovnuType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppCtiEditoraBinding {
        
        /// <remarks/>
        RppCtiEditoraResponseType IszrRppCtiEditora(RppCtiEditoraType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppCtiZmenyBinding {
        
        /// <remarks/>
        RppCtiZmenyResponseType IszrRppCtiZmeny(RppCtiZmenyType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppCtiZmenyUdajuAgendyBinding {
        
        /// <remarks/>
        RppCtiZmenyUdajuAgendyResponseType IszrRppCtiZmenyUdajuAgendy(RppCtiZmenyUdajuAgendyType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppRezaCtiDetailOpravneniKZastupovaniBinding {
        
        /// <remarks/>
        RppRezaCtiDetailOpravneniKZastupovaniResponseType IszrRppRezaCtiDetailOpravneniKZastupovani(RppRezaCtiDetailOpravneniKZastupovaniType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppRezaCtiOpravneniKZastupovaniBinding {
        
        /// <remarks/>
        RppRezaCtiOpravneniKZastupovaniResponseType IszrRppRezaCtiOpravneniKZastupovani(RppRezaCtiOpravneniKZastupovaniType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppRezaCtiSeznamOpravneniKZastupovaniBinding {
        
        /// <remarks/>
        RppRezaCtiSeznamOpravneniKZastupovaniResponseType IszrRppRezaCtiSeznamOpravneniKZastupovani(RppRezaCtiSeznamOpravneniKZastupovaniType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppRezaCtiZmenyOpravneniKZastupovaniBinding {
        
        /// <remarks/>
        RppRezaCtiZmenyOpravneniKZastupovaniResponseType IszrRppRezaCtiZmenyOpravneniKZastupovani(RppRezaCtiZmenyOpravneniKZastupovaniType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppRezaOverOpravneniKZastupovaniBinding {
        
        /// <remarks/>
        RppRezaOverOpravneniKZastupovaniResponseType IszrRppRezaOverOpravneniKZastupovani(RppRezaOverOpravneniKZastupovaniType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppRezaPoskytniZastupovaneBinding {
        
        /// <remarks/>
        RppRezaPoskytniZastupovaneResponseType IszrRppRezaPoskytniZastupovane(RppRezaPoskytniZastupovaneType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppRezaPoskytniZastupujiciBinding {
        
        /// <remarks/>
        RppRezaPoskytniZastupujiciResponseType IszrRppRezaPoskytniZastupujici(RppRezaPoskytniZastupujiciType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppRezaUkonciOpravneniKZastupovaniBinding {
        
        /// <remarks/>
        RppRezaUkonciOpravneniKZastupovaniResponseType IszrRppRezaUkonciOpravneniKZastupovani(RppRezaUkonciOpravneniKZastupovaniType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppRezaZapisOpravneniKZastupovaniBinding {
        
        /// <remarks/>
        RppRezaZapisOpravneniKZastupovaniResponseType IszrRppRezaZapisOpravneniKZastupovani(RppRezaZapisOpravneniKZastupovaniType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppSpravaCiselnikuBinding {
        
        /// <remarks/>
        RppSpravaCiselnikuResponseType IszrRppSpravaCiselniku(RppSpravaCiselnikuType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppVlozAgenduBinding {
        
        /// <remarks/>
        RppVlozAgenduResponseType IszrRppVlozAgendu(RppVlozAgenduType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppVlozPravniPredpisBinding {
        
        /// <remarks/>
        RppVlozPravniPredpisResponseType IszrRppVlozPravniPredpis(RppVlozPravniPredpisType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppVlozProcesniModelBinding {
        
        /// <remarks/>
        RppVlozProcesniModelResponseType IszrRppVlozProcesniModel(RppVlozProcesniModelType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppVlozPusobnostOvmBinding {
        
        /// <remarks/>
        RppVlozPusobnostOvmResponseType IszrRppVlozPusobnostOvm(RppVlozPusobnostOvmType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppVlozRozhodnutiBinding {
        
        /// <remarks/>
        RppVlozRozhodnutiResponseType IszrRppVlozRozhodnuti(RppVlozRozhodnutiType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppVlozSlaBinding {
        
        /// <remarks/>
        RppVlozSlaResponseType IszrRppVlozSla(RppVlozSlaType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppVlozSluzbuBinding {
        
        /// <remarks/>
        RppVlozSluzbuResponseType IszrRppVlozSluzbu(RppVlozSluzbuType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppVlozVazbuAgendaSluzbaBinding {
        
        /// <remarks/>
        RppVlozVazbuAgendaSluzbaResponseType IszrRppVlozVazbuAgendaSluzba(RppVlozVazbuAgendaSluzbaType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppVymazProcesniModelBinding {
        
        /// <remarks/>
        RppVymazProcesniModelResponseType IszrRppVymazProcesniModel(RppVymazProcesniModelType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppVymazRozhodnutiBinding {
        
        /// <remarks/>
        RppVymazRozhodnutiResponseType IszrRppVymazRozhodnuti(RppVymazRozhodnutiType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppVymazVazbuAgendaSluzbaBinding {
        
        /// <remarks/>
        RppVymazVazbuAgendaSluzbaResponseType IszrRppVymazVazbuAgendaSluzba(RppVymazVazbuAgendaSluzbaType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppVypisAgendu6Binding {
        
        /// <remarks/>
        RppVypisAgendu6ResponseType IszrRppVypisAgendu6(RppVypisAgendu6Type parametry);
    }
    
    /// <remarks/>
    public interface IszrRppVypisAgenduBinding {
        
        /// <remarks/>
        RppVypisAgenduResponseType IszrRppVypisAgendu(RppVypisAgenduType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppVypisOpravneniBinding {
        
        /// <remarks/>
        RppVypisOpravneniResponseType IszrRppVypisOpravneni(RppVypisOpravneniType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppVypisOpravneniKonzumaceBinding {
        
        /// <remarks/>
        RppVypisOpravneniKonzumaceResponseType IszrRppVypisOpravneniKonzumace(RppVypisOpravneniKonzumaceType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppVypisOpravneniNaProvedeniSluzbyBinding {
        
        /// <remarks/>
        RppVypisOpravneniNaProvedeniSluzbyResponseType IszrRppVypisOpravneniNaProvedeniSluzby(RppVypisOpravneniNaProvedeniSluzbyType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppVypisPravniPredpisBinding {
        
        /// <remarks/>
        RppVypisPravniPredpisResponseType IszrRppVypisPravniPredpis(RppVypisPravniPredpisType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppVypisProcesniModelBinding {
        
        /// <remarks/>
        RppVypisProcesniModelResponseType IszrRppVypisProcesniModel(RppVypisProcesniModelType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppVypisPusobnostOvmBinding {
        
        /// <remarks/>
        RppVypisPusobnostOvmResponseType IszrRppVypisPusobnostOvm(RppVypisPusobnostOvmType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppVypisRozhodnutiBinding {
        
        /// <remarks/>
        RppVypisRozhodnutiResponseType IszrRppVypisRozhodnuti(RppVypisRozhodnutiType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppVypisSeznamAgendBinding {
        
        /// <remarks/>
        RppVypisSeznamAgendResponseType IszrRppVypisSeznamAgend(RppVypisSeznamAgendType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppVypisSeznamPravnichPredpisuBinding {
        
        /// <remarks/>
        RppVypisSeznamPravnichPredpisuResponseType IszrRppVypisSeznamPravnichPredpisu(RppVypisSeznamPravnichPredpisuType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppVypisSeznamProcesnichModeluBinding {
        
        /// <remarks/>
        RppVypisSeznamProcesnichModeluResponseType IszrRppVypisSeznamProcesnichModelu(RppVypisSeznamProcesnichModeluType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppVypisSeznamPusobnostiOvm3Binding {
        
        /// <remarks/>
        RppVypisSeznamPusobnostiOvm3ResponseType IszrRppVypisSeznamPusobnostiOvm3(RppVypisSeznamPusobnostiOvm3Type parametry);
    }
    
    /// <remarks/>
    public interface IszrRppVypisSeznamPusobnostiOvmBinding {
        
        /// <remarks/>
        RppVypisSeznamPusobnostiOvmResponseType IszrRppVypisSeznamPusobnostiOvm(RppVypisSeznamPusobnostiOvmType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppVypisSeznamRozhodnutiBinding {
        
        /// <remarks/>
        RppVypisSeznamRozhodnutiResponseType IszrRppVypisSeznamRozhodnuti(RppVypisSeznamRozhodnutiType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppVypisSeznamSlaBinding {
        
        /// <remarks/>
        RppVypisSeznamSlaResponseType IszrRppVypisSeznamSla(RppVypisSeznamSlaType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppVypisSeznamSluzebBinding {
        
        /// <remarks/>
        RppVypisSeznamSluzebResponseType IszrRppVypisSeznamSluzeb(RppVypisSeznamSluzebType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppVypisSlaBinding {
        
        /// <remarks/>
        RppVypisSlaResponseType IszrRppVypisSla(RppVypisSlaType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppVypisSluzbuBinding {
        
        /// <remarks/>
        RppVypisSluzbuResponseType IszrRppVypisSluzbu(RppVypisSluzbuType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppVypisVyuzitiRefUdajuBinding {
        
        /// <remarks/>
        RppVypisVyuzitiRefUdajuResponseType IszrRppVypisVyuzitiRefUdaju(RppVypisVyuzitiRefUdajuType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppVypisVyuzitiRocniBinding {
        
        /// <remarks/>
        RppVypisVyuzitiRocniResponseType IszrRppVypisVyuzitiRocni(RppVypisVyuzitiRocniType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppZmenAgenduBinding {
        
        /// <remarks/>
        RppZmenAgenduResponseType IszrRppZmenAgendu(RppZmenAgenduType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppZmenPravniPredpisBinding {
        
        /// <remarks/>
        RppZmenPravniPredpisResponseType IszrRppZmenPravniPredpis(RppZmenPravniPredpisType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppZmenProcesniModelBinding {
        
        /// <remarks/>
        RppZmenProcesniModelResponseType IszrRppZmenProcesniModel(RppZmenProcesniModelType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppZmenPusobnostOvmBinding {
        
        /// <remarks/>
        RppZmenPusobnostOvmResponseType IszrRppZmenPusobnostOvm(RppZmenPusobnostOvmType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppZmenRozhodnutiBinding {
        
        /// <remarks/>
        RppZmenRozhodnutiResponseType IszrRppZmenRozhodnuti(RppZmenRozhodnutiType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppZmenSlaBinding {
        
        /// <remarks/>
        RppZmenSlaResponseType IszrRppZmenSla(RppZmenSlaType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppZmenSluzbuBinding {
        
        /// <remarks/>
        RppZmenSluzbuResponseType IszrRppZmenSluzbu(RppZmenSluzbuType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppZpochybniAgenduBinding {
        
        /// <remarks/>
        RppZpochybniAgenduResponseType IszrRppZpochybniAgendu(RppZpochybniAgenduType parametry);
    }
    
    /// <remarks/>
    public interface IszrRppZpochybniPusobnostOvmBinding {
        
        /// <remarks/>
        RppZpochybniPusobnostOvmResponseType IszrRppZpochybniPusobnostOvm(RppZpochybniPusobnostOvmType parametry);
    }
}
