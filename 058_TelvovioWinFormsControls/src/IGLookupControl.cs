/*
 * Exposes the DataTable a lookup control draws from, together with its key column and value
 * column.
 */
using System.Data;
using System.Windows.Forms;

namespace Telvovio.WinForms.Controls
{
    public interface IGLookupControl
    {
        DataTable DataTable { get; }

        DataColumn KeyColumn { get; }

        DataColumn ValueColumn { get; }
    }
}
