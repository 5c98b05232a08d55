/*
 * Looks up directory person entries by display name and returns their display names and mail
 * addresses as a DataTable. EmailLdapSearch resolves the naming context when it is empty, cleans
 * the caller's text with FilterWhat, wraps it in an LDAP filter passed through FinishFilter, then
 * binds each hit and reads single-valued properties with Pick. Progress goes to an optional
 * BackgroundWorker, and directory COM errors are rethrown as GException.
 */
using Telvovio.General;
using System;
using System.ComponentModel;
using System.Data;
using System.DirectoryServices;
using System.Linq;

namespace Telvovio.Gin.Interface
{
    public static class ADMailOps
    {
        /// <summary>
        /// Deletes every occurrence of each listed character, one Replace pass per character;
        /// a_text must not be null.
        /// </summary>
        private static string RemoveCaracters(string a_text, string a_characters)
        {
            string i_result = a_text;
            foreach (char i_character in a_characters.ToCharArray())
            {
                i_result = i_result.Replace(i_character.ToString(), string.Empty);
            }
            return i_result;
        }

        private static string FilterWhat(string a_what)
        {
            // Null becomes empty and the text is trimmed before filter metacharacters such as
            // parentheses, '*' and '=' are stripped, so " jan*(novak) " becomes "jannovak". Inner
            // spaces stay for FinishFilter.
            return RemoveCaracters(a_what?.Trim() ?? "", "~\\/#$%^&*(){}[],;:=<>?!+-|`'´\"");
        }

        private static string FinishFilter(string a_filter)
        {
            // Every space becomes a wildcard and runs of '*' collapse to one, so *jan novak*
            // becomes *jan*novak*. An empty search text gives displayName=**, which collapses to
            // displayName=* and matches any display name.
            string i_filter = a_filter.Replace(" ", "*");
            while (i_filter.Contains("**"))
                i_filter = i_filter.Replace("**", "*");
            return i_filter;
        }

        private static string Pick(DirectoryEntry a_ldap_entry, string a_proprety_name)
        {
            PropertyValueCollection i_pvc = null;
            if (a_ldap_entry != null && a_proprety_name != null)
                i_pvc = a_ldap_entry.Properties[a_proprety_name];
            // Only a property with exactly one value yields a string; missing or multi-valued
            // properties and null arguments give null.
            if (i_pvc != null && i_pvc.Count == 1)
                return i_pvc[0].ToString();
            return null;
        }


        /// <summary>
        /// Searches the directory for active person accounts whose display name matches the filter.
        /// </summary>
        /// <param name="ad_context">naming context to search; empty string means the default naming context</param>
        /// <param name="filter">text searched in the display name</param>
        /// <param name="worker">optional worker receiving progress reports</param>
        /// <returns>table with columns displayName and mail</returns>
        public static DataTable EmailLdapSearch(string ad_context, string filter, BackgroundWorker worker = null)
        {
            // Only the empty string, not null, triggers this RootDSE lookup of the default naming
            // context.
            if (ad_context == "")
            {
                string i_ldap_rds = @"LDAP://RootDSE";

                using (DirectoryEntry i_rds = new DirectoryEntry(i_ldap_rds, null, null, AuthenticationTypes.Secure))
                {
                    ad_context = i_rds.Properties["defaultNamingContext"][0].ToString();
                }
            }

            DataTable resultTable = new DataTable();
            resultTable.Columns.Add("displayName");
            resultTable.Columns.Add("mail");

            string i_filter = FilterWhat(filter);
            string i_login = null;
            string i_password = null;
            SearchResultCollection i_res = null;

            try
            {
                // Null login and password make the bind use the current security context.
                using (DirectoryEntry i_des = new DirectoryEntry("LDAP://" + ad_context, i_login, i_password, AuthenticationTypes.Secure))
                {
                    if (i_des != null)
                    {
                        using (DirectorySearcher i_dse = new DirectorySearcher(i_des))
                        {
                            // Matches person objects that are not computers, have a surname and
                            // contain the cleaned text in displayName, minus entries the
                            // userAccountControl bitwise clause selects.
                            i_dse.Filter = FinishFilter("(&(objectClass=person)(!(objectClass=computer))(sn=*)(displayName=*" + i_filter + "*)(!(userAccountControl:1.2.840.113556.1.4.803:=2)))");
                            i_dse.SearchScope = SearchScope.Subtree;
                            i_dse.PropertiesToLoad.Clear();
                            i_dse.PropertiesToLoad.Add("displayName");
                            i_dse.PropertiesToLoad.Add("mail");
                            i_dse.PageSize = 512;
                            i_res = i_dse.FindAll();
                        }
                    }
                }
                using (i_res)
                {
                    if (i_res != null)
                    {
                        int i_count = i_res.Count;
                        if (i_count > 0)
                        {
                            int i_index = 0;
                            foreach (SearchResult i_result in i_res)
                            {
                                if (worker != null)
                                    worker.ReportProgress(100 * i_index++ / i_count);
                                using (DirectoryEntry i_de = i_result.GetDirectoryEntry())
                                {
                                    if (i_de != null)
                                    {
                                        string i_name = Pick(i_de, "displayName");
                                        string i_email = Pick(i_de, "mail");

                                        // A row is added even when Pick returns null for either
                                        // property.
                                        resultTable.Rows.Add(new object[] { i_name, i_email });
                                    }
                                }

                            }
                        }
                    }
                }
            }
            catch(DirectoryServicesCOMException e)
            {
                // Only DirectoryServicesCOMException is wrapped, kept as the inner exception;
                // other exceptions propagate unchanged.
                throw new GException(31100001, 31110001, e);
            }

            return resultTable;
        }
    }
}
