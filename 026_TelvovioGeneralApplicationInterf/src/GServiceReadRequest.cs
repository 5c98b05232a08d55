using System;
using Newtonsoft.Json;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Požadavek na čtení jednoho záznamu služby; DTO nese klíč čteného záznamu, fragmenty
    /// omezují načtené sloupce (null = všechny).
    /// </summary>
    [Serializable]
    public class GServiceReadRequest<TDto> : GServiceRequest, IGServiceReadRequest
        where TDto : class, IGDto, new()
    {
        [JsonProperty(PropertyName = "data")]
        public TDto Data { get; set; }

        [JsonProperty(PropertyName = "fragments")]
        public string[] Fragments { get; set; }

        /// <summary>
        /// Začíná prázdným DTO, takže ani deserializovaný požadavek nemá Data null.
        /// </summary>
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

        /// <summary>
        /// Po uložení se záznam znovu načte podle klíče v DTO uloženého požadavku; DTO se sdílí,
        /// kontext požadavku se přenáší.
        /// </summary>
        public static implicit operator GServiceReadRequest<TDto>(GServiceSaveRequest<TDto> rq)
        {
            return new GServiceReadRequest<TDto>(rq.Data) { RequestContext = rq.RequestContext };
        }
    }
}
