/*
 * Holds one model deployment record: id, token limit, deployment name, service link and API
 * version.
 */
namespace Telvovio.Gin.Interface
{
    public  class gin_llm_models
    {
        public int Id { get; set; }
        /// <summary>
        /// No constructor sets ApiId, so it stays 0 unless assigned.
        /// </summary>
        public int ApiId { get; set; }
        public int TokenLimit { get; set; }
        // Tato hodnota vyplývá z nastavení ve vaší cloudové platformě.
        public string DeploymentName { get; set; }
        public int ServiceId { get; set; }
        public gin_llm_apiversion ApiVersion { get; set; }

        public gin_llm_models(int id, int tokenLimit, string deploymentName, int serviceId, gin_llm_apiversion apiVersion)
        {
            Id = id;
            TokenLimit = tokenLimit;
            DeploymentName = deploymentName;
            ServiceId = serviceId;
            ApiVersion = apiVersion;
        }

        /// <summary>
        /// The defaults use -1 for Id and ServiceId and Unknown for ApiVersion.
        /// </summary>
        public gin_llm_models() : this(-1,0,"",-1,gin_llm_apiversion.Unknown) {
        }
    }
}
