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

namespace Telvovio.Pdu.Server
{
    /// <summary>
    /// Názvy databázových parametrů Pdu, které GZudCommon čte (jako je čte 010 GSslsspl, 043 GAkceVeSpisovne, 057 GSip).
    /// </summary>
    public static class PduParams
    {
        /// <summary>Typ instituce (3: NDK balíčky PSP).</summary>
        public const string gdu_typ_inst = "gdu_typ_inst";
        /// <summary>Způsob stahování balíčků.</summary>
        public const string gdu_zps_stah = "gdu_zps_stah";
        /// <summary>Napojení spisovny na Pdu.</summary>
        public const string spi_napoj_gdu = "spi_napoj_gdu";
        /// <summary>Přerazítkování AIP balíčků.</summary>
        public const string gdu_prerazit = "gdu_prerazit";
    }
}
