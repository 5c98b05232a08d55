/*
 * Builds the list of sslvstu records as a GDataList. Each record pairs sslden with st_utaj_id and
 * adds that id's text from gincstu and the last-change user. Filters on sslden, st_utaj_id and
 * aktivita become WHERE conditions; any other filter throws. After loading, the method sets the
 * list properties and captions and uses sslden together with st_utaj_id as the key.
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
        /// Funkce vraci seznam sslvstu_full pro GINIS
        /// </summary>
        /// <typeparam name="TFilterId">Seznam ID filtrů</typeparam>
        /// <param name="a_pozadavek">Pročislo požadavku</param>
        /// <returns>Vraci seznam sslvstu_full</returns>
        GDataList Make_seznam_sslvstu_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : System.Enum
        {
            // Both joins are LEFT, so a record whose st_utaj_id has no gincstu row is still
            // listed, with st_utaj_id_txt null.
            string sql = @"
                SELECT 
                sslvstu.sslden,
                       sslvstu.st_utaj_id,
                       gincstu.st_utaj_id_txt,
                       sslvstu.aktivita,
                       sslvstu.dat_zmena,
                       sslvstu.zmenu_prov,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.sslvstu sslvstu
                 LEFT JOIN vas.gincstu gincstu ON sslvstu.st_utaj_id = gincstu.st_utaj_id
                 LEFT JOIN vas.ginszmp ginszmp ON sslvstu.zmenu_prov = ginszmp.ixs_zmp
                  ";

            GWhereBuilder whereBuilder = new GWhereBuilder();

            //Nastaveni filtramil
            foreach (GFilter<TFilterId> filtr in a_pozadavek.list_filters)
            {
                string filterId = filtr.FilterId.ToString();
                GWhere wher = new GWhere(filtr);

                switch (filterId)
                {
                    case "sslden":
                    case "st_utaj_id":
                    case "aktivita":
                        {
                            // Filter columns are qualified with sslvstu. For example, st_utaj_id
                            // becomes sslvstu.st_utaj_id, because gincstu also has a st_utaj_id
                            // column.
                            wher.Column = "sslvstu." + filtr.FilterId;
                            whereBuilder.Add(wher);
                            break;
                        }
                    default:
                        {
                            // An unsupported filter id fails the request with an exception.
                            throw new GNotImplementedException(33000287, 21300104, filterId);
                        }
                }
            }

            //Pokud se vytvoril where cast podminky, tak pridam where k sql dotazu
            if (whereBuilder.Count > 0)
            {
                // WHERE is added only when filters exist. With no filters, all sslvstu rows are
                // returned.
                sql += $" WHERE {whereBuilder.WhereQM}";
            }

            //Poslani dat
            GDataList dataList = MakeDataListFromSqlSelect(21300616, sql, new GDbTypeList(whereBuilder.WhereValues), a_pozadavek);

            //Parametry seznamu
            dataList.list_description.list_name = a_pozadavek.list_name;
            // The object type is set first because Make_DataAccessRight on the next line uses it.
            dataList.list_description.typ_obj = (short)GGincobjEnumShort.Sslvstu;
            dataList.list_description.data_right = Make_DataAccessRight(dataList.list_description.typ_obj);
            dataList.list_description.detail_name = "detail_sslvstu_full";
            dataList.list_description.list_caption = this.GetResourceText(29808101);

            //Tady nastavuji captiony, tlacitka, vlastnosti a ostatni
            var fieldsCaption = new Dictionary<string, string>();
            dataList.SetCaptions(fieldsCaption, a_pozadavek.list_name, "sslvstu");

            // The key has two parts. Together, sslden and st_utaj_id identify a row.
            dataList.list_description.list_pk_fields.Add("sslden");      
            dataList.list_description.list_pk_fields.Add("st_utaj_id");      

            return dataList;
        }
    }
}
