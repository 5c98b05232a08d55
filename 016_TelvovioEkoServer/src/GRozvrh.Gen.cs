/*
 * Implements IGRozvrh explicitly, each member forwarding to a public overload with newTransaction
 * true. Every public overload goes through Run with a flag that says whether to commit. For a
 * call-opened transaction, Run drives the whole lifecycle: a fresh server context, the body,
 * Commit or Rollback, then CondDbDisconnect in every case. With newTransaction false, Run only
 * passes the result and exceptions through, wrapping unexpected ones, and leaves context, commit
 * and connection to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// The contract's members over GRozvrh's Trans_ methods: with newTransaction a fresh server context, a [ExecuteInTransaction]
    /// method also committed (rolled back on an error), as the generated halves of the other servers do it.
    /// </summary>
    public partial class GRozvrh
    {
        /// <summary>
        /// The context is reinitialised before the body, and Commit runs only after the body
        /// succeeds. CondDbDisconnect sits in finally, so it follows Commit or Rollback and also
        /// runs when the body or Commit throws. Commit and Rollback happen only when both
        /// newTransaction and commit are true.
        /// </summary>
        private T Run<T>(bool newTransaction, bool commit, Func<T> body)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                T result = body();
                if (newTransaction && commit)
                    Commit();
                return result;
            }
            catch (GException)
            {
                // A GException is rolled back, then rethrown unchanged with its original stack.
                if (newTransaction && commit)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception is rolled back the same way but replaced by the exception
                // GetUnexpectedException returns for it.
                if (newTransaction && commit)
                    Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        void IGRozvrh.UlozVlastnickouVazbuUcs(GUctvrozDataSet.SeznamRow vlastnickaVazba) { UlozVlastnickouVazbuUcs(vlastnickaVazba, true); }

        /// <summary>
        /// The void operations return a dummy 0 only so the body fits Func&lt;T&gt;. Each passes
        /// commit true, so a call-opened transaction is committed once the Trans_Commit_ method
        /// returns.
        /// </summary>
        public void UlozVlastnickouVazbuUcs(GUctvrozDataSet.SeznamRow vlastnickaVazba, bool newTransaction = false) { Run(newTransaction, true, () => { Trans_Commit_UlozVlastnickouVazbuUcs(vlastnickaVazba); return 0; }); }

        void IGRozvrh.UlozVlastnickouVazbuNks(GUctvrozDataSet.SeznamRow vlastnickaVazba) { UlozVlastnickouVazbuNks(vlastnickaVazba, true); }

        public void UlozVlastnickouVazbuNks(GUctvrozDataSet.SeznamRow vlastnickaVazba, bool newTransaction = false) { Run(newTransaction, true, () => { Trans_Commit_UlozVlastnickouVazbuNks(vlastnickaVazba); return 0; }); }

        void IGRozvrh.OdstranVlastnickouVazbuUcs(GUctvrozDataSet.SeznamRow vlastnickaVazba) { OdstranVlastnickouVazbuUcs(vlastnickaVazba, true); }

        public void OdstranVlastnickouVazbuUcs(GUctvrozDataSet.SeznamRow vlastnickaVazba, bool newTransaction = false) { Run(newTransaction, true, () => { Trans_Commit_OdstranVlastnickouVazbuUcs(vlastnickaVazba); return 0; }); }

        void IGRozvrh.OdstranVlastnickouVazbuNks(GUctvrozDataSet.SeznamRow vlastnickaVazba) { OdstranVlastnickouVazbuNks(vlastnickaVazba, true); }

        public void OdstranVlastnickouVazbuNks(GUctvrozDataSet.SeznamRow vlastnickaVazba, bool newTransaction = false) { Run(newTransaction, true, () => { Trans_Commit_OdstranVlastnickouVazbuNks(vlastnickaVazba); return 0; }); }

        void IGRozvrh.UlozKontaciVse(GUctdrozMoreDataSet.SeznamDataTable datarows) { UlozKontaciVse(datarows, true); }

        public void UlozKontaciVse(GUctdrozMoreDataSet.SeznamDataTable datarows, bool newTransaction = false) { Run(newTransaction, true, () => { Trans_Commit_UlozKontaciVse(datarows); return 0; }); }

        void IGRozvrh.UlozKontaci(GUctdrozMoreDataSet.SeznamRow datarow) { UlozKontaci(datarow, true); }

        public void UlozKontaci(GUctdrozMoreDataSet.SeznamRow datarow, bool newTransaction = false) { Run(newTransaction, true, () => { Trans_Commit_UlozKontaci(datarow); return 0; }); }

        void IGRozvrh.UlozRozvrh(GUctsrozRBVDataSet.SeznamRow rozvrh, GString lic, bool R, bool B, bool V, GInt16 rok) { UlozRozvrh(rozvrh, lic, R, B, V, rok, true); }

        public void UlozRozvrh(GUctsrozRBVDataSet.SeznamRow rozvrh, GString lic, bool R, bool B, bool V, GInt16 rok, bool newTransaction = false) { Run(newTransaction, true, () => { Trans_Commit_UlozRozvrh(rozvrh, lic, R, B, V, rok); return 0; }); }

        GUctdrozMoreDataSet.SeznamDataTable IGRozvrh.SeznamUctdroz(GString ixsRoz, GString urovenKon, GString xuete) { return SeznamUctdroz(ixsRoz, urovenKon, xuete, true); }

        /// <summary>
        /// Reads pass commit false: under a new transaction the context is still reinitialised and
        /// disconnected, but neither Commit nor Rollback is called.
        /// </summary>
        public GUctdrozMoreDataSet.SeznamDataTable SeznamUctdroz(GString ixsRoz, GString urovenKon, GString xuete, bool newTransaction = false) { return Run(newTransaction, false, () => Trans_SeznamUctdroz(ixsRoz, urovenKon, xuete)); }

        GUctdrozMoreDataSet.SeznamDataTable IGRozvrh.SeznamUctdrozUeaIn(GString ixsRoz, GString urovenKon, GString ueaIn) { return SeznamUctdrozUeaIn(ixsRoz, urovenKon, ueaIn, true); }

        public GUctdrozMoreDataSet.SeznamDataTable SeznamUctdrozUeaIn(GString ixsRoz, GString urovenKon, GString ueaIn, bool newTransaction = false) { return Run(newTransaction, false, () => Trans_SeznamUctdrozUeaIn(ixsRoz, urovenKon, ueaIn)); }

        /// <summary>
        /// The interface keeps params, so callers may list filters inline or pass none. The public
        /// overload takes a plain array, which is empty in that case.
        /// </summary>
        DataTable IGRozvrh.NapovedaProItem(GString ixsRoz, GEkoCfuItem item, params GFilter<FilterNapovedaRozvrhu>[] filters) { return NapovedaProItem(ixsRoz, item, filters, true); }

        public DataTable NapovedaProItem(GString ixsRoz, GEkoCfuItem item, GFilter<FilterNapovedaRozvrhu>[] filters, bool newTransaction = false) { return Run(newTransaction, false, () => Trans_NapovedaProItem(ixsRoz, item, filters)); }

        GUcthrozDataSet.SeznamDataTable IGRozvrh.SeznamUcthroz(GString ixsRoz, GString cfu, GInt32 rok, GUctdrozMoreDataSet.SeznamDataTable filter, GString orderBy) { return SeznamUcthroz(ixsRoz, cfu, rok, filter, orderBy, true); }

        /// <summary>
        /// SeznamUcthroz passes commit true although it calls a Trans_ method, so under a new
        /// transaction its work is committed and an error rolls it back.
        /// </summary>
        public GUcthrozDataSet.SeznamDataTable SeznamUcthroz(GString ixsRoz, GString cfu, GInt32 rok, GUctdrozMoreDataSet.SeznamDataTable filter, GString orderBy, bool newTransaction = false) { return Run(newTransaction, true, () => Trans_SeznamUcthroz(ixsRoz, cfu, rok, filter, orderBy)); }

        string IGRozvrh.ImportRozvrhu2(GString ixsRoz, List<GExpanderDataDO> m_Vsechno, GEkoParams ekoparams, GEkoCfuSet cfuSet, GEkoCfuSet cfuSetAll, string fileName) { return ImportRozvrhu2(ixsRoz, m_Vsechno, ekoparams, cfuSet, cfuSetAll, fileName, true); }

        /// <summary>
        /// The string from Trans_Commit_ImportRozvrhu2 is returned only after Commit succeeds. If
        /// Commit throws, the caller gets the exception instead.
        /// </summary>
        public string ImportRozvrhu2(GString ixsRoz, List<GExpanderDataDO> m_Vsechno, GEkoParams ekoparams, GEkoCfuSet cfuSet, GEkoCfuSet cfuSetAll, string fileName, bool newTransaction = false) { return Run(newTransaction, true, () => Trans_Commit_ImportRozvrhu2(ixsRoz, m_Vsechno, ekoparams, cfuSet, cfuSetAll, fileName)); }

        DataTable IGRozvrh.TabulkaDavek(GString ixsRoz, GString soubor) { return TabulkaDavek(ixsRoz, soubor, true); }

        /// <summary>
        /// TabulkaDavek also commits under a new transaction, and its DataTable is handed back
        /// after Commit and the disconnect.
        /// </summary>
        public DataTable TabulkaDavek(GString ixsRoz, GString soubor, bool newTransaction = false) { return Run(newTransaction, true, () => Trans_Commit_TabulkaDavek(ixsRoz, soubor)); }
    }
}
