/*
 * Builds the list of sslvrfu records as a GDataList. Each record joins a function (ixs_fun) with
 * sslden and subrada, adding the function's name and the last-change user. Filters on ixs_fun,
 * sslden, subrada and aktivita become WHERE conditions; any other filter throws. After loading,
 * the method sets the list properties and captions and uses the three columns ixs_fun, sslden and
 * subrada as the key.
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
        /// Funkce vraci seznam sslvrfu_full pro GINIS
        /// </summary>
        /// <typeparam name="TFilterId">Seznam ID filtrů</typeparam>
        /// <param name="a_pozadavek">Pročislo požadavku</param>
        /// <returns>Vraci seznam sslvrfu_full</returns>
        GDataList Make_seznam_sslvrfu_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : System.Enum
        {
            // Both joins are LEFT, so rows whose function or change user is missing stay in the
            // list, with null texts.
            string sql = @"
                SELECT 
                sslvrfu.ixs_fun,
                       sslvrfu.sslden,
                       ginsfun.nazev ixs_fun_txt,
                       sslvrfu.subrada,
                       sslvrfu.aktivita,
                       sslvrfu.dat_zmena,
                       sslvrfu.zmenu_prov,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.sslvrfu sslvrfu
                 LEFT JOIN vas.ginsfun ginsfun ON sslvrfu.ixs_fun = ginsfun.ixs_fun 
                 LEFT JOIN vas.ginszmp ginszmp ON sslvrfu.zmenu_prov = ginszmp.ixs_zmp
                  ";

            GWhereBuilder whereBuilder = new GWhereBuilder();

            //Nastaveni filtramil
            foreach (GFilter<TFilterId> filtr in a_pozadavek.list_filters)
            {
                string filterId = filtr.FilterId.ToString();
                GWhere wher = new GWhere(filtr);

                switch (filterId)
                {
                    case "ixs_fun":
                    case "sslden":
                    case "subrada":
                    case "aktivita":
                        {
                            // Filter columns are qualified with sslvrfu. For example, ixs_fun
                            // becomes sslvrfu.ixs_fun, because ginsfun also has an ixs_fun column.
                            wher.Column = "sslvrfu." + filtr.FilterId;
                            whereBuilder.Add(wher);
                            break;
                        }
                    default:
                        {
                            // An unsupported filter id fails the request with an exception.
                            throw new GNotImplementedException(33000281, 21300104, filterId);
                        }
                }
            }

            //Pokud se vytvoril where cast podminky, tak pridam where k sql dotazu
            if (whereBuilder.Count > 0)
            {
                // WHERE is added only when filters exist. With no filters, all sslvrfu rows are
                // returned.
                sql += $" WHERE {whereBuilder.WhereQM}";
            }

            //Poslani dat
            GDataList dataList = MakeDataListFromSqlSelect(21300616, sql, new GDbTypeList(whereBuilder.WhereValues), a_pozadavek);

            //Parametry seznamu
            dataList.list_description.list_name = a_pozadavek.list_name;
            // The object type is set first because Make_DataAccessRight on the next line uses it.
            dataList.list_description.typ_obj = (short)GGincobjEnumShort.Sslvrfu;
            dataList.list_description.data_right = Make_DataAccessRight(dataList.list_description.typ_obj);
            dataList.list_description.detail_name = "detail_sslvrfu_full";
            dataList.list_description.list_caption = this.GetResourceText(29808096);

            //Tady nastavuji captiony, tlacitka, vlastnosti a ostatni
            var fieldsCaption = new Dictionary<string, string>();
            dataList.SetCaptions(fieldsCaption, a_pozadavek.list_name, "sslvrfu");

            // The key has three parts. A row is identified by ixs_fun, sslden and subrada
            // together, in this order.
            dataList.list_description.list_pk_fields.Add("ixs_fun");      
            dataList.list_description.list_pk_fields.Add("sslden");      
            dataList.list_description.list_pk_fields.Add("subrada");      

            return dataList;
        }
    }
}
