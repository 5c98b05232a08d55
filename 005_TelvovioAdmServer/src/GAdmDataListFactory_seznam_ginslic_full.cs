/*
 * Builds the licence list as a GDataList by running one SQL select and then describing the result
 * for the client. The select joins each licence to its phase settings; licences with no phase
 * settings still appear, with default values. An outer condition keeps only rows whose
 * priz_zobr_lic is 1. After the rows are loaded, the method sets the list properties, adds a text
 * column for the licence mode, hides two columns, applies captions and names lic as the key. The
 * filters in the request add no condition here.
 */
using System.Collections.Generic;
using System;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;


namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Datove seznamy
    /// </summary>
    public partial class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory
    {
        /// <summary>
        /// Funkce vraci seznam ginslic_full pro GINIS
        /// </summary>
        /// <typeparam name="TFilterId">Seznam ID filtrů</typeparam>
        /// <param name="a_pozadavek">Pročislo požadavku</param>
        /// <returns>Vraci seznam Ginslic_full</returns>
        GDataList Make_seznam_ginslic_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : System.Enum
        {
            // The inner query has two halves joined by UNION. The first half returns licences
            // whose pol/ppol has a gincfpv row for a database version listed in ginscfd, joined to
            // gincfaz for that phase. A licence that matches several phases gives one row per
            // phase. The second half returns licences with no such row, with phase ' ' and the
            // constant 1 in the last three columns. UNION takes its column names from the first
            // select, so those constants appear as priz_zobr_lic, pocet_lic and pocet_adm. UNION
            // also drops duplicate rows. The derived table result lets the outer WHERE use these
            // aliases.
            string sql = @"
                    SELECT lic, 
                        dat_od, 
                        pol, 
                        ppol, 
                        rezim_lic, 
                        popis, 
                        dat_do, 
                        pocet, 
                        dat_zmena, 
                        zmenu_prov, 
                        zmenu_prov_txt,
                        faze,
                        gincpro_popis, 
                        priz_zobr_lic,
                        pocet_lic,
                        pocet_adm
                    FROM (SELECT 
                        ginslic.lic lic,
                        ginslic.dat_od dat_od,
                        ginslic.pol pol,
                        ginslic.ppol ppol,
                        ginslic.rezim_lic rezim_lic,
                        ginslic.popis popis,
                        ginslic.dat_do dat_do,
                        ginslic.pocet pocet,
                        ginslic.dat_zmena dat_zmena,
                        ginslic.zmenu_prov zmenu_prov,
                        ginszmp.nazev_rf AS zmenu_prov_txt,
                        gincfpv.faze faze,
                        ( SELECT popis FROM vas.gincpro WHERE ginslic.pol = gincpro.pol AND ginslic.ppol = gincpro.ppol ) gincpro_popis,
                        gincfaz.priz_zobr_lic AS priz_zobr_lic,
                        gincfaz.pocet_lic pocet_lic,
                        gincfaz.pocet_adm pocet_adm
                        FROM vas.ginslic ginslic,
                        vas.ginszmp ginszmp,
                        vas.gincfpv gincfpv,
                        vas.gincfaz gincfaz
                        WHERE ginslic.zmenu_prov = ginszmp.ixs_zmp
                        AND gincfpv.pol = ginslic.pol
                        AND gincfpv.ppol = ginslic.ppol
                        AND gincfpv.verze_db IN ( SELECT ginscfd.verze_db FROM vas.ginscfd ginscfd )
                        AND gincfpv.faze = gincfaz.faze
                    UNION
                        SELECT 
                        ginslic.lic lic,
                        ginslic.dat_od dat_od,
                        ginslic.pol pol,
                        ginslic.ppol ppol,
                        ginslic.rezim_lic rezim_lic,
                        ginslic.popis popis,
                        ginslic.dat_do dat_do,
                        ginslic.pocet pocet,
                        ginslic.dat_zmena dat_zmena,
                        ginslic.zmenu_prov zmenu_prov,
                        ginszmp.nazev_rf AS zmenu_prov_txt,
                        ' ' faze,
                        ( SELECT popis FROM vas.gincpro WHERE ginslic.pol = gincpro.pol AND ginslic.ppol = gincpro.ppol ) gincpro_popis,
                        1 gincfaz_priz_zobr_lic,
                        1,
                        1
                        FROM vas.ginslic ginslic,
                        vas.ginszmp ginszmp
                        WHERE ginslic.zmenu_prov = ginszmp.ixs_zmp
                        AND NOT EXISTS (
                        SELECT gincfpv.faze
                        FROM vas.gincfpv gincfpv,
                        vas.gincfaz gincfaz
                        WHERE gincfpv.pol = ginslic.pol
                        AND gincfpv.ppol = ginslic.ppol
                        AND gincfpv.verze_db IN ( SELECT ginscfd.verze_db FROM vas.ginscfd ginscfd )
                        AND gincfpv.faze = gincfaz.faze
                        ) ) result 
                      ";

            // The builder is never empty, because the priz_zobr_lic = 1 condition is added
            // straight after it is created.
            GWhereBuilder whereBuilder = new GWhereBuilder();

            //Pouze licence s priz_zobr_lic = 1
            whereBuilder.Add(new GWhere("priz_zobr_lic", OperatorEnum.Equals, new GInt16(1)));

            //Nastaveni filtramil
            foreach (GFilter<TFilterId> filter in a_pozadavek.list_filters)
            {
            }
            //Pokud se vytvoril where cast podminky, tak pridam where k sql dotazu
            if (whereBuilder.Count > 0)
            {
                // Count is at least 1 here, so WHERE is always appended. It goes after the derived
                // table and uses result's unprefixed column names. For example, a licence with no
                // phase settings carries priz_zobr_lic 1 and is kept, while a licence whose
                // gincfaz row holds 0 is dropped.
                sql += $" WHERE {whereBuilder.WhereQM}";
            }

            //Poslani dat
            GDataList dataList = MakeDataListFromSqlSelect(21300616, sql, new GDbTypeList(whereBuilder.WhereValues), a_pozadavek);

            //Parametry seznamu
            dataList.list_description.list_name = a_pozadavek.list_name;
            dataList.list_description.data_right = Make_DataAccessRight(dataList.list_description.typ_obj);
            dataList.list_description.detail_name = "";

            // Doplnění transformace typů - enum short
            var dict_gincrel = MakeDataEnumShortFromSqlSelect(
                33000084,
                "SELECT rezim_lic, rezim_lic_txt FROM vas.gincrel");
            // The lookup maps each rezim_lic code to its text from vas.gincrel. The computed
            // string column rezim_lic_txt takes its value for each row from that dictionary.
            AddComputeField(dataList, "rezim_lic", "rezim_lic_txt", TypeCode.String, TransformationShortDictionary, dict_gincrel);

            // The raw code column is hidden because its text now appears in rezim_lic_txt.
            SetCanVisible(dataList.list_description.list_fields, "rezim_lic", false);
            // The filter flag is hidden because every row left after the outer WHERE has the value
            // 1.
            SetCanVisible(dataList.list_description.list_fields, "priz_zobr_lic", false);

            //Tady nastavuji captiony, tlacitka, vlastnosti a ostatni
            var fieldsCaption = new Dictionary<string, string>();
            // The caption dictionary is passed empty, so only the list name and the base table
            // name ginslic are given to SetCaptions.
            dataList.SetCaptions(fieldsCaption, a_pozadavek.list_name, "ginslic");

            // The key field named here is lic, which is among the columns selected above.
            dataList.list_description.list_pk_fields.Add("lic");      

            return dataList;
        }
    }
}
