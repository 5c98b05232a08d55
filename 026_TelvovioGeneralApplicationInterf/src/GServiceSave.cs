/*
 * Wraps one DTO for a save call, carrying it under the JSON key "data" in both the request and the
 * response. A response can be built from a DTO, from a save request or from a read response, and
 * in the last two cases it takes over their Data. Implicit conversions let a bare DTO, or a read
 * response, be used wherever these wrappers are expected. Through IGAppLogicData the response
 * exposes its payload as a plain object, with fixed values for the filter and paging fields.
 */
using Telvovio.General;
using Newtonsoft.Json;
using System;

namespace Telvovio.General.ApplicationInterface
{
    [Serializable]
    public class GServiceSaveRequest<TDto> : GServiceRequest, IGServiceSaveRequest, IGAppLogicDataRequest
        where TDto : class, IGDto, new()
    {
        [JsonProperty(PropertyName = "data")]
        public TDto Data { get; set; }

        string[] IGAppLogicDataRequest.Fragments
        {
            get { throw new GNotImplementedException(); }
            set { throw new GNotImplementedException(); }
        }
        IGFilter[] IGAppLogicDataRequest.Filters
        {
            get { throw new GNotImplementedException(); }
            set { throw new GNotImplementedException(); }
        }
        int IGAppLogicDataRequest.RowStart
        {
            get { throw new GNotImplementedException(); }
            set { throw new GNotImplementedException(); }
        }
        int IGAppLogicDataRequest.RowLimit
        {
            get { throw new GNotImplementedException(); }
            set { throw new GNotImplementedException(); }
        }
        IGOrderBy[] IGAppLogicDataRequest.OrderBy
        {
            get { throw new GNotImplementedException(); }
            set { throw new GNotImplementedException(); }
        }
        GFastFilterDto IGAppLogicDataRequest.FastFilter
        {
            get { throw new GNotImplementedException(); }
            set { throw new GNotImplementedException(); }
        }

        public GServiceSaveRequest()
        {
            // The new() constraint on TDto lets the parameterless constructor start with an empty
            // DTO, so Data is not null unless it is set later.
            Data = new TDto();
        }

        public GServiceSaveRequest(TDto dto)
        {
            Data = dto;
        }

        public static implicit operator GServiceSaveRequest<TDto> (TDto dto)
        {
            // A method that takes the request can be given a DTO directly, and the request's Data
            // is then that same DTO.
            return new GServiceSaveRequest<TDto>(dto);
        }
    }

    [Serializable]
    public class GServiceSaveResponse<TDto> : GServiceResponse, IGAppLogicData
        where TDto : class, IGDto, new()
    {
        [JsonProperty(PropertyName = "data")]
        public TDto Data { get; set; }

        //IGAppLogicData
        object IGAppLogicData.Data { get { return Data; } }
        /// <summary>
        /// A save result reports an empty fast filter, false for the limit and null for fragments.
        /// </summary>
        string IGAppLogicData.FastFilterUsed { get { return string.Empty; } }
        bool IGAppLogicData.LimitExceeded { get { return false; } }
        string[] IGAppLogicData.Fragments { get { return null; } }
        //~IGAppLogicData

        public GServiceSaveResponse() { }

        public GServiceSaveResponse(TDto dto)
        {
            Data = dto;
        }

        public GServiceSaveResponse(GServiceSaveRequest<TDto> rq)
        {
            // The response refers to the request's DTO instance rather than a copy.
            Data = rq.Data;
        }

        public static implicit operator GServiceSaveResponse<TDto> (TDto dto)
        {
            return new GServiceSaveResponse<TDto>(dto);
        }

        public static implicit operator GServiceSaveResponse<TDto> (GServiceReadResponse<TDto> res)
        {
            // Only Data is carried over from the read response.
            return new GServiceSaveResponse<TDto>(res.Data);
        }
    }
}
