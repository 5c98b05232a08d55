namespace Telvovio.General {
    public static partial class GResources {
        // The bases of the records office's (Spi) error and text codes that 043 adds its numbers to: its errors are
        // 231000nn and their texts 231200nn, as the Spi code pairs named by number (043 SpiExcEnum/SpiResEnum) run.
        public const int IDS_ERR_FX_SPI = 23100000;
        public const int IDS_CLIENT_FX_SPI = 23120000;
    }
}
