/*
 * Lists the archive book (Archivní kniha) for one spisovna. The interface entry runs with its own
 * server context, while the public overload can reuse the caller's context; both go through
 * Trans_Seznam. Trans_Seznam builds a SELECT whose FROM clause and first WHERE conditions come
 * from OuterJoinFromWhere for the active database. It then adds filters with GWhereBuilder, fills
 * the typed Seznam table and computes display columns row by row. Each call creates its own
 * dataset, so calls share nothing but the server context.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Spi.Interface;
//using Telvovio.Report.Server; // namespace declared by no part
using Telvovio.Report.Interface;
using Telvovio.Support.Database;

namespace Telvovio.Spi.Server
{
  /// <summary>
  /// Třída se nachází v projektu Telvovio.Spi.Server.
  /// Implementuje metody pro obsluhu Archivní knihy
  /// </summary>
  public class GArchivniKnihaLists : GSpiServerBase, IGArchivniKnihaLists
  {
    /// <summary>
    /// Transakce  Metoda Load - Načte data ze seznamu
    /// </summary>
    [GTransactionException(GResources.IDS_ERR_FX_SPI + 62, GResources.IDS_CLIENT_FX_SPI + 63, typeof(GException))]
    GArchivniKnihaDataSet.SeznamDataTable IGArchivniKnihaLists.Seznam(GString ixsSpi, GDateTime datVznikuOd, GDateTime datVznikuDo, bool vlastni)
    {
      // Passing true makes the public overload reinitialise the server context first and call
      // CondDbDisconnect at the end, so an interface call runs in a context of its own.
      return Seznam(ixsSpi, datVznikuOd, datVznikuDo, vlastni, true);
    }

    /// <summary>
    /// Transakce  Metoda Load - Načte data ze seznamu
    /// </summary>
    /// <param name="ixsSpi">Spisovna na základě které se provede sestava. Jestliže není zadaná je nastavena aktuální spisovna.</param>
    [GTransactionException(GResources.IDS_ERR_FX_SPI + 62, GResources.IDS_CLIENT_FX_SPI + 63, typeof(GException))]
    public GArchivniKnihaDataSet.SeznamDataTable Seznam(GString ixsSpi, GDateTime datVznikuOd, GDateTime datVznikuDo, bool vlastni, bool newTransaction = false)
    {
      try
      {
        // With the default false the caller's context is reused and left open; the finally block
        // tests the same flag, so disconnecting also happens when the query throws.
        if (newTransaction)
        {
          ReinitServerContext();
        }
        return Trans_Seznam(ixsSpi, datVznikuOd, datVznikuDo, vlastni);
      }
      catch (GException)
      {
        // A GException keeps its own message ids; any other exception is wrapped with this list's
        // ids.
        throw;
      }
      catch (Exception e)
      {
        throw new GException(GResources.IDS_ERR_FX_SPI + 62, GResources.IDS_CLIENT_FX_SPI + 63, e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    [GTransactionException(GResources.IDS_ERR_FX_SPI + 62, GResources.IDS_CLIENT_FX_SPI + 63, typeof(GException))]
    private GArchivniKnihaDataSet.SeznamDataTable Trans_Seznam(GString ixsSpi, GDateTime datVznikuOd,
      GDateTime datVznikuDo, bool vlastni)
    {
      // An empty key falls back to the current spisovna; if that is empty too, the call fails
      // before any SQL is built.
      if (ixsSpi.IsNullOrEmpty)
      {
        ixsSpi = AktualniSpisovna;
      }
      if (ixsSpi.IsNullOrEmpty)
      {
        throw new GArgumentNullException(GResources.IDS_CLIENT_FX_SPI + 72);
      }

      GArchivniKnihaDataSet l_oArchivniKnihaDataSet = new GArchivniKnihaDataSet();
      l_oArchivniKnihaDataSet.EnforceConstraints = true;

      // The select list includes text columns from the GetSelectField helpers and correlated
      // subqueries for the handover user, location text and znacka_zup. It ends with OuterJoin,
      // which appends the FROM clause and a WHERE clause that already holds conditions.
      string l_sSQL = "SELECT " + 
        "spiszup.pocet_pis, " + 
        "spiszup.ixs_zup, " + 
        "spiszup.pocet_j, " + 
        "spiszup.stav_sul, " + 
        "spiszup.priz_vyp, " + 
        "spiszup.priz_skn, " +
        GetSelectFieldPrizSknTxt("spiszup") +
        GetSelectFieldStavSulTxt("spiszup") + 
        GetSelectFieldPrizVypTxt("spiszup") +
        "spiszup.kod_tyz, " +
        "spiszup.spis_pl, " +
        "spiszup.spis_znak, " +
        "spiszup.skar_znak, " +
        "spiszup.skar_lhuta, " +
        "spiszup.nazev, " +
        "spiszup.poc_krabic, " +
        "spiszup.rok_skartace, " +
        "spiszup.rok_od, " +
        "spiszup.rok_do, " +
        "spiszup.dat_skartace, " +
        "spisulm.popis AS umisteni_popis, " +
        "spivbal.dat_zmena AS dat_vzniku, " +
        "spivbal.por_cislo, " +
        "spivbal.rok, " +
        "spivbal.stav_spi, " +
        GetSelectFieldStavSpiTxt("spivbal") +
        GetSelectFieldKodTyzTxt("spiszup") +
        // jmeno uzivatele predal
        "(SELECT " +
        SqlTrim("ginszmp.nazev_su") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_ref ") +
        SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_fun ") +
        " FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp =" + "spiszup.ixs_zmp_od) AS prevzato_od_txt, " +
        "(SELECT spisulm.popis FROM vas.spisulm spisulm WHERE spisulm.ixs_ulm = spiszup.ixs_ulm) as umisteni," +
        // najdi balik v archivnim knize
        "(SELECT spivbal.znacka_zup FROM vas.spivbal spivbal WHERE spivbal.ixs_zup = spiszup.ixs_zup " +
        "AND spivbal.ixs_spi = spiszup.ixs_spi_akt) as znacka_zup, " +
        "spiszup.s_fyz, " +
        "spiszup.s_ele, " +
        "spiszup.bm, " +
        "spiszup.ixs_zmp_od, " +
        "spiszup.dat_zmena, " +
        "spiszup.poznamka " + 
        OuterJoin;

      GWhereBuilder l_oWhereBuilder = new GWhereBuilder();
      // This condition is always added, so Where is never empty and the " AND " appended below
      // always has a right side.
      l_oWhereBuilder.Add("spiszup.stav_sul NOT IN (70,75) "); // vyrazeno, zrusen
      // datum od
      if (!datVznikuOd.IsNull)
      {
        // Each date bound is inclusive and applied only when set, so a null bound leaves that side
        // open.
        l_oWhereBuilder.Add("spivbal.dat_zmena ", OperatorEnum.GreaterThanOrEquals, datVznikuOd);
      }
      // datum do
      if (!datVznikuDo.IsNull)
      {
        l_oWhereBuilder.Add("spivbal.dat_zmena ", OperatorEnum.EqualsOrLessThan, datVznikuDo);
      }
      if (vlastni)
      {
        l_oWhereBuilder.Add("spiszup.ixs_fun_akt ", OperatorEnum.Equals, SessionInfo.IxsFun);
      }
      l_sSQL += " AND " + l_oWhereBuilder.Where;
      l_sSQL += " ORDER BY spivbal.rok ASC, spivbal.por_cislo ASC ";

      // ixsSpi is bound to the spivbal.ixs_spi placeholder supplied by OuterJoinFromWhere.
      FillDataTable(l_oArchivniKnihaDataSet.Seznam, l_sSQL, ixsSpi);

      foreach (GArchivniKnihaDataSet.SeznamRow l_oResultRow in l_oArchivniKnihaDataSet.Seznam.Rows)
      {
        // For example, pocet_pis 3 and pocet_j 12 give "3/12", and por_cislo 15 with rok 7 gives
        // "15/7".
        l_oResultRow.pocet_pis_jed_txt_add = l_oResultRow.pocet_pis.ToString().Trim() + "/" + l_oResultRow.pocet_j.ToString().Trim();
        l_oResultRow.typ_bal_add = (GInt16)IGSpiCommon.GetTypBaliky(l_oResultRow.kod_tyz, l_oResultRow.stav_sul, true);
        l_oResultRow.por_cislo_add = l_oResultRow.por_cislo.ToString().Trim() + "/" + l_oResultRow.rok.ToString().Trim();
        // skar_znak and skar_lhuta are joined with no separator: spis_pl "A", spis_znak "B1",
        // skar_znak "S" and skar_lhuta 5 give "A, B1 + S5".
        l_oResultRow.ukladaci_znacka = l_oResultRow.spis_pl.ToString().Trim() + ", " + l_oResultRow.spis_znak.ToString().Trim() + " + " +
                                              l_oResultRow.skar_znak.ToString().Trim() + l_oResultRow.skar_lhuta.ToString().Trim();
        // With a location key, the subquery's umisteni is replaced by description plus key, e.g.
        // "Room [U1] " including the trailing space.
        if (!l_oResultRow.ixs_ulm.IsNullOrEmpty)
        {
          l_oResultRow.umisteni = l_oResultRow.umisteni_popis.ToString().Trim() + " [" + l_oResultRow.ixs_ulm.ToString().Trim() + "] ";
        }
        // Year 0 counts as missing, and the range text is set only when both ends remain: rok_od 0
        // with rok_do 12 leaves rok_od null and rok_od_do_add unset.
        if (l_oResultRow.rok_od.IsNull || l_oResultRow.rok_od == 0)
        {
          l_oResultRow.rok_od = GInt16.Null;
        }
        if (l_oResultRow.rok_do.IsNull || l_oResultRow.rok_do == 0)
        {
          l_oResultRow.rok_do = GInt16.Null;
        }
        if (!l_oResultRow.rok_od.IsNull && !l_oResultRow.rok_do.IsNull)
        {
          l_oResultRow.rok_od_do_add = l_oResultRow.rok_od.ToString().Trim() + " - " + l_oResultRow.rok_do.ToString().Trim();
        }
      }

      return l_oArchivniKnihaDataSet.Seznam;
    }

    /// <summary>
    /// Evaluated on every read, so the clause follows the database type active at that moment.
    /// </summary>
    private string OuterJoin => OuterJoinFromWhere();

    private string OuterJoinFromWhere()
    {
      string l_sFromWhere = null;
      // Each branch returns FROM/WHERE text with one "?" for the spisovna key. spiszup is
      // inner-joined to spivbal, while spivska, spisska and spisulm are optional, so unmatched
      // rows stay. An unlisted database type leaves the result null.
      switch (Database.Setup.ActiveDatabase)
      {
        case GDBCommon.DatabaseType.Informix:
          l_sFromWhere =
            "FROM vas.spivbal spivbal, OUTER (vas.spivska spivska, vas.spisska spisska), vas.spiszup spiszup, OUTER vas.spisulm spisulm " +
            "WHERE spivbal.ixs_spi = ? AND spivbal.ixs_zup = spiszup.ixs_zup AND spivbal.ixs_zup = spivska.ixs_zup AND spivska.ixs_ska = " +
            "spisska.ixs_ska AND spiszup.ixs_ulm = spisulm.ixs_ulm ";
          break;
        case GDBCommon.DatabaseType.MSSQL:
          l_sFromWhere =
            "FROM vas.spivbal spivbal LEFT OUTER JOIN (vas.spivska spivska LEFT OUTER JOIN vas.spisska spisska ON " +
            "(spivska.ixs_ska = spisska.ixs_ska)) ON " +
            "(spivbal.ixs_zup = spivska.ixs_zup), vas.spiszup spiszup LEFT OUTER JOIN vas.spisulm spisulm ON " +
            "(spiszup.ixs_ulm = spisulm.ixs_ulm) " +
            "WHERE spivbal.ixs_spi = ? AND spivbal.ixs_zup = spiszup.ixs_zup";
          break;
        case GDBCommon.DatabaseType.Oracle:
          l_sFromWhere =
            "FROM vas.spivbal spivbal, vas.spivska spivska, vas.spisska spisska, vas.spiszup spiszup, " +
            "vas.spisulm spisulm WHERE spivbal.ixs_spi = ? AND spivbal.ixs_zup = spiszup.ixs_zup AND spivbal.ixs_zup = spivska.ixs_zup(+) " +
            "AND spivska.ixs_ska = spisska.ixs_ska(+) AND spiszup.ixs_ulm = spisulm.ixs_ulm(+) ";
          break;
      }
      return l_sFromWhere;
    }

  }
}
