/*
 * Translates a field name from one registry's naming to another's using a fixed in-memory lookup
 * table. The constructor builds the table once per instance, with one column per registry.
 * GetPolozkaString turns the two EsuRegistry values into column indexes and scans the rows. It
 * returns the output-column value of the first row whose input-column value matches
 * case-insensitively, or the trimmed input when nothing matches.
 */
using System;
using System.Data;

using Telvovio.General;
using Telvovio.General.ApplicationServer;

using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
    #region GPolConvert
    public class GPolConvert : GAppLogic, IGPolConvert
    {

        #region CreateLookUpDataTable
        /// <summary>
        /// Column order fixes the indexes that SearchDataTable receives from casting EsuRegistry,
        /// so the enum's numeric values must line up with these four positions.
        /// </summary>
        private DataTable CreateLookUpDataTable()
        {
            try
            {
                DataTable dtRet = new DataTable("dtPolozky");
                dtRet.Columns.Add(new DataColumn("Gin", typeof(string)));
                dtRet.Columns.Add(new DataColumn("DS", typeof(string)));
                dtRet.Columns.Add(new DataColumn("Vera", typeof(string)));
                dtRet.Columns.Add(new DataColumn("Ares", typeof(string)));

                // An empty cell means the registry has no counterpart, so converting Gin
                // "tit_pred" to DS yields an empty string rather than the input.
                dtRet.Rows.Add("typ_esu", "dbType", "subject_type", "");
                dtRet.Rows.Add("id_ds", "dbID", "", "");
                dtRet.Rows.Add("nazev", "firmName", "name", "");
                // "firmName" also appears on the row above, so converting DS "firmName" to Gin
                // yields "nazev", because the scan stops at the first match.
                dtRet.Rows.Add("ob_jmeno", "firmName", "official_name", "");
                dtRet.Rows.Add("ico", "ic", "company_id", "");
                dtRet.Rows.Add("jmeno", "pnFirstName", "firstname", "");
                dtRet.Rows.Add("prijmeni", "pnLastName", "lastname", "");
                dtRet.Rows.Add("tit_pred", "", "title1", "");
                dtRet.Rows.Add("tit_za", "", "title2", "");
                dtRet.Rows.Add("dat_nar", "biDate", "birthday", "");
                dtRet.Rows.Add("rod_prijmeni", "pnLastNameAtBirth", "born_lastname", "");
                dtRet.Rows.Add("misto_nar", "biCity", "birth_place", "");
                dtRet.Rows.Add("rc", "", "birth_number", "");
                dtRet.Rows.Add("obec", "adCity", "city", "");
                dtRet.Rows.Add("cast_obce", "", "city_part", "");
                dtRet.Rows.Add("ulice", "adStreet", "street_name", "");
                dtRet.Rows.Add("cpop", "adNumberInMunicipality", "number_add", "");
                dtRet.Rows.Add("cor", "adNumberInStreet", "house_number", "");
                dtRet.Rows.Add("psc", "adZipCode", "postcode", "");
                dtRet.Rows.Add("stat", "adState", "state", "");
                dtRet.Rows.Add("mail", "email", "", "");
                dtRet.Rows.Add("tel", "telNumber", "", "");
                dtRet.Rows.Add("id_gex", "dbID", "", "");

                return dtRet;
            }
            catch (Exception ex)
            {
                // Only the inner message survives in the new exception.
                throw new Exception("Chyba při vytváření LookUpDataTable: " + ex.Message);
            }
        }
        #endregion //CreateLookUpDataTable

        #region SearchDataTable
        private string SearchDataTable(int regIdIn, int regIdOut, string searchText)
        {
            
            // This trimmed input is the fallback result when no row matches.
            string sRet =  searchText.Trim();
            foreach (DataRow row in dtPolozky.Rows)
            {
                // Both sides are upper-cased, so "ICO" in the Gin column matches "ico" and returns
                // "ic" for DS.
                if(row[regIdIn].ToString().ToUpper().Equals(searchText.ToUpper()))
                {
                    sRet = row[regIdOut].ToString();
                    break;
                }
            }
            return sRet;
        }
        #endregion //SearchDataTable

        #region GetPolozkaString
        public string GetPolozkaString(EsuRegistry regIn, EsuRegistry regOut, string polToConvert)
        {
            string sRet = polToConvert;
            

            try
            {
                // An index outside 0 to 3 makes the row indexer throw, which is caught below.
                sRet = SearchDataTable((int)regIn, (int)regOut, polToConvert.Trim()); 
                
                return sRet;
            }
            catch (Exception ex)
            {
                // The rethrow keeps only the message text.
                throw new Exception(ex.Message);
            }
        }
        #endregion //GetPolozkaString
        #endregion //GPolConvert

        #region CTOR
        public GPolConvert()
        {
            dtPolozky = CreateLookUpDataTable(); 
        }
        #endregion //CTOR

        #region private attributes
        /// <summary>
        /// Filled by the constructor and only read afterwards.
        /// </summary>
        DataTable dtPolozky = null;
        #endregion //private attributes
    }
}
