using System;
using System.Collections;
using System.Data;
using System.Reflection;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Interface.Lists;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Esu.Interface;

namespace Telvovio.Wfl.Server
{
  /// <summary>
  /// Komponenta <c>GWflSearch</c> zajišťuje funkce pro vyhledávání záznamů ve <c>wflspid</c>
  /// </summary>
  public partial class GWflSearch : GWflCommon, ELDENIAServerGenerator482, IGWflSearch
  {
    #region Hledani v GIN

    /// <summary>
    /// Funkce pro hledání v GINu
    /// </summary>
    /// <param name="typDb">zvolený filtr databáze [eSu, eLIST, eXT] </param>
    /// <param name="ixsFun">Identifikátor funkce</param>
    /// <param name="ixsSu">Identifikátor uzlu</param>
    /// <param name="datumPodaniOd">Od data podání</param>
    /// <param name="datumPodaniDo">Do data podání</param>
    /// <param name="kombinaceHledani">Napojení podmínek hledání [And/OR]</param>
    /// <param name="oblastHledani">Oblast hledání </param>
    /// <param name="listDto">Nastavení seznamu</param>
    /// <param name="vlastnostiFilter">filtry vlastností podle kterých se bude vyhledávat</param>
    /// <returns><see cref="GWflSearchDataSet.WflDokumentyDataTable">Vratí datovou tabulku dokumentů</see></returns>
    /// <exception cref="GArgumentNullException">Pokud je Null některý z kritérií</exception>
    /// <exception cref="GFatalException">Pokud dojde k chybě v oblasti Serveru (nezachycený systémový problém)</exception>
    /// <exception cref="GNonFatalException">V přípdě, že je uživatel odhlášen ze systému nebo nemá oprávnění</exception>
    public GWflSearchDataSet.WflDokumentyDataTable HledaniDleVlastnosti(TypDatabazeEnum typDb, GString ixsSu, GString ixsFun, GDate datumPodaniOd, GDate datumPodaniDo, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, WflListDto listDto, GGinVlastnostiFilterDto[] vlastnostiFilter)
    {
      // Both date objects must exist; a null-valued date means no bound and is skipped below.
      if (ixsSu == null)
        throw new GArgumentNullException(26230097, "ixsSu");
      if (ixsFun == null)
        throw new GArgumentNullException(26230098, "ixsFun");
      if (datumPodaniOd == null)
        throw new GArgumentNullException(26230099, "datumPodaniOd");
      if (datumPodaniDo == null)
        throw new GArgumentNullException(26230100, "datumPodaniDo");
      try
      {
        base.ReinitServerContext();

        string sqlFrom = "vas.wflspid wflspid";
        GWhereBuilder where = new GWhereBuilder();
        ((ArrayList)where).AddRange(new GGinVlastnosti().GetVlastnostiFiltr(ref sqlFrom, "wflspid.ixp", vlastnostiFilter));
        PridejFiltrNaSkupinuFunkci(where);
        PridejFiltrNaSkupinuUzlu(where);
        PridejFiltrNaPristup(where, "wflspid");
        PridejFiltrNaIco(where, false);
        if (!datumPodaniOd.IsNull)
          where.Add("wflspid.dat_pod", OperatorEnum.GreaterThanOrEquals, datumPodaniOd);
        // The upper bound is inclusive to the end of the day: a date of 2024-03-05 becomes
        // 2024-03-05 23:59:59, so documents filed during that day still match a LessOrEqual
        // comparison on dat_pod. Seconds after 23:59:59 are not covered.
        if (!datumPodaniDo.IsNull)
          where.Add("wflspid.dat_pod", OperatorEnum.EqualsOrLessThan, new GDateTime(datumPodaniDo.Value + new TimeSpan(23, 59, 59)));
        AddWhereVlastnik(ref where, ixsSu, ixsFun, false);
        AddFiltrOblastHledani(oblastHledani, ref sqlFrom, ref where);
        VemOhledNaAgenduHledani(ref where);

        // whereOr stays empty unless the combination is OR, and is only read in the OR branch
        // below; for AND the criterion is folded into the main WHERE instead.
        GWhereBuilder whereOr = new GWhereBuilder();
        if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.And))
        {
          where.Add(m_sKriteriumAndWherePart, SessionInfo.LogPorCislo);
        }
        if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
        {
          whereOr = new GWhereBuilder();
          whereOr.Add(m_sKriteriumOrWherePart, SessionInfo.LogPorCislo);
        }

        // Added after the AND/OR criterion, so in OR mode it restricts only the first UNION
        // branch.
        PridejFiltrNaStredidkoSpisovychUzlu("wflspid.ixs_su_akt", ref where);

        // The following statement constructs the SELECT statement that will return the data
        // for all rows in the table.
        string sSelect = HledaciPsiSelect((string)listDto.UserColumnsVlastnosti) + " FROM " + sqlFrom + " WHERE ";

        // Vytvoříme typed DataSet
        GWflSearchDataSet searchDataSet = new GWflSearchDataSet();
        if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
        {
          // OR mode runs two SELECTs joined by UNION: the first carries every filter built so far,
          // the second only the OR criterion for the logged-in user. The values of both builders
          // are merged in the same order as their placeholders, so the WHERE texts and the value
          // list must stay paired. UNION also removes duplicate rows and no ORDER BY is added
          // here, unlike the AND path.
          FillDataTableValuesDoctypeElBitmap(ref searchDataSet, sSelect + where.WhereQM + " UNION " + sSelect + whereOr.WhereQM, where.WhereValuesUnion(whereOr));
        }
        else
        {
          FillDataTableDoctypeElBitmap(typDb, ref searchDataSet, sSelect, where, " ORDER BY wflspid.ixp ASC");
        }

        // Runs before the personal-data steps so they work on the completed table.
        NaplnSloupecPrizKopie(searchDataSet.WflDokumenty);

        // VIZ MR b/178479
        OdstranOdesilateleUNeverejnychGdpr(searchDataSet, "misto_vzniku");

        // Access to personal data is logged on the rows left after senders are removed from
        // non-public entries, so the log matches what is returned.
        ZalogujGdpr(searchDataSet.WflDokumenty, EsuZmenaHistorie.DOC_SEARCH, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP", "misto_vzniku");

        return searchDataSet.WflDokumenty;
      }
      catch (GNonFatalException nFatal)
      {
        // Non-fatal errors such as logout or missing rights pass to the caller unwrapped;
        // everything else is wrapped in a server exception with this method's name.
        throw nFatal;
      }
      catch (Exception ex)
      {
        throw new GWflServerException(26230101,
          23410001, ex, MethodBase.GetCurrentMethod().Name);
      }
      finally
      {
        // Runs on success and failure alike, after the result table is already filled.
        CondDbDisconnect();
      }
    }

    #endregion

    #region Hledani v katastru
    /// <summary>
    /// Hledání v ŽU dle vlastností a obecných kritérií, jako jsou datum podání od a do a typ hledání a katastrální údaje
    /// </summary>
    /// <param name="typDb">zvolený filtr databáze [eSu, eLIST, eXT] </param>
    /// <param name="ixsEsuVlastnika">Identifikátor vlastníka</param>
    /// <param name="katastr">Kritérium pro vyhledávání dle katastru</param>
    /// <param name="cisloParcely1">Kritérium pro vyhledávání dle čísla parcely 1</param>
    /// <param name="cisloParcely2">Kritérium pro vyhledávání dle čísla parcely 2</param>
    /// <param name="ixsFunAkt">Identifikátor současné funkce</param>
    /// <param name="ixsSuAkt">Identifikátor aktuálního uzlu</param>
    /// <param name="datPodOd">Hledání od data</param>
    /// <param name="datPodDo">Hledání do data</param>
    /// <param name="cisloPopisne">Kritérium pro vyhledávání dle čísla popisného</param>
    /// <param name="poznamkaKProfilu">Kritérium pro vyhledávání od poznámky u profilu</param>
    /// <param name="ulice">Kritérium pro vyhledávání dle katastrální ulice</param>
    /// <param name="poznamka">Kritérium pro vyhledávání dle poznámky</param>
    /// <param name="mestskaCast">Kritérium pro vyhledávání dle městské části</param>
    /// <param name="castMesta">Kritérium pro vyhledávání dle území</param>
    /// <param name="kombinaceHledani">Napojení podmínek hledání [And/OR]</param>
    /// <param name="oblastHledani">Oblast hledání </param>
    /// <param name="filters">Filtry, podle kterých se bude vyhledávat</param>
    /// <returns><see cref="GWflSearchDataSet.WflDokumentyDataTable">Vratí datovou tabulku dokumentů</see></returns>
    /// <exception cref="GArgumentNullException">Pokud je Null některý z kritérií začínajících na ix...</exception>
    /// <exception cref="GFatalException">Pokud dojde k chybě v oblasti Serveru (nezachycený systémový problém)</exception>
    /// <exception cref="GNonFatalException">V přípdě, že je uživatel odhlášen ze systému nebo nemá oprávnění</exception>
    public GWflSearchDataSet.WflDokumentyDataTable HledaniDleKatastru(TypDatabazeEnum typDb, GString ixsEsuVlastnika, GInt32 katastr, GInt32 cisloParcely1, GInt32 cisloParcely2, GString ixsFunAkt, GString ixsSuAkt, GDateTime datPodOd, GDateTime datPodDo, GString cisloPopisne, GString poznamkaKProfilu, GString ulice, GString poznamka, GInt32 mestskaCast, GInt32 castMesta, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, params GFilter<ColHledani>[] filters)
    {
      // List columns come from the user's list settings and decide which property columns the
      // SELECT returns.
      WflListDto WflListDto = new WflListDto
      {
        UserColumnsVlastnosti = (GString)UzivSloupceSeznamu()
      };

      return HledaniDleKatastru(typDb, ixsEsuVlastnika, katastr, cisloParcely1, cisloParcely2, ixsFunAkt, ixsSuAkt, datPodOd, datPodDo, cisloPopisne, poznamkaKProfilu, ulice, poznamka, mestskaCast, castMesta, kombinaceHledani, oblastHledani, WflListDto, filters);
    }

    /// <summary>
    /// Hledání v ŽU dle vlastností a obecných kritérií, jako jsou datum podání od a do a typ hledání a katastrální údaje
    /// </summary>
    /// <param name="typDb">zvolený filtr databáze [eSu, eLIST, eXT] </param>
    /// <param name="ixsEsuVlastnika">Identifikátor vlastníka</param>
    /// <param name="katastr">Kritérium pro vyhledávání dle katastru</param>
    /// <param name="cisloParcely1">Kritérium pro vyhledávání dle čísla parcely 1</param>
    /// <param name="cisloParcely2">Kritérium pro vyhledávání dle čísla parcely 2</param>
    /// <param name="ixsFunAkt">Identifikátor současné funkce</param>
    /// <param name="ixsSuAkt">Identifikátor aktuálního uzlu</param>
    /// <param name="datPodOd">Hledání od data</param>
    /// <param name="datPodDo">Hledání do data</param>
    /// <param name="cisloPopisne">Kritérium pro vyhledávání dle čísla popisného</param>
    /// <param name="poznamkaKProfilu">Kritérium pro vyhledávání od poznámky u profilu</param>
    /// <param name="ulice">Kritérium pro vyhledávání dle katastrální ulice</param>
    /// <param name="poznamka">Kritérium pro vyhledávání dle poznámky</param>
    /// <param name="mestskaCast">Kritérium pro vyhledávání dle městské části</param>
    /// <param name="castMesta">Kritérium pro vyhledávání dle území</param>
    /// <param name="kombinaceHledani">Napojení podmínek hledání [And/OR]</param>
    /// <param name="oblastHledani">Oblast hledání </param>
    /// <param name="listDto">WflListDto</param>
    /// <param name="filters">Filtry, podle kterých se bude vyhledávat</param>
    /// <returns><see cref="GWflSearchDataSet.WflDokumentyDataTable">Vratí datovou tabulku dokumentů</see></returns>
    /// <exception cref="GArgumentNullException">Pokud je Null některý z kritérií začínajících na ix...</exception>
    /// <exception cref="GFatalException">Pokud dojde k chybě v oblasti Serveru (nezachycený systémový problém)</exception>
    /// <exception cref="GNonFatalException">V přípdě, že je uživatel odhlášen ze systému nebo nemá oprávnění</exception>
    public GWflSearchDataSet.WflDokumentyDataTable HledaniDleKatastru(TypDatabazeEnum typDb, GString ixsEsuVlastnika, GInt32 katastr, GInt32 cisloParcely1, GInt32 cisloParcely2, GString ixsFunAkt, GString ixsSuAkt, GDateTime datPodOd, GDateTime datPodDo, GString cisloPopisne, GString poznamkaKProfilu, GString ulice, GString poznamka, GInt32 mestskaCast, GInt32 castMesta, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, WflListDto listDto, params GFilter<ColHledani>[] filters)
    {
      // Every criterion object must be present; an unused criterion is passed as a null-valued
      // instance, not as a null reference.
      if (ixsEsuVlastnika == null)
        throw new GArgumentNullException(23401779, "ixsEsuVlastnika");
      if (katastr == null)
        throw new GArgumentNullException(23401780, "katastr");
      if (cisloParcely1 == null)
        throw new GArgumentNullException(23401781, "cisloParcely1");
      if (cisloParcely2 == null)
        throw new GArgumentNullException(23401782, "cisloParcely2");
      if (ixsFunAkt == null)
        throw new GArgumentNullException(23401783, "ixsFunAkt");
      if (ixsSuAkt == null)
        throw new GArgumentNullException(23401784, "ixsSuAkt");
      if (datPodOd == null)
        throw new GArgumentNullException(23401785, "datPodOd");
      if (datPodDo == null)
        throw new GArgumentNullException(23401786, "datPodDo");
      if (cisloPopisne == null)
        throw new GArgumentNullException(23401787, "cisloPopisne");
      if (poznamkaKProfilu == null)
        throw new GArgumentNullException(23401788, "poznamkaKProfilu");
      if (ulice == null)
        throw new GArgumentNullException(23401789, "ulice");
      if (poznamka == null)
        throw new GArgumentNullException(23401790, "poznamka");
      if (mestskaCast == null)
        throw new GArgumentNullException(23401791, "mestskaCast");
      if (castMesta == null)
        throw new GArgumentNullException(23401792, "castMesta");

      try
      {
        base.ReinitServerContext();

        string sqlTablesKatastrBez = "vas.wflspid wflspid";
        GWhereBuilder whereFiltroveCriteria = VytvorHledaniFilters(filters);

        // bKritVlastnostech is set only by the owner identifier on agpdkat; bKritVKatastru by any
        // agpskat column. Together they choose the subquery below.
        bool bKritVlastnostech = false;
        bool bKritVKatastru = false;
        GWhereBuilder whereKatastr = new GWhereBuilder();
        // An empty owner identifier is treated like no criterion, while the other GString criteria
        // below are skipped only when null-valued, so an empty street or note still produces a
        // condition.
        if (!ixsEsuVlastnika.IsNullOrEmpty)
        {
          whereKatastr.Add("agpdkat.ixs_esu", OperatorEnum.Equals, ixsEsuVlastnika);
          bKritVlastnostech = true;
        }
        if (!katastr.IsNull)
        {
          whereKatastr.Add("agpskat.cis_katastr", OperatorEnum.Equals, katastr);
          bKritVKatastru = true;
        }
        if (!cisloParcely1.IsNull)
        {
          whereKatastr.Add("agpskat.cis_par1", OperatorEnum.Equals, cisloParcely1);
          bKritVKatastru = true;
        }
        if (!cisloParcely2.IsNull)
        {
          whereKatastr.Add("agpskat.cis_par2", OperatorEnum.Equals, cisloParcely2);
          bKritVKatastru = true;
        }
        if (!ixsFunAkt.IsNullOrEmpty)
        {
          whereFiltroveCriteria.Add("wflspid.ixs_fun_akt", OperatorEnum.Equals, ixsFunAkt);
        }
        if (!ixsSuAkt.IsNullOrEmpty)
        {
          whereFiltroveCriteria.Add("wflspid.ixs_su_akt", OperatorEnum.Equals, ixsSuAkt);
        }
        if (!datPodOd.IsNull)
        {
          whereFiltroveCriteria.Add("wflspid.dat_pod", OperatorEnum.GreaterThanOrEquals, datPodOd);
        }
        if (!datPodDo.IsNull)
        {
          // Unlike the other two searches, the upper date bound here is a strict Less on the value
          // passed in, with no end-of-day extension, so a caller passing midnight excludes that
          // whole day.
          whereFiltroveCriteria.Add("wflspid.dat_pod", OperatorEnum.LessThan, datPodDo);
        }
        if (!cisloPopisne.IsNull)
        {
          whereKatastr.Add("agpskat.cis_pop", OperatorEnum.Equals, cisloPopisne);
          bKritVKatastru = true;
        }
        // The note is passed to LIKE as given; any wildcards must come from the caller.
        if (!poznamkaKProfilu.IsNull)
          whereFiltroveCriteria.Add("wflspid.ixp IN ( SELECT ixp FROM vas.agpspid agpspid WHERE typ_agp = 10 AND agpspid.poznamka LIKE ? )", poznamkaKProfilu);
        if (!ulice.IsNull)
        {
          whereKatastr.Add("agpskat.ulice", OperatorEnum.Like, ulice);
          bKritVKatastru = true;
        }
        if (!poznamka.IsNull)
        {
          whereKatastr.Add("agpskat.poznamka", OperatorEnum.Like, poznamka);
          bKritVKatastru = true;
        }
        if (!mestskaCast.IsNull)
        {
          whereKatastr.Add("agpskat.cis_mc", OperatorEnum.Equals, mestskaCast);
          bKritVKatastru = true;
        }
        if (!castMesta.IsNull)
        {
          whereKatastr.Add("agpskat.cis_cam", OperatorEnum.Equals, castMesta);
          bKritVKatastru = true;
        }
        PridejFiltrNaPristup(whereFiltroveCriteria, "wflspid");
        PridejFiltrNaIco(whereFiltroveCriteria, false);
        PridejFiltrNaSkupinuFunkci(whereFiltroveCriteria);
        PridejFiltrNaSkupinuUzlu(whereFiltroveCriteria);

        // The four branches pick the subquery by which tables the criteria touch: agpdkat only,
        // agpskat only, or both joined on ixp and por_cislo so owner and parcel conditions must
        // hold on the same row. whereKatastr must only be used in a branch whose FROM contains
        // every alias it references.
        if (bKritVlastnostech)
        {
          if (bKritVKatastru)
          {
            whereFiltroveCriteria.Add("wflspid.ixp IN ( SELECT DISTINCT agpskat.ixp FROM vas.agpdkat agpdkat, vas.agpskat agpskat WHERE agpdkat.ixp = agpskat.ixp AND agpdkat.por_cislo = agpskat.por_cislo AND " + whereKatastr.WhereQM + ")", whereKatastr.WhereValues);
          }
          else
          {
            whereFiltroveCriteria.Add("wflspid.ixp IN ( SELECT DISTINCT ixp FROM vas.agpdkat agpdkat WHERE " + whereKatastr.WhereQM + ")", whereKatastr.WhereValues);
          }
        }
        else
        {
          if (bKritVKatastru)
          {
            whereFiltroveCriteria.Add("wflspid.ixp IN ( SELECT DISTINCT ixp FROM vas.agpskat agpskat WHERE " + whereKatastr.WhereQM + ")", whereKatastr.WhereValues);
          }
          else
          {
            // With no owner or cadastre criterion the search still keeps only documents that have
            // an agpspid row of typ_agp 10, the same type the profile note filter uses.
            whereFiltroveCriteria.Add("wflspid.ixp IN ( SELECT ixp FROM vas.agpspid agpspid WHERE typ_agp = 10 )");
          }
        }

        AddFiltrOblastHledani(oblastHledani, ref sqlTablesKatastrBez, ref whereFiltroveCriteria);
        VemOhledNaAgenduHledani(ref whereFiltroveCriteria);

        GWhereBuilder whereOr = new GWhereBuilder();
        if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.And))
        {
          whereFiltroveCriteria.Add(m_sKriteriumAndWherePart, SessionInfo.LogPorCislo);
        }
        if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
        {
          whereOr = new GWhereBuilder();
          whereOr.Add(m_sKriteriumOrWherePart, SessionInfo.LogPorCislo);
        }

        // Added after the AND/OR criterion, so in OR mode it restricts only the first UNION
        // branch.
        PridejFiltrNaStredidkoSpisovychUzlu("wflspid.ixs_su_akt", ref whereFiltroveCriteria);

        // The following statement constructs the SELECT statement that will return the data
        // for all rows in the table.
        string sSelect = HledaciPsiSelect((string)listDto.UserColumnsVlastnosti) + " FROM " + sqlTablesKatastrBez + " WHERE ";

        // Vytvoříme typed DataSet
        GWflSearchDataSet searchDataSet = new GWflSearchDataSet();
        if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
        {
          // OR mode: the second UNION branch carries only the user's OR criterion and none of the
          // access, organisation or cadastre filters added above. Placeholder values are merged in
          // the same order as the two WHERE texts.
          FillDataTableValuesDoctypeElBitmap(ref searchDataSet, sSelect + whereFiltroveCriteria.WhereQM + " UNION " + sSelect + whereOr.WhereQM, whereFiltroveCriteria.WhereValuesUnion(whereOr));
        }
        else
        {
          FillDataTableDoctypeElBitmap(typDb, ref searchDataSet, sSelect, whereFiltroveCriteria, " ORDER BY wflspid.ixp ASC");
        }

        NaplnSloupecPrizKopie(searchDataSet.WflDokumenty);

        // VIZ MR b/178479
        OdstranOdesilateleUNeverejnychGdpr((DataTable)searchDataSet.WflDokumenty, "misto_vzniku");

        ZalogujGdpr(searchDataSet.WflDokumenty, EsuZmenaHistorie.DOC_SEARCH, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP", "misto_vzniku");

        return searchDataSet.WflDokumenty;
      }
      catch (GNonFatalException nFatal)
      {
        throw nFatal;
      }
      catch (Exception ex)
      {
        throw new GWflServerException(23400289, 23410001, ex, MethodBase.GetCurrentMethod().Name);
      }
      finally
      {
        CondDbDisconnect();
      }
    }
    #endregion

    #region Fulltextove hledani
    /// <summary>
    /// Vyhledá v úložišti podle fulltextu. Musí být použitý alespoň jeden filtr.
    /// </summary>
    /// <param name="typDb">zvolený filtr databáze [eSu, eLIST, eXT] </param>
    /// <param name="hledanyText">Na nalezení textu.</param>
    /// <param name="ixsSu">Uzel od kterého se hledá</param>
    /// <param name="ixsFun">Funkce od které hledá.</param>
    /// <param name="vlastnikIHistoricky">Aktuální záznamy nebo aktuální a historické.</param>
    /// <param name="datumPodaniOd">Od kterého datumu platí záznam v úložišti.</param>
    /// <param name="datumPodaniDo">Do kterého datumu platí záznam v úložišti.</param>
    /// <param name="rozsahVeVeci">Jestli se hledá ve věci.</param>
    /// <param name="rozsahVeVeciPodrobne">Jestli se hledá ve věci podrobně.</param>
    /// <param name="rozsahVPoznamce">Jestli se hledá v poznámce.</param>
    /// <param name="rozsahVOdesilateli">Jestli se hledá v odesíljatelích.</param>
    /// <param name="rozsahVeZnacce">Jestli se hledá v příslušných údajích.</param>
    /// <param name="rozsahVUzivPoznamce">Jestli se hledá v uživatelských poznámkách.</param>
    /// <param name="rozsahVVlastnostech">Jestli se hledá ve vlastnostech.</param>
    /// <param name="hledatDleZacatkuSlov">Hledá se jen po začátku slov.</param>
    /// <param name="kombinaceHledani">And, nebo Or hledání značek.</param>
    /// <param name="oblastHledani">Od kterého se bude hledat.</param>
    /// <param name="filters">Filtry ze seznamu dokumentů</param>
    /// <returns><see cref="GWflSearchDataSet.WflDokumentyDataTable">Vratí datovou tabulku dokumentů</see></returns>
    /// <exception cref="GArgumentNullException">Pokud je Null.</exception>
    /// <exception cref="GFatalException">Pokud došlo k serverové chybě.</exception>
    /// <exception cref="GNonFatalException">Pokud došlo k jiné chybě, Např kvůli právům.</exception>
    public GWflSearchDataSet.WflDokumentyDataTable HledaniFulltext(TypDatabazeEnum typDb, GString hledanyText, GString ixsSu, GString ixsFun, bool vlastnikIHistoricky, GDate datumPodaniOd, GDate datumPodaniDo, bool rozsahVeVeci, bool rozsahVeVeciPodrobne, bool rozsahVPoznamce, bool rozsahVOdesilateli, bool rozsahVeZnacce, bool rozsahVUzivPoznamce, bool rozsahVVlastnostech, bool hledatDleZacatkuSlov, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, params GFilter<ColHledani>[] filters)
    {
      // List columns come from the user's list settings and decide which property columns the
      // SELECT returns.
      WflListDto WflListDto = new WflListDto
      {
        UserColumnsVlastnosti = (GString)UzivSloupceSeznamu()
      };

      return HledaniFulltext(typDb, hledanyText, ixsSu, ixsFun, vlastnikIHistoricky, datumPodaniOd, datumPodaniDo, rozsahVeVeci, rozsahVeVeciPodrobne, rozsahVPoznamce, rozsahVOdesilateli, rozsahVeZnacce, rozsahVUzivPoznamce, rozsahVVlastnostech, hledatDleZacatkuSlov, kombinaceHledani, oblastHledani, WflListDto, filters);
    }

    /// <summary>
    /// Vyhledá v úložišti podle fulltextu. Musí být použitý alespoň jeden filtr.
    /// </summary>
    /// <param name="typDb">zvolený filtr databáze [eSu, eLIST, eXT] </param>
    /// <param name="hledanyText">Na nalezení textu.</param>
    /// <param name="ixsSu">Uzel od kterého se hledá</param>
    /// <param name="ixsFun">Funkce od které hledá.</param>
    /// <param name="vlastnikIHistoricky">Aktuální záznamy nebo aktuální a historické.</param>
    /// <param name="datumPodaniOd">Od kterého datumu platí záznam v úložišti.</param>
    /// <param name="datumPodaniDo">Do kterého datumu platí záznam v úložišti.</param>
    /// <param name="rozsahVeVeci">Jestli se hledá ve věci.</param>
    /// <param name="rozsahVeVeciPodrobne">Jestli se hledá ve věci podrobně.</param>
    /// <param name="rozsahVPoznamce">Jestli se hledá v poznámce.</param>
    /// <param name="rozsahVOdesilateli">Jestli se hledá v odesíljatelích.</param>
    /// <param name="rozsahVeZnacce">Jestli se hledá v příslušných údajích.</param>
    /// <param name="rozsahVUzivPoznamce">Jestli se hledá v uživatelských poznámkách.</param>
    /// <param name="rozsahVVlastnostech">Jestli se hledá ve vlastnostech.</param>
    /// <param name="kombinaceHledani">And, nebo Or hledání značek.</param>
    /// <param name="oblastHledani">Od kterého se bude hledat.</param>
    /// <param name="listDto">WflListDto</param>
    /// <param name="factor">Způsob porovnání hledaného textu.</param>
    /// <param name="filters">Filtry ze seznamu dokumentů</param>
    /// <returns><see cref="GWflSearchDataSet.WflDokumentyDataTable">Vratí datovou tabulku dokumentů</see></returns>
    /// <exception cref="GArgumentNullException">Pokud je Null.</exception>
    /// <exception cref="GFatalException">Pokud došlo k serverové chybě.</exception>
    /// <exception cref="GNonFatalException">Pokud došlo k jiné chybě, Např kvůli právům.</exception>
    public GWflSearchDataSet.WflDokumentyDataTable HledaniFulltext(TypDatabazeEnum typDb, GString hledanyText, GString ixsSu, GString ixsFun, bool vlastnikIHistoricky, GDate datumPodaniOd, GDate datumPodaniDo, bool rozsahVeVeci, bool rozsahVeVeciPodrobne, bool rozsahVPoznamce, bool rozsahVOdesilateli, bool rozsahVeZnacce, bool rozsahVUzivPoznamce, bool rozsahVVlastnostech, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, WflListDto listDto, GWflSearchOperatorFactorEnum factor, params GFilter<ColHledani>[] filters)
    {
      // This overload always turns word-start search off and passes the caller's comparison mode.
      return HledaniFulltextInternal(typDb, hledanyText, ixsSu, ixsFun, vlastnikIHistoricky, datumPodaniOd, datumPodaniDo, rozsahVeVeci, rozsahVeVeciPodrobne, rozsahVPoznamce, rozsahVOdesilateli, rozsahVeZnacce, rozsahVUzivPoznamce, rozsahVVlastnostech, false, kombinaceHledani, oblastHledani, listDto, factor, filters);
    }

    /// <summary>
    /// Vyhledá v úložišti podle fulltextu. Musí být použitý alespoň jeden filtr.
    /// </summary>
    /// <param name="typDb">zvolený filtr databáze [eSu, eLIST, eXT] </param>
    /// <param name="hledanyText">Na nalezení textu.</param>
    /// <param name="ixsSu">Uzel od kterého se hledá</param>
    /// <param name="ixsFun">Funkce od které hledá.</param>
    /// <param name="vlastnikIHistoricky">Aktuální záznamy nebo aktuální a historické.</param>
    /// <param name="datumPodaniOd">Od kterého datumu platí záznam v úložišti.</param>
    /// <param name="datumPodaniDo">Do kterého datumu platí záznam v úložišti.</param>
    /// <param name="rozsahVeVeci">Jestli se hledá ve věci.</param>
    /// <param name="rozsahVeVeciPodrobne">Jestli se hledá ve věci podrobně.</param>
    /// <param name="rozsahVPoznamce">Jestli se hledá v poznámce.</param>
    /// <param name="rozsahVOdesilateli">Jestli se hledá v odesíljatelích.</param>
    /// <param name="rozsahVeZnacce">Jestli se hledá v příslušných údajích.</param>
    /// <param name="rozsahVUzivPoznamce">Jestli se hledá v uživatelských poznámkách.</param>
    /// <param name="rozsahVVlastnostech">Jestli se hledá ve vlastnostech.</param>
    /// <param name="hledatDleZacatkuSlov">Hledá se jen po začátku slov.</param>
    /// <param name="kombinaceHledani">And, nebo Or hledání značek.</param>
    /// <param name="oblastHledani">Od kterého se bude hledat.</param>
    /// <param name="listDto">WflListDto</param>    
    /// <param name="filters">Filtry ze seznamu dokumentů</param>
    /// <returns><see cref="GWflSearchDataSet.WflDokumentyDataTable">Vratí datovou tabulku dokumentů</see></returns>
    /// <exception cref="GArgumentNullException">Pokud je Null.</exception>
    /// <exception cref="GFatalException">Pokud došlo k serverové chybě.</exception>
    /// <exception cref="GNonFatalException">Pokud došlo k jiné chybě, Např kvůli právům.</exception>
    public GWflSearchDataSet.WflDokumentyDataTable HledaniFulltext(TypDatabazeEnum typDb, GString hledanyText, GString ixsSu, GString ixsFun, bool vlastnikIHistoricky, GDate datumPodaniOd, GDate datumPodaniDo, bool rozsahVeVeci, bool rozsahVeVeciPodrobne, bool rozsahVPoznamce, bool rozsahVOdesilateli, bool rozsahVeZnacce, bool rozsahVUzivPoznamce, bool rozsahVVlastnostech, bool hledatDleZacatkuSlov, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, WflListDto listDto, params GFilter<ColHledani>[] filters)
    {
      // This overload always uses Contains; word-start search may still switch it to LIKE.
      return HledaniFulltextInternal(typDb, hledanyText, ixsSu, ixsFun, vlastnikIHistoricky, datumPodaniOd, datumPodaniDo, rozsahVeVeci, rozsahVeVeciPodrobne, rozsahVPoznamce, rozsahVOdesilateli, rozsahVeZnacce, rozsahVUzivPoznamce, rozsahVVlastnostech, hledatDleZacatkuSlov, kombinaceHledani, oblastHledani, listDto, GWflSearchOperatorFactorEnum.Contains, filters);
    }
    /// <summary>
    /// Internal wrapper
    /// </summary>
    private GWflSearchDataSet.WflDokumentyDataTable HledaniFulltextInternal(TypDatabazeEnum typDb, GString hledanyText, GString ixsSu, GString ixsFun, bool vlastnikIHistoricky, GDate datumPodaniOd, GDate datumPodaniDo, bool rozsahVeVeci, bool rozsahVeVeciPodrobne, bool rozsahVPoznamce, bool rozsahVOdesilateli, bool rozsahVeZnacce, bool rozsahVUzivPoznamce, bool rozsahVVlastnostech, bool hledatDleZacatkuSlov, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, WflListDto listDto, GWflSearchOperatorFactorEnum factor = GWflSearchOperatorFactorEnum.Contains, params GFilter<ColHledani>[] filters)
    {
      // The text object must exist, but an empty text skips the fulltext part entirely and the
      // search runs on the other filters only.
      if (hledanyText == null)
        throw new GArgumentNullException(26230032, "ixs_umisteni");

      try
      {
        base.ReinitServerContext();
        string sqlTablesFulltextBez = "vas.wflspid wflspid";
        GWhereBuilder whereFiltroveCriteria = VytvorHledaniFilters(filters);

        if (!hledanyText.IsNullOrEmpty)
        {
          // Seznam sloupců fulltextového indexu, ve kterých se hledá
          string sloupceIndexu = "";
          if (rozsahVeVeci)
            sloupceIndexu += "1000,";
          if (rozsahVeVeciPodrobne)
            sloupceIndexu += "1100,";
          if (rozsahVPoznamce)
            sloupceIndexu += "1120,";
          if (rozsahVOdesilateli)
            sloupceIndexu += "1020,";
          if (rozsahVeZnacce)
            sloupceIndexu += "1050,";
          if (rozsahVVlastnostech)
            sloupceIndexu += "1300,";
          if (rozsahVUzivPoznamce)
            sloupceIndexu += "1500,";

          // With no scope flag set the search falls back to column 1000, the same code the subject
          // flag adds, so an IN list is never empty.
          if (sloupceIndexu != string.Empty)
            sloupceIndexu = sloupceIndexu.Substring(0, sloupceIndexu.Length - 1);
          else
            sloupceIndexu = "1000";

          // Unwanted characters are stripped before any % is added, so the wildcards inserted
          // below survive.
          hledanyText = OdstranNezadouciZnakyFtxHledani(hledanyText);

          OperatorEnum operatorHledani = OperatorEnum.Equals;
          switch (factor)
          {
            case GWflSearchOperatorFactorEnum.Equal:
              operatorHledani = OperatorEnum.Equals;
              break;
            case GWflSearchOperatorFactorEnum.NotEqual:
              operatorHledani = OperatorEnum.Different;
              break;
            case GWflSearchOperatorFactorEnum.Contains:
              operatorHledani = OperatorEnum.Like;
              // For partial matches the text is wrapped in %, e.g. "abc" becomes "%abc%". Only
              // these cases switch to LIKE; the others compare for equality.
              hledanyText = (GString)"%" + hledanyText + (GString)"%";
              break;
            case GWflSearchOperatorFactorEnum.NotContains:
              operatorHledani = OperatorEnum.NotLike;
              hledanyText = (GString)"%" + hledanyText + (GString)"%";
              break;
            case GWflSearchOperatorFactorEnum.StartWith:
              operatorHledani = OperatorEnum.Like;
              hledanyText += (GString)"%";
              break;
          }

          // Word-start search overrides the operator chosen above and appends another %. Combined
          // with NotContains the negation is lost, and with ContainsPart "%abc%" becomes "%abc%%".
          if (hledatDleZacatkuSlov)
          {
            operatorHledani = OperatorEnum.Like;
            hledanyText += (GString)"%";
          }

          // The same column list is applied to two index aliases; both strings must stay in step.
          string whereSloupceIndexu = "wfldidx.sloupec_index IN ( " + sloupceIndexu + " ) ";
          string whereSloupceIndexu2 = "wfldidx2.sloupec_index IN ( " + sloupceIndexu + " ) ";
          GObecneHledaniFilter fulltextFilter = new GObecneHledaniFilter(ColObecneHledani.Fulltext, operatorHledani, hledanyText);
          GWhere whereFulltext = new GWhere(fulltextFilter);
          PrepareWhereFulltext(whereSloupceIndexu, whereSloupceIndexu2, fulltextFilter, ref sqlTablesFulltextBez, ref whereFulltext, ref whereFiltroveCriteria);
        }

        PridejFiltrNaPristup(whereFiltroveCriteria, "wflspid");
        PridejFiltrNaIco(whereFiltroveCriteria, false);

        if (!datumPodaniOd.IsNull)
          whereFiltroveCriteria.Add("wflspid.dat_pod", OperatorEnum.GreaterThanOrEquals, datumPodaniOd);
        if (!datumPodaniDo.IsNull)
          whereFiltroveCriteria.Add("wflspid.dat_pod", OperatorEnum.EqualsOrLessThan, new GDateTime(datumPodaniDo.Value + new TimeSpan(23, 59, 59)));

        AddWhereVlastnik(ref whereFiltroveCriteria, ixsSu, ixsFun, vlastnikIHistoricky);

        // Historical owners need sslspid joined on ixp into the FROM clause before the owner
        // conditions added above can resolve.
        if (vlastnikIHistoricky)
          AddFromJoin("sslspid", "ixp", ref sqlTablesFulltextBez, whereFiltroveCriteria);

        AddFiltrOblastHledani(oblastHledani, ref sqlTablesFulltextBez, ref whereFiltroveCriteria);
        VemOhledNaAgenduHledani(ref whereFiltroveCriteria);

        GWhereBuilder whereOr = new GWhereBuilder();
        if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.And))
        {
          whereFiltroveCriteria.Add(m_sKriteriumAndWherePart, SessionInfo.LogPorCislo);
        }
        if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
        {
          whereOr = new GWhereBuilder();
          whereOr.Add(m_sKriteriumOrWherePart, SessionInfo.LogPorCislo);
        }

        // The following statement constructs the SELECT statement that will return the data
        // for all rows in the table.
        string sSelect = HledaciPsiSelect((string)listDto.UserColumnsVlastnosti) + " FROM " + sqlTablesFulltextBez + " WHERE ";

        // Vytvoříme typed DataSet
        GWflSearchDataSet searchDataSet = new GWflSearchDataSet();
        if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
        {
          // OR mode: the second UNION branch has only the OR criterion; the fulltext, date and
          // access filters apply to the first branch alone.
          FillDataTableValuesDoctypeElBitmap(ref searchDataSet, sSelect + whereFiltroveCriteria.WhereQM + " UNION " + sSelect + whereOr.WhereQM, whereFiltroveCriteria.WhereValuesUnion(whereOr));
        }
        else
        {
          FillDataTableDoctypeElBitmap(typDb, ref searchDataSet, sSelect, whereFiltroveCriteria, " ORDER BY wflspid.ixp ASC");
        }

        NaplnSloupecPrizKopie(searchDataSet.WflDokumenty);

        // VIZ MR b/178479
        OdstranOdesilateleUNeverejnychGdpr((DataTable)searchDataSet.WflDokumenty, "misto_vzniku");

        // Only the fulltext search adds icons to each row; the other searches return rows without
        // this step.
        foreach (DataRow dr in searchDataSet.WflDokumenty.Rows)
        {
          AddIkonyWflClassic(dr);
        }

        ZalogujGdpr(searchDataSet.WflDokumenty, EsuZmenaHistorie.DOC_SEARCH, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP", "misto_vzniku");

        return searchDataSet.WflDokumenty;
      }
      catch (GNonFatalException nFatal)
      {
        throw nFatal;
      }
      catch (Exception ex)
      {
        throw new GWflServerException(26230033, 23410001, ex, MethodBase.GetCurrentMethod().Name);
      }
      finally
      {
        CondDbDisconnect();
      }
    }
    #endregion
  }
}
