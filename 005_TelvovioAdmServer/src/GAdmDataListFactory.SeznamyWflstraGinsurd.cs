/*
 * Builds six read-only data lists, one per table (wflstra, ginctyo, ginsurd, ginsurl, ginvreu,
 * ginsvsk), as parts of the GAdmDataListFactory partial class. Each method follows the same path:
 * a fixed SELECT with LEFT JOINs for text columns, a WHERE clause built from the request's
 * filters, execution through MakeDataListFromSqlSelect, then filling the list description with
 * name, object type, access right, detail name, captions and primary key fields. The ginctyo list
 * adds a computed text column per row. The ginsvsk list picks extra columns by database version,
 * always limits rows by the current ico, sorts them, and blanks some fields by row rules.
 */
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General;
using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Interface;
using System;
using System.Linq;
using System.Collections.Generic;
namespace Telvovio.Adm.Server
{
    public partial class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory
    {
        /// <summary>
        /// Returns the wflstra list; only the ixs_tra and aktivita filters are accepted, and any
        /// other filter id aborts the whole request.
        /// </summary>
        private GDataList Make_seznam_wflstra_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : System.Enum
        {
            GDataList list;
            // The LEFT JOIN keeps wflstra rows that have no matching ginszmp row; for them
            // zmenu_prov_txt comes back empty rather than the row being dropped.
            var l_view_select = @"
                    SELECT 
                    wflstra.ixs_tra,
                           wflstra.priz_pov,
                           wflstra.priz_pov_porad,
                           wflstra.priz_edit,
                           wflstra.nazev,
                           wflstra.poznamka,
                           wflstra.aktivita,
                           wflstra.dat_zmena,
                           wflstra.zmenu_prov,
                           wflstra.typ_tra,
                           ginszmp.nazev_rf zmenu_prov_txt
                     FROM vas.wflstra wflstra
                     LEFT JOIN vas.ginszmp ON wflstra.zmenu_prov = ginszmp.ixs_zmp
                      ";

            // Collects one condition per accepted filter; the conditions and their values are
            // later read out together as WhereQM and WhereValues.
            var l_view_where = new GWhereBuilder();
            foreach (GFilter<TFilterId> l_filtr in a_pozadavek.list_filters)
            {
                // The enum member name is used as the filter key, so it must spell the column name
                // exactly, because it is appended to the table alias below.
                string l_filter_id = l_filtr.FilterId.ToString();
                GWhere l_where = new GWhere(l_filtr);
                switch (l_filter_id)
                {
                    case "ixs_tra":
                    case "aktivita":
                        // For example, a filter whose FilterId is aktivita becomes a condition on
                        // column wflstra.aktivita, keeping the operator and value the GWhere
                        // constructor took from the filter.
                        l_where.Column = "wflstra." + l_filtr.FilterId.ToString();
                        l_view_where.Add(l_where);
                        break;
                    default:
                        // An unrecognised filter is not ignored: it throws with the offending id,
                        // so callers get an error instead of an unfiltered list.
                        throw new GNotImplementedException(33000425, 21300104, new object[] { l_filter_id });
                }
            }

            // With no filters the SELECT runs without a WHERE and returns every wflstra row.
            if (l_view_where.Count > 0)
                l_view_select += " WHERE " + l_view_where.WhereQM;

            // The condition values go in as a separate parameter list instead of being pasted into
            // the SQL text.
            list = MakeDataListFromSqlSelect(21300616, l_view_select, new GDbTypeList(l_view_where.WhereValues), a_pozadavek);

            list.list_description.list_name = a_pozadavek.list_name;
            // typ_obj has to be set before the next line, because the access right is derived from
            // it.
            list.list_description.typ_obj = (short)GGincobjEnumShort.Wflstra;
            list.list_description.data_right = Make_DataAccessRight(list.list_description.typ_obj);
            list.list_description.detail_name = "detail_wflstra_full";
            list.list_description.list_caption = this.GetResourceText(29809529);
            list.SetCaptions(new Dictionary<string, string>(), a_pozadavek.list_name, "wflstra");
            // ixs_tra alone identifies a row, and it matches the ixs_tra filter accepted above.
            list.list_description.list_pk_fields.Add("ixs_tra");
            // The three priz_ flag columns get their field type forced to Default, overriding
            // whatever the SQL result metadata gave them.
            SetBaseType(list.list_description.list_fields, "priz_pov", GFieldBaseTypeEnum.Default);
            SetBaseType(list.list_description.list_fields, "priz_pov_porad", GFieldBaseTypeEnum.Default);
            SetBaseType(list.list_description.list_fields, "priz_edit", GFieldBaseTypeEnum.Default);

            return list;
        }

        /// <summary>
        /// Returns the ginctyo list, filterable by typ_org and aktivita, plus a computed
        /// typ_org_all_txt column filled after the query.
        /// </summary>
        private GDataList Make_seznam_ginctyo_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : System.Enum
        {
            GDataList list;
            // Three LEFT JOINs add the texts for typ_esu, pr_forma and zmenu_prov; a missing code
            // in any lookup table leaves only its text empty.
            var l_view_select = @"
                    SELECT 
                    ginctyo.typ_org,
                           ginctyo.typ_org_txt,
                           ginctyo.k_v,
                           ginctyo.k_s,
                           ginctyo.typ_esu,
                           ginctyo.aktivita,
                           ginctyo.dat_zmena,
                           ginctyo.zmenu_prov,
                           ginctyo.pr_forma,
                           ginctyo.priz_banka,
                           ginctyo.typ_isds,
                           ginctyo.typ_org_rsx,
                           gincesu.typ_esu_txt,
                           gincpfo.pr_forma_txt,
                           ginszmp.nazev_rf zmenu_prov_txt
                     FROM vas.ginctyo ginctyo
                     LEFT JOIN vas.gincesu gincesu ON ginctyo.typ_esu = gincesu.typ_esu
                     LEFT JOIN vas.gincpfo gincpfo ON ginctyo.pr_forma = gincpfo.pr_forma
                     LEFT JOIN vas.ginszmp ginszmp ON ginctyo.zmenu_prov = ginszmp.ixs_zmp
                      ";

            var l_view_where = new GWhereBuilder();
            foreach (GFilter<TFilterId> l_filtr in a_pozadavek.list_filters)
            {
                string l_filter_id = l_filtr.FilterId.ToString();
                GWhere l_where = new GWhere(l_filtr);
                switch (l_filter_id)
                {
                    case "typ_org":
                    case "aktivita":
                        l_where.Column = "ginctyo." + l_filtr.FilterId.ToString();
                        l_view_where.Add(l_where);
                        break;
                    default:
                        // Unknown filter ids fail the request with the id attached, as in the
                        // other lists.
                        throw new GNotImplementedException(33001036, 21300104, new object[] { l_filter_id });
                }
            }

            if (l_view_where.Count > 0)
                l_view_select += " WHERE " + l_view_where.WhereQM;


            list = MakeDataListFromSqlSelect(21300616, l_view_select, new GDbTypeList(l_view_where.WhereValues), a_pozadavek);

            list.list_description.list_name = a_pozadavek.list_name;
            list.list_description.typ_obj = (short)GGincobjEnumShort.Ginctyo;
            list.list_description.data_right = Make_DataAccessRight(list.list_description.typ_obj);
            list.list_description.detail_name = "detail_ginctyo_full";
            list.list_description.list_caption = this.GetResourceText(29802139);
            // The computed column is described by hand because it is not in the SELECT; it is a
            // visible, optional string of at most 254 characters.
            list.list_description.list_fields.Add(new GDataFieldDescription
            {
                field_base_type = GFieldBaseTypeEnum.String,
                field_caption = GResources.GetResourceText(33000338),
                field_is_pk = false,
                field_mandatory = false,
                field_max_data_size = 254,
                field_name = "typ_org_all_txt",
                field_visible = true
            });
            // Rows are only post-processed when data is requested; a metadata-only request still
            // gets the column description added above.
            if (!a_pozadavek.onlyMetadata)
                list.list_data.ForEach(delegate (Dictionary<string, object> item)
                {
                    GString typ_org_txt = GString.Null;
                    // Both parts start as GString.Null so that a row missing either key still
                    // produces a value.
                    GString typ_isds = GString.Null;
                    if (item.ContainsKey("typ_org_txt"))
                        typ_org_txt = (GString)item["typ_org_txt"].ToString();

                    if (item.ContainsKey("typ_isds"))
                        typ_isds = (GString)(item["typ_isds"] ?? "").ToString();

                    // The prefix is typ_isds plus one space, or nothing when typ_isds is null,
                    // empty or whitespace; for example typ_isds "A" and typ_org_txt "B" give "A
                    // B", while a blank typ_isds gives just "B".
                    item.Add("typ_org_all_txt", string.Format("{0}{1}", typ_isds.IsNullOrEmptyOrWhiteSpaceValue() ? new GString("") : (typ_isds + (GString)" "), typ_org_txt)); ;
                });
            list.SetCaptions(new Dictionary<string, string>(), a_pozadavek.list_name, "ginctyo");
            // typ_org is the single key field, matching the typ_org filter.
            list.list_description.list_pk_fields.Add("typ_org");


            return list;
        }

        /// <summary>
        /// Returns the ginsurd list; filtering is allowed on the three key columns and on aktivita.
        /// </summary>
        private GDataList Make_seznam_ginsurd_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : System.Enum
        {
            GDataList list;
            // zmenu_prov_txt is taken from ginszmp through a LEFT JOIN, so rows without a matching
            // change record are still listed.
            var l_view_select = @"
                SELECT 
                ginsurd.lic,
                       ginsurd.faze,
                       ginsurd.por_cislo,
                       ginsurd.url,
                       ginsurd.nazev,
                       ginsurd.poznamka,
                       ginsurd.aktivita,
                       ginsurd.dat_zmena,
                       ginsurd.zmenu_prov,
                       ginsurd.typ_url,
                       ginszmp.nazev_ref zmenu_prov_txt
                 FROM vas.ginsurd ginsurd
                 LEFT JOIN vas.ginszmp ginszmp ON ginsurd.zmenu_prov = ginszmp.ixs_zmp
                  ";

            var l_view_where = new GWhereBuilder();
            foreach (GFilter<TFilterId> l_filtr in a_pozadavek.list_filters)
            {
                string l_filter_id = l_filtr.FilterId.ToString();
                GWhere l_where = new GWhere(l_filtr);
                switch (l_filter_id)
                {
                    // Filtering on lic, faze or por_cislo lets a caller narrow the list down to
                    // one composite key.
                    case "lic":
                    case "faze":
                    case "por_cislo":
                    case "aktivita":
                        l_where.Column = "ginsurd." + l_filtr.FilterId.ToString();
                        l_view_where.Add(l_where);
                        break;
                    default:
                        throw new GNotImplementedException(33000312, 21300104, new object[] { l_filter_id });
                }
            }

            if (l_view_where.Count > 0)
                l_view_select += " WHERE " + l_view_where.WhereQM;

            list = MakeDataListFromSqlSelect(21300616, l_view_select, new GDbTypeList(l_view_where.WhereValues), a_pozadavek);

            list.list_description.list_name = a_pozadavek.list_name;
            list.list_description.typ_obj = (short)GGincobjEnumShort.Ginsurd;
            list.list_description.data_right = Make_DataAccessRight(list.list_description.typ_obj);
            list.list_description.detail_name = "detail_ginsurd_full";
            list.list_description.list_caption = this.GetResourceText(29802736);
            list.SetCaptions(new Dictionary<string, string>(), a_pozadavek.list_name, "ginsurd");
            // The key is lic, faze and por_cislo together, added in that order; no single one of
            // them identifies a row.
            list.list_description.list_pk_fields.Add("lic");
            list.list_description.list_pk_fields.Add("faze");
            list.list_description.list_pk_fields.Add("por_cislo");

            return list;
        }

        /// <summary>
        /// Same shape as the ginsurd list, over table ginsurl, whose SELECT has no typ_url column.
        /// </summary>
        private GDataList Make_seznam_ginsurl_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : System.Enum
        {
            GDataList list;
            var l_view_select = @"
            SELECT 
            ginsurl.lic,
                   ginsurl.faze,
                   ginsurl.por_cislo,
                   ginsurl.url,
                   ginsurl.nazev,
                   ginsurl.poznamka,
                   ginsurl.aktivita,
                   ginsurl.dat_zmena,
                   ginsurl.zmenu_prov,
                   ginszmp.nazev_ref zmenu_prov_txt
             FROM vas.ginsurl ginsurl
             LEFT JOIN vas.ginszmp ginszmp ON ginsurl.zmenu_prov = ginszmp.ixs_zmp
              ";

            var l_view_where = new GWhereBuilder();
            foreach (GFilter<TFilterId> l_filtr in a_pozadavek.list_filters)
            {
                string l_filter_id = l_filtr.FilterId.ToString();
                GWhere l_where = new GWhere(l_filtr);
                switch (l_filter_id)
                {
                    case "lic":
                    case "faze":
                    case "por_cislo":
                    case "aktivita":
                        // The column name is the alias ginsurl followed by the enum member name,
                        // for example ginsurl.faze.
                        l_where.Column = "ginsurl." + l_filtr.FilterId.ToString();
                        l_view_where.Add(l_where);
                        break;
                    default:
                        throw new GNotImplementedException(33000309, 21300104, new object[] { l_filter_id });
                }
            }

            if (l_view_where.Count > 0)
                l_view_select += " WHERE " + l_view_where.WhereQM;

            list = MakeDataListFromSqlSelect(21300616, l_view_select, new GDbTypeList(l_view_where.WhereValues), a_pozadavek);

            list.list_description.list_name = a_pozadavek.list_name;
            list.list_description.typ_obj = (short)GGincobjEnumShort.Ginsurl;
            list.list_description.data_right = Make_DataAccessRight(list.list_description.typ_obj);
            list.list_description.detail_name = "detail_ginsurl_full";
            list.list_description.list_caption = this.GetResourceText(29802737);
            list.SetCaptions(new Dictionary<string, string>(), a_pozadavek.list_name, "ginsurl");
            // As with ginsurd, the key is the lic, faze and por_cislo triple.
            list.list_description.list_pk_fields.Add("lic");
            list.list_description.list_pk_fields.Add("faze");
            list.list_description.list_pk_fields.Add("por_cislo");

            return list;
        }

        /// <summary>
        /// Returns the ginvreu list, filterable by its three key columns and aktivita.
        /// </summary>
        private GDataList Make_seznam_ginvreu_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : System.Enum
        {
            GDataList list;
            // gincren and gincuta are joined through gincstu, not directly to ginvreu, so their
            // texts are only filled when st_utaj_id finds a gincstu row.
            var l_view_select = @"
            SELECT 
            ginvreu.ixs_ref,
                   ginsref.nazev ixs_ref_txt,
                   ginvreu.st_utaj_id,
                   ginvreu.dat_od,
                   ginvreu.dat_do,
                   ginvreu.poznamka,
                   ginvreu.aktivita,
                   ginvreu.dat_zmena,
                   ginvreu.zmenu_prov,
                   gincstu.st_utaj_id_txt,
                   gincren.rezim_nakl_txt,
                   gincuta.stupen_utaj_txt,
                   ginszmp.nazev_rf zmenu_prov_txt
             FROM vas.ginvreu ginvreu
             LEFT JOIN vas.gincstu gincstu ON ginvreu.st_utaj_id = gincstu.st_utaj_id
             LEFT JOIN vas.gincren gincren ON gincstu.rezim_nakl = gincren.rezim_nakl
             LEFT JOIN vas.gincuta gincuta ON gincstu.stupen_utaj = gincuta.stupen_utaj
             LEFT JOIN vas.ginszmp ginszmp ON ginvreu.zmenu_prov = ginszmp.ixs_zmp
             LEFT JOIN vas.ginsref ginsref ON ginvreu.ixs_ref = ginsref.ixs_ref
              ";

            var l_view_where = new GWhereBuilder();
            foreach (GFilter<TFilterId> l_filtr in a_pozadavek.list_filters)
            {
                string l_filter_id = l_filtr.FilterId.ToString();
                GWhere l_where = new GWhere(l_filtr);
                switch (l_filter_id)
                {
                    case "ixs_ref":
                    case "st_utaj_id":
                    case "dat_od":
                    case "aktivita":
                        l_where.Column = "ginvreu." + l_filtr.FilterId.ToString();
                        l_view_where.Add(l_where);
                        break;
                    default:
                        throw new GNotImplementedException(33000320, 21300104, new object[] { l_filter_id });
                }
            }

            if (l_view_where.Count > 0)
                l_view_select += " WHERE " + l_view_where.WhereQM;

            list = MakeDataListFromSqlSelect(21300616, l_view_select, new GDbTypeList(l_view_where.WhereValues), a_pozadavek);

            list.list_description.list_name = a_pozadavek.list_name;
            list.list_description.typ_obj = (short)GGincobjEnumShort.Ginvreu;
            list.list_description.data_right = Make_DataAccessRight(list.list_description.typ_obj);
            list.list_description.detail_name = "detail_ginvreu_full";
            // This list has an empty caption instead of a resource text.
            list.list_description.list_caption = "";
            list.SetCaptions(new Dictionary<string, string>(), a_pozadavek.list_name, "ginvreu");
            // The key combines ixs_ref, st_utaj_id and dat_od, so the same pair can appear again
            // with a different dat_od.
            list.list_description.list_pk_fields.Add("ixs_ref");
            list.list_description.list_pk_fields.Add("st_utaj_id");
            list.list_description.list_pk_fields.Add("dat_od");
            // Both date columns are typed as Date here, while the ginsvsk list below types its
            // dat_od and dat_do as DateTime.
            SetBaseType(list.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date);
            SetBaseType(list.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date);

            return list;
        }

        /// <summary>
        /// Returns the ginsvsk list for the current ico only, with version-dependent columns, date
        /// and range filters, sorting by spis_znak and row-level clearing of fields.
        /// </summary>
        private GDataList Make_seznam_ginsvsk_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : System.Enum
        {
            // Two version checks decide which optional columns the SELECT asks for; db2_l is true
            // when either of its two checks passes.
            var db2 = ServerContext.TestMinDbVersion(525, 2, 34);
            var db2_l = ServerContext.TestMinDbVersion(525, 2, 32) || ServerContext.TestMinDbVersion(525, 3, 4);
            GDataList list;
            // Placeholder {0} becomes ", priz_vazba_fun" when db2_l holds and {1} becomes ",
            // priz_kon_form" when db2 holds; otherwise each is empty and the column is absent from
            // the rows.
            var l_view_select = string.Format(@"
                SELECT 
                ginsvsk.ixs_vsk,
                       ginsvsk.ico,
                       ginsvsk.nazev,
                       ginsvsk.dat_od,
                       ginsvsk.dat_do,
                       ginsvsk.spis_znak,
                       ginsvsk.spis_znak_short,
                       ginsvsk.ixs_vsk_nad,
                       ginsvsk.ixs_skr,
                       ginsvsk.urceni_spis_z,
                       ginsvsk.zpus_prid_cj,
                       ginsvsk.format_cj,
                       ginsvsk.priz_trvskar,
                       ginsvsk.ixs_spn_od,
                       ginsvsk.ixs_spn_do,
                       ginsvsk.ixs_vsk_prev,
                       ginsvsk.ixs_vsk_next,
                       ginsvsk.poznamka,
                       ginsvsk.aktivita,
                       ginsvsk.dat_zmena,
                       ginsvsk.zmenu_prov,
                       ginszmp.nazev_rf zmenu_prov_txt,
                       ginsskr.nazev ixs_skr_txt,
                       sslcusz.urceni_spis_z_txt,
                       sslczpc.zpus_prid_cj_txt,
                       ginsvsk.cs2_spis_znak
                       {0}
                       {1}
                 FROM vas.ginsvsk ginsvsk
                 LEFT JOIN vas.ginszmp ginszmp ON ginsvsk.zmenu_prov = ginszmp.ixs_zmp
                 LEFT JOIN vas.ginsskr ginsskr ON ginsvsk.ixs_skr = ginsskr.ixs_skr
                 LEFT JOIN vas.sslcusz sslcusz ON ginsvsk.urceni_spis_z = sslcusz.urceni_spis_z
                 LEFT JOIN vas.sslczpc sslczpc ON ginsvsk.zpus_prid_cj = sslczpc.zpus_prid_cj
                  ", new GString(db2_l ? ", priz_vazba_fun" : ""), new GString(db2 ? ", priz_kon_form" : ""));
            var l_view_where = new GWhereBuilder();
            foreach (GFilter<TFilterId> l_filtr in a_pozadavek.list_filters)
            {
                string l_filter_id = l_filtr.FilterId.ToString();
                GWhere l_where = new GWhere(l_filtr);
                switch (l_filter_id)
                {
                    case "ixs_vsk":
                    case "aktivita":
                        l_where.Column = "ginsvsk." + l_filtr.FilterId.ToString();
                        l_view_where.Add(l_where);
                        break;
                    // The datum filter keeps rows whose dat_od to dat_do range contains the given
                    // value, using two conditions with the same value.
                    case "datum":
                        l_view_where.Add("ginsvsk.dat_od", OperatorEnum.EqualsOrLessThan, l_filtr.Value);
                        l_view_where.Add("ginsvsk.dat_do", OperatorEnum.GreaterThanOrEquals, l_filtr.Value);
                        break;
                    case "ixs_spn":
                        // A raw condition with two ? markers, each matched by one of the two
                        // copies of the value; a null ixs_spn_do counts as an open upper end.
                        l_view_where.Add("ginsvsk.ixs_spn_od <= ? AND (ginsvsk.ixs_spn_do >= ? OR ginsvsk.ixs_spn_do IS NULL)", l_filtr.Value, l_filtr.Value);
                        break;
                    default:
                        throw new GNotImplementedException(33001072, 21300104, new object[] { l_filter_id });
                }
            }
            // These two conditions are added on every call whatever the filters: only rows of the
            // current ico, and only urceni_spis_z of 5 or less, so a row with 6 never appears.
            l_view_where.Add(new GWhere("ginsvsk.ico", OperatorEnum.Equals, this.GetCurrentIco()));
            l_view_where.Add(new GWhere("ginsvsk.urceni_spis_z", OperatorEnum.EqualsOrLessThan, new GInt16(5)));
            // Because of the two conditions above, the count here is never zero and the WHERE is
            // always appended.
            if (l_view_where.Count > 0)
                l_view_select += " WHERE " + l_view_where.WhereQM;
            // The ORDER BY must come after the WHERE, which is why it is added only once the
            // conditions are in place.
            l_view_select += " ORDER BY spis_znak";
            list = MakeDataListFromSqlSelect(21300616, l_view_select, new GDbTypeList(l_view_where.WhereValues), a_pozadavek);
            list.list_description.list_name = a_pozadavek.list_name;
            list.list_description.typ_obj = (short)GGincobjEnumShort.Ginsvsk;
            list.list_description.data_right = Make_DataAccessRight(list.list_description.typ_obj);
            list.list_description.detail_name = "detail_ginsvsk_full";
            list.list_description.list_caption = "";
            // Rows are only adjusted when real data was fetched, not for count-only or
            // metadata-only requests.
            if (!a_pozadavek.onlyCount && !a_pozadavek.onlyMetadata)
                list.list_data.ForEach(delegate (Dictionary<string, object> item)
                {
                    if (item.ContainsKey("urceni_spis_z"))
                    {
                        // The value is read back through its text form, so it must print as an
                        // integer for Parse to succeed.
                        int urceni_spis_z = int.Parse(item["urceni_spis_z"].ToString());
                        // For urceni_spis_z of 5 or 0, four fields are cleared to null; each is
                        // first checked with ContainsKey, since priz_kon_form is only present when
                        // db2 held.
                        if (new[] { 5, 0 }.Contains(urceni_spis_z))
                        {
                            if (item.ContainsKey("zpus_prid_cj")) item["zpus_prid_cj"] = null;
                            if (item.ContainsKey("zpus_prid_cj_txt")) item["zpus_prid_cj_txt"] = null;
                            if (item.ContainsKey("priz_trvskar")) item["priz_trvskar"] = null;
                            if (item.ContainsKey("priz_kon_form")) item["priz_kon_form"] = null;
                        }
                        // For urceni_spis_z 2 with priz_trvskar 0, only priz_kon_form is cleared;
                        // with priz_trvskar 1 it keeps its value.
                        if (urceni_spis_z == 2
                            && item.ContainsKey("priz_trvskar") && int.Parse(item["priz_trvskar"].ToString()) == 0
                            && item.ContainsKey("priz_kon_form")) item["priz_kon_form"] = null;
                    }
                });
            list.SetCaptions(new Dictionary<string, string>(), a_pozadavek.list_name, "ginsvsk");
            // ixs_vsk alone is the key, the same column the ixs_vsk filter uses.
            list.list_description.list_pk_fields.Add("ixs_vsk");
            // The dates are typed DateTime and the three flag columns Default; the flags are
            // listed here whether or not the version checks put them in the SELECT.
            SetBaseType(list.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.DateTime);
            SetBaseType(list.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.DateTime);
            SetBaseType(list.list_description.list_fields, "priz_trvskar", GFieldBaseTypeEnum.Default);
            SetBaseType(list.list_description.list_fields, "priz_kon_form", GFieldBaseTypeEnum.Default);
            SetBaseType(list.list_description.list_fields, "priz_vazba_fun", GFieldBaseTypeEnum.Default);
            return list;
        }

    }
}
