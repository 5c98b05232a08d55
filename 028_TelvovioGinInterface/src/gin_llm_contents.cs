/*
 * Holds a string Id and Desc; the parameterless constructor sets both to empty strings.
 */
namespace Telvovio.Gin.Interface
{
    public class gin_llm_contents
    {
        public string Id { get; set; }
        public string Desc { get; set; }
        public gin_llm_contents(string id, string desc)
        {
            Id = id;
            Desc = desc;
        }

        public gin_llm_contents() : this("","")
        {
        }
    }
}
