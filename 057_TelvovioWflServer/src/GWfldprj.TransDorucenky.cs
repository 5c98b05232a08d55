/*
 * Server-side transactional operations of GWfldprj over shipment rows in vas.wfldprj and the
 * session's rows in vas.ssltpro. They count shipments, list shipment keys (ixp, lic and por_cislo
 * joined into one sxs string), hand shipments over through stored procedures, link a shipment to
 * its e-mail and store the delivery receipt document. Methods with a newTransaction flag open
 * their own context with ReinitServerContext, commit on success where they write, and call
 * CondDbDisconnect in finally. Several methods call same-named methods without the Trans_ prefix,
 * so the pieces here are chained through those calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Data;
using nsoftware;
using nsoftware.SecureBlackbox;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using Telvovio.Esu.Interface;
using Telvovio.General;
using Telvovio.Documents;

namespace Telvovio.Wfl.Server
{

   ///<summary>
   /// Tabulka pro zasilky s projednavanim v aplikaci workflow a priznakem prace (na stroji, v prac. doruce. pomuc. un.)  Server
   ///</summary>
   public partial class GWfldprj : GWflCommon, ELDENIAServerGenerator482, IGWfldprj
   {
      #region Transakcni metody z modelu dat
      
      #region PocetDorucenekZasilek
      [GTransactionException(23401238, 23421063, typeof(GException))]
      private int Trans_PocetDorucenekZasilek(KriteriumPoctuDorucenekEnum kriterium, GString hodnota2, bool pouzeDorucenky)
      {
         GString Hodnota = new GString((string)hodnota2, true);

         // The statement ends in WHERE on purpose: the builder always holds at least the priz_obal
         // condition added below, so WhereQM never leaves the clause empty.
         string strSql = "SELECT Count(*) FROM vas.wfldprj wfldprj WHERE ";
         GWhereBuilder filterBuilder = new GWhereBuilder();

         // A kriterium value not listed here adds no search condition, and the count then covers
         // every row that passes the priz_obal and priz_doruc filters.
         switch (kriterium)
         {
            case KriteriumPoctuDorucenekEnum.Cj:
               // The value is passed through MakeCs and gets a trailing %, so this is a prefix
               // match on either column; for a search value X the pattern is MakeCs(X) followed by
               // %.
               GString h = MakeCs(Hodnota) + (GString)"%";
               GWhere where = new GWhere("wfldprj.cs_cj like ? OR wfldprj.cs_spis_zn like ?", h, h);
               filterBuilder.Add(where);
               break;
            case KriteriumPoctuDorucenekEnum.IdDorucenky:
               // IdDorucenky compares id_dorucenky for equality, while id_dorucenky2 compares the
               // pod_cislo column.
               filterBuilder.Add("id_dorucenky", OperatorEnum.Equals, Hodnota);
               break;
            case KriteriumPoctuDorucenekEnum.id_dorucenky2:
               filterBuilder.Add("pod_cislo", OperatorEnum.Equals, Hodnota);
               break;
            case KriteriumPoctuDorucenekEnum.SpZn:
               GString h2 = MakeCs(Hodnota) + (GString)"%";
               GWhere where2 = new GWhere("wfldprj.cs_spis_zn like ?", h2);
               filterBuilder.Add(where2);
               break;
         }

         // This condition is added for every kriterium, so only rows with priz_obal 0 or 10 are
         // ever counted.
         filterBuilder.Add("priz_obal IN (0,10)");

         if (pouzeDorucenky)
         {
            filterBuilder.Add("priz_doruc = 2");     //pouze doruceni doruc.listky
         }

         // WhereQM supplies the ? placeholders and WhereValues the matching values, in the same
         // order in which the conditions were added.
         return Database.SQL.SelectCount(strSql + filterBuilder.WhereQM, filterBuilder.WhereValues);
      }
      #endregion

      #region SeznamSxsDleIdDorucenky
      [GTransactionException(23900633, 23421067, typeof(GException))]
      private GString[] Trans_SeznamSxsDleIdDorucenky(GString idDorucenky)
      {
         // The second argument false is passed through to the non-prefixed call, and only the
         // composed sxs column of each row is kept.
         SeznamIdZasilekDataSet seznamSXS = SeznamIdZasilekDleIdDorucenky(idDorucenky, false);

         List<GString> sxs = new List<GString>();

         foreach (SeznamIdZasilekDataSet.SeznamIdZasilekRow zasilka in seznamSXS.SeznamIdZasilek)
         {
            sxs.Add(zasilka.sxs);
         }

         return sxs.ToArray();
      }
      #endregion

      #region SeznamIdZasilekDleIdDorucenky
      [GTransactionException(23401242, 23421067, typeof(GException))]
      private SeznamIdZasilekDataSet Trans_SeznamIdZasilekDleIdDorucenky(GString idDorucenky)
      {
         // A missing identifier is rejected before any query runs, so the method never returns
         // every row with an unset id_dorucenky.
         if (GString.IsNotSet(idDorucenky)) throw new GArgumentNullException(23401247, "idDorucenky");

         SeznamIdZasilekDataSet seznamSXS = new SeznamIdZasilekDataSet();
         // sxs is not selected; it is a DataSet column filled in by the loop below.
         Database.SQL.FillDataTable(seznamSXS.SeznamIdZasilek, "SELECT ixp,lic, por_cislo, trid_vyp, k_v, s_dor FROM vas.wfldprj WHERE id_dorucenky = ?", idDorucenky);

         foreach (SeznamIdZasilekDataSet.SeznamIdZasilekRow zasilka in seznamSXS.SeznamIdZasilek)
         {
            // The key is plain concatenation without a separator, for example ixp "A", lic "B" and
            // por_cislo 5 give "AB5".
            zasilka.sxs = zasilka.ixp + zasilka.lic + (GString)zasilka.por_cislo.ToString();
         }

         return seznamSXS;
      }
      #endregion

      #region SeznamSxsDleCj
      GString[] Trans_SeznamSxsDleCj(GString denik, GInt16 cislo, GInt16 rok)
      {
         // Same pattern as the list by id_dorucenky: fetch the full row set and keep only the sxs
         // values.
         SeznamIdZasilekDataSet seznamSXS = SeznamIdZasilekDleCj(denik, cislo, rok, false);

         ArrayList sxs = new ArrayList();

         foreach (SeznamIdZasilekDataSet.SeznamIdZasilekRow zasilka in seznamSXS.SeznamIdZasilek)
         {
            sxs.Add(zasilka.sxs);
         }

         // ToArray(typeof(GString)) builds a typed array from the untyped ArrayList, so every
         // element must be a GString.
         return (GString[])sxs.ToArray(typeof(GString));
      }
      #endregion

      #region SeznamIdZasilekDleCj
      [GTransactionException(23401246, 23421068, typeof(GException))]
      SeznamIdZasilekDataSet Trans_SeznamIdZasilekDleCj(GString denik, GInt16 cislo, GInt16 rok)
      {
         // All three parts of the reference are required, because an unset part would make the
         // LIKE pattern below meaningless.
         if (GString.IsNotSet(denik)) throw new GArgumentNullException(23401243, "denik");
         if (GInt16.IsNotSet(cislo)) throw new GArgumentNullException(23401244, "cislo");
         if (GInt16.IsNotSet(rok)) throw new GArgumentNullException(23401245, "rok");

         SeznamIdZasilekDataSet seznamSXS = new SeznamIdZasilekDataSet();

         // The pattern has no trailing %, so cj must start with the trimmed denik, contain cislo
         // and end with rok; for denik "X ", cislo 12 and rok 3 the pattern is "X%12%3".
         GString cjLike = denik.BaseValueTrimmed + "%" + cislo + "%" + rok;

         Database.SQL.FillDataTable(seznamSXS.SeznamIdZasilek,
            "SELECT ixp,lic,por_cislo,trid_vyp,k_v FROM vas.wfldprj WHERE cj LIKE ?",
            cjLike);

         foreach (SeznamIdZasilekDataSet.SeznamIdZasilekRow zasilka in seznamSXS.SeznamIdZasilek)
         {
            zasilka.sxs = zasilka.ixp + zasilka.lic + (GString)zasilka.por_cislo.ToString();
         }

         return seznamSXS;
      }
      #endregion

      //Trans_MaximalniTridVyp
      [GTransactionException(23401250, 23421071, typeof(GException))]
      private GInt32 Trans_MaximalniTridVyp()
      {
         // SelectImmediate writes the single result into the passed GInt32 instance, which is then
         // returned.
         GInt32 maxTridVyp = new GInt32();
         Database.SQL.SelectImmediate("SELECT MAX(trid_vyp) FROM vas.wfldprj",
            new IGDbType[0], maxTridVyp);

         return maxTridVyp;
      }

      //Trans_Commit_HromadnePredaniPrevzetiZasilekVSsltpro
      [GTransactionException(23900161, 23920002, typeof(GException))]
      private void Trans_Commit_HromadnePredaniPrevzetiZasilekVSsltpro(GString[] _sxsArr, GString ixsSuAkt, GString ixsFunAkt, GString ixsSuNew, GString ixsFunNew, GString ixsRef, bool zastup, bool predaniNotPrevzeti)
      {
         // A null or empty list is rejected before any row is marked.
         if (_sxsArr == null || _sxsArr.Length == 0) throw new GArgumentNullException(23900160);

         // The listed shipments are first marked in the working table by UpdateVyberRadku, and the
         // bulk handover that follows then acts on those marked rows.
         UpdateVyberRadku(_sxsArr, TableOperationEnum.LogAkce, "sxs", false);
         HromadnePredaniPrevzetiZasilekVSsltpro(ixsSuAkt, ixsFunAkt, ixsSuNew, ixsFunNew, ixsRef, zastup, predaniNotPrevzeti, false);
      }

      //Trans_Commit_HromadnePredaniPrevzetiZasilekVSsltpro
      [GTransactionException(23401331, 23421099, typeof(GException))]
      private void Trans_Commit_HromadnePredaniPrevzetiZasilekVSsltpro(GString ixsSuAkt, GString ixsFunAkt, GString ixsSuNew, GString ixsFunNew, GString ixsRef, bool zastup, bool predaniNotPrevzeti)
      {
         // The stored procedure gets the session's log number and the transaction mode from
         // ComMode(false); the two booleans are sent as 1 or 0.
         gspg_pre_obal_02 gspgHPaPZSSLTP = new gspg_pre_obal_02(Database);
         gspgHPaPZSSLTP.SetInParams(SessionInfo.LogPorCislo, ComMode(false), ixsSuAkt, ixsFunAkt, ixsSuNew, ixsFunNew, ixsRef, zastup ? (GInt16)1 : (GInt16)0, predaniNotPrevzeti ? (GInt16)1 : (GInt16)0);
         gspgHPaPZSSLTP.Execute();
      }

      #region PredaniPrevzetiZasilkyVSsltpro
      /// <summary>
      /// Predani/prevzeti zasilky ve stromove db sltpro
      /// </summary>
      /// <param name="sxs">SXS</param>
      /// <param name="ixsSuAkt">Org. jednotka</param>
      /// <param name="ixsFunAkt">Funkce</param>
      /// <param name="ixsRef">Referent</param>
      /// <param name="stranka">Vratim cislo stranky v tisku</param>
      /// <param name="poradi">Vratim poradove cislo v tisku</param>
      public void PredaniPrevzetiZasilkyVSsltpro(GSxs sxs, GString ixsSuAkt, GString ixsFunAkt, GString ixsSuNew, GString ixsFunNew, GString ixsRef, bool zastup, bool predaniNotPrevzeti, out GInt32 stranka, out GInt32 poradi)
      {
         // Delegates to the overload with an extra trailing true.
         PredaniPrevzetiZasilkyVSsltpro(sxs, ixsSuAkt, ixsFunAkt, ixsSuNew, ixsFunNew, ixsRef, zastup, predaniNotPrevzeti, out stranka, out poradi, true);
      }

      //Trans_Commit_PredaniPrevzetiZasilkyVSsltpro
      [GTransactionException(23401480, 23421099, typeof(GException))]
      private void Trans_Commit_PredaniPrevzetiZasilkyVSsltpro(GSxs sxs, GString ixsSuAkt, GString ixsFunAkt, GString ixsSuNew, GString ixsFunNew, GString ixsRef, bool zastup, bool predaniNotPrevzeti, out GInt32 stranka, out GInt32 poradi)
      {
         // Both out values start empty and stay so unless the shipment is written to the posting
         // sheet below.
         stranka = new GInt32();
         poradi = new GInt32();
         // Marks the session's working row for this one shipment, so the bulk handover can then
         // act on it as a selection of one.
         Database.SQL.Execute("UPDATE vas.ssltpro "
                            + " SET m_vyber = 1 "
                            + " WHERE log_por_cislo = ? "
                            + " AND ixp = ? AND lic = ? AND por_cislo = ?",
            SessionInfo.LogPorCislo, sxs.Ixp, sxs.Lic, sxs.PorCislo);

         DataTable insertedRows = new DataTable();        
         // Reads back every row the session has marked, not just the one updated above, so the
         // count check also covers marks left from earlier steps.
         Database.SQL.FillDataTable(insertedRows, "SELECT ixp,lic,por_cislo,zpusob_dor,druh_zas_zach " +
                                                      " FROM vas.ssltpro " +
                                                      " WHERE m_vyber=1 " +
                                                      " AND log_por_cislo = ?", SessionInfo.LogPorCislo);
         // Exactly one marked row is required: no row means the shipment is not in the session's
         // working table, and more than one means other rows were still marked, so the bulk
         // handover would move more than this shipment.
         if (insertedRows.Rows.Count != 1) throw new GWflServerException(23401478, 23421161, sxs.ToString());

         HromadnePredaniPrevzetiZasilekVSsltpro(ixsSuAkt, ixsFunAkt, ixsSuNew, ixsFunNew, ixsRef, zastup, predaniNotPrevzeti, false);

         // Only when the database parameter vyp_balicky is 1, a shipment whose delivery method is
         // 0 or 10 and whose handling is not 0 or 10 is also written to the posting sheet. stranka
         // and poradi return the sheet's page and order, or keep the empty values set at the top
         // when nothing is written.
         if (Configuration.GetDatabaseParameter("vyp_balicky", (int)0) == 1)
         {
            // After the check above the table holds one row, so this loop runs once and uses the
            // same shipment that was passed in as sxs.
            foreach (DataRow row in insertedRows.Rows)
            {
               GInt16 zpusob_dor = GInt16.Parse(row["zpusob_dor"]);
               GInt16 druh_zas_zach = GInt16.Parse(row["druh_zas_zach"]);

               // For example zpusob_dor 10 with druh_zas_zach 20 is written to the sheet, while
               // zpusob_dor 10 with druh_zas_zach 10 is not.
               if ((zpusob_dor == 0 || zpusob_dor == 10) && (!(druh_zas_zach == 0 || druh_zas_zach == 10)))
               {
                  // Zaloguj do PDA
                  GInt32 stranka_vrat = 0, poradi_vrat = 0;
                  ZapisZasilkuDoPodacihoArchu(sxs, out stranka_vrat, out poradi_vrat, false);
                  stranka = stranka_vrat;
                  poradi = poradi_vrat;
               }
            }
         }
      }
      #endregion

      //Trans_Commit_NastavVazbuZasilkyNaEMail
      [GTransactionException(23401706, 23920094, typeof(GException))]
      private void Trans_Commit_NastavVazbuZasilkyNaEMail(GSxs sxs, GString licMail, GInt32 porCisloMail)
      {
         // All three inputs are required; porCisloMail must also be set, so an unset value cannot
         // end up in the link columns.
         if (sxs == null) throw new GArgumentNullException(23401707, "sxs");
         if (licMail == null || licMail.IsNullOrEmpty) throw new GArgumentNullException(23401708, "licMail");
         if (porCisloMail == null || GInt32.IsNotSet(porCisloMail)) throw new GArgumentNullException(23401709, "porCisloMail");

         // Stores which e-mail (lic_mail, por_cislo_mail) belongs to the shipment; the attachment
         // listing further down joins wfllmab through these two columns.
         Database.SQL.Execute(
                                 "UPDATE vas.wfldprj " +
                                 " SET    lic_mail = ?, " +
                                 "  por_cislo_mail = ? " +
                                 "WHERE    ixp = ? " +
                                 "AND    lic = ? " +
                                 "AND    por_cislo = ?", licMail, porCisloMail, sxs.Ixp, sxs.Lic, sxs.PorCislo);
      }
      //Trans_NactiVazbuZasilkyNaEMail
      [GTransactionException(23900639, 23920094, typeof(GException))]
      private void Trans_NactiVazbuZasilkyNaEMail(GSxs sxs, ref GString licMail, ref GInt32 porCisloMail)
      {
         // Only sxs is checked; licMail and porCisloMail serve as output holders.
         if (sxs == null) throw new GArgumentNullException(23402068, "sxs");

         string strSelect =
                  "SELECT " +
                  "lic_mail, " +
                  "por_cislo_mail " +
                  "FROM vas.wfldprj " +
                  "WHERE    ixp = ? " +
                  "AND    lic = ? " +
                  "AND    por_cislo = ?";

         // The selected values are written into the licMail and porCisloMail instances passed by
         // the caller, the same way maxTridVyp is filled above.
         Database.SQL.SelectImmediate(strSelect, new IGDbType[] { sxs.Ixp, sxs.Lic, sxs.PorCislo },
            new IGDbType[] { licMail, porCisloMail });
      }

      #region PocetZasilek
      [GTransactionException(23401905, 23421282, typeof(GException))]
      private GInt16 Trans_PocetZasilek(GString ixp, DruhZachazeniProPocty zachazeni)
      {
         // The count is always limited to one ixp, so an empty ixp is rejected rather than
         // counting every row.
         if (ixp == null || ixp.IsNullOrEmpty) throw new GArgumentNullException(23401906);
         string DK = "";
         // Each kind of handling maps to one druh_zas_zach code; a value not listed leaves DK
         // empty, and every shipment of the ixp is counted.
         switch (zachazeni)
         {
            case DruhZachazeniProPocty.Pozadovane:
               DK = " AND druh_zas_zach = 0 ";
               break;
            case DruhZachazeniProPocty.Vypraveci:
               DK = "  AND druh_zas_zach = 10 ";
               break;
            case DruhZachazeniProPocty.Dorucovaci:
               DK = "  AND druh_zas_zach = 20 ";
               break;
            case DruhZachazeniProPocty.PodatelnaProZachazeni:
               DK = "  AND druh_zas_zach = 31 ";
               break;
            case DruhZachazeniProPocty.VlastniRockade:
               DK = "  AND druh_zas_zach = 40 ";
               break;
            case DruhZachazeniProPocty.OtevrenaRockadaSIECK:
               DK = "  AND druh_zas_zach = 41 ";
               break;
         }

         // The count is turned into GInt32 and then narrowed to Int16 to build the returned
         // GInt16.
         return new GInt16((Int16)((GInt32)Database.SQL.SelectCount("SELECT"
                                                                      + "  Count(*) "
                                                                      + " FROM"
                                                                      + "  vas.wfldprj "
                                                                      + " WHERE"
                                                                      + "  ixp = ? " + DK, ixp)).Value);
      }
      #endregion

      //Trans_Commit_OpravEsuNaZasilce
      [GTransactionException(23402079, 23421325, typeof(GException))]
      private void Trans_Commit_OpravEsuNaZasilce(GString ixp, GString lic, GInt32 porCislo, GString ixsEsu)
      {
         // All four keys are required before the stored procedure runs, with ixsEsu as the new
         // value for the shipment identified by ixp, lic and porCislo.
         if (ixp == null || ixp.IsNullOrEmpty) throw new GArgumentNullException(23402080, "ixp");
         if (lic == null || lic.IsNullOrEmpty) throw new GArgumentNullException(23402081, "lic");
         if (porCislo == null || GInt32.IsNotSet(porCislo)) throw new GArgumentNullException(23402082, "porCislo");
         if (ixsEsu == null || ixsEsu.IsNullOrEmpty) throw new GArgumentNullException(23402083, "ixsEsu");
         gspg_opresu_zas_01 gspg_opere_zas_01 = new gspg_opresu_zas_01(Database);
         gspg_opere_zas_01.SetInParams(SessionInfo.LogPorCislo, ComMode(false), ixp, lic, porCislo, ixsEsu);
         gspg_opere_zas_01.Execute();
      }

      //Trans_Commit_KontrolaOdeslani
      [GTransactionException(23402519, 23421477, typeof(GException))]
      private void Trans_Commit_KontrolaOdeslani(GString ixp, bool newTransaction)
      {
         // Unlike its neighbours, this check passes the caller's newTransaction to ComMode instead
         // of a fixed false.
         if (ixp == null || ixp.IsNullOrEmpty) throw new GArgumentNullException(23402516);
         gspg_kon_odes_01 gspg_kon_odes_01 = new gspg_kon_odes_01(Database);
         gspg_kon_odes_01.SetInParams(SessionInfo.LogPorCislo, ComMode(newTransaction), ixp);
         gspg_kon_odes_01.Execute();
      }
      //Trans_Commit_KontrolaPredOdeslanimMailuDZ
      [GTransactionException(26230006, 26235003, typeof(GException))]
      private void Trans_Commit_KontrolaPredOdeslanimMailuDZ(GString ixp, GInt16 sOrig, bool pNew, bool pDel, bool pRezim)
      {
         // Only ixp is validated; sOrig is passed to the procedure as given.
         if (ixp == null || ixp.IsNullOrEmpty)
            throw new GArgumentNullException(26230008);
         gspg_kon_preodes_01 gspgPreodes = new gspg_kon_preodes_01(Database);
         // The three flags are sent to the procedure as 1 or 0, in the order pNew, pDel, pRezim.
         gspgPreodes.SetInParams(SessionInfo.LogPorCislo, ComMode(false), ixp, sOrig, pNew ? (GInt16)1 : (GInt16)0, pDel ? (GInt16)1 : (GInt16)0, pRezim ? (GInt16)1 : (GInt16)0);
         gspgPreodes.Execute();
      }

      #region UlozIxbDorucenka
      [GTransactionException(23900344, 23920002, typeof(GException))]
      private void Trans_Commit_UlozIxbDorucenka(GString aIxp, GString aLic, GInt32 aPorCislo, GString aIxbDorucenka, bool _zapisDoHistorie)
      {
         if (aIxp.IsNullOrEmpty) throw new GArgumentNullException(23100020);
         if (aLic.IsNullOrEmpty) throw new GArgumentNullException(23100021);
         // The order number must be set and must not be 0 or -1; each of these values is rejected
         // with the same error.
         if (GInt32.IsNotSet(aPorCislo) || aPorCislo == 0 || aPorCislo == (GInt32)(-1)) throw new GArgumentNullException(23100019);
         if (aIxbDorucenka.IsNullOrEmpty) throw new GArgumentNullException(23100022);

         // The receipt document is linked by writing its ixb to the shipment row identified by
         // ixp, lic and por_cislo.
         Database.SQL.Execute(
                                 "UPDATE vas.wfldprj " +
                                 " SET ixb_dorucenka = ? " +
                                 "WHERE ixp=? " +
                                 "AND lic=? " +
                                 "AND por_cislo=? ", aIxbDorucenka, aIxp, aLic, aPorCislo);

         // The history entry is optional because ZpracujDorucenkuMAS below stores the ixb with
         // false here and then writes the same history entry itself.
         if (_zapisDoHistorie)
         {
            this.ZapisDoHistorieZasilky(aIxp, aLic, aPorCislo, GResources.GetResourceText(29550251), 90, 50, false);
            //"Byl uložen ixb dorucenky"
         }
         // Pokud je zapnuto rizeni zprav, tak posli informaci o zmene ixb dorucenky.
         if (ServerContext.TestMinDbVersion(525, 1, 30, 525, 2, 1))
         {
            // The event payload is a semicolon-terminated key=value list, for example
            // ixp=A;lic=B;por_cislo=5;ixb=C;.
            string attributes = "ixp=" + aIxp + ";lic=" + aLic + ";por_cislo=" + aPorCislo + ";ixb=" + aIxbDorucenka + ";";

            // The event is raised only when TestMinDbVersion passes for the running database.
            new GSharedLogic().RaiseEvent("wfl_uda_eldoruc", attributes, false);
         }
      }
      #endregion

      #region ZpracujDorucenkuMAS
      public bool ZpracujDorucenkuMAS(
          GString ixp_dor
          , GString ixb_dor
          , GString lic_dor
          , GInt32 por_cis_dor
          , string dorucenkaFileFullName
          , bool newTransaction
          , out string errMsg
          )
      {
         GString ixbDorucenky;
         // Same processing, with the resulting ixb thrown away.
         return ZpracujDorucenkuMAS(ixp_dor, ixb_dor, lic_dor, por_cis_dor, dorucenkaFileFullName, newTransaction, out errMsg, out ixbDorucenky);
      }

      public bool ZpracujDorucenkuMAS(
         GString ixp_dor
       , GString ixb_dor
       , GString lic_dor
       , GInt32 por_cis_dor
       , string dorucenkaFileFullName
       , bool newTransaction
       , out string errMsg
       , out GString ixbDorucenky)
      {
         bool retVal = true;
         errMsg = String.Empty;
         string dorucenkyFileName = System.IO.Path.GetFileName(dorucenkaFileFullName);
         // Pre-set so that the caller gets the input ixb back when processing fails, since the
         // final value is assigned only after success.
         ixbDorucenky = ixb_dor;

         Log.Debug("[ZpracujDorucenkuMAS] !!! DORUCENKA !!! - ZpracujDorucenkuMAS");
         Log.Debug("ixb_dor: {0}", ixb_dor);
         try
         {
            // With newTransaction the method opens its own context here and later commits and
            // disconnects itself; without it, the caller's transaction is used and nothing is
            // committed here.
            if (newTransaction)
            {
               ReinitServerContext();
            }

            //Vytvoreni noveho ixp_dor a ulozeni dorucenky                  
            if (ixb_dor.IsNullOrEmpty || ixb_dor == (GString)"0000AWX00012" || ixb_dor == (GString)"0000AWX00007")
            {
               Log.Debug("[ZpracujDorucenkuMAS] Vlozim dorucenku do ELE a dostanu nove IXB");
               using (MemoryStream dorStream = GIOSupport.FileToStream(dorucenkaFileFullName))
               {
                  GString hcs = string.Empty;
                  GWflEle ele = new GWflEle();
                  GString ixbDor, nazevDok;
                  // The file is stored as a new document without a link to other records, and the
                  // new ixb is taken from the return value.
                  ixbDor = ele.VlozEDokumentBezNastaveniVazby(hcs, hcs, GString.Null, dorucenkyFileName, dorStream, GString.Null, out nazevDok, false);
                  ele.OznacZeJeDokumentVlozenMASem(ixbDor, nazevDok, false);
                  ixb_dor = ixbDor;
                  Log.Debug("Nove IXB: {0}", ixb_dor.BaseValueTrimmed);
               }

               Log.Debug("[ZpracujDorucenkuMAS] Volam update WFLDPRJ - zacatek");
               // The new ixb is written to the shipment row with history off, because the history
               // entry is written once after both branches.
               UlozIxbDorucenka(ixp_dor, lic_dor, por_cis_dor, ixb_dor, false, false);
               Log.Debug("[ZpracujDorucenkuMAS] Volam update WFLDPRJ - konec");
            }
            else // Pokud uz ixb_dor existuje, tak se vlozi jako nova verze
            {
               Log.Debug("[ZpracujDorucenkuMAS] Vlozim dorucenku do ELE jako novou verzi existujiciho IXB");
               using (MemoryStream dorucenkaStream = GIOSupport.FileToStream(dorucenkaFileFullName))
               {
                  GString hcs = string.Empty;
                  GInt32 ixv = GInt32.Null;
                  GWflEle ele = new GWflEle();
                  GString ixbDor, nazevDok;

                  // An existing ixb gets the file as its next version; ixb_dor is kept as it is,
                  // so the shipment row needs no update here.
                  ixbDor = ele.VlozNovouVerziEDokumentBezNastaveniVazby(ixb_dor, GString.Null, hcs, hcs, dorucenkyFileName, dorucenkaStream, GString.Null, out ixv, out nazevDok, false);
                  ele.OznacZeJeDokumentVlozenMASem(ixbDor, nazevDok, false);
                  Log.Debug("Nova verze dorucenky: {0}", ixv);
               }
            }
            // zapis do logu
            this.ZapisDoHistorieZasilky(ixp_dor, lic_dor, por_cis_dor, GResources.GetResourceText(29550251), 90, 50, false);
            //"Byl uložen ixb dorucenky"

            if (newTransaction)
            {
               // Commit happens only on the success path; when an exception reaches the catch
               // below, this line is skipped.
               Database.Commit();
            }
            ixbDorucenky = ixb_dor;
            return retVal;
         }
         catch (Exception e)
         {
            // Any failure ends as a false return with the exception message in errMsg, so callers
            // must check the result instead of catching exceptions.
            Log.Debug("Chyba pri zpracovani dorucenky: {0}", e.Message);
            errMsg = e.Message;
            return false;
         }
         finally
         {
            //Odpojeni od databaze
            if (newTransaction)
            {
               // The disconnect runs on success and on failure alike whenever this method opened
               // the context.
               CondDbDisconnect();
            }
         }
      }
      #endregion

      #region Trans_Commit_SeznamPrilohZasilkyOdeslaneAdresatoviVPoslednichDnech
      [GTransactionException(26230076, 23421222, typeof(GException))]
      public SeznamPrilohEMailuDataSet Trans_Commit_SeznamPrilohZasilkyOdeslaneAdresatoviVPoslednichDnech(GString ixp, GString ixsEsu)
      {
         if (ixp.IsNullOrEmpty) throw new GArgumentNullException(26230077);
         if (ixsEsu.IsNullOrEmpty) throw new GArgumentNullException(26230078);

         SeznamPrilohEMailuDataSet vrat = new SeznamPrilohEMailuDataSet();
         // Columns of the e-mail attachment rows in wfllmab; the shipment table is used only for
         // filtering.
         string sql = "SELECT    wfllmab.lic,   wfllmab.por_cislo,   wfllmab.pri_cislo,   wfllmab.ixb,   wfllmab.nazev,   wfllmab.s_sign,   wfllmab.s_crypt,   wfllmab.ixs_ulo ";
         // When TestMinDbVersion fails, the two conversion and print columns are returned as the
         // constant 1, so the result shape stays the same.
         if (ServerContext.TestMinDbVersion(390, 4, 27, 390, 5, 8))
         {
            sql += " , wfllmab.typ_konverze ";
            sql += " , wfllmab.typ_tisku ";
         }
         else
         {
            sql += " ,1 as typ_konverze ";
            sql += " ,1 as typ_tisku ";
         }
         sql += " FROM vas.wfldprj wfldprj, vas.wfllmab wfllmab  WHERE ";

         // The cut-off is the current time minus two days; for example, run at noon on day 10, it
         // admits dat_pod values from day 8 onwards.
         GDate odDnes = new GDate(DateTime.Now.AddDays(-2));

         GWhereBuilder filterBuilder = new GWhereBuilder();
         filterBuilder.Add("wfldprj.ixp", OperatorEnum.Equals, ixp);
         filterBuilder.Add("wfldprj.ixs_esu", OperatorEnum.Equals, ixsEsu);

         // When the version test passes, the delivery methods are taken from wflczpd by category
         // 100 or 110; otherwise the codes 100 and 110 are compared directly.
         if (ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1))
         {
            filterBuilder.Add("wfldprj.zpusob_dor in (select wflczpd.zpusob_dor from vas.wflczpd wflczpd WHERE wflczpd.ktg_zp_dor in (100,110))");
         }
         else
         {
            filterBuilder.Add("wfldprj.zpusob_dor in (100,110)");
         }

         filterBuilder.Add("wfldprj.s_dor in (0,10,20,30)"); // Odeslanych, Z podatelny, Z vypravny, Z šoupete
         // These two conditions join each shipment to the e-mail rows stored by
         // Trans_Commit_NastavVazbuZasilkyNaEMail, so shipments without that link return nothing.
         filterBuilder.Add("wfldprj.lic_mail = wfllmab.lic");
         filterBuilder.Add("wfldprj.por_cislo_mail = wfllmab.por_cislo");
         filterBuilder.Add("wfldprj.dat_pod", OperatorEnum.GreaterThanOrEquals, odDnes);

         // The builder's conditions are appended after the trailing WHERE of sql.
         FillDataTable(vrat.SeznamPrilohEMailu, sql, filterBuilder);
         return vrat;
      }
      #endregion


      //GetAktivitaEOdes
      public void GetAktivitaEOdes(out GInt16 aktivita100, out GInt16 aktivita110, out GInt16 aktivita200, out GInt16 aktivita210)
      {
         // The public entry point always opens its own context and disconnects after the read.
         GetAktivitaEOdes(out aktivita100, out aktivita110, out aktivita200, out aktivita210, true);
      }
      private void GetAktivitaEOdes(out GInt16 aktivita100, out GInt16 aktivita110, out GInt16 aktivita200, out GInt16 aktivita210, bool newTransaction)
      {
         if (newTransaction) ReinitServerContext();
         try
         {
            aktivita100 = new GInt16();
            aktivita110 = new GInt16();
            aktivita200 = new GInt16();
            aktivita210 = new GInt16();
            // Each column is a subquery on wflczpd for one zpusob_dor code; ginscas with WHERE 1=1
            // serves only as the row source for the four subqueries.
            string str =
               "SELECT" +
                     "	(SELECT aktivita FROM vas.wflczpd WHERE zpusob_dor = 100), " +
                     "	(SELECT aktivita FROM vas.wflczpd WHERE zpusob_dor = 110), " +
                     "	(SELECT aktivita FROM vas.wflczpd WHERE zpusob_dor = 200), " +
                     "	(SELECT aktivita FROM vas.wflczpd WHERE zpusob_dor = 210) " +
               " FROM" +
                     "	vas.ginscas " +
               " WHERE" +
                     "	1=1";
            Database.SQL.SelectImmediate(str, aktivita100, aktivita110, aktivita200, aktivita210);
         }
         catch (System.Exception)
         {
            // Any failure of the read sets all four outputs to 100 instead of passing the
            // exception on.
            aktivita100 = 100;
            aktivita110 = 100;
            aktivita200 = 100;
            aktivita210 = 100;
         }
         finally
         {
            // Runs in both outcomes, after the values have been read or the defaults set.
            if (newTransaction) CondDbDisconnect();
         }

      }
   }
   #endregion
}
