/*
 * Implements IGWfltrpd explicitly. Each interface call forwards with newTransaction true to a
 * public partial method, which wraps the Trans_ call in InTransaction.
 */
using Telvovio.General;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
  // Generovana cast GWfltrpd (v prvnim commitu chybi): tela partial metod a volani IGWfltrpd
  // v nove transakci nad Trans_ metodami.
  public partial class GWfltrpd
  {
    void IGWfltrpd.SmazVsechnyZaznamy()
    {
      SmazVsechnyZaznamy(true);
    }

    public partial void SmazVsechnyZaznamy(bool newTransaction)
    {
      // Deleting commits only when this call opened the transaction. With false, the caller must
      // commit.
      InTransaction<object>(newTransaction, () => { Trans_Commit_SmazVsechnyZaznamy(); if (newTransaction) Commit(); return null; });
    }

    GString[] IGWfltrpd.LoadData()
    {
      return LoadData(true);
    }

    public partial GString[] LoadData(bool newTransaction)
    {
      // LoadData returns the Trans_ result without committing.
      return InTransaction(newTransaction, () => Trans_LoadData());
    }

    void IGWfltrpd.InsertData(GSxsVyber[] pole)
    {
      InsertData(pole, true);
    }

    public partial void InsertData(GSxsVyber[] pole, bool newTransaction)
    {
      // Inserting follows the same commit rule as deleting.
      InTransaction<object>(newTransaction, () => { Trans_Commit_InsertData(pole); if (newTransaction) Commit(); return null; });
    }
  }
}
