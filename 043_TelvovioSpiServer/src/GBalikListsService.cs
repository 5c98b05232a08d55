/*
 * Builds and runs list queries over the vas.spiszup table, one entry point per list type. Each
 * Trans_Commit_ method sets TypSeznamuSpisovnyProp, builds a where clause from the request filters
 * (mostly through VytvorWhereSpiszup), gets a select builder for that list type from the lazily
 * created GSpiServerBase, then passes it to GetData, which runs it and fills derived display
 * fields on every DTO. TypSeznamuSpisovnyProp is shared state: VytvorWhereSpiszup can overwrite it
 * from a typSeznamuSpisovny filter, so the where clause is built before the select builder is
 * fetched. GetFilters separately turns a filter model into the filter list these queries consume.
 */
using System;
using System.Collections.Generic;
using Telvovio.Wfl.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Spi.Interface;
using Telvovio.Wfl.Interface;


namespace Telvovio.Spi.Server
{
  /// <summary>
  /// Balík - služba pro získání seznamu balíků
  /// </summary>
  public partial class GBalikListsService : GAppLogicService<GSpiUniversalListDto, FilSpiszup>,
    IGBalikLists
  {
    /// <summary>
    /// Backing field for SpiBaseInst; it stays null until first use.
    /// </summary>
    private GSpiServerBase m_GSpiServerBase;

    /// <summary>
    /// Used both as the table name and as its alias, so column references are written as
    /// "spiszup.column".
    /// </summary>
    private readonly string TABLE_NAME = "spiszup";

    /// <summary>
    /// stáhnutý typ seznamu spisovny do proměné, není potřeba model o něj posouvat, zjednoduší to fitry
    /// </summary>
    protected TypSeznamuSpisovny TypSeznamuSpisovnyProp { get; set; }

    protected GSpiServerBase SpiBaseInst
    {
      get
      {
        // Created on first access through CreateServer and reused for the rest of this service
        // instance's life.
        if (m_GSpiServerBase == null)
        {
          m_GSpiServerBase = CreateServer<GSpiServerBase>();
        }
        return m_GSpiServerBase;
      }
    }

    /// <summary>
    /// (dw.0.1.1.spisovna) Získání Balíků
    /// </summary>
    /// <param name="rq">Požadavek parsovaný od klienta</param>
    /// <returns>Výsledek</returns>
    [GTransactionException(23900550, 23920064, typeof(GException))]
    private GServiceListResponse<GSpiUniversalListDto> Trans_Commit_List(GServiceListRequest<FilSpiszup> rq)
    {
      // Filters are required; VytvorWhereSpiszup enumerates them and would otherwise fail later.
      if (rq.Filters == null)
      {
        throw new GArgumentNullException(23900565, "Filters");
      }

      // Only a default: VytvorWhereSpiszup replaces it when the request carries a
      // typSeznamuSpisovny filter.
      TypSeznamuSpisovnyProp = TypSeznamuSpisovny.Vsechny;

      // Built before GetSelectBuilderBaliku so that any list type taken from the filters also
      // selects the matching column set.
      var whereBalik = VytvorWhereSpiszup(rq.Filters);
      var selectBuilder = GetSelectBuilderBaliku();
      selectBuilder.From(string.Format("vas.{0} {1}", TABLE_NAME, TABLE_NAME));
      selectBuilder.Where(whereBalik);
      // Oldest records first, by dat_vzniku.
      selectBuilder.OrderBy(TABLE_NAME + ".dat_vzniku  ASC ");

      return GetData(rq, selectBuilder);
    }

    /// <summary>
    /// Listy v seznamu míst k připojení volba Předávající spisovna
    /// </summary>
    /// <param name="rq">Požadavek parsovaný od klienta</param>
    /// <returns>Výsledek</returns>
    [GTransactionException(23900552, 23920064, typeof(GException))]
    private GServiceListResponse<GSpiUniversalListDto> Trans_Commit_ListPrevzate(GServiceListRequest<FilSpiszup> rq)
    {
      if (rq.Filters == null)
      {
        throw new GArgumentNullException(23900553, "Filters");
      }

      // Without a non-empty ixs_spi_od filter, the generic spiszup-only query for
      // SpisovnaPredavajiciSU is used instead of the join with spihpob.
      var filterVazbaSpi = rq.Filters.Find(FilSpiszup.ixs_spi_od);
      if (filterVazbaSpi == null || filterVazbaSpi.IsEmpty)
      {
        return GetDataByTypSeznamu(TypSeznamuSpisovny.SpisovnaPredavajiciSU, rq);
      }

      TypSeznamuSpisovnyProp = TypSeznamuSpisovny.SpisovnaPredavajiciSU;
      // The filter value is read as a GString and reused below as the spihpob.ixs_spi_od
      // condition.
      var predPredavajici = (GString) filterVazbaSpi.Value;
      filterVazbaSpi.Enabled = true;

      var whereBalik = VytvorWhere("spihpob", rq.Filters);
      // Joins each spiszup row to its spihpob rows on ixs_zup; together with the FROM list below,
      // this makes a two-table inner join.
      whereBalik.Add(TABLE_NAME + ".ixs_zup = " + "spihpob.ixs_zup");
      whereBalik.Add("spihpob.ixs_spi_od", OperatorEnum.Equals, predPredavajici);

      // Adds the current-archive restriction unless an ixs_spi_akt filter is already present.
      AddFilterSpisovna(rq.Filters, ref whereBalik);

      if (!rq.Filters.Contains(FilSpiszup.IncludeUlozeneBaliky))
      {
        // Rows with stav_sul 900 are excluded unless the IncludeUlozeneBaliky filter is present.
        whereBalik.Add("stav_sul", OperatorEnum.Different, new GInt16(900));
      }

      var selectBuilder = GetSelectBuilderBaliku();
      selectBuilder.From("vas." + TABLE_NAME + " " + TABLE_NAME + ", " + "vas.spihpob " + "spihpob");
      selectBuilder.Where(whereBalik);
      selectBuilder.OrderBy(TABLE_NAME + ".dat_vzniku  ASC ");

      return GetData(rq, selectBuilder);
    }

    /// <summary>
    /// Listy v seznamu míst k připojení Balíky v k převzetí a jejich podřízené složky
    /// </summary>
    /// <param name="rq">Požadavek parsovaný od klienta</param>
    /// <returns>Výsledek</returns>
    [GTransactionException(23900567, 23920064, typeof(GException))]
    private GServiceListResponse<GSpiUniversalListDto> Trans_Commit_ListNepredaneSpisovne(GServiceListRequest<FilSpiszup> rq)
    {
      return GetDataByTypSeznamu(TypSeznamuSpisovny.nepredaneSpisovne, rq);
    }

    /// <summary>
    /// Listy v seznamu míst k připojení volba Ulozene
    /// </summary>
    /// <param name="rq">Požadavek parsovaný od klienta</param>
    /// <returns>Výsledek</returns>
    [GTransactionException(23900557, 23920064, typeof(GException))]
    private GServiceListResponse<GSpiUniversalListDto> Trans_Commit_ListUlozene(GServiceListRequest<FilSpiszup> rq)
    {
      return GetDataByTypSeznamu(TypSeznamuSpisovny.ulozene, rq);
    }

    /// <summary>
    /// Listy v seznamu míst k připojení volba K převzetí
    /// </summary>
    /// <param name="rq">Požadavek parsovaný od klienta</param>
    /// <returns>Výsledek</returns>
    [GTransactionException(23900568, 23920064, typeof(GException))]
    private GServiceListResponse<GSpiUniversalListDto> Trans_Commit_ListKPrevzeti(GServiceListRequest<FilSpiszup> rq)
    {
      return GetDataByTypSeznamu(TypSeznamuSpisovny.kPrevzeti, rq);
    }

    /// <summary>
    /// Spisovna - Balíky bez spouštěcí úkoly
    /// </summary>
    /// <param name="rq">Požadavek parsovaný od klienta</param>
    /// <returns>Výsledek</returns>
    [GTransactionException(23900562, 23920064, typeof(GException))]
    private GServiceListResponse<GSpiUniversalListDto> Trans_Commit_ListBezSpousteciUdalosti(GServiceListRequest<FilSpiszup> rq)
    {
      return GetDataByTypSeznamu(TypSeznamuSpisovny.bezSpousteciUdalosti, rq);
    }

    /// <summary>
    /// Listy v seznamu míst k připojení volba Ztracene
    /// </summary>
    /// <param name="rq">Požadavek parsovaný od klienta</param>
    /// <returns>Výsledek</returns>
    [GTransactionException(23900564, 23920064, typeof(GException))]
    private GServiceListResponse<GSpiUniversalListDto> Trans_Commit_ListZtracene(GServiceListRequest<FilSpiszup> rq)
    {
      return GetDataByTypSeznamu(TypSeznamuSpisovny.ztracene, rq);
    }

    /// <summary>
    /// Spisovna - Kontrola neaktuální spisové značky vůči způsobu určování kategorie spisu
    /// </summary>
    /// <param name="rq">Požadavek parsovaný od klienta</param>
    /// <returns>Výsledek</returns>
    [GTransactionException(23900618, 23920064, typeof(GException))]
    private GServiceListResponse<GSpiUniversalListDto> Trans_Commit_ListSRuznymSPZ(GServiceListRequest<FilSpiszup> rq)
    {
      return GetDataByTypSeznamu(TypSeznamuSpisovny.sRuznymSPZ, rq);
    }

    /// <summary>
    /// Spisovna - Kontrola neaktuální spisové značky vůči obsahu spisu
    /// </summary>
    /// <param name="rq">Požadavek parsovaný od klienta</param>
    /// <returns>Výsledek</returns>
    [GTransactionException(23900619, 23920064, typeof(GException))]
    private GServiceListResponse<GSpiUniversalListDto> Trans_Commit_ListSRuznymSPZDleObsahu(
      GServiceListRequest<FilSpiszup> rq)
    {
      return GetDataByTypSeznamu(TypSeznamuSpisovny.sRuznymSPZDleObsahu, rq);
    }

    /// <summary>
    /// Získání dat spisovny
    /// </summary>
    /// <param name="_typSeznamu"></param>
    /// <param name="rq">Filtr pro výběr</param>
    /// <returns></returns>
    protected GServiceListResponse<GSpiUniversalListDto> GetDataByTypSeznamu(TypSeznamuSpisovny _typSeznamu,
      GServiceListRequest<FilSpiszup> rq)
    {
      // May still be overwritten by VytvorWhereSpiszup from a typSeznamuSpisovny filter; the FROM
      // and select choices below read the final value.
      TypSeznamuSpisovnyProp = _typSeznamu;

      var whereBalik = VytvorWhereSpiszup(rq.Filters);
      var selectBuilder = GetSelectBuilderBaliku();
      var tableName = string.Format("vas.{0} {1}", TABLE_NAME, TABLE_NAME);
      
      // The sRuznymSPZ conditions compare spiszup columns with sslsspz columns, so that table has
      // to be in the FROM list under the alias sslsspz.
      if (TypSeznamuSpisovnyProp == TypSeznamuSpisovny.sRuznymSPZ)
      {
        tableName += ", vas.sslsspz sslsspz";
      }

      selectBuilder.From(tableName);
      selectBuilder.Where(whereBalik);
      selectBuilder.OrderBy(TABLE_NAME + ".dat_vzniku  ASC ");

      return GetData(rq, selectBuilder);
    }

    /// <summary>
    /// Získání dat a převod do dto
    /// </summary>
    /// <param name="rq"></param>
    /// <param name="_selectBuilder">Databázový dotaz</param>
    /// <returns>Výsledek</returns>
    private GServiceListResponse<GSpiUniversalListDto> GetData(GServiceListRequest<FilSpiszup> rq, GSelectBuilder<GSpiUniversalListDto> _selectBuilder)
    {
      // Runs the query with the request's own parameters, then adjusts every returned DTO in place
      // before returning the same response object.
      var res = _selectBuilder.ExecuteRequest<GSpiUniversalListDto>(this, rq);

      foreach (var dto in res.Data)
      {
        // Count text as "documents/units", e.g. pocet_pis 5 and pocet_j 3 give "5/3".
        dto.pocet_pis_jed_txt_add = dto.pocet_pis.ToString().Trim() + "/" + dto.pocet_j.ToString().Trim();
        // The package type is derived from kod_tyz and stav_sul via IGSpiCommon.GetTypBaliky and
        // stored as a short.
        dto.typ_bal_add = (short)IGSpiCommon.GetTypBaliky(dto.kod_tyz, dto.stav_sul, true);
        // Pokud se v tabulce spiszup nachází hodnota null, nebo 0 je sjednotit na hodnotu null !!!
        if (dto.rok_od.IsNull || dto.rok_od == 0)
        {
          dto.rok_od = GInt16.Null;
        }
        if (dto.rok_do.IsNull || dto.rok_do == 0)
        {
          dto.rok_do = GInt16.Null;
        }
        // The range text is set only when both years remain. For example, rok_od 2001 with rok_do
        // 0 gives rok_do null and no text, while 2001 and 2005 give "2001 - 2005".
        if (!dto.rok_od.IsNull && !dto.rok_do.IsNull)
        {
          dto.rok_od_do_add = dto.rok_od.ToString().Trim() + " - " + dto.rok_do.ToString().Trim();
        }
      }
      return res;
    }

    /// <summary>
    /// Builds the spiszup where clause: fixed conditions per list type, an optional current-archive
    /// condition, then one condition per filter. It reads and may change TypSeznamuSpisovnyProp.
    /// </summary>
    private GWhereBuilder VytvorWhereSpiszup(GFilter<FilSpiszup>[] _filters)
    {
      if (_filters == null)
      {
        throw new GArgumentNullException(23900551, "Filters");
      }

      bool filtrUlozeneMTX = false;
      GWhereBuilder wh = new GWhereBuilder();

      GString filtrUlozneMista = GString.Null;
      bool filtrUlozMistaNeobsahuje = false;


      // A typSeznamuSpisovny filter carries the list type as an integer. It is parsed and cast to
      // the enum, and the filter is disabled in finally even when parsing throws; a parse failure
      // still propagates to the caller.
      var fltSeznam = _filters.Find(FilSpiszup.typSeznamuSpisovny);
      if (fltSeznam != null)
      {
        try
        {
          TypSeznamuSpisovnyProp = (TypSeznamuSpisovny) int.Parse(fltSeznam.Value.ToString());
        }
        finally
        {
          fltSeznam.Enabled = false;
        }
      }

      // Fixed conditions per list type; any type not listed here adds none.
      switch (TypSeznamuSpisovnyProp)
      {
        case TypSeznamuSpisovny.Vsechny:
        case TypSeznamuSpisovny.nepredaneSpisovne:
        case TypSeznamuSpisovny.SpisovnaPredavajiciSU:
          if (!_filters.Contains(FilSpiszup.IncludeUlozeneBaliky))
          {
            wh.Add("stav_sul", OperatorEnum.Different, new GInt16(900));
          }
          break;
        case TypSeznamuSpisovny.ztracene:
          // Lost list: only stav_sul 30.
          wh.Add("stav_sul", OperatorEnum.Equals, new GInt16(30));
          break;
        case TypSeznamuSpisovny.ulozene:
          // Stored list: excludes states 90 and 900 and the kod_tyz values 200, 210 and 220.
          wh.Add(TABLE_NAME + ".stav_sul not in (90,900) ");
          wh.Add(TABLE_NAME + ".kod_tyz not in (200,210,220) ");
          break;
        case TypSeznamuSpisovny.kPrevzeti:
          wh.Add("stav_sul", OperatorEnum.Equals, new GInt16(75));
          // To-take-over list: state 75 and a target archive (ixs_spi_do) equal to the current
          // archive, which is why the generic archive filter is skipped for this type further
          // down.
          wh.Add("ixs_spi_do", OperatorEnum.Equals, SpiBaseInst.AktualniSpisovna);
          break;
        case TypSeznamuSpisovny.bezSpousteciUdalosti:
        case TypSeznamuSpisovny.BaliciSpisovna:
          wh.Add(TABLE_NAME + ".stav_sul in (0,10,20)");
          wh.Add(TABLE_NAME + ".priz_skn = 0");
          wh.Add(TABLE_NAME + ".rok_skartace = 0");
          // Allowed kod_tyz values are those below 200, or above 200 with aktivita 100; exactly
          // 200 never qualifies.
          wh.Add(TABLE_NAME + ".kod_tyz in (Select a.kod_tyz FROM vas.spictyz a WHERE a.kod_tyz < 200 OR (a.kod_tyz > 200 AND a.aktivita = 100)) ");
          break;
        case TypSeznamuSpisovny.NeOstraneneChyby:
          wh.Add(TABLE_NAME + ".stav_sul not in (0,10) ");
          break;
        case TypSeznamuSpisovny.sRuznymSPZ:
          wh.Add(TABLE_NAME + ".stav_sul IN (0,10,20,30,45) ");
          wh.Add(TABLE_NAME + ".spis_pl = " + "sslsspz.spis_pl ");
          wh.Add(TABLE_NAME + ".spis_znak = " + "sslsspz.spis_znak ");

          // Database parameter gin_rad_skarldv (default 0). When it is 1, skar_lhuta_spra is
          // compared as well as skar_znak and skar_lhuta.
          if (Configuration.GetDatabaseParameter("gin_rad_skarldv", 0) == 1)
          {
            wh.Add("(" + TABLE_NAME + ".skar_znak <> " + "sslsspz.skar_znak OR " + TABLE_NAME + ".skar_lhuta <> " +
                   "sslsspz.skar_lhuta OR " + TABLE_NAME + ".skar_lhuta_spra <> " + "sslsspz.skar_lhuta_spra) ");
          }
          else
          {
            wh.Add("(" + TABLE_NAME + ".skar_znak <> " + "sslsspz.skar_znak OR " + TABLE_NAME + ".skar_lhuta <> " +
                   "sslsspz.skar_lhuta) ");
          }
          break;
        case TypSeznamuSpisovny.sRuznymSPZDleObsahu:
          wh.Add(TABLE_NAME + ".stav_sul IN (0,10,20,30,45) ");
          // In this branch the parameter works the other way round: with value 1 the EXISTS
          // subquery leaves out skar_lhuta_spra, and with any other value it includes it. A row
          // matches when some spivzup row with priz_zup 1 for the same ixs_zup differs in any of
          // the listed columns.
          if (Configuration.GetDatabaseParameter("gin_rad_skarldv", 0) == 1)
          {
            wh.Add("EXISTS (select * from vas.spivzup b where spiszup.ixs_zup = b.ixs_zup AND b.priz_zup = 1 AND " +
                   "(spiszup.spis_pl <> b.spis_pl or spiszup.spis_znak <> b.spis_znak OR " +
                   "spiszup.skar_znak <> b.skar_znak OR spiszup.skar_lhuta <> b.skar_lhuta ))");
          }
          else
          {
            wh.Add("EXISTS (select * from vas.spivzup b where spiszup.ixs_zup = b.ixs_zup AND b.priz_zup = 1 AND " +
                   "(spiszup.spis_pl <> b.spis_pl or spiszup.spis_znak <> b.spis_znak OR " +
                   "spiszup.skar_znak <> b.skar_znak OR spiszup.skar_lhuta <> b.skar_lhuta OR " +
                   "spiszup.skar_lhuta_spra <> b.skar_lhuta_spra ))");
          }
          break;
      }

      if (TypSeznamuSpisovnyProp == TypSeznamuSpisovny.nepredaneSpisovne)
      {
        // Defaults the current archive to the session's IxsSu unless the caller gave an
        // ixs_spi_akt filter.
        if (!_filters.Contains(FilSpiszup.ixs_spi_akt))
        {
          wh.Add("spiszup.ixs_spi_akt", OperatorEnum.Equals, SessionInfo.IxsSu);
        }
      }

      // kPrevzeti already restricts on ixs_spi_do, and nepredaneSpisovne was handled just above;
      // every other type gets the current-archive filter.
      switch (TypSeznamuSpisovnyProp)
      {
        case TypSeznamuSpisovny.kPrevzeti:
        case TypSeznamuSpisovny.nepredaneSpisovne:
          break;
        default:
          AddFilterSpisovna(_filters, ref wh);
          break;
      }

      // Each filter is handled. Special ids become subqueries or are captured into locals; any
      // other id becomes a condition on the spiszup column with the same name as the filter id.
      foreach (var filter in _filters)
      {
        GWhere where = new GWhere(filter);;

        switch (filter.FilterId)
        {
          case FilSpiszup.ixs_fun:
            // Single quotes are doubled so the value stays inside the SQL literal, e.g. a'b
            // becomes a''b.
            wh.Add("ixs_zmp_od in (select a.ixs_zmp from vas.ginszmp a WHERE a.ixs_fun = '" + filter.Value.ToString().Replace("'", "''") + "')");
            break;
          case FilSpiszup.Nedohledatelne:
            // The value "1" only sets a flag here; the related condition is added after the loop.
            filtrUlozeneMTX = filter.Value.ToString() == "1";
            break;
          case FilSpiszup.ixs_ulm:
            filtrUlozneMista = (GString) filter.Value;
            break;
          case FilSpiszup.IncludeNeobsahuje:
            filtrUlozMistaNeobsahuje = filter.Value.ToString() == "1";
            break;
          case FilSpiszup.rok_kon_spu:
            // Compares the filter against the smallest non-null rok_kon_spu among this row's
            // spivzup records.
            wh.Add(@"(SELECT MIN(a.rok_kon_spu) FROM vas.spivzup a WHERE a.ixs_zup = " + TABLE_NAME +
                   ".ixs_zup AND a.rok_kon_spu IS NOT NULL)", filter);
            break;
          default:
            where.Column = TABLE_NAME + "." + filter.FilterId.ToString();
            wh.Add(where);
            break;
        }
      }

      // Applied after the loop because both ixs_ulm and IncludeNeobsahuje must be known, whatever
      // their order in the array.
      if (!filtrUlozneMista.IsNullOrEmpty)
      {
        SpiBaseInst.AddFiltrNaUloznaMista(filtrUlozneMista, filtrUlozMistaNeobsahuje, ref wh);
      }

      // The non-short-circuit & evaluates both sides. The session-function restriction is added
      // only when the Nedohledatelne flag is set and there is no RegNum filter.
      if (!_filters.Contains(FilSpiszup.RegNum) & filtrUlozeneMTX)
      {
        wh.Add("spiszup.ixs_fun_akt", OperatorEnum.Equals, SessionInfo.IxsFun);
      }

      return wh;
    }

    /// <summary>
    /// The column set depends on TypSeznamuSpisovnyProp, so set the property, and build the where
    /// clause if a filter may change the type, before calling this.
    /// </summary>
    protected GSelectBuilder<GSpiUniversalListDto> GetSelectBuilderBaliku()
    {
      return SpiBaseInst.GetSelectBuilderBaliku(TypSeznamuSpisovnyProp);
    }

    /// <summary>
    /// Doplnění filtrů
    /// </summary>
    /// <param name="model"></param>
    /// <returns></returns>
    public List<GFilter<FilSpiszup>> GetFilters(GSpiPrehledFilterDto model)
    {
      // Translates the screen model into filters for the three handled list types; any other type
      // returns an empty list. End dates go through IGWflCommon.ResolveDateTimeDo before being
      // used as the upper bound.
      var filters = new List<GFilter<FilSpiszup>>();

      switch (model.TypSeznamu)
      {
        case TypSeznamuSpisovny.SpisovnaPredavajiciSU:

          // The handing-over view filters on the hand-over date, the sending unit and, for own
          // items only, the referent function.
          if (model.IsPredavajiciSU)
          {
            if (!model.Datum.start.IsNull)
              filters.Add(FilSpiszup.DatPredaniOd, OperatorEnum.GreaterThanOrEquals, model.Datum.start);
            if (!model.Datum.end.IsNull)
              filters.Add(FilSpiszup.DatPredaniOd, OperatorEnum.EqualsOrLessThan,
                IGWflCommon.ResolveDateTimeDo(model.Datum.end));

            if (!model.Referent.ixs_su.IsNullOrEmpty)
              filters.Add(FilSpiszup.ixs_su_od, OperatorEnum.Equals, model.Referent.ixs_su);
            if (model.Vlastni && !model.Referent.ixs_fun.IsNullOrEmpty)
              filters.Add(FilSpiszup.ixs_fun, OperatorEnum.Equals, model.Referent.ixs_fun);
          }
          else
          {
            if (!model.Datum.start.IsNull)
              filters.Add(FilSpiszup.dat_vzniku, OperatorEnum.GreaterThanOrEquals, model.Datum.start);
            if (!model.Datum.end.IsNull)
              filters.Add(FilSpiszup.dat_vzniku, OperatorEnum.EqualsOrLessThan,
                IGWflCommon.ResolveDateTimeDo(model.Datum.end));
            // Always added in this branch. When its value is non-empty, Trans_Commit_ListPrevzate
            // takes the spihpob join path.
            filters.Add(FilSpiszup.ixs_spi_od, OperatorEnum.Equals, model.IxsSpiPredavajici);
          }

          break;
        case TypSeznamuSpisovny.ztracene:
          if (!model.Datum.start.IsNull)
            filters.Add(FilSpiszup.DatZtraty, OperatorEnum.GreaterThanOrEquals, new GDateTime((DateTime) model.Datum.start));
          if (!model.Datum.end.IsNull)
            filters.Add(FilSpiszup.DatZtraty, OperatorEnum.EqualsOrLessThan,
              IGWflCommon.ResolveDateTimeDo(model.Datum.end));
          if (model.Vlastni)
            filters.Add(FilSpiszup.Nedohledatelne, OperatorEnum.Equals, new GInt16(1));

          if (!model.IxsSpi.IsNullOrEmpty)
            filters.Add(FilSpiszup.ixs_spi_akt, OperatorEnum.Equals, model.IxsSpi);
          break;
        case TypSeznamuSpisovny.ulozene:
          break;
      }

      return filters;
    }

    /// <param name="_filters">Vstupní filtry </param>
    /// <param name="_whereBuilder">Plněný where</param>
    protected void AddFilterSpisovna(GFilter<FilSpiszup>[] _filters, ref GWhereBuilder _whereBuilder)
    {
      // Adds nothing when an ixs_spi_akt filter is already present or the current archive is null
      // or empty; otherwise restricts spiszup.ixs_spi_akt to the current archive.
      if (!_filters.Contains(FilSpiszup.ixs_spi_akt))
      {
        var aktSpisovna = SpiBaseInst.AktualniSpisovna;
        if (!aktSpisovna.IsNullOrEmpty)
        {
          _whereBuilder.Add(TABLE_NAME + ".ixs_spi_akt", OperatorEnum.Equals, aktSpisovna);
        }
      }
    }
  }
}
