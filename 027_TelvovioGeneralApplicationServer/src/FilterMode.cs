/*
 * Selects one of three filter modes, stored as values 0 to 2.
 */
namespace Telvovio.General.ApplicationServer
{
    public enum FilterMode
    {
        WithOperators = 0,
        OnlyText = 1,
        TextWithQM = 2,
    }
}
