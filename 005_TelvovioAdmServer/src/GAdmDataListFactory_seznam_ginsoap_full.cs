/*
 * Builds the list of ginsoap records as a GDataList, with text columns for the cloud type, the
 * OAuth authentication type and the last-change user. Filters from the request become WHERE
 * conditions, and only ixs_oap and aktivita are accepted. Any other filter raises an exception.
 * After loading, the method sets the object type, access right and detail form, leaves the caption
 * empty, and uses ixs_oap as the key.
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
        /// Funkce vraci seznam ginsoap_full pro GINIS
        /// </summary>
        /// <typeparam name="TFilterId">Seznam ID filtrů</typeparam>
        /// <param name="a_pozadavek">Pročislo požadavku</param>
        /// <returns>Vraci seznam ginsoap_full</returns>
        GDataList Make_seznam_ginsoap_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : System.Enum
        {
            // Each LEFT JOIN only adds a text column. A record whose code has no matching row is
            // still returned, with that text null. The base query has no WHERE, so filters start
            // one.
            string sql = @"
SELECT 
ginsoap.ixs_oap,
       ginsoap.nazev,
       ginsoap.dat_od,
       ginsoap.dat_do,
       ginsoap.tenant_id,
       ginsoap.typ_cloudu,
       ginsoap.clie_id,
       ginsoap.o365_url,
       ginsoap.typ_aut_oauth,
       ginsoap.aktivita,
       ginsoap.poznamka,
       ginsoap.dat_zmena,
       ginsoap.zmenu_prov,
       ginctcl.typ_cloudu_txt typ_cloudu_txt,
       ginctao.typ_aut_oauth_txt typ_aut_oauth_txt,
       ginszmp.nazev_ref zmenu_prov_txt
 FROM vas.ginsoap ginsoap
 LEFT JOIN vas.ginctcl ginctcl ON ginsoap.typ_cloudu = ginctcl.typ_cloudu
 LEFT JOIN vas.ginctao ginctao ON ginsoap.typ_aut_oauth = ginctao.typ_aut_oauth
 LEFT JOIN vas.ginszmp ginszmp ON ginsoap.zmenu_prov = ginszmp.ixs_zmp
  ";

            GWhereBuilder whereBuilder = new GWhereBuilder();

            //Nastaveni filtramil
            foreach (GFilter<TFilterId> filtr in a_pozadavek.list_filters)
            {
                string filterId = filtr.FilterId.ToString();
                GWhere wher = new GWhere(filtr);

                switch (filterId)
                {
                    case "ixs_oap":
                    case "aktivita":
                        {
                            // Filter columns are qualified with ginsoap. For example, aktivita
                            // becomes ginsoap.aktivita, which points at the base table rather than
                            // a joined one.
                            wher.Column = "ginsoap." + filtr.FilterId;
                            whereBuilder.Add(wher);
                            break;
                        }
                    default:
                        {
                            // An unsupported filter id fails the request with an exception.
                            throw new GNotImplementedException(33000149, 21300104, filterId);
                        }
                }
            }
            //Pokud se vytvoril where cast podminky, tak pridam where k sql dotazu
            if (whereBuilder.Count > 0)
            {
                // WHERE is added only when at least one filter was given. With no filters, every
                // ginsoap row is returned.
                sql += $" WHERE {whereBuilder.WhereQM}";
            }

            //Poslani dat
            GDataList dataList = MakeDataListFromSqlSelect(21300616, sql, new GDbTypeList(whereBuilder.WhereValues), a_pozadavek);

            //Parametry seznamu
            dataList.list_description.list_name = a_pozadavek.list_name;
            // The object type must be set before Make_DataAccessRight reads it on the next line.
            dataList.list_description.typ_obj = (short)GGincobjEnumShort.Ginsoap;
            dataList.list_description.data_right = Make_DataAccessRight(dataList.list_description.typ_obj);
            dataList.list_description.detail_name = "detail_ginsoap_full";
            dataList.list_description.list_caption = "";

            //Tady nastavuji captiony, tlacitka, vlastnosti a ostatni
            var fieldsCaption = new Dictionary<string, string>();
            dataList.SetCaptions(fieldsCaption, a_pozadavek.list_name, "ginsoap");

            // The single key field ixs_oap identifies each row.
            dataList.list_description.list_pk_fields.Add("ixs_oap");      

            return dataList;
        }
    }
}
