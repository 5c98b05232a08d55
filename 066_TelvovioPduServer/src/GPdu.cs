using Telvovio.Spi.Interface;

namespace Telvovio.Pdu.Server
{
    /// <summary>
    /// Konstanty Pdu, jak je GSpisinb čte: typ balíku založeného z balíčku (jeho text se čte jako SpictyzEnum,
    /// proto stejné hodnoty) a stupeň utajení, když ho metadata neurčují (0).
    /// </summary>
    public static class GPdu
    {
        public enum TypBalicku : short
        {
            Dokument = (short)SpictyzEnum.pisemnost,
            Spis = (short)SpictyzEnum.spis
        }

        public enum StupenUtajeni : short
        {
            Nezarazeno = 0
        }
    }

    /// <summary>
    /// Číselníky spisinb: výsledek ověření balíčku (spisinb.vysl_overeni; 10 je "OK" v GSpisinb.GetErrorName).
    /// </summary>
    public static class GPdusinb
    {
        public enum Fyrzov : short
        {
            AplPlatnyEs = 10
        }
    }
}
