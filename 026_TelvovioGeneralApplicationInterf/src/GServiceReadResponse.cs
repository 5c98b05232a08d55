/*
 * Response for reading a single record that can also be read through IGAppLogicData, where it
 * reports its DTO as Data, an empty fast filter, no exceeded limit and null fragments. The
 * implicit conversion lets a method that returns this response simply return a TDto.
 */
using System;
using Newtonsoft.Json;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Odpověď čtení jednoho záznamu služby; nese načtené DTO.
    /// </summary>
    [Serializable]
    public class GServiceReadResponse<TDto> : GServiceResponse, IGAppLogicData
        where TDto : class, IGDto, new()
    {
        [JsonProperty(PropertyName = "data")]
        public TDto Data { get; set; }

        object IGAppLogicData.Data => Data;

        string IGAppLogicData.FastFilterUsed => string.Empty;

        bool IGAppLogicData.LimitExceeded => false;

        string[] IGAppLogicData.Fragments => null;

        public GServiceReadResponse()
        {
        }

        public GServiceReadResponse(TDto dto)
        {
            Data = dto;
        }

        public static implicit operator GServiceReadResponse<TDto>(TDto dto)
        {
            return new GServiceReadResponse<TDto>(dto);
        }
    }
}
