using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Parametry pro ulozeni dat 1 datadetailu
    /// </summary>
    [System.Serializable()]
    public class GSaveDataDetailRequest
    {
        public string request_id = "";
        public string request_path = "";

        public string detail_name = "";

        /// <summary>
        /// Rezim jednoho detailu. Ostatni detaily rezim nemaji.
        /// </summary>
        public GRezimObjEnum detail_rezim;  // kvuli vicesizove editaci

        /// <summary>
        /// Tiseho rezimu nema smysl se dtzat na uzivatele: Zacne padat MsgBox
        /// - napr. vicesizove ulozeni objektu bez sloupecku ( update_users:[{}])
        /// </summary>
        public bool QuiteMode;

        /// <summary>
        /// Jeden zaznam hodnot v DataTable - serializujeme jako Dictionary hodnot
        /// </summary>
        public GDbTypeDictionary detail_data;

        /// <summary>
        /// Vraci se data pro detail to naplneni detail_data
        /// </summary>
        public bool ReturnNewData = true;

        /// <summary>
        /// Starts with an empty code and reason, so it is not null by default.
        /// </summary>
        public GAusContext request_context = new GAusContext("", "");

        public GSaveDataDetailRequest()
        {
        }

        public GSaveDataDetailRequest(GSaveDataDetailRequest request)
        {
            request_id = request.request_id;
            request_path = request.request_path;
            detail_name = request.detail_name;
            detail_rezim = request.detail_rezim;
            QuiteMode = request.QuiteMode;
            // The copy shares detail_data and request_context with the source.
            detail_data = request.detail_data;
            ReturnNewData = request.ReturnNewData;
            request_context = request.request_context;
        }
    }

    /// <summary>
    /// Odpoved
    /// </summary>
    [System.Serializable()]
    public class GSaveDataDetailResponse : GDataDetailResponse
    {
        public bool detail_saved;

        public List<GSaveDataResult> detail_save_info;

        /// <summary>
        /// Vracime jeste jednou rezim, se kterym se data zpracovavala - uzivatel mohl delat F5
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public GRezimObjEnum result_rezim;

        public GSaveDataDetailResponse()
            : base()
        {
            detail_save_info = new List<GSaveDataResult>();
        }

        /// <summary>
        /// The base copy shares the source's collections; only detail_save_info is new.
        /// </summary>
        public GSaveDataDetailResponse(GDataDetailResponse a_zdroj)
            : base(a_zdroj)
        {
            detail_save_info = new List<GSaveDataResult>();
        }

        public void SetSaveSuccess()
        {
            // Success is also added as an entry in detail_save_info.
            this.SetSaveError(GSaveDataResultEnum.Success, "Data byla uložena", "");
            this.detail_saved = true;
        }

        public GSaveDataResult SetSaveError(GSaveDataResultEnum a_result_type, String a_result_text, string a_field_name)
        {
            GSaveDataResult result = new GSaveDataResult();
            result.result_type = a_result_type;
            result.result_text = a_result_text;
            result.field_name = a_field_name;

            this.detail_save_info.Add(result);
            // Any recorded entry, even one added after a success, sets the saved flag back to
            // false.
            this.detail_saved = false;

            return result;
        }
    }



    /// <summary>
    /// Parametry pro otevreni vice datadetailu najednou
    /// </summary>
    [System.Serializable()]
    public class GSaveDataListRequest
    {
        public string request_id = "";
        public Dictionary<int, GSaveDataDetailRequest> list_data;

        public GSaveDataListRequest()
        {
            list_data = new Dictionary<int, GSaveDataDetailRequest>();
        }

        public int Add(GSaveDataDetailRequest a_one_request)
        {
            // The key equals the current count, so keys run 0,1,2 as long as entries are only
            // added through this method.
            int idx = list_data.Count;
            list_data.Add(idx, a_one_request);
            return idx;
        }
    }

    /// <summary>
    /// Odpoved
    /// </summary>
    [System.Serializable()]
    public class GSaveDataListResponse
    {
        public bool detail_saved;

        public Dictionary<int, GSaveDataDetailResponse> list_detail_response;

        public int? detail_index_with_error;
        public List<GSaveDataResult> detail_save_info;

        public GSaveDataListResponse()
        {
            list_detail_response = new Dictionary<int, GSaveDataDetailResponse>();
            detail_save_info = new List<GSaveDataResult>();
        }
    }

    /// <summary>
    /// Vysledek ulozeni, poku uspesna tak validni. vysledek updatu nebo insertu je uz na techto straench nezname
    /// a takoe jej nijak nereportujeme. Po updatedetailu se pouziva DetailInit.
    /// </summary>
    [System.Serializable()]
    public class GSaveDataResult
    {
        public GSaveDataResultEnum result_type;

        public string result_text = "";
        public string field_name = "";

        public GSaveDataResult(GSaveDataResultEnum a_result_type, String a_result_text, string a_field_name)
        {
            result_type = a_result_type;
            result_text = a_result_text;
            field_name = a_field_name;
        }

        public GSaveDataResult(GSaveDataResultEnum a_result_type, String a_result_text)
        {
            result_type = a_result_type;
            result_text = a_result_text;
            this.field_name = "";
        }

        public GSaveDataResult()
        { }
    }
}
