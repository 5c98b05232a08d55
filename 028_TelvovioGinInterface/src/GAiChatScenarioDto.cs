using Telvovio.General;
using System;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// A chat scenario of an app (prepared prompt), as IGAiChatApps.GetChatScenarioDtoList returns it.
    /// </summary>
    [Serializable]
    public class GAiChatScenarioDto : IGDto
    {
        public GString IxsLsc { get; set; }
        public GString Prompt { get; set; }
        public GString PromptTxt { get; set; }
        public GString SysPrompt { get; set; }
    }

    public static class GAiChatScenarioDtoExtensions
    {
        /// <summary>
        /// Converts a scenario row of the repository (GLAiChatSceneriosRepo) to the DTO.
        /// </summary>
        public static GAiChatScenarioDto ToGAiChatScenarioDto(this GLAiChatScenarioRepoDto sc)
        {
            return new GAiChatScenarioDto { IxsLsc = sc.ixs_lsc, Prompt = sc.lsc_prompt, PromptTxt = sc.lsc_prompt_txt, SysPrompt = sc.lsc_sys_prompt };
        }
    }
}
