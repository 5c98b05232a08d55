using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Objekt pro manipulaci se soubory detailu dokumentu pracujicího s viewerem .NET
    /// </summary>
    [ActivatedObjectAttribute("Telvovio.Wfl.Server.GUdaSoubory")]
    public interface IGUdaSoubory : IGAppLogic, IGObject
    {
        /// <summary>
        /// Vrátí soubory detailu dokumentu podle ixs_ulo, por_cislo
        /// </summary>
        UdaSeznamPrilohDataSet.SeznamPrilohDataTable SelectSouboryDetailuDnp(GString ixs_ulo, GInt32 por_cislo, out int verzeZaznamu);
    }
}
