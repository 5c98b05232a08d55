/*
 * Describes a data list for the front end: its names, captions, row range, field descriptions,
 * ordering, primary-key and significant columns, and access rights.
 */
using Telvovio.General;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Telvovio.General.ApplicationInterface
{
	/// <summary>
	/// Popis listu
	/// </summary>
	[System.Serializable()]
    public class GDataListDescription : IGDto, IGMetaDto
    {
		public int typ_obj;	// list_object_type v databáze
		public int list_object_type;	// list_object_type v databázi
        public string list_name = "";	// user_object v databázi
        public string isl_list_dto_name = "";
        public string detail_name = "";
        public string isl_detail_dto_name = "";

        public string list_short_caption;

        public string list_caption = "";

        /// <summary>
        /// Vychozi od / do
        /// </summary>
        public int? row_from;
        public int? row_to;

        public List<GDataFieldDescription> list_fields;
		public Dictionary<string, bool> list_order_fields;
		public List<string> list_pk_fields;
		public List<string> list_significant_fields;

    /// <summary>
    /// JsonIgnore keeps the filters out of JSON output, so they never reach the serialized
    /// description.
    /// </summary>
    [JsonIgnore()]
    public List<IGFilter> list_filters;

		public GDataAccessRightsEnum data_right;


		/// <summary>
		/// Only the four collections are created here. list_filters and data_right stay null until
		/// a caller sets them.
		/// </summary>
		public GDataListDescription()
		{
			list_fields = new List<GDataFieldDescription>();
			list_order_fields = new Dictionary<string, bool>();

			list_pk_fields = new List<string>();
			list_significant_fields = new List<string>();
		}
	}
}
