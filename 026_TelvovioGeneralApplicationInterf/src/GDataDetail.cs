/*
 * Defines the request and response for loading one record detail. The request names the detail and
 * its primary-key values. The response returns field descriptions, access rights, the record
 * values as a dictionary and config data. The copy constructors assign the source's members
 * directly, so the response's field list and rights object are shared with the source, not
 * duplicated.
 */
using Telvovio.General;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Parametry pro ziskani dat detailu formou DataTable
    /// </summary>
    [System.Serializable()]
	public class GDataDetailRequest
	{
		public string request_id	        = "";
		public string request_path          = "";

        public string detail_name = "";
        public GDbTypeDictionary detail_pk_fields;

        public int detail_object_type;

        public bool priz_new;
        public bool priz_log_view = true;

        public GDataDetailRequest()
        {
			detail_pk_fields = new GDbTypeDictionary();
		}

		/// <summary>
		/// detail_pk_fields is taken directly from the source, and no new dictionary is built here.
		/// </summary>
		public GDataDetailRequest(GDataDetailRequest request)
		{
			request_id			= request.request_id;
			request_path		= request.request_path;
			detail_name			= request.detail_name;

			detail_object_type	= request.detail_object_type;
			detail_pk_fields	= request.detail_pk_fields;
			priz_new			= request.priz_new;
			priz_log_view		= request.priz_log_view;
		}

        /// <summary>
        /// This constructor does not run the default one, so detail_pk_fields holds exactly
        /// a_pk_values, even when that is null. request_id and request_path keep their empty
        /// defaults.
        /// </summary>
        public GDataDetailRequest(string a_detail_name, GDbTypeDictionary a_pk_values)
        {
            detail_name = a_detail_name;
            detail_pk_fields = a_pk_values;
        }
    }

	/// <summary>
	/// Odpoved
	/// </summary>
	[System.Serializable()]
	public class GDataDetailResponse
	{
        public string detail_name = "";
        public int typ_obj;

        public string isl_detail_dto_name = "";
        public string detail_caption = "";
        public string url_part = "";

        public GDbTypeDictionary detail_pk_fields;
        public GDataAccessRightsEnum data_right;
		public List<GDataFieldDescription> detail_fields;
        /// <summary>
        /// Jeden zaznam hodnot v DataTable serializujeme jako Dictionary hodnot
        /// </summary>
        public GDbTypeDictionary detail_data;
        public GDbTypeDictionary config_data;

        /// <summary>
        /// Creates every collection and a default rights object (read, write and create allowed,
        /// delete not), so callers can fill them without null checks.
        /// </summary>
        public GDataDetailResponse()
        {
			data_right = new GDataAccessRightsEnum();

			detail_pk_fields = new GDbTypeDictionary();
			detail_fields = new List<GDataFieldDescription>();

			detail_data = new GDbTypeDictionary();
			config_data = new GDbTypeDictionary();
		}

		/// <summary>
		/// detail_fields and data_right are assigned, not copied, so later edits to either one show
		/// in both responses.
		/// </summary>
		public GDataDetailResponse(GDataDetailResponse a_zdroj)
		{
            detail_name = a_zdroj.detail_name;
            typ_obj = a_zdroj.typ_obj;
            detail_caption = a_zdroj.detail_caption;

            detail_pk_fields = a_zdroj.detail_pk_fields;
            data_right = a_zdroj.data_right;
			detail_fields = a_zdroj.detail_fields;

            detail_data = a_zdroj.detail_data;
            config_data = a_zdroj.config_data;
		}
	}
}
