/*
 * Helper routines for the admin server: phase checks that decide whether the running application
 * is an admin phase, ico-based filtering of database queries, classification of an ixs by lookups
 * in the ginspro and ginsstv tables, and fixed lists for books and data-box subject types.
 * AddMyIcoConditionToWhere ties the pieces together. It reads the current and null ico through the
 * GAppLogic extensions and asks IsAdmFaze which branch applies. In admin phases it also reads the
 * gin_rad_local database parameter to pick the condition. GetSeznamKnih is the list that
 * GAdmUtilsValidators.TestExistKniha resolves book identifiers against.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Poskytuje různé užitečné metody
    /// </summary>
    public static class GAdmUtils
    {
        /// <summary>
        /// Testuje zda je a_faze admin faze
        /// </summary>
        /// <param name="a_faze">Kód faze</param>
        /// <returns></returns>
        public static bool IsAdmFaze(string a_faze)
        {
            var ret = false;
            // Any code not in this fixed list gives false; GAppLogicExtensions.IsAdmFaze delegates
            // here, so a phase code added here changes both.
            if (a_faze.In("GINADM01", "GSAADM01", "GWSADM05", "GWAADM01", "GWAADM05", "GWSADM01", "GWSADM05", "GWAADE05"))
            {
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Testuje zda je faze admin faze
        /// </summary>
        /// <param name="sc">Serverovy kontext</param>
        /// <returns></returns>
        public static bool IsAdmFaze(GServerContext sc)
        {
            var ret = false;
            // Reads the phase from the server context; this list also contains GWAADX05, which the
            // string overload does not, so the two overloads can answer differently for that code.
            if (sc.GetApplicationInfo().Faze.In("GINADM01", "GSAADM01", "GWSADM05", "GWAADM01", "GWAADM05",
                    "GWSADM01", "GWSADM05", "GWAADE05", "GWAADX05"))
            {
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Vrací typ vps dle ixs_* setření vzatého z db.
        /// </summary>
        /// <param name="ixs">ixs.</param>
        /// <param name="database">Databáze.</param>
        /// <returns>int (0..vps, 10..setření, 20..subjekt).</returns>
        public static GInt16 GetTypVps(GString ixs, GDatabase database)
        {
            // A null or empty ixs skips both queries and yields GInt16.Null instead of a type
            // code.
            if (!ixs.IsNullOrEmpty)
            {
                // Order matters: ginspro is checked first, so an ixs present with priz_vir 0 in
                // both tables is reported as 0, not 10.
                if (database.DbSelectCount(33000234, "SELECT COUNT(ixs_pro) FROM vas.ginspro WHERE priz_vir = :priz_vir AND ixs_pro = :ixs_pro",
                        new { priz_vir = 0, ixs_pro = ixs }) > 0)
                {
                    return new GInt16(0);
                }
                if (database.DbSelectCount(33000235, "SELECT COUNT(ixs_stv) FROM vas.ginsstv WHERE priz_vir = :priz_vir AND ixs_stv = :ixs_stv",
                        new { priz_vir = 0, ixs_stv = ixs }) > 0)
                {
                    return new GInt16(10);
                }

                // Anything not found in either table is classified as 20 without a further query.
                return new GInt16(20);
            }

            return GInt16.Null;
        }

        /// <summary>
        /// Metoda převede string na GString a zkrátí délku tohoto stringu na požadovaný, maximální počet znaků.
        /// </summary>
        /// <param name="str">Původní řetězec.</param>
        /// <param name="maxLength">Maximální povolená délka.</param>
        public static GString GetReduceString(this string str, int maxLength)
        {
            // Null or empty input is returned as is, converted to GString, so Substring is never
            // called on it.
            if (string.IsNullOrEmpty(str))
            {
                return str;
            }
            // Shorter strings come back whole; e.g. "ABCDEF" with maxLength 4 gives "ABCD" and
            // with 10 gives "ABCDEF"; a negative maxLength makes Substring throw.
            return str.Substring(0, Math.Min(str.Length, maxLength));
        }

        /// <summary>
        /// Metoda přidá do where podmínku která prohledá přihlášeného uživatele, pracoviště a pokud je odpovídá použije se to do hledání v db.
        /// </summary>
        /// <param name="app_logic">Applogic.</param>
        /// <param name="where_builder">Where builder.</param>
        /// <param name="ico_column">Ico column.</param>
        public static void AddMyIcoConditionToWhere(this GAppLogic app_logic, ref GWhereBuilder where_builder, string ico_column, bool add_null_ico = false)
        {
            // Both values are read before branching; ico comes from the GPC "ico" parameter or the
            // session, while nul_ico is always "00000000".
            GString ico = app_logic.GetCurrentIco();
            GString nul_ico = app_logic.GetNulIco();

            if (app_logic.IsAdmFaze())
            {
                // The parameter defaults to "2" when absent, and the value is trimmed before each
                // comparison.
                string gin_rad_local = app_logic.Configuration.GetDatabaseParameter("gin_rad_local", "2");

                // Values 1 and 2 restrict rows to the null ico or the current one; e.g. current
                // "12345678" gives ico_column IN ("00000000", "12345678").
                if (gin_rad_local.Trim() == "2" || gin_rad_local.Trim() == "1")
                {
                    where_builder.AddIn(ico_column, nul_ico, ico);
                }
                else if (gin_rad_local.Trim() == "3")
                {
                    // Value 3 instead allows every ico listed in ginvadi for the session's ixs_fun
                    // with aktivita 100 and urpri_fico above zero; any other value adds no ico
                    // condition at all, leaving the query unrestricted by ico.
                    where_builder.Add(GWhere.InSubselect(ico_column, "SELECT ginvadi.ico FROM vas.ginvadi ginvadi WHERE ginvadi.ixs_fun = ? AND ginvadi.aktivita = 100 AND ginvadi.urpri_fico > 0 ", app_logic.SessionInfo.IxsFun));
                }
            }
            else
            {
                // Outside admin phases gin_rad_local is ignored; add_null_ico decides whether rows
                // with the null ico are included alongside the current one.
                if (add_null_ico)
                {
                    where_builder.AddIn(ico_column, nul_ico, ico);
                }
                else
                {
                    where_builder.Add(ico_column, OperatorEnum.Equals, ico);
                }
            }
        }

        /// <summary>
        /// Vrátí seznam knih.
        /// </summary>
        public static List<GEkoKnihaTableInfoDto> GetSeznamKnih()
        {
            // TestExistKniha finds an entry by its ix and counts rows in the vas table named by
            // its tablename, so a book can be checked only once it is listed here; a new list is
            // built on each call.
            List<GEkoKnihaTableInfoDto> list = new List<GEkoKnihaTableInfoDto> {
                new GEkoKnihaTableInfoDto("bucsden", "ABD", "EKO"),
                new GEkoKnihaTableInfoDto("kdfsden", "ADD", "BPL"),
                new GEkoKnihaTableInfoDto("kofsden", "AOD", "BPL"),
                new GEkoKnihaTableInfoDto("pousden", "AUD", "BPL"),
                new GEkoKnihaTableInfoDto("presden", "ARD", "BPL"),
                new GEkoKnihaTableInfoDto("smlsden", "ASD", "SML"),
                new GEkoKnihaTableInfoDto("poksden", "APD", "HPL"),
                new GEkoKnihaTableInfoDto("rcnsden", "ATF", "PSC"),
                new GEkoKnihaTableInfoDto("pscsden", "ATD", "PSC")
            };

            return list;
        }

        /// <summary>
        /// Metoda vrátí, zda je v předané kolekci duplicita či ne
        /// </summary>
        /// <param name="inputList"></param>
        /// <returns>True pokud je v předané kolekci duplicita, v opačném případě false.</returns>
        public static bool IsDuplicitiesOnList(List<GString> inputList)
        {
            // Compares the count with the count after Distinct, which uses the default equality
            // comparer for GString; an empty list gives false and a null list throws.
            return inputList.Count != inputList.Distinct().Count();
        }

        /// <summary>
        /// Vrátí typy datových schránek. První hodnota odpovídá ix ve statickém ciselníku, druhá hodnota je překlad do jazyka.
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> GetTypySubjektuIsds()
        {
            // Keys are the codes of the static code list, and values are localized texts resolved
            // from resources anew on each call.
            return new Dictionary<string, string>
            {
                { "OVM", GResources.GetResourceText(33000333) },
                { "PO", GResources.GetResourceText(33000334) },
                { "PFO", GResources.GetResourceText(33000335) },
                { "FO", GResources.GetResourceText(33000336) }
            };
        }
    }
}
