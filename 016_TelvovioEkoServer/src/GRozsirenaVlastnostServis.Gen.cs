/*
 * Each IGISLRozsirenaVlastnost member is implemented explicitly and forwards to a public overload
 * with newTransaction set to true. In-process callers use the same overload with its default of
 * false, which runs inside a transaction they already hold. Reads go straight through
 * InTransaction, and writes go through InCommit, which adds a Commit after the work only when the
 * transaction was opened for the call. UlozUctddrv and NastavPriznak have no interface counterpart
 * and are reached only through their public overloads.
 */
using System;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Eko.Server
{
    // Generovana cast GRozsirenaVlastnostServis (v prvnim commitu chybi): volani IGISLRozsirenaVlastnost v nove
    // transakci nad Trans_ metodami; Trans_Commit_ metody transakci na konci potvrdi (chyba ji pri odpojeni vrati).
    partial class GRozsirenaVlastnostServis
    {
        /// <summary>
        /// Calls through the interface always pass true. The overload below defaults to false, so
        /// server code that already holds a transaction can call it without opening another.
        /// </summary>
        GServiceListResponse<GUctdtraDto> IGISLRozsirenaVlastnost.ListSuAuReg(GServiceListRequest<FilterKombinaceSuAuRegEnum> rq)
        {
            return ListSuAuReg(rq, true);
        }

        public GServiceListResponse<GUctdtraDto> ListSuAuReg(GServiceListRequest<FilterKombinaceSuAuRegEnum> rq, bool newTransaction = false)
        {
            // A list has no Commit step: the work runs through InTransaction alone, whatever
            // newTransaction is.
            return InTransaction(newTransaction, () => Trans_ListSuAuReg(rq));
        }

        GServiceSaveResponse<GUctdtraDto> IGISLRozsirenaVlastnost.CreateSuAuReg(GServiceSaveRequest<GUctdtraDto> rq)
        {
            return CreateSuAuReg(rq, true);
        }

        public GServiceSaveResponse<GUctdtraDto> CreateSuAuReg(GServiceSaveRequest<GUctdtraDto> rq, bool newTransaction = false)
        {
            // With newTransaction false, the create runs in the current transaction and nothing is
            // committed here, so the caller keeps control of committing.
            return InCommit(newTransaction, () => Trans_Commit_CreateSuAuReg(rq));
        }

        GServiceSaveResponse<GUctdtraDto> IGISLRozsirenaVlastnost.DeleteSuAuReg(GServiceSaveRequest<GUctdtraDto> rq)
        {
            return DeleteSuAuReg(rq, true);
        }

        public GServiceSaveResponse<GUctdtraDto> DeleteSuAuReg(GServiceSaveRequest<GUctdtraDto> rq, bool newTransaction = false)
        {
            return InCommit(newTransaction, () => Trans_Commit_DeleteSuAuReg(rq));
        }

        GServiceListResponse<GUctsdrvDto> IGISLRozsirenaVlastnost.ListSuAu(GServiceListRequest<FilterKombinaceSuAuEnum> rq)
        {
            return ListSuAu(rq, true);
        }

        public GServiceListResponse<GUctsdrvDto> ListSuAu(GServiceListRequest<FilterKombinaceSuAuEnum> rq, bool newTransaction = false)
        {
            return InTransaction(newTransaction, () => Trans_ListSuAu(rq));
        }

        GServiceSaveResponse<GUctsdrvDto> IGISLRozsirenaVlastnost.CreateSuAu(GServiceSaveRequest<GUctsdrvDto> rq)
        {
            return CreateSuAu(rq, true);
        }

        public GServiceSaveResponse<GUctsdrvDto> CreateSuAu(GServiceSaveRequest<GUctsdrvDto> rq, bool newTransaction = false)
        {
            return InCommit(newTransaction, () => Trans_Commit_CreateSuAu(rq));
        }

        GServiceSaveResponse<GUctsdrvDto> IGISLRozsirenaVlastnost.DeleteSuAu(GServiceSaveRequest<GUctsdrvDto> rq)
        {
            return DeleteSuAu(rq, true);
        }

        public GServiceSaveResponse<GUctsdrvDto> DeleteSuAu(GServiceSaveRequest<GUctsdrvDto> rq, bool newTransaction = false)
        {
            return InCommit(newTransaction, () => Trans_Commit_DeleteSuAu(rq));
        }

        GServiceListResponse<GUctddrvDto> IGISLRozsirenaVlastnost.List(GServiceListRequest<FilterRozsirenaVlastnostEnum> rq)
        {
            return List(rq, true);
        }

        public GServiceListResponse<GUctddrvDto> List(GServiceListRequest<FilterRozsirenaVlastnostEnum> rq, bool newTransaction = false)
        {
            return InTransaction(newTransaction, () => Trans_List(rq));
        }

        GServiceSaveResponse<GUctddrvDto> IGISLRozsirenaVlastnost.Create(GServiceSaveRequest<GUctddrvDto> rq)
        {
            return Create(rq, true);
        }

        public GServiceSaveResponse<GUctddrvDto> Create(GServiceSaveRequest<GUctddrvDto> rq, bool newTransaction = false)
        {
            return InCommit(newTransaction, () => Trans_Commit_Create(rq));
        }

        GServiceSaveResponse<GUctddrvDto> IGISLRozsirenaVlastnost.Delete(GServiceSaveRequest<GUctddrvDto> rq)
        {
            return Delete(rq, true);
        }

        public GServiceSaveResponse<GUctddrvDto> Delete(GServiceSaveRequest<GUctddrvDto> rq, bool newTransaction = false)
        {
            return InCommit(newTransaction, () => Trans_Commit_Delete(rq));
        }

        GServiceListResponse<GUctssudDto> IGISLRozsirenaVlastnost.ListDoplnkoveUdaje(GServiceListRequest<FilterDoplnkovyUdajEnum> rq)
        {
            return ListDoplnkoveUdaje(rq, true);
        }

        public GServiceListResponse<GUctssudDto> ListDoplnkoveUdaje(GServiceListRequest<FilterDoplnkovyUdajEnum> rq, bool newTransaction = false)
        {
            return InTransaction(newTransaction, () => Trans_ListDoplnkoveUdaje(rq));
        }

        void IGISLRozsirenaVlastnost.PrepocetRegistru(bool allRows)
        {
            PrepocetRegistru(allRows, true);
        }

        public void PrepocetRegistru(bool allRows, bool newTransaction = false)
        {
            // Trans_Commit_PrepocetRegistru returns nothing, so the lambda returns true only to
            // fit InCommit's Func<T>, and the value is discarded.
            InCommit(newTransaction, () => { Trans_Commit_PrepocetRegistru(allRows); return true; });
        }

        bool IGISLRozsirenaVlastnost.ExistujiPocatecniStavyUctdxma()
        {
            return ExistujiPocatecniStavyUctdxma(true);
        }

        public bool ExistujiPocatecniStavyUctdxma(bool newTransaction = false)
        {
            return InTransaction(newTransaction, () => Trans_ExistujiPocatecniStavyUctdxma());
        }

        /// <summary>
        /// UlozUctddrv is callable only through this overload. It commits only when newTransaction
        /// is true and returns the InsertUpdate that the save produced.
        /// </summary>
        public InsertUpdate UlozUctddrv(GUctddrvDto datarow, bool newTransaction = false)
        {
            return InCommit(newTransaction, () => Trans_Commit_UlozUctddrv(datarow));
        }

        public void NastavPriznak(GInt16 priz_stav, bool newTransaction = false)
        {
            InCommit(newTransaction, () => { Trans_Commit_NastavPriznak(priz_stav); return true; });
        }

        /// <summary>
        /// Commit sits inside the delegate, so it runs within InTransaction after work returns; if
        /// work throws, Commit is skipped. With newTransaction false, committing is left to whoever
        /// opened the transaction. Example: CreateSuAu(rq) through the interface runs
        /// Trans_Commit_CreateSuAu(rq), then Commit(), then returns its response.
        /// </summary>
        private T InCommit<T>(bool newTransaction, Func<T> work)
        {
            return InTransaction(newTransaction, () => { T r = work(); if (newTransaction) Commit(); return r; });
        }
    }
}
