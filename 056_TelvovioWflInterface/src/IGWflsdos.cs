using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Přehled doručovacích služeb  
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWflsdos")]
    public interface IGWflsdos: Telvovio.General.ApplicationInterface.IGAppLogic
    {
        /// <summary>
        /// Založí doručovací službu do přehledu doručovacích služeb
        /// </summary>
        /// <param name="dorSluzba">IXS dané doučovací služby</param>
        bool NovaDorSluzba(GString dorSluzba, GString nazev);

        /// <summary>
        /// Opraví název doručovací služby
        /// </summary>
        bool OpravDorSluzbu(GString dorSluzba, GString nazev);
    }
}
