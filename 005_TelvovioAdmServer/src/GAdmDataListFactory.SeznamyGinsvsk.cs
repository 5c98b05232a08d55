/*
 * Builds server-side data lists for several administration tables (ekodkto, srvsvyb, ginsvsk and
 * ginladl). Each list method follows the same path. It starts from a fixed SELECT and turns the
 * request filters into GWhereBuilder conditions, accepting only a whitelist of filter names. It
 * then appends a WHERE clause and passes the SQL with its bound values to
 * MakeDataListFromSqlSelect. Finally it fills the list description: name, object type, access
 * rights, detail form, key fields, computed text fields and field base types. The ginsvsk
 * component list also picks its columns from database version checks, pulls in child rows through
 * SelectPodrizenaData and then blanks some fields depending on urceni_spis_z.
 */
using System;
using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.AdmIsl.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server;

public partial class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory, IGAppLogic, IGObject
{
    /// <summary>
    /// Lists ekodkto rows with the name of whoever last changed them, joined from ginszmp. A LEFT
    /// JOIN is used so rows without a matching ginszmp entry still appear, with zmenu_prov_txt
    /// empty.
    /// </summary>
    private GDataList Make_seznam_ekodkto_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
    {
        string sqlSelect = "\r\n                SELECT \r\n                ekodkto.ixs_kto,\r\n                       ekodkto.typ_ose,\r\n                       ekodkto.nazev,\r\n                       ekodkto.zkratka,\r\n                       ekodkto.poznamka,\r\n                       ekodkto.aktivita,\r\n                       ekodkto.dat_zmena,\r\n                       ekodkto.zmenu_prov,\r\n                       ginszmp.nazev_rf zmenu_prov_txt\r\n                 FROM vas.ekodkto ekodkto\r\n                 LEFT JOIN vas.ginszmp ginszmp ON ekodkto.zmenu_prov = ginszmp.ixs_zmp\r\n                  ";
        GWhereBuilder gWhereBuilder = new GWhereBuilder();
        foreach (GFilter<TFilterId> list_filter in a_pozadavek.list_filters)
        {
            // Filters are recognised by the text of their enum member name, so a filter enum
            // member must be named exactly like the column it targets.
            string filterName = list_filter.FilterId.ToString();
            GWhere gWhere2 = new GWhere(list_filter);
            if (filterName == "ixs_kto" || filterName == "typ_ose" || filterName == "aktivita")
            {
                // The column name is built from the filter id itself, e.g. a filter id typ_ose
                // becomes ekodkto.typ_ose. Only names that passed the check above reach the SQL
                // text.
                gWhere2.Column = "ekodkto." + list_filter.FilterId;
                gWhereBuilder.Add(gWhere2);
            }
            else
            {
                // A single unsupported filter aborts the whole request instead of being ignored.
                throw new GNotImplementedException(33000586, 21300104, filterName);
            }
        }
        if (gWhereBuilder.Count > 0)
        {
            // WhereQM is the placeholder form of the conditions. The matching values come from
            // WhereValues in the same order and are passed on the next line, so both must come
            // from the same builder.
            sqlSelect = sqlSelect + " WHERE " + gWhereBuilder.WhereQM;
        }
        // MakeDataListFromSqlSelect receives the bound values separately from the SQL text
        // together with the original request.
        GDataList result = MakeDataListFromSqlSelect(21300616, sqlSelect, new GDbTypeList(gWhereBuilder.WhereValues), a_pozadavek);
        result.list_description.list_name = a_pozadavek.list_name;
        result.list_description.typ_obj = (short)GGincobjEnumShort.Ekodkto;
        result.list_description.data_right = Make_DataAccessRight(result.list_description.typ_obj);
        // The rights come from Make_DataAccessRight, but creation is then switched off for this
        // list and a reason text is attached for the client.
        result.list_description.data_right.Create = false;
        result.list_description.data_right.CreateReason = GResources.GetResourceText(21300305);
        result.list_description.detail_name = "detail_ekodkto_full";
        result.list_description.list_caption = this.GetResourceText(29800966);
        // Loads a code-to-text lookup from ekoctyg once per call. The next line uses it to add
        // typ_ose_txt as a computed field derived from each row's typ_ose value.
        Dictionary<int, string> typ_ose_helper_data = MakeDataEnumShortFromSqlSelect(33000584, "SELECT typ_ose, typ_ose_txt FROM vas.ekoctyg");
        AddComputeField(result, "typ_ose", "typ_ose_txt", TypeCode.String, TransformationShortDictionary, typ_ose_helper_data);
        Dictionary<string, string> captions = new Dictionary<string, string>();
        // An empty caption dictionary is passed, so SetCaptions works only from the list name and
        // the table name.
        result.SetCaptions(captions, a_pozadavek.list_name, "ekodkto");
        // The key is composite: a row is identified by ixs_kto together with typ_ose.
        result.list_description.list_pk_fields.Add("ixs_kto");
        result.list_description.list_pk_fields.Add("typ_ose");
        return result;
    }

    /// <summary>
    /// Lists srvsvyb rows with the name of the last editor. Unlike the ekodkto list, it is always
    /// narrowed by ico through AddMyIcoConditionToWhere.
    /// </summary>
    private GDataList Make_seznam_srvsvyb_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
    {
        string sqlSelect = "\r\n                SELECT \r\n                srvsvyb.ico,\r\n                        srvsvyb.id_vyb,\r\n                        srvsvyb.kod,\r\n                        srvsvyb.nazev,\r\n                        srvsvyb.rok_od,\r\n                        srvsvyb.rok_do,\r\n                        srvsvyb.aktivita,\r\n                        srvsvyb.dat_zmena,\r\n                        srvsvyb.zmenu_prov,\r\n                        ginszmp.nazev_rf zmenu_prov_txt\r\n                    FROM vas.srvsvyb srvsvyb\r\n                    LEFT JOIN vas.ginszmp ginszmp ON srvsvyb.zmenu_prov = ginszmp.ixs_zmp\r\n                    ";
        GWhereBuilder gWhereBuilder = new GWhereBuilder();
        foreach (GFilter<TFilterId> list_filter in a_pozadavek.list_filters)
        {
            string filterName = list_filter.FilterId.ToString();
            GWhere gWhere2 = new GWhere(list_filter);
            // Accepted filters are ico, id_vyb and aktivita; any other name throws.
            if (filterName == "ico" || filterName == "id_vyb" || filterName == "aktivita")
            {
                gWhere2.Column = "srvsvyb." + list_filter.FilterId;
                gWhereBuilder.Add(gWhere2);
            }
            else
            {
                throw new GNotImplementedException(33000906, 21300104, filterName);
            }
        }
        // This runs after the request filters and before the Count check, so the WHERE clause can
        // be non-empty even when the request carries no filters. The builder is passed by ref, so
        // the call may replace it.
        AddMyIcoConditionToWhere(ref gWhereBuilder, "srvsvyb.ico", false);
        if (gWhereBuilder.Count > 0)
        {
            sqlSelect = sqlSelect + " WHERE " + gWhereBuilder.WhereQM;
        }
        GDataList result = MakeDataListFromSqlSelect(21300616, sqlSelect, new GDbTypeList(gWhereBuilder.WhereValues), a_pozadavek);
        result.list_description.list_name = a_pozadavek.list_name;
        result.list_description.typ_obj = (short)GGincobjEnumShort.Srvsvyb;
        result.list_description.data_right = Make_DataAccessRight(result.list_description.typ_obj);
        result.list_description.detail_name = "detail_srvsvyb_full";
        result.list_description.list_caption = "";
        // Despite its name, this dictionary maps aktivita codes to texts from gincakt and feeds
        // the computed aktivita_txt field.
        Dictionary<int, string> typ_ose_helper_data = MakeDataEnumShortFromSqlSelect(21300613, "SELECT aktivita, aktivita_txt FROM vas.gincakt");
        AddComputeField(result, "aktivita", "aktivita_txt", TypeCode.String, TransformationShortDictionary, typ_ose_helper_data);
        Dictionary<string, string> captions2 = new Dictionary<string, string>();
        result.SetCaptions(captions2, a_pozadavek.list_name, "srvsvyb");
        // The key is composite: ico together with id_vyb.
        result.list_description.list_pk_fields.Add("ico");
        result.list_description.list_pk_fields.Add("id_vyb");
        return result;
    }

    /// <summary>
    /// Lists ginsvsk component rows for the current ico, starting from the rows that match the
    /// request filters. It then appends their descendants and post-processes fields by
    /// urceni_spis_z.
    /// </summary>
    private GDataList Make_seznam_ginsvsk_sou_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
    {
        // This precondition applies unless the request asks only for metadata or a count. At least
        // one filter must be on ixs_vsk_nad or ixs_vsk; otherwise a GNonFatalException is thrown
        // before any SQL is built.
        if (!a_pozadavek.onlyMetadata && !a_pozadavek.onlyCount && !a_pozadavek.list_filters.Contains((GFilter<TFilterId> item) => item.FilterId.ToString() == "ixs_vsk_nad" || item.FilterId.ToString() == "ixs_vsk"))
        {
            throw new GNonFatalException(33001148, 33000385);
        }
        // The period columns and their join are included only when the database reports at least
        // one of the listed minimum versions. The same flag is later handed to
        // SelectPodrizenaData, so child rows select the same optional columns.
        bool isPovolObdobi = ServerContext.TestMinDbVersion(525, 1, 81) || ServerContext.TestMinDbVersion(525, 2, 25) || ServerContext.TestMinDbVersion(525, 3, 2);
        string sloupceObdobi = (isPovolObdobi ? ", ginsvsk.pocet_obd_vsk, gincvsk.obd_vsk_txt " : "");
        string joinObdobi = (isPovolObdobi ? " LEFT JOIN vas.gincvsk gincvsk ON ginsvsk.obd_vsk = gincvsk.obd_vsk " : "");
        // The priz_kon_form column is gated by its own single version check.
        bool a_podmDvojiceFap = ServerContext.TestMinDbVersion(525, 2, 34);
        // priz_vazba_fun is gated by either of two version checks.
        bool isPovolPrizVazbaFun = (ServerContext.TestMinDbVersion(525, 2, 32) || ServerContext.TestMinDbVersion(525, 3, 4)) ? true : false;
        // Each optional fragment interpolated here is an empty string when its flag is false, so
        // the SELECT list and the joins stay valid for older databases.
        string sqlSelect = $"\r\n                SELECT \r\n                    ginsvsk.ixs_vsk,\r\n                    ginsvsk.ico,\r\n                    ginsvsk.nazev,\r\n                    ginsvsk.dat_od,\r\n                    ginsvsk.dat_do,\r\n                    ginsvsk.spis_znak,\r\n                    ginsvsk.spis_znak_short,\r\n                    ginsvsk.ixs_vsk_nad,\r\n                    ginsvsk.urceni_spis_z,\r\n                    ginsvsk.poznamka,\r\n                    ginsvsk.aktivita,\r\n                    ginsvsk.dat_zmena,\r\n                    ginsvsk.zmenu_prov,\r\n                    ginsvsk.priz_trvskar,\r\n                    ginszmp.nazev_rf zmenu_prov_txt,\r\n                    sslcusz.urceni_spis_z_txt,\r\n                    ginsskr.nazev ixs_skr_txt,\r\n                    sslczpc.zpus_prid_cj_txt\r\n                    {sloupceObdobi}\r\n                    {new GString(isPovolPrizVazbaFun ? ", priz_vazba_fun" : "")}\r\n                    {new GString(a_podmDvojiceFap ? ", priz_kon_form" : "")}\r\n                 FROM vas.ginsvsk ginsvsk\r\n                 LEFT JOIN vas.ginszmp ginszmp ON ginsvsk.zmenu_prov = ginszmp.ixs_zmp\r\n                 LEFT JOIN vas.ginsskr ginsskr ON ginsvsk.ixs_skr = ginsskr.ixs_skr\r\n                 LEFT JOIN vas.sslcusz sslcusz ON ginsvsk.urceni_spis_z = sslcusz.urceni_spis_z\r\n                 LEFT JOIN vas.sslczpc sslczpc ON ginsvsk.zpus_prid_cj = sslczpc.zpus_prid_cj\r\n                    {joinObdobi}\r\n                  ";
        GWhereBuilder gWhereBuilder = new GWhereBuilder();
        foreach (GFilter<TFilterId> listFilter in a_pozadavek.list_filters)
        {
            string filterName = listFilter.FilterId.ToString();
            GWhere gWhere = new GWhere(listFilter);
            // Only ixs_vsk, ixs_vsk_nad and aktivita are accepted. A recognised filter moves on to
            // the next one, and anything else falls through to the throw.
            if (filterName == "ixs_vsk" || filterName == "ixs_vsk_nad" || filterName == "aktivita")
            {
                gWhere.Column = "ginsvsk." + listFilter.FilterId;
                gWhereBuilder.Add(gWhere);
                continue;
            }
            throw new GNotImplementedException(33001160, 21300104, filterName);
        }
        // These two conditions are added whatever filters arrived. The list is always limited to
        // the current ico and to urceni_spis_z values of 6 or more.
        gWhereBuilder.Add(new GWhere("ginsvsk.ico", OperatorEnum.Equals, this.GetCurrentIco()));
        gWhereBuilder.Add(new GWhere("ginsvsk.urceni_spis_z", OperatorEnum.GreaterThanOrEquals, new GInt16(6)));
        if (gWhereBuilder.Count > 0)
        {
            sqlSelect = sqlSelect + " WHERE " + gWhereBuilder.WhereQM;
        }
        // ORDER BY is appended after any WHERE, so it sorts only the rows of this query. Child
        // rows added later by SelectPodrizenaData are placed after them in discovery order, not
        // sorted.
        sqlSelect += " ORDER BY spis_znak";
        GDataList gDataList = MakeDataListFromSqlSelect(33001149, sqlSelect, new GDbTypeList(gWhereBuilder.WhereValues), a_pozadavek);
        gDataList.list_description.list_name = a_pozadavek.list_name;
        gDataList.list_description.typ_obj = (short)GGincobjEnumShort.Ginsvsk_sou;
        gDataList.list_description.data_right = Make_DataAccessRight(gDataList.list_description.typ_obj);
        gDataList.list_description.detail_name = "detail_ginsvsk_full";
        gDataList.list_description.list_caption = "";
        // Child rows are fetched only when real row data is requested, never for count-only or
        // metadata-only calls. list_data is assumed to be a List of dictionaries here.
        if (!a_pozadavek.onlyCount && !a_pozadavek.onlyMetadata)
        {
            gDataList.list_data = SelectPodrizenaData((List<Dictionary<string, object>>)gDataList.list_data, isPovolObdobi, isPovolPrizVazbaFun, a_podmDvojiceFap);
        }
        if (!a_pozadavek.onlyCount && !a_pozadavek.onlyMetadata)
        {
            ((List<Dictionary<string, object>>)gDataList.list_data).ForEach(delegate(Dictionary<string, object> item)
            {
                // Top-level rows and child rows carry different key sets. For example,
                // zpus_prid_cj and obd_vsk are only in child rows, so every access is guarded by
                // ContainsKey.
                if (item.ContainsKey("urceni_spis_z"))
                {
                    int urceniSpisZ = int.Parse(item["urceni_spis_z"].ToString());
                    // For urceni_spis_z 6, the listed fields are set to null. For 7 with
                    // priz_trvskar equal to 0, only priz_kon_form is cleared, e.g. a row with
                    // urceni_spis_z 7 and priz_trvskar 1 keeps its priz_kon_form. Other values are
                    // left unchanged.
                    if (urceniSpisZ == 6)
                    {
                        if (item.ContainsKey("zpus_prid_cj"))
                        {
                            item["zpus_prid_cj"] = null;
                        }
                        if (item.ContainsKey("zpus_prid_cj_txt"))
                        {
                            item["zpus_prid_cj_txt"] = null;
                        }
                        if (item.ContainsKey("priz_trvskar"))
                        {
                            item["priz_trvskar"] = null;
                        }
                        if (item.ContainsKey("obd_vsk_txt"))
                        {
                            item["obd_vsk_txt"] = null;
                        }
                        if (item.ContainsKey("obd_vsk"))
                        {
                            item["obd_vsk"] = null;
                        }
                        if (item.ContainsKey("pocet_obd_vsk"))
                        {
                            item["pocet_obd_vsk"] = null;
                        }
                        if (item.ContainsKey("priz_kon_form"))
                        {
                            item["priz_kon_form"] = null;
                        }
                    }
                    else if (urceniSpisZ == 7 && item.ContainsKey("priz_trvskar") && int.Parse(item["priz_trvskar"].ToString()) == 0 && item.ContainsKey("priz_kon_form"))
                    {
                        item["priz_kon_form"] = null;
                    }
                }
            });
        }
        Dictionary<string, string> captions = new Dictionary<string, string>();
        gDataList.SetCaptions(captions, a_pozadavek.list_name, "ginsvsk");
        gDataList.list_description.list_pk_fields.Add("ixs_vsk");
        // Base types are set after the data has been loaded, so the client can treat the dates as
        // DateTime and the priz_ fields as Boolean.
        SetBaseType(gDataList.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.DateTime);
        SetBaseType(gDataList.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.DateTime);
        SetBaseType(gDataList.list_description.list_fields, "priz_vazba_fun", GFieldBaseTypeEnum.Boolean);
        SetBaseType(gDataList.list_description.list_fields, "priz_kon_form", GFieldBaseTypeEnum.Boolean);
        SetBaseType(gDataList.list_description.list_fields, "priz_trvskar", GFieldBaseTypeEnum.Boolean);
        return gDataList;
    }

    /// <summary>
    /// Appends to data every ginsvsk row whose ixs_vsk_nad equals the ixs_vsk of a row already in
    /// the list, and returns the same list object. One query is issued per visited row.
    /// </summary>
    private List<Dictionary<string, object>> SelectPodrizenaData(List<Dictionary<string, object>> data, bool isPovolObdobi, bool isPovolPrizVazbaFun, bool isPovolPrizKonForm)
    {
        // data.Count is read again on each pass, so rows appended during the loop are visited too.
        // Children of children are therefore collected at every depth, breadth first: parent A
        // adds B and C, and then B and C are queried for their own children.
        for (int i = 0; i < data.Count; i++)
        {
            object id = data[i]["ixs_vsk"];
            // The column list mirrors the DTO properties used below. The flags only decide whether
            // the period, priz_kon_form and priz_vazba_fun columns are selected.
            GSelectBuilder gSelectBuilder = new GSelectBuilder().Add("ginsvsk.ixs_vsk").Add("ginsvsk.ico").Add("ginsvsk.nazev")
                .Add("ginsvsk.poznamka")
                .Add("ginsvsk.spis_znak")
                .Add("ginsvsk.spis_znak_short")
                .Add("ginsvsk.ixs_vsk_nad")
                .Add("ginsvsk.ixs_skr")
                .Add("ginsvsk.urceni_spis_z")
                .Add("ginsvsk.zpus_prid_cj")
                .Add("ginsvsk.format_cj")
                .Add("ginsvsk.priz_trvskar")
                .Add("ginsvsk.aktivita")
                .Add("ginsvsk.dat_od")
                .Add("ginsvsk.dat_do")
                .Add("ginsvsk.dat_zmena")
                .Add("sslcusz.urceni_spis_z_txt")
                .Add("ginszmp.nazev_rf zmenu_prov_txt")
                .Add("ginsskr.nazev ixs_skr_txt")
                .Add("sslczpc.zpus_prid_cj_txt");
            if (isPovolObdobi)
            {
                gSelectBuilder.Add("gincvsk.obd_vsk_txt").Add("ginsvsk.pocet_obd_vsk");
            }
            if (isPovolPrizKonForm)
            {
                gSelectBuilder.Add("ginsvsk.priz_kon_form");
            }
            if (isPovolPrizVazbaFun)
            {
                gSelectBuilder.Add("ginsvsk.priz_vazba_fun");
            }
            gSelectBuilder.From("vas.ginsvsk ginsvsk").LeftJoin("vas.ginszmp ginszmp", "ginsvsk.zmenu_prov = ginszmp.ixs_zmp").LeftJoin("vas.ginsskr ginsskr", "ginsvsk.ixs_skr = ginsskr.ixs_skr")
                .LeftJoin("vas.sslcusz sslcusz", "ginsvsk.urceni_spis_z = sslcusz.urceni_spis_z")
                .LeftJoin("vas.sslczpc sslczpc", "ginsvsk.zpus_prid_cj = sslczpc.zpus_prid_cj");
            if (isPovolObdobi)
            {
                gSelectBuilder.LeftJoin("vas.gincvsk gincvsk", "ginsvsk.obd_vsk = gincvsk.obd_vsk");
            }
            // The parent id is compared as a string. Child rows are restricted only by
            // ixs_vsk_nad; the ico and urceni_spis_z conditions of the top-level query are not
            // applied here.
            gSelectBuilder.Where(new GWhereBuilder { new GWhere("ginsvsk.ixs_vsk_nad", OperatorEnum.Equals, new GString(id.ToString())) });
            // FillDto runs the built select and maps each result row onto a
            // GAdmSoucastSablonyTypovehoSpisuDto.
            IList<GAdmSoucastSablonyTypovehoSpisuDto> list = FillDto<GAdmSoucastSablonyTypovehoSpisuDto>(gSelectBuilder);
            if (list.Count > 0)
            {
                foreach (GAdmSoucastSablonyTypovehoSpisuDto item in list)
                {
                    // Each child is converted back to a dictionary with a fixed set of keys,
                    // including the optional ones, whatever the flags say. The values of
                    // unselected optional columns come from the DTO as they stand.
                    data.Add(new Dictionary<string, object>
                    {
                        { "ixs_vsk", item.ixs_vsk },
                        { "ico", item.ico },
                        { "nazev", item.nazev },
                        { "poznamka", item.poznamka },
                        { "spis_znak", item.spis_znak },
                        { "spis_znak_short", item.spis_znak_short },
                        { "ixs_vsk_nad", item.ixs_vsk_nad },
                        { "ixs_skr", item.ixs_skr },
                        { "urceni_spis_z", item.urceni_spis_z },
                        { "zpus_prid_cj", item.zpus_prid_cj },
                        { "format_cj", item.format_cj },
                        { "priz_trvskar", item.priz_trvskar },
                        { "aktivita", item.aktivita },
                        { "dat_od", item.dat_od },
                        { "dat_do", item.dat_do },
                        { "urceni_spis_z_txt", item.urceni_spis_z_txt },
                        { "zpus_prid_cj_txt", item.zpus_prid_cj_txt },
                        { "ixs_skr_txt", item.ixs_skr_txt },
                        { "zmenu_prov_txt", item.zmenu_prov_txt },
                        { "dat_zmena", item.dat_zmena },
                        { "obd_vsk", item.obd_vsk },
                        { "obd_vsk_txt", item.obd_vsk_txt },
                        { "pocet_obd_vsk", item.pocet_obd_vsk },
                        { "priz_kon_form", item.priz_kon_form },
                        { "priz_vazba_fun", item.priz_vazba_fun }
                    });
                }
            }
        }
        return data;
    }

    /// <summary>
    /// Lists ginsvsk rows with urceni_spis_z equal to 5 for the current ico, optionally narrowed by
    /// validity date or by ixs_spn range.
    /// </summary>
    private GDataList Make_seznam_ginsvsk_sab_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
    {
        string sqlSelect = "\r\n                SELECT \r\n                    ginsvsk.ixs_vsk,\r\n                    ginsvsk.ico,\r\n                    ginsvsk.nazev,\r\n                    ginsvsk.dat_od,\r\n                    ginsvsk.dat_do,\r\n                    ginsvsk.spis_znak,\r\n                    ginsvsk.spis_znak_short,\r\n                    ginsvsk.ixs_vsk_nad,\r\n                    ginsvsk.urceni_spis_z,\r\n                    ginsvsk.poznamka,\r\n                    ginsvsk.aktivita,\r\n                    ginsvsk.dat_zmena,\r\n                    ginsvsk.zmenu_prov,\r\n                    ginszmp.nazev_rf zmenu_prov_txt,\r\n                    sslcusz.urceni_spis_z_txt\r\n                 FROM vas.ginsvsk ginsvsk\r\n                 LEFT JOIN vas.ginszmp ginszmp ON ginsvsk.zmenu_prov = ginszmp.ixs_zmp\r\n                 LEFT JOIN vas.sslcusz sslcusz ON ginsvsk.urceni_spis_z = sslcusz.urceni_spis_z\r\n                  ";
        GWhereBuilder gWhereBuilder = new GWhereBuilder();
        foreach (GFilter<TFilterId> list_filter in a_pozadavek.list_filters)
        {
            string filterName = list_filter.FilterId.ToString();
            GWhere gWhere = new GWhere(list_filter);
            switch (filterName)
            {
                case "ixs_vsk":
                case "aktivita":
                    gWhere.Column = "ginsvsk." + list_filter.FilterId;
                    gWhereBuilder.Add(gWhere);
                    break;
                // A datum filter becomes two conditions, so it matches rows whose dat_od is on or
                // before the given value and whose dat_do is on or after it.
                case "datum":
                    gWhereBuilder.Add("ginsvsk.dat_od", OperatorEnum.EqualsOrLessThan, ((GBaseFilter<IGDbType>)list_filter).Value);
                    gWhereBuilder.Add("ginsvsk.dat_do", OperatorEnum.GreaterThanOrEquals, ((GBaseFilter<IGDbType>)list_filter).Value);
                    break;
                case "ixs_spn":
                    // This raw fragment has two placeholders, and the same filter value is bound
                    // to both in order. A NULL ixs_spn_do is treated as an open upper bound, e.g.
                    // value 10 matches ixs_spn_od 5 with ixs_spn_do NULL.
                    gWhereBuilder.Add("ginsvsk.ixs_spn_od <= ? AND (ginsvsk.ixs_spn_do >= ? OR ginsvsk.ixs_spn_do IS NULL)", ((GBaseFilter<IGDbType>)list_filter).Value, ((GBaseFilter<IGDbType>)list_filter).Value);
                    break;
                default:
                    throw new GNotImplementedException(33001145, 21300104, filterName);
            }
        }
        // The ico and urceni_spis_z conditions are always added, so this list never shows rows of
        // other ico values.
        gWhereBuilder.Add(new GWhere("ginsvsk.ico", OperatorEnum.Equals, this.GetCurrentIco()));
        gWhereBuilder.Add(new GWhere("ginsvsk.urceni_spis_z", OperatorEnum.Equals, new GInt16(5)));
        if (gWhereBuilder.Count > 0)
        {
            sqlSelect = sqlSelect + " WHERE " + gWhereBuilder.WhereQM;
        }
        sqlSelect += " ORDER BY spis_znak";
        GDataList result = MakeDataListFromSqlSelect(21300616, sqlSelect, new GDbTypeList(gWhereBuilder.WhereValues), a_pozadavek);
        result.list_description.list_name = a_pozadavek.list_name;
        result.list_description.typ_obj = (short)GGincobjEnumShort.Ginsvsk_sab;
        result.list_description.data_right = Make_DataAccessRight(result.list_description.typ_obj);
        result.list_description.detail_name = "detail_ginsvsk_full";
        result.list_description.list_caption = "";
        Dictionary<string, string> captions = new Dictionary<string, string>();
        result.SetCaptions(captions, a_pozadavek.list_name, "ginsvsk");
        result.list_description.list_pk_fields.Add("ixs_vsk");
        SetBaseType(result.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.DateTime);
        SetBaseType(result.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.DateTime);
        return result;
    }

    /// <summary>
    /// Lists ginladl rows filtered by adl, ixs_gdt or dat_start, with fixed read-only rights.
    /// </summary>
    private GDataList Make_seznam_ginladl_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
    {
        string sqlSelect = "SELECT ginladl.adl, ginladl.dat_start, ginladl.ixs_gdt, ginladl.run_id FROM vas.ginladl ginladl ";
        GWhereBuilder gWhereBuilder = new GWhereBuilder();
        foreach (GFilter<TFilterId> list_filter in a_pozadavek.list_filters)
        {
            string filterName = list_filter.FilterId.ToString();
            GWhere gWhere2 = new GWhere(list_filter);
            if (filterName == "adl" || filterName == "ixs_gdt" || filterName == "dat_start")
            {
                gWhere2.Column = "ginladl." + list_filter.FilterId;
                gWhereBuilder.Add(gWhere2);
            }
            else
            {
                throw new GNotImplementedException(33001065, 21300104, filterName);
            }
        }
        if (gWhereBuilder.Count > 0)
        {
            // ORDER BY dat_start is appended only together with a WHERE clause. With no filters,
            // the row order is left to the database.
            sqlSelect = sqlSelect + " WHERE " + gWhereBuilder.WhereQM + " ORDER BY dat_start";
        }
        GDataList result = MakeDataListFromSqlSelect(21300616, sqlSelect, new GDbTypeList(gWhereBuilder.WhereValues), a_pozadavek);
        result.list_description.list_name = a_pozadavek.list_name;
        result.list_description.typ_obj = (short)GGincobjEnumShort.Ginladl;
        // Rights are fixed here instead of being obtained from Make_DataAccessRight, so the list
        // is read-only for every caller.
        result.list_description.data_right = new GDataAccessRightsEnum
        {
            Create = false,
            Write = false,
            Read = true,
            Delete = false
        };
        result.list_description.detail_name = "detail_ginladl_full";
        result.list_description.list_caption = "";
        Dictionary<string, string> captions = new Dictionary<string, string>();
        result.SetCaptions(captions, a_pozadavek.list_name, "ginladl");
        // adl alone serves as the key field of this list.
        result.list_description.list_pk_fields.Add("adl");
        return result;
    }
}
