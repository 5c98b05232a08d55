/*
 * Answers existence and ownership questions about a document identified by ixp through count or
 * single-value queries, and runs two write operations: assigning one document through a stored
 * procedure, and a batch handover staged through a temporary list. Most public methods come as a
 * short overload that forwards with newTransaction true and a full overload that does the work.
 * The full overloads share one pattern. They reject a null or empty key, call ReinitServerContext
 * when newTransaction is set, run the query and wrap any failure in a server exception carrying
 * the trimmed key. They then call CondDbDisconnect in finally under the same flag. Passing false
 * leaves context setup and disconnecting to the caller.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;

using System;
using System.Data;
using System.Linq;
//using Database = Telvovio.Support.Database.Database; // type declared by no part

namespace Telvovio.Wfl.Server
{
    public partial class GDetWflspid : GWflsixp, ELDENIAServerGenerator482, IGDetWflspid
    {
        /// <summary>
        /// Checks attachment rows for ixp in the table chosen by typDb. Aktivni queries wflspri,
        /// Archivni queries wflsprixx, and Vsechny queries both and adds the counts. Any other
        /// typDb value runs no query and yields false. This method has no short overload, so
        /// callers always pass newTransaction themselves.
        /// </summary>
        public bool ExistujiPrilohyDokumentu(GString ixp, TypDatabazeEnum typDb, bool JenAktivni, bool newTransaction)
        {
            // The key is checked before ReinitServerContext and before the try, so a bad argument
            // throws without touching the server context and without reaching the finally block
            // that disconnects.
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(23400613);

            // With newTransaction the method owns the context: it reinitializes here and
            // disconnects in finally. With false it runs on whatever context the caller has set
            // up.
            if (newTransaction)
                ReinitServerContext();

            int pocZaznamu = 0;
            try
            {
                // JenAktivni true keeps only rows with aktivita 100, and false keeps every row
                // except aktivita 900. The fragment starts with AND because it is spliced after
                // the ixp condition inside the subquery.
                string filter = "";
                if (JenAktivni)
                    filter = "AND aktivita = 100 ";
                else
                    filter = "AND aktivita <> 900 ";

                // COUNT(*) over ginscas with an uncorrelated EXISTS gives the ginscas row count
                // when any matching row exists and zero otherwise. Only whether the sum exceeds
                // zero matters, not its size.
                if (typDb == TypDatabazeEnum.Aktivni || typDb == TypDatabazeEnum.Vsechny)
                    pocZaznamu += Database.SQL.SelectCount(@"SELECT COUNT(*)  FROM vas.ginscas  WHERE  EXISTS ( SELECT * FROM vas.wflspri WHERE ixp = ? " + filter + ") ", ixp);

                if (typDb == TypDatabazeEnum.Archivni || typDb == TypDatabazeEnum.Vsechny)
                    pocZaznamu += Database.SQL.SelectCount(@"SELECT COUNT(*)  FROM vas.ginscas  WHERE  EXISTS ( SELECT * FROM vas.wflsprixx WHERE ixp = ? " + filter + ") ", ixp);
            }
            catch (Exception e)
            {
                // Any query failure is rethrown wrapped, with the trimmed key as its argument; the
                // finally block still disconnects when newTransaction is set.
                throw new GWflServerException(23400612, 23420031, e, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }

            // For Vsechny a match in either table alone makes the sum positive: counts 5 and 0 add
            // to 5 and return true.
            return pocZaznamu > 0;
        }
        /// <summary>
        /// Forwards with newTransaction true, so the call reinitializes and disconnects on its own.
        /// </summary>
        public bool ExistujeOdeslaniDokumentu(GString ixp, TypDatabazeEnum typDb)
        {
            return this.ExistujeOdeslaniDokumentu(ixp, typDb, true);
        }
        /// <summary>
        /// Checks ixp in wfldprj for Aktivni, in wfldprjxx for Archivni, or in both for Vsechny.
        /// There is no aktivita filter here, so rows in every activity state count.
        /// </summary>
        public bool ExistujeOdeslaniDokumentu(GString ixp, TypDatabazeEnum typDb, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(23400614);

            if (newTransaction)
                ReinitServerContext();

            int pocZaznamu = 0;
            try
            {
                if (typDb == TypDatabazeEnum.Aktivni || typDb == TypDatabazeEnum.Vsechny)
                    pocZaznamu += Database.SQL.SelectCount(@"SELECT COUNT(*)  FROM vas.ginscas  WHERE  EXISTS ( SELECT * FROM vas.wfldprj WHERE ixp = ? ) ", ixp);

                if (typDb == TypDatabazeEnum.Archivni || typDb == TypDatabazeEnum.Vsechny)
                    pocZaznamu += Database.SQL.SelectCount(@"SELECT COUNT(*)  FROM vas.ginscas  WHERE  EXISTS ( SELECT * FROM vas.wfldprjxx WHERE ixp = ? ) ", ixp);
            }
            catch (Exception e)
            {
                throw new GWflServerException(23400615, 23420032, e, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }

            return pocZaznamu > 0;
        }
        public bool ExistujiDotceneSubjektyDokumentu(GString ixp)
        {
            return this.ExistujiDotceneSubjektyDokumentu(ixp, true);
        }

        /// <summary>
        /// Counts wflvspe rows for ixp whose aktivita is 100 or 500; rows in any other state are
        /// ignored.
        /// </summary>
        public bool ExistujiDotceneSubjektyDokumentu(GString ixp, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(23400616);

            if (newTransaction)
                ReinitServerContext();

            int pocZaznamu = 0;
            try
            {
                pocZaznamu = Database.SQL.SelectCount(@"SELECT COUNT(*)  FROM vas.ginscas  WHERE  EXISTS ( SELECT * FROM vas.wflvspe WHERE ixp = ? AND aktivita IN (100, 500) ) ", ixp);
            }
            catch (Exception e)
            {
                throw new GWflServerException(23400618, 23420033, e, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }

            return pocZaznamu > 0;
        }

        public bool JeVlastnikFunHist(GString ixp, GString ixsFun)
        {
            return this.JeVlastnikFunHist(ixp, ixsFun, true);
        }

        /// <summary>
        /// Counts wflapsf rows matching both ixp and ixsFun. Only ixp is validated; ixsFun is bound
        /// as given.
        /// </summary>
        public bool JeVlastnikFunHist(GString ixp, GString ixsFun, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(23402545);

            if (newTransaction)
                ReinitServerContext();

            int pocZaznamu = 0;
            try
            {
                pocZaznamu = Database.SQL.SelectCount(@"SELECT Count(*) FROM vas.wflapsf WHERE ixp = ? AND ixs_fun = ? ", ixp, ixsFun);
            }
            catch (Exception e)
            {
                throw new GWflServerException(23402547, 23420033, e, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }

            return pocZaznamu > 0;
        }

        // kontrola, zda je dokument schvalen

        public bool JeDokSchvalen(GString ixp)
        {
            return this.JeDokSchvalen(ixp, true);
        }

        /// <summary>
        /// Reads wflspid for ixp and reports true when any of its rows has a non-zero s_schval.
        /// </summary>
        public bool JeDokSchvalen(GString ixp, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(21900018);

            if (newTransaction)
                ReinitServerContext();

            int pocetSchv = 0;
            try
            {
                pocetSchv = Database.SQL.SelectCount(@"SELECT Count(*) FROM vas.wflspid WHERE ixp = ? AND s_schval<>0 ", ixp);
            }
            catch (Exception e)
            {
                throw new GWflServerException(21900017, 23420033, e, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }

            return pocetSchv > 0;
        }

        // kontrola, zda je dokument v proudu ke sl9u,
        public bool JeVSsl(GString ixp)
        {
            return this.JeVSsl(ixp, true);
        }

        /// <summary>
        /// Same shape as JeDokSchvalen, but tests s_ssl instead of s_schval on the wflspid rows for
        /// ixp.
        /// </summary>
        public bool JeVSsl(GString ixp, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(21900411);

            if (newTransaction)
                ReinitServerContext();

            int pocetSchv = 0;
            try
            {
                pocetSchv = Database.SQL.SelectCount(@"SELECT Count(*) FROM vas.wflspid WHERE ixp = ? AND s_ssl<>0 ", ixp);
            }
            catch (Exception e)
            {
                throw new GWflServerException(21900410, 21900069, e, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }

            return pocetSchv > 0;
        }

        public bool JeVlastnikSuHist(GString ixp, GString ixsSu)
        {
            return this.JeVlastnikSuHist(ixp, ixsSu, true);
        }

        /// <summary>
        /// Counts wflapsu rows matching both ixp and ixsSu. Only ixp is validated; ixsSu is bound
        /// as given.
        /// </summary>
        public bool JeVlastnikSuHist(GString ixp, GString ixsSu, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(23402548);

            if (newTransaction)
                ReinitServerContext();

            int pocZaznamu = 0;
            try
            {
                pocZaznamu = Database.SQL.SelectCount(@"SELECT Count(*) FROM vas.wflapsu WHERE ixp = ? AND ixs_su = ? ", ixp, ixsSu);
            }
            catch (Exception e)
            {
                throw new GWflServerException(23402549, 23420033, e, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }

            return pocZaznamu > 0;
        }

        /** \brief   Existují kopie dokumentu?
         * Funkce zjistí, je-li existující dokument kopií jiného dokumentu  nebo jiný dokument je kopie k aktuálnímu dokumentu
         * \param   ixp - Identifikátor dokumentu
         *\return   Metoda vraci True pokud je dokument kopií, nebo ostatní dokumenty kopií tohoto dokumentu.
         */
        public bool ExistujiKopieDokumentu(GString ixp)
        {
            return this.ExistujiKopieDokumentu(ixp, true);
        }

        /// <summary>
        /// Matches ixp on either side of wflvkop, as ixp_kop or as ixp_orig. The placeholders are
        /// positional, so ixp is passed twice, once per question mark.
        /// </summary>
        public bool ExistujiKopieDokumentu(GString ixp, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(21900264);

            if (newTransaction)
                ReinitServerContext();

            int pocZaznamu = 0;
            try
            {
                pocZaznamu = Database.SQL.SelectCount(@"SELECT COUNT(*)  FROM vas.ginscas  WHERE  EXISTS ( SELECT * FROM vas.wflvkop WHERE ixp_kop = ? OR ixp_orig = ? ) ", ixp, ixp);
            }
            catch (Exception e)
            {
                throw new GWflServerException(23400620, 23420034, e, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }

            return pocZaznamu > 0;
        }

        /** \brief   Je-li dokument kopií jiného dokumentu?
         * Funkce zjistí, zda existující dokument je kopií jiného dokumentu
         * \param   ixp - Identifikátor dokumentu
         * \return   Metoda vraci True pokud je existujici dokument je kopií jiného dokumentu
         */
        public bool JeKopieDokumentu(GString ixp)
        {
            return this.JeKopieDokumentu(ixp, true);
        }

        /// <summary>
        /// Only the ixp_kop side is checked here, so a document that appears only as ixp_orig
        /// returns false, unlike ExistujiKopieDokumentu. The count runs over wflvkop directly, so
        /// it is the number of matching links.
        /// </summary>
        public bool JeKopieDokumentu(GString ixp, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(23400619);

            if (newTransaction)
                ReinitServerContext();

            int pocZaznamu = 0;
            try
            {
                pocZaznamu = Database.SQL.SelectCount(@"SELECT COUNT(*)  FROM vas.wflvkop WHERE ixp_kop = ?  ", ixp);
            }
            catch (Exception e)
            {
                throw new GWflServerException(21900263, 23420034, e, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }

            return pocZaznamu > 0;
        }

        public GString GetFunVlozilDoSpisu(GString ixp, GString ixpSpis)
        {
            return this.GetFunVlozilDoSpisu(ixp, ixpSpis, true);
        }

        /// <summary>
        /// Vrat4 posledn9 funkci, kter87 vlo9ila dokument do spisu.
        /// </summary>
        /// <param name="ixp">Identifik4tor p97semnosti</param>
        /// <param name="ixpSpis">Identifik4tor spisu</param>
        /// <returns>Posledn9 funkce vkl4daj9c9 dokument do spisu.</returns>
        public GString GetFunVlozilDoSpisu(GString ixp, GString ixpSpis, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(21900408);

            if (newTransaction)
                ReinitServerContext();

            // The result buffer is created as GString(12, true) and filled by SelectImmediate
            // through ref. When SelectImmediate returns false, the buffer is replaced by
            // GString.Null, which is what the caller receives.
            GString o_spzp_ifun = new GString(12, true);
            try
            {
                // Joins ginszmp to ssldspi on zmenu_prov = ixs_zmp, keeps only ssldspi rows for
                // this ixp and ixpSpis with aktivita 100, and takes the largest ixs_fun. ixpSpis
                // is not validated and is bound as given.
                if (!Database.SQL.SelectImmediate(@"SELECT Max( ginszmp.ixs_fun )  FROM vas.ginszmp ginszmp, vas.ssldspi ssldspi WHERE ssldspi.ixp = ? AND ssldspi.ixp_spis = ? AND ssldspi.aktivita = 100 AND ssldspi.zmenu_prov = ginszmp.ixs_zmp  ", ref o_spzp_ifun, ixp, ixpSpis))
                    o_spzp_ifun = GString.Null;
            }
            catch (Exception e)
            {
                throw new GWflServerException(21900404, 23920045, e, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }

            return o_spzp_ifun;
        }
        
        public GString GetIxsFunTvurce(GString ixp)
        {
            return this.GetIxsFunTvurce(ixp, true);
        }

        /**
         * Vrátí funkci, která vydala dokument.
         * <p>Metoda buduje a vyhodnocuje dotaz následujícího tvaru:
         * <code><pre>
         * SELECT wflhtop.ixs_fun_start
         *   FROM vas.wflhtop wflhtop
         *  WHERE wflhtop.ixp = :ixp
         *    AND wflhtop.ucel_dist = 2
         * </pre></code></p>
         *
         * @param ixp Identifikátor doumentu
         *
         * @return Funkce, která je tvůrcem dokumentu
         */
        public GString GetIxsFunTvurce(GString ixp, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(21900560);

            if (newTransaction)
                ReinitServerContext();

            GString o_ids = new GString(12, true);
            try
            {
                // Reads ixs_fun_start of the wflhtop row for ixp with ucel_dist 2. No row leaves
                // GString.Null in place of the buffer.
                if (!Database.SQL.SelectImmediate(@"SELECT wflhtop.ixs_fun_start FROM vas.wflhtop wflhtop WHERE wflhtop.ixp = ?  AND wflhtop.ucel_dist = 2 ", ref o_ids, ixp))
                    o_ids = GString.Null;
            }
            catch (Exception e)
            {
                throw new GWflServerException(21900561, 23920045, e, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }

            return o_ids;
        }

        public GString GetIxpInitSpisu(GString ixpSpis)
        {
            return this.GetIxpInitSpisu(ixpSpis, true);
        }

        public GString GetIxpInitSpisu(GString ixpSpis, bool newTransaction)
        {
            // Here the validated key is ixpSpis, and the wrapped error below carries ixpSpis
            // rather than a document key.
            if (ixpSpis == null || ixpSpis.IsNullOrEmpty)
                throw new GArgumentNullException(21900406);

            if (newTransaction)
                ReinitServerContext();

            GString o_ixp = new GString(12, true);
            try
            {
                // Reads ixp_init of the sslsdcj row for ixpSpis; if SelectImmediate finds nothing,
                // GString.Null is returned.
                if (!Database.SQL.SelectImmediate(@"SELECT sslsdcj.ixp_init  FROM vas.sslsdcj sslsdcj WHERE sslsdcj.ixp_spis = ?  ", ref o_ixp, ixpSpis))
                    o_ixp = GString.Null;
            }
            catch (Exception e)
            {
                throw new GWflServerException(21900407, 23920045, e, ixpSpis.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }

            return o_ixp;
        }

        /** \brief   Vracia originál datazprávy.
          * Funkcia vráti identifikáčné číslo originálu datazprávy. Táto funkcia sa vykonáva iba v prípade dokumentu, ktorý je kópiou (resp. postupkou).
         * \param   pri volaní je potrebné zadať ako parameter - id datovej správy (Telvovio.General.GString ixp)
          * \return   Funkcia vráti identifikáčné číslo(GString) originálu( datovej správy/postupky.)  \n - ak nenájde zodpovedajúce id, vráti Telvovio.General.GString.Null
         */
        public GString GetIxpOrig(GString ixp)
        {
            return this.GetIxpOrig(ixp, true);
        }

        public GString GetIxpOrig(GString ixp, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(21900392);

            if (newTransaction)
                ReinitServerContext();

            GString o_ixp = new GString(12, true);
            try
            {
                // Looks up the original of a copy. A document with no ixp_kop row, including one
                // that appears only as ixp_orig, gets GString.Null.
                if (!Database.SQL.SelectImmediate(@"SELECT ixp_orig  FROM vas.wflvkop  WHERE  ixp_kop = ? ", ref o_ixp, ixp))
                    o_ixp = GString.Null;
            }
            catch (Exception e)
            {
                throw new GWflServerException(21900393, 23920045, e, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }

            return o_ixp;
        }

        /** \brief   Existují klíčová slova dokumentu?
         * Funkce zjistí, zda existující dokument má přiřazeno nějaké klíčové slovo
         * \param   ixp - Identifikátor dokumentu
         * \return   Metoda vraci True pokud dokumnet má přiřazena nějaká klíčová slova
         */
        public bool ExistujiKlicovaSlovaDokumentu(GString ixp)
        {
            return this.ExistujiKlicovaSlovaDokumentu(ixp, true);
        }

        public bool ExistujiKlicovaSlovaDokumentu(GString ixp, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(23400621);

            if (newTransaction)
                ReinitServerContext();

            int pocZaznamu = 0;
            try
            {
                // Any wfliixp row for ixp makes the result true; there is no activity filter.
                pocZaznamu = Database.SQL.SelectCount(@"SELECT COUNT(*)  FROM vas.ginscas  WHERE  EXISTS ( SELECT * FROM vas.wfliixp WHERE ixp = ? ) ", ixp);
            }
            catch (Exception e)
            {
                throw new GWflServerException(23400622, 23420035, e, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }

            return pocZaznamu > 0;
        }


        /// <summary>
        /// iZrusene defaults to true, so the call without it includes links with aktivita 900.
        /// </summary>
        public bool ExistujiSouvisejiciDokumenty(GString ixp, bool iZrusene = true)
        {
            return this.ExistujiSouvisejiciDokumenty(ixp, iZrusene, true);
        }

        /** \brief   Existují nějaké související dokumenty s daným dokumentem?
         * Funkce zjistí, zda existují nějaké související dokumenty s daným dokumentem
         * \param   ixp - Identifikátor dokumentu
         * \param   iZrusene - true = zahrnovat zrušené související dokumenty
         * \return   Metoda vraci True pokud existují nějaké související dokumenty s daným dokumentem.
         */
        public bool ExistujiSouvisejiciDokumenty(GString ixp, bool iZrusene, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(23400625);

            if (newTransaction)
                ReinitServerContext();

            // With iZrusene false the same fragment is appended to both subqueries, dropping
            // aktivita 900 rows on either side. With true the string stays empty and all rows
            // count.
            string filter = "";
            if (!iZrusene)
                filter = " AND aktivita <>900 ";

            int pocZaznamu = 0;
            try
            {
                // A link may name the document as ixp_1 or as ixp_2, so both sides are tested and
                // ixp is bound twice, once per placeholder.
                pocZaznamu = Database.SQL.SelectCount(@"SELECT COUNT(*)  FROM vas.ginscas  WHERE  EXISTS ( SELECT * FROM vas.wflvpis WHERE ixp_1 = ?  " + filter + "  ) OR EXISTS ( SELECT * FROM vas.wflvpis WHERE  ixp_2 = ? " + filter + " ) ", ixp, ixp);
            }
            catch (Exception e)
            {
                throw new GWflServerException(23400626, 23420036, e, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }

            return pocZaznamu > 0;
        }

        /// <summary>
        /// Pøiøazení pisemnosti øaditeli pro asistenci.
        /// </summary>
        /// <param name="ixp">IXP pisemnosti.</param>
        /// <param name="datumZmena">Verze pisemnosti urèující konflikt zmìn</param>
        /// <param name="ixsSuDo">IXS_SU pøedávající/pøevzímající SU.</param>
        /// <param name="ixsFunDo">IXS_FUN pøedávající/pøevzímající FUN.</param>
        /// <param name="primo">True -> pøidìluje se za Vás, False -> pøidìluje se za nìkoho jiného</param>
        /// <returns>Nová verze pisemnosti.</returns>
        public GDateTime PrideleniDoWfl(GString ixp, GDateTime datumZmena, GString ixsSuDo, GString ixsFunDo, bool primo)
        {
            return this.PrideleniDoWfl(ixp, datumZmena, ixsSuDo, ixsFunDo, primo, true);
        }

        /// <summary>
        /// Pøiøazení pisemnosti øaditeli pro asistenci.
        /// </summary>
        /// <param name="ixp">IXP pisemnosti.</param>
        /// <param name="datumZmena">Verze pisemnosti urèující konflikt zmìn</param>
        /// <param name="ixsSuDo">IXS_SU pøedávající/pøevzímající SU.</param>
        /// <param name="ixsFunDo">IXS_FUN pøedávající/pøevzímající FUN.</param>
        /// <param name="primo">True -> pøidìluje se za Vás, False -> pøidìluje se za nìkoho jiného</param>
        /// <param name="newTransaction">Založit novou transakci</param>
        /// <returns>Nová verze pisemnosti.</returns>
        public GDateTime PrideleniDoWfl(GString ixp, GDateTime datumZmena, GString ixsSuDo, GString ixsFunDo, bool primo, bool newTransaction)
		{
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(23410002);

            // Null SU and FUN keys are replaced by fresh GString(12, true) values instead of being
            // rejected, so the procedure receives non-null arguments for both.
            if (ixsSuDo == null)
                ixsSuDo = new GString(12, true);

            if (ixsFunDo == null)
                ixsFunDo = new GString(12, true);

            if (newTransaction)
                ReinitServerContext();

            // The procedure wrapper is created before the try, so its output fields o_lok_err and
            // o_dat_zmena stay readable in the catch blocks and after finally.
            gspg_pio_pri_02 sp = new gspg_pio_pri_02(Database);

            try
            {
                // A missing version is filled with the document's last change date, read through a
                // separate GDetWflspid with newTransaction false. A failure here is outside the
                // inner try, so it propagates unwrapped and without a rollback.
                if (datumZmena == null || datumZmena.IsNull)
                {
                    GDetWflspid wflspidDetail = new GDetWflspid();
                    datumZmena = wflspidDetail.DatumPosledniZmenyPisemnosti(ixp, false);
                }

                try
                {
                    // Arguments in order: session LogPorCislo, newTransaction as 1 or 0, ixp,
                    // version, target SU and FUN keys, and primo as 1 or 0. For example,
                    // newTransaction true with primo false sends 1 and 0.
                    sp.SetInParams(SessionInfo.LogPorCislo, new GInt16((short)(newTransaction == true ? 1 : 0)), ixp, datumZmena,
                                   ixsSuDo, ixsFunDo, (primo == true ? new GInt16(1) : new GInt16(0)));

                    sp.Execute();

                    // Commits only when this call owns the transaction; with false the caller
                    // commits the procedure's work together with its own.
                    if (newTransaction)
                        Database.Commit();
                }
                catch (GFatalSplException ex)
                {
                    // Every failure path rolls back whatever newTransaction is, so a caller's open
                    // transaction is undone as well.
                    Database.Rollback();
                    // The procedure's o_lok_err text becomes the message of the inner exception,
                    // with the procedure exception as its cause.
                    throw new GWflServerException(23800008, 23421095, new Exception(sp.o_lok_err.Trimmed, ex), ixp.BaseValue);
                }
                catch (GNonFatalSplException ex)
                {
                    Database.Rollback();
                    // Non-fatal procedure errors surface as GNonFatalException, carrying the
                    // procedure's UserErrorText instead of the key.
                    throw new GNonFatalException(23800009, 23400000, new Exception(sp.o_lok_err.Trimmed, ex), ex.UserErrorText);
                }
                catch (Exception ex)
                {
                    Database.Rollback();
                    // Failures other than the two procedure exception types are wrapped as they
                    // are, without o_lok_err.
                    throw new GWflServerException(23800010, 23421095, ex, ixp.BaseValue);
                }
			}
			finally
			{
                if (newTransaction)
                    this.CondDbDisconnect();
			}
            // o_dat_zmena is returned only after a successful Execute, because every failure path
            // above throws before reaching here.
            return sp.o_dat_zmena;
        }

        /// <summary>
        /// P콏ed치v치n칤 p콏id캩len칳ch neboli nepokr칳van칳ch dokument콢 jin칠 funkci
        /// </summary>
        public IGGroupResult HromadnePredaniPridelenychNeboNerozdelenychWflPresTemp(GWflIxpDatZmena[] ixpDatZmena, GString ixsSuDo, GString ixsFunDo, short cilStavRedi, GInt16 typAut)
        {
            // Forwards with newTransaction true.
            return HromadnePredaniPridelenychNeboNerozdelenychWflPresTemp(ixpDatZmena, ixsSuDo, ixsFunDo, cilStavRedi, typAut, true);
        }

        /// <summary>
        /// Runs in two phases. First, each input document is staged in the session's temporary list
        /// unless it is already listed there, giving one result item per input. Then one handover
        /// routine processes the whole list. Rows it marks with vyber 3 become errors, matched rows
        /// are removed from the list, and the work is committed. A failure in the second phase
        /// turns every input into an error carrying the same message.
        /// </summary>
        public IGGroupResult HromadnePredaniPridelenychNeboNerozdelenychWflPresTemp(GWflIxpDatZmena[] ixpDatZmenaArr, GString ixsSuDo, GString ixsFunDo, short cilStavRedi, GInt16 typAut, bool newTransaction)
        {
            if (newTransaction)
                ReinitServerContext();

            GGroupResult results = new GGroupResult();

            try
            {
                GSsltixp ssltixpDetail = new GSsltixp();
                // The session's list, keyed by LogPorCislo, is read once before the loop and
                // serves as the busy check for every input.
                GSsltixpDataSet.SsltixpDataTable dt = ssltixpDetail.SeznamDokumentuProHromadneAkce(SessionInfo.LogPorCislo, false);

                // A null array fails on this Length read; the outer catch then rethrows it as
                // GNonFatalException.
                Log.Debug("PrevzitPresTemp 23900771/1 _asIXPs.Lengtt: " + ixpDatZmenaArr.Length);

                foreach (GWflIxpDatZmena ixpDatZmena in ixpDatZmenaArr)
                {
                    try
                    {
                        // An empty list cannot match anything, so the Select is skipped.
                        if (dt.Count > 0)
                        {
                            // The key goes into a DataTable filter expression as a quoted literal,
                            // so single quotes are doubled: a key O'1 becomes ixp = 'O''1'.
                            DataRow[] drArr = dt.Select(String.Format("ixp = '{0}'", ixpDatZmena.Ixp.BaseValueTrimmed.Replace("'", "''")));

                            if (drArr != null && drArr.Length > 0)
                            {
                                // A document already in the list is reported as busy with another
                                // action and is not staged again.
                                results.Add(new GGroupResultItem(ixpDatZmena.Ixp, "S tímto dokumentem je v současné době prováděna jiná akce."));
                                continue;
                            }
                        }

                        // Stages the document with the data the caller sent for it. The success
                        // item added next may still be turned into an error by the second phase.
                        ssltixpDetail.PridejIxp(ixpDatZmena.Ixp, ixpDatZmena.DatZmena, ixpDatZmena.PrizSpis, ixpDatZmena.StavPis, ixpDatZmena.TypAg, new GInt16(1), true);

                        results.Add(new GGroupResultItem(ixpDatZmena.Ixp));
                    }
                    catch (GNonFatalException e)
                    {
                        // A non-fatal staging failure rolls back, records the message for that
                        // document and moves on to the next one.
                        Database.Rollback();
                        results.Add(new GGroupResultItem(ixpDatZmena.Ixp, e.ShortMessage));
                    }
                    catch (Exception e)
                    {
                        // Any other exception rolls back, leaves the loop and reaches the outer
                        // catch, so no result list is returned.
                        Database.Rollback();
                        throw e;
                    }
                }

                try
                {
                    // The context is reinitialized here whether or not newTransaction is set,
                    // before the handover runs on the staged list.
                    ReinitServerContext();
                    // cilStavRedi -1 selects PredatZNerozdelenychNaJinySu. Any other value is
                    // passed to PrevzetiPripravenychPridelenychSsl as the target state. Both
                    // routines get false as their last argument, and this method commits
                    // afterwards.
                    if (cilStavRedi == -1)
                    {
                        Log.Debug("PrevzitPresTemp 23900771/2 _asIXPs.Lengtt: " + ixpDatZmenaArr.Length);
                        PredatZNerozdelenychNaJinySu(SessionInfo.LogPorCislo, new GInt16(0), ixsSuDo, ixsFunDo, GString.Null, new GString(GResources.GetResourceText(21900071)), false);
                    }
                    else
                    {
                        Log.Debug("PrevzitPresTemp 23900771/3 _asIXPs.Lengtt: " + ixpDatZmenaArr.Length);
                        PrevzetiPripravenychPridelenychSsl(SessionInfo.LogPorCislo, new GInt16(0),
                            SessionInfo.IxsSu, SessionInfo.IxsFun, SessionInfo.IxsRef, ixsSuDo, ixsFunDo,
                            GString.Null, new GInt16(cilStavRedi), new GInt16(0), typAut, false);
                    }

                    // The list is read again after the handover, so vyber and err_txt are checked
                    // on the updated rows.
                    dt = ssltixpDetail.SeznamDokumentuProHromadneAkce(SessionInfo.LogPorCislo, false);

                    foreach (GSsltixpDataSet.SsltixpRow dr in dt)
                    {
                        // Only rows whose trimmed key matches an input document are handled; other
                        // rows in the session list are left in place.
                        var ixpDatZmenaToSearch = ixpDatZmenaArr.ToList().Find(item => item.Ixp.BaseValueTrimmed == dr.ixp.BaseValueTrimmed);

                        Log.Debug("PrevzitPresTemp 23900771/4 l_oTable.Count: " + dt.Count);

                        if (ixpDatZmenaToSearch != null)
                        {

                            // vyber 3 marks a failed row. If no result item exists for the key, a
                            // new error item is added with err_txt as it stands, even when empty.
                            // Otherwise the existing item becomes an error, with a resource text
                            // used when err_txt is empty.
                            if (dr.vyber.BaseValue == 3)
                            {
                                Log.Debug("PrevzitPresTemp 23900771/5");

                                var findResult = results.ToList().Find(item => item.Key == dr.ixp);

                                if (findResult == null)
                                    results.Add(new GGroupResultItem(dr.ixp, dr.err_txt));
                                else
                                {
                                    if (dr.err_txt.IsNullOrEmpty)
                                        dr.err_txt = GResources.GetResourceText(23920063);

                                    findResult.Error = dr.err_txt;
                                }
                            }

                            Log.Debug("PrevzitPresTemp 23900771/5 r.ixp: " + dr.ixp);
                            // Every matched row is removed from the list, failed or not, so a
                            // later batch for the session will not find it busy at the check
                            // above.
                            ssltixpDetail.SmazIxp(dr.ixp, false);
                        }
                    }

                    // One commit covers the staging, the handover and the row removals.
                    Commit();
                }
                catch (Exception ex)
                {
                    // Any second-phase failure discards the per-document outcomes, including
                    // first-phase errors, and reports every input with the exception message. The
                    // rollback is tried only while a connection exists.
                    results.Clear();
                    foreach (GWflIxpDatZmena ixpDatZmena in ixpDatZmenaArr)
                    {
                        results.Add(new GGroupResultItem(ixpDatZmena.Ixp, ex.Message));
                    }


                    if (Database.Connected)
                        Rollback();
                }
            }
            catch (Exception e)
            {
                // Errors before or during the staging loop that escape its handlers end here and
                // are rethrown as GNonFatalException.
                throw new GNonFatalException(29500637, 23420066, e);
            }
            finally
            {
                // Disconnects only when newTransaction is set, even though the second phase
                // reinitialized the context unconditionally.
                if (newTransaction)
                    CondDbDisconnect();
            }

            return results;
        }

        /// <summary>
        /// P콏ed치v치n칤 p콏evzat칳ch p콏ipraven칳ch neboli nepokr칳van칳ch dokument콢 do spisovny
        /// </summary>
        /// <param name="ixpDatZmena">Seznam dokument콢</param>
        /// <param name="_ixsSuOd">IXS_SU p콏ed치vaj칤c칤/p콏ev칤raj칤c칤 SU</param>
        /// <param name="_ixsFunOd">IXS_FUN p콏ed치vaj칤c칤/p콏ev칤raj칤c칤 FUN.</param>
        /// <param name="cilStavRedist">Po vykon치n칤 op캩n칤 za m콏칤쬭uje p콏edan칳 stav p콏ebytek.</param>     
        /// <param name="typAut">Autorizace pou쬴t치 v p콏iv치d캩c칤ch akc칤ch</param>
        /// <returns>Seznam chyb</returns>
        //---------------------------------------------------------------
        public IGGroupResult HromadnePrevzetiDoWflPresTemp(GWflIxpDatZmena[] ixpDatZmena, GString _ixsSuOd,
                                                     GString _ixsFunOd, short cilStavRedist, GInt16 typAut)
        {

            // Forwards to the six-argument PrevzetiPripravenychPridelenychSsl overload with
            // newTransaction true.
            return PrevzetiPripravenychPridelenychSsl(ixpDatZmena, _ixsSuOd, _ixsFunOd, cilStavRedist, typAut, true);
        }

        public IGGroupResult PrevzetiPripravenychPridelenychSsl(GWflIxpDatZmena[] ixpDatZmena, GString _ixsSuOd,
                                                     GString _ixsFunOd, short cilStavRedist, GInt16 typAut)
        {

            // Same forwarding as HromadnePrevzetiDoWflPresTemp, so both public names reach the
            // same six-argument overload.
            return PrevzetiPripravenychPridelenychSsl(ixpDatZmena, _ixsSuOd, _ixsFunOd, cilStavRedist, typAut, true);
        }
    }
}
