/*
 * Serializable record with no logic. Every property uses the G wrapper types and starts at its
 * default, because the parameterless constructor assigns nothing; values are set through the
 * property setters.
 */
using Telvovio.General;
using System;
using System.Xml.Serialization;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Datova vrstva repozitare chat scenaru
    /// Interni format
    /// </summary>
    [Serializable]
    public class GLAiChatScenarioRepoDto : IGDto
    {
        public GLAiChatScenarioRepoDto() { }

        public GString ixs_lsc { get; set; }

        public GString lsc_prompt { get; set; }
        
        public GString lsc_prompt_txt { get; set; }

        public GString lsc_sys_prompt { get; set; }

        public GInt16 lcs_aktivita { get; set; }

        public GString ixs_lap { get; set; }

        public GInt16 vlsc_aktivita { get; set; }
    }
}
