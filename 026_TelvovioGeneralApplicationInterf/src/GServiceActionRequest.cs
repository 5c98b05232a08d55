using System;
using Telvovio.General;
using Newtonsoft.Json;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Požadavek akce služby s jedním DTO. Jako požadavek na data nese jen fragmenty; filtry,
    /// stránkování, řazení a rychlý filtr akce nepoužívá (čtení vrací prázdné hodnoty).
    /// </summary>
    [Serializable]
    public class GServiceActionRequest<TDto> : GServiceRequest, IGAppLogicDataRequest
        where TDto : class, IGDto, new()
    {
        [JsonProperty(PropertyName = "data")]
        public TDto Data { get; set; }

        [JsonProperty(PropertyName = "fragments")]
        public string[] Fragments { get; set; }

        IGFilter[] IGAppLogicDataRequest.Filters
        {
            get => Array.Empty<IGFilter>();
            set => throw new GNotImplementedException();
        }

        int IGAppLogicDataRequest.RowStart
        {
            get => 0;
            set => throw new GNotImplementedException();
        }

        int IGAppLogicDataRequest.RowLimit
        {
            get => -1;
            set => throw new GNotImplementedException();
        }

        IGOrderBy[] IGAppLogicDataRequest.OrderBy
        {
            get => null;
            set => throw new GNotImplementedException();
        }

        GFastFilterDto IGAppLogicDataRequest.FastFilter
        {
            get => null;
            set => throw new GNotImplementedException();
        }

        /// <summary>
        /// Začíná prázdným DTO, takže ani deserializovaný požadavek nemá Data null.
        /// </summary>
        public GServiceActionRequest()
        {
            Data = new TDto();
        }

        public GServiceActionRequest(TDto dto)
        {
            Data = dto;
        }

        public static implicit operator GServiceActionRequest<TDto>(TDto dto)
        {
            return new GServiceActionRequest<TDto>(dto);
        }
    }
}
