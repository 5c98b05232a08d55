using System;
using Telvovio.General;
using Newtonsoft.Json;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Požadavek na čtení jednoho záznamu – klíč v Data, volitelně fragmenty.
    /// </summary>
    public interface IGServiceReadRequest
    {
        string[] Fragments { get; }
    }

    /// <summary>
    /// Požadavek na čtení jednoho záznamu služby; Data nese klíč (nebo parametry) čtení.
    /// </summary>
    [Serializable]
    public class GServiceReadRequest<TDto> : GServiceRequest, IGServiceReadRequest
        where TDto : class, IGDto, new()
    {
        [JsonProperty(PropertyName = "data")]
        public TDto Data { get; set; }

        [JsonProperty(PropertyName = "fragments")]
        public string[] Fragments { get; set; }

        public GServiceReadRequest()
        {
            Data = new TDto();
        }

        public GServiceReadRequest(TDto dto)
        {
            Data = dto;
        }

        public static implicit operator GServiceReadRequest<TDto>(TDto dto)
        {
            return new GServiceReadRequest<TDto>(dto);
        }
    }
}
