using Telvovio.Ele.Interface;
using Telvovio.Ele.Server;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using System;
using System.Data.SqlTypes;
using System.IO;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Třída je určena pro práci s tabulkou WFLHLST (Historie procesu)
    /// </summary>
    public class GWflhlst : GAppLogic, IGWflhlst
    {
        #region vnitrni_promenne
        /// <summary>
        /// Shared helper that stores and reads the electronic documents. Every save and open in
        /// this class goes through this one instance.
        /// </summary>
        private GWflEle m_oWflEle = new GWflEle();
        #endregion

        #region private_metody
        /// <summary>
        /// metoda slouží k sestavení where podmínky pro selectování dat z tabulky wflhlst
        /// </summary>
        /// <param name="filters">
        /// parametry omezení dat k načtení
        /// </param>
        private GWhereBuilder VytvorWhere(params GFilter<ColWflhlst>[] filters)
        {
            GWhereBuilder oWhereBuilder = new GWhereBuilder();
            foreach (GFilter<ColWflhlst> oFilter in filters)
            {
                GWhere oWhere = new GWhere(oFilter);
                switch (oFilter.FilterId)
                {
                    // The phase is not a column of wflhlst. This case keeps only rows whose tema
                    // appears in gincpar under a parameter whose name contains "_ptm_", and that
                    // parameter must also match the filter in gincpaf.
                    case ColWflhlst.faze:
                        oWhere.Column = "faze";
                        // The filter's own placeholders and values are put inside the subquery.
                        // The values stay bound as parameters and are never pasted into the SQL
                        // text.
                        oWhere.SetTextWhereWithQM(
                            $"(wflhlst.tema IN ( " +
                                $"SELECT param " +
                                $"FROM vas.gincpar " +
                                $"WHERE " +
                                    $"param like '%_ptm_%' AND " +
                                    $"param IN ( " +
                                        $"SELECT param " +
                                        $"FROM vas.gincpaf " +
                                        $"WHERE {oWhere.WhereQM}" +
                                    $") " +
                             $"))", oWhere.WhereValues);
                        break;
                    // ixs_fun is not stored on the history row either. Rows are matched through
                    // the ginszmp record of the user who made the change (zmenu_prov).
                    case ColWflhlst.ixs_fun:
                        oWhere.Column = "ixs_fun";
                        oWhere.SetTextWhereWithQM(
                            $"(wflhlst.zmenu_prov IN ( " +
                                $"SELECT ixs_zmp " +
                                $"FROM vas.ginszmp " +
                                $"WHERE {oWhere.WhereQM} " +
                             $"))", oWhere.WhereValues);
                        break;
                    default:
                        // Any other filter id is taken as the name of a wflhlst column, so the
                        // enum names must match the column names exactly.
                        oWhere.Column = "wflhlst." + Convert.ToString(oFilter.FilterId);
                        break;
                }
                oWhereBuilder.Add(oWhere);
            }
            return oWhereBuilder;
        }

        #endregion

        #region public_metody

        #region IGWflhlst Members

        /// <summary>
        /// Získání dat pro sestavu 'SeznamEvidovanychSestav'.
        /// </summary>
        /// <param name="filters">
        /// podmínky filtru
        /// </param>
        /// <returns>
        /// dataset
        /// </returns>
        public SeznamEvidovanychSestavDataSet SeznamEvidovanychSestav(
            params GFilter<ColWflhlst>[] filters
        )
        {
            return SeznamEvidovanychSestav(true, filters);
        }

        /// <summary>
        /// Získání dat pro sestavu 'SeznamEvidovanychSestav'.
        /// </summary>
        /// <param name="newTransaction">
        /// příznak pro založení nové transakce
        /// </param>
        /// <param name="filters">
        /// podmínky filtru
        /// </param>
        /// <returns>
        /// dataset
        /// </returns>
        public SeznamEvidovanychSestavDataSet SeznamEvidovanychSestav(
            bool newTransaction,
            params GFilter<ColWflhlst>[] filters
        )
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                // The select list is built in two parts. Its last column, nazev_rf, is added below
                // in one of two forms, and both forms end the text with a dangling "AND " or
                // "WHERE " for the filter conditions.
                SeznamEvidovanychSestavDataSet oRetVal = new SeznamEvidovanychSestavDataSet();

               // This text must keep the alias wflhlst in every place. The UNION below makes its
               // second branch by textual replacement of that word.
               string sSql = "SELECT    wflhlst.ixp,   wflhlst.tema,   (SELECT ginctem.nazev FROM vas.ginctem ginctem WHERE ginctem.tema = wflhlst.tema) AS tema_nazev,   wflhlst.ixs_alv,   (SELECT ginsalv.nazev FROM vas.ginsalv ginsalv WHERE ginsalv.ixs_alv = wflhlst.ixs_alv) AS alv_nazev,   wflhlst.ixs_frm,   (SELECT ginsfrm.nazev FROM vas.ginsfrm ginsfrm WHERE ginsfrm.ixs_frm = wflhlst.ixs_frm) AS frm_nazev,   wflhlst.obsah_text,   wflhlst.poznamka,   wflhlst.ixb,   (SELECT wflsixb2.soubor_pri FROM vas.wflsixb wflsixb2 WHERE wflsixb2.ixb = wflhlst.ixb ) as soubor_pri,   wflhlst.ico,   wflhlst.ucs,   wflhlst.rok,   wflhlst.mesic,   wflhlst.dat_zmena,   wflhlst.zmenu_prov,";

                GString sixsZmpSu = new GString(string.Empty);
               GWhereBuilder oWhere = VytvorWhere(filters);

                // If the service centre is kept separately, ginszmp is joined directly. Rows are
                // then limited to users whose ixs_su belongs to the caller's centre, and only
                // where aktivita is 100. sixsZmpSu is filled by this call.
                if (GWflCommon.IfStrediskoSpisovychUzluSamostatne(Configuration, SessionInfo, out sixsZmpSu))
                {
                    sSql += " ginszmp.nazev_rf " +
                        " FROM vas.wflhlst wflhlst, vas.ginszmp ginszmp " +
                        " WHERE ginszmp.ixs_zmp = wflhlst.zmenu_prov AND ";
                    // This condition goes into the same builder as the user filters. It is
                    // therefore repeated in both UNION branches and its value is bound twice.
                    oWhere.Add(" ginszmp.ixs_su IN (SELECT ixs_su FROM vas.ginspod WHERE ixs_tre = ? AND aktivita = 100) ", sixsZmpSu);
                }
                else
                {
                    // Without centre separation, the name is looked up by a subquery. A row whose
                    // user has no ginszmp record still appears, with a null name.
                    sSql += "   (SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = wflhlst.zmenu_prov) AS nazev_rf" +
                        "  FROM vas.wflhlst wflhlst " +
                        "  WHERE ";
                }
               // The same query runs against wflhlst and wflhlstxx. Every occurrence of "wflhlst"
               // in the SQL and in the WHERE text is renamed for the second branch, including
               // names that only contain it. UNION removes rows that are identical across both
               // tables. ORDER BY 1 sorts by ixp.
               FillDataTable(oRetVal.SeznamEvidovanychSestav, sSql + oWhere.WhereQM + " UNION " + sSql.Replace("wflhlst", "wflhlstxx") + oWhere.WhereQM.Replace("wflhlst", "wflhlstxx") + " ORDER BY 1", 
                    GDbType.JoinArrays(oWhere.WhereValues, oWhere.WhereValues));

                return oRetVal;
            }
            catch (Exception ex)
            {
                // Nothing is written here, so there is no rollback. Any failure is wrapped in a
                // server exception.
                throw new GWflServerException(23401664, 23421211, ex);
            }
            finally
            {
                // The connection is closed only when this call opened the context. Otherwise it
                // belongs to the caller.
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// uloží zadaný objekt jako obraz zvolené sestavy
        /// </summary>
        /// <param name="ixp">
        /// ID podnikové jednotky
        /// </param>
        /// <param name="tema">
        /// identifikátor šablony evidovaného tisku
        /// </param>
        /// <param name="ixsAlv">
        /// identifikátor sestavy v ALV
        /// </param>
        /// <param name="ixsFrm">
        /// identifikátor sestavy ve FRM
        /// </param>
        /// <param name="obsahText">
        /// životní případ nebo věc
        /// </param>
        /// <param name="poznamka">
        /// poznámka
        /// </param>
        /// <param name="stream">
        /// zdroj zadaného dokumentu
        /// </param>
        /// <param name="fileName">
        /// jméno souboru pod kterým se daný soubor WFLBIN uloží
        /// </param>
        /// <returns>
        /// ID elektronického dokumentu
        /// </returns>
        public GString UlozObrazSestavy(
            GString ixp,
            GString tema,
            GString ixsAlv,
            GString ixsFrm,
            GString obsahText,
            GString poznamka,
            Stream stream,
            string fileName
        )
        {
            // Only stream and fileName are checked here. The other arguments are checked later by
            // NovaEvidovanaSestava, after the document has already been stored.
            if (stream == null)
                throw new GArgumentNullException(23401671, "stream");
            if (fileName == null)
                throw new GArgumentNullException(23401672, "fileName");

            try
            {
                ReinitServerContext();
                // The document is stored first, because its returned ID is written to the history
                // row as ixb.
                GString result = m_oWflEle.VlozEDokument(obsahText, poznamka, fileName, stream);

                // The context is reinitialised again between the document insert and the history
                // insert. The commit after the history insert is the only explicit commit in this
                // method.
                ReinitServerContext();
                // Calls the history insert without a new transaction, so it neither commits nor
                // disconnects. This method owns both steps.
                NovaEvidovanaSestava(ixp, tema, ixsAlv, ixsFrm, obsahText, poznamka, GString.Null, GString.Null, GString.Null, GInt16.Null, GInt16.Null, result, false);
                Database.Commit();

                // The returned value is the ID of the stored document, not the ID of the history
                // row.
                return result;
            }
            catch (Exception ex)
            {
                // A failure in either step leads to a rollback here, and the caller gets a server
                // exception.
                Database.Rollback();
                throw new GWflServerException(23401665, 23421212, ex);
            }
            finally
            {
                CondDbDisconnect();
            }
        }

        /// <summary>
        /// uloží zadaný objekt jako obraz zvolené sestavy
        /// </summary>
        /// <param name="ixp">
        /// ID podnikové jednotky
        /// </param>
        /// <param name="tema">
        /// identifikátor šablony evidovaného tisku
        /// </param>
        /// <param name="ixsAlv">
        /// identifikátor sestavy v ALV
        /// </param>
        /// <param name="ixsFrm">
        /// identifikátor sestavy ve FRM
        /// </param>
        /// <param name="obsahText">
        /// životní případ nebo věc
        /// </param>
        /// <param name="poznamka">
        /// poznámka
        /// </param>
        /// <param name="ico">
        /// identifikátor klienta (IČz)
        /// </param>
        /// <param name="ucs">
        /// upřesnění čísla spisu klienta
        /// </param>
        /// <param name="rok">
        /// rok
        /// </param>
        /// <param name="mesic">
        /// měsíc
        /// </param>
        /// <param name="stream">
        /// zdroj zadaného dokumentu
        /// </param>
        /// <param name="fileName">
        /// jméno souboru pod kterým se daný soubor WFLBIN uloží
        /// </param>
        /// <returns>
        /// ID elektronického dokumentu
        /// </returns>
        [Obsolete("Použijte přetížení ... Commit s novým parametrem newTransactionBeforEle ")]
        public GString UlozObrazSestavy(
            GString ixp,
            GString tema,
            GString ixsAlv,
            GString ixsFrm,
            GString obsahText,
            GString poznamka,
            GString ico,
            GString ucs,
            GInt16 rok,
            GInt16 mesic,
            Stream stream,
            string fileName
        )
        {
            if (stream == null)
                throw new GArgumentNullException(23402512, "stream");
            if (fileName == null)
                throw new GArgumentNullException(23402513, "fileName");

            try
            {
                ReinitServerContext();
                GString result = m_oWflEle.VlozEDokument(obsahText, poznamka, fileName, stream);

                ReinitServerContext();
                // Same order as the basic overload: document, then history row, then commit.
                // Client, file detail, year and month are also stored. Department is stored as
                // null.
                NovaEvidovanaSestava(ixp, tema, ixsAlv, ixsFrm, obsahText, poznamka, GString.Null, ico, ucs, rok, mesic, result, false);
                Database.Commit();

                return result;
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(23402514, 23421212, ex);
            }
            finally
            {
                CondDbDisconnect();
            }
        }

        /// <summary>
        /// uloží zadaný objekt jako obraz zvolené sestavy
        /// </summary>
        /// <param name="ixp">
        /// ID podnikové jednotky
        /// </param>
        /// <param name="tema">
        /// identifikátor šablony evidovaného tisku
        /// </param>
        /// <param name="ixsAlv">
        /// identifikátor sestavy v ALV
        /// </param>
        /// <param name="ixsFrm">
        /// identifikátor sestavy ve FRM
        /// </param>
        /// <param name="obsahText">
        /// životní případ nebo věc
        /// </param>
        /// <param name="poznamka">
        /// poznámka
        /// </param>
        /// <param name="ixsPoz">
        /// Vzniklý v oddělení
        /// </param>
        /// <param name="ico">
        /// identifikátor klienta (IČz)
        /// </param>
        /// <param name="ucs">
        /// upřesnění čísla spisu klienta
        /// </param>
        /// <param name="rok">
        /// rok
        /// </param>
        /// <param name="mesic">
        /// měsíc
        /// </param>
        /// <param name="stream">
        /// zdroj zadaného dokumentu
        /// </param>
        /// <param name="fileName">
        /// jméno souboru pod kterým se daný soubor WFLBIN uloží
        /// </param>
        /// <param name="newTransactionBeforEle">
        /// příznak pro otevření nové transakce před vložením dokumentu
        /// </param>
        /// <param name="endTransaction">
        /// příznak pro potvrzení a ukončení transakce
        /// </param>
        /// <returns>
        /// ID elektronického dokumentu
        /// </returns>
        public GString UlozObrazSestavyCommit(
            GString ixp,
            GString tema,
            GString ixsAlv,
            GString ixsFrm,
            GString obsahText,
            GString poznamka,
            GString ixsPoz,
            GString ico,
            GString ucs,
            GInt16 rok,
            GInt16 mesic,
            Stream stream,
            string fileName,
            bool newTransactionBeforEle,
            bool endTransaction
        )
        {
            if (stream == null)
                throw new GArgumentNullException(21900760, "stream");
            if (fileName == null)
                throw new GArgumentNullException(21900761, "fileName");


            try
            {

                // With newTransactionBeforEle false, the document insert runs in the caller's
                // current context, so it can join work the caller has already started.
                if (newTransactionBeforEle)
                    ReinitServerContext();

                GString result = m_oWflEle.VlozEDokument(obsahText, poznamka, fileName, stream);

                ReinitServerContext();
                NovaEvidovanaSestava(ixp, tema, ixsAlv, ixsFrm, obsahText, poznamka, ixsPoz, ico, ucs, rok, mesic, result, false);
                // With endTransaction false, nothing is committed and the connection stays open.
                // The caller must commit or roll back, and then disconnect.
                if (endTransaction)
                    Database.Commit();

                return result;
            }
            catch (Exception ex)
            {                
                // A rollback still happens on failure even when endTransaction is false, so the
                // caller's earlier uncommitted work in the same transaction is affected as well.
                Database.Rollback();
                throw new GWflServerException(21900759, 23421212, ex);
            }
            finally
            {
                // The connection is closed only together with the commit. When endTransaction is
                // false, the caller keeps it open.
                if (endTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// uloží zadaný objekt jako obraz zvolené sestavy
        /// </summary>
        /// <param name="ixp">
        /// ID podnikové jednotky
        /// </param>
        /// <param name="tema">
        /// identifikátor šablony evidovaného tisku
        /// </param>
        /// <param name="ixsAlv">
        /// identifikátor sestavy v ALV
        /// </param>
        /// <param name="ixsFrm">
        /// identifikátor sestavy ve FRM
        /// </param>
        /// <param name="obsahText">
        /// životní případ nebo věc
        /// </param>
        /// <param name="poznamka">
        /// poznámka
        /// </param>
        /// <param name="ixsPoz">
        /// Vzniklý v oddělení
        /// </param>
        /// <param name="ico">
        /// identifikátor klienta (IČz)
        /// </param>
        /// <param name="ucs">
        /// upřesnění čísla spisu klienta
        /// </param>
        /// <param name="rok">
        /// rok
        /// </param>
        /// <param name="mesic">
        /// měsíc
        /// </param>
        /// <param name="stream">
        /// zdroj zadaného dokumentu
        /// </param>
        /// <param name="fileName">
        /// jméno souboru pod kterým se daný soubor WFLBIN uloží
        /// </param>
        /// <returns>
        /// ID elektronického dokumentu
        /// </returns>
        public GString UlozObrazSestavy(
            GString ixp,
            GString tema,
            GString ixsAlv,
            GString ixsFrm,
            GString obsahText,
            GString poznamka,
            GString ixsPoz,
            GString ico,
            GString ucs,
            GInt16 rok,
            GInt16 mesic,
            Stream stream,
            string fileName
        )
        {
            if (stream == null)
                throw new GArgumentNullException(23402041, "stream");
            if (fileName == null)
                throw new GArgumentNullException(23402042, "fileName");

            try
            {
                ReinitServerContext();
                GString result = m_oWflEle.VlozEDokument(obsahText, poznamka, fileName, stream);

                ReinitServerContext();
                // Same as the overload above, but the department (ixsPoz) is also written to the
                // history row.
                NovaEvidovanaSestava(ixp, tema, ixsAlv, ixsFrm, obsahText, poznamka, ixsPoz, ico, ucs, rok, mesic, result, false);
                Database.Commit();

                return result;
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(23402530, 23421212, ex);
            }
            finally
            {
                CondDbDisconnect();
            }
        }

        /// <summary>
        /// uloží zadaný objekt jako obraz zvolené sestavy s jeho podpisem
        /// </summary>
        /// <param name="ixp">
        /// ID podnikové jednotky
        /// </param>
        /// <param name="tema">
        /// identifikátor šablony evidovaného tisku
        /// </param>
        /// <param name="ixsAlv">
        /// identifikátor sestavy v ALV
        /// </param>
        /// <param name="ixsFrm">
        /// identifikátor sestavy ve FRM
        /// </param>
        /// <param name="obsahText">
        /// životní případ nebo věc
        /// </param>
        /// <param name="poznamka">
        /// poznámka
        /// </param>
        /// <param name="stream">
        /// zdroj zadaného dokumentu
        /// </param>
        /// <param name="fileName">
        /// jméno souboru pod kterým se daný soubor WFLBIN uloží
        /// </param>
        /// <param name="streamPodpis">
        /// zdroj zadaného podpisu
        /// </param>
        /// <param name="fileNamePodpis">
        /// jméno souboru pod kterým se daný soubor WFLBIN uloží
        /// </param>
        /// <param name="ixbPodpisu">
        /// ID elektronického dokumentu s podpisem
        /// </param>
        /// <returns>
        /// ID elektronického dokumentu
        /// </returns>
        public GString UlozObrazSestavySPodpisem(
            GString ixp,
            GString tema,
            GString ixsAlv,
            GString ixsFrm,
            GString obsahText,
            GString poznamka,
            Stream stream,
            string fileName,
            Stream streamPodpis,
            string fileNamePodpis,
            out string ixbPodpisu
        )
        {
            if (stream == null)
                throw new GArgumentNullException(23402021, "stream");
            if (fileName == null)
                throw new GArgumentNullException(23402022, "fileName");
            if (streamPodpis == null)
                throw new GArgumentNullException(23402023, "streamPodpis");
            if (fileNamePodpis == null)
                throw new GArgumentNullException(23402024, "fileNamePodpis");

            try
            {
                ReinitServerContext();
                // This starting value is always replaced by the out argument of the next call.
                GString ixsedeva = new GString(12, true);

                // The main document must be stored before the signature, because its ID and
                // ixsedeva are both needed to link the two.
                GString result = m_oWflEle.VlozEDokument(obsahText, poznamka, fileName, stream, out ixsedeva);
                // The signature is stored as a separate electronic document with the same subject
                // text and note as the main one.
                GString ixbPodpisuGs = m_oWflEle.VlozEDokument(obsahText, poznamka, fileNamePodpis, streamPodpis);
                // The link is made before the history row is written. Both belong to the same
                // transaction and are committed together.
                m_oWflEle.VytvorVazbuMeziDokmentemAPodpisem(result, ixsedeva, ixbPodpisuGs, true);
                // The out value is set only on success. If an exception is thrown, the caller gets
                // no signature ID.
                ixbPodpisu = ixbPodpisuGs.ToString();

                ReinitServerContext();
                // Only the main document's ID goes into the history row. The signature can be
                // reached only through the link.
                NovaEvidovanaSestava(ixp, tema, ixsAlv, ixsFrm, obsahText, poznamka, GString.Null, GString.Null, GString.Null, GInt16.Null, GInt16.Null, result, false);
                Database.Commit();

                return result;
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(23402025, 23421315, ex);
            }
            finally
            {
                CondDbDisconnect();
            }
        }

        /// <summary>
        /// uloží zadaný objekt jako obraz zvolené sestavy s jeho podpisem
        /// </summary>
        /// <param name="ixp">
        /// ID podnikové jednotky
        /// </param>
        /// <param name="tema">
        /// identifikátor šablony evidovaného tisku
        /// </param>
        /// <param name="ixsAlv">
        /// identifikátor sestavy v ALV
        /// </param>
        /// <param name="ixsFrm">
        /// identifikátor sestavy ve FRM
        /// </param>
        /// <param name="obsahText">
        /// životní případ nebo věc
        /// </param>
        /// <param name="poznamka">
        /// poznámka
        /// </param>
        /// <param name="ico">
        /// identifikátor klienta (IČz)
        /// </param>
        /// <param name="ucs">
        /// upřesnění čísla spisu klienta
        /// </param>
        /// <param name="rok">
        /// rok
        /// </param>
        /// <param name="mesic">
        /// měsíc
        /// </param>
        /// <param name="stream">
        /// zdroj zadaného dokumentu
        /// </param>
        /// <param name="fileName">
        /// jméno souboru pod kterým se daný soubor WFLBIN uloží
        /// </param>
        /// <param name="streamPodpis">
        /// zdroj zadaného podpisu
        /// </param>
        /// <param name="fileNamePodpis">
        /// jméno souboru pod kterým se daný soubor WFLBIN uloží
        /// </param>
        /// <param name="ixbPodpisu">
        /// ID elektronického dokumentu s podpisem
        /// </param>
        /// <returns>
        /// ID elektronického dokumentu
        /// </returns>
        public GString UlozObrazSestavySPodpisem(
            GString ixp,
            GString tema,
            GString ixsAlv,
            GString ixsFrm,
            GString obsahText,
            GString poznamka,
            GString ico,
            GString ucs,
            GInt16 rok,
            GInt16 mesic,
            Stream stream,
            string fileName,
            Stream streamPodpis,
            string fileNamePodpis,
            out string ixbPodpisu
        )
        {
            if (stream == null)
                throw new GArgumentNullException(23402523, "stream");
            if (fileName == null)
                throw new GArgumentNullException(23402520, "fileName");
            if (streamPodpis == null)
                throw new GArgumentNullException(23402525, "streamPodpis");
            if (fileNamePodpis == null)
                throw new GArgumentNullException(23402526, "fileNamePodpis");

            try
            {
                ReinitServerContext();
                GString ixsedeva = new GString(12, true);

                GString result = m_oWflEle.VlozEDokument(obsahText, poznamka, fileName, stream, out ixsedeva);
                GString ixbPodpisuGs = m_oWflEle.VlozEDokument(obsahText, poznamka, fileNamePodpis, streamPodpis);
                m_oWflEle.VytvorVazbuMeziDokmentemAPodpisem(result, ixsedeva, ixbPodpisuGs, true);
                ixbPodpisu = ixbPodpisuGs.ToString();

                ReinitServerContext();
                // Same as the overload above, but client, file detail, year and month are also
                // stored.
                NovaEvidovanaSestava(ixp, tema, ixsAlv, ixsFrm, obsahText, poznamka, GString.Null, ico, ucs, rok, mesic, result, false);
                Database.Commit();

                return result;
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(23402527, 23421315, ex);
            }
            finally
            {
                CondDbDisconnect();
            }
        }

        /// <summary>
        /// uloží zadaný objekt jako obraz zvolené sestavy s jeho podpisem
        /// </summary>
        /// <param name="ixp">
        /// ID podnikové jednotky
        /// </param>
        /// <param name="tema">
        /// identifikátor šablony evidovaného tisku
        /// </param>
        /// <param name="ixsAlv">
        /// identifikátor sestavy v ALV
        /// </param>
        /// <param name="ixsFrm">
        /// identifikátor sestavy ve FRM
        /// </param>
        /// <param name="obsahText">
        /// životní případ nebo věc
        /// </param>
        /// <param name="poznamka">
        /// poznámka
        /// </param>
        /// <param name="ixsPoz">
        /// Vzniklý v oddělení
        /// </param>
        /// <param name="ico">
        /// identifikátor klienta (IČz)
        /// </param>
        /// <param name="ucs">
        /// upřesnění čísla spisu klienta
        /// </param>
        /// <param name="rok">
        /// rok
        /// </param>
        /// <param name="mesic">
        /// měsíc
        /// </param>
        /// <param name="stream">
        /// zdroj zadaného dokumentu
        /// </param>
        /// <param name="fileName">
        /// jméno souboru pod kterým se daný soubor WFLBIN uloží
        /// </param>
        /// <param name="streamPodpis">
        /// zdroj zadaného podpisu
        /// </param>
        /// <param name="fileNamePodpis">
        /// jméno souboru pod kterým se daný soubor WFLBIN uloží
        /// </param>
        /// <param name="ixbPodpisu">
        /// ID elektronického dokumentu s podpisem
        /// </param>
        /// <returns>
        /// ID elektronického dokumentu
        /// </returns>
        public GString UlozObrazSestavySPodpisem(
            GString ixp,
            GString tema,
            GString ixsAlv,
            GString ixsFrm,
            GString obsahText,
            GString poznamka,
            GString ixsPoz,
            GString ico,
            GString ucs,
            GInt16 rok,
            GInt16 mesic,
            Stream stream,
            string fileName,
            Stream streamPodpis,
            string fileNamePodpis,
            out string ixbPodpisu
        )
        {
            if (stream == null)
                throw new GArgumentNullException(23402044, "stream");
            if (fileName == null)
                throw new GArgumentNullException(23402045, "fileName");
            if (streamPodpis == null)
                throw new GArgumentNullException(23402046, "streamPodpis");
            if (fileNamePodpis == null)
                throw new GArgumentNullException(23402047, "fileNamePodpis");

            try
            {
                ReinitServerContext();
                GString ixsedeva = new GString(12, true);

                GString result = m_oWflEle.VlozEDokument(obsahText, poznamka, fileName, stream, out ixsedeva);
                GString ixbPodpisuGs = m_oWflEle.VlozEDokument(obsahText, poznamka, fileNamePodpis, streamPodpis);
                m_oWflEle.VytvorVazbuMeziDokmentemAPodpisem(result, ixsedeva, ixbPodpisuGs, true);
                ixbPodpisu = ixbPodpisuGs.ToString();

                ReinitServerContext();
                // Same as the overload above, but the department (ixsPoz) is also stored.
                NovaEvidovanaSestava(ixp, tema, ixsAlv, ixsFrm, obsahText, poznamka, ixsPoz, ico, ucs, rok, mesic, result, false);
                Database.Commit();

                return result;
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(23402048, 23421315, ex);
            }
            finally
            {
                CondDbDisconnect();
            }
        }

        /// <summary>
        /// Vytvoří nový záznam v tabulce wflhlst
        /// </summary>
        /// <param name="ixp">
        /// ID podnikové jednotky
        /// </param>
        /// <param name="tema">
        /// identifikátor šablony evidovaného tisku
        /// </param>
        /// <param name="ixsAlv">
        /// identifikátor sestavy v ALV
        /// </param>
        /// <param name="ixsFrm">
        /// identifikátor sestavy ve FRM
        /// </param>
        /// <param name="obsahText">
        /// životní případ nebo věc
        /// </param>
        /// <param name="poznamka">
        /// poznámka
        /// </param>
        /// <param name="ixb">
        /// interní identifikátor elektronického dokumentu o SESTAVĚ
        /// </param>
        /// <param name="stream">
        /// vstupní stream z kterého se dělá nová evidovaná sestava
        /// </param>
        /// <param name="newTransaction">
        /// příznak určující zda se bude provádět akce v nové transakci
        /// </param>
        [Obsolete]
        public void NovaEvidovanaSestava(
            GString ixp,
            GString tema,
            GString ixsAlv,
            GString ixsFrm,
            GString obsahText,
            GString poznamka,
            GString ixb,
            Stream stream,
            bool newTransaction
        )
        {
            // The stream argument is ignored. Only the already stored document ID ixb is recorded.
            this.NovaEvidovanaSestava(ixp, tema, ixsAlv, ixsFrm, obsahText, poznamka, GString.Null, GString.Null, GString.Null, GInt16.Null, GInt16.Null, ixb, newTransaction);
        }

        /// <summary>
        /// Vytvoří nový záznam v tabulce wflhlst
        /// </summary>
        /// <param name="ixp">
        /// ID podnikové jednotky
        /// </param>
        /// <param name="tema">
        /// identifikátor šablony evidovaného tisku
        /// </param>
        /// <param name="ixsAlv">
        /// identifikátor sestavy v ALV
        /// </param>
        /// <param name="ixsFrm">
        /// identifikátor sestavy ve FRM
        /// </param>
        /// <param name="obsahText">
        /// životní případ nebo věc
        /// </param>
        /// <param name="poznamka">
        /// poznámka
        /// </param>
        /// <param name="ixb">
        /// interní identifikátor elektronického dokumentu o SESTAVĚ
        /// </param>
        /// <param name="ico">
        /// identifikátor klienta (IČz)
        /// </param>
        /// <param name="ucs">
        /// upřesnění čísla spisu klienta
        /// </param>
        /// <param name="rok">
        /// rok
        /// </param>
        /// <param name="mesic">
        /// měsíc
        /// </param>
        /// <param name="newTransaction">
        /// příznak určující zda se bude provádět akce v nové transakci
        /// </param>
        [Obsolete]
        public void NovaEvidovanaSestava(
            GString ixp,
            GString tema,
            GString ixsAlv,
            GString ixsFrm,
            GString obsahText,
            GString poznamka,
            GString ixb,
            GString ico,
            GString ucs,
            GInt16 rok,
            GInt16 mesic,
            Stream stream,
            bool newTransaction
        )
        {
            // The stream argument is ignored. The department is stored as null.
            this.NovaEvidovanaSestava(ixp, tema, ixsAlv, ixsFrm, obsahText, poznamka,  GString.Null, ico, ucs, rok, mesic, ixb, newTransaction);
        }

        /// <summary>
        /// Vytvoří nový záznam v tabulce wflhlst
        /// </summary>
        /// <param name="ixp">
        /// ID podnikové jednotky
        /// </param>
        /// <param name="tema">
        /// identifikátor šablony evidovaného tisku
        /// </param>
        /// <param name="ixsAlv">
        /// identifikátor sestavy v ALV
        /// </param>
        /// <param name="ixsFrm">
        /// identifikátor sestavy ve FRM
        /// </param>
        /// <param name="obsahText">
        /// životní případ nebo věc
        /// </param>
        /// <param name="poznamka">
        /// poznámka
        /// </param>
        /// <param name="ixsPoz">
        /// Vzniklý v oddělení
        /// </param>
        /// <param name="ixb">
        /// interní identifikátor elektronického dokumentu o SESTAVĚ
        /// </param>
        /// <param name="ico">
        /// identifikátor klienta (IČz)
        /// </param>
        /// <param name="ucs">
        /// upřesnění čísla spisu klienta
        /// </param>
        /// <param name="rok">
        /// rok
        /// </param>
        /// <param name="mesic">
        /// měsíc
        /// </param>
        /// <param name="newTransaction">
        /// příznak určující zda se bude provádět akce v nové transakci
        /// </param>
        public void NovaEvidovanaSestava(
            GString ixp,
            GString tema,
            GString ixsAlv,
            GString ixsFrm,
            GString obsahText,
            GString poznamka,
            GString ixsPoz,
            GString ico,
            GString ucs,
            GInt16 rok,
            GInt16 mesic,
            GString ixb,
            bool newTransaction
        )
        {
            // These checks reject only null references. A GString holding a null value passes
            // them. ixsPoz, ico, ucs, rok and mesic are not checked, so null values can be stored
            // for them.
            if (ixp == null)
                throw new GArgumentNullException(23402049, "ixp");
            if (tema == null)
                throw new GArgumentNullException(23402050, "tema");
            if (ixsAlv == null)
                throw new GArgumentNullException(23402051, "ixsAlv");
            if (ixsFrm == null)
                throw new GArgumentNullException(23402052, "ixsFrm");
            if (obsahText == null)
                throw new GArgumentNullException(23402053, "obsahText");
            if (poznamka == null)
                throw new GArgumentNullException(23402054, "poznamka");
            if (ixb == null)
                throw new GArgumentNullException(23402055, "ixb");

            // A null or empty ixp is replaced with a fixed placeholder value, so the column is
            // never left empty.
            if (ixp.IsNullOrEmpty)
                ixp = new GString("0000P000000N");


            try
            {
                if (newTransaction)
                    ReinitServerContext();

                GInsertUpdateBuilder oBuilder = new GInsertUpdateBuilder();
                oBuilder.Add("ixp", ixp);
                oBuilder.Add("tema", tema);
                oBuilder.Add("ixs_alv", ixsAlv);
                oBuilder.Add("ixs_frm", ixsFrm);
                oBuilder.Add("obsah_text", obsahText);
                oBuilder.Add("ixb", ixb);
                oBuilder.Add("ico", ico);
                oBuilder.Add("ucs", ucs);
                oBuilder.Add("rok", rok);
                oBuilder.Add("mesic", mesic);
                oBuilder.Add("poznamka", poznamka);
                // The change time comes from the database clock, not from the application server
                // clock.
                oBuilder.AddDirect("dat_zmena", Database.DBConst.Sysdate);
                // The author of the change is always the current session user. Callers cannot set
                // it.
                oBuilder.Add("zmenu_prov", SessionInfo.IxsZmp);
                oBuilder.Add("ixs_poz", ixsPoz);

                Database.SQL.Execute("INSERT INTO vas.wflhlst " + oBuilder.Insert + " VALUES " + oBuilder.Values, oBuilder.InParams);
           
                // Commits only when this call owns the transaction. Otherwise the row stays
                // uncommitted until the caller commits.
                if (newTransaction)
                    Database.Commit();
            }
            catch (Exception ex)
            {
                // The rollback happens on failure even when newTransaction is false, so it also
                // discards the caller's uncommitted work.
                Database.Rollback();
                throw new GWflServerException(23402040, 23421213, ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// načte požadovaný obraz elektronického dokumentu sestavy
        /// </summary>
        /// <param name="ixb">
        /// interní identifikátor dokumentu
        /// </param>
        /// <param name="verze">
        /// číslo požadované verze dokumentu pro načtení
        /// </param>
        /// <param name="fileName">
        /// jméno obrazu elektronického dokumentu
        /// </param>
        /// <returns>
        /// vrací stream požadovaného obrazu el.dokumentu
        /// </returns>
        public Stream OtevriObrazSestavy(
            GString ixb,
            GInt32 verze,
            out GString fileName
        )
        {
            // No validation is done here. ixb, verze and fileName are handled as the shared
            // document helper defines.
            return m_oWflEle.OtevriEDokument(ixb, verze, out fileName);
        }

        /// <summary>
        /// vrátí dataset verzí jednoho elektronického dokumentu
        /// </summary>
        /// <param name="ixb">
        /// interní identifikátor dokumentu
        /// </param>
        /// <returns>
        /// dataset seznamu verzí elektronického dokumentu
        /// </returns>
        public GFileIXBGorDatasetDataSet SeznamVerziElObrazuSestavy(GString ixb)
        {
            // The version list comes directly from the document helper, without any check against
            // wflhlst.
            return m_oWflEle.SeznamVerziElektronickehoDokumentu(ixb, GELEConst.GetIXBSetEnum.AllVersion);
        } 

        #endregion

        #endregion        
    }
}
