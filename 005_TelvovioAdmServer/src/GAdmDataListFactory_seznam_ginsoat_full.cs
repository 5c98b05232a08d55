/*
 * Builds the list of OAuth tokens (ginsoat) as a GDataList. The list includes texts for the
 * referent, the provider (ginsoap) and the phase taken from ginllog. Five filter ids become WHERE
 * conditions; any other filter throws. After loading, the method adds an extra field expirace_txt
 * and three code-to-text columns, each looked up from its own code table. A service_scopes column
 * is filled from DictionaryGindoat, which gathers every scope of a token into one string. The key
 * is oauth_token.
 */
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using System;
using System.Collections.Generic;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Pomocné funkce pro zpracování sestav
    /// </summary>
    public partial class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory
    {
        /// <summary>
        /// Funkce vraci seznam ginsoat_full pro GINIS
        /// </summary>
        /// <typeparam name="TFilterId">Seznam ID filtrů</typeparam>
        /// <param name="a_pozadavek">Pročislo požadavku</param>
        /// <returns>Vraci seznam ginsoat_full</returns>
        GDataList Make_seznam_ginsoat_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : System.Enum
        {
            // All joins are LEFT, so tokens without a referent, log entry or provider are still
            // listed, with nulls in the matching text columns.
            string sql = @"
                SELECT 
                ginsoat.oauth_token,
                       ginsoat.ixs_oap,
                       ginsoat.oa_token_typ,
                       ginsoat.dat_exp,
                       ginsoat.secret_scope,
                       ginsoat.oauth_service,
                       ginsoat.ixs_ref,
                       ginsoat.ixs_lpc,
                       ginsoat.aktivita,
                       ginsoat.dat_zmena,
                       ginsoat.zmenu_prov,
                       ginsref.nazev AS ixs_ref_txt,
                       ginllog.faze,
                       ginsoap.nazev AS ixs_oap_txt
                 FROM vas.ginsoat ginsoat
                 LEFT JOIN vas.ginsref ginsref ON ginsoat.ixs_ref = ginsref.ixs_ref
                 LEFT JOIN vas.ginllog ginllog ON ginsoat.ixs_lpc = ginllog.ixs_lpc
                 LEFT JOIN vas.ginsoap ginsoap ON ginsoat.ixs_oap = ginsoap.ixs_oap
                  ";

            GWhereBuilder whereBuilder = new GWhereBuilder();

            //Nastaveni filtramil
            foreach (GFilter<TFilterId> filtr in a_pozadavek.list_filters)
            {
                string filterId = filtr.FilterId.ToString();
                GWhere wher = new GWhere(filtr);

                switch (filterId)
                {
                    case "oauth_token":
                    case "aktivita":
                    case "oa_token_typ":
                    case "oauth_service":
                    case "ixs_oap":
                        {
                            // Every accepted filter is qualified with ginsoat, so ixs_oap refers
                            // to the token's column and not to the joined ginsoap table.
                            wher.Column = "ginsoat." + filtr.FilterId;
                            whereBuilder.Add(wher);
                            break;
                        }
                    default:
                        {
                            // An unsupported filter id fails the request with an exception.
                            throw new GNotImplementedException(33000148, 21300104, filterId);
                        }
                }
            }

            //Pokud se vytvoril where cast podminky, tak pridam where k sql dotazu
            if (whereBuilder.Count > 0)
            {
                // WHERE is added only when filters exist. With no filters, all tokens are
                // returned.
                sql += $" WHERE {whereBuilder.WhereQM}";
            }

            //Poslani dat
            GDataList dataList = MakeDataListFromSqlSelect(21300616, sql, new GDbTypeList(whereBuilder.WhereValues), a_pozadavek);

            //Parametry seznamu
            dataList.list_description.list_name = a_pozadavek.list_name;
            // The object type is set first because Make_DataAccessRight on the next line uses it.
            dataList.list_description.typ_obj = (short)GGincobjEnumShort.Ginsoat;
            dataList.list_description.data_right = Make_DataAccessRight(dataList.list_description.typ_obj);
            dataList.list_description.detail_name = "detail_ginsoat_full";
            dataList.list_description.list_caption = "";

            // This declares a string field expirace_txt, with its caption taken from resource text
            // 33000058. The SQL selects no column of that name.
            dataList.list_description.list_fields.Add(new GDataFieldDescription("expirace_txt", TypeCode.String, GResources.GetResourceText(33000058), true, false, false));

            // Doplnění transformace typů - enum short
            var dict_gincoat = MakeDataEnumShortFromSqlSelect(
                33000145,
                "SELECT oa_token_typ, oa_token_typ_txt FROM vas.gincoat");

            // Each computed column turns a short code into its text by looking it up in the
            // dictionary loaded from the matching code table. Here the code table is gincoat.
            AddComputeField(dataList, "oa_token_typ", "oa_token_typ_txt", TypeCode.String, TransformationShortDictionary, dict_gincoat);

            var dict_gincoas = MakeDataEnumShortFromSqlSelect(
                33000146,
                "SELECT secret_scope, secret_scope_txt FROM vas.gincoas");

            // The same lookup is done for secret_scope, using the code table gincoas.
            AddComputeField(dataList, "secret_scope", "secret_scope_txt", TypeCode.String, TransformationShortDictionary, dict_gincoas);

            var dict_gincose = MakeDataEnumShortFromSqlSelect(
                33000147,
                "SELECT oauth_service, oauth_service_txt FROM vas.gincose");

            // The same lookup is done for oauth_service, using the code table gincose.
            AddComputeField(dataList, "oauth_service", "oauth_service_txt", TypeCode.String, TransformationShortDictionary, dict_gincose);

            // Seznam scopes.
            AddComputeField(dataList, "oauth_token", "service_scopes", TypeCode.String, TransformationStringDictionary, DictionaryGindoat());

            //Tady nastavuji captiony, tlacitka, vlastnosti a ostatni
            var fieldsCaption = new Dictionary<string, string>();
            dataList.SetCaptions(fieldsCaption, a_pozadavek.list_name, "ginsoat");

            // oauth_token alone identifies each row.
            dataList.list_description.list_pk_fields.Add("oauth_token");      

            return dataList;
        }

        /// <summary>
        /// Vrati slovnik, ktery ke kazdemu tokenu (oauth_token) obsahuje jeho scopes oddelene mezerou.
        /// </summary>
        private Dictionary<string, string> DictionaryGindoat()
        {
            var dict_gindoat = new Dictionary<string, string>();
            // Sorting by oauth_token and por_cislo makes each token's scopes appear in por_cislo
            // order. The query has no parameters, so the IGDbType array is empty.
            var list_gindoat = FillDto<GGindoatDto>("SELECT oauth_token, por_cislo, service_scope FROM vas.gindoat ORDER BY oauth_token, por_cislo", new IGDbType[] { });
            foreach (var gindoat in list_gindoat)
            {
                // The first row of a token creates its entry. Tokens with no gindoat rows get no
                // key at all.
                if (!dict_gindoat.ContainsKey(gindoat.oauth_token))
                {
                    dict_gindoat.Add(gindoat.oauth_token, "");
                }
                // Each scope is added with a space after it. For example, scopes a (por_cislo 1)
                // and b (por_cislo 2) give "a b ", with a trailing space.
                dict_gindoat[gindoat.oauth_token] += string.Format("{0} ", gindoat.service_scope);
            }

            return dict_gindoat;
        }

    }
}
