namespace Telvovio.Tools.CRS {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CRSSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Kradez))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NalezenaPolozka))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SankceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MistoNarozeniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OpisPrestupkuVystupType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(vychoziPozadavekTyp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseRequestResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NemocenskaDavkaVyplacenaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DuchodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractDomainObjectOfKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractDomainObjectOfGuid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Doklad1))]
    public partial class CRS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback OtiskyICISOperationCompleted;
        
        private System.Threading.SendOrPostCallback HledejOsobuSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback DetailOsobySISOperationCompleted;
        
        private System.Threading.SendOrPostCallback HledejVozidloSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback DetailVozidlaSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback HledejDokladSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback DetailDokladuSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback HledejRegistracniZnackuSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback DetailRegistracniZnackySISOperationCompleted;
        
        private System.Threading.SendOrPostCallback HledejZarizeniSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback DetailZarizeniSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback HledejKontejnerSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback DetailKontejneruSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback HledejZbranSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback DetailZbraneSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback HledejBinacoDokladSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback DetailBiancoDokladuSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback HledejBankovkuSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback DetailBankovkySISOperationCompleted;
        
        private System.Threading.SendOrPostCallback HledejCeninuSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback DetailCeninySISOperationCompleted;
        
        private System.Threading.SendOrPostCallback HledejLodSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback DetailLodeSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback HledejLodniMotorSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback DetailLodnihoMotoruSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback HledejLetadloSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback DetailLetadlaSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback HledejTechnickyPrukazSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback DetailTechnickehoPrukazuSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback HledejLetadlovyMotorSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback DetailLetadlovehoMotoruSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback HledejCastVozidlaSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback DetailCastiVozidlaSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback HledejCastZarizeniSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback DetailCastiZarizeniSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback HledejPrvekItSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback DetailPrvkuItSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback MultiDotazNaOsobuSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback MultiDotazNaVozidloSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback MultiDotazNaRfidSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback MultiDotazNaVinRzSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback MultiDotazNaCisloSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback MultiDotazNaLodSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback MultiDotazNaLetadloSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback MultiDotazNaDokladSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback BinarniDataSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback PolozkyCiselnikuSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback NajdiRidiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlatnostIOSSOperationCompleted;
        
        private System.Threading.SendOrPostCallback NajdiPMOperationCompleted;
        
        private System.Threading.SendOrPostCallback VratDetailPMOperationCompleted;
        
        private System.Threading.SendOrPostCallback CrzVratPolozkyCiselnikuOperationCompleted;
        
        private System.Threading.SendOrPostCallback CrzNajdiFOOperationCompleted;
        
        private System.Threading.SendOrPostCallback CrzNajdiPOOperationCompleted;
        
        private System.Threading.SendOrPostCallback CrzNajdiZbranOperationCompleted;
        
        private System.Threading.SendOrPostCallback CrzDejDokladOperationCompleted;
        
        private System.Threading.SendOrPostCallback CrzDejDetailFOOperationCompleted;
        
        private System.Threading.SendOrPostCallback CrzDejDetailPOOperationCompleted;
        
        private System.Threading.SendOrPostCallback CrzDejDetailZPOperationCompleted;
        
        private System.Threading.SendOrPostCallback CrzDejDetailZLOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProverRZOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProverRZsyncOperationCompleted;
        
        private System.Threading.SendOrPostCallback UlozSubjektOperationCompleted;
        
        private System.Threading.SendOrPostCallback OpravSubjektOperationCompleted;
        
        private System.Threading.SendOrPostCallback OpravSubjekt2OperationCompleted;
        
        private System.Threading.SendOrPostCallback SubjektPodleKliceOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerzeSubjektuPodleKliceOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerzeSubjektuPodleDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerzeSubjektuPodleRegistruOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubjektPodleIdentifikatoruOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubjektPodleParametruOperationCompleted;
        
        private System.Threading.SendOrPostCallback DorucovaciAdresaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdresaNaObalkuOperationCompleted;
        
        private System.Threading.SendOrPostCallback OkresKrajOperationCompleted;
        
        private System.Threading.SendOrPostCallback OverDICOperationCompleted;
        
        private System.Threading.SendOrPostCallback OverDPHOperationCompleted;
        
        private System.Threading.SendOrPostCallback BylPlatceDPHOperationCompleted;
        
        private System.Threading.SendOrPostCallback BylPlatceDPH2OperationCompleted;
        
        private System.Threading.SendOrPostCallback PolozkyCiselnikuOperationCompleted;
        
        private System.Threading.SendOrPostCallback VazbyCiselnikuOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdresyPodleUdajuOperationCompleted;
        
        private System.Threading.SendOrPostCallback PopisPodlePriznakuOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdHocEORIOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistrujSubjektPodVCPOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoplnVCPOperationCompleted;
        
        private System.Threading.SendOrPostCallback PodobneSubjektyOperationCompleted;
        
        private System.Threading.SendOrPostCallback PodobneSubjektyPodleNazvuOperationCompleted;
        
        private System.Threading.SendOrPostCallback EoriPodleIcRcOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlatnostEORIOperationCompleted;
        
        private System.Threading.SendOrPostCallback KliceVerziSubjektuOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReklamujUdajeROSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CtiPodleUdajuROBOperationCompleted;
        
        private System.Threading.SendOrPostCallback CtiPodleUdajuROSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CtiPodleUdajuROS2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CtiPodleUdajuROS_BlokaceOperationCompleted;
        
        private System.Threading.SendOrPostCallback CtiPodleUdajuROS2_BlokaceOperationCompleted;
        
        private System.Threading.SendOrPostCallback VratAngazovaneOsobyOperationCompleted;
        
        private System.Threading.SendOrPostCallback VratStatutaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback VratAngazovaneOsoby_BlokaceOperationCompleted;
        
        private System.Threading.SendOrPostCallback VratStatutary_BlokaceOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerzeOperationCompleted;
        
        private System.Threading.SendOrPostCallback JeNespolehlivyPlatceDphOperationCompleted;
        
        private System.Threading.SendOrPostCallback CtiPodleUdajuAiseoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CtiPodleUdajuAiseoAiscOperationCompleted;
        
        private System.Threading.SendOrPostCallback CtiPodleRcJmenoPrijmeniOperationCompleted;
        
        private System.Threading.SendOrPostCallback VozidloPodleRzVinOperationCompleted;
        
        private System.Threading.SendOrPostCallback VozidlaPodleIcoRcOperationCompleted;
        
        private System.Threading.SendOrPostCallback PrihlasKliceSubjektuOperationCompleted;
        
        private System.Threading.SendOrPostCallback OdhlasKliceSubjektuOperationCompleted;
        
        private System.Threading.SendOrPostCallback CtiZmenySubjektuOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZamestnavateleSubjektuOperationCompleted;
        
        private System.Threading.SendOrPostCallback DuchodySubjektuOperationCompleted;
        
        private System.Threading.SendOrPostCallback NemocenskeDavkySubjektuOperationCompleted;
        
        private System.Threading.SendOrPostCallback PohledavkyCSSZOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsknVytvorSestavuOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsknVytvorSestavuPrehledVlastnictviSNemovitostmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsknVytvorSestavuLVOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsknVytvorSestavuParcelaOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsknVytvorSestavuStavbaOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsknVytvorSestavuJednotkaOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsknVratSestavuOperationCompleted;
        
        private System.Threading.SendOrPostCallback CizupZamestnaniCizinciOperationCompleted;
        
        private System.Threading.SendOrPostCallback CizupEvidovaniCizinciOperationCompleted;
        
        private System.Threading.SendOrPostCallback CizupDetailCizinceOperationCompleted;
        
        private System.Threading.SendOrPostCallback IszamZamestnaniCizinciOperationCompleted;
        
        private System.Threading.SendOrPostCallback IszamEvidovaniCizinciOperationCompleted;
        
        private System.Threading.SendOrPostCallback IszamDetailCizinceOperationCompleted;
        
        private System.Threading.SendOrPostCallback CtiPodleUdajuROB_BlokaceOperationCompleted;
        
        private System.Threading.SendOrPostCallback CtiPodleUdajuAiseo_BlokaceOperationCompleted;
        
        private System.Threading.SendOrPostCallback CtiPodleUdajuAiseoAisc_BlokaceOperationCompleted;
        
        private System.Threading.SendOrPostCallback CtiPodleRcJmenoPrijmeni_BlokaceOperationCompleted;
        
        private System.Threading.SendOrPostCallback UlozDodatecneZduvodneniOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeznamPribuznychOperationCompleted;
        
        private System.Threading.SendOrPostCallback PribuznySubjektOperationCompleted;
        
        private System.Threading.SendOrPostCallback DotazRTFOOperationCompleted;
        
        private System.Threading.SendOrPostCallback DotazRTFO_BlokaceOperationCompleted;
        
        private System.Threading.SendOrPostCallback VratManualniRTFOOperationCompleted;
        
        private System.Threading.SendOrPostCallback DotazRTPOOperationCompleted;
        
        private System.Threading.SendOrPostCallback OpisEPOperationCompleted;
        
        private System.Threading.SendOrPostCallback OpisEP_BlokaceOperationCompleted;
        
        private System.Threading.SendOrPostCallback StavAdresnihoMistaOperationCompleted;
        
        private System.Threading.SendOrPostCallback FulltextoveHledaniSubjektuOperationCompleted;
        
        private System.Threading.SendOrPostCallback FOPkFOOperationCompleted;
        
        private System.Threading.SendOrPostCallback FOkFOPOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubjektPodleBSIOperationCompleted;
        
        private System.Threading.SendOrPostCallback KlicPodleUlozkyAIFOOperationCompleted;
        
        private System.Threading.SendOrPostCallback KlicPodleAIFOOperationCompleted;
        
        private System.Threading.SendOrPostCallback CtiUdajeRDSOperationCompleted;
        
        private System.Threading.SendOrPostCallback VozidlaEUCARISOperationCompleted;
        
        private System.Threading.SendOrPostCallback PojisteniEUCARISOperationCompleted;
        
        private System.Threading.SendOrPostCallback MediaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeznamDokumentuMMROperationCompleted;
        
        private System.Threading.SendOrPostCallback SouborDokumentuMMROperationCompleted;
        
        private System.Threading.SendOrPostCallback MinuleAdresyAISEOOperationCompleted;
        
        private System.Threading.SendOrPostCallback MinuleAdresyAISCOperationCompleted;
        
        private System.Threading.SendOrPostCallback CevoOsobyPodleRCOperationCompleted;
        
        private System.Threading.SendOrPostCallback CevoOsobyCiziOperationCompleted;
        
        private System.Threading.SendOrPostCallback CevoOsobyOdDoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CevoAktualniStavOperationCompleted;
        
        private System.Threading.SendOrPostCallback CevoHistorieOperationCompleted;
        
        private System.Threading.SendOrPostCallback CevoNavstevyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CevoSpoluvezniOperationCompleted;
        
        private System.Threading.SendOrPostCallback IzrOdesliDotazOperationCompleted;
        
        private System.Threading.SendOrPostCallback IzrZiskejOdpovedOperationCompleted;
        
        private System.Threading.SendOrPostCallback IzrOdesliDotazBOperationCompleted;
        
        private System.Threading.SendOrPostCallback IzrZiskejOdpovedBOperationCompleted;
        
        private System.Threading.SendOrPostCallback LpiOdesliDotazOperationCompleted;
        
        private System.Threading.SendOrPostCallback LpiZiskejOdpovedOperationCompleted;
        
        private System.Threading.SendOrPostCallback IzrProvozovnyOperationCompleted;
        
        private System.Threading.SendOrPostCallback NovyDotazCEUOperationCompleted;
        
        private System.Threading.SendOrPostCallback VratOdpovedCEUOperationCompleted;
        
        private System.Threading.SendOrPostCallback NahlaseniDuplicityOperationCompleted;
        
        private System.Threading.SendOrPostCallback KontrolaStavuHlaseniDuplicityOperationCompleted;
        
        private System.Threading.SendOrPostCallback OverRVOOperationCompleted;
        
        private System.Threading.SendOrPostCallback DotazPatrMVOperationCompleted;
        
        private System.Threading.SendOrPostCallback FotoPatrMVOperationCompleted;
        
        private System.Threading.SendOrPostCallback HledejOsobuICISOperationCompleted;
        
        private System.Threading.SendOrPostCallback DetailOsobyICISOperationCompleted;
        
        private System.Threading.SendOrPostCallback HledejVozidloICISOperationCompleted;
        
        private System.Threading.SendOrPostCallback DetailVozidlaICISOperationCompleted;
        
        private System.Threading.SendOrPostCallback HledejDokladICISOperationCompleted;
        
        private System.Threading.SendOrPostCallback DetailDokladuICISOperationCompleted;
        
        private System.Threading.SendOrPostCallback FotoICISOperationCompleted;
        
        public event OtiskyICISCompletedEventHandler OtiskyICISCompleted;
        
        public event HledejOsobuSISCompletedEventHandler HledejOsobuSISCompleted;
        
        public event DetailOsobySISCompletedEventHandler DetailOsobySISCompleted;
        
        public event HledejVozidloSISCompletedEventHandler HledejVozidloSISCompleted;
        
        public event DetailVozidlaSISCompletedEventHandler DetailVozidlaSISCompleted;
        
        public event HledejDokladSISCompletedEventHandler HledejDokladSISCompleted;
        
        public event DetailDokladuSISCompletedEventHandler DetailDokladuSISCompleted;
        
        public event HledejRegistracniZnackuSISCompletedEventHandler HledejRegistracniZnackuSISCompleted;
        
        public event DetailRegistracniZnackySISCompletedEventHandler DetailRegistracniZnackySISCompleted;
        
        public event HledejZarizeniSISCompletedEventHandler HledejZarizeniSISCompleted;
        
        public event DetailZarizeniSISCompletedEventHandler DetailZarizeniSISCompleted;
        
        public event HledejKontejnerSISCompletedEventHandler HledejKontejnerSISCompleted;
        
        public event DetailKontejneruSISCompletedEventHandler DetailKontejneruSISCompleted;
        
        public event HledejZbranSISCompletedEventHandler HledejZbranSISCompleted;
        
        public event DetailZbraneSISCompletedEventHandler DetailZbraneSISCompleted;
        
        public event HledejBinacoDokladSISCompletedEventHandler HledejBinacoDokladSISCompleted;
        
        public event DetailBiancoDokladuSISCompletedEventHandler DetailBiancoDokladuSISCompleted;
        
        public event HledejBankovkuSISCompletedEventHandler HledejBankovkuSISCompleted;
        
        public event DetailBankovkySISCompletedEventHandler DetailBankovkySISCompleted;
        
        public event HledejCeninuSISCompletedEventHandler HledejCeninuSISCompleted;
        
        public event DetailCeninySISCompletedEventHandler DetailCeninySISCompleted;
        
        public event HledejLodSISCompletedEventHandler HledejLodSISCompleted;
        
        public event DetailLodeSISCompletedEventHandler DetailLodeSISCompleted;
        
        public event HledejLodniMotorSISCompletedEventHandler HledejLodniMotorSISCompleted;
        
        public event DetailLodnihoMotoruSISCompletedEventHandler DetailLodnihoMotoruSISCompleted;
        
        public event HledejLetadloSISCompletedEventHandler HledejLetadloSISCompleted;
        
        public event DetailLetadlaSISCompletedEventHandler DetailLetadlaSISCompleted;
        
        public event HledejTechnickyPrukazSISCompletedEventHandler HledejTechnickyPrukazSISCompleted;
        
        public event DetailTechnickehoPrukazuSISCompletedEventHandler DetailTechnickehoPrukazuSISCompleted;
        
        public event HledejLetadlovyMotorSISCompletedEventHandler HledejLetadlovyMotorSISCompleted;
        
        public event DetailLetadlovehoMotoruSISCompletedEventHandler DetailLetadlovehoMotoruSISCompleted;
        
        public event HledejCastVozidlaSISCompletedEventHandler HledejCastVozidlaSISCompleted;
        
        public event DetailCastiVozidlaSISCompletedEventHandler DetailCastiVozidlaSISCompleted;
        
        public event HledejCastZarizeniSISCompletedEventHandler HledejCastZarizeniSISCompleted;
        
        public event DetailCastiZarizeniSISCompletedEventHandler DetailCastiZarizeniSISCompleted;
        
        public event HledejPrvekItSISCompletedEventHandler HledejPrvekItSISCompleted;
        
        public event DetailPrvkuItSISCompletedEventHandler DetailPrvkuItSISCompleted;
        
        public event MultiDotazNaOsobuSISCompletedEventHandler MultiDotazNaOsobuSISCompleted;
        
        public event MultiDotazNaVozidloSISCompletedEventHandler MultiDotazNaVozidloSISCompleted;
        
        public event MultiDotazNaRfidSISCompletedEventHandler MultiDotazNaRfidSISCompleted;
        
        public event MultiDotazNaVinRzSISCompletedEventHandler MultiDotazNaVinRzSISCompleted;
        
        public event MultiDotazNaCisloSISCompletedEventHandler MultiDotazNaCisloSISCompleted;
        
        public event MultiDotazNaLodSISCompletedEventHandler MultiDotazNaLodSISCompleted;
        
        public event MultiDotazNaLetadloSISCompletedEventHandler MultiDotazNaLetadloSISCompleted;
        
        public event MultiDotazNaDokladSISCompletedEventHandler MultiDotazNaDokladSISCompleted;
        
        public event BinarniDataSISCompletedEventHandler BinarniDataSISCompleted;
        
        public event PolozkyCiselnikuSISCompletedEventHandler PolozkyCiselnikuSISCompleted;
        
        public event NajdiRidiceCompletedEventHandler NajdiRidiceCompleted;
        
        public event PlatnostIOSSCompletedEventHandler PlatnostIOSSCompleted;
        
        public event NajdiPMCompletedEventHandler NajdiPMCompleted;
        
        public event VratDetailPMCompletedEventHandler VratDetailPMCompleted;
        
        public event CrzVratPolozkyCiselnikuCompletedEventHandler CrzVratPolozkyCiselnikuCompleted;
        
        public event CrzNajdiFOCompletedEventHandler CrzNajdiFOCompleted;
        
        public event CrzNajdiPOCompletedEventHandler CrzNajdiPOCompleted;
        
        public event CrzNajdiZbranCompletedEventHandler CrzNajdiZbranCompleted;
        
        public event CrzDejDokladCompletedEventHandler CrzDejDokladCompleted;
        
        public event CrzDejDetailFOCompletedEventHandler CrzDejDetailFOCompleted;
        
        public event CrzDejDetailPOCompletedEventHandler CrzDejDetailPOCompleted;
        
        public event CrzDejDetailZPCompletedEventHandler CrzDejDetailZPCompleted;
        
        public event CrzDejDetailZLCompletedEventHandler CrzDejDetailZLCompleted;
        
        public event ProverRZCompletedEventHandler ProverRZCompleted;
        
        public event ProverRZsyncCompletedEventHandler ProverRZsyncCompleted;
        
        public event UlozSubjektCompletedEventHandler UlozSubjektCompleted;
        
        public event OpravSubjektCompletedEventHandler OpravSubjektCompleted;
        
        public event OpravSubjekt2CompletedEventHandler OpravSubjekt2Completed;
        
        public event SubjektPodleKliceCompletedEventHandler SubjektPodleKliceCompleted;
        
        public event VerzeSubjektuPodleKliceCompletedEventHandler VerzeSubjektuPodleKliceCompleted;
        
        public event VerzeSubjektuPodleDataCompletedEventHandler VerzeSubjektuPodleDataCompleted;
        
        public event VerzeSubjektuPodleRegistruCompletedEventHandler VerzeSubjektuPodleRegistruCompleted;
        
        public event SubjektPodleIdentifikatoruCompletedEventHandler SubjektPodleIdentifikatoruCompleted;
        
        public event SubjektPodleParametruCompletedEventHandler SubjektPodleParametruCompleted;
        
        public event DorucovaciAdresaCompletedEventHandler DorucovaciAdresaCompleted;
        
        public event AdresaNaObalkuCompletedEventHandler AdresaNaObalkuCompleted;
        
        public event OkresKrajCompletedEventHandler OkresKrajCompleted;
        
        public event OverDICCompletedEventHandler OverDICCompleted;
        
        public event OverDPHCompletedEventHandler OverDPHCompleted;
        
        public event BylPlatceDPHCompletedEventHandler BylPlatceDPHCompleted;
        
        public event BylPlatceDPH2CompletedEventHandler BylPlatceDPH2Completed;
        
        public event PolozkyCiselnikuCompletedEventHandler PolozkyCiselnikuCompleted;
        
        public event VazbyCiselnikuCompletedEventHandler VazbyCiselnikuCompleted;
        
        public event AdresyPodleUdajuCompletedEventHandler AdresyPodleUdajuCompleted;
        
        public event PopisPodlePriznakuCompletedEventHandler PopisPodlePriznakuCompleted;
        
        public event AdHocEORICompletedEventHandler AdHocEORICompleted;
        
        public event RegistrujSubjektPodVCPCompletedEventHandler RegistrujSubjektPodVCPCompleted;
        
        public event DoplnVCPCompletedEventHandler DoplnVCPCompleted;
        
        public event PodobneSubjektyCompletedEventHandler PodobneSubjektyCompleted;
        
        public event PodobneSubjektyPodleNazvuCompletedEventHandler PodobneSubjektyPodleNazvuCompleted;
        
        public event EoriPodleIcRcCompletedEventHandler EoriPodleIcRcCompleted;
        
        public event PlatnostEORICompletedEventHandler PlatnostEORICompleted;
        
        public event KliceVerziSubjektuCompletedEventHandler KliceVerziSubjektuCompleted;
        
        public event ReklamujUdajeROSCompletedEventHandler ReklamujUdajeROSCompleted;
        
        public event CtiPodleUdajuROBCompletedEventHandler CtiPodleUdajuROBCompleted;
        
        public event CtiPodleUdajuROSCompletedEventHandler CtiPodleUdajuROSCompleted;
        
        public event CtiPodleUdajuROS2CompletedEventHandler CtiPodleUdajuROS2Completed;
        
        public event CtiPodleUdajuROS_BlokaceCompletedEventHandler CtiPodleUdajuROS_BlokaceCompleted;
        
        public event CtiPodleUdajuROS2_BlokaceCompletedEventHandler CtiPodleUdajuROS2_BlokaceCompleted;
        
        public event VratAngazovaneOsobyCompletedEventHandler VratAngazovaneOsobyCompleted;
        
        public event VratStatutaryCompletedEventHandler VratStatutaryCompleted;
        
        public event VratAngazovaneOsoby_BlokaceCompletedEventHandler VratAngazovaneOsoby_BlokaceCompleted;
        
        public event VratStatutary_BlokaceCompletedEventHandler VratStatutary_BlokaceCompleted;
        
        public event VerzeCompletedEventHandler VerzeCompleted;
        
        public event JeNespolehlivyPlatceDphCompletedEventHandler JeNespolehlivyPlatceDphCompleted;
        
        public event CtiPodleUdajuAiseoCompletedEventHandler CtiPodleUdajuAiseoCompleted;
        
        public event CtiPodleUdajuAiseoAiscCompletedEventHandler CtiPodleUdajuAiseoAiscCompleted;
        
        public event CtiPodleRcJmenoPrijmeniCompletedEventHandler CtiPodleRcJmenoPrijmeniCompleted;
        
        public event VozidloPodleRzVinCompletedEventHandler VozidloPodleRzVinCompleted;
        
        public event VozidlaPodleIcoRcCompletedEventHandler VozidlaPodleIcoRcCompleted;
        
        public event PrihlasKliceSubjektuCompletedEventHandler PrihlasKliceSubjektuCompleted;
        
        public event OdhlasKliceSubjektuCompletedEventHandler OdhlasKliceSubjektuCompleted;
        
        public event CtiZmenySubjektuCompletedEventHandler CtiZmenySubjektuCompleted;
        
        public event ZamestnavateleSubjektuCompletedEventHandler ZamestnavateleSubjektuCompleted;
        
        public event DuchodySubjektuCompletedEventHandler DuchodySubjektuCompleted;
        
        public event NemocenskeDavkySubjektuCompletedEventHandler NemocenskeDavkySubjektuCompleted;
        
        public event PohledavkyCSSZCompletedEventHandler PohledavkyCSSZCompleted;
        
        public event IsknVytvorSestavuCompletedEventHandler IsknVytvorSestavuCompleted;
        
        public event IsknVytvorSestavuPrehledVlastnictviSNemovitostmiCompletedEventHandler IsknVytvorSestavuPrehledVlastnictviSNemovitostmiCompleted;
        
        public event IsknVytvorSestavuLVCompletedEventHandler IsknVytvorSestavuLVCompleted;
        
        public event IsknVytvorSestavuParcelaCompletedEventHandler IsknVytvorSestavuParcelaCompleted;
        
        public event IsknVytvorSestavuStavbaCompletedEventHandler IsknVytvorSestavuStavbaCompleted;
        
        public event IsknVytvorSestavuJednotkaCompletedEventHandler IsknVytvorSestavuJednotkaCompleted;
        
        public event IsknVratSestavuCompletedEventHandler IsknVratSestavuCompleted;
        
        public event CizupZamestnaniCizinciCompletedEventHandler CizupZamestnaniCizinciCompleted;
        
        public event CizupEvidovaniCizinciCompletedEventHandler CizupEvidovaniCizinciCompleted;
        
        public event CizupDetailCizinceCompletedEventHandler CizupDetailCizinceCompleted;
        
        public event IszamZamestnaniCizinciCompletedEventHandler IszamZamestnaniCizinciCompleted;
        
        public event IszamEvidovaniCizinciCompletedEventHandler IszamEvidovaniCizinciCompleted;
        
        public event IszamDetailCizinceCompletedEventHandler IszamDetailCizinceCompleted;
        
        public event CtiPodleUdajuROB_BlokaceCompletedEventHandler CtiPodleUdajuROB_BlokaceCompleted;
        
        public event CtiPodleUdajuAiseo_BlokaceCompletedEventHandler CtiPodleUdajuAiseo_BlokaceCompleted;
        
        public event CtiPodleUdajuAiseoAisc_BlokaceCompletedEventHandler CtiPodleUdajuAiseoAisc_BlokaceCompleted;
        
        public event CtiPodleRcJmenoPrijmeni_BlokaceCompletedEventHandler CtiPodleRcJmenoPrijmeni_BlokaceCompleted;
        
        public event UlozDodatecneZduvodneniCompletedEventHandler UlozDodatecneZduvodneniCompleted;
        
        public event SeznamPribuznychCompletedEventHandler SeznamPribuznychCompleted;
        
        public event PribuznySubjektCompletedEventHandler PribuznySubjektCompleted;
        
        public event DotazRTFOCompletedEventHandler DotazRTFOCompleted;
        
        public event DotazRTFO_BlokaceCompletedEventHandler DotazRTFO_BlokaceCompleted;
        
        public event VratManualniRTFOCompletedEventHandler VratManualniRTFOCompleted;
        
        public event DotazRTPOCompletedEventHandler DotazRTPOCompleted;
        
        public event OpisEPCompletedEventHandler OpisEPCompleted;
        
        public event OpisEP_BlokaceCompletedEventHandler OpisEP_BlokaceCompleted;
        
        public event StavAdresnihoMistaCompletedEventHandler StavAdresnihoMistaCompleted;
        
        public event FulltextoveHledaniSubjektuCompletedEventHandler FulltextoveHledaniSubjektuCompleted;
        
        public event FOPkFOCompletedEventHandler FOPkFOCompleted;
        
        public CRS() {
            this.Url = "http://webtest.cs.mfcr.cz/CRSWS-AUTH_ZR/v2/CRS.asmx";
        }
    }
}
