/*
 * Builds a DIP package for a file, stores the resulting zip as an e-document and links it. When
 * the caller asks, all of this runs inside one database transaction. The public entry point
 * generates the package through GSip. It then calls ExistujeIxbDipVSpisvyl inside the same
 * transaction to choose between adding a new version of an existing e-document and creating a new
 * one. The transaction flag decides who reinitialises the context, commits, rolls back and
 * disconnects; with false the caller owns all four.
 */
using System;
using System.IO;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Wfl.Interface;
using Telvovio.Support.Database;

namespace Telvovio.Wfl.Server
{
    public class GDip : GAppLogic, IGDip
    {
        private GWflLog wflLog = new GWflLog();

        /// <summary>
        /// Vytvoří DIP balíček, pokud spis existuje a vrací memory stream obsahující vygenerovaný DIP balíček.
        /// </summary>
        public MemoryStream VytvoritDipBalicek(GString ixp, GString ixsVyl, out string sipName, out string errorMessage)
        {
            // Defaults to owning the transaction: the context is reinitialised here, committed on
            // success, rolled back on failure and disconnected at the end.
            return VytvoritDipBalicek(ixp, ixsVyl, out sipName, out errorMessage, true);
        }

        /// <summary>
        /// Vytvoří DIP balíček, pokud spis existuje a vrací memory stream obsahující vygenerovaný DIP balíček.
        /// </summary>
        public MemoryStream VytvoritDipBalicek(GString ixp, GString ixsVyl, out string sipName, out string errorMessage,
            bool newTransaction)
        {
            try
            {
                if (newTransaction)
                    this.ReinitServerContext();
                var gSip = new GSip()
                {
                    TypBalicku = TypGenerovanehoBalicku.DIP,
                    TypDlePrijemce = TypGenerovanehoBalickuDlePrijemce.NaseKDS
                };
                // The generated package is both stored below and returned to the caller, and
                // sipName names the stored zip, e.g. a name X is saved as X.zip.
                var result = gSip.GenerateSip(ixp, this.SessionInfo.IxsSu, null, out sipName, out errorMessage, "", false, false,
                    true);

                // A non-empty errorMessage becomes a GNonFatalException, whose own handler below
                // rolls back and rethrows it unchanged.
                if (!string.IsNullOrEmpty(errorMessage))
                    throw new GNonFatalException(29500545,
                        29550160, errorMessage);

                wflLog.Log(this, "Ukládání souboru.");

                GWflEle wflEle = new GWflEle();

                GString ixbDip;
                GString ixbZip;
                // Passing false keeps the lookup on this method's transaction; when it returns
                // true, ixbZip holds the e-document id already recorded for ixsVyl.
                if (ExistujeIxbDipVSpisvyl(ixsVyl, out ixbZip, false))
                {
                    // Zvýšení čísla revize.
                    GInt32 novaRevB;
                    // The id found by the lookup selects the e-document that gets a new revision;
                    // the revision number and the new id come back in novaRevB and ixbDip.
                    wflEle.VlozNovouVerziEDokumentBezNastaveniVazby(ixbZip, new GString("0000040000JT"), new GString("DIP balíček"), new GString("DIP balíček"), sipName + ".zip", result, GString.Null, out novaRevB, out ixbDip, false);
                }
                else
                {
                    ixbZip = wflEle.VlozEDokumentBezNastaveniVazby(new GString("DIP balíček"), new GString("DIP balíček"), new GString("0000040000JT"), sipName + ".zip", result, GString.Null, out ixbDip, false);
                }

                var sip = new GSip();
                // Needs both ids, so it runs only after one of the two branches above has filled
                // ixbZip and ixbDip.
                sip.VlozitIxbDoSpihvsa(ixbZip, ixbDip, new GInt16((int)sip.m_eTypBalickuSpicsip), false);
                if (newTransaction)
                    this.Commit();

                return result;
            }
            catch (GNonFatalException)
            {
                // Rolls back only when this call owns the transaction and the connection is still
                // up; otherwise the caller decides what to undo.
                if (newTransaction && Database.Connected)
                    this.Rollback();

                throw;
            }
            catch (GException ex)
            {
                if (newTransaction && Database.Connected)
                    this.Rollback();

                // Other GException types are rethrown as non-fatal, keeping only their short
                // message.
                throw new GNonFatalException(29500546,
                    29550161, ex.ShortMessage);
            }
            catch (Exception ex)
            {
                if (newTransaction && Database.Connected)
                    this.Rollback();

                throw new GNonFatalException(29500547, 29550161, ex.Message);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }


        /// <summary>
        /// Returns true only when a row for ixsVyl exists whose ixb_dip is non-empty and differs
        /// from the two ids excluded in the query. A null or empty ixsVyl throws before any
        /// database work starts.
        /// </summary>
        private bool ExistujeIxbDipVSpisvyl(GString ixsVyl, out GString l_oIxbDip, bool newTransaction)
        {
            if (ixsVyl == null || ixsVyl.IsNullOrEmpty)
                throw new GArgumentNullException(29500534, "ixsVyl");

            try
            {
                if (newTransaction)
                    this.ReinitServerContext();

                // Twelve-character buffer that SelectImmediate fills from the selected column.
                l_oIxbDip = new GString(12);

                Boolean l_bRes = this.Database.SQL.SelectImmediate(
                    "SELECT ixb_dip FROM vas.spisvyl spisvyl WHERE ixs_vyl = ? AND ixb_dip <> ? AND ixb_dip <> ?",
                    new IGDbType[] { ixsVyl, new GString("0000AWX00007"), new GString("0000AWX00012") },
                    new IGDbType[] { l_oIxbDip });

                if (newTransaction)
                    this.Commit();

                return l_bRes && !l_oIxbDip.IsNullOrEmpty;
            }
            catch (GException ex)
            {
                wflLog.Log("Rollback");
                // The rollback runs only when this method owns the transaction, so a failed lookup
                // keeps the caller's uncommitted work.
                if (newTransaction)
                    Database.Rollback();
                throw new GSipException(29500535,
                    29550156, ex,
                    ixsVyl.BaseValueTrimmed, ex.ShortMessage);
            }
            catch (Exception ex)
            {
                wflLog.Log("Rollback");
                if (newTransaction)
                    Database.Rollback();
                throw new GSipException(29500537,
                    29550156, ex,
                    ixsVyl.BaseValueTrimmed, ex.Message);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }
    }
}
