using Telvovio.General;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Řadič DTO, jehož záznam patří subjektu s IČO.
    /// </summary>
    public interface IGDtoHasIco
    {
        GString ico { get; }
    }

    /// <summary>
    /// Řadič DTO, jehož záznam patří funkci (ixs_fun).
    /// </summary>
    public interface IGDtoHasIxsFun
    {
        GString ixs_fun { get; }
    }
}
