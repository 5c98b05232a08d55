/*
 * Holds one action with a numeric id, a prompt and short and long captions.
 */
namespace Telvovio.Gin.Interface {
    public class gin_llm_action {

        /// <summary>
        /// The default instance uses Id -1 and empty strings, not null.
        /// </summary>
        public gin_llm_action() : this(-1, "", "", "") { }

        public gin_llm_action(int id, string prompt, string caption, string captionLong) {
            Id = id;
            Prompt = prompt;
            Caption = caption;
            CaptionLong = captionLong;
        }
        public int Id { get; set; }
        public string? Prompt { get; set; }
        public string? Caption { get; set; }
        public string? CaptionLong { get; set; }

    }
}
