/*
 * Plain settings record for one application, holding ids, texts, the system prompt, a copilot flag
 * and token, sampling and RagId values.
 */
namespace Telvovio.Gin.Interface {
    public class gin_llm_apps {
        public int Id { get; set; }
        public int ModelId { get; set; }
        public string Name { get; set; }
        public string Desc { get; set; }
        public string DescLong { get; set; }
        public string PromptSys { get; set; }
        public bool IsCopilot { get; set; }
        /// <summary>
        /// The initializers give the same values as the constructor's optional parameters. Every
        /// constructor assigns all properties, so the parameters decide the actual defaults.
        /// </summary>
        public int MaxInputTokens {
            get;
            set;
        } = 5000;
        public int MaxOutputTokens {
            get;
            set;
        } = 500;
        public float Temperature {
            get;
            set;
        } = 0.5f;
        public float TopP {
            get;
            set;
        } = 0.95f;

        public int RagId {
            get;
            set;
        } = -1;

        /// <summary>
        /// The optional parameters follow an order unlike the properties: temperature comes before
        /// isCopilot, and maxOutputTokens before maxInputTokens. Positional callers must follow
        /// this order.
        /// </summary>
        public gin_llm_apps(int id, int modelId, string name, string desc, string descLong, string promptSys, float temperature = 0.5f, bool isCopilot = false, int maxOutputTokens = 500, int maxInputTokens = 5000, float topP = 0.95f, int ragId = -1) {
            Id = id;
            ModelId = modelId;
            Name = name;
            Desc = desc;
            DescLong = descLong;
            PromptSys = promptSys;
            IsCopilot = isCopilot;
            Temperature = temperature;
            MaxOutputTokens = maxOutputTokens;
            MaxInputTokens = maxInputTokens;
            TopP = topP;
            RagId = ragId;
        }

        public gin_llm_apps() : this(0, 0, "", "", "", "", 0.5f, false, 500, 5000, 0.95f, -1) {
        }
    }
}
