using Newtonsoft.Json;
using System;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Popis property z IGDbType (GString... atd.)
    /// </summary>
    [System.Serializable()]
    public class GDataFieldDescription
    {
        /// <summary>
        /// Tato values je (normalne) soucast pk
        /// </summary>
        public bool field_is_pk;

        /// <summary>
        /// Vnitrni typ dat v .NET (poskytuje zakladni typ, pokud se sem schova GString... nebo GInt16 atd.
        /// </summary>
        [JsonIgnore()]
        public TypeCode field_type;

        /// <summary>
        /// Zakladni typ v GINIS, ktery je 1:1 s field_object_type
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public GFieldBaseTypeEnum field_base_type;

        /// <summary>
        /// Délka v databázi
        /// </summary>
        public int? field_size;

        /// <summary>
        /// Delka dat, do kteryb se ma field_size pretypovat.
        /// </summary>
        public int? field_max_data_size = 0;

        /// <summary>
        /// Nazev field
        /// </summary>
        public string field_name;

        public string field_name_source;

        /// <summary>
        /// Popis field (nazev, ktery je pouzit pri zobrazeni ve FE)
        /// </summary>
        public string field_caption;

        public string field_short_caption;

        public string field_tooltip;

        public bool field_visible = true;
        public bool field_readonly;
        public bool field_mandatory;

        public GDataFieldDescription()
        {
        }

        /// <summary>
        /// C'tor precita type value
        /// </summary>
        /// <param name="a_vzor"></param>
        public GDataFieldDescription(GDataFieldDescription a_vzor)
        {

            field_is_pk = a_vzor.field_is_pk;
            field_type = a_vzor.field_type;
            field_base_type = a_vzor.field_base_type;

            field_size = a_vzor.field_size;
            field_max_data_size = a_vzor.field_max_data_size;

            field_name = a_vzor.field_name;
            field_name_source = a_vzor.field_name_source;

            field_caption = a_vzor.field_caption;
            field_short_caption = a_vzor.field_short_caption;
            field_tooltip = a_vzor.field_tooltip;

            field_visible = a_vzor.field_visible;
            field_readonly = a_vzor.field_readonly;
            field_mandatory = a_vzor.field_mandatory;
        }



        public GDataFieldDescription(string a_field_name, TypeCode a_field_type, string a_field_caption, bool a_field_visible = true, bool a_field_readonly = false, bool a_field_mandatory = false)
        {

            // A field built from this constructor is never marked as part of the key.
            field_is_pk = false;

            field_type = a_field_type;
            // The base type is derived from the TypeCode, so the two always agree at construction.
            field_base_type = GFieldBaseType.GetFieldBaseType(a_field_type);

            field_name = a_field_name;
            field_name_source = null;

            field_caption = a_field_caption;
            // The short caption starts out as the full caption.
            field_short_caption = a_field_caption;
            field_tooltip = null;

            field_visible = a_field_visible;
            field_readonly = a_field_readonly;
            field_mandatory = a_field_mandatory;
        }
    }
}
