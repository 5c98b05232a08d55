/*
 * Thin wrappers that let callers work on a GDataList directly. Both forward to its
 * list_description.list_fields, reusing the lookup by field name and the SetCaptions call on that
 * field list.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
    public static class GDataListExtensions
    {
        public static bool TryGetFieldDescription(this GDataList a_data_list, string a_field_name, out GDataFieldDescription a_FieldDescription)
        {
            return a_data_list.list_description.list_fields.TryGetFieldDescription(a_field_name, out a_FieldDescription);
        }

        public static void SetCaptions(this GDataList a_data_list, Dictionary<string, string> a_dictionary, string a_list_name, string a_table_name)
        {
            var field_list = a_data_list.list_description.list_fields;
            field_list.SetCaptions(a_dictionary, a_list_name, a_table_name);
        }
    }
}
