namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Resource codes of the Eko interface's texts of document states (GRozspidWDto.StavTxt, GResources.GetResourceText);
    /// numbers chosen after the interface's last resource (30150002).
    /// </summary>
    public enum EResourceTextsEk
    {
        NazevAktStornovan = 30150003,
        NazevAktForNewEvid = 30150004,
        NazevAktEvidovan = 30150005,
        NazevAktNavrh = 30150006,
        NazevAktVerifikovan = 30150007,
        NazevAktValidovan = 30150008,
        NazevAktZauctovan = 30150009,
        NazevAktZauctovanCastecn = 30150010,
        NazevAktUzavren = 30150011,
    }
}
