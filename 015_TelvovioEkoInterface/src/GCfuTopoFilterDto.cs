using System;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Adds interval filters for ico, ucs, uus and nks on top of the territorial-unit breakdown
    /// set.
    /// </summary>
    [Serializable]
    public class GCfuTopoFilterDto : GCfuFilterDto
    {
        /// <summary>
        /// IČŽO
        /// </summary>
        public GIntervalDto<GString> ico { get; set; }

        /// <summary>
        /// ÚČS
        /// </summary>
        public GIntervalDto<GString> ucs { get; set; }

        /// <summary>
        /// ÚUS
        /// </summary>
        public GIntervalDto<GString> uus { get; set; }

        /// <summary>
        /// NKS
        /// </summary>
        public GIntervalDto<GString> nks { get; set; }
    }
}
