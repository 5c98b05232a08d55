/*
 * Pairs AppId with RagId; the parameterless constructor sets both to 0.
 */
namespace Telvovio.Gin.Interface {
    public class gin_rag_usg{
        public gin_rag_usg(int appId, int ragId) {
            AppId = appId;
            RagId = ragId;
        }

        public gin_rag_usg() : this(0,0){
        }

        public int AppId { get; set; }
        public int RagId { get; set; }
    }
}
