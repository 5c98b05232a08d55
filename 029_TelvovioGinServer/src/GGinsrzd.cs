/*
 * Maintains rows of vas.ginsrzd. It lists them with filters ordered by nazev, reads one row into
 * ref parameters, looks up its aktivita, inserts a row with aktivita 100, updates rows through the
 * shared Uloz helper, and draws a new ixs via GenerateIxx on vas.ginrrzd. Every method calls
 * ReinitServerContext first and CondDbDisconnect in finally. Writes commit at once and roll back
 * on any exception, raising a GException with its own code and the trimmed ixs. The insert uses
 * the ixs it is given, which GenerujIxsRzd can supply beforehand.
 */
namespace Telvovio.Gin.Server
{
  using System;
  using System.Data;
  using System.Reflection;
  using Telvovio.General;
  using Telvovio.General.ApplicationServer;
  using Telvovio.Gin.Interface;

  /// <summary>
  /// Rozdělovníky ESU (tabulka GINSRZD): seznam, detail, založení, oprava a aktivita rozdělovníku; jeho subjekty
  /// (GINDRZD) spravuje odvozený GGinRozdelovnikyEsu.
  /// </summary>
  public class GGinsrzd : GAppLogic, IGGinsrzd
  {
    /// <summary>
    /// Passed as the assembly argument of every GException raised in this class.
    /// </summary>
    private static Assembly ThisAssembly
    {
      get { return typeof(GGinsrzd).Assembly; }
    }

    /// <summary>
    /// Seznam rozdělovníků; filtr jmenuje sloupec ginsrzd názvem své položky.
    /// </summary>
    public DataTable SeznamRozdelovnikuEsu(params GFilter<ColGinsrzd>[] filters)
    {
      // This call sits outside the try, so a failure here skips both the 23200983 wrapping and
      // CondDbDisconnect.
      ReinitServerContext();
      try
      {
        GWhereBuilder where = new GWhereBuilder();
        // A null filters array counts as no filters. Each filter's FilterId becomes a column under
        // the ginsrzd alias, so a filter on nazev compares ginsrzd.nazev.
        foreach (GFilter<ColGinsrzd> filtr in filters ?? new GFilter<ColGinsrzd>[0])
        {
          GWhere dbWhere = new GWhere(filtr);
          dbWhere.Column = "ginsrzd." + filtr.FilterId;
          where.Add(dbWhere);
        }
        DataTable result = new DataTable("ginsrzd");
        FillDataTable(result, "SELECT ginsrzd.ixs_rzd, ginsrzd.nazev, ginsrzd.poznamka, ginsrzd.typ_rzd, ginsrzd.ixs_vlastnik, " +
          "ginsrzd.aktivita, ginsrzd.dat_zmena, ginsrzd.zmenu_prov FROM vas.ginsrzd ginsrzd WHERE ", where, "ORDER BY ginsrzd.nazev");
        return result;
      }
      catch (Exception ex)
      {
        // Any failure while building the condition or filling the table comes out as GException
        // 23200983, with the original exception passed along. Nothing was written, so there is no
        // rollback.
        throw new GException(23200983, ThisAssembly, ex);
      }
      finally
      {
        CondDbDisconnect();
      }
    }

    public void NactiDetailRozdelovnikuEsu(GString ixsRzd, ref GString nazev, ref GString poznamka, ref GInt16 typRzd, ref GString ixsVlastnik,
      ref GDateTime datZmena, ref GString zmenuProv, ref GInt16 aktivita)
    {
      // A null and an empty ixsRzd both fail with 23200984 before any database work.
      if ((ixsRzd == null) || ixsRzd.IsNullOrEmpty)
      {
        throw new GArgumentNullException(23200984);
      }
      ReinitServerContext();
      // The ref values are replaced with fresh empty instances before the query, so nothing from
      // the caller's earlier values survives. SelectImmediate then fills these same objects
      // through its output array.
      nazev = new GString();
      poznamka = new GString();
      typRzd = new GInt16();
      ixsVlastnik = new GString();
      datZmena = new GDateTime();
      zmenuProv = new GString();
      aktivita = new GInt16();
      try
      {
        if (!Database.SQL.SelectImmediate("SELECT nazev, poznamka, typ_rzd, ixs_vlastnik, dat_zmena, zmenu_prov, aktivita FROM vas.ginsrzd WHERE ixs_rzd = ?",
          new IGDbType[] { ixsRzd }, new IGDbType[] { nazev, poznamka, typRzd, ixsVlastnik, datZmena, zmenuProv, aktivita }))
        {
          // A false result means no row has that ixs_rzd. This GException 23200985 leaves the
          // method as it is, because there is no catch here, only the finally.
          throw new GException(23200985, ThisAssembly, ixsRzd.BaseValueTrimmed);
        }
      }
      finally
      {
        CondDbDisconnect();
      }
    }

    /// <summary>Aktivita rozdělovníku; neexistující rozdělovník vrací prázdnou hodnotu.</summary>
    public GInt16 AktivitaRozdelovnikuEsu(GString ixsRzd)
    {
      if ((ixsRzd == null) || ixsRzd.IsNullOrEmpty)
      {
        throw new GArgumentNullException(23200984);
      }
      ReinitServerContext();
      try
      {
        GInt16 aktivita = new GInt16();
        // The boolean result of SelectImmediate is ignored, so a missing row returns the empty
        // GInt16 created above instead of throwing.
        Database.SQL.SelectImmediate("SELECT aktivita FROM vas.ginsrzd WHERE ixs_rzd = ?", new IGDbType[] { ixsRzd }, new IGDbType[] { aktivita });
        return aktivita;
      }
      finally
      {
        CondDbDisconnect();
      }
    }

    /// <summary>Založí aktivní (100) rozdělovník pod daným ixs (GenerujIxsRzd) a vrátí jej.</summary>
    public GString ZalozNovyRozdelovnikEsu(GString ixsRzd, GString nazev, GString poznamka, GInt16 typRzd, GString ixsVlastnik)
    {
      // Both the key and nazev are required. Either one being null or empty raises 23200986.
      if ((ixsRzd == null) || ixsRzd.IsNullOrEmpty || (nazev == null) || nazev.IsNullOrEmpty)
      {
        throw new GArgumentNullException(23200986);
      }
      ReinitServerContext();
      try
      {
        GInsertUpdateBuilder ib = new GInsertUpdateBuilder();
        ib.Add("ixs_rzd", ixsRzd);
        ib.Add("nazev", nazev);
        ib.Add("poznamka", poznamka);
        ib.Add("typ_rzd", typRzd);
        ib.Add("ixs_vlastnik", ixsVlastnik);
        // A new row always starts with aktivita 100. To store any other state, call
        // NastavAktivituRozdelovnikuEsu afterwards.
        ib.Add("aktivita", new GInt16(100));
        ib.AddDirect("dat_zmena", DBConst.Sysdate);
        ib.Add("zmenu_prov", SessionInfo.IxsZmp);
        Database.SQL.Execute("INSERT INTO vas.ginsrzd " + ib.Insert + " VALUES " + ib.Values, ib.InParams);
        // Commits straight after the insert. Any exception before this point is rolled back below
        // and raised as 23200987 with the trimmed ixs.
        Database.Commit();
        return ixsRzd;
      }
      catch (Exception ex)
      {
        Database.Rollback();
        throw new GException(23200987, ThisAssembly, ex, ixsRzd.BaseValueTrimmed);
      }
      finally
      {
        CondDbDisconnect();
      }
    }

    public void OpravRozdelovnikEsu(GString ixsRzd, GString nazev, GString poznamka, GInt16 typRzd, GString ixsVlastnik, GInt16 aktivita)
    {
      if ((ixsRzd == null) || ixsRzd.IsNullOrEmpty || (nazev == null) || nazev.IsNullOrEmpty)
      {
        throw new GArgumentNullException(23200986);
      }
      // Every listed column is overwritten with the value given, including aktivita. There is no
      // partial update.
      Uloz(ixsRzd, "nazev = ?, poznamka = ?, typ_rzd = ?, ixs_vlastnik = ?, aktivita = ?", nazev, poznamka, typRzd, ixsVlastnik, aktivita);
    }

    public void NastavAktivituRozdelovnikuEsu(GString ixsRzd, GInt16 aktivita)
    {
      if ((ixsRzd == null) || ixsRzd.IsNullOrEmpty)
      {
        throw new GArgumentNullException(23200984);
      }
      Uloz(ixsRzd, "aktivita = ?", aktivita);
    }

    /// <summary>Změní sloupce rozdělovníku (s datem změny a tím, kdo ji provedl); neexistující rozdělovník je chyba.</summary>
    private void Uloz(GString ixsRzd, string set, params IGDbType[] values)
    {
      ReinitServerContext();
      try
      {
        // Parameters follow the order of the placeholders: the caller's SET values first, then
        // zmenu_prov, then the WHERE key. For NastavAktivituRozdelovnikuEsu, values holds one
        // item, so the array holds three: aktivita, SessionInfo.IxsZmp, ixsRzd.
        IGDbType[] parameters = new IGDbType[values.Length + 2];
        values.CopyTo(parameters, 0);
        parameters[values.Length] = SessionInfo.IxsZmp;
        parameters[values.Length + 1] = ixsRzd;
        // Zero affected rows means no row has that ixs. The 23200985 thrown here is caught just
        // below, rolled back and raised again as 23200988 wrapping it.
        if (Database.SQL.Execute("UPDATE vas.ginsrzd SET " + set + ", dat_zmena = " + DBConst.Sysdate + ", zmenu_prov = ? WHERE ixs_rzd = ?", parameters) == 0)
        {
          throw new GException(23200985, ThisAssembly, ixsRzd.BaseValueTrimmed);
        }
        Database.Commit();
      }
      catch (Exception ex)
      {
        Database.Rollback();
        throw new GException(23200988, ThisAssembly, ex, ixsRzd.BaseValueTrimmed);
      }
      finally
      {
        CondDbDisconnect();
      }
    }

    public GString GenerujIxsRzd()
    {
      ReinitServerContext();
      try
      {
        // The new ixs comes from GenerateIxx with the name vas.ginrrzd. No Commit is issued here,
        // and any failure becomes 23200989.
        return GenerateIxx("vas.ginrrzd");
      }
      catch (Exception ex)
      {
        throw new GException(23200989, ThisAssembly, ex);
      }
      finally
      {
        CondDbDisconnect();
      }
    }
  }
}
