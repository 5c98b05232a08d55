namespace Telvovio.Gin.Server
{
  using System;
  using System.Reflection;
  using System.Collections;
  using System.Collections.Generic;
  using System.Data;
  //using Database; // no part declares a namespace Database
  using Telvovio.General.ApplicationServer;
  //using Telvovio.General.Support;
  using Telvovio.General;
  using Telvovio.Gin.Interface;

  /// <summary>
  /// Třída sloužící k práci s tabulkou GINSSFU (Skupiny funkcí)
  /// </summary>
  public class GGinssfu : GAppLogic, IGGinssfu
  {
    private static Assembly ThisAssembly
    {
      get { return typeof(GGinssfu).Assembly; }
    }

    /// <summary>
    /// Funkce vrací název skupiny funkcí
    /// </summary>
    /// <param name="ixsSfu">jednoznačný identifikátor skupiny funkcí</param>
    public GString NazevSkupinyFunkci(GString ixsSfu)
    {
      return this.NazevSkupinyFunkci(ixsSfu, true);
    }

    /// <summary>
    /// Funkce vrací název skupiny funkcí
    /// </summary>
    /// <param name="ixsSfu">jednoznačný identifikátor skupiny funkcí</param>
    /// <param name="newTransaction">false - pokud je nutné volat metodu v rámci běžicí transakce</param>
    public GString NazevSkupinyFunkci(GString ixsSfu, bool newTransaction)
    {
      // Both null and empty identifiers are rejected before the context is set up.
      if (ixsSfu == null || ixsSfu.IsNullOrEmpty)
      {
        throw new GArgumentNullException(23200236);
      }
      try
      {
        if (newTransaction) ReinitServerContext();

        GString dbNazevSfu = new GString(50, true);

        // SelectImmediate returning false means no group with this identifier exists, which is
        // reported as an error.
        if (!Database.SQL.SelectImmediate(@"SELECT  nazev  FROM vas.ginssfu  WHERE
	                                                        ixs_sfu = ?",
                                        new IGDbType[] { ixsSfu },
                                        new IGDbType[] { dbNazevSfu }))
        {
          throw new GException(23200030,
            ThisAssembly,
            ixsSfu.BaseValueTrimmed);
        }
        // The 50-character buffer is returned trimmed, so trailing padding never reaches callers.
        return dbNazevSfu.Trimmed;

      }
      catch (Exception ex)
      {
        throw new GException(23200136,
          ThisAssembly,
          ex);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    /// <summary>
    /// Funkce vrací pole struktur ixs + jméno k funkcím z povolených skupin, k dané funkci. Ve výsledku jsou všechny
    /// funkce povolené pro danou skupinu - i ty, které náleží k více skupinám. Pokud je více stejných funkcí,
    /// v ogani se zobrazí jen jedna.
    /// </summary>
    /// <param name="ixsFun">identifikátor funkce</param>
    public Telvovio.Gin.Interface.GIxsAndName[] FunkceVPovolenychSkupinachProFunkci(GString ixsFun)
    {
      return this.FunkceVPovolenychSkupinachProFunkci(ixsFun, true);
    }

    /// <summary>
    /// Funkce vrací pole struktur ixs + jméno k funkcím z povolených skupin, k dané funkci. Ve výsledku jsou všechny
    /// funkce povolené pro danou skupinu - i ty, které náleží k více skupinám. Pokud je více stejných funkcí,
    /// v ogani se zobrazí jen jedna.
    /// </summary>
    /// <param name="ixsFun">identifikátor funkce</param>
    /// <param name="newTransaction">false - pokud je nutné volat metodu v rámci běžicí transakce</param>
    public Telvovio.Gin.Interface.GIxsAndName[] FunkceVPovolenychSkupinachProFunkci(GString ixsFun, bool newTransaction)
    {
      if (ixsFun == null || ixsFun.IsNullOrEmpty)
      {
        throw new GArgumentNullException(23200237
          , "ixsFun");
      }
      try
      {
        if (newTransaction) ReinitServerContext();

        string query =
                "SELECT "+
                "ginsfun.ixs_fun, "+
                "ginsref.jmeno, "+
                "ginsref.tit_pred, "+
                "ginsref.tit_za, "+
                "ginsfun.nazev, "+
                "ginsref.prijmeni "+

                "FROM "+
                    "vas.ginsfun ginsfun, "+
                    "vas.ginsref ginsref, "+
                    "vas.gindsfu gindsfu, "+
                    "vas.ginvsfu ginvsfu, "+
                    "vas.ginssfu ginssfu "+

                "WHERE ";

        // The rows kept are active functions of active groups that the given function may reach
        // through active links; 100 is the activity value required on every table, and links with
        // typ_prist_sfu 10 are excluded.
        GWhereBuilder dbWhBu = new GWhereBuilder();

        dbWhBu.Add("ginvsfu.ixs_fun",
            OperatorEnum.Equals,
            ixsFun);

        dbWhBu.Add("ginsfun.ixs_ref = ginsref.ixs_ref");

        dbWhBu.Add("ginsfun.aktivita",
            OperatorEnum.Equals,
            new GInt16(100));

        dbWhBu.Add("ginvsfu.typ_prist_sfu",
            OperatorEnum.Different,
            new GInt16(10));

        dbWhBu.Add("ginvsfu.ixs_sfu = gindsfu.ixs_sfu");

        dbWhBu.Add("ginsfun.ixs_fun = gindsfu.ixs_fun");

        dbWhBu.Add("ginvsfu.aktivita",
            OperatorEnum.Equals,
            new GInt16(100));

        dbWhBu.Add("gindsfu.aktivita",
            OperatorEnum.Equals,
            new GInt16(100));

        dbWhBu.Add("ginvsfu.ixs_sfu = ginssfu.ixs_sfu");

        dbWhBu.Add("ginssfu.aktivita",
            OperatorEnum.Equals,
            new GInt16(100));

        DataTable dbTa = new("FunkceVPovolenychSkupinach");

        FillDataTable(dbTa, query, dbWhBu);

        // Database parameter gin_usu_zoseuz, default 0; when it is 1, the prefix title follows the
        // first name instead of leading the name.
        bool zoseuzRiz = Configuration.GetDatabaseParameter("gin" + "_usu" + "_zoseuz", 0) == 1;

        // The rows are copied in sorted-view order so that indexed access below walks them by
        // surname.
        dbTa.DefaultView.Sort = "prijmeni";
        DataTable dbTaPomAll = dbTa.Clone();
        dbTaPomAll.Clear();
        foreach (DataRowView dbDrv in dbTa.DefaultView)
        {
          dbTaPomAll.ImportRow(dbDrv.Row);
        }
        dbTaPomAll.AcceptChanges();

        ArrayList result = new();
        for (int i = 0; i < dbTaPomAll.Rows.Count; i++)
        {
          GString ixsFunLocal = GString.Parse(dbTaPomAll.Rows[i]["ixs_fun"]);

          bool equals = false;
          // A function reached through several groups appears once; the first row in surname order
          // wins. The linear scan makes this quadratic in the number of rows.
          foreach (GIxsAndName iaan in result)
          {
            if (iaan.Ixs.Equals(ixsFunLocal))
            {
              equals = true;
              break;
            }
          }

          if (!equals)
          {
            GString dbPrijmeni = GString.Parse(dbTaPomAll.Rows[i]["prijmeni"]).Trim();
            GString dbJmeno = GString.Parse(dbTaPomAll.Rows[i]["jmeno"]).Trim();
            GString dbTitPred = GString.Parse(dbTaPomAll.Rows[i]["tit_pred"]).Trim();
            GString dbTitZa = GString.Parse(dbTaPomAll.Rows[i]["tit_za"]).Trim();
            GString dbFuNazev = GString.Parse(dbTaPomAll.Rows[i]["nazev"]).Trim();
            GString dbHod1 = new GString("", 200);
            // Name layout when the parameter is 0: "TitPred Prijmeni Jmeno TitZa, Nazev ". When it
            // is 1: "Prijmeni Jmeno TitPred TitZa, Nazev ". Empty parts are left out together with
            // their separator.
            if (!zoseuzRiz && !dbTitPred.IsNullOrEmpty)
            {
              dbHod1 += dbTitPred + (GString)" ";
            }
            if (!dbPrijmeni.IsNullOrEmpty)
            {
              dbHod1 += dbPrijmeni + (GString)" ";
            }
            if (!dbJmeno.IsNullOrEmpty)
            {
              dbHod1 += dbJmeno + (GString)" ";
            }
            if (zoseuzRiz && !dbTitPred.IsNullOrEmpty)
            {
              dbHod1 += dbTitPred + (GString)" ";
            }
            if (!dbTitZa.IsNullOrEmpty)
            {
              // No space follows the suffix title, so the ", " of the function name joins it
              // directly.
              dbHod1 += dbTitZa;
            }
            if (!dbFuNazev.IsNullOrEmpty)
            {
              dbHod1 += (GString)", " + dbFuNazev + (GString)" ";
            }
            result.Add(new GIxsAndName(ixsFunLocal, dbHod1,
                                        IxsType.IxsFun));
          }
        }
        return (GIxsAndName[])result.ToArray(typeof(GIxsAndName));
      }
      catch (Exception ex)
      {
        throw new GException(23200038,
          ThisAssembly,
          ex);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    /// <summary>
    /// Funkce vrací pole struktur ixs + jméno k funkcím z povolených skupin, k dané funkci. Ve výsledku jsou všechny
    /// funkce povolené pro danou skupinu - i ty, které náleží k více skupinám. Pokud je více stejných funkcí,
    /// v ogani se zobrazí jen jedna.
    /// </summary>
    /// <param name="ixsFun">identifikátor funkce</param>
    public List<GIxsAndNameDto> FunkceVPovolenychSkupinachProFunkci2(GString ixsFun)
    {
      return this.FunkceVPovolenychSkupinachProFunkci2(ixsFun, true);
    }

    /// <summary>
    /// Funkce vrací pole struktur ixs + jméno k funkcím z povolených skupin, k dané funkci. Ve výsledku jsou všechny
    /// funkce povolené pro danou skupinu - i ty, které náleží k více skupinám. Pokud je více stejných funkcí,
    /// v ogani se zobrazí jen jedna.
    /// </summary>
    /// <param name="ixsFun">identifikátor funkce</param>
    /// <param name="newTransaction">false - pokud je nutné volat metodu v rámci běžicí transakce</param>
    public List<GIxsAndNameDto> FunkceVPovolenychSkupinachProFunkci2(GString ixsFun, bool newTransaction)
    {
      if (ixsFun == null || ixsFun.IsNullOrEmpty)
      {
        throw new GArgumentNullException(26200018,
          "ixsFun");
      }
      try
      {
        if (newTransaction) ReinitServerContext();

        // Same query and rules as FunkceVPovolenychSkupinachProFunkci, but the group name is added
        // as nazevSfu and a list of DTOs is returned.
        string query =
                "SELECT " +
                "ginsfun.ixs_fun, " +
                "ginsref.jmeno, " +
                "ginsref.tit_pred, " +
                "ginsref.tit_za, " +
                "ginsfun.nazev, " +
                "ginsref.prijmeni, " +
                "ginssfu.nazev AS nazevSfu " +

                "FROM " +
                    "vas.ginsfun ginsfun, " +
                    "vas.ginsref ginsref, " +
                    "vas.gindsfu gindsfu, " +
                    "vas.ginvsfu ginvsfu, " +
                    "vas.ginssfu ginssfu " +

                "WHERE ";

        GWhereBuilder dbWhBu = new GWhereBuilder();

        dbWhBu.Add("ginvsfu.ixs_fun",
            OperatorEnum.Equals,
            ixsFun);

        dbWhBu.Add("ginsfun.ixs_ref = ginsref.ixs_ref");

        dbWhBu.Add("ginsfun.aktivita",
            OperatorEnum.Equals,
            new GInt16(100));

        dbWhBu.Add("ginvsfu.typ_prist_sfu",
            OperatorEnum.Different,
            new GInt16(10));

        dbWhBu.Add("ginvsfu.ixs_sfu = gindsfu.ixs_sfu");

        dbWhBu.Add("ginsfun.ixs_fun = gindsfu.ixs_fun");

        dbWhBu.Add("ginvsfu.aktivita",
            OperatorEnum.Equals,
            new GInt16(100));

        dbWhBu.Add("gindsfu.aktivita",
            OperatorEnum.Equals,
            new GInt16(100));

        dbWhBu.Add("ginvsfu.ixs_sfu = ginssfu.ixs_sfu");

        dbWhBu.Add("ginssfu.aktivita",
            OperatorEnum.Equals,
            new GInt16(100));

        DataTable dbTa = new("FunkceVPovolenychSkupinach");

        FillDataTable(dbTa, query, dbWhBu);

        bool zoseuzRiz = Configuration.GetDatabaseParameter("gin" + "_usu" +
"_zoseuz", 0) == 1;

        dbTa.DefaultView.Sort = "prijmeni";
        DataTable dbTaPomAll = dbTa.Clone();
        dbTaPomAll.Clear();
        foreach (DataRowView dbDrv in dbTa.DefaultView)
        {
          dbTaPomAll.ImportRow(dbDrv.Row);
        }
        dbTaPomAll.AcceptChanges();

        List<GIxsAndNameDto> result = new();
        for (int i = 0; i < dbTaPomAll.Rows.Count; i++)
        {
          GString ixsFunLocal = GString.Parse(dbTaPomAll.Rows[i]["ixs_fun"]);

          bool equals = false;
          // When a function belongs to several groups, NameSfu holds the group of the first row
          // kept in surname order; the other groups are dropped.
          foreach (GIxsAndNameDto iaan in result)
          {
            if (iaan.Ixs.Equals(ixsFunLocal))
            {
              equals = true;
              break;
            }
          }

          if (!equals)
          {
            GString dbPrijmeni = GString.Parse(dbTaPomAll.Rows[i]["prijmeni"]).Trim();
            GString dbJmeno = GString.Parse(dbTaPomAll.Rows[i]["jmeno"]).Trim();
            GString dbTitPred = GString.Parse(dbTaPomAll.Rows[i]["tit_pred"]).Trim();
            GString dbTitZa = GString.Parse(dbTaPomAll.Rows[i]["tit_za"]).Trim();
            GString dbFuNazev = GString.Parse(dbTaPomAll.Rows[i]["nazev"]).Trim();
            GString dbSfuNazev = GString.Parse(dbTaPomAll.Rows[i]["nazevSfu"]).Trim();
            GString dbHod1 = new GString("", 200);
            if (!zoseuzRiz && !dbTitPred.IsNullOrEmpty)
            {
              dbHod1 += dbTitPred + (GString)" ";
            }
            if (!dbPrijmeni.IsNullOrEmpty)
            {
              dbHod1 += dbPrijmeni + (GString)" ";
            }
            if (!dbJmeno.IsNullOrEmpty)
            {
              dbHod1 += dbJmeno + (GString)" ";
            }
            if (zoseuzRiz && !dbTitPred.IsNullOrEmpty)
            {
              dbHod1 += dbTitPred + (GString)" ";
            }
            if (!dbTitZa.IsNullOrEmpty)
            {
              dbHod1 += dbTitZa;
            }
            if (!dbFuNazev.IsNullOrEmpty)
            {
              dbHod1 += (GString)", " + dbFuNazev + (GString)" ";
            }
            result.Add(new GIxsAndNameDto()
            {
              Ixs = ixsFunLocal,
              Name = dbHod1,
              IxsType = IxsType.IxsFun,
              NameSfu = dbSfuNazev,
            });
          }
        }
        return result;
      }
      catch (Exception ex)
      {
        throw new GException(26200008,
          ThisAssembly,
          ex);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    /// <summary>
    /// Provede existenční test záznamu v tabulce ginssfu.
    /// </summary>
    /// <param name="ixsSfu">identifikátor skupiny funkcí v tabulce</param>
    public bool ExistujeSkupinaFunkci(GString ixsSfu)
    {
      return ExistujeSkupinaFunkci(ixsSfu, true);
    }

    /// <summary>
    /// Provede existenční test záznamu v tabulce ginssfu.
    /// </summary>
    /// <param name="ixsSfu">identifikátor skupiny funkcí</param>
    /// <param name="newTransaction">false - pokud je nutné volat metodu v rámci běžicí transakce</param>
    public bool ExistujeSkupinaFunkci(GString ixsSfu, bool newTransaction)
    {
      // Unlike the other lookups, only null is rejected here, so an empty identifier is passed on
      // to the query.
      if (ixsSfu == null || ixsSfu.IsNull)
      {
        throw new GArgumentNullException(23200238, "ixsSfu");
      }
      try
      {
        if (newTransaction) ReinitServerContext();

        GString dbIxsSfu = new GString(12);
        // The returned value is the existence test itself; the fetched identifier is not used.
        return Database.SQL.SelectImmediate("SELECT ixs_sfu " +
                                    "FROM vas.ginssfu " +
                                    @" WHERE 
                                      ixs_sfu = ?",
                                    new IGDbType[] { ixsSfu },
                                    new IGDbType[] { dbIxsSfu });
      }
      catch (Exception ex)
      {
        throw new GException(23200031,
          ThisAssembly,
          ex,
          ixsSfu.BaseValueTrimmed);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

  }

}
