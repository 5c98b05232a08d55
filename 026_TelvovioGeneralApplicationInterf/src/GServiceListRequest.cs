/*
 * Request for a filtered, paged list. It holds typed filters, a row window, optional fragments, a
 * fast-filter DTO and a data payload, serialized under lowercase JSON names, with the filters
 * handled by GFiltersJsonConverter. The IGAppLogicDataRequest view exposes the same filters
 * through the interface type. Two subclasses add an orderBy array or a typed data payload over the
 * same members.
 */
using System;
using Telvovio.General.ApplicationInterface;
using Newtonsoft.Json;

namespace Telvovio.General.ApplicationInterface
{
    [Serializable]
    public class GServiceListRequest<TFilterId> : GServiceRequest, IGServiceListRequest, IGAppLogicDataRequest
      where TFilterId : Enum
    {
        [JsonProperty(PropertyName = "data")]
        public IGDto Data { get; set; }

        [JsonConverter(typeof(GFiltersJsonConverter))]
        [JsonProperty(PropertyName = "filters")]
        public GFilter<TFilterId>[] Filters { get; set; }
        /// <summary>
        /// The setter casts every element, so each filter assigned through the interface must be a
        /// GFilter&lt;TFilterId&gt;, or InvalidCastException follows.
        /// </summary>
        IGFilter[] IGAppLogicDataRequest.Filters
        {
            get => Filters;
            set => Filters = Array.ConvertAll(value, f => (GFilter<TFilterId>)f);
        }

        /// <summary>
        /// Not serialized, so it exists only within the process.
        /// </summary>
        [JsonIgnore]
        public IGFilterDto<TFilterId> FilterDto { get; set; }

        [JsonProperty(PropertyName = "rowStart")]
        public int RowStart { get; set; }

        [JsonProperty(PropertyName = "rowLimit")]
        public int RowLimit { get; set; }

        [JsonProperty(PropertyName = "fragments")]
        public string[] Fragments 
        { 
            get;
            set; 
        }

        /// <summary>
        /// This class reports no ordering, and setting one throws GNotImplementedException. The
        /// ordered subclass replaces this member.
        /// </summary>
        IGOrderBy[] IGAppLogicDataRequest.OrderBy { get => null; set => throw new GNotImplementedException(); }

        [JsonProperty(PropertyName = "fastFilter")]
        public GFastFilterDto FastFilter { get; set; }

        public GServiceListRequest()
        {
            // Starting with an empty array rather than null lets callers enumerate Filters without
            // a check.
            Filters = Array.Empty<GFilter<TFilterId>>();
        }

        /// <summary>
        /// Stores the given array itself. Called with no arguments, params passes an empty array.
        /// </summary>
        public GServiceListRequest(params GFilter<TFilterId>[] filters)
        {
            this.Filters = filters;
        }

        /// <summary>
        /// Relies on a conversion from GFilterSet&lt;TFilterId&gt; to the filter array.
        /// </summary>
        public void SetFilter(GFilterSet<TFilterId> fset) => this.Filters = fset;
        public static implicit operator GServiceListRequest<TFilterId>(GFilter<TFilterId>[] filters) => new GServiceListRequest<TFilterId>(filters);
    }


    [Serializable]
    public class GServiceListRequestWithOrder<TFilterId,TColumnId> : GServiceListRequest<TFilterId>, IGAppLogicDataRequest
        where TFilterId : Enum
        where TColumnId : Enum
    {
        [JsonProperty(PropertyName = "orderBy")]
        public GOrderBy<TColumnId>[] OrderBy { get; set; }
        /// <summary>
        /// Because the interface is listed again, this explicit member replaces the base one, so
        /// ordering set through IGAppLogicDataRequest lands in OrderBy. Each element is cast to
        /// GOrderBy&lt;TColumnId&gt;.
        /// </summary>
        IGOrderBy[] IGAppLogicDataRequest.OrderBy 
        {
            get => OrderBy;
            set => OrderBy = Array.ConvertAll(value, o => (GOrderBy<TColumnId>)o);
        }

        public GServiceListRequestWithOrder()
        {
        }

        public GServiceListRequestWithOrder(params GFilter<TFilterId>[] filters) : base(filters)
        {
        }
    }

    [Serializable]
    public class GServiceListRequestWithData<TFilterId,TDto> : GServiceListRequest<TFilterId>, IGAppLogicDataRequest
        where TFilterId : Enum
        where TDto : class, IGDto, new()
    {
        /// <summary>
        /// Typed view of the base Data. Because the getter uses as, a stored object of another type
        /// reads back as null.
        /// </summary>
        [JsonProperty(PropertyName = "data")]
        public TDto Data { get => base.Data as TDto; set => base.Data = value; }
    }
}
