/*
 * Builds the list of spivspi records as a GDataList. Each record links an ixs_spi to a function
 * (ixs_fun). The referent, login and unit are reached through that function's ginsfun row. Filters
 * on ixs_spi, ixs_fun and aktivita become WHERE conditions; any other filter throws. After
 * loading, the method sets the list properties, adds aktivita_txt from the gincakt code table, and
 * uses the pair ixs_spi and ixs_fun as the key.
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
        /// Funkce vraci seznam spivspi_full pro GINIS
        /// </summary>
        /// <typeparam name="TFilterId">Seznam ID filtrů</typeparam>
        /// <param name="a_pozadavek">Pročislo požadavku</param>
        /// <returns>Vraci seznam spivspi_full</returns>
        GDataList Make_seznam_spivspi_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : System.Enum
        {
            // ginsref and ginspod are joined through ginsfun, not through spivspi. If the function
            // row is missing, ixs_fun_txt, ixs_ref_txt, login and ixs_su_txt are all null, but the
            // record is still listed.
            string sql = @"
SELECT 
spivspi.ixs_spi,
       spivspi.ixs_fun,
       spivspi.aktivita,
       spivspi.dat_zmena,
       spivspi.zmenu_prov,
       spisspi.nazev    ixs_spi_txt,
       ginsfun.nazev_rf    ixs_fun_txt,
       ginsref.nazev   ixs_ref_txt,
       ginsref.login_name_grant login,
       ginspod.nazev  ixs_su_txt,
       ginszmp.nazev_rf zmenu_prov_txt
 FROM vas.spivspi spivspi 
 LEFT JOIN vas.spisspi spisspi ON spivspi.ixs_spi = spisspi.ixs_spi
 LEFT JOIN vas.ginszmp ginszmp ON spivspi.zmenu_prov = ginszmp.ixs_zmp
 LEFT JOIN vas.ginsfun ginsfun ON spivspi.ixs_fun = ginsfun.ixs_fun
 LEFT JOIN vas.ginsref ginsref ON ginsfun.ixs_ref = ginsref.ixs_ref
 LEFT JOIN vas.ginspod ginspod ON ginsfun.ixs_su = ginspod.ixs_su ";

            GWhereBuilder whereBuilder = new GWhereBuilder();

            //Nastaveni filtramil
            foreach (GFilter<TFilterId> filtr in a_pozadavek.list_filters)
            {
                string filterId = filtr.FilterId.ToString();
                GWhere wher = new GWhere(filtr);

                switch (filterId)
                {
                    case "ixs_spi":
                    case "ixs_fun":
                    case "aktivita":
                        {
                            // Filter columns are qualified with spivspi. For example, aktivita
                            // becomes spivspi.aktivita, which avoids a clash with the joined
                            // tables.
                            wher.Column = "spivspi." + filtr.FilterId;
                            whereBuilder.Add(wher);
                            break;
                        }
                    default:
                        {
                            // An unsupported filter id fails the request with an exception.
                            throw new GNotImplementedException(21300826, 21300104, filterId);
                        }
                }
            }

            //Pokud se vytvoril where cast podminky, tak pridam where k sql dotazu
            if (whereBuilder.Count > 0)
            {
                // WHERE is added only when filters exist. With no filters, all spivspi rows are
                // returned.
                sql += $" WHERE {whereBuilder.WhereQM}";
            }

            //Poslani dat
            GDataList dataList = MakeDataListFromSqlSelect(21300827, sql, new GDbTypeList(whereBuilder.WhereValues), a_pozadavek);

            //Parametry seznamu
            dataList.list_description.list_name = a_pozadavek.list_name;
            // The object type is set first because Make_DataAccessRight on the next line uses it.
            dataList.list_description.typ_obj = (short)GGincobjEnumShort.Spivspi;
            dataList.list_description.data_right = Make_DataAccessRight(dataList.list_description.typ_obj);
            dataList.list_description.detail_name = "detail_spivspi_full";
            dataList.list_description.list_caption = this.GetResourceText(29807751);

            // Doplnění transformace typů - enum short
            var dict_gincakt = MakeDataEnumShortFromSqlSelect(
                21300613,
                "SELECT aktivita, aktivita_txt FROM vas.gincakt");

            // aktivita_txt is computed for each row by looking up the aktivita code in the gincakt
            // dictionary.
            AddComputeField(dataList, "aktivita", "aktivita_txt", TypeCode.String, TransformationShortDictionary, dict_gincakt);


            //Tady nastavuji captiony, tlacitka, vlastnosti a ostatni
            var fieldsCaption = new Dictionary<string, string>();
            dataList.SetCaptions(fieldsCaption, a_pozadavek.list_name, "spivspi");

            // The key has two parts. Together, ixs_spi and ixs_fun identify a row.
            dataList.list_description.list_pk_fields.Add("ixs_spi");      
            dataList.list_description.list_pk_fields.Add("ixs_fun");      

            return dataList;
        }
    }
}
