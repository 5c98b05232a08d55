using Telvovio.General;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Telvovio.General.ApplicationInterface
{
	/// <summary>
	/// Parametry pro ziskani dat listu formou DataTable
	/// </summary>
	[System.Serializable()]
    public class GDataListRequest<TFilterId> : GDataListRequestBase
        where TFilterId : Enum
    {
		/// <summary>
		/// Filter ids are limited to the members of one enum type.
		/// </summary>
		public GFilter<TFilterId>[] list_filters;
	}

  [System.Serializable()]
  public class GFastFilterDto : IGDto
  {
    public string Text;
    public string[] Columns;
  }

  /// <summary>
  /// Odpoved
  /// </summary>
  [System.Serializable()]
	public class GDataListResponse
	{
		public GDataList data_list;
    }

	/// <summary>
	/// Odpoved obsahujici DataTable s daty.
	/// </summary>
	[System.Serializable()]
	public class GDataList
	{
		public GDataListDescription list_description;

      /// <summary>
      /// sada zaznamu(col_name : value), v C# GView.DataTable bereme typu Object a tyto Object v .Net jsou 
      /// typu String (pro SqLite) nebo typu Oracle.DataAccess.Types.StringColumn (pro Oracle).
      /// - to je nefunkcni: List<Dictionary<string, GString / object>> list_data
      /// - to je nefunkcni: Dictionary<string, GString / object>[] list_data
      /// - to je nefunkcni: List<KeyValuePair<string, GString>[] ... 
      /// Proto je nejlepsi datovy typ: List<Dictionary<string, object>> 
      /// </summary>
      [GTypeScript(Type = "ObjectLiteral<object>[]")]
      public List<Dictionary<string, object>> list_data;

        /// <summary>
        /// Kdyz je nemam ve sloupcích listu, ale mam je v záznamu,
        /// odeslat je nepujde přes obecný list. Tohle je náhrada za to, doplneji to 
        /// v datadetail kontroleru.
        /// </summary>
        [GTypeScript(Type = "ObjectLiteral<object>")]
        public GDbTypeDictionary detail_data;

        /// <summary>
        /// Vychozi od
        /// </summary>
        public int ? row_from;

        /// <summary>
        /// Vychozi do
        /// </summary>
        public int? row_to; 

        /// <summary>
        /// detail_data, row_from and row_to stay null until they are set.
        /// </summary>
        public GDataList()
		{
		    list_description = new GDataListDescription();
			list_data = new List<Dictionary<string, object>>(); 
		}
	}
}
