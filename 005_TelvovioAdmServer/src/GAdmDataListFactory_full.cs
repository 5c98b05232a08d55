/*
 * Builds server-side data lists, meaning rows plus a list description, for six tables of the vas
 * schema. Every method follows the same path. It starts from a fixed SELECT whose left joins add
 * readable text for code columns. It translates the request's filters into a WHERE clause, runs
 * the query through MakeDataListFromSqlSelect, and then fills in the description: object type,
 * access right, detail name, caption, field visibility, captions, primary key fields and, in some
 * methods, field order and computed text fields. The methods share no state of their own; they
 * only call inherited helpers of GAdmAppLogicFactory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server {

    public partial class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory {

        /// <summary>
        /// Returns the srvvobl list, with function and change-author names joined in as ixs_fun_txt
        /// and zmenu_prov_txt; the generic filter enum only supplies filter names, which are
        /// matched as strings.
        /// </summary>
        private GDataList Make_seznam_srvvobl_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek)
             where TFilterId : Enum
        {
            GDataList retval;
            // Left joins keep srvvobl rows whose ixs_fun or zmenu_prov has no matching ginsfun or
            // ginszmp row; their text columns then come back null instead of the row being
            // dropped.
            var sel = @"
                SELECT 
                srvvobl.ico,
                       srvvobl.rok,
                       srvvobl.id_tzd,
                       srvvobl.id_vyb,
                       srvvobl.id_eds,
                       srvvobl.ixs_fun,
                       srvvobl.aktivita,
                       srvvobl.dat_zmena,
                       srvvobl.zmenu_prov,
                       ginsfun.nazev_rf ixs_fun_txt,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.srvvobl srvvobl
                 LEFT JOIN vas.ginsfun ginsfun ON srvvobl.ixs_fun = ginsfun.ixs_fun
                 LEFT JOIN vas.ginszmp ginszmp ON srvvobl.zmenu_prov = ginszmp.ixs_zmp
                  ";
            var whereBuilder = new GWhereBuilder();
            ///ošetření filtrů a překlad do SQL podle filtru
            foreach (var filter in a_pozadavek.list_filters)
            {
                // The enum member name is used directly as the column name, so a filter id must be
                // spelled exactly like a srvvobl column to be accepted.
                string fname = filter.FilterId.ToString();
                var sqlWhere = new GWhere(filter);
                switch (fname)
                {
                    case "ico":
                    case "rok":
                    case "id_tzd":
                    case "id_vyb":
                    case "id_eds":
                    case "ixs_fun":
                    case "aktivita":
                        // Qualifying with the table alias keeps the condition unambiguous, because
                        // the joined tables also contain an ixs_fun column.
                        sqlWhere.Column = $"srvvobl.{filter.FilterId.ToString()}";
                        whereBuilder.Add(sqlWhere);
                        break;
                    default:
                        // Any filter outside the listed columns fails the whole request with this
                        // exception; it is not silently ignored.
                        throw new GNotImplementedException(33000917, 21300104, fname);
                }
            }

            // The WHERE keyword is added only when at least one filter was accepted, so a request
            // with no filters returns every srvvobl row.
            if (whereBuilder.Count > 0)
                sel = sel + " WHERE " + whereBuilder.WhereQM;

            // The condition text from WhereQM and the values from WhereValues come from the same
            // builder, so conditions and parameters stay in the same order.
            retval = MakeDataListFromSqlSelect(21300616, sel, new GDbTypeList(whereBuilder.WhereValues), a_pozadavek);
            ////nastavení popisu seznamu dat
            retval.list_description.list_name = a_pozadavek.list_name;
            // The access right is derived from typ_obj, so typ_obj has to be set before
            // Make_DataAccessRight is called.
            retval.list_description.typ_obj = (short)GGincobjEnumShort.Srvvobl;
            retval.list_description.data_right = Make_DataAccessRight(retval.list_description.typ_obj);
            retval.list_description.detail_name = "detail_srvvobl_full";
            retval.list_description.list_caption = "";

            var dCaptions = new Dictionary<string, string>();
            // The dictionary is empty, so this method passes no explicit caption overrides to
            // SetCaptions.
            retval.SetCaptions(dCaptions, a_pozadavek.list_name, "srvvobl");

            // Six key fields are added, in this order; together they identify one srvvobl row in
            // the list.
            retval.list_description.list_pk_fields.Add("ico");
            retval.list_description.list_pk_fields.Add("rok");
            retval.list_description.list_pk_fields.Add("id_tzd");
            retval.list_description.list_pk_fields.Add("id_vyb");
            retval.list_description.list_pk_fields.Add("id_eds");
            retval.list_description.list_pk_fields.Add("ixs_fun");
            return retval;
        }

        /// <summary>
        /// Returns the srvvrfu list, with the function name, its reference name and ico, the
        /// day-plan name and the change author joined in as readable columns.
        /// </summary>
        private GDataList Make_seznam_srvvrfu_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek)
            where TFilterId : Enum {
            GDataList retval;
            var sel = @"
SELECT 
srvvrfu.ixs_fun,
ginsfun.nazev as ixs_fun_txt,
ginsfun.ico as ico,
ginsfun.nazev_ref as ixs_ref_txt,
srvspla.nazev as ixp_den_txt,
       srvvrfu.ixp_den,
       srvvrfu.aktivita,
       srvvrfu.dat_od,
       srvvrfu.dat_do,
       srvvrfu.dat_zmena,
       srvvrfu.zmenu_prov,
       ginszmp.nazev_rf zmenu_prov_txt
 FROM vas.srvvrfu srvvrfu
 LEFT JOIN vas.ginsfun ON srvvrfu.ixs_fun = ginsfun.ixs_fun
 LEFT JOIN vas.srvspla ON srvvrfu.ixp_den = srvspla.ixs_pla
 LEFT JOIN vas.ginszmp ON srvvrfu.zmenu_prov = ginszmp.ixs_zmp
  ";
            // Only ixs_fun, ixp_den and aktivita are accepted as filters; this method uses an
            // if-chain where the others use a switch, with the same effect.
            var whereBuilder = new GWhereBuilder();
            foreach (var filter in a_pozadavek.list_filters) {
                string fname = filter.FilterId.ToString();
                var sqlWhere = new GWhere(filter);
                if (fname == "ixs_fun" || fname == "ixp_den" || fname == "aktivita") {
                    sqlWhere.Column = $"srvvrfu.{filter.FilterId.ToString()}";
                    whereBuilder.Add(sqlWhere);
                }
                else {
                    // An unsupported filter name aborts the request instead of being skipped.
                    throw new GNotImplementedException(33000043, 21300104, fname);
                }
            }
            if (whereBuilder.Count > 0)
                sel = sel + " WHERE " + whereBuilder.WhereQM;

            retval = MakeDataListFromSqlSelect(21300616, sel, new GDbTypeList(whereBuilder.WhereValues), a_pozadavek);
            ////nastavení popisu seznamu dat
            retval.list_description.list_name = a_pozadavek.list_name;
            retval.list_description.typ_obj = (short)GGincobjEnumShort.Srvvrfu;
            retval.list_description.data_right = Make_DataAccessRight(retval.list_description.typ_obj);
            retval.list_description.detail_name = "detail_srvvrfu_full";
            // Unlike srvvobl, this list gets a caption from the resource text table instead of an
            // empty string.
            retval.list_description.list_caption = this.GetResourceText(29807981);
            // The raw code columns ixs_fun, ixp_den and zmenu_prov are hidden because their _txt
            // counterparts are shown instead; they remain in the row data and ixs_fun and ixp_den
            // still form the key.
            this.SetCanVisible(retval.list_description.list_fields, "ixs_fun", false);
            this.SetCanVisible(retval.list_description.list_fields, "ixp_den", false);
            this.SetCanVisible(retval.list_description.list_fields, "zmenu_prov", false);
            var dCaptions = new Dictionary<string, string>();
            retval.SetCaptions(dCaptions, a_pozadavek.list_name, "srvvrfu");

            // The key is the pair ixs_fun and ixp_den, both of which are hidden columns.
            retval.list_description.list_pk_fields.Add("ixs_fun");
            retval.list_description.list_pk_fields.Add("ixp_den");

            // dat_od and dat_do are marked as Date so the list treats them as dates rather than
            // whatever type the query metadata gave them.
            this.SetBaseType(retval.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date);
            this.SetBaseType(retval.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date);
            // Lists the columns that should lead the display order, starting with aktivita, then
            // the day-plan and function texts, the reference text and ico.
            base.SetFieldstOrder(retval.list_description.list_fields, "aktivita,ixp_den_txt,ixs_fun_txt,ixs_ref_txt,ico");
            return retval;
        }

        /// <summary>
        /// Returns the ekovfse list. Besides the query it adds a typ_ose text column from a code
        /// table and two columns, element_ose_txt and element_ose_aktivita, that are built in
        /// memory from three lookup tables.
        /// </summary>
        private GDataList Make_seznam_ekovfse_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek)
             where TFilterId : Enum {

            GDataList retval;
            var sel = @"
                    SELECT 
                    ekovfse.ixs_fun,
                           ekovfse.typ_ose,
                           ekovfse.element_ose,
                           ekovfse.aktivita,
                           ekovfse.dat_zmena,
                           ekovfse.zmenu_prov,
                           ginszmp.nazev_rf zmenu_prov_txt,
                           ginsfun.nazev ixs_fun_txt
                     FROM vas.ekovfse ekovfse
                     LEFT JOIN vas.ginszmp ginszmp ON ekovfse.zmenu_prov = ginszmp.ixs_zmp
                     LEFT JOIN vas.ginsfun ginsfun ON ekovfse.ixs_fun = ginsfun.ixs_fun
                      ";

            // Accepted filters are ixs_fun, typ_ose, element_ose and aktivita; any other name
            // throws.
            var whereBuilder = new GWhereBuilder();
            ///ošetření filtrů a překlad do SQL podle filtru
            foreach (var filter in a_pozadavek.list_filters)
            {
                string fname = filter.FilterId.ToString();
                var sqlWhere = new GWhere(filter);
                switch (fname)
                {
                    case "ixs_fun":
                    case "typ_ose":
                    case "element_ose":
                    case "aktivita":
                        sqlWhere.Column = $"ekovfse.{filter.FilterId.ToString()}";
                        whereBuilder.Add(sqlWhere);
                        break;
                    default:
                        throw new GNotImplementedException(33000618, 21300104, fname);
                }
            }

            if (whereBuilder.Count > 0)
                sel = sel + " WHERE " + whereBuilder.WhereQM;


            retval = MakeDataListFromSqlSelect(21300616, sel, new GDbTypeList(whereBuilder.WhereValues), a_pozadavek);
            ////nastavení popisu seznamu dat
            retval.list_description.list_name = a_pozadavek.list_name;
            retval.list_description.typ_obj = (short)GGincobjEnumShort.Ekovfse;
            retval.list_description.data_right = Make_DataAccessRight(retval.list_description.typ_obj);
            retval.list_description.detail_name = "detail_ekovfse_full";
            retval.list_description.list_caption = this.GetResourceText(29801197);

            #region typ_ose
            // Loads the typ_ose code table into a dictionary and adds typ_ose_txt as a computed
            // string field that maps each row's typ_ose through TransformationShortDictionary.
            var typ_ose_txt = MakeDataEnumShortFromSqlSelect(33000609, "SELECT typ_ose, typ_ose_txt FROM vas.ekoctyo", null);
            AddComputeField(retval, "typ_ose", "typ_ose_txt", TypeCode.String, this.TransformationShortDictionary, typ_ose_txt);
            #endregion typ_ose

            #region element_ose
            // The two element_ose field descriptions are added even when only metadata is
            // requested, so the list layout always includes these columns.
            retval.list_description.list_fields.Add(new GDataFieldDescription
            {
                field_base_type = GFieldBaseTypeEnum.String,
                field_caption = GResources.GetResourceText(33000154),
                field_is_pk = false,
                field_mandatory = false,
                field_max_data_size = 254,
                field_name = "element_ose_txt",
                field_visible = true
            });

            retval.list_description.list_fields.Add(new GDataFieldDescription
            {
                field_base_type = GFieldBaseTypeEnum.Short,
                field_caption = GResources.GetResourceText(33000157),
                field_is_pk = false,
                field_mandatory = false,
                field_max_data_size = 254,
                field_name = "element_ose_aktivita",
                field_visible = true
            });

            // When only metadata is requested, the three lookup queries and the per-row filling
            // are skipped, so rows get no element_ose_txt or element_ose_aktivita values.
            if (!a_pozadavek.onlyMetadata)
            {
                // Both dictionaries are keyed by the trimmed element code. The first source that
                // supplies a key wins, because later sources only add keys that are still missing;
                // ekosose therefore takes precedence over ekosnks, which takes precedence over
                // uctdroz.
                var element_ose_txt = new Dictionary<string, string>();
                var element_ose_aktivita = new Dictionary<string, short>();

                // Loads cost-element rows from ekosose; rokmes_od and rokmes_do are selected but
                // not used for the lookup.
                FillDto<GEkososeDto>(
                    new GSelectBuilder()
                        .Add("ekosose.ixs_ose")
                        .Add("ekosose.nazev")
                        .Add("ekosose.rokmes_od")
                        .Add("ekosose.rokmes_do")
                        .Add("ekosose.aktivita")
                        .From("vas.ekosose ekosose")
                )
                    .ToList().ForEach(item =>
                    {
                        // Codes are trimmed before the lookup and before insertion, so padded and
                        // unpadded values of the same code map to one key.
                        if (!element_ose_txt.ContainsKey(item.ixs_ose.Trim()))
                        {
                            element_ose_txt.Add(item.ixs_ose.Trim(), item.nazev);
                        }
                        if (!element_ose_aktivita.ContainsKey(item.ixs_ose.Trim()))
                        {
                            element_ose_aktivita.Add(item.ixs_ose.Trim(), item.aktivita);
                        }
                    });

                // ekosnks codes fill only the keys that ekosose did not already supply; the ico
                // column is read but not taken into account, so equal codes under different ico
                // values collapse to the first one in nks order.
                FillDto<GEkosnksDto>(
                    new GSelectBuilder()
                        .Add("ekosnks.nks")
                        .Add("ekosnks.nazev")
                        .Add("ekosnks.ico")
                        .Add("ekosnks.aktivita")
                        .From("vas.ekosnks ekosnks")
                        .OrderBy("nks")
                )
                    .ToList().ForEach(item =>
                    {
                        if (!element_ose_txt.ContainsKey(item.nks.Trim()))
                        {
                            element_ose_txt.Add(item.nks.Trim(), item.nazev);
                        }
                        if (!element_ose_aktivita.ContainsKey(item.nks.Trim()))
                        {
                            element_ose_aktivita.Add(item.nks.Trim(), item.aktivita);
                        }
                    });

                // uctdroz supplies only names, not aktivita. The query takes distinct te0 and
                // nazev pairs where uroven_kon is 0 and te0 is not a single space.
                FillDto<GUctdrozOrjDto>(
                    new GSelectBuilder()
                        .Distinct()
                        .Add("uctdroz.te0")
                        .Add("uctdroz.nazev")
                        .From("vas.uctdroz uctdroz")
                        .Where(
                            new GWhereBuilder
                            {
                                        { "uroven_kon", OperatorEnum.Equals, new GInt16(0) },
                                        { "te0", OperatorEnum.Different, new GString(" ") },
                            }
                        )
                )
                    .ToList().ForEach(item =>
                    {
                        // If DISTINCT still returns several names for the same te0, the first one
                        // seen is kept.
                        if (!element_ose_txt.ContainsKey(item.te0.Trim()))
                        {
                            element_ose_txt.Add(item.te0.Trim(), item.nazev);
                        }
                    });

                // Each row gets element_ose_txt. For example, an element_ose of "  123 " whose
                // trimmed key "123" maps to "Alpha" yields "123 - Alpha"; an unknown key yields
                // just "123"; a row without an element_ose entry gets an empty string.
                retval.list_data.ForEach(item =>
                {
                    object element_ose;
                    if (item.TryGetValue("element_ose", out element_ose))
                    {
                        // ToString on the stored value assumes the entry is not null; a null
                        // element_ose value in a row would throw here.
                        var key = element_ose.ToString().Trim();

                        string nazevElementu;
                        if (element_ose_txt.TryGetValue(key, out nazevElementu))
                        {
                            item.Add("element_ose_txt", $"{key} - {nazevElementu}");
                        }
                        else
                        {
                            item.Add("element_ose_txt", key);
                        }
                    }
                    else
                    {
                        item.Add("element_ose_txt", "");
                    }
                });

                // A second pass adds element_ose_aktivita using the same trimmed key. Codes known
                // only from uctdroz never reach this dictionary, so their aktivita stays empty.
                retval.list_data.ForEach(item =>
                {
                    object element_ose;
                    if (item.TryGetValue("element_ose", out element_ose))
                    {
                        var key = element_ose.ToString().Trim();

                        short aktivita;
                        if (element_ose_aktivita.TryGetValue(key, out aktivita))
                        {
                            item.Add("element_ose_aktivita", aktivita);
                        }
                        else
                        {
                            item.Add("element_ose_aktivita", null);
                        }
                    }
                    else
                    {
                        item.Add("element_ose_aktivita", GInt16.Null);
                    }
                });
            }
            #endregion element_ose

            // The key combines ixs_fun, typ_ose and element_ose; the computed text columns are not
            // part of it.
            var dCaptions = new Dictionary<string, string>();
            retval.SetCaptions(dCaptions, a_pozadavek.list_name, "ekovfse");

            retval.list_description.list_pk_fields.Add("ixs_fun");
            retval.list_description.list_pk_fields.Add("typ_ose");
            retval.list_description.list_pk_fields.Add("element_ose");
            return retval;
        }

        /// <summary>
        /// Returns the srvsprr list. Whether the priz_lim column exists depends on the database
        /// version, so the query, the computed field, the base type and the field order all follow
        /// the same flag.
        /// </summary>
        private GDataList Make_seznam_srvsprr_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek)
            where TFilterId : Enum {
            // The result gates every use of priz_lim below; selecting the column against a
            // database that fails this version test would break the query.
            var bPrizLimit = ServerContext.TestMinDbVersion(524, 1, 17, 524, 2, 13);
            GDataList retval;
            // The optional column is inserted before the final select item, so the trailing comma
            // always comes before ginszmp.nazev_rf and the SELECT list stays valid whether or not
            // priz_lim is included.
            var sel = @"
                SELECT 
                srvsprr.ixs_prr,
                       srvsprr.nazev,
                       srvsprr.zkratka,
                       srvsprr.poznamka,
                       srvsprr.rok_od,
                       srvsprr.rok_do,
                       srvsprr.ixs_sro_az,
                       wflssro.nazev as ixs_sro_az_txt,
                       srvsprr.aktivita,
                       srvsprr.dat_zmena,
                       srvsprr.zmenu_prov,
                       " + (bPrizLimit ? "srvsprr.priz_lim," : "") + @"
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.srvsprr srvsprr 
                 LEFT JOIN vas.wflssro wflssro ON srvsprr.ixs_sro_az = wflssro.ixs_sro
                 LEFT JOIN vas.ginszmp ginszmp ON srvsprr.zmenu_prov = ginszmp.ixs_zmp
                  ";

            // Only ixs_prr and aktivita are accepted as filters.
            var whereBuilder = new GWhereBuilder();
            ///ošetření filtrů a překlad do SQL podle filtru
            foreach (var filter in a_pozadavek.list_filters)
            {
                string fname = filter.FilterId.ToString();
                var sqlWhere = new GWhere(filter);
                switch (fname)
                {
                    case "ixs_prr":
                    case "aktivita":
                        sqlWhere.Column = $"srvsprr.{filter.FilterId.ToString()}";
                        whereBuilder.Add(sqlWhere);
                        break;
                    default:
                        throw new GNotImplementedException(33000057, 21300104, fname);
                }
            }

            if (whereBuilder.Count > 0)
                sel = sel + " WHERE " + whereBuilder.WhereQM;


            retval = MakeDataListFromSqlSelect(21300616, sel, new GDbTypeList(whereBuilder.WhereValues), a_pozadavek);
            ////nastavení popisu seznamu dat
            retval.list_description.list_name = a_pozadavek.list_name;
            retval.list_description.typ_obj = (short)GGincobjEnumShort.Srvsprr;
            retval.list_description.data_right = Make_DataAccessRight(retval.list_description.typ_obj);
            retval.list_description.detail_name = "detail_srvsprr_full";
            retval.list_description.list_caption = this.GetResourceText(33000015);
            // The priz_lim code gets a readable priz_lim_txt via TransformationCisPrizAnoNe, but
            // only when the column was actually selected.
            if (bPrizLimit)
                this.AddComputeField(retval, "priz_lim", "priz_lim_txt", TypeCode.String, this.TransformationCisPrizAnoNe);

           // zmenu_prov and ixs_sro_az are hidden in favour of their joined text columns.
           this.SetCanVisible(retval.list_description.list_fields, "zmenu_prov", false);
            this.SetCanVisible(retval.list_description.list_fields, "ixs_sro_az", false);


            var dCaptions = new Dictionary<string, string>();
            retval.SetCaptions(dCaptions, a_pozadavek.list_name, "srvsprr");

            retval.list_description.list_pk_fields.Add("ixs_prr");
            // priz_lim is declared as String; this step also runs only when the column was
            // actually selected.
            if (bPrizLimit)
                this.SetBaseType(retval.list_description.list_fields, "priz_lim", GFieldBaseTypeEnum.String);
            // The order string ends with ",priz_lim_txt" only when the flag is set. For example,
            // with the flag off it ends at ixs_sro_az_txt, so no missing field is named.
            this.SetFieldstOrder(retval.list_description.list_fields, $"aktivita,nazev,zkratka,poznamka,rok_od,rok_do,ixs_sro_az_txt{(bPrizLimit ? ",priz_lim_txt" : "")}");
            return retval;
        }

        /// <summary>
        /// Returns the srvvprk list, which links ixs_prr to ixs_pla, with both names and the change
        /// author joined in as text.
        /// </summary>
        private GDataList Make_seznam_srvvprk_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) 
            where TFilterId : Enum {
            GDataList retval;
            var sel = @"
SELECT 
srvvprk.ixs_prr,
       srvvprk.ixs_pla,
       srvvprk.aktivita,
       srvvprk.dat_zmena,
       srvvprk.zmenu_prov,
       srvspla.nazev as ixs_pla_txt,
       srvsprr.nazev as ixs_prr_txt,
       ginszmp.nazev_rf zmenu_prov_txt
 FROM vas.srvvprk srvvprk
 LEFT JOIN vas.srvspla srvspla ON srvvprk.ixs_pla = srvspla.ixs_pla
 LEFT JOIN vas.srvsprr srvsprr ON srvvprk.ixs_prr = srvsprr.ixs_prr
 LEFT JOIN vas.ginszmp ginszmp ON srvvprk.zmenu_prov = ginszmp.ixs_zmp
  ";

            // Accepted filters are ixs_prr, ixs_pla and aktivita; any other filter name throws.
            var whereBuilder = new GWhereBuilder();
            foreach (var filter in a_pozadavek.list_filters) {
                string fname = filter.FilterId.ToString();
                var sqlWhere = new GWhere(filter);
                if (fname == "ixs_prr" || fname == "ixs_pla" || fname == "aktivita") {
                    sqlWhere.Column = $"srvvprk.{filter.FilterId.ToString()}";
                    whereBuilder.Add(sqlWhere);
                }
                else {
                    throw new GNotImplementedException(33000066, 21300104, fname);
                }
            }
            if (whereBuilder.Count > 0)
                sel = sel + " WHERE " + whereBuilder.WhereQM;

            retval = MakeDataListFromSqlSelect(21300616, sel, new GDbTypeList(whereBuilder.WhereValues), a_pozadavek);
            ////nastavení popisu seznamu dat
            retval.list_description.list_name = a_pozadavek.list_name;
            retval.list_description.typ_obj = (short)GGincobjEnumShort.Srvvprk;
            retval.list_description.data_right = Make_DataAccessRight(retval.list_description.typ_obj);
            retval.list_description.detail_name = "detail_srvvprk_full";
            retval.list_description.list_caption = this.GetResourceText(33000018);

            // All three code columns are hidden; ixs_prr and ixs_pla stay in the data because
            // together they form the key.
            SetCanVisible(retval.list_description.list_fields, "ixs_prr", false);
            SetCanVisible(retval.list_description.list_fields, "ixs_pla", false);
            SetCanVisible(retval.list_description.list_fields, "zmenu_prov", false);

            var dCaptions = new Dictionary<string, string>();
            retval.SetCaptions(dCaptions, a_pozadavek.list_name, "srvvprk");

            retval.list_description.list_pk_fields.Add("ixs_prr");
            retval.list_description.list_pk_fields.Add("ixs_pla");
            // Puts aktivita first, followed by the readable ixs_pla and ixs_prr names.
            base.SetFieldstOrder(retval.list_description.list_fields, "aktivita,ixs_pla_txt,ixs_prr_txt");
            return retval;
        }

        /// <summary>
        /// Returns the ekosrea list. It joins in the ekosuus and ekosucs texts and activity flags,
        /// and it restricts rows by an ico condition in addition to the request's filters.
        /// </summary>
        private GDataList Make_seznam_ekosrea_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek)
             where TFilterId : Enum {
            GDataList retval;
            // The ekosuus join matches on ico, ucs and uus, and the ekosucs join on ico and ucs,
            // so texts come only from the same ico as the ekosrea row.
            var sel = @"
                SELECT 
                ekosrea.ico,
                       ekosrea.cis_real,
                       ekosrea.aktivita,
                       ekosrea.poznamka,
                       ekosrea.nazev,
                       ekosrea.dat_zmena,
                       ekosrea.zmenu_prov,
                       ekosrea.ucs,
                       ekosrea.uus,
                       ginszmp.nazev_rf zmenu_prov_txt,
                       ekosuus.nazev uus_txt,
                       ekosuus.zkratka uus_zkr,
                       ekosuus.aktivita uus_aktivita,
                       ekosucs.nazev ucs_txt,
                       ekosucs.aktivita ucs_aktivita
                 FROM vas.ekosrea ekosrea
                 LEFT JOIN vas.ginszmp ginszmp ON ekosrea.zmenu_prov = ginszmp.ixs_zmp
                 LEFT JOIN vas.ekosuus ekosuus ON (ekosrea.ico = ekosuus.ico AND ekosrea.ucs = ekosuus.ucs AND ekosrea.uus = ekosuus.uus)
                 LEFT JOIN vas.ekosucs ekosucs ON (ekosrea.ico = ekosucs.ico AND ekosrea.ucs = ekosucs.ucs)
                  ";

            // Accepted filters are ico, cis_real and aktivita; any other filter name throws.
            var whereBuilder = new GWhereBuilder();

            ///ošetření filtrů a překlad do SQL podle filtru
            foreach (var filter in a_pozadavek.list_filters) {
                var fname = filter.FilterId.ToString();
                var sqlWhere = new GWhere(filter);
                if (fname == "ico" || fname == "cis_real" || fname == "aktivita") {
                    sqlWhere.Column = $"ekosrea.{filter.FilterId.ToString()}";
                    whereBuilder.Add(sqlWhere);
                }
                else {
                    throw new GNotImplementedException(33000646, 21300104, fname);
                }
            }

            // The ico condition is added before the Count check, so even a request with no filters
            // can produce a WHERE clause. The builder is passed by ref, so the helper works on the
            // same builder whose text and values are used below.
            AddMyIcoConditionToWhere(ref whereBuilder, "ekosrea.ico", false);

            if (whereBuilder.Count > 0)
                sel = sel + " WHERE " + whereBuilder.WhereQM;

            retval = MakeDataListFromSqlSelect(21300616, sel, new GDbTypeList(whereBuilder.WhereValues), a_pozadavek);
            ////nastavení popisu seznamu dat
            retval.list_description.list_name = a_pozadavek.list_name;
            retval.list_description.typ_obj = (short)GGincobjEnumShort.Ekosrea;
            retval.list_description.data_right = Make_DataAccessRight(retval.list_description.typ_obj);
            retval.list_description.detail_name = "detail_ekosrea_full";
            retval.list_description.list_caption = "";

            // aktivita gets a computed aktivita_txt from the gincakt code table via
            // TransformationShortDictionary.
            var aktivita = MakeDataEnumShortFromSqlSelect(21300613, "SELECT aktivita, aktivita_txt FROM vas.gincakt", null);
            AddComputeField(retval, "aktivita", "aktivita_txt", TypeCode.String, this.TransformationShortDictionary, aktivita);

            var dCaptions = new Dictionary<string, string>();
            retval.SetCaptions(dCaptions, a_pozadavek.list_name, "ekosrea");
            // The key is ico plus cis_real, which is the same pair the joins use to tie ekosrea
            // rows to their ico.
            retval.list_description.list_pk_fields.Add("ico");
            retval.list_description.list_pk_fields.Add("cis_real");
            return retval;
        }
    }
}
