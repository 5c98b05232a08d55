/*
 * Holds one API endpoint with its id, key and port; every constructor chains to the four-argument
 * form.
 */
namespace Telvovio.Gin.Interface
{
    public class gin_llm_apis
    {
        public int Id { get; set; }
        public string Endpoint { get; set; }
        public string Key { get; set; }
        public int Port { get; set; }

        public gin_llm_apis(int id, string endpoint, string key, int port)
        {
            Id = id;
            Endpoint = endpoint;
            Key = key;
            Port = port;
        }

        /// <summary>
        /// Port becomes -1 here, while the parameterless constructor gives 0.
        /// </summary>
        public gin_llm_apis(int id, string endpoint, string key) : this(id, endpoint, key, -1)
        {
            Id = id;
            Endpoint = endpoint;
            Key = key;
        }
        public gin_llm_apis() : this(0,"","",0)
        {
        }
    }
}
