/*
 * Pairs ActId with AppId under its own Id; the parameterless constructor sets all three to 0.
 */
namespace Telvovio.Gin.Interface
{
    public class gin_llm_actusg
    {
        public gin_llm_actusg() : this(0, 0, 0) { }
        public gin_llm_actusg(int id, int actId, int appId)
        {
            Id = id;
            ActId = actId;
            AppId = appId; 
        }
        public int Id { get; set; }
        public int ActId { get; set; }
        public int AppId { get; set; }

    }
}
