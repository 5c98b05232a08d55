/*
 * Defines request, response and filter DTOs for the Spi interface; none contains logic, so their
 * meaning lies in default values and in the base class each extends. The list filters derive from
 * GSeznamFilterBaseDto. The transfer types derive from GPrevzetiDoSpisovnyBaseDto, which builds on
 * GAsyncUniversalReguestDto.
 */
using Telvovio.General;
using Telvovio.Wfl.Interface;

namespace Telvovio.Spi.Interface
{
    public class GSpisovnaFilterDto : IGDto
    {
        public GString IxsSpi { get; set; } = GString.Null;

        public GString IxsSu { get; set; } = GString.Null;

        public GString IxsFunSpi { get; set; } = GString.Null;
    }

    public class GSmazaneFilterDto : GSeznamFilterBaseDto
    {
        /// <summary>
        /// Defaults to Dokumenty when the entity type is not set.
        /// </summary>
        public TypEntityDokSpis TypEntity { get; set; } = TypEntityDokSpis.Dokumenty;
    }

    public class GPrehledBalikyVDigitSpiFilterDto : GSeznamFilterBaseDto
    {
        public GString IxsZupNad { get; set; } = GString.Null;
    }

    public class GKontrolaPredPrevzetimFilterDto : IGDto
    {
        public GString IxsZup { get; set; } = GString.Null;

        /// <summary>
        /// pids has no initializer and stays null until assigned, unlike the GString properties,
        /// which start as GString.Null.
        /// </summary>
        public GString[] pids { get; set; }

        public bool uzavrit { get; set; }

        public bool kontrolaPredPrevzetimEnabled { get; set; }
    }

    public class GkontrolaFormatuSouboruFilterDto : IGDto
    {
        public GString IxsSpi { get; set; } = GString.Null;

        public GString IxsFunSpi { get; set; } = GString.Null;
    }

    public class GProSpravniArchivFilterDto : IGDto
    {
        public GInt16 RokPredani { get; set; } = GInt16.Null;

        /// <summary>
        /// UloznaMista starts as an empty array rather than null, so it can be enumerated without a
        /// null check.
        /// </summary>
        public GString[] UloznaMista { get; set; } = new GString[0];

        public bool Vlastni { get; set; }

        public bool FiltrDleULM { get; set; } = false;
    }

    public class GGenerovaniSIPReguestDto : IGDto
    {
        public GString[] Selected { get; set; }
        public TypRezimuPraceSeznamu TypRezimuPrace { get; set; }
        public TypGenerovanehoBalicku TypIPBalicku { get; set; }
        /// <summary>
        /// NeceMne is the default recipient mode. JeVeSpisovne and UkladatSipDoSlozky start as
        /// GBoolean.Null, so an unset value stays distinguishable from false.
        /// </summary>
        public TypGenerovanehoBalickuDlePrijemce TypGenerovaniDlePrijemce { get; set; } = TypGenerovanehoBalickuDlePrijemce.NeceMne;
        public GBoolean JeVeSpisovne { get; set; } = GBoolean.Null;
        public GBoolean UkladatSipDoSlozky { get; set; } = GBoolean.Null;
        public string Path { get; set; } = string.Empty;
        public int LogPorCislo { get; set; }
    }

    public class GGenerovaniSIPResponseDto : GResponseBaseDto
    {
        public string Path { get; set; } = string.Empty;
        public string FilePathZIP { get; set; } = string.Empty;
        public string FileGuid { get; set; } = string.Empty;
        /// <summary>
        /// Celkem, Provedeno and Neprovedeno are independent integers starting at 0, and nothing in
        /// this class keeps them consistent with each other.
        /// </summary>
        public int Celkem { get; set; }
        public int Provedeno { get; set; }
        public int Neprovedeno { get; set; }
    }

    public class GMazaniMetadatReguestDto : IGDto
    {
        public GString[] Selected { get; set; }
        public TypOperaceMazaniMetadat TypOperace { get; set; }
    }

    public class GSpiAsyncTaskDto : IGDto
    {
        public bool ThrowException { get; set; }

        public int Count { get; set; }
    }

    public class GPrevzetiDoSpisovnyBaseDto : GAsyncUniversalReguestDto
    {
        public GString IxsSuPredavajici { get; set; } = GString.Null;

        public GString IxsFunPredavajici { get; set; } = GString.Null;

        public TypPrevzetiDoSpisovny TypPrevzeti { get; set; }

        public GString IxsSpisovnyOd { get; set; } = GString.Null;

        public GString IxsBaliku { get; set; } = GString.Null;

        public GString IxsUmisteni { get; set; } = GString.Null;

        public bool PrevzitProMimSkartaci { get; set; } = false;
    }

    /// <summary>
    /// This type and GPrevzetiDoSpisovnyResultDto both add Uzavrit to the shared base, but only
    /// this one carries a GResultInfo in Result.
    /// </summary>
    public class GPrevzetiDoSpisovnyDto : GPrevzetiDoSpisovnyBaseDto
    {
        public bool Uzavrit { get; set; }
        public Gin.Interface.GResultInfo Result { get; set; }
    }

    public class GPrevzetiDoSpisovnyResultDto : GPrevzetiDoSpisovnyBaseDto
    {
        public bool Uzavrit { get; set; }
    }

    public class GSouboryKeSmazaniFilterDto : GSeznamFilterBaseDto
    {
        public bool Smazane { get; set; }
    }
}
