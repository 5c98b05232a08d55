using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// On-premisový serverový objekt pro automatickou kontrolu vzorů GINISIXZ.
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGingzip")]
    public interface IGGingzip
    {
        /// <summary>
        /// Spuštění procesu kontroly.
        /// </summary>
        /// <param name="a_faze">Specifikuje fázi kontroly, povolené hodnoty: 'STE_INSPIRU', 'CRZ_ZE_SYSTEMU'.</param>
        /// <param name="a_vysledek">Vrací texty chybových hlášek celého procesu. Pro jednotlivé kontroly vrací vždy jen první chybu a to v případě, že se vyskytla.</param>
        /// <returns>Vrací stav, zda proces proběhl bez chyb v jednotlivých kontrolách (false - jedna, či více chyb, true - žádné chyby).</returns>
        bool Run(string a_faze, ref string a_vysledek);
    }
}
