/*
 * Response to a list query. It carries the rows, the fast filter used, a limit flag, fragments,
 * service permissions and metadata, each under a lowercase JSON name. The rows can also be turned
 * into a DataTable or a GDataView, and permissions can be attached in a chained call.
 */
using System.Collections.Generic;
using Telvovio.General;
using Newtonsoft.Json;

namespace Telvovio.General.ApplicationInterface
{
    [System.Serializable]
    public class GServiceListResponse<TDto> : GServiceResponse, IGAppLogicData
      where TDto : class, IGDto, new()
    {
        [JsonProperty(PropertyName = "data")]
        public IList<TDto> Data { get; set; }

        object IGAppLogicData.Data => this.Data;

        [JsonProperty(PropertyName = "fastFilterUsed")]
        public string FastFilterUsed { get; set; }

        [JsonProperty(PropertyName = "limitExceeded")]
	    public bool LimitExceeded { get; set; }

        [JsonProperty(PropertyName = "fragments")]
        public string[] Fragments { get; set; }

        [JsonProperty(PropertyName = "servicePermissions")]
        public GPermissionSet ServicePermissions { get; set; }

        [JsonProperty(PropertyName = "meta")]
        [GTypeScript(Type = "Any")]
        public IGMetaDto Meta { get; set; }

        public GServiceListResponse()
        {
        }

        public GServiceListResponse(IList<TDto> data)
        {
            this.Data = data;
        }

        /// <summary>
        /// Lets a service return a List&lt;TDto&gt; directly. The list itself is stored, not a
        /// copy.
        /// </summary>
        public static implicit operator GServiceListResponse<TDto>(List<TDto> data) => new GServiceListResponse<TDto>(data);

        /// <summary>
        /// Returns the same instance, so the call can be chained after construction or a
        /// conversion.
        /// </summary>
        public GServiceListResponse<TDto> WithServicePermissions(GPermissionSet permissions)
        {
            this.ServicePermissions = permissions;
            return this;
        }

        public System.Data.DataTable ToDataTable() => GDtoConverter.ToDataTable<TDto>(this.Data);

        public GDataView ToDataView(GDataFilter dataFilter = null, GDataView.GSort orderBy = null, GDataView.GSort groupBy = null, bool listenChanges = false)
        {
            // A property can't be passed by ref, so a local is used instead. Anything FromList
            // writes back to that variable does not reach Data.
            IList<TDto> list = this.Data;
            return GDataView.FromList(ref list, dataFilter, orderBy, groupBy, listenChanges);
        }
    }
}
