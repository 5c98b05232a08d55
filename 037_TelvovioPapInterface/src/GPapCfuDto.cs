/*
 * Extends GCfuFilterDto with one property, an interval of GString values that Newtonsoft.Json
 * reads and writes under the JSON name "nks".
 */
using Telvovio.Eko.Interface;
using Telvovio.General;
using Newtonsoft.Json;

namespace Telvovio.Pap.Interface
{
    public class GPapCfuDto : GCfuFilterDto
    {
        [JsonProperty("nks")]
        public GIntervalDto<GString> Nks
        {
            get;
            set;
        }
    }
}
