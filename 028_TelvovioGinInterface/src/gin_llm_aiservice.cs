/*
 * Describes one AI service endpoint with its name, description, key secret, optional IxpOap and
 * ServiceType.
 */
namespace Telvovio.Gin.Interface
{
    public class gin_llm_aiservice
    {
        public int Id { get; set; }
        public string Endpoint { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string ApiKeySecret { get; set; }
        public string? IxpOap { get; set; }
        public gin_llm_prvdr ServiceType { get; set; }

        public gin_llm_aiservice(int id, string name, string endpoint, string description, string apiKeySecret, string? ixpOap, gin_llm_prvdr serviceType)
        {
            Id = id;
            Endpoint = endpoint;
            Name = name;
            Description = description;
            ApiKeySecret = apiKeySecret;
            IxpOap = ixpOap;
            ServiceType = serviceType;
        }

        /// <summary>
        /// Leaves every property at its type default: strings null, Id 0 and ServiceType at the
        /// enum's zero value.
        /// </summary>
        public gin_llm_aiservice()
        {
        }
    }
}
