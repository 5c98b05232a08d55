using Telvovio.General;
using Telvovio.Ginis.DbModel;

namespace Telvovio.General.Db
{
    /// <summary>
    /// An AI chat app with its model, provider and RAG data source, as the chat logic (029 GAiChatApps,
    /// GAiChatMediator) reads it. Written in 028, beside the DTOs it is made from, since the provider and
    /// model types are 030's.
    /// </summary>
    public class GAiChatAppPOCO
    {
        public string IxsLap { get; set; }
        public string AppName { get; set; }
        public string AppDesc { get; set; }
        public string AppDescLong { get; set; }
        public string PromptSys { get; set; }
        public double AppTemperature { get; set; }
        public double AppTopP { get; set; }
        public int AppMaxInputTokens { get; set; }
        public int AppMaxOutputTokens { get; set; }
        public bool AppIsCopilot { get; set; }
        public string RagIxsLdz { get; set; }
        public string RagApiEndpoint { get; set; }
        public string RagIndexName { get; set; }
        public string ModelDeploymentName { get; set; }
        public int ModelTokenLimit { get; set; }
        public GGinclmaEnum ModelApiType { get; set; }
        public string IxsLpsProvider { get; set; }
        public string ModelApiEndpoint { get; set; }
        public GString ModelIxpOap { get; set; }
        public GGinclpsEnum Provider { get; set; }

        /// <summary>
        /// An app with a RAG data source answers from its own data.
        /// </summary>
        public bool IsOnYourData() => !string.IsNullOrEmpty(RagIxsLdz);
    }
}
