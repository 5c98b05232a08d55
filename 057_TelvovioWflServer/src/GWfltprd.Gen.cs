/*
 * The explicit IGWfltprd members always pass true, so an interface call runs in its own
 * transaction; the bool overloads let server code join an open one.
 */
using Telvovio.General;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
  // Generovana cast GWfltprd (v prvnim commitu chybi): tela partial metod a volani IGWfltprd
  // v nove transakci nad Trans_ metodami.
  public partial class GWfltprd
  {
    void IGWfltprd.SmazVsechnyZaznamy()
    {
      SmazVsechnyZaznamy(true);
    }

    public partial void SmazVsechnyZaznamy(bool newTransaction)
    {
      // Commit runs only when this call opened the transaction; with false, the caller's
      // transaction stays open for the caller to commit. The null return fits InTransaction's
      // generic result.
      InTransaction<object>(newTransaction, () => { Trans_Commit_SmazVsechnyZaznamy(); if (newTransaction) Commit(); return null; });
    }

    GString[] IGWfltprd.LoadData()
    {
      return LoadData(true);
    }

    public partial GString[] LoadData(bool newTransaction)
    {
      // No Commit follows, as LoadData only reads.
      return InTransaction(newTransaction, () => Trans_LoadData());
    }

    void IGWfltprd.InsertData(GString[] pole)
    {
      InsertData(pole, true);
    }

    public partial void InsertData(GString[] pole, bool newTransaction)
    {
      InTransaction<object>(newTransaction, () => { Trans_Commit_InsertData(pole); if (newTransaction) Commit(); return null; });
    }
  }
}
