using System;
using System.Collections.Generic;
using System.Resources;
using Telvovio.General;

namespace Telvovio.Ginis.DbModel {
    /// <summary>
    /// Captions of database columns: from the caller's dictionary, else from this assembly's
    /// resources under "table_column", then "column". Null when neither holds the column.
    /// </summary>
    public static class GDbColumnResx {
        public static String GetResxText(String a_column, Dictionary<String, String> a_dictionary, String a_table_name) {
            String l_table_key = a_table_name + "_" + a_column;
            if (a_dictionary != null && a_dictionary.ContainsKey(a_column))
                return a_dictionary[a_column];
            if (a_dictionary != null && a_dictionary.ContainsKey(l_table_key))
                return a_dictionary[l_table_key];
            ResourceManager l_rm = GResources.GetResourceManager("", typeof(GDbColumnResx).Assembly);
            return l_rm.GetString(l_table_key) ?? l_rm.GetString(a_column);
        }
    }
}
