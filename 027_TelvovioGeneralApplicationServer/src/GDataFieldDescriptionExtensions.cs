/*
 * Extension methods on a List<GDataFieldDescription> that find descriptions by exact,
 * case-sensitive field_name and change one property, or return the description itself. The plural
 * setters first expand their params arguments, each of which may be a comma-separated list, into
 * trimmed names. They then call the single-name setter for each name; names that match no
 * description are skipped silently.
 */
using System.Collections.Generic;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
    public static class GDataFieldDescriptionExtensions
    {
        /// <summary>
        /// Example: ("a, b", "c") becomes a, b and c. An argument such as "a," also yields an empty
        /// name, which matches nothing unless a field has an empty name.
        /// </summary>
        public static void SetFieldsMandatory(this List<GDataFieldDescription> a_fields, bool a_mandatory, params string[] a_field_names)
        {
            List<string> l_field_names = new List<string>();
            foreach (var desc in a_field_names)
            {
                foreach (var split_name in desc.Split(','))
                {
                    l_field_names.Add(split_name.Trim());
                }
            }
            foreach (var field_name in l_field_names)
            {
                SetFieldMandatory(a_fields, a_mandatory, field_name);
            }
        }

        /// <summary>
        /// Only the first description with this name changes, because the early return stops the
        /// scan; later duplicates keep their old value.
        /// </summary>
        public static void SetFieldMandatory(this List<GDataFieldDescription> a_fields, bool a_mandatory, string a_field_name)
        {
            foreach (var field in a_fields)
            {
                if (field.field_name == a_field_name)
                {
                    field.field_mandatory = a_mandatory;
                    return;
                }
            }
        }

        /// <summary>
        /// Same first-match rule as SetFieldMandatory; an unknown name leaves the list unchanged.
        /// </summary>
        public static void SetFieldToolTip(this List<GDataFieldDescription> a_fields, string a_field_name, string a_tooltip)
        {
            foreach (var field in a_fields)
            {
                if (field.field_name == a_field_name)
                {
                    field.field_tooltip = a_tooltip;
                    return;
                }
            }
        }
        public static void SetFieldCaption(this List<GDataFieldDescription> a_fields, string a_field_name, string a_caption)
        {
            foreach (var field in a_fields)
            {
                if (field.field_name == a_field_name)
                {
                    field.field_caption = a_caption;
                    return;
                }
            }
        }
        /// <summary>
        /// Expands the names exactly as SetFieldsMandatory does and applies the visibility flag to
        /// each one.
        /// </summary>
        public static void SetFieldsVisible(this List<GDataFieldDescription> a_fields, bool a_visible, params string[] a_field_names)
        {
            List<string> l_field_names = new List<string>();
            foreach (var desc in a_field_names)
            {
                foreach (var split_name in desc.Split(','))
                {
                    l_field_names.Add(split_name.Trim());
                }
            }
            foreach (var field_name in l_field_names)
            {
                SetFieldVisible(a_fields, a_visible, field_name);
            }
        }

        public static void SetFieldVisible(this List<GDataFieldDescription> a_fields, bool a_visible, string a_field_name)
        {
            foreach (var field in a_fields)
            {
                if (field.field_name == a_field_name)
                {
                    field.field_visible = a_visible;
                    return;
                }
            }
        }

        /// <summary>
        /// Expands the names exactly as SetFieldsMandatory does and applies the read-only flag to
        /// each one.
        /// </summary>
        public static void SetFieldsReadOnly(this List<GDataFieldDescription> a_fields, bool a_readonly, params string[] a_field_names)
        {
            List<string> l_field_names = new List<string>();
            foreach (var desc in a_field_names)
            {
                foreach (var split_name in desc.Split(','))
                {
                    l_field_names.Add(split_name.Trim());
                }
            }
            foreach (var field_name in l_field_names)
            {
                SetFieldReadOnly(a_fields, a_readonly, field_name);
            }
        }
        public static void SetFieldReadOnly(this List<GDataFieldDescription> a_fields, bool a_readonly, string a_field_name)
        {
            foreach (var field in a_fields)
            {
                if (field.field_name == a_field_name)
                {
                    field.field_readonly = a_readonly;
                    return;
                }
            }
        }

        /// <summary>
        /// Linear search for the first description with this name. On a miss the out value is null
        /// and false is returned, and TryMergeField checks that result before using the
        /// description.
        /// </summary>
        public static bool TryGetFieldDescription(this List<GDataFieldDescription> a_fields, string a_field_name, out GDataFieldDescription a_FieldDescription)
        {
            bool f_bRetVal = false;
            a_FieldDescription = null;

            foreach (var desc in a_fields)
            {
                if (desc.field_name == a_field_name)
                {
                    a_FieldDescription = desc;
                    f_bRetVal = true;
                    break;
                }
            }
            return f_bRetVal;
        }
    }
}
