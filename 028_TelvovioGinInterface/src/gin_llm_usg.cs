/*
 * Pairs an integer AppsId with a string ContentsId; the parameterless constructor leaves
 * ContentsId null.
 */
namespace Telvovio.Gin.Interface {
    public class gin_llm_usg {
        public int AppsId { get; set; }
        public string ContentsId { get; set; }

        public gin_llm_usg(int appsId, string contentsId) {
            AppsId = appsId;
            ContentsId = contentsId;
        }

        public gin_llm_usg() {
        }
    }
}
