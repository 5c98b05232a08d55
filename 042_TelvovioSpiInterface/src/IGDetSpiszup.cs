using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    /// <summary>
    /// Definice detailních informací o balíku (spiszup); GDetSpiszup nemá žádnou metodu.
    /// </summary>
    [ActivatedObject("Telvovio.Spi.Server.GDetSpiszup")]
    public interface IGDetSpiszup : IGObject
    {
    }
}
