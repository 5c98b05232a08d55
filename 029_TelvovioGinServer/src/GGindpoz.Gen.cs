/*
 * Routes each IGGindpoz call to its Trans_ method through InTransaction. The explicit interface
 * members always pass true for newTransaction. The public overloads default to false, so server
 * code that is already inside a transaction can reuse it. Edit and Delete call Commit inside the
 * lambda, and only when newTransaction is true, which leaves the commit to the caller otherwise.
 * LastPorCislo, List, One and Add issue no Commit of their own here.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server {
  // Generovana cast GGindpoz (v prvnim commitu chybi): volani IGGindpoz v nove transakci nad Trans_ metodami.
  partial class GGindpoz {
    GInt32 IGGindpoz.LastPorCislo(GString sxs, GInt16 typObj, bool activeOnly) {
      return LastPorCislo(sxs, typObj, activeOnly, true);
    }

    public GInt32 LastPorCislo(GString sxs, GInt16 typObj, bool activeOnly, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_LastPorCislo(sxs, typObj, activeOnly));
    }

    IEnumerable<GGindpozDto> IGGindpoz.List(GString sxs, GInt16 typObj, bool activeOnly) {
      return List(sxs, typObj, activeOnly, true);
    }

    public IEnumerable<GGindpozDto> List(GString sxs, GInt16 typObj, bool activeOnly, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_List(sxs, typObj, activeOnly));
    }

    GGindpozDto IGGindpoz.One(GString sxs, GInt16 typObj, GInt32 porCislo) {
      return One(sxs, typObj, porCislo, true);
    }

    public GGindpozDto One(GString sxs, GInt16 typObj, GInt32 porCislo, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_One(sxs, typObj, porCislo));
    }

    GInt32 IGGindpoz.Add(GString sxs, GInt16 typObj, bool verejna, GString poznamka) {
      return Add(sxs, typObj, verejna, poznamka, true);
    }

    /// <summary>
    /// Returns the GInt32 from Trans_Add unchanged. No Commit is called at this level, even when
    /// newTransaction is true.
    /// </summary>
    public GInt32 Add(GString sxs, GInt16 typObj, bool verejna, GString poznamka, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_Add(sxs, typObj, verejna, poznamka));
    }

    int IGGindpoz.Edit(GString sxs, GInt16 typObj, GInt32 porCislo, bool verejna, GString poznamka) {
      return Edit(sxs, typObj, porCislo, verejna, poznamka, true);
    }

    public int Edit(GString sxs, GInt16 typObj, GInt32 porCislo, bool verejna, GString poznamka, bool newTransaction = false) {
      // Commit runs only after Trans_Edit has returned, so an exception in Trans_Edit skips it.
      // With newTransaction false the surrounding transaction stays open, and the caller must
      // commit it.
      return InTransaction(newTransaction, () => { var result = Trans_Edit(sxs, typObj, porCislo, verejna, poznamka); if (newTransaction) Commit(); return result; });
    }

    int IGGindpoz.Delete(GString sxs, GInt16 typObj, GInt32 porCislo) {
      return Delete(sxs, typObj, porCislo, true);
    }

    public int Delete(GString sxs, GInt16 typObj, GInt32 porCislo, bool newTransaction = false) {
      // Follows the same order as Edit: Trans_Delete runs first, then Commit runs only when this
      // call asked for its own transaction. The returned int is passed through untouched.
      return InTransaction(newTransaction, () => { var result = Trans_Delete(sxs, typObj, porCislo); if (newTransaction) Commit(); return result; });
    }
  }
}
