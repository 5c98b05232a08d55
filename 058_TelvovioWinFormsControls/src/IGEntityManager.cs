/*
 * Receives notice that data on a tab changed, optionally with an identifier for what changed.
 */
namespace Telvovio.WinForms.Controls
{
    public interface IGEntityManager
    {
        void DataChanged(IGTab tab);

        void DataChanged(IGTab tab, string identifikator);
    }
}
