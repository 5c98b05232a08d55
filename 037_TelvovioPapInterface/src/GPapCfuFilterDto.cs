/*
 * Wraps an array of GPapCfuDto that Newtonsoft.Json serializes as "cfu". The array stays null
 * until it is assigned.
 */
using Telvovio.General;
using Newtonsoft.Json;

namespace Telvovio.Pap.Interface
{
    public class GPapCfuFilterDto : IGDto
    {
        [JsonProperty("cfu")]
        public GPapCfuDto[] Cfu
        {
            get;
            set;
        }
    }
}
