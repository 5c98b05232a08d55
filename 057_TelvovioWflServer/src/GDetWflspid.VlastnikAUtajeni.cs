using System;
using System.Data;
using System.Linq;
using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.Configuration; // namespace declared by no part
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ele.Interface;
using Telvovio.ToPDF.Support;
//using Telvovio.Support.DocumentEngine; // namespace declared by no part
//using Telvovio.GinWS.Interface; // namespace declared by no part
using Telvovio.Gin.Server;
using Telvovio.Support.DataMessage;
using System.ServiceModel;
using Telvovio.ControlsLogic.Server;
using GGinspod = Telvovio.Gin.Server.GGinspod;
using GGinsfun = Telvovio.Gin.Server.GGinsfun;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Diagnostics;
using Telvovio.Documents;
using NLog;
//using Telvovio.General.WebServiceProxy; // namespace declared by no part
using System.Drawing.Imaging;
using System.Security.Cryptography.X509Certificates;
using System.Net.Mail;

namespace Telvovio.Wfl.Server {
   public partial class GDetWflspid : GWflsixp, IGDetWflspid {

      /// <summary>
      /// Vrati seznam dokumentu podle vstupni znacky (posilane z fultextu spisovky)
      /// </summary>
      /// <param name="znacka">Fulltextova znacka</param>
      /// <param name="IxpIntUra">Id int_ura do ktereho patri hledany dokument</param>
      /// <param name="newTransaction">Urcuje jestli se bude vytvaret noub transakce</param>
      /// <returns>Seznam dokumentu</returns>
      /// <exception cref="Telvovio.General.GArgumentNullException">Kódy chyb použité v metodě: 21900179-21900180</exception>
      public SeznamLupaDataSet.SeznamLupaDataTable SeznamDokumentuDleDbFulltextu(GString znacka, GString IxpIntUra, bool newTransaction) {
         GWflSearch ws = new GWflSearch();

         if (znacka == null)
         {
            throw new GArgumentNullException(21900179, "znacka");
         }
         try
         {

            if (newTransaction)
            {
               ReinitServerContext();
            }

            SeznamLupaDataSet.SeznamLupaDataTable newData = new SeznamLupaDataSet.SeznamLupaDataTable();
            String sqlSelect = SelectProLupu;

            // Matches documents whose indexed word equals znacka exactly, restricted to the index
            // column codes listed at the end of the clause; the inner select returns ixp values,
            // so one document indexed under several columns still appears only once here.
            String WHERE = "wflspid.ixp IN " +
                          " (select f_in.ixp " +
                          " from "+DatabaseLns+"vas.wfldidx f_in, " +
                          " "+DatabaseLns+"vas.wflsidx f_sl " +
                          " where f_in.slovo_index = f_sl.slovo_index and (f_sl.slovo_text  = ?) " +
                          " and f_in.sloupec_index in (1000,1020,1100,1120, 1050) )";// 1000 - spisy se tak dohleda, 1020 - odkaz na spis, 1100 - dokument, 1120 - odkaz na dokument, 1050 - dokumenty nestihle do spisu (interni dokumenty)  
            sqlSelect = sqlSelect + WHERE;
            // Replace swaps every occurrence of "wflspid" in the whole select, including the
            // subqueries and aliases, so the second half reads the archive table wflspidxx with
            // the same columns. Any new table or alias whose name contains "wflspid" is renamed
            // too, and the two halves must keep the same column list for the UNION to be valid.
            var UNION = " UNION " + sqlSelect.Replace("wflspid", "wflspidxx");
            // UNION, not UNION ALL, so a row that is identical in the current and archive table is
            // returned once.
            sqlSelect = sqlSelect + UNION;

            // Two parameters are passed because the UNION repeats the single placeholder once in
            // each half; both halves search for the same word.
            Database.SQL.FillDataTable(newData, sqlSelect, new IGDbType[] { znacka, znacka });

            AddImageColumnsDokSpis(newData);

            return newData;
         }
         catch (Exception e)
         {
            // The exception carries znacka's value; znacka cannot be null here because the null
            // check above runs before the try block.
            throw new GWflServerException(21900180, 23420061, e, new string[] { znacka.BaseValueTrimmed });
         }
         finally
         {
            if (newTransaction)
            {
               CondDbDisconnect();
            }
         }
      }

      public SeznamLupaDataSet.SeznamLupaDataTable SeznamDokumentuDlePid(GString[] pidArray) {
         return SeznamDokumentuDlePid(pidArray, GInt16.Null, true);
      }

      public SeznamLupaDataSet.SeznamLupaDataTable SeznamDokumentuDlePid(GString[] pidArray, GInt16 typSpis) {
         var newData = new SeznamLupaDataSet.SeznamLupaDataTable();
         // Lists longer than 500 identifiers are split so that a single IN list never grows beyond
         // 500 literals.
         var batchSize = 500;

         if (pidArray.Length > batchSize)
         {
            try
            {
               // i grows by batchSize on each pass, so for 1,234 identifiers the batches start at
               // 0, 500 and 1000, and the last one copies 234 items.
               for (int i = 0; i < pidArray.Length;)
               {
                  SeznamLupaDataSet.SeznamLupaDataTable incData = null;
                  int itemsInBatch = batchSize;
                  if (i + batchSize > pidArray.Length)
                  {
                     itemsInBatch = pidArray.Length - i;
                  }
                  // The batch array always has 500 slots; in the last, shorter batch the unused
                  // slots stay null, and the query builder skips null entries, so they add nothing
                  // to the IN list.
                  var batch = new GString[batchSize];
                  Array.Copy(pidArray, i, batch, 0, itemsInBatch);
                  // Each batch opens and closes its own server context through newTransaction =
                  // true.
                  incData = SeznamDokumentuDlePid(batch, typSpis, true);
                  // Merge combines the batch results into one table; rows that match on the
                  // table's primary key, if it has one, are merged instead of being added twice.
                  newData.Merge(incData);
                  i += batchSize;
               }
               return newData;
            }
            catch (Exception e)
            {
               // If any batch fails, the partial result is dropped and the whole list is queried
               // again in a single call. A failure in that call is not caught here and reaches the
               // caller.
               this.Log.Debug("SeznamDokumentuDlePid:21900696 {0}", e.Message);
               newData = SeznamDokumentuDlePid(pidArray, typSpis, true);
               return newData;
            }
         }
         else
         {
            return SeznamDokumentuDlePid(pidArray, typSpis, true);
         }
      }

      /// <summary>
      /// Vrati seznam dokumentu podle seznamu pid
      /// </summary>
      /// <param name="pidArray">Seznam pidu</param>
      /// <param name="typSpis">Typ spisu</param>
      /// <param name="newTransaction">Urcuje jestli se bude vytvaret noub transakce</param>
      /// <returns>Seznam dokumentu</returns>
      private SeznamLupaDataSet.SeznamLupaDataTable SeznamDokumentuDlePid(GString[] pidArray, GInt16 typSpis, bool newTransaction) {
         GWflSearch ws = new GWflSearch();

         // An empty list returns null rather than an empty table, so callers must handle null. The
         // public two-argument overload passes this null straight through for an empty array, and
         // a null pidArray throws NullReferenceException here.
         if (pidArray.Length == 0)
         {
            return null;
         }
         try
         {

            if (newTransaction)
            {
               ReinitServerContext();
            }

            SeznamLupaDataSet.SeznamLupaDataTable newData = new SeznamLupaDataSet.SeznamLupaDataTable();
            String sqlSelect = SelectProLupu;

            // Identifiers are inlined as SQL string literals, with single quotes doubled and null
            // entries skipped; for example, ab'c becomes 'ab''c'.
            String pidList = string.Empty;
            foreach (GString pid in pidArray)
            {
               if (pid != null)
               {
                  pidList = pidList + "'" + pid.BaseValueTrimmed.Replace("'", "''") + "',";
               }
            }

            // Removes the trailing comma left by the loop. If every entry was null, the list
            // becomes "()".
            pidList = pidList.TrimEnd(new char[] { ',' });
            pidList = "(" + pidList + ")";

            string WHERE = "wflspid.ixp IN " + pidList;

            // typSpis 5 selects both type 1 and type 4. Any other non-null value filters on that
            // exact type, and a null value applies no type filter.
            if (!typSpis.IsNull && typSpis == 5)
            {
               WHERE = WHERE + string.Format(" AND typ_spis IN (1,4) ");
            }
            else if (!typSpis.IsNull)
            {
               WHERE = WHERE + string.Format(" AND typ_spis = {0}", typSpis);
            }
            sqlSelect = sqlSelect + WHERE;
            // As in the full-text search, this also renames wflspid inside the IN condition and
            // the typ_spis filter, so the archive half applies the same filter to wflspidxx.
            var UNION = " UNION " + sqlSelect.Replace("wflspid", "wflspidxx");
            sqlSelect = sqlSelect + UNION;

            Database.SQL.FillDataTable(newData, sqlSelect);

            AddImageColumnsDokSpis(newData);

            // Icons are set row by row after the image columns have been added, because
            // AddIkonyWflClassic works on rows that already have those columns.
            foreach (DataRow row in newData.Rows)
            {
               AddIkonyWflClassic(row);
            }

            return newData;
         }
         catch (Exception e)
         {
            throw new GWflServerException(29300091, 23420061, e, new string[] { });
         }
         finally
         {
            if (newTransaction)
            {
               CondDbDisconnect();
            }
         }
      }

      /// <summary>
      /// Builds the shared select list that ends in "WHERE ", so callers only append a condition.
      /// It is rebuilt on every read, and the configuration parameter is checked each time.
      /// </summary>
      private string SelectProLupu
      {
         get
         {
            // The extra secondary shredding category columns are added only when gin_n23_vecsk
            // equals 1; with any other value, or when the parameter is missing (default 0), they
            // are left out, so the result then has fewer columns.
            bool priznakVedlejsiSkartacniKategorie = Configuration.GetDatabaseParameter("gin_n23_vecsk", 0) == 1;
            var ws = new GWflSearch();
            string select = @"SELECT wflspid.ixp,";

            if (priznakVedlejsiSkartacniKategorie)
            {
               // jen pokud je parametr gin_n23_vecsk = 1
               select += @"wflspid.ixs_vsk,(SELECT vsk.nazev FROM "+DatabaseLns+"vas.ginsvsk vsk WHERE vsk.ixs_vsk = wflspid.ixs_vsk) AS vsk_nazev,(SELECT vsk.spis_znak FROM "+DatabaseLns+"vas.ginsvsk vsk WHERE vsk.ixs_vsk = wflspid.ixs_vsk) AS vsk_spis_znak,wflspid.ixp_top,(SELECT nazev FROM " + DatabaseLns + "vas.wflspid wflspid2 WHERE wflspid.ixp_top = wflspid2.ixp) as typ_spis_nazev,";
            }
            select += @"wflspid.akt_znacka, (SELECT sp.akt_znacka FROM " + DatabaseLns + @"vas.wflspid sp WHERE sp.ixp = wflspid.ixp_spis AND wflspid.priz_spis > 0) AS sp_znacka,wflspid.priz_spis, wflspid.typ_ag, wflspid.s_ele, wflspid.s_sgn, wflspid.s_fyz, wflspid.s_prij, wflspid.puvod, wflspid.nazev,wflspid.typ_spis,wflspid.stav_pis," +
               "(SELECT nazev FROM "+DatabaseLns+"vas.ginspod ginspod WHERE ginspod.ixs_su = wflspid.ixs_su_akt) as nazev_su," +
               "(SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") + " FROM " + DatabaseLns + "vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wflspid.ixs_fun_akt) AS nazev_fun, wflspid.ixs_typ,wflspid.ixs_su_akt,wflspid.misto_vzniku,(SELECT slstyp.nazev FROM " + DatabaseLns + "vas.sslstyp slstyp WHERE slstyp.ixs_typ = wflspid.ixs_typ) AS nazev_typ,wflspid.dat_pod, wflspid.dat_zmena, wflspid.spis_znak, " + ws.UzivatelskeSloupceZParametruProHledacky + "" +
               " FROM "+DatabaseLns+"vas.wflspid wflspid WHERE ";
            return select;
         }
      }

      /// <summary>
      /// Nacte datum posledni zmeny pisemnosti
      /// </summary>
      /// <param name="ixp">Identifikator</param>
      /// <returns>Datum posledni zmeny</returns>
      public GDateTime DatumPosledniZmenyPisemnosti(GString ixp) {
         return DatumPosledniZmenyPisemnosti(ixp, true);
      }

      /// <summary>
      /// Nacte ixs typu z dokumentu
      /// </summary>
      /// <param name="ixp">Id dokumentu</param>
      /// <returns>IXS definice predpisu</returns>
      /// <exception cref="Telvovio.General.GArgumentNullException">Kódy chyb použité v metodě: 23401591-23401592</exception>
      public GString NactiIxsTypDokumentu(GString ixp) {
         return NactiIxsTypDokumentu(ixp, true);
      }
      /// <summary>
      /// Nacte ixs typu z dokumentu
      /// </summary>
      /// <param name="ixp">Id dokumentu</param>
      /// <param name="newTransaction">Urcuje jestli se bude vytvaret noub transakce</param>
      /// <returns>IXS definice predpisu</returns>
      public GString NactiIxsTypDokumentu(GString ixp, bool newTransaction) {
         if (ixp == null || ixp.IsNullOrEmpty)
         {
            throw new GArgumentNullException(23401591);
         }

         try
         {

            if (newTransaction)
            {
               ReinitServerContext();
            }

            // The buffer is 12 characters long, so the value read is held in that width and
            // trimmed before it is returned.
            GString ixsTyp = new GString(12);

            // The current table is read first and the archive table wflspidxx only if no row is
            // found there; null means the document is in neither table.
            if (!Database.SQL.SelectImmediate("SELECT wflspid.ixs_typ " +
                                              " FROM " + DatabaseLns + "vas.wflspid wflspid " +
                                              " WHERE wflspid.ixp = ?",
               new IGDbType[] { ixp }, new IGDbType[] { ixsTyp }))
            {
               if (!Database.SQL.SelectImmediate("SELECT wflspid.ixs_typ " +
                                              " FROM " + DatabaseLns + "vas.wflspidxx wflspid " +
                                              " WHERE wflspid.ixp = ?",
               new IGDbType[] { ixp }, new IGDbType[] { ixsTyp }))
               {
                  return null;
               };
            }
            ;

            return ixsTyp.Trimmed;

         }
         catch (Exception e)
         {
            throw new GWflServerException(23401592, 23421188, e, new string[] { ixp.BaseValueTrimmed });
         }
         finally
         {
            if (newTransaction)
            {
               CondDbDisconnect();
            }
         }

      }


      public GDateTime NactiDatZmenaDokumentu(GString ixp) {
         return NactiDatZmenaDokumentu(ixp, true);
      }
      public GDateTime NactiDatZmenaDokumentu(GString ixp, bool newTransaction) {
         if (ixp == null || ixp.IsNullOrEmpty)
         {
            throw new GArgumentNullException(23402009);
         }

         try
         {

            if (newTransaction)
            {
               ReinitServerContext();
            }

            GDateTime datZmena = new GDateTime();

            // The nested if without braces belongs to the first condition: the archive is searched
            // only when the current table has no row, and null is returned when both miss.
            if (!Database.SQL.SelectImmediate("SELECT wflspid.dat_zmena " +
                                              " FROM "+DatabaseLns+"vas.wflspid wflspid " +
                                              " WHERE wflspid.ixp = ?",
               new IGDbType[] { ixp }, new IGDbType[] { datZmena }))
               if (!Database.SQL.SelectImmediate("SELECT wflspid.dat_zmena " +
                                              " FROM " + DatabaseLns + "vas.wflspidxx wflspid " +
                                              " WHERE wflspid.ixp = ?",
                  new IGDbType[] { ixp }, new IGDbType[] { datZmena }))
               {
                  return null;
               };

            return datZmena;

         }
         catch (Exception e)
         {
            throw new GWflServerException(23402010, 23421313, e, new string[] { ixp.BaseValueTrimmed });
         }
         finally
         {
            if (newTransaction)
            {
               CondDbDisconnect();
            }
         }

      }

      /// <summary>
      /// Nacte ixs funkce a ixs skupiny referenta, ktery je vedouci, ikdyz ne vzdy je referent akutalnim vedoucim uzlu a zaroven v pisemnost je započten z jiného důvodu, není nutně v ixs_su_akt.
      /// </summary>
      /// <param name="ixp"></param>
      /// <param name="ixsFun"></param>
      /// <param name="ixsSu"></param>
      /// <returns></returns>

      public bool NactiVlastnikaDokumentu(GString ixp, out GString ixsFun, out GString ixsSu) {
         return NactiVlastnikaDokumentu(ixp, out ixsFun, out ixsSu, true);
      }


      /// <summary>
      /// Ověří, jestli uživatel může zobrazit daný dokument.
      /// </summary>
      /// <param name="ixsFunAkt1">Referent akt 1</param>
      /// <param name="ixsFunUziv">Detail referenta, pro kterého se ověřuje právo na zobrazení</param>
      /// <returns>Jestli uživatel může zobrazit daný dokument.</returns>
      public bool UzivatelMuzeZobrazitDokDleSfu(GString ixsFunAkt1, GString ixsFunUziv) {
         return UzivatelMuzeZobrazitDokDleSfu(ixsFunAkt1, ixsFunUziv, true);
      }


      /// <summary>
      /// Ověří, jestli uživatel může zobrazit daný dokument.
      /// </summary>
      /// <param name="ixsFunAkt1">Referent akt 1</param>
      /// <param name="ixsFunUziv">Detail referenta, pro kterého se ověřuje právo na zobrazení</param>
      /// <returns>Jestli uživatel může zobrazit daný dokument.</returns>
      public bool UzivatelMuzeZobrazitDokDleSfu(GString ixsFunAkt1, GString ixsFunUziv, bool newTransaction) {
         // The view, edit and non-edit checks differ only in the typ_prist_sfu threshold: view
         // needs at least 10, edit needs at least 20, and the third check needs at least 50. The
         // first two also exclude value 25.
         int vysledek = 0;
         if (ixsFunAkt1 == null || ixsFunAkt1.IsNullOrEmpty)
         {
            throw new GArgumentNullException(23401858);
         }

         if (ixsFunUziv == null || ixsFunUziv.IsNullOrEmpty)
         {
            throw new GArgumentNullException(23401859);
         }

         // The server context is reinitialised outside the try block, so a failure there is not
         // wrapped in GWflServerException, although the finally block still disconnects.
         if (newTransaction)
         {
            ReinitServerContext();
         }


         try
         {

            // Counts active shared folders (aktivita = 100 in all three tables) in which the user
            // ixsFunUziv has an access right and ixsFunAkt1 is a member. The parameter order must
            // match the placeholders: the user first, then the referent.
            vysledek = Database.SQL.SelectCount("SELECT COUNT(*) " +
                                                " FROM "+DatabaseLns+"vas.ginvsfu aa, " +
                                                "   "+DatabaseLns+"vas.gindsfu bb   , "+DatabaseLns+"vas.ginssfu cc " +
                                                " WHERE aa.ixs_sfu = cc.ixs_sfu " +
                                                " AND cc.aktivita = 100 " +
                                                " AND " +
                                                "   ( aa.ixs_fun = ? " +
                                                "   AND aa.typ_prist_sfu >= 10 " + // může dokument jakkoliv zobrazit - nejde jen o to set dokument číst to je 25 - ostatní patří do zadání sfu
                                                "   AND aa.typ_prist_sfu <> 25 " + //pokud - nemá nastaveno právo na zobrazení ale přesto byl o něm upozorněn (nejde však o nastavení sfu pro čtení) nemá toto právo - proto se v treeView nikdy nezobrazí, ale v vyhledávání může zaschinout, že taková pisemnost existuje
                                                "   AND aa.ixs_sfu = bb.ixs_sfu " +
                                                "   AND bb.ixs_fun = ? ) " +  //UKAZUJE POUZE ZAKLADOVANE 
                                                " AND aa.aktivita = 100 AND bb.aktivita = 100 ",

                                                new IGDbType[] { ixsFunUziv, ixsFunAkt1 });
         }
         catch (Exception e)
         {
            throw new GWflServerException(23401860, 23421263, e, new string[] { ixsFunAkt1.BaseValueTrimmed, ixsFunUziv.BaseValueTrimmed });
         }
         finally
         {
            if (newTransaction)
            {
               CondDbDisconnect();
            }
         }

         // Any positive count grants access; when no active folder links the two, the result is
         // false.
         return vysledek > 0;

      }


      /// <summary>
      /// Ověří, jestli uživatel může editovat daný dokument.
      /// </summary>
      /// <param name="ixsFunAkt1">Referent akt 1</param>
      /// <param name="ixsFunUziv">Detail referenta, pro kterého se ověřuje právo na editaci</param>
      /// <returns>Jestli uživatel může editovat daný dokument.</returns>
      public bool UzivatelMuzeEditovatDokDleSfu(GString ixsFunAkt1, GString ixsFunUziv) {
         return UzivatelMuzeEditovatDokDleSfu(ixsFunAkt1, ixsFunUziv, true);
      }


      /// <summary>
      /// Ověří, jestli uživatel může editovat daný dokument.
      /// </summary>
      /// <param name="ixsFunAkt1">Referent akt 1</param>
      /// <param name="ixsFunUziv">Detail referenta, pro kterého se ověřuje právo na editaci</param>
      /// <returns>Jestli uživatel může editovat daný dokument.</returns>
      public bool UzivatelMuzeEditovatDokDleSfu(GString ixsFunAkt1, GString ixsFunUziv, bool newTransaction) {
         int vysledek = 0;
         if (ixsFunAkt1 == null || ixsFunAkt1.IsNullOrEmpty)
         {
            throw new GArgumentNullException(23402307);
         }

         if (ixsFunUziv == null || ixsFunUziv.IsNullOrEmpty)
         {
            throw new GArgumentNullException(23402308);
         }

         if (newTransaction)
         {
            ReinitServerContext();
         }


         try
         {

            vysledek = Database.SQL.SelectCount("SELECT COUNT(*) " +
                                                " FROM "+DatabaseLns+"vas.ginvsfu aa, " +
                                                "   "+DatabaseLns+"vas.gindsfu bb   , "+DatabaseLns+"vas.ginssfu cc " +
                                                " WHERE aa.ixs_sfu = cc.ixs_sfu " +
                                                " AND cc.aktivita = 100 " +
                                                " AND " +
                                                   "( aa.ixs_fun = ? " +
                                                "   AND aa.typ_prist_sfu >= 20 " +
                                                "   AND aa.typ_prist_sfu <> 25 " + //pokud - nemá nastaveno právo na zobrazení ale přesto byl o něm upozorněn (nejde však o nastavení sfu pro čtení) nemá toto právo - proto se v treeView nikdy nezobrazí, ale v vyhledávání může zaschinout, že taková pisemnost existuje
                                                "   AND aa.ixs_sfu = bb.ixs_sfu " +
                                                "   AND bb.ixs_fun = ? ) " +  //UKAZUJE POUZE ZAKLADOVANE 
                                                " AND aa.aktivita = 100 AND bb.aktivita = 100 ",
                                                new IGDbType[] { ixsFunUziv, ixsFunAkt1 });
         }
         catch (Exception e)
         {
            throw new GWflServerException(23402309, 23421263, e, new string[] { ixsFunAkt1.BaseValueTrimmed, ixsFunUziv.BaseValueTrimmed });
         }
         finally
         {
            if (newTransaction)
            {
               CondDbDisconnect();
            }
         }
         return vysledek > 0;
      }



      /// <summary>
      /// Ověří, jestli uživatel může editovat daný dokument.
      /// </summary>
      /// <param name="ixsFunAkt1">Referent akt 1</param>
      /// <param name="ixsFunUziv">Detail referenta, pro kterého se ověřuje právo na editaci</param>
      /// <returns>Jestli uživatel může editovat daný dokument.</returns>
      public bool UzivatelMuzeEditovatNevDokDleSfu(GString ixsFunAkt1, GString ixsFunUziv) {
         return UzivatelMuzeEditovatNevDokDleSfu(ixsFunAkt1, ixsFunUziv, true);
      }


      /// <summary>
      /// Ověří, jestli uživatel může editovat daný dokument.
      /// </summary>
      /// <param name="ixsFunAkt1">Referent akt 1</param>
      /// <param name="ixsFunUziv">Detail referenta, pro kterého se ověřuje právo na editaci</param>
      /// <returns>Jestli uživatel může editovat daný dokument.</returns>
      public bool UzivatelMuzeEditovatNevDokDleSfu(GString ixsFunAkt1, GString ixsFunUziv, bool newTransaction) {
         int vysledek = 0;
         if (ixsFunAkt1 == null || ixsFunAkt1.IsNullOrEmpty)
         {
            throw new GArgumentNullException(23402412);
         }

         if (ixsFunUziv == null || ixsFunUziv.IsNullOrEmpty)
         {
            throw new GArgumentNullException(23402413);
         }

         if (newTransaction)
         {
            ReinitServerContext();
         }


         try
         {

            // Unlike the view and edit checks, value 25 is not excluded here, but it is below the
            // threshold of 50 in any case.
            vysledek = Database.SQL.SelectCount("SELECT COUNT(*) " +
                                                " FROM "+DatabaseLns+"vas.ginvsfu aa, " +
                                                "   "+DatabaseLns+"vas.gindsfu bb   , "+DatabaseLns+"vas.ginssfu cc " +
                                                " WHERE aa.ixs_sfu = cc.ixs_sfu " +
                                                " AND cc.aktivita = 100 " +
                                                " AND " +
                                                "  ( aa.ixs_fun = ? " +
                                                "   AND aa.typ_prist_sfu >= 50 " +
                                                "   AND aa.ixs_sfu = bb.ixs_sfu " +
                                                "   AND bb.ixs_fun = ? ) " +  //UKAZUJE POUZE ZAKLADOVANE 
                                                " AND aa.aktivita = 100 AND bb.aktivita = 100 ",
                                                new IGDbType[] { ixsFunUziv, ixsFunAkt1 });
         }
         catch (Exception e)
         {
            throw new GWflServerException(23402414, 23421263, e, new string[] { ixsFunAkt1.BaseValueTrimmed, ixsFunUziv.BaseValueTrimmed });
         }
         finally
         {
            if (newTransaction)
            {
               CondDbDisconnect();
            }
         }
         return vysledek > 0;
      }
      /// <summary>
      /// Nacte ixs funkce a ixs skupiny referenta, ktery je vedouci, ikdyz ne vzdy je referent akutalnim vedoucim uzlu a zaroven v pisemnost je započten z jiného důvodu, není nutně v ixs_su_akt.
      /// </summary>
      /// <param name="ixp"></param>
      /// <param name="ixsFun"></param>
      /// <param name="ixsSu"></param>
      /// <param name="newTransaction"></param>
      /// <returns></returns>
      public bool NactiVlastnikaDokumentu(GString ixp, out GString ixsFun, out GString ixsSu, bool newTransaction) {



         if (ixp == null || ixp.IsNullOrEmpty)
         {
            throw new GArgumentNullException(23401617);
         }

         try
         {

            if (newTransaction)
            {
               ReinitServerContext();
            }

            // The out values are assigned before any query runs, so they hold initialised,
            // possibly empty buffers even when false is returned.
            ixsFun = new GString(12);
            ixsSu  = new GString(12);

            // The current table is read first and the archive table only as a fallback; false
            // means neither table has the document.
            if (!Database.SQL.SelectImmediate("SELECT wflspid.ixs_fun_akt, wflspid.ixs_su_akt " +
                                              " FROM "+DatabaseLns+"vas.wflspid wflspid " +
                                              " WHERE wflspid.ixp = ?",
               new IGDbType[] { ixp }, new  IGDbType[] { ixsFun, ixsSu }))
            {
               if (!Database.SQL.SelectImmediate("SELECT wflspid.ixs_fun_akt, wflspid.ixs_su_akt " +
                                              " FROM " + DatabaseLns + "vas.wflspidxx wflspid " +
                                              " WHERE wflspid.ixp = ?",
               new IGDbType[] { ixp }, new IGDbType[] { ixsFun, ixsSu }))
               {
                  return false;
               };
            };

            return true;

         }
         catch (Exception e)
         {
            throw new GWflServerException(23401618, 23421203, e, new string[] { ixp.BaseValueTrimmed });
         }
         finally
         {
            if (newTransaction)
            {
               CondDbDisconnect();
            }
         }

      }



      /// <summary>
      /// Acquires the level utajeni dokumentu
      /// </summary>
      /// <param name="ixp">Ixp id</param>
      /// <returns>Acquired level utajeniu</returns>
      public GInt16 GetStUtajIdOrig(GString ixp) {
         return GetStUtajIdOrig(ixp, true);
      }

      /// <summary>
      /// Acquires the level utajeni dokumentu
      /// </summary>
      /// <param name="ixp">Ixp id</param>
      /// <returns>Acquired level utajeniu</returns>
      public GInt16 GetStUtajIdOrig(GString ixp, bool newTransaction) {
         if (ixp == null || ixp.IsNullOrEmpty)
         {
            throw new GArgumentNullException(23401500, "ixp");
         }

         try
         {
            if (newTransaction)
            {
               ReinitServerContext();
            }

            // The boolean passed here does not decide the table: the inner method overwrites it
            // from wflsixp.status_pis. The second call, made when gin_archivni_db = 1, therefore
            // repeats the same lookup.
            GInt16 idOrig = GetStUtajIdOrig(false, ixp, false);

            if (idOrig == null && Configuration.GetDatabaseParameter("gin_archivni_db", 0) == 1)
            {
               idOrig = GetStUtajIdOrig(true, ixp, false);
            }

            // This exception is raised inside the try block, so the catch below wraps it again
            // under code 23401502.
            if (idOrig == null)
            {
               throw new GWflServerException(23400611, 23421167, ixp.BaseValueTrimmed);
            }

            return idOrig;
         }
         catch (Exception e)
         {
            throw new GWflServerException(23401502, 23400064, e, ixp.BaseValueTrimmed );
         }
         finally
         {
            if (newTransaction)
            {
               CondDbDisconnect();
            }
         }
      }

      /// <summary>
      /// Acquires the level utajeni pisemnosti
      /// </summary>
      /// <param name="archivni">Soubor je nacitan z archivu</param>
      /// <param name="ixp">Ixp</param>
      /// <param name="newTransaction">Urcuje jestli se bude vytvaret noub transakce</param>
      /// <returns>Acquired level utajeniu</returns>
      public GInt16 GetStUtajIdOrig(bool archivni, GString ixp, bool newTransaction) {
         if (ixp == null || ixp.IsNullOrEmpty)
         {
            throw new GArgumentNullException(23400610);
         }

         if (newTransaction)
         {
            ReinitServerContext();
         }

         GInt16 levelUtajeni = new GInt16();
         GInt16 statusPis = new GInt16();

         try
         {
            // The status in wflsixp decides where to read. When wflsixp has no row, null is
            // returned before the secrecy table is queried at all.
            if (!Database.SQL.SelectImmediate("SELECT wflsixp.status_pis FROM " + DatabaseLns + "vas.wflsixp wflsixp WHERE  wflsixp.ixp = ?",
               new IGDbType[] { ixp }, new IGDbType[] { statusPis }))
            {
               return null;
            }

            // The archivni argument is replaced here: any non-zero status_pis selects the archive
            // table wflspidxx, and zero selects the current table.
            archivni = (statusPis != 0);

            try
            {
               string WfltableName;
               
               if (archivni)
               WfltableName = DatabaseLns + "vas.wflspidxx";
               else
               WfltableName = DatabaseLns + "vas.wflspid";
               
               // The document's st_utaj_id is mapped through gincstu to st_utaj_id_orig. If the
               // document has no row, or no matching gincstu row exists, null is returned.
               if (!Database.SQL.SelectImmediate("SELECT gincstu.st_utaj_id_orig " +
                                                 " FROM " + WfltableName + " wflspid, "+DatabaseLns+"vas.gincstu gincstu " +
                                                 " WHERE " +
                                                 " wflspid.st_utaj_id = gincstu.st_utaj_id " +
                                                 " AND wflspid.ixp = ?",
                  new IGDbType[] { ixp }, new IGDbType[] { levelUtajeni }))
               {
                  return null;
               };
            }
            catch (Exception e)
            {
               // The inner exception is caught again by the outer catch, so a caller sees code
               // 23400374 wrapping 23401889.
               throw new GWflServerException(23401889, 23400064, e, new string[] { ixp.BaseValueTrimmed });
            }

            return levelUtajeni;
         }
         catch (Exception e)
         {
            throw new GWflServerException(23400374, 23400064, e, new string[] { ixp.BaseValueTrimmed });
         }
         finally
         {
            if (newTransaction)
            {
               CondDbDisconnect();
            }
         }
      }

      /// <summary>
      /// Acquires the level utajeni pisemnosti
      /// </summary>
      /// <param name="ixp">Ixp id</param>
      /// <returns></returns>
      public GInt16 GetStUtajId(GString ixp) {
         return GetStUtajId(ixp, true);
      }

      /// <summary>
      /// Acquires the level utajeni pisemnosti
      /// </summary>
      /// <param name="ixp">Ixp id</param>
      /// <param name="newTransaction"></param>
      /// <returns></returns>
      public GInt16 GetStUtajId(GString ixp, bool newTransaction) {
         if (ixp == null || ixp.IsNullOrEmpty)
         {
            throw new GArgumentNullException(26230120, "ixp");
         }

         try
         {
            if (newTransaction)
            {
               ReinitServerContext();
            }

            // As with GetStUtajIdOrig, the archivni flag is replaced inside the called method by
            // the value of status_pis, so the archive retry runs the same lookup again.
            GInt16 idOrig = GetStUtajId(false, ixp, false);

            if (idOrig == null && Configuration.GetDatabaseParameter("gin_archivni_db", 0) == 1)
            {
               idOrig = GetStUtajId(true, ixp, false);
            }

            if (idOrig == null)
            {
               throw new GWflServerException(26230121, 23421167, new string[] { ixp.BaseValueTrimmed });
            }

            return idOrig;
         }
         catch (Exception e)
         {
            throw new GWflServerException(26230122, 23400064, e, new string[] {ixp.BaseValueTrimmed});
         }
         finally
         {
            if (newTransaction)
            {
               CondDbDisconnect();
            }
         }
      }

      /// <summary>
      /// Acquires the level utajeni pisemnosti
      /// </summary>
      /// <param name="archivni">Soubor je nacitan z archivu</param>
      /// <param name="ixp">Ixp</param>
      /// <param name="newTransaction">Urcuje jestli se bude vytvaret noub transakce</param>
      /// <returns>Acquired level utajeniu</returns>
      public GInt16 GetStUtajId(bool archivni, GString ixp, bool newTransaction) {
         if (ixp == null || ixp.IsNullOrEmpty)
         {
            throw new GArgumentNullException(26230123);
         }

         if (newTransaction)
         {
            ReinitServerContext();
         }

         GInt16 levelUtajeni = new GInt16();
         GInt16 statusPis = new GInt16();

         try
         {
            if (!Database.SQL.SelectImmediate("SELECT wflsixp.status_pis FROM " + DatabaseLns + "vas.wflsixp wflsixp WHERE  wflsixp.ixp = ?",
               new IGDbType[] { ixp }, new IGDbType[] { statusPis }))
            {
               return null;
            }

            // Any non-zero status_pis means the document is read from wflspidxx.
            archivni = (statusPis != 0);

            try
            {
               string WfltableName;
               if (archivni)
               WfltableName = DatabaseLns + "vas.wflspidxx";
               else
               WfltableName = DatabaseLns + "vas.wflspid";
               
               // This returns the raw st_utaj_id from the document row, without mapping it through
               // gincstu.
               if (!Database.SQL.SelectImmediate("SELECT wflspid.st_utaj_id" +
                                                 " FROM " + WfltableName + " wflspid " +
                                                 " WHERE  wflspid.ixp = ?",
                  new IGDbType[] { ixp }, new IGDbType[] { levelUtajeni }))
               {
                  return null;
               };
            }
            catch (Exception e)
            {
               throw new GWflServerException(26230124, 23400064, e, new string[] { ixp.BaseValueTrimmed });
            }

            return levelUtajeni;
         }
         catch (Exception e)
         {
            throw new GWflServerException(26230125, 23400064, e, new string[] { ixp.BaseValueTrimmed });
         }
         finally
         {
            if (newTransaction)
            {
               CondDbDisconnect();
            }
         }
      }

      /// <summary>
      /// Získá IxsSuAkt.
      /// </summary>
      /// <param name="ixp"></param>
      /// <returns>IxsSuAkt.</returns>
      public GString GetIxsSuAkt(GString ixp) {
         return GetIxsSuAkt(ixp, true);
      }

      /// <summary>
      /// Získá IxsSuAkt.
      /// </summary>
      /// <param name="ixp"></param>
      /// <param name="newTransaction"></param>
      /// <returns>IxsSuAkt.</returns>
      public GString GetIxsSuAkt(GString ixp, bool newTransaction) {
         // These initial values are overwritten by the out call, so only the returned ixs_su_akt
         // matters; the other outputs are discarded.
         GString ixsSuAkt = new GString(12, true);
         GString ixsFunAkt = new GString(12, true);
         GInt16 stUtaj = new GInt16(0);
         GInt16 typAg = new GInt16(0);
         VlastnikAStupenUtajeniPisemnosti(ixp, out ixsSuAkt, out ixsFunAkt, out stUtaj, out typAg, newTransaction);
         return ixsSuAkt;
      }


      /// <summary>
      /// Vlastnik A Stupen Utajeni Pisemnosti
      /// </summary>
      /// <param name="ixp"></param>
      /// <param name="ixsSuAkt"></param>
      /// <param name="ixsFunAkt"></param>
      /// <param name="stUtaj"></param>
      /// <param name="typAg"></param>
      public void VlastnikAStupenUtajeniPisemnosti(GString ixp, out GString ixsSuAkt, out GString ixsFunAkt, out GInt16 stUtaj, out GInt16 typAg) {
         VlastnikAStupenUtajeniPisemnosti(ixp, out ixsSuAkt, out ixsFunAkt, out stUtaj, out typAg, true);
      }

      /// <summary>
      /// Vlastnik A Stupen Utajeni Pisemnosti
      /// </summary>
      /// <param name="ixp"></param>
      /// <param name="ixsSuAkt"></param>
      /// <param name="ixsFunAkt"></param>
      /// <param name="stUtaj"></param>
      /// <param name="typAg"></param>
      /// <param name="newTransaction"></param>
      /// <exception cref="GArgumentNullException">Kódy chyb použité v metodě: 23400240-23400476</exception>
      public void VlastnikAStupenUtajeniPisemnosti(GString ixp, out GString ixsSuAkt, out GString ixsFunAkt, out GInt16 stUtaj, out GInt16 typAg, bool newTransaction) {
         if (ixp == null || ixp.IsNullOrEmpty)
         {
            throw new GArgumentNullException(23400241);
         }

         if (newTransaction)
         {
            ReinitServerContext();
         }

         ixsSuAkt  = new GString(12, true);
         ixsFunAkt = new GString(12, true);
         stUtaj    = new GInt16();
         typAg     = new GInt16();

         // s_ssl is read only because the select list must line up with the output buffers; its
         // value is not used afterwards.
         GInt16 GidIgnorovatUtajeneDokumenty = new GInt16();

         try
         {

            // The buffers are bound by position, so the column order s_ssl, ixs_su_akt,
            // ixs_fun_akt, st_utaj_id, typ_ag must match the order of the output array.
            if (!Database.SQL.SelectImmediate("SELECT  s_ssl, ixs_su_akt, " +
                                              " ixs_fun_akt, " +
                                              " st_utaj_id, " +
                                              " typ_ag " +
                                              " FROM "+DatabaseLns+"vas.wflspid " +
                                              " WHERE " +
                                              " ixp = ?",
               new IGDbType[] { ixp }, new IGDbType[] { GidIgnorovatUtajeneDokumenty, ixsSuAkt, ixsFunAkt, stUtaj, typAg }))
               if (!Database.SQL.SelectImmediate("SELECT  s_ssl, ixs_su_akt, " +
                                              " ixs_fun_akt, " +
                                              " st_utaj_id, " +
                                              " typ_ag " +
                                              " FROM " + DatabaseLns + "vas.wflspidxx " +
                                              " WHERE " +
                                              " ixp = ?",
               new IGDbType[] { ixp }, new IGDbType[] { GidIgnorovatUtajeneDokumenty, ixsSuAkt, ixsFunAkt, stUtaj, typAg }))
               {
                  throw new GWflServerException(23400349, 23410003);
               }
            ;
            return ;
         }
         catch (Exception e)
         {

            throw new GWflServerException(23400240, 23410001, e, new string[] { "GWflspid.VlastnikAStupenUtajeniPisemnosti" });
         }
         finally
         {
            if (newTransaction)
            {
               CondDbDisconnect();
            }
         }
      }

      /// <summary>
      /// Vlastnik A Stupen Utajeni Pisemnosti v textove podobe
      /// </summary>
      /// <param name="ixp"></param>
      /// <param name="suAktTxt"></param>
      /// <param name="funAktTxt"></param>
      /// <param name="stUtajTxt"></param>
      /// <param name="typAgTxt"></param>
      public void VlastnikAStupenUtajeniPisemnostiTxt(GString ixp, out GString suAktTxt, out GString funAktTxt, out GString stUtajTxt, out GString typAgTxt) {
         VlastnikAStupenUtajeniPisemnostiTxt(ixp, out suAktTxt, out funAktTxt, out stUtajTxt, out typAgTxt, true);
      }

      /// <summary>
      /// Vlastnik A Stupen Utajeni Pisemnosti v textove podobe
      /// </summary>
      /// <param name="ixp"></param>
      /// <param name="suAktTxt"></param>
      /// <param name="funAktTxt"></param>
      /// <param name="stUtajTxt"></param>
      /// <param name="typAgTxt"></param>
      /// <param name="newTransaction"></param>
      public void VlastnikAStupenUtajeniPisemnostiTxt(GString ixp, out GString suAktTxt, out GString funAktTxt, out GString stUtajTxt, out GString typAgTxt, bool newTransaction) {
         GString ixsSuAkt = GString.Null;
         GString ixsFunAkt = GString.Null;
         VlastnikAStupenUtajeniPisemnostiTxt(ixp, out suAktTxt, out funAktTxt, out stUtajTxt, out typAgTxt, out ixsSuAkt, out ixsFunAkt, newTransaction);
      }

      /// <summary>
      /// Vlastnik A Stupen Utajeni Pisemnosti v textove podobe
      /// </summary>
      /// <param name="ixp"></param>
      /// <param name="suAktTxt"></param>
      /// <param name="funAktTxt"></param>
      /// <param name="stUtajTxt"></param>
      /// <param name="typAgTxt"></param>
      /// <param name="ixsSuAkt"></param>
      /// <param name="ixsFunAkt"></param>
      /// <exception cref="GArgumentNullException">Kódy chyb použité v metodě: 25220057-25220454</exception>
      public void VlastnikAStupenUtajeniPisemnostiTxt(GString ixp, out GString suAktTxt, out GString funAktTxt, out GString stUtajTxt, out GString typAgTxt, out GString ixsSuAkt, out GString ixsFunAkt) {
         VlastnikAStupenUtajeniPisemnostiTxt(ixp, out suAktTxt, out funAktTxt, out stUtajTxt, out typAgTxt, out ixsSuAkt, out ixsFunAkt, true);
      }

      /// <summary>
      /// Vlastnik A Stupen Utajeni Pisemnosti v textove podobe
      /// </summary>
      /// <param name="ixp"></param>
      /// <param name="suAktTxt"></param>
      /// <param name="funAktTxt"></param>
      /// <param name="stUtajTxt"></param>
      /// <param name="typAgTxt"></param>
      /// <param name="ixsSuAkt"></param>
      /// <param name="ixsFunAkt"></param>
      /// <param name="newTransaction"></param>
      /// <exception cref="GArgumentNullException">Kódy chyb použité v metodě: 29300100-29308077</exception>
      public void VlastnikAStupenUtajeniPisemnostiTxt(GString ixp, out GString suAktTxt, out GString funAktTxt, out GString stUtajTxt, out GString typAgTxt, out GString ixsSuAkt, out GString ixsFunAkt, bool newTransaction) {
         if (ixp == null || ixp.IsNullOrEmpty)
         {
            throw new GArgumentNullException(29300100);
         }

         if (newTransaction)
         {
            ReinitServerContext();
         }

         stUtajTxt = GString.Null;
         typAgTxt = GString.Null;

         GInt16 stUtaj = new GInt16();
         GInt16 typAg = new GInt16();

         try
         {
            // false reuses the context opened above instead of opening and closing a second one
            // within this call.
            VlastnikAStupenUtajeniPisemnosti(ixp, out ixsSuAkt, out ixsFunAkt, out stUtaj, out typAg, false);
            suAktTxt = new GGinspod().NazevUzlu(ixsSuAkt, false);
            funAktTxt = new GGinsfun().JmenoReferentaVeFunkciANazevFunkce(ixsFunAkt, false);

            // Reads the secrecy-level record whose StUtajId equals stUtaj. When none exists,
            // stUtajTxt stays GString.Null.
            GGincstuDataSet.SeznamDataTable incst =  new GGincstu().GetData(new GFilter<FilterGincstu>[] { new GFilter<FilterGincstu>( FilterGincstu.st_utaj_id, OperatorEnum.Equals, stUtaj) }, false);

            if (incst.Count > 0   )
            {
               stUtajTxt = incst.First().st_utaj_id_txt;
            }

            GString typAgBezDiakritiky = new GString(50, true);
            // The return value is ignored: when typ_ag has no ginctag row, typAgTxt is the empty
            // 50-character buffer, not null.
            Database.SQL.SelectImmediate("SELECT typ_ag_txt FROM " + DatabaseLns + "vas.ginctag WHERE typ_ag = ?",
          
               new IGDbType[] { typAg }, new IGDbType[] { typAgBezDiakritiky });
            typAgTxt = typAgBezDiakritiky;
         }
         catch (Exception e)
         {
            // Every failure, including a missing document from the owner lookup, surfaces here as
            // 29300101.
            throw new GWflServerException(29300101, 29350077, e);
         }
         finally
         {
            if (newTransaction)
            {
               CondDbDisconnect();
            }
         }
      }
      /// <summary>
      /// Jestli s dokumentem muze uzivatel pracovat
      /// </summary>
      /// <param name="ixp">Ixp dokumentu</param>
      /// <returns>Jestli s dokumentem muze uzivatel pracovat</returns>
      public bool LzePracovatSDokumentem(GString ixp) {
         return LzePracovatSDokumentem(ixp, true);
      }
   }
}
