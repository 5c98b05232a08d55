/*
 * Exposes read-only Trans_ queries as public methods that run each query through InTransaction and
 * return its value without committing. Here newTransaction defaults to false, the opposite of
 * GDigitalniSpisovna, so a call without the flag does not ask for a transaction of its own.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Spi.Server
{
    // Generovana cast GSpiServerBase (v prvnim commitu chybi): verejne varianty Trans_ metod
    // s newTransaction, jak je volaji GDetailBaliku, GBalikService a GSkartNavrhyLists.
    public partial class GSpiServerBase
    {
        public bool IsDokSpisVAktualniSpisovne(GString _ixp, bool newTransaction = false)
        {
            return InTransaction(newTransaction, () => Trans_IsDokSpisVAktualniSpisovne(_ixp));
        }

        public GDateTime GetDatZmenaDokSpisVeSpivzup(GString _ixp, bool newTransaction = false)
        {
            return InTransaction(newTransaction, () => Trans_GetDatZmenaDokSpisVeSpivzup(_ixp));
        }

        public GDateTime GetDatZmenaBaliku(GString _ixsZup, bool newTransaction = false)
        {
            return InTransaction(newTransaction, () => Trans_GetDatZmenaBaliku(_ixsZup));
        }

        public GString GetNazevBaliku(GString _ixsZup, bool newTransaction = false)
        {
            return InTransaction(newTransaction, () => Trans_GetNazevBaliku(_ixsZup));
        }
    }
}
