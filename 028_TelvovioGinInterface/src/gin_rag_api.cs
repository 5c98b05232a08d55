/*
 * Holds an endpoint, index name and API key under an integer Id; the parameterless constructor
 * uses 0 and empty strings.
 */
namespace Telvovio.Gin.Interface {
    public class gin_rag_api {
        public gin_rag_api() : this(0, "", "", "") {
        }

        public gin_rag_api(int id, string endpoint, string indexName, string apiKey) {
            Id = id;
            Endpoint = endpoint;
            IndexName = indexName;
            ApiKey = apiKey;
        }
        public int Id { get; set; }
        public string Endpoint { get; set; }
        public string IndexName { get; set; }
        public string ApiKey { get; set; }

    }
}
