/*
 * Extension methods on GDataDetailResponse that keep its two parallel stores in step. detail_data
 * holds the values by field name, and detail_fields holds one GDataFieldDescription per field with
 * its caption, tooltip and its visible, read-only and mandatory flags. The per-name setters
 * delegate to the List<GDataFieldDescription> extensions, while the SetAll methods walk the list
 * directly. AddField and SetField validate the value through GDbTypeConverter, store it, and
 * create or update the matching description. TryMergeField copies a value and its description from
 * another response under an optionally prefixed name, and TryRemoveField deletes both halves.
 * Overloads taking an int resolve the text from the calling assembly's resources first.
 */
using System.Collections.Generic;
using System.Reflection;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
    public static class GDataDetailResponseExtensions
    {
        /// <summary>
        /// Sets the tooltip of the first description whose field_name matches; an unknown name
        /// changes nothing and raises no error.
        /// </summary>
        public static void SetFieldToolTip(this GDataDetailResponse a_DataDetail, string a_field_name, string a_tool_tip)
        {
            a_DataDetail.detail_fields.SetFieldToolTip(a_field_name, a_tool_tip);
        }

        /// <summary>
        /// Assembly.GetCallingAssembly() is evaluated here, so the resource number is looked up in
        /// the assembly that called this extension, not in this server assembly.
        /// </summary>
        public static void SetFieldToolTip(this GDataDetailResponse a_DataDetail, string a_field_name, int a_tool_tip_rsx)
        {
            string l_tool_tip = GResources.GetResourceText(Assembly.GetCallingAssembly(), a_tool_tip_rsx, true);
            a_DataDetail.detail_fields.SetFieldToolTip(a_field_name, l_tool_tip);
        }

        public static void SetFieldCaption(this GDataDetailResponse a_DataDetail, string a_field_name, string a_caption)
        {
            a_DataDetail.detail_fields.SetFieldCaption(a_field_name, a_caption);
        }

        /// <summary>
        /// Same lookup as the tooltip overload: the resource number belongs to the calling
        /// assembly, and the resolved text is passed on unchanged.
        /// </summary>
        public static void SetFieldCaption(this GDataDetailResponse a_DataDetail, string a_field_name, int a_caption_rsx)
        {
            string l_caption = GResources.GetResourceText(Assembly.GetCallingAssembly(), a_caption_rsx, true);
            a_DataDetail.detail_fields.SetFieldCaption(a_field_name, l_caption);
        }

        /// <summary>
        /// a_field_names may mix separate arguments and comma-separated lists, because the list
        /// extension splits and trims them; ("a, b", "c") targets a, b and c.
        /// </summary>
        public static void SetFieldsMandatory(this GDataDetailResponse a_DataDetail, bool a_mandatory, params string[] a_field_names)
        {
            a_DataDetail.detail_fields.SetFieldsMandatory(a_mandatory, a_field_names);
        }

        /// <summary>
        /// Touches only descriptions, not detail_data; on an empty field list nothing happens.
        /// </summary>
        public static void SetAllFieldsMandatory(this GDataDetailResponse a_DataDetail, bool a_mandatory)
        {
            foreach (var field in a_DataDetail.detail_fields)
            {
                field.field_mandatory = a_mandatory;
            }
        }

        public static void SetAllFieldsVisible(this GDataDetailResponse a_DataDetail, bool a_visible)
        {
            foreach (var field in a_DataDetail.detail_fields)
            {
                field.field_visible = a_visible;
            }
        }
        public static void SetFieldsVisible(this GDataDetailResponse a_DataDetail, bool a_visible, params string[] a_field_names)
        {
            a_DataDetail.detail_fields.SetFieldsVisible(a_visible, a_field_names);
        }

        public static void SetFieldsReadOnly(this GDataDetailResponse a_DataDetail, bool a_readonly, params string[] a_field_names)
        {
            a_DataDetail.detail_fields.SetFieldsReadOnly(a_readonly, a_field_names);
        }

        /// <summary>
        /// Like the other SetAll methods, this overwrites the flag on every description, including
        /// flags set individually earlier.
        /// </summary>
        public static void SetAllFieldsReadOnly(this GDataDetailResponse a_DataDetail, bool a_readonly)
        {
            foreach (var field in a_DataDetail.detail_fields)
            {
                field.field_readonly = a_readonly;
            }
        }

        /// <summary>
        /// Every name is attempted even after a failure, so the merges that succeeded are kept. The
        /// result is true only when all names merged, and it is also true for an empty name list.
        /// </summary>
        public static bool TryMergeFields(this GDataDetailResponse a_DataDetail_target, GDataDetailResponse a_DataDetail_source, string a_target_field_name_prefix, params string[] a_field_names)
        {
            bool f_success = true;
            foreach (var field_name in a_field_names)
            {
                if (!a_DataDetail_target.TryMergeField(a_DataDetail_source, a_target_field_name_prefix, field_name))
                {
                    f_success = false;
                }
            }
            return f_success;
        }

        /// <summary>
        /// A field is copied only when the source has both a value and a description under
        /// a_field_name; otherwise the target is left untouched and false is returned.
        /// </summary>
        public static bool TryMergeField(this GDataDetailResponse a_DataDetail_target, GDataDetailResponse a_DataDetail_source, string a_target_field_name_prefix, string a_field_name)
        {
            bool f_success = false;
            string l_target_field_name = a_field_name;
            // Example: prefix "adr" and field "city" give the target name "adr_city", while an
            // empty prefix keeps "city". A null prefix is not equal to "" and concatenates to
            // "_city".
            if (a_target_field_name_prefix != "")
            {
                l_target_field_name = a_target_field_name_prefix + "_" + a_field_name;
            }
            GDataFieldDescription f_FieldDescription;
            if (a_DataDetail_source.detail_data.ContainsKey(a_field_name) && a_DataDetail_source.detail_fields.TryGetFieldDescription(a_field_name, out f_FieldDescription))
            {
                // Clearing any existing target entry first keeps detail_data and detail_fields
                // from holding two entries under one name. Its result is ignored, so merging into
                // an absent name still succeeds.
                a_DataDetail_target.TryRemoveField(l_target_field_name);
                a_DataDetail_target.detail_data.Set(l_target_field_name, a_DataDetail_source.detail_data[a_field_name]);
                // The rename is applied to the new description object built from the source one;
                // this code does not change the name on the source description.
                var l_target_field_descr = new GDataFieldDescription(f_FieldDescription);
                l_target_field_descr.field_name = l_target_field_name;
                a_DataDetail_target.detail_fields.Add(l_target_field_descr);
                f_success = true;
            }
            return f_success;
        }

        /// <summary>
        /// Names are split on commas and trimmed before removal, so "a, b" removes a and b. All
        /// names are tried, and the result is false if any of them had no value in detail_data.
        /// </summary>
        public static bool TryRemoveFields(this GDataDetailResponse a_DataDetail, params string[] a_field_names)
        {
            bool f_success = true;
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
                if (!a_DataDetail.TryRemoveField(field_name))
                {
                    f_success = false;
                }
            }
            return f_success;
        }

        /// <summary>
        /// Success depends only on detail_data. A name with a description but no value still loses
        /// its description and reports false. A value without a description is removed and reports
        /// true.
        /// </summary>
        public static bool TryRemoveField(this GDataDetailResponse a_DataDetail, string a_field_name)
        {
            bool f_success = true;
            foreach (var f_FieldDescription in a_DataDetail.detail_fields)
            {
                if (f_FieldDescription.field_name == a_field_name)
                {
                    // Removing from the list being enumerated works here only because the loop
                    // breaks right away; continuing the foreach would throw
                    // InvalidOperationException. Only the first matching description is removed.
                    a_DataDetail.detail_fields.Remove(f_FieldDescription);
                    break;
                }
            }
            if (a_DataDetail.detail_data.ContainsKey(a_field_name))
            {
                a_DataDetail.detail_data.Remove(a_field_name);
            }
            else
            {
                f_success = false;
            }
            return f_success;
        }

        /// <summary>
        /// Výjimkou InvalidCastException a InternalActionException
        /// </summary>
        /// <param name="a_DataDetailResponse"></param>
        /// <param name="a_field_name"></param>
        /// <param name="a_field_value"></param>
        /// <param name="a_field_caption"></param>
        public static void AddField(this GDataDetailResponse a_DataDetailResponse, string a_field_name, object a_field_value, string a_field_caption = null, bool a_field_visible = true, bool a_field_readonly = false, bool a_field_mandatory = false)
        {
            
            // Adds a new field. A value that does not convert to IGDbType throws
            // GInvalidCastException naming the value's type. A duplicate value name throws
            // GInternalActionException before anything is stored. If only the description name
            // already exists, the exception comes after the value has been stored, so detail_data
            // keeps it.
            IGDbType f_mandatory_Value; 
            // testovaní způsobilosti parametru a_field_value na typ  IGDbType s reportem chyby, pokud není validní
            if (GDbTypeConverter.TryGetIGDbType(a_field_value, out f_mandatory_Value, true))
            {
                if (a_DataDetailResponse.detail_data.ContainsKey(a_field_name))
                {
                    throw new GInternalActionException(21300124/*Do datového spojení se pokouším přidat data, ale ta již obsahují položku s názvem '{0}'.*/, 21300080, new object[] { a_field_name });
                }
                a_DataDetailResponse.detail_data.Add(a_field_name, f_mandatory_Value);

                // pokud není zadaný popis pole, tak se hledá v rsx souboru
                if (a_field_caption == null)
                {
                    // With no caption given, the text is looked up through GDataFieldResx by field
                    // name and the response's detail_name.
                    a_field_caption = GDataFieldResx.GetResxText(a_field_name, null, a_DataDetailResponse.detail_name, "");
                }

                // The description's type code comes from the original CLR value, not from the
                // converted IGDbType; for example, an int value gives TypeCode.Int32.
                var type = System.Type.GetTypeCode(a_field_value.GetType());
                if (a_DataDetailResponse.detail_fields.FindIndex(x => x.field_name == a_field_name) == -1)
                {
                    var field_def = new GDataFieldDescription(a_field_name, type, a_field_caption, a_field_visible, a_field_readonly, a_field_mandatory);
                    a_DataDetailResponse.detail_fields.Add(field_def);
                }
                else
                {
                    throw new GInternalActionException(21300123/*Do datového spojení se pokouším přidat definici datového spojení, ale ta již obsahuje definici položky s názvem '{0}'.*/, 21300081, new object[] { a_field_name });
                }
            }
            else { throw new GInvalidCastException(21300122/*Typ s názvem '{0}' není validní pro datové spojení.*/, 21300062, new object[] { a_field_value.GetType().ToString() }); }

            
        }

        /// <summary>
        /// Resolves the caption resource number against the calling assembly, then applies the same
        /// checks as the string overload.
        /// </summary>
        public static void AddField(this GDataDetailResponse a_DataDetailResponse, string a_field_name, object a_field_value, int a_field_resx, bool a_field_visible = true, bool a_field_readonly = false, bool a_field_mandatory = false)
        {
            string l_field_caption = GResources.GetResourceText(System.Reflection.Assembly.GetCallingAssembly(), a_field_resx, true);
            AddField(a_DataDetailResponse, a_field_name, a_field_value, l_field_caption, a_field_visible, a_field_readonly, a_field_mandatory);
        }


        /// <summary>
        ///     Výjimkou InvalidCastException
        /// </summary>
        /// <param name="a_DataDetailResponse"></param>
        /// <param name="a_field_name"></param>
        /// <param name="a_field_value"></param>
        /// <param name="a_field_caption"></param>
        /// <param name="a_field_visible"></param>
        /// <param name="a_field_readonly"></param>
        /// <param name="a_field_mandatory"></param>
        public static void SetField(this GDataDetailResponse a_DataDetailResponse, string a_field_name, object a_field_value, string a_field_caption = null, bool a_field_visible = true, bool a_field_readonly = false, bool a_field_mandatory = false)
        {
            // Insert-or-update counterpart of AddField. An existing value is replaced, and an
            // existing description has its type, caption and three flags overwritten. Flags the
            // caller omits reset to their defaults: visible, not read-only, not mandatory. Only an
            // unconvertible value throws.
            IGDbType f_mandatory_Value;
            // testovaní způsobilosti parametru a_field_value na typ  IGDbType s reportem chyby, pokud není validní
            if (GDbTypeConverter.TryGetIGDbType(a_field_value, out f_mandatory_Value, true))
            {
                if (a_DataDetailResponse.detail_data.ContainsKey(a_field_name))
                {
                    a_DataDetailResponse.detail_data[a_field_name] = f_mandatory_Value;
                }
                else
                {
                    a_DataDetailResponse.detail_data.Add(a_field_name, f_mandatory_Value);
                }

                // pokud není zadaný popis pole, tak se hledá v rsx souboru
                if (a_field_caption == null)
                {
                    // A null caption is resolved from resx even for an existing field, so calling
                    // SetField without a caption replaces a caption set earlier with the resx
                    // text.
                    a_field_caption = GDataFieldResx.GetResxText(a_field_name, null, a_DataDetailResponse.detail_name, "");
                }
                var type = System.Type.GetTypeCode(a_field_value.GetType());
                var l_field_index = a_DataDetailResponse.detail_fields.FindIndex(x => x.field_name == a_field_name);
                if (l_field_index == -1)
                {
                    var field_def = new GDataFieldDescription(a_field_name, type, a_field_caption, a_field_visible, a_field_readonly, a_field_mandatory);
                    a_DataDetailResponse.detail_fields.Add(field_def);
                }
                else
                {
                    // The tooltip is not among the overwritten members, so a tooltip set earlier
                    // survives the update.
                    a_DataDetailResponse.detail_fields[l_field_index].field_type = type;
                    a_DataDetailResponse.detail_fields[l_field_index].field_caption = a_field_caption;
                    a_DataDetailResponse.detail_fields[l_field_index].field_visible = a_field_visible;
                    a_DataDetailResponse.detail_fields[l_field_index].field_readonly = a_field_readonly;
                    a_DataDetailResponse.detail_fields[l_field_index].field_mandatory = a_field_mandatory;

                }
            }
            else { throw new GInvalidCastException(21300121/*Typ s názvem '{0}' není validní pro datové spojení.*/, 21300062, new object[] { a_field_value.GetType().ToString() }); }
        }

        /// <summary>
        /// The caption is fetched from the calling assembly's resources before delegating, so the
        /// string overload receives that text in place of a null caption.
        /// </summary>
        public static void SetField(this GDataDetailResponse a_DataDetailResponse, string a_field_name, object a_field_value, int a_field_resx, bool a_field_visible = true, bool a_field_readonly = false, bool a_field_mandatory = false)
        {
            string l_field_caption = GResources.GetResourceText(System.Reflection.Assembly.GetCallingAssembly(), a_field_resx, true);
            SetField(a_DataDetailResponse, a_field_name, a_field_value, l_field_caption, a_field_visible, a_field_readonly, a_field_mandatory);
        }
        
    }
}
