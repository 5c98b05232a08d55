/*
 * Operation result for display: an Info text that starts empty, a message-box type and an outcome
 * type.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;
    using Telvovio.Gin.Interface;

    public class GResultDto : IGDto
    {
        public string Info { get; set; } = string.Empty;

        public TypMessageBox TypMessageBox { get; set; }

        public TypVysledkuOperace TypVysledkuOperace { get; set; }
    }
}
