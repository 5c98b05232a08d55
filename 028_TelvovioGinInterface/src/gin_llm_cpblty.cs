namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// One row per capability name (the names gin_llm_cpblts links models to).
    /// </summary>
    public class gin_llm_cpblty
    {
        public gin_llm_cpblty(string name) {
            Name = name;
        }
        public gin_llm_cpblty() {
        }

        public string Name { get; set; }
    }
}
