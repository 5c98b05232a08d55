/*
 * Pairs ModelsId with CpbltyName; the parameterless constructor leaves CpbltyName null and
 * ModelsId 0.
 */
namespace Telvovio.Gin.Interface
{
    public class gin_llm_cpblts
    {
        public gin_llm_cpblts(int modelsId, string cpbltyName) {
            ModelsId = modelsId;
            CpbltyName = cpbltyName;
        }
        public gin_llm_cpblts() {
        }

        public int ModelsId { get; set; }
        public string CpbltyName { get; set; }
    }
}
