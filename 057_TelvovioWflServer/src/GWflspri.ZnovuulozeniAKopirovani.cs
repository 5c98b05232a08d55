/*
 * Replaces the file of an existing electronic attachment on a record identified by ixp, and copies
 * attachments from one such record to another. The three replace methods share one flow. They
 * check the inputs and write a new document version through GWflEle. They then build a thumbnail,
 * link the new ixb to the attachment row porCis and add a history entry that carries the new
 * version. The copy methods read the attachment list or the details of one attachment and create
 * matching documents, attachment rows, links and signatures under ixpKopie. Each public method
 * owns the transaction only when its endTransaction or newTransaction flag is true. Inner calls
 * always pass false, so that they join the transaction of the outer call.
 */
using System;
using System.IO;
using Telvovio.DocConv.Common;
using Telvovio.Ele.Interface;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;

namespace Telvovio.Wfl.Server
{
    public partial class GWflspri : GWflCommon, ELDENIAServerGenerator482, IGWflspri
    {
        # region E DOKUMENTY
        /// <summary>
        /// Stores a new file for the attachment porCis of record ixp. The new version is written
        /// with a blank 12-character title and description. The method returns the ixb that
        /// OpravEDokument gives back. With endTransaction false, the caller must commit or roll
        /// back.
        /// </summary>
        public GString ZnovuulozeniElektronickePrilohy(GString ixp, GInt32 porCis,
            GString ixb, string cestaKSouboru, Stream soubor, GString kovTypSoub,
            GString poznHist, bool logovatHist, bool endTransaction)
        {
            // Stays GString.Null until OpravEDokument returns, and failures rethrow, so the caller
            // only ever gets a value from a successful store.
            GString novyIxb = GString.Null;

            try
            {
                // Rejects a null or empty key, a null or null-valued porCis, an empty path or a
                // missing stream before any database work starts.
                if (ixp == null || ixp.IsNullOrEmpty || ixb == null || ixb.IsNullOrEmpty
                    || porCis == null || porCis.IsNull
                    || cestaKSouboru == null || cestaKSouboru == string.Empty
                    || soubor == null)
                {
                    throw new GArgumentNullException(uint.Parse("23400226"));
                }

                // Keeps only the name part of the path, e.g. "docs/smlouva.pdf" becomes
                // "smlouva.pdf". That name is stored with the document and is the fallback history
                // note.
                string nazevSouboru = Path.GetFileName(cestaKSouboru);
                GString verze;

                // vytvorit dokument
                novyIxb = new GWflEle()
                {
                    KonverzeDoPdfResult = this.KonverzeDoPdfResult
                }.OpravEDokument(ixp, ixb, new GString(12, true), new GString(12, true), Wfl.Interface.TypElpEpxEnum.Elp, 0, false, nazevSouboru, soubor, kovTypSoub, false, out verze);

                // a udelat miniaturu
                new GWflsmin().VytvoritAVlozitMiniaturu(novyIxb, verze, soubor, cestaKSouboru, false);

                // The streamer wraps the same soubor stream and is disposed as soon as the
                // attachment link has been written.
                using (GMemoryFileStreamer streamer = new GMemoryFileStreamer(soubor))
                {
                    // vytvorit prilohu dokumentu
                    NastavVazbuPrilohyNaElektronickyDokument(ixp, porCis, novyIxb, nazevSouboru, streamer, GInt16.Null, false);
                }

                #region Zapis do historie
                // pozn. historie
                if (poznHist.IsNullOrEmpty)
                {
                    // An empty note falls back to the file name cut to 50 characters.
                    // "smlouva.pdf" (11 characters) is kept whole, while a 70-character name keeps
                    // only its first 50.
                    poznHist = new GString(GString.Left(nazevSouboru, 50));
                }

                // Passes verze from OpravEDokument, so the history entry refers to the version
                // written in this call.
                new Wfl.Server.GWflhpis().PridejZmenuDoHistorie(ixp,
                                      new GInt16(339),
                                      new GInt16(1250),
                                      poznHist, verze, false);
                #endregion
            }
            catch (GNonFatalException)
            {
                // Rolls back only when this call owns the transaction and a connection is still
                // open. The bare throw keeps the non-fatal exception type for the caller.
                if (endTransaction && Database.Connected)
                {
                    this.Rollback();
                }

                throw;
            }
            catch (Exception exc)
            {
                if (endTransaction && Database.Connected)
                {
                    this.Rollback();
                }

                // Any other failure is wrapped with the original as the inner exception. The ixb
                // passed in is added as the message argument.
                throw new GWflServerException(uint.Parse("29300083"), uint.Parse("29550040"), exc, ixb);
            }
            finally
            {
                // Runs after success and after either catch, so with endTransaction true a commit
                // is always attempted here.
                if (endTransaction)
                {
                    Database.Commit();
                }
            }

            return novyIxb;
        }

        /// <summary>
        /// Uses blank 12-character title and description and otherwise passes everything through to
        /// the overload that takes titulek and popis.
        /// </summary>
        public GString ZnovuulozitElektronickouPrilohu(GString ixp, GInt32 porCis, GString ixb,
            string cestaKSouboru, Stream soubor, GString kovTypSoub, GString poznHist, bool logovatHist,
            bool endTransaction)
        {
            return ZnovuulozitElektronickouPrilohu(ixp, porCis, ixb, new GString(12, true), new GString(12, true), cestaKSouboru, soubor, kovTypSoub, poznHist, logovatHist, endTransaction);
        }

        /// <summary>
        /// Follows the same flow as ZnovuulozeniElektronickePrilohy. Here the caller's titulek and
        /// popis go to OpravElektronickyDokument instead of blank values, and a different error
        /// code is used.
        /// </summary>
        public GString ZnovuulozitElektronickouPrilohu(GString ixp, GInt32 porCis, GString ixb, GString titulek, GString popis,
            string cestaKSouboru, Stream soubor, GString kovTypSoub, GString poznHist, bool logovatHist,
            bool endTransaction)
        {
            GString novyIxb = GString.Null;

            try
            {
                if (ixp == null || ixp.IsNullOrEmpty || ixb == null || ixb.IsNullOrEmpty
                    || porCis == null || porCis.IsNull
                    || cestaKSouboru == null || cestaKSouboru == string.Empty
                    || soubor == null)
                {
                    // Same input checks as the other replace methods; only the error code differs.
                    throw new GArgumentNullException(uint.Parse("29500433"));
                }

                string nazevSouboru = Path.GetFileName(cestaKSouboru);
                GString verze;

                // vytvorit dokument
                novyIxb = new GWflEle()
                {
                    KonverzeDoPdfResult = this.KonverzeDoPdfResult
                }.OpravElektronickyDokument(ixp, ixb, titulek, popis, Wfl.Interface.TypElpEpxEnum.Elp, 0, false, nazevSouboru, soubor, kovTypSoub, false, out verze);

                // a udelat miniaturu
                new GWflsmin().VytvoritAVlozitMiniaturu(novyIxb, verze, soubor, cestaKSouboru, false);

                using (GMemoryFileStreamer streamer = new GMemoryFileStreamer(soubor))
                {
                    // vytvorit prilohu dokumentu
                    NastavVazbuPrilohyNaElektronickyDokument(ixp, porCis, novyIxb, nazevSouboru, streamer, GInt16.Null, false);
                }

                #region Zapis do historie
                // pozn. historie
                if (poznHist.IsNullOrEmpty)
                {
                    poznHist = new GString(GString.Left(nazevSouboru, 50));
                }

                new Wfl.Server.GWflhpis().PridejZmenuDoHistorie(ixp,
                                      new GInt16(339),
                                      new GInt16(1250),
                                      poznHist, verze, false);
                #endregion
            }
            catch (GNonFatalException)
            {
                if (endTransaction && Database.Connected)
                {
                    this.Rollback();
                }

                throw;
            }
            catch (Exception exc)
            {
                if (endTransaction && Database.Connected)
                {
                    this.Rollback();
                }

                throw new GWflServerException(uint.Parse("29500432"), uint.Parse("29550040"), exc, ixb);
            }
            finally
            {
                if (endTransaction)
                {
                    Database.Commit();
                }
            }

            return novyIxb;
        }

        /// <summary>
        /// Uses an empty history note, false for logovatHist and true for endTransaction, so this
        /// overload commits or rolls back on its own.
        /// </summary>
        public GString ZnovuulozeniElektronickePrilohyCommit(GString ixp, GInt32 porCis, GString ixb, string cestaKSouboru, Stream soubor, GString kovTypSoub)
        {
            return ZnovuulozeniElektronickePrilohyCommit(ixp, porCis, ixb, cestaKSouboru, soubor, kovTypSoub, new GString(""), false, true);
        }

        /// <summary>
        /// Replaces the file but keeps the title and description stored on the attachment row. It
        /// reads them from vas.wflspri before writing the new version. Afterwards it updates the
        /// existing link through UpravVazbuZmenenehoDokumentu instead of writing a new link from
        /// the stream.
        /// </summary>
        public GString ZnovuulozeniElektronickePrilohyCommit(GString ixp, GInt32 porCis,
           GString ixb, string cestaKSouboru, Stream soubor, GString kovTypSoub,
           GString poznHist, bool logovatHist, bool endTransaction)
        {
            GString novyIxb;

            try
            {
                if (ixp == null || ixp.IsNullOrEmpty || ixb == null || ixb.IsNullOrEmpty
                    || porCis == null || porCis.IsNull
                    || cestaKSouboru == null || cestaKSouboru == string.Empty
                    || soubor == null)
                {
                    throw new GArgumentNullException(uint.Parse("29500089"));
                }

                string nazevSouboru = Path.GetFileName(cestaKSouboru);

                // 254-character buffers that SelectImmediate fills through the output array. The
                // columns map in order: obsah_text goes to titulek and poznamka to popis. If the
                // read fails, both stay blank.
                GString titulek = new GString(254, true);
                GString popis = new GString(254, true);

                // The two ? placeholders are bound in array order, first ixp and then porCis. The
                // read is wrapped separately so that its failure does not stop the replace.
                try
                {
                    // Ziskat popispre commit exe
                    Database.SQL.SelectImmediate(
                        @"SELECT obsah_text, poznamka" +
                         @"  FROM vas.wflspri" +
                         @" WHERE ixp = ?" +
                         @" AND por_cislo = ?",
                         new IGDbType[] { ixp, porCis },
                         new IGDbType[] { titulek, popis });

                }
                catch
                {
                    // Pokud se nepodari titulek a popis nacist tak se jedna pokud exe muze mit prazdny titulek a popis
                }

                // Set through the out parameter of OpravEDokument and then passed to the thumbnail
                // and the history entry.
                GString verze;

                // vytvorit dokument
                novyIxb = new GWflEle()
                {
                    KonverzeDoPdfResult = this.KonverzeDoPdfResult
                }.OpravEDokument(ixp, ixb, titulek, popis, Wfl.Interface.TypElpEpxEnum.Elp, 0, false, nazevSouboru, soubor, kovTypSoub, false, out verze);

                //a udelat miniaturu
                new GWflsmin().VytvoritAVlozitMiniaturu(novyIxb, verze, soubor, cestaKSouboru, false);

                // Update pouze ixp a ixb, aby se nezmenily tituleky.
                UpravVazbuZmenenehoDokumentu(ixp, porCis, novyIxb, false, false);

                #region Zapis do historie
                // pozn. historie
                if (poznHist.IsNullOrEmpty)
                {
                    poznHist = new GString(GString.Left(nazevSouboru, 50));
                }

                new Wfl.Server.GWflhpis().PridejZmenuDoHistorie(ixp,
                                      new GInt16(339),
                                      new GInt16(1250),
                                      poznHist, verze, false);
                #endregion
            }
            catch (GNonFatalException)
            {
                if (endTransaction && Database.Connected)
                {
                    this.Rollback();
                }

                throw;
            }
            catch (Exception exc)
            {
                if (endTransaction && Database.Connected)
                {
                    this.Rollback();
                }

                throw new GWflServerException(uint.Parse("29500090"), uint.Parse("29550040"), exc, ixb);
            }
            finally
            {
                if (endTransaction)
                {
                    Database.Commit();
                }
            }

            return novyIxb;
        }

        /// <summary>
        /// Kept only as a pass-through to GWflEle.OtevriEDokument with the caller's version.
        /// </summary>
        [Obsolete("Pouzijte primo metodu GWflEle - OtevriDokument")]
        public Stream OtevriElektronickouPrilohu(GString ixb, GInt32 verze, out GString fileName)
        {
            return new GWflEle().OtevriEDokument(ixb, verze, out fileName);
        }

        /// <summary>
        /// Opens the linked document with GInt32.Null as the version. Which version that selects is
        /// decided by OtevriEDokument.
        /// </summary>
        public Stream OtevreniNavazanehoEDokumentu(GString ixb, out GString fileName)
        {
            return new GWflEle().OtevriEDokument(ixb, GInt32.Null, out fileName);
        }

        /// <summary>
        /// Uses newTransaction true.
        /// </summary>
        public GFileIXBGorDatasetDataSet.WFL_IXBRow NactiInfoOElektronickePriloze(GString ixb, GInt32 verze)
        {
            return NactiInfoOElektronickePriloze(ixb, verze, true);
        }

        /// <summary>
        /// Delegates to DetailEDokumentu2, which returns one row with the file details of ixb at
        /// verze.
        /// </summary>
        public GFileIXBGorDatasetDataSet.WFL_IXBRow NactiInfoOElektronickePriloze(GString ixb, GInt32 verze, bool newTransaction)
        {
            return new GWflEle().DetailEDokumentu2(ixb, verze, newTransaction);
        }

        /// <summary>
        /// Uses newTransaction true.
        /// </summary>
        public GFileIXBGorDatasetDataSet SeznamVerziElPrilohy(GString ixb, GELEConst.GetIXBSetEnum ixbSetEnum)
        {
            return SeznamVerziElPrilohy(ixb, ixbSetEnum, true);
        }

        /// <summary>
        /// Delegates to GWflEle; ixbSetEnum selects which set of versions is listed.
        /// </summary>
        public GFileIXBGorDatasetDataSet SeznamVerziElPrilohy(GString ixb, GELEConst.GetIXBSetEnum ixbSetEnum, bool newTransaction)
        {
            return new GWflEle().SeznamVerziElektronickehoDokumentu(ixb, ixbSetEnum, newTransaction);
        }

        /// <summary>
        /// Uses newTransaction true, so the copy commits and disconnects on its own.
        /// </summary>
        public void KopirujPrilohy(GString ixpOrig, GString ixpKopie)
        {
            KopirujPrilohy(ixpOrig, ixpKopie, true);
        }

        /// <summary>
        /// Copies every active attachment of ixpOrig to ixpKopie. Electronic ones go through
        /// KopirujElektronickouPrilohu and the others through KopirujNeelektronickouPrilohu.
        /// </summary>
        public void KopirujPrilohy(GString ixpOrig, GString ixpKopie, bool newTransaction)
        {
            // Checked before the server context is set up. If gin_dms_ver does not read as 1, the
            // call fails without touching the database.
            if (Configuration.GetDatabaseParameter("gin_dms_ver", 1) != 1)
            {
                throw new GWflServerException(uint.Parse("26230059"), uint.Parse("23421189"));
            }

            try
            {
                if (newTransaction)
                {
                    // Sets up the context only when this call owns the transaction.
                    // CondDbDisconnect in the finally block is its counterpart.
                    this.ReinitServerContext();
                }

                // Reads the attachment list of the original record with a single empty filter.
                SeznamPrilohPisemnostiDataSet priloha = this.SeznamPrilohPisemnosti(ixpOrig, false, false, true, new GFilter<ColWflspri>[] { new GFilter<ColWflspri>() });

                foreach (SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiRow row in priloha.SeznamPrilohPisemnosti)
                {
                    // Examples: aktivita 100, s_ele 1, typ_elp 20 gives an electronic copy;
                    // aktivita 100, s_ele 0 gives a plain copy; aktivita 100, s_ele 1, typ_elp 0
                    // is skipped; any other aktivita is skipped.
                    if (row.aktivita == 100)
                    {
                        if (row.s_ele != 0)
                        {
                            if (row.typ_elp == 20)
                            {
                                // Passes false so the copy joins this transaction. That method
                                // swallows GNonFatalException, so a non-fatal failure on one row
                                // does not stop the loop.
                                this.KopirujElektronickouPrilohu(row.ixp, row.por_cislo, ixpKopie, false);
                            }
                        }
                        else
                        {
                            this.KopirujNeelektronickouPrilohu(row.ixp, row.por_cislo, ixpKopie, false);
                        }
                    }
                }

                if (newTransaction)
                {
                    // Commits once, after every row has been copied.
                    this.Database.Commit();
                }
            }
            catch (GNonFatalException)
            {
                if (newTransaction && Database.Connected)
                {
                    this.Rollback();
                }

                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction && Database.Connected)
                {
                    this.Rollback();
                }

                // Wraps the failure with both record keys, trimmed, as message arguments.
                throw new GException(int.Parse("26230058"), int.Parse("23421192"), exc, ixpOrig.BaseValueTrimmed, ixpKopie.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Uses newTransaction true.
        /// </summary>
        public void KopirujElektronickePrilohy(GString ixpOrig, GString ixpKopie)
        {
            KopirujElektronickePrilohy(ixpOrig, ixpKopie, true);
        }

        /// <summary>
        /// Same flow as KopirujPrilohy, but only active electronic attachments with typ_elp 20 are
        /// copied. Plain attachments are skipped.
        /// </summary>
        public void KopirujElektronickePrilohy(GString ixpOrig, GString ixpKopie, bool newTransaction)
        {
            if (Configuration.GetDatabaseParameter("gin_dms_ver", 1) != 1)
            {
                throw new GWflServerException(uint.Parse("23401593"), uint.Parse("23421189"));
            }

            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }

                // Calls the SeznamPrilohPisemnosti overload that takes one more boolean argument
                // than the call in KopirujPrilohy.
                SeznamPrilohPisemnostiDataSet priloha = this.SeznamPrilohPisemnosti(ixpOrig, false, false, true, true, new GFilter<ColWflspri>[] { new GFilter<ColWflspri>() });

                foreach (SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiRow row in priloha.SeznamPrilohPisemnosti)
                {
                    if (row.aktivita == 100)
                    {
                        if (row.s_ele != 0)
                        {
                            if (row.typ_elp == 20)
                            {
                                this.KopirujElektronickouPrilohu(row.ixp, row.por_cislo, ixpKopie, false);
                            }
                        }
                    }
                }

                if (newTransaction)
                {
                    this.Database.Commit();
                }
            }
            catch (GNonFatalException)
            {
                if (newTransaction && Database.Connected)
                {
                    this.Rollback();
                }

                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction && Database.Connected)
                {
                    this.Rollback();
                }

                throw new GException(int.Parse("23401598"), int.Parse("23421192"), exc, ixpOrig.BaseValueTrimmed, ixpKopie.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Copies a plain attachment. It reads the details of the original row and creates a new
        /// attachment on ixpKopie with the same two descriptions.
        /// </summary>
        private void KopirujNeelektronickouPrilohu(GString ixpOrig, GInt32 porCislo, GString ixpKopie, bool newTransaction)
        {
            if (Configuration.GetDatabaseParameter("gin_dms_ver", 1) != 1)
            {
                throw new GWflServerException(uint.Parse("26230060"), uint.Parse("23421189"));
            }

            if (newTransaction)
            {
                this.ReinitServerContext();
            }

            try
            {
                Gin.Server.GWflLog log = new Gin.Server.GWflLog();

                GString popisOrig = new GString(254);
                GString popisDmsOrig = new GString(254);
                GInt16 aktivitaOrig = new GInt16();
                GInt16 typPrilohyOrig = new GInt16();
                GInt16 smINSPOrig = new GInt16();
                GString i_egenOrig = new GString(12);
                GString chyNovOrig = new GString(12);
                GDateTime datCasVlOrig = new GDateTime();

                // Fills all the ref buffers, but only popisOrig and popisDmsOrig are passed on to
                // NovaPriloha.
                this.NactiDetailPrilohy(ixpOrig, porCislo, ref popisOrig, ref popisDmsOrig, ref aktivitaOrig, ref typPrilohyOrig, ref smINSPOrig, ref i_egenOrig, ref chyNovOrig, ref datCasVlOrig, false);

                this.Log.Debug("[KopirujNeelektronickouPrilohu] NovaPriloha");
                // Creates the attachment on ixpKopie with the constant 1 and both flags false.
                GInt16 novaPorCislo = (GInt16)NovaPriloha(ixpKopie, popisOrig, popisDmsOrig, new GInt16(1), false, false);

                if (newTransaction)
                {
                    this.Database.Commit();
                }
            }
            catch (GNonFatalException)
            {
                if (newTransaction && Database.Connected)
                {
                    this.Rollback();
                }

                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction && Database.Connected)
                {
                    this.Rollback();
                }

                // Wraps the failure with the attachment number and the original key.
                throw new GWflServerException(uint.Parse("26230057"), uint.Parse("23421032"), exc, porCislo.ToString(), ixpOrig.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Uses newTransaction true.
        /// </summary>
        public void KopirujElektronickouPrilohu(GString ixpOrig, GInt32 porCislo, GString ixpKopie)
        {
            KopirujElektronickouPrilohu(ixpOrig, porCislo, ixpKopie, true);
        }

        /// <summary>
        /// Uses elePredKonv 0, so the electronic signatures are copied too.
        /// </summary>
        public void KopirujElektronickouPrilohu(GString ixpOrig, GInt32 porCislo, GString ixpKopie, bool newTransaction)
        {
            KopirujElektronickouPrilohu(ixpOrig, porCislo, ixpKopie, 0, newTransaction);
        }

        /// <summary>
        /// Copies as an attachment of type Elp.
        /// </summary>
        public void KopirujElektronickouPrilohu(GString ixpOrig, GInt32 porCislo, GString ixpKopie, int elePredKonv, bool newTransaction)
        {
            KopirujElektronickouPrilohu(ixpOrig, porCislo, ixpKopie, elePredKonv, Wfl.Interface.TypElpEpxEnum.Elp, newTransaction);
        }

        /// <summary>
        /// Copies one electronic document from ixpOrig to ixpKopie. For Elp it creates and links a
        /// new attachment row. For Epx it sets the image flags on the copy instead.
        /// </summary>
        public void KopirujElektronickouPrilohu(GString ixpOrig, GInt32 porCislo, GString ixpKopie, int elePredKonv, Wfl.Interface.TypElpEpxEnum typKopie, bool newTransaction)
        {
            if (Configuration.GetDatabaseParameter("gin_dms_ver", 1) != 1)
            {
                throw new GWflServerException(uint.Parse("23401594"), uint.Parse("23421189"));
            }

            if (newTransaction)
            {
                this.ReinitServerContext();
            }

            try
            {
                GString popisOrig = new GString(254);
                GString popisDmsOrig = new GString(254);
                GInt16 aktivitaOrig = new GInt16();
                GInt16 typPrilohyOrig = new GInt16();
                GInt16 smINSPOrig = new GInt16(0);
                GInt16 s_eleOrig = new GInt16(0);
                GInt16 typElpOrig = new GInt16();
                GString ixbOrig = new GString(12);
                GString chyNovOrig = new GString(12);
                GDateTime datCasVlOrig = new GDateTime();

                GFileIXBGorDatasetDataSet.WFL_IXBRow IxbOrigInfo;

                GInt16 typElpKopie = GInt16.Null;

                // A porCislo of -1 means there is no attachment row. In that case the ixb comes
                // from GetIxbPisemnosti and the descriptions come from the document info.
                if (porCislo != -1)
                {
                    GInt16 eleOrig = new GInt16();
                    GInt16 elkOrig = new GInt16();
                    GString logOrig = new GString(12, true);
                    GString pohOrig = new GString(254, true);

                    // This overload of the detail read also fills ixbOrig and smINSPOrig, which
                    // the copy uses later.
                    this.NactiDetailPrilohy(ixpOrig, porCislo, ref popisOrig, ref popisDmsOrig, ref aktivitaOrig,
                        ref typPrilohyOrig, ref typElpOrig, ref ixbOrig, ref chyNovOrig, ref datCasVlOrig,
                        ref smINSPOrig, ref s_eleOrig, ref eleOrig, ref elkOrig, ref logOrig, ref pohOrig, false);

                    // The info row supplies SOUBOR, the file name used for the link on the Elp
                    // branch.
                    IxbOrigInfo = this.NactiInfoOElektronickePriloze(ixbOrig, GInt32.Null, false);
                }
                else
                {
                    GWflElObraz wflElObr = new GWflElObraz();
                    this.Log.Debug("[KopirujElektronickouPrilohu] GetIxbPisemnosti");
                    this.Log.Debug("GetIxbPisemnosti{0}", ixpOrig);
                    ixbOrig = wflElObr.GetIxbPisemnosti(ixpOrig, 0, true, false);
                    this.Log.Debug("[KopirujElektronickouPrilohu] NactiInformaceOElektronickePriloze");
                    IxbOrigInfo = this.NactiInfoOElektronickePriloze(ixbOrig, GInt32.Null, false);

                    // A failure while reading the two descriptions is ignored. The null checks
                    // below then put an empty GString in place of any missing value.
                    try
                    {
                        this.Log.Debug("[KopirujElektronickouPrilohu] POPIS");
                        popisDmsOrig = IxbOrigInfo.POPIS;
                        this.Log.Debug("[KopirujElektronickouPrilohu] POPIS_DMS ");
                        popisOrig = IxbOrigInfo.POPIS_DMS;
                    }
                    catch { }
                    if (popisDmsOrig == null)
                    {
                        popisDmsOrig = new GString("", true);
                    }

                    if (popisOrig == null)
                    {
                        popisOrig = new GString("", true);
                    }

                    this.Log.Debug("[KopirujElektronickouPrilohu] typElpKopie");
                }

                // Maps the copy type to a typ_elp value: Epx gives 0 and Elp gives 20. The value
                // 20 is the same one the list filters test for.
                if (typKopie == Wfl.Interface.TypElpEpxEnum.Epx)
                {
                    typElpKopie = new GInt16(0);
                }
                else
                {
                    typElpKopie = new GInt16(20);
                }

                GString novyIxb;

                this.Log.Debug("[KopirujElektronickouPrilohu] KopirujEDokument");
                // Copies the document itself under ixpKopie and returns the new ixb, which the
                // later steps link and sign.
                novyIxb = new GWflEle().KopirujEDokument(ixpOrig, ixbOrig, ixpKopie, typElpKopie, elePredKonv, false);

                if (typKopie == Wfl.Interface.TypElpEpxEnum.Epx)
                {
                    this.Log.Debug("[KopirujElektronickouPrilohu] OznacZeNemaPodepsanyElektronickyObraz");

                    // The value of ssgn decides the signed flag and the timestamp mode for the
                    // copy.
                    GInt16 ssgn = new GWflEle().GetSSgn(ixpOrig, ixbOrig, false);

                    // Trace: ssgn 2 selects UserTime; ssgn 1 or 3 keeps CurrentTime; 0 or less
                    // marks the copy as having no signed image.
                    if (ssgn > 0)
                    {
                        Wfl.Interface.ElpCasRazitkoEnum dmCasRazitka = Wfl.Interface.ElpCasRazitkoEnum.CurrentTime;
                        
                        if (ssgn == 2)
                        {
                            dmCasRazitka = Wfl.Interface.ElpCasRazitkoEnum.UserTime;
                        }

                        if (ssgn == 3)
                        {
                            dmCasRazitka = Wfl.Interface.ElpCasRazitkoEnum.CurrentTime;
                        }

                        this.Log.Debug("[KopirujElektronickouPrilohu] OznacZeMaPodepsanyElektronickyObraz");
                        new GWflElObraz().OznacZeMaPodepsanyElektronickyObraz(ixpKopie, dmCasRazitka, false);
                    }
                    else
                    {
                        new GWflElObraz().OznacZeNemaPodepsanyElektronickyObraz(ixpKopie, false);
                    }

                    this.Log.Debug("[KopirujElektronickouPrilohu] OznacZeMaElektronickyObrazPokudToJizNeniNastaveno");
                    // These two marks run for every Epx copy, whatever the value of ssgn.
                    new GWflElObraz().OznacZeMaElektronickyObrazPokudToJizNeniNastaveno(ixpKopie, false);
                    new GWflElObraz().OznacZeJeElOriginialPokudToJizNeniNastaveno(ixpKopie, false);
                }
                else
                {
                    this.Log.Debug("[KopirujElektronickouPrilohu] NovaPriloha");
                    // Passes smINSPOrig to the new row. On the -1 path it keeps its initial value
                    // of 0.
                    GInt16 novaPorCislo = (GInt16)NovaPriloha(ixpKopie, popisOrig, popisDmsOrig, new GInt16(1), smINSPOrig, new GInt16(0), new GInt16(0), new GInt16(0), false, false);

                    this.Log.Debug("[KopirujElektronickouPrilohu] NastavVazbuPrilohyNaElektronickyDokument");
                    // Links using the original file name and a null stream, because the content
                    // was already copied by KopirujEDokument.
                    this.NastavVazbuPrilohyNaElektronickyDokument(ixpKopie, novaPorCislo, novyIxb, IxbOrigInfo.SOUBOR, null, GInt16.Null, false);
                }

                // Passed as GString.Null to KopirujEPodpisy on every call.
                GString ixbOrigZUS = GString.Null;

                this.Log.Debug("[KopirujElektronickouPrilohu] KopirujEPodpisy");
                // Signatures are copied only when elePredKonv is 0. The same value was also passed
                // to KopirujEDokument.
                if (elePredKonv == 0)
                {
                    new GWflEle().KopirujEPodpisy(ixpOrig, ixbOrig, novyIxb, ixbOrigZUS, ixpKopie, new GInt16(20), false);
                }

                if (newTransaction)
                {
                    this.Database.Commit();
                }
            }
            catch (GNonFatalException)
            {
                // A non-fatal failure is rolled back when this call owns the transaction and then
                // swallowed. The method returns normally, unlike the rethrowing copy and replace
                // methods.
                if (newTransaction && Database.Connected)
                {
                    this.Rollback();
                }

                return;
            }
            catch (Exception exc)
            {
                if (newTransaction && Database.Connected)
                {
                    this.Rollback();
                }

                // Wraps the failure with the attachment number and the original key.
                throw new GWflServerException(uint.Parse("23401600"), uint.Parse("23421032"), exc, porCislo.ToString(), ixpOrig.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
        #endregion
    }
}
