/*
 * Declares the enumerations used in signing and verification: async job states and types, remote
 * signing service kinds, attempt outcomes, verification status codes, kinds of verification time,
 * multi-signature progress, XML signature algorithms and a certificate status. Some enums pin
 * explicit numbers, so stored or exchanged values keep their meaning when members are added. The
 * others number from zero in declaration order, so reordering their members changes their values.
 */
namespace Telvovio.Security.Service
{
    public enum AsyncJobStatus
    {
        /// <summary>
        /// With a single member, the default value 0 of this type is PinEnterOnWebNeeded.
        /// </summary>
        PinEnterOnWebNeeded,
    }

    public enum AsyncJobType
    {
        RemsigHashSign,
    }

    /// <summary>
    /// XmlType puts this enum in the given XML namespace under XmlSerializer, which writes enum
    /// members by name, so renaming a member changes the XML it produces and accepts.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "Telvovio.Security.Service")]
    public enum GSgnWebserviceType
    {
        Gts01,
        Ica_RemoteSeal,
        Monet_RemoteSeal,
        GSignerWcfService,
        DKS,
        S602_SecuSign,
        Cesyp,
        Ica_RemoteSeal_v2,
        UPVS,
        RemSig,
        S602_SecuSign_NET,
    }

    public enum GSignatureAttemptStatus
    {
        /// <summary>
        /// OK is 1 and Failed is 0, so a default-initialized value reads as Failed.
        /// </summary>
        OK = 1,
        Failed = 0,
    }

    public enum GSignatureAttemptType
    {
        Timestamp,
        IcaRemoteSeal,
        CesypSeal,
        RemSigSeal,
    }

    public enum GSignatureVerificationStatus
    {
        /// <summary>
        /// Codes rise in steps of ten from OK (10), with 5 and 0 below it; 0 is also the default of
        /// an unset field, and no member has 390.
        /// </summary>
        Neurceno = 0,
        Neprovedeno = 5,
        OK = 10,
        InterniChyba = 20,
        Nepodporovano = 30,
        ChybaDat = 40,
        NeniNainstalovanNutnySoftware = 50,
        ChybiParametr = 60,
        ParametrJePrilisVelky = 70,
        CertifikatNenalezen = 80,
        NeduveryhodnyCertifikat = 90,
        ZneplatnenyCertifikat = 100,
        VyprselaDobaPlatnostiCertifikatu = 110,
        NekorektniCertifikat = 120,
        CertifikacniAutoritaCertifikatNenalezen = 130,
        CertifikacniAutoritaNeduveryhodnyCertifikat = 140,
        CertifikacniAutoritaZneplatnenyCertifikat = 150,
        CertifikacniAutoritaVyprselaDobaPlatnostiCertifikatu = 160,
        CertifikacniAutoritaNekorektniCertifikat = 170,
        PodpisNenalezen = 180,
        ChybnyPodpis = 190,
        DokumentNenalezen = 200,
        PrivatniKlicNenalezen = 210,
        SpatneHesloKPrivatnimuKlici = 220,
        PrivatniKlicNelzeNajit = 230,
        NeniDefinovanaJednoznacnaIdentifikacePrivatnihoKlice = 240,
        PrerusenoUzivatelem = 250,
        VyprselCasovyLimitProKontrolu = 260,
        OperaceZrusena = 270,
        CertifikacniAutoritaNezarazenaMeziDuveryhodne = 280,
        InterniChybaDB = 290,
        NepodariloSeInicializovatSitovySubsystem = 300,
        ChybnaHodnotaParametru = 310,
        CasoveRazitkoNenalezeno = 320,
        ChybneCasoveRazitko = 330,
        NepodariloSeNavazatSpojeniSAutoritouCasovehoRazitka = 340,
        PriKomunikaciSAutoritouCasovehoRazitkaVzniklaChyba = 350,
        AutoritaCasovehoRazitkaVratilaChybu = 360,
        OdvolaniCertifikatuNeexistujiPlatneInformace = 370,
        OdvolaniCertifikatuNelzeStahnoutInformace = 380,
        NepodariloSeOveritDuveryhodnostCertifikatu = 400,
        // 050 SecuSignValidate: the remote validator's indeterminate results
        IndeterminateWithServerProblems = 410, IndeterminateWithInsufficientTechReqs = 420, IndeterminateWithOutOfBoundsNoPoe = 430, IndeterminateWithTimeProblems = 440,
        // 050 GDSSVerify: the DSS service's conclusions
        Error = 450, CertificateChainError = 460, CryptoError = 470, CheckChainError = 480, FileContentError = 490, CheckChainDone = 500,
        CheckChainStoppedByCrls = 510, CheckChainStoppedByOcsps = 520, FileToVerifyNotFound = 530, NotVerified = 540, TimestampConsistencyFailed = 550,
    }

    public enum GVerifiedToTimeType
    {
        Unspecified = 0,
        AttachedTimestamp = 10,
        SignatureSigningTime = 20,
        EmailRecievedTime = 30,
        EmailDownloadTime = 40,
        UserDefined = 50,
        InsertedToSystem = 60,
        VerificationTime = 70,
        ArchiveTimestampTime = 80,
        // 057 GOveritPodpis/GWflSecurity: the times of revocation info and content timestamps, the document change time and the time the context gives
        CrlOrOcspResponse = 81,
        /// <summary>
        /// From 81 to 87 the values rise by one, inside the gap between ArchiveTimestampTime (80)
        /// and any next step of ten.
        /// </summary>
        OcspResponse = 82,
        Crl = 83,
        ContentTimeStamp = 84,
        DOC_CHANGE_TIME = 85,
        AvailableContext = 86,
        // 050 GDSSVerify: the production time of a time-stamp the DSS service validated
        GenTimeAttribute = 87,
    }

    public enum MultipleSignState
    {
        Started,
        Comleted,
    }

    /// <summary>
    /// No explicit numbers are set, so xsmDSS is 0, xsmRSA_MD5 is 1, xsmRSA_SHA1 is 2 and
    /// xsmRSA_SHA256 is 3; inserting a member shifts every later value.
    /// </summary>
    public enum SBBXmlSignatureMethod
    {
        xsmDSS,
        xsmRSA_MD5,
        xsmRSA_SHA1,
        xsmRSA_SHA256,
        xsmRSA_SHA384,
        xsmRSA_SHA512,
        xsmRSA_RIPEMD160,
        xsmECDSA_SHA1,
        xsmGOST1994,
        xsmGOST2001,
        xsmRSA_SHA224,
        xsmRSA_Whirlpool,
        xsmDSA_SHA256,
        xsmECDSA_SHA224,
        xsmECDSA_SHA256,
        xsmECDSA_SHA384,
        xsmECDSA_SHA512,
        xsmECDSA_RIPEMD160,
        xsmECDSA_Whirlpool,
        xsmRSA_PSS,
        xsmRSA_PSS_MD5_MGF1,
        xsmRSA_PSS_SHA1_MGF1,
        xsmRSA_PSS_SHA224_MGF1,
        xsmRSA_PSS_SHA256_MGF1,
        xsmRSA_PSS_SHA384_MGF1,
        xsmRSA_PSS_SHA512_MGF1,
        xsmRSA_PSS_RIPEMD160_MGF1,
        xsmRSA_PSS_Whirlpool_MGF1,
    }

    /// <summary>
    /// Status of a signature's certificate as 057 GWflSecurity picks the certificate to record (its code is the
    /// position FindCertifikate falls back to, as the other caller passes 1).
    /// </summary>
    public enum GSignatureStatus
    {
        /// <summary>
        /// Valid is pinned to 1, so the default value 0 of this type matches no named member.
        /// </summary>
        Valid = 1,
    }
}
