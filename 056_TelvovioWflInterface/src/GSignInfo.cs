/*
 * Groups the DTOs for signing and grouped results. GCertSignInfoDto describes a certificate by
 * subject, thumbprint and validity window. GSignInfoDto gives a file's signing state and nests
 * children through Vnorene. GGroupResultItemDto and GResultByGroupResult report a per-key outcome
 * of a group operation. GKontrolaMetadatDbParamsDto holds setting values as text.
 */
namespace Telvovio.Wfl.Interface
{
    using System.Collections.Generic;

    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Ginis.DbModel;

    public class GCertSignInfoDto : IGDto
    {
        public GString Subject { get; set; } = GString.Null;

        public GString Thumbprint { get; set; } = GString.Null;

        /// <summary>
        /// ValidFrom and ValidTo are plain DateTime fields rather than G-wrapped ones, and the
        /// GTypeScript attribute gives "Date" as their type name.
        /// </summary>
        [GTypeScript(Type = "Date")]
        public System.DateTime ValidFrom;

        [GTypeScript(Type = "Date")]
        public System.DateTime ValidTo;

        public TypeOfCertificate TypeCert { get; set; }
    }

    public class GSignInfoDto : IGDto
    {
        public TypIkonyEnum TypIkony { get; set; }

        // podepsano,nepodepsano,nepodepsano_prefix,nepodepsano_mimo,nepodepsano_mimo_prefix,nepodepsano_posl
        public GInt16 SSgn { get; set; } = GInt16.Null;

        /// <summary>
        /// TypPodepsani starts at nepodepsano while SSgn starts Null, so a fresh object reads as
        /// nepodepsano.
        /// </summary>
        public TypPodepsaniEnum TypPodepsani { get; set; } = TypPodepsaniEnum.nepodepsano;

        public GString FileName { get; set; } = new GString();

        /// <summary>
        /// Vnorene has no initializer, so an item without children holds null rather than an empty
        /// list.
        /// </summary>
        public List<GSignInfoDto> Vnorene { get; set; }
    }

    public class GGroupResultItemDto : IGDto
    {
        public GString Key { get; set; } = GString.Null;

        public GString Error { get; set; } = GString.Null;

        public bool IsError { get; set; }

        public int RowState { get; set; }
    }

    public class GResultByGroupResult : IGDto
    {
        /// <summary>
        /// GroupResult starts as an empty list, and provedeno defaults to false until set.
        /// </summary>
        public List<GGroupResultItemDto> GroupResult { get; set; } = new List<GGroupResultItemDto>();

        public bool provedeno { get; set; }
    }
    
    /// <summary>
    /// Each setting is a GString with no initializer, even where its comment lists numeric codes,
    /// so callers compare text values such as "1".
    /// </summary>
    public class GKontrolaMetadatDbParamsDto : IGDto
    {

        public GString ssl_konmethist { get; set; } // 1 - nekontrolovat; 2 - vypsat upozorneni, ale umoznit zaevidovat; 3 - nejde zaevidovat

        public GString spi_povol_typ_s { get; set; } // rezervovano pro dalsi verze (0 - nebude kontrolovat poltype, jinak mnoha konfig z sps_typ_s)

        public GString gin_spi_kon_for { get; set; } // 0 - vypnuto, 1 - stopava kontrola, 2 - jemna kontrola

        public GString gin_spi_konpdfa { get; set; } // 0 - vypnuto, 1 - zapnuto

        public GString ssl_povin_poctu { get; set; } // 0 - vypnuto, 1 - zapnuto

        public GString gin_poc_priloa { get; set; } // 0 - nekontrolovat 1 - povinné přílohy

        public GString gin_rad_konvv { get; set; } // 0 - nekontrolovat, 1 - hardwarovy klic, 2 - linka, 3 - zapnuto

        public GString gin_kon_met_tss { get; set; } // 0 - nekontrolovat, 1 - kontrolovat
    }
}
