/*
 * List response whose metadata is typed as TMeta. It stores into the base Meta, and a value of
 * another type reads back as null.
 */
using Telvovio.General;
using Newtonsoft.Json;

namespace Telvovio.General.ApplicationInterface
{
    [System.Serializable]
    public class GServiceListResponseWithMeta<TDto, TMeta> : GServiceListResponse<TDto>
        where TDto : class, IGDto, new()
        where TMeta : class, IGMetaDto
    {
        [JsonProperty(PropertyName = "meta")]
        [GTypeScript(Type = "any")]
        public new TMeta Meta
        {
            get => base.Meta as TMeta;
            set => base.Meta = value;
        }
    }
}
