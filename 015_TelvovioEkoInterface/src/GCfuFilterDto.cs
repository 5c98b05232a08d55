using System;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Datová položka filtru pro členění ÚSC.
    /// </summary>
    [Serializable]
    public class GCfuFilterDto : IGDto
    {
        /// <summary>
        /// Sada členění podle ÚSC.
        /// </summary>
        [GTypeScript(Type = "ObjectLiteral<GIntervalDto<string>>")]
        public GCfuSetFilterDto cfu { get; set; }
    }
}
