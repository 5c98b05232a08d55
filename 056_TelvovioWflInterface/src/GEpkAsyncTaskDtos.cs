using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;

namespace Telvovio.Wfl.Interface
{
    // Inputs and outputs of the signature book's background tasks (057 GEpkSettlement*, GEpkVisualSignAsyncTask,
    // GOveritPodpis*AsyncTask, GEpkSettlementSender): the members the tasks read and fill.

    /// <summary>Vstup úlohy ověření podpisů souboru: dočasný soubor (Guid) nebo uložený dokument (Ixb, Ixp, verze).</summary>
    [Serializable]
    public class OveritPodpisAsyncInputDto
    {
        public GString Guid { get; set; }
        public GString Filename { get; set; }
        public GString Ixb { get; set; }
        public GString Ixp { get; set; }
        public GInt32 SerCislo { get; set; }
    }

    /// <summary>Vstup úlohy ověření podpisů souboru z kontejneru (úložiště a SHA-512 souboru).</summary>
    [Serializable]
    public class OveritPodpisContainerAsyncInputDto
    {
        public GString IxsUlo { get; set; }
        public GString SouborHash512 { get; set; }
    }

    /// <summary>Výsledek úlohy ověření podpisů: vstup, výsledek, nebo text chyby.</summary>
    [Serializable]
    public class VerifyItemsDto
    {
        public OveritPodpisAsyncInputDto Input { get; set; }
        public GOveritPodpisDto Result { get; set; }
        public string Error { get; set; }
    }

    /// <summary>Vstup úlohy počtu ručních vizuálních podpisů.</summary>
    [Serializable]
    public class GEpkVisualSignAsyncTaskInputDto
    {
        public GString Ixp { get; set; }
        public GString Ixb { get; set; }
        public GInt32 SerCislo { get; set; }
    }

    /// <summary>Výsledek úlohy počtu ručních vizuálních podpisů.</summary>
    [Serializable]
    public class GEpkVisualSignAsyncTaskOutputDto
    {
        public GInt32 VisualSignCount { get; set; }
    }

    /// <summary>Zpráva o vyřízení odeslaná e-mailem.</summary>
    [Serializable]
    public class GEpkSettlementSenderDto
    {
        public GString Mail { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
    }

    /// <summary>Rozsah dat nabízený výběrem data v knize podpisů.</summary>
    [Serializable]
    public class GEpkMaxRangeDateComboBoxDto
    {
        public GDate RangeMin { get; set; }
        public GDate RangeMax { get; set; }
    }

    /// <summary>Příznaky důvodu podpisu (wflsdpo) pro vyřízení žádosti.</summary>
    [Serializable]
    public class GEpkWflsdpoDto
    {
        public GInt16 PrizZnacka { get; set; }
        public GInt16 PrizCasRaz { get; set; }
    }

    /// <summary>Způsob vyřízení v seznamu vyřízených žádostí (hodnota filtru seznamu).</summary>
    public enum EpkZpusobVyrizeniEnum
    {
        Neurceno = 0,
        VracenoKPrepracovani = 1
    }

    /// <summary>Požadavek na přípravu vyřízení žádosti knihy podpisů.</summary>
    [Serializable]
    public class GEpkCompleteConfigDto
    {
        public GString Ixp { get; set; }
        public GInt32 SerCislo { get; set; }
        public GString Vec { get; set; }
        public TypPozadavkuEpk TypPozadavku { get; set; }
        public GWflczpvEnum ZpusobVyrizeni { get; set; }
        public GString VyrizeniTxt { get; set; }
        public GString IxsDpo { get; set; }
        public GString GuidGFRM { get; set; }
        public bool CasRazitko { get; set; }
        public bool CasRazitkoPrilohy { get; set; }
        public bool PodepsatObraz { get; set; }
        public bool PodepsatPrilohy { get; set; }
        public bool PodepsatPrilohyNePdf { get; set; }
        public bool PredPodepsanimKonvertovat { get; set; }
        public bool ZkonvertovatPrilohy { get; set; }
        public GEpkCertInfoDto CertInfo { get; set; }
        public GString IxsSuAssignForward { get; set; }
        public GString IxsFunAssignForward { get; set; }
    }

    /// <summary>Certifikát zvolený k podpisu (otisk).</summary>
    [Serializable]
    public class GEpkCertInfoDto
    {
        public string thumbprint { get; set; }
    }

    /// <summary>Soubor k podpisu připravený pro klienta (dočasný soubor guid).</summary>
    [Serializable]
    public class GEpkSignConfigDto
    {
        public GString guid { get; set; }
        public string fileName { get; set; }
        public GString IxsDpo { get; set; }
        public GString IxsUlo { get; set; }
        public GString Ixp { get; set; }
        public GString Ixb { get; set; }
        public bool IsConverted { get; set; }
        public bool IsSigned { get; set; }
        public GInt16 ElDocumentType { get; set; }
        public GFileInfoDto FileInfoDto { get; set; }
        public GInt16 TypElp { get; set; }
        public GInt32 SerCislo { get; set; }
        public GInt32 VisualSignCount { get; set; }
        public GInt32 VerzeVyrizovanehoIxb { get; set; }
        public bool AddTimestamp { get; set; }
        public bool AddTimestampAttachments { get; set; }
        public GEpkCertInfoDto CertInfo { get; set; }
        public GString Vec { get; set; }
    }

    /// <summary>Připravená konfigurace vyřízení (uložená pod GuidConfig) a soubory k podpisu.</summary>
    [Serializable]
    public class GEpkVyrizConfigGuidDto
    {
        public GEpkVyrizConfigGuidDto(GString guidConfig, List<GEpkSignConfigDto> list)
        {
            GuidConfig = guidConfig;
            List = list;
        }

        public GString GuidConfig { get; set; }
        public List<GEpkSignConfigDto> List { get; set; }
    }

    /// <summary>Soubor vyřízení (dočasný soubor) s konfigurací vizuálního podpisu.</summary>
    [Serializable]
    public class GEpkPdfVisualSignConfigDto
    {
        public GString Guid { get; set; }
        public GPdfVisualSignConfig VisualSignConfig { get; set; }
    }

    /// <summary>Obsah souboru a konfigurace vizuálního podpisu s dalšími pozicemi podpisů.</summary>
    [Serializable]
    public class GEpkFileDtoWithVisualSignConfig
    {
        public byte[] Data { get; set; }
        public GPdfVisualSignConfig VisualSignConfig { get; set; }
    }

    /// <summary>Konfigurace podpisu souboru vyřízení (dočasný soubor) k doplnění.</summary>
    [Serializable]
    public class GEpkCompleteConfigVisualDto
    {
        public GString Guid { get; set; }
        public GWflSignCreateConfig SignConfig { get; set; }
    }

    /// <summary>Připojený soubor vyřízení (dočasný soubor).</summary>
    [Serializable]
    public class GEpkVyrizSouborDto
    {
        public GString Guid { get; set; }
        public GString Filename { get; set; }
        public GString TxtTitulek { get; set; }
        public GString TxtPopis { get; set; }
    }

    /// <summary>Dokončení vyřízení: podepsané soubory od klienta a volby vyřízení.</summary>
    [Serializable]
    public class GEpkFinishSettlementDto
    {
        public List<GEpkFinishSettlementFileDto> Files { get; set; }
        public GEpkFinishSettlementOptDto Opt { get; set; }
    }

    /// <summary>Podepsaný soubor (dočasný soubor guid) s případným externím podpisem a časovým razítkem.</summary>
    [Serializable]
    public class GEpkFinishSettlementFileDto
    {
        public string guid { get; set; }
        public string fileName { get; set; }
        public GString IxsUlo { get; set; }
        public bool IsConverted { get; set; }
        public bool IsSigned { get; set; }
        public string externalSignatureGuid { get; set; }
        public string externalTimestampGuid { get; set; }
    }

    /// <summary>Volby dokončení vyřízení: žádost, uložená konfigurace (Guid) a připojený soubor vyřízení.</summary>
    [Serializable]
    public class GEpkFinishSettlementOptDto
    {
        public GString Ixp { get; set; }
        public GInt32 SerCislo { get; set; }
        public GString Guid { get; set; }
        public GWflczpvEnum ZpusobVyrizeni { get; set; }
        public GEpkVyrizSouborDto VyrizSouborDto { get; set; }
    }

    /// <summary>Průběh hromadného vyřízení (zpráva průběhu úlohy): právě vyřizovaná žádost a vyřízené žádosti.</summary>
    [Serializable]
    public class GEpkRqStackList
    {
        public GEpkRequestStackDto Current { get; set; } = new GEpkRequestStackDto();
        public List<GEpkRequestStackDto> Finish { get; set; } = new List<GEpkRequestStackDto>();
    }

    /// <summary>Výsledek vyřízení jedné žádosti knihy podpisů.</summary>
    [Serializable]
    public class GEpkRequestStackDto
    {
        public GEpkRequestStackDto()
        {
        }

        public GEpkRequestStackDto(GString ixsFun, GString ixp, string message, bool success = true, int NonFatalExc = 0)
        {
            IxsFun = ixsFun;
            Ixp = ixp;
            Message = message;
            Success = success;
            this.NonFatalExc = NonFatalExc;
        }

        public GString IxsFun { get; set; }
        public GString Ixp { get; set; }
        public GInt32 SerCislo { get; set; }
        public GString Vec { get; set; }
        public string Message { get; set; }
        public bool Success { get; set; }
        public int NonFatalExc { get; set; }
        public GWflczpvEnum ZpusobVyrizeni { get; set; }
        public TypPozadavkuEpk TypPozadavku { get; set; }
        public int AssignForwardRequestState { get; set; }
    }
}
