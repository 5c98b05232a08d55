/*
 * Contract for stepping through DataRow records and reading the current row and its key. The next
 * and previous methods take an optional fromRow that defaults to null, and SelectRow reports
 * success as a bool.
 */
using System.Data;

namespace Telvovio.WinForms.Controls
{
    public interface IGEntityNavigator
    {
        DataRow SelectNextRow(DataRow fromRow = null);

        DataRow SelectPrevRow(DataRow fromRow = null);

        DataRow SelectFirstRow();

        DataRow SelectLastRow();

        DataRow GetNextRow(DataRow fromRow = null);

        DataRow GetPrevRow(DataRow fromRow = null);

        bool SelectRow(DataRow r);

        DataRow CurrentDataRow { get; }

        string CurrentDataKey { get; }

    }
}
