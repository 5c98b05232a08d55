/*
 * Builds four administrative data lists for this partial factory class. Each method assembles SQL
 * SELECT text and turns the request's filters into conditions through a GWhereBuilder, accepting
 * only a fixed set of filter ids and throwing GNotImplementedException for any other. It runs the
 * query through MakeDataListFromSqlSelect, whose parameter values come from the builder's
 * WhereValues in the same order as its WhereQM text. It then fills list_description with the list
 * name, object type, access right, detail name, caption, field captions and primary key fields.
 * The gindevn list also adds a text row after each row holding an ixs_esu value, and the
 * function/instance list chooses between two queries by a typPrehledu filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;


#nullable disable
namespace Telvovio.Adm.Server
{
  public partial class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory, IGAppLogic, IGObject
  {
    /// <summary>
    /// Lists gindevn rows, optionally filtered by evn_por_cislo and radek. Unlike the other three
    /// methods, it passes the request itself to MakeDataListFromSqlSelect, and it enriches the rows
    /// only when real data (not just a count or metadata) was asked for.
    /// </summary>
    private GDataList Make_seznam_gindevn_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
    {
      // The base query has no WHERE clause, so the filter conditions are appended later with WHERE
      // rather than AND.
      string commandText = "\r\n                SELECT \r\n                gindevn.evn_por_cislo,\r\n                       gindevn.radek,\r\n                       gindevn.var_name,\r\n                       gindevn.var_name_txt,\r\n                       gindevn.var_value,\r\n                       gindevn.var_value_txt,\r\n                       gindevn.dat_typ,\r\n                       gindevn.priz_zobr\r\n                 FROM vas.gindevn gindevn\r\n                  ";
      GWhereBuilder whereBuilder = new GWhereBuilder();
      foreach (GFilter<TFilterId> listFilter in a_pozadavek.list_filters)
      {
        // The enum member name of the filter id doubles as the column name, so a filter id named
        // evn_por_cislo becomes the condition on gindevn.evn_por_cislo.
        string filterName = listFilter.FilterId.ToString();
        GWhere where = new GWhere((IGFilter) listFilter);
        switch (filterName)
        {
          case "evn_por_cislo":
          case "radek":
            where.Column = "gindevn." + (object) listFilter.FilterId;
            whereBuilder.Add(where);
            continue;
          default:
            // One unsupported filter aborts the whole list; nothing is queried.
            throw new GNotImplementedException(33000025, 21300104, filterName);
        }
      }
      if (whereBuilder.Count > 0)
        commandText = $"{commandText} WHERE {whereBuilder.WhereQM} ORDER BY evn_por_cislo, radek";
      GDataList seznamGindevnFull = this.MakeDataListFromSqlSelect(21300616, commandText, new GDbTypeList(((IEnumerable<object>) whereBuilder.WhereValues).ToArray<object>()), (GDataListRequestBase) a_pozadavek);
      seznamGindevnFull.list_description.list_name = ((GDataListRequestBase) a_pozadavek).list_name;
      seznamGindevnFull.list_description.typ_obj = (short) GGincobjEnumShort.Gindevn;
      seznamGindevnFull.list_description.data_right = this.Make_DataAccessRight(seznamGindevnFull.list_description.typ_obj);
      seznamGindevnFull.list_description.detail_name = "detail_gindevn_full";
      seznamGindevnFull.list_description.list_caption = this.GetResourceText<GAdmDataListFactory>(29802205);
      // The enrichment below reads and inserts into list_data, so it is skipped for count-only and
      // metadata-only requests.
      if (!((GDataListRequestBase) a_pozadavek).onlyCount && !((GDataListRequestBase) a_pozadavek).onlyMetadata)
      {
        // Synthetic rows are collected here and inserted only after the scan, so the index loop
        // walks over the original rows alone and no insertion shifts the positions still to be
        // visited.
        List<Dictionary<string, object>> dictionaryList = new List<Dictionary<string, object>>();
        int index = 0;
        while (index < ((List<Dictionary<string, object>>) seznamGindevnFull.list_data).Count<Dictionary<string, object>>())
        {
          // Any variable name ending in "ixs_esu" qualifies, e.g. "x_ixs_esu"; the generated row
          // is named "x_ixs_esu_txt", which no longer ends with "ixs_esu".
          if (((List<Dictionary<string, object>>) seznamGindevnFull.list_data)[index]["var_name"].ToString().EndsWith("ixs_esu"))
          {
            // The stored value is trimmed before the lookup so that surrounding whitespace does
            // not prevent a match in ginsesu.
            string ixsEsu = ((List<Dictionary<string, object>>) seznamGindevnFull.list_data)[index]["var_value"].ToString().Trim();
            // The anonymous object's ixs_esu property supplies the :ixs_esu bind parameter, so the
            // value is passed as a parameter and not spliced into the SQL text.
            GString esuText = this.Database.DbSelectGString(33001081, "SELECT esu_txt FROM vas.ginsesu WHERE ixs_esu = :ixs_esu", (object) new { ixs_esu = ixsEsu });
            // Found text: the new row copies the source row's key pair, suffixes the name with
            // "_txt" and the label with " (txt)", and puts the text into both value columns with
            // dat_typ and priz_zobr set to 1.
            if (!esuText.IsNullOrEmptyOrWhiteSpaceValue())
            {
              Dictionary<string, object> dictionary = new Dictionary<string, object>();
              dictionary.Add("evn_por_cislo", ((List<Dictionary<string, object>>) seznamGindevnFull.list_data)[index]["evn_por_cislo"]);
              dictionary.Add("radek", ((List<Dictionary<string, object>>) seznamGindevnFull.list_data)[index]["radek"]);
              dictionary.Add("var_name", (object) $"{((List<Dictionary<string, object>>) seznamGindevnFull.list_data)[index]["var_name"]}_txt");
              dictionary.Add("var_name_txt", (object) $"{((List<Dictionary<string, object>>) seznamGindevnFull.list_data)[index]["var_name_txt"]} (txt)");
              dictionary.Add("var_value", (object) esuText);
              dictionary.Add("var_value_txt", (object) esuText);
              dictionary.Add("dat_typ", (object) 1);
              dictionary.Add("priz_zobr", (object) 1);
              dictionaryList.Add(dictionary);
            }
            else
            {
              // Missing text is logged but still produces a row, with a resource text as its
              // value, so every ixs_esu row gets a companion row either way.
              this.Log.Error((FormattableString) $"Identifikátor externího subjektu [{ixsEsu}] nebyl nalezen.");
              Dictionary<string, object> dictionary = new Dictionary<string, object>();
              dictionary.Add("evn_por_cislo", ((List<Dictionary<string, object>>) seznamGindevnFull.list_data)[index]["evn_por_cislo"]);
              dictionary.Add("radek", ((List<Dictionary<string, object>>) seznamGindevnFull.list_data)[index]["radek"]);
              dictionary.Add("var_name", (object) $"{((List<Dictionary<string, object>>) seznamGindevnFull.list_data)[index]["var_name"]}_txt");
              dictionary.Add("var_name_txt", (object) $"{((List<Dictionary<string, object>>) seznamGindevnFull.list_data)[index]["var_name_txt"]} (txt)");
              dictionary.Add("var_value", (object) GResources.GetResourceText(33000357));
              dictionary.Add("var_value_txt", (object) GResources.GetResourceText(33000357));
              dictionary.Add("dat_typ", (object) 1);
              dictionary.Add("priz_zobr", (object) 1);
              dictionaryList.Add(dictionary);
            }
          }
          ++index;
        }
        // Each synthetic row goes directly after its source row. FindIndex runs again for every
        // insertion, so rows inserted earlier do not throw off later positions: a source row at
        // index 1 gets its companion at index 2, and the row formerly at 2 moves to 3.
        foreach (Dictionary<string, object> dictionary in dictionaryList)
        {
          object radek = dictionary["radek"];
          object evnPorCislo = dictionary["evn_por_cislo"];
          // The == here compares object references, not values. The synthetic row holds the very
          // objects read from its source row, so the match lands on that source row.
          int insertIndex = ((List<Dictionary<string, object>>) seznamGindevnFull.list_data).FindIndex((Predicate<Dictionary<string, object>>) (item => item["evn_por_cislo"] == evnPorCislo && item["radek"] == radek));
          // A companion whose source row cannot be found is dropped rather than appended.
          if (insertIndex != -1)
            ((List<Dictionary<string, object>>) seznamGindevnFull.list_data).Insert(insertIndex + 1, dictionary);
        }
      }
      // An empty dictionary gives SetCaptions no per-field overrides for this list.
      Dictionary<string, string> a_slovnik_popisku = new Dictionary<string, string>();
      ((GDataList) seznamGindevnFull).SetCaptions(a_slovnik_popisku, ((GDataListRequestBase) a_pozadavek).list_name, "gindevn");
      // Each companion row carries the same evn_por_cislo and radek as its source row, so in the
      // enriched list a key pair can appear on two rows.
      seznamGindevnFull.list_description.list_pk_fields.Add("evn_por_cislo");
      seznamGindevnFull.list_description.list_pk_fields.Add("radek");
      return seznamGindevnFull;
    }

    /// <summary>
    /// Lists sslstyp types with category, secrecy level, filing-plan and shredding data, optionally
    /// filtered by aktivita and ixs_typ.
    /// </summary>
    private GDataList Make_seznam_sslstyp_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
    {
      // The ixs_skr_txt column is included only when the database passes this minimum version test
      // and the database parameter gin_n23_adm is 1. Its text ends with a comma because it is
      // spliced into the middle of the column list.
      string ssklRelation = this.ServerContext.TestMinDbVersion(524, 2, 23, 524, 3, 9) && this.ServerContext.GetConfiguration().GetDatabaseParameter("gin_n23_adm", 0) == 1 ? " ( SELECT ginsskr.nazev FROM vas.ginsskr ginsskr WHERE ginsskr.ixs_skr = sslstyp.ixs_skr ) ixs_skr_txt, " : "";
      // When gin_upsr_povol is 1, an ixs_fsk_txt column is added the same way, before the final
      // sslstyp.ico column.
      bool upsrEnabled = this.ServerContext.GetConfiguration().GetDatabaseParameter("gin_upsr_povol", 0) == 1;
      // The joins to ginckat and gincstu are inner joins, so a type whose ktg_typ or st_utaj_id
      // has no match is left out. Because the text already ends inside a WHERE clause, later
      // conditions are added with AND.
      string commandText = "SELECT sslstyp.ixs_typ\t\t\t\tixs_typ,\r\n                    sslstyp.nazev\t\t\t\t\tnazev,\r\n                    sslstyp.poznamka\t\t\t\tpoznamka,\r\n\t\t            sslstyp.aktivita\t\t\t\taktivita,\r\n\t\t            sslstyp.popis\t\t\t\t\tpopis,\r\n\t\t            sslstyp.lhuta_vyr\t\t\t\tlhuta_vyr,\r\n\t\t            sslstyp.ktg_typ\t\t\t\t    ktg_typ,\r\n\t\t            ginckat.ktg_typ_txt\t\t\t    ktg_typ_txt,\r\n\t\t            sslstyp.st_utaj_id\t\t\t    st_utaj_id,\r\n\t\t            gincstu.st_utaj_id_txt\t\t    st_utaj_id_txt,\r\n\t\t            sslstyp.aktivita_ssl\t\t\taktivita_ssl,\r\n\t\t            sslstyp.ofic_nazev\t\t\t    ofic_nazev,\r\n\t\t            sslstyp.spis_pl\t\t\t\t    spis_pl,\r\n\t\t            sslstyp.spis_znak\t\t\t\tspis_znak,\r\n\t\t            sslstyp.dat_zmena\t\t\t\tdat_zmena,\r\n                    " + ssklRelation + "\r\n\t\t            ( SELECT sslsspz.skar_znak FROM vas.sslsspz sslsspz WHERE sslsspz.spis_pl = sslstyp.spis_pl AND sslsspz.spis_znak = sslstyp.spis_znak ) skar_znak,\r\n\t\t            ( SELECT sslsspz.skar_lhuta FROM vas.sslsspz sslsspz WHERE sslsspz.spis_pl = sslstyp.spis_pl AND sslsspz.spis_znak = sslstyp.spis_znak ) skar_lhuta,\r\n\t\t            ( SELECT wflsulz.nazev FROM vas.wflsulz WHERE sslstyp.ixs_ulz = wflsulz.ixs_ulz ) nazev_ulz,\r\n\t\t            sslstyp.s_gen_cj\t\t\t\ts_gen_cj,\r\n\t\t            ( SELECT ginckat.typ_ag FROM vas.ginckat ginckat WHERE ginckat.ktg_typ = sslstyp.ktg_typ )\t\t\t\ttyp_ag,\r\n\t\t            ( SELECT ginctag.typ_ag_txt FROM vas.ginckat ginckat, vas.ginctag ginctag WHERE ginckat.ktg_typ = sslstyp.ktg_typ AND ginckat.typ_ag = ginctag.typ_ag )\ttyp_ag_txt,\r\n                    " + (upsrEnabled ? " ( SELECT wflsfsk.nazev FROM vas.wflsfsk wflsfsk WHERE wflsfsk.ixs_fsk = sslstyp.ixs_fsk ) ixs_fsk_txt, " : "") + "\r\n                    sslstyp.ico\r\n               FROM vas.sslstyp\t\t\t\t\t\tsslstyp,\r\n\t\t            vas.ginckat\t\t\t\t\t\tginckat,\r\n\t\t            vas.gincstu\t\t\t\t\t\tgincstu\r\n              WHERE sslstyp.ktg_typ\t\t= ginckat.ktg_typ \t\t\r\n\t            AND\tsslstyp.st_utaj_id\t= gincstu.st_utaj_id\r\n              ";
      GWhereBuilder whereBuilder = new GWhereBuilder();
      foreach (GFilter<TFilterId> listFilter in a_pozadavek.list_filters)
      {
        string filterName = listFilter.FilterId.ToString();
        GWhere where = new GWhere((IGFilter) listFilter);
        // Only aktivita and ixs_typ are accepted; both map to the same-named sslstyp column.
        if (!(filterName == "aktivita") && !(filterName == "ixs_typ"))
          throw new GNotImplementedException(21300254, 21300104, filterName);
        where.Column = "sslstyp." + (object) listFilter.FilterId;
        whereBuilder.Add(where);
      }
      // AddMyIcoConditionToWhere is handed the builder after the request filters, so anything it
      // adds ends up in the same WhereQM and WhereValues. The count check below therefore comes
      // after it.
      if (this.ServerContext.TestMinDbVersion(386, 2, 27, 386, 3, 4))
        this.AddMyIcoConditionToWhere(ref whereBuilder, "sslstyp.ico", true);
      if (whereBuilder.Count > 0)
        commandText = $"{commandText} AND {whereBuilder.WhereQM}";
      // Here the request is passed as null, unlike in the gindevn list.
      GDataList typDataList = this.MakeDataListFromSqlSelect(21300300, commandText, new GDbTypeList(((IEnumerable<object>) whereBuilder.WhereValues).ToArray<object>()), (GDataListRequestBase) null);
      typDataList.list_description.list_name = ((GDataListRequestBase) a_pozadavek).list_name;
      typDataList.list_description.typ_obj = (short) GGincobjEnumShort.Sslstyp;
      typDataList.list_description.data_right = this.Make_DataAccessRight(typDataList.list_description.typ_obj);
      typDataList.list_description.detail_name = "detail_sslstyp_full";
      typDataList.list_description.list_caption = this.GetResourceText<GAdmDataListFactory>(21300180);
      // Adds aktivita_txt, computed from aktivita by TransformationDbEnumShort using the
      // GGincaktEnumShort enum type.
      this.AddComputeField(typDataList, "aktivita", "aktivita_txt", TypeCode.String, new GAdmDataTransformation.GTransformacniFunkce(this.TransformationDbEnumShort), typeof (GGincaktEnumShort));
      // These raw columns remain in the data but are marked not visible.
      this.SetCanVisible(typDataList.list_description.list_fields, "aktivita_ssl", false);
      this.SetCanVisible(typDataList.list_description.list_fields, "ktg_typ", false);
      this.SetCanVisible(typDataList.list_description.list_fields, "st_utaj_id", false);
      Dictionary<string, string> a_slovnik_popisku = new Dictionary<string, string>();
      ((GDataList) typDataList).SetCaptions(a_slovnik_popisku, ((GDataListRequestBase) a_pozadavek).list_name, "sslstyp");
      // ixs_typ alone identifies a row.
      typDataList.list_description.list_pk_fields.Add("ixs_typ");
      this.SetBaseType(typDataList.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.DateTime);
      this.SetBaseType(typDataList.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.DateTime);
      this.SetBaseType(typDataList.list_description.list_fields, "s_gen_cj", GFieldBaseTypeEnum.String);
      return typDataList;
    }

    /// <summary>
    /// Lists which functions are assigned to which instances. By default it shows direct and group
    /// assignments; any other typPrehledu value switches to the query over ginsref, ginspod and the
    /// session's licence address.
    /// </summary>
    private GDataList Make_xrg_seznam_ginsins_ginsfun_full<TFilterId>(
      GDataListRequest<TFilterId> a_pozadavek)
      where TFilterId : Enum
    {
      // Stays "prirazene" unless a typPrehledu filter supplies another value.
      string typPrehledu = "prirazene";
      string commandText = "";
      // Its first UNION half takes direct assignments (typ_usr 10, where the user row is the
      // function itself), and its second takes assignments through ginvusr (typ_usr 0). The
      // @(extend_where) placeholder appears in both halves.
      string selectPrirazene = "\r\nSELECT ginsfun.ixs_fun, \r\n       ginvinu.ixs_ins, \r\n       ginsins.nazev    ixs_ins_txt, \r\n       ginsfun.nazev    ixs_fun_txt,\r\n       ginsins.faze,\r\n       gincfaz.faze_txt,\r\n       ginsusr.typ_usr\r\n FROM vas.ginvinu ginvinu, \r\n      vas.ginsins ginsins, \r\n      vas.ginsusr ginsusr,\r\n      vas.gincfaz gincfaz,\r\n      vas.ginsfun ginsfun\r\n WHERE ginvinu.ixs_ins = ginsins.ixs_ins\r\n   AND ginvinu.ixs_usr = ginsusr.ixs_usr\r\n   AND ginsusr.ixs_usr = ginsfun.ixs_fun\r\n   AND ginsusr.typ_usr = 10\r\n   AND ginvinu.aktivita = 100\r\n   AND ginsins.faze = gincfaz.faze\r\n   AND gincfaz.aktivita = 100\r\n   @(extend_where)\r\nUNION\r\nSELECT ginsfun.ixs_fun, \r\n       ginvinu.ixs_ins, \r\n       ginsins.nazev    ixs_ins_txt, \r\n       ginsfun.nazev    ixs_fun_txt,\r\n       ginsins.faze,\r\n       gincfaz.faze_txt,\r\n       ginsusr.typ_usr\r\n FROM vas.ginvinu ginvinu, \r\n      vas.ginsins ginsins, \r\n      vas.ginsusr ginsusr,\r\n      vas.gincfaz gincfaz,\r\n      vas.ginsfun ginsfun,\r\n      vas.ginvusr ginvusr\r\n WHERE ginvinu.ixs_ins = ginsins.ixs_ins\r\n   AND ginvinu.ixs_usr = ginsusr.ixs_usr\r\n   AND ginsusr.ixs_usr = ginvusr.ixs_usr\r\n   AND ginvusr.ixs_fun = ginsfun.ixs_fun\r\n   AND ginsusr.typ_usr = 0\r\n   AND ginvinu.aktivita = 100\r\n   AND ginsins.faze = gincfaz.faze\r\n   AND gincfaz.aktivita = 100\r\n   @(extend_where)\r\n  ";
      // The words current and v_lic in this text are placeholders replaced below, and
      // @(extend_where) appears only once here.
      string selectPodrizene = "\r\nSELECT ginsfun.ixs_fun, \r\n       ginvinu.ixs_ins, \r\n       ginsins.nazev    ixs_ins_txt, \r\n       ginsfun.nazev    ixs_fun_txt,\r\n       ginsins.faze,\r\n       gincfaz.faze_txt,\r\n       ginsusr.typ_usr\r\nFROM  vas.ginsref   ginsref, \r\n      vas.ginsfun   ginsfun,                               \r\n      vas.ginvusr   ginvusr, \r\n      vas.ginsusr   ginsusr, \r\n      vas.ginsins   ginsins, \r\n      vas.ginvinu   ginvinu,               \r\n      vas.ginspod   ginspod,\r\n      vas.gincfaz   gincfaz\r\nWHERE ginsref.priz_int   = 1\r\n  AND ginsref.ixs_ref    = ginsfun.ixs_ref             \r\n  AND ginsfun.ixs_fun    = ginvusr.ixs_fun             \r\n  AND ginvusr.ixs_usr    = ginsusr.ixs_usr             \r\n  AND ginsusr.ixs_usr    = ginvinu.ixs_usr             \r\n  AND ginvinu.ixs_ins    = ginsins.ixs_ins               \r\n  AND ginsfun.ixs_su     = ginspod.ixs_su             \r\n  AND ginsins.faze = gincfaz.faze\r\n  AND ginspod.lic_adr    = 'v_lic'\r\n  AND ginvinu.lic IN ( 'v_lic', '0000' ) \r\n  AND ginsref.aktivita   = 100 \r\n  AND ginsfun.aktivita   = 100 \r\n  AND ginvusr.aktivita   = 100 \r\n  AND ginsusr.aktivita   = 100 \r\n  AND ginvinu.aktivita   = 100 \r\n  AND ginspod.aktivita   = 100 \r\n  AND ginspod.aktivita  IN ( 100, 500 ) \r\n  AND ginsins.aktivita   = 100 \r\n  AND ginsfun.dat_od < current\r\n  AND ginsfun.dat_do > current\r\n  AND ginsusr.dat_od < current\r\n  AND ginsusr.dat_do > current\r\n  AND ginsins.dat_od < current\r\n  AND ginsins.dat_do > current\r\n  AND ginspod.dat_od < current\r\n  AND ginspod.dat_do > current\r\n  @(extend_where)\r\n";
      // Every occurrence of "current" becomes the database's sysdate expression, covering all the
      // dat_od and dat_do range checks.
      selectPodrizene = selectPodrizene.Replace("current", this.Database.DBConst.Sysdate);
      // The session's licence address goes textually into both quoted 'v_lic' literals, including
      // the IN list that also accepts '0000'.
      selectPodrizene = selectPodrizene.Replace("v_lic", (string) this.SessionInfo.LicAdr);
      // Remembered for detail_data; stays empty when no ixs_fun filter is given.
      string ixsFun = string.Empty;
      GWhereBuilder whereBuilder = new GWhereBuilder();
      foreach (GFilter<TFilterId> listFilter in a_pozadavek.list_filters)
      {
        string filterName = listFilter.FilterId.ToString();
        GWhere where = new GWhere((IGFilter) listFilter);
        switch (filterName)
        {
          case "ixs_fun":
            where.Column = "ginsfun.ixs_fun";
            ixsFun = (string) (GString) ((GBaseFilter<IGDbType>) listFilter).Value;
            break;
          case "ixs_ins":
            where.Column = "ginvinu." + (object) listFilter.FilterId;
            break;
          // typPrehledu selects the query text rather than a column, so its condition is added
          // with Enabled set to false.
          case "typPrehledu":
            typPrehledu = ((GBaseFilter<IGDbType>) listFilter).Value.ToString();
            where.Enabled = false;
            break;
          default:
            // Any filter other than ixs_fun, ixs_ins or typPrehledu aborts the list.
            throw new GNotImplementedException(21300706, 21300104, filterName);
        }
        whereBuilder.Add(where);
      }
      GDbTypeList a_hodnot_parametru = new GDbTypeList(((IEnumerable<object>) whereBuilder.WhereValues).ToArray<object>());
      if (typPrehledu == "prirazene")
      {
        commandText = selectPrirazene;
        a_hodnot_parametru = new GDbTypeList((object[]) a_hodnot_parametru.Concat<IGDbType>((IEnumerable<IGDbType>) a_hodnot_parametru).ToArray<IGDbType>());
      }
      else
        commandText = selectPodrizene;
      // The placeholder is always replaced, either with " AND " plus the conditions or with
      // nothing, so it never reaches the database.
      if (whereBuilder.Count > 0)
        commandText = commandText.Replace("@(extend_where)", $" AND {whereBuilder.WhereQM}");
      else
        commandText = commandText.Replace("@(extend_where)", "");
      GDataList funIns = this.MakeDataListFromSqlSelect(21300707, commandText, new GDbTypeList((object[]) ((List<IGDbType>) a_hodnot_parametru).ToArray()), (GDataListRequestBase) null);
      funIns.list_description.list_name = ((GDataListRequestBase) a_pozadavek).list_name;
      funIns.list_description.typ_obj = (short) GGincobjEnumShort.Ginvinu;
      funIns.list_description.data_right = this.Make_DataAccessRight(funIns.list_description.typ_obj);
      funIns.list_description.detail_name = "detail_ginsins_ginsfun_full";
      funIns.list_description.list_caption = this.GetResourceText<GAdmDataListFactory>(21300274);
      // The request's filters are copied into the description.
      funIns.list_description.list_filters = new List<IGFilter>();
      foreach (GFilter<TFilterId> gfilter in a_pozadavek.list_filters)
        funIns.list_description.list_filters.Add((IGFilter) gfilter);
      // detail_data seeds ixs_usr with the function id from the ixs_fun filter, or with an empty
      // string without one.
      funIns.detail_data = new GDbTypeDictionary();
      funIns.detail_data.Add("ixs_usr", ixsFun);
      // Atribut_IdFunkce_Externi gets the constant string "false" via
      // TransformationConstantString.
      this.AddComputeField(funIns, "ixs_usr", "Atribut_IdFunkce_Externi", TypeCode.String, new GAdmDataTransformation.GTransformacniFunkce(this.TransformationConstantString), (object) "false");
      // The Nvl expressions replace a null instance or function name with '_'.
      this.AddComputeField(funIns, "ixs_ins_txt", "NazevInstance", TypeCode.String, new GAdmDataTransformation.GTransformacniFunkce(this.TransformationEvaluation), (object) "Nvl( ixs_ins_txt, '_' )");
      this.AddComputeField(funIns, "ixs_fun_txt", "NazevFunkce", TypeCode.String, new GAdmDataTransformation.GTransformacniFunkce(this.TransformationEvaluation), (object) "Nvl( ixs_fun_txt, '_' )");
      // TypPrirazeni is 'prime' when typ_usr equals '10', and 'pres-skupinu' for every other
      // value, i.e. the group-assignment half.
      this.AddComputeField(funIns, "typ_usr", "TypPrirazeni", TypeCode.String, new GAdmDataTransformation.GTransformacniFunkce(this.TransformationEvaluation), (object) "if( typ_usr = '10', 'prime', 'pres-skupinu' )");
      // This dictionary maps field names to the caption keys SetCaptions applies to this list.
      Dictionary<string, string> a_slovnik_popisku = new Dictionary<string, string>();
      a_slovnik_popisku.Add("subj_cfg", "IdFunkce");
      a_slovnik_popisku.Add("Atribut_IdFunkce_Externi", "Atribut_IdFunkce_Externi");
      a_slovnik_popisku.Add("ixs_fun", "IdFunkce");
      a_slovnik_popisku.Add("ixs_ins", "IdInstance");
      a_slovnik_popisku.Add("ixs_ins_txt", "NazevInstance");
      a_slovnik_popisku.Add("ixs_fun_txt", "NazevFunkce");
      a_slovnik_popisku.Add("faze", "FazeInstance");
      a_slovnik_popisku.Add("faze_txt", "NazevFaze");
      a_slovnik_popisku.Add("TypPrirazeni", "TypPrirazeni");
      ((GDataList) funIns).SetCaptions(a_slovnik_popisku, ((GDataListRequestBase) a_pozadavek).list_name, "ginvinu");
      // A row is identified by the function and instance pair.
      funIns.list_description.list_pk_fields.Add("ixs_fun");
      funIns.list_description.list_pk_fields.Add("ixs_ins");
      return funIns;
    }

    /// <summary>
    /// Lists parameters configured at level 60 for functions, optionally filtered by aktivita,
    /// param and subj_cfg. subj_cfg is also kept to seed detail data.
    /// </summary>
    private GDataList Make_xrg_seznam_ginspar_ginsfun_full<TFilterId>(
      GDataListRequest<TFilterId> a_pozadavek)
      where TFilterId : Enum
    {
      // The fixed conditions keep level 60, active parameters with priz_zobr 1 and priz_passwd 0,
      // and rows with an active gincpau entry for the same parameter and level. nazev_rf comes
      // from the ginsfun row whose ixs_fun equals subj_cfg.
      string commandText = "SELECT ginspar.uroven_cfg         uroven_cfg,\r\n\t\t ginspar.subj_cfg           subj_cfg,\r\n\t\t ginspar.param              param, \r\n\t\t gincpar.param_txt          param_txt,\r\n\t\t ginspar.config             config,\r\n\t\t ginspar.config_txt         config_txt,\r\n\t\t ginspar.aktivita           aktivita, \r\n         ( SELECT ginsfun.nazev_rf FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = ginspar.subj_cfg ) nazev_rf\r\n   FROM vas.ginspar ginspar,\r\n      \tvas.gincpar gincpar,\r\n\t\tvas.gincpau gincpau\r\n  WHERE\tginspar.param        = gincpar.param\r\n    AND ginspar.uroven_cfg   = 60\r\n    AND\tgincpar.aktivita     = 100\r\n    AND\tgincpar.priz_zobr    = 1\r\n    AND\tgincpau.param\t\t = ginspar.param\r\n    AND\tgincpau.uroven_cfg\t = ginspar.uroven_cfg\r\n    AND\tgincpau.aktivita_usr = 100\r\n    AND\tgincpar.priz_passwd  = 0\r\n  ";
      string subjCfg = string.Empty;
      GWhereBuilder whereBuilder = new GWhereBuilder();
      foreach (GFilter<TFilterId> listFilter in a_pozadavek.list_filters)
      {
        string filterName = listFilter.FilterId.ToString();
        GWhere where = new GWhere((IGFilter) listFilter);
        switch (filterName)
        {
          case "aktivita":
          case "param":
            where.Column = "ginspar." + (object) listFilter.FilterId;
            break;
          case "subj_cfg":
            where.Column = "ginspar." + (object) listFilter.FilterId;
            // Remembered for detail_data; stays empty when no subj_cfg filter is given.
            subjCfg = (string) (GString) ((GBaseFilter<IGDbType>) listFilter).Value;
            break;
          default:
            // Any filter other than aktivita, param or subj_cfg aborts the list.
            throw new GNotImplementedException(21300702, 21300104, filterName);
        }
        whereBuilder.Add(where);
      }
      if (whereBuilder.Count > 0)
        commandText = $"{commandText} AND {whereBuilder.WhereQM}";
      GDataList funSu = this.MakeDataListFromSqlSelect(21300703, commandText, new GDbTypeList(((IEnumerable<object>) whereBuilder.WhereValues).ToArray<object>()), (GDataListRequestBase) null);
      funSu.list_description.list_name = ((GDataListRequestBase) a_pozadavek).list_name;
      funSu.list_description.typ_obj = (short) GGincobjEnumShort.Ginspar_ins;
      funSu.list_description.data_right = this.Make_DataAccessRight(funSu.list_description.typ_obj);
      funSu.list_description.detail_name = "detail_ginspar_ginsfun_full";
      funSu.list_description.list_caption = this.GetResourceText<GAdmDataListFactory>(21300271);
      funSu.list_description.list_filters = new List<IGFilter>();
      foreach (GFilter<TFilterId> gfilter in a_pozadavek.list_filters)
        funSu.list_description.list_filters.Add((IGFilter) gfilter);
      // detail_data pins uroven_cfg to 60 as a nullable short, matching the fixed level in the
      // query, and carries the subj_cfg taken from the filter.
      funSu.detail_data = new GDbTypeDictionary();
      funSu.detail_data.Add("uroven_cfg", (short?) 60);
      funSu.detail_data.Add("subj_cfg", subjCfg);
      // Atribut_IdFunkce_Externi is derived from subj_cfg with the constant string "false".
      this.AddComputeField(funSu, "subj_cfg", "Atribut_IdFunkce_Externi", TypeCode.String, new GAdmDataTransformation.GTransformacniFunkce(this.TransformationConstantString), (object) "false");
      // uroven_cfg and aktivita remain in the data but are hidden from display.
      this.SetCanVisible(funSu.list_description.list_fields, "uroven_cfg", false);
      this.SetCanVisible(funSu.list_description.list_fields, "aktivita", false);
      Dictionary<string, string> a_slovnik_popisku = new Dictionary<string, string>();
      a_slovnik_popisku.Add("subj_cfg", "IdFunkce");
      a_slovnik_popisku.Add("Atribut_IdFunkce_Externi", "Atribut_IdFunkce_Externi");
      a_slovnik_popisku.Add("param", "IdParametru");
      a_slovnik_popisku.Add("config", "HodnotaParametru");
      a_slovnik_popisku.Add("config_txt", "HodnotaParametruUzivatelska");
      a_slovnik_popisku.Add("nazev_rf", "NazevFunkce");
      ((GDataList) funSu).SetCaptions(a_slovnik_popisku, ((GDataListRequestBase) a_pozadavek).list_name, "ginspar");
      // The primary key is the level, subject and parameter triple, whose first part is always 60
      // in this list.
      funSu.list_description.list_pk_fields.Add("uroven_cfg");
      funSu.list_description.list_pk_fields.Add("subj_cfg");
      funSu.list_description.list_pk_fields.Add("param");
      return funSu;
    }
  }
}
