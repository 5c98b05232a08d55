/*
 * Each method runs its Trans_ counterpart through InTransaction with the caller's newTransaction
 * flag, which defaults to false here. The Trans_Commit_ operations call Commit inside the lambda
 * only when newTransaction is true. When the flag is false these methods never commit, and the
 * commit is left to whoever opened the transaction; GetDatZmena only reads and never commits.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using TypOznaceniRadkuSeznamu = Telvovio.Wfl.Interface.TypOznaceniRadkuSeznamu;

namespace Telvovio.Wfl.Server
{
    // Generovana cast GWflServerBase (v prvnim commitu chybi): volani Trans_ metod,
    // s newTransaction v nove transakci.
    public partial class GWflServerBase
    {
        public void UpdateVyberRadku(GString[] _pids, TableOperationEnum _tabulka, string nazevID, bool newTransaction = false)
        {
            // Commit runs inside the lambda after the update, so it is skipped when
            // Trans_Commit_UpdateVyberRadku throws.
            InTransaction<object>(newTransaction, () => { Trans_Commit_UpdateVyberRadku(_pids, _tabulka, nazevID); if (newTransaction) Commit(); return null; });
        }

        public void UpdateVyberRadku(GString[] _pids, TypOznaceniRadkuSeznamu _oznaceni, TableOperationEnum _tabulka, string nazevID, bool newTransaction = false)
        {
            // This works like the overload above, with _oznaceni passed on as the marking type.
            InTransaction<object>(newTransaction, () => { Trans_Commit_UpdateVyberRadku(_pids, _oznaceni, _tabulka, nazevID); if (newTransaction) Commit(); return null; });
        }

        public void ZmenaVyberRadku(TableOperationEnum _tabulka, TypOznaceniRadkuSeznamu _old, TypOznaceniRadkuSeznamu _new, bool newTransaction = false)
        {
            InTransaction<object>(newTransaction, () => { Trans_Commit_ZmenaVyberRadku(_tabulka, _old, _new); if (newTransaction) Commit(); return null; });
        }

        public void ResetVysledkuAkce(string _table, GWhereBuilder _whereBuilder, bool newTransaction = false)
        {
            InTransaction<object>(newTransaction, () => { Trans_Commit_ResetVysledkuAkce(_table, _whereBuilder); if (newTransaction) Commit(); return null; });
        }

        public GDateTime GetDatZmena(GString _ixp, TabDokSpisEnum _tabulka, bool newTransaction = false)
        {
            // This only reads and returns whatever Trans_GetDatZmena yields for _ixp in the given
            // table.
            return InTransaction(newTransaction, () => Trans_GetDatZmena(_ixp, _tabulka));
        }

        public void SetVyberRadku(GString[] _pids, TableOperationEnum _tabulka, string _nazevID, string _nazevPriznakuVyberu, TypOznaceniRadkuSeznamu _newTypOznaceni, bool newTransaction = false)
        {
            InTransaction<object>(newTransaction, () => { Trans_Commit_SetVyberRadku(_pids, _tabulka, _nazevID, _nazevPriznakuVyberu, _newTypOznaceni); if (newTransaction) Commit(); return null; });
        }

        public void SmazVsechnyZaznamy(TableOperationEnum table, bool newTransaction = false)
        {
            // Commit follows the delete only when newTransaction is true; with false, the deletion
            // stays uncommitted until the caller commits.
            InTransaction<object>(newTransaction, () => { Trans_Commit_SmazVsechnyZaznamy(table); if (newTransaction) Commit(); return null; });
        }

        public void SetVyberRadkuVsech(TableOperationEnum _tabulka, string _nazevID, string _nazevPriznakuVyberu, TypOznaceniRadkuSeznamu _newTypOznaceni, bool newTransaction = false)
        {
            InTransaction<object>(newTransaction, () => { Trans_Commit_SetVyberRadkuVsech(_tabulka, _nazevID, _nazevPriznakuVyberu, _newTypOznaceni); if (newTransaction) Commit(); return null; });
        }
    }
}
