/*
 * Two filters extending GSkartRizeniFiltrDto, so both inherit SkarZnak and its four form switches,
 * which start as true. GPripravaSkartNavrhuFiltrDto also has its own Forma object with four more
 * flags that start as true. Each class declares its own RokSkartace, but with different starting
 * values.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public class GPripravaSkartNavrhuFiltrDto : GSkartRizeniFiltrDto
    {
        /// <summary>
        /// This RokSkartace has no initializer, while the one in GSkartNavrhFiltrDto starts as
        /// GInt16.Null.
        /// </summary>
        public GInt16 RokSkartace { get; set; }
        public bool Vlastni { get; set; }
        public TypSkartacnihoRizeni TypSkartRizeni { get; set; } = TypSkartacnihoRizeni.proNDA;
        public GFormaEntityFilterDto Forma { get; set; } = new GFormaEntityFilterDto();
        public GString Komentar { get; set; } = GString.Null;
    }

    public class GSkartNavrhFiltrDto : GSkartRizeniFiltrDto
    {
        /// <summary>
        /// Když je pro Skartační Rozhodnutí zařazen Dokument, který je součástí Spisu
        /// </summary>
        public bool OperaceSDokSpisy { get; set; }
        /// <summary>
        /// Zda nedocházelo k jeho přečíslování.
        /// </summary>
        public bool Precislovat { get; set; }

        /// <summary>
        /// The 50-character limit applies to Nazev only. Nazev_add has no length attribute.
        /// </summary>
        [GLength(50)]
        public GString Nazev { get; set; } = GString.Null;

        public GString Nazev_add { get; set; } = GString.Null;

        /// <summary>
        /// PrizSkar starts at Neurceno until a caller picks a value.
        /// </summary>
        public SpicskaEnum PrizSkar { get; set; } = SpicskaEnum.Neurceno;

        public GInt16 RokSkartace { get; set; } = GInt16.Null;

        public GInt16 priz_mimskr { get; set; } = GInt16.Null;

        public GInt16 priz_ske { get; set; } = GInt16.Null;

        public GString ixpDokPosouzeniNDA { get; set; } = GString.Null;
        public bool IfUkladatIxpDokSInformaciNDA { get; set; }
    }


}
