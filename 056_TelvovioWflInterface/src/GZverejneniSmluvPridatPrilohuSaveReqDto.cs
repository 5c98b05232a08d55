using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// GDataWS pro XMLService.aspx
    /// </summary>
    public class GZverejneniSmluvPridatPrilohuSaveReqDto : IGDto
    {
        /// <summary>
        /// ixbs pisemnosti, ktera se zverejnuje
        /// </summary>
        [GRequired(Group = "main, easy")]
        [GLength(12)]
        public GString ixp_orig;


        /// <summary>
        /// ixbs pisemnosti, ktera je vkladana do workflow
        /// </summary>
        [GRequired(Group = "main, easy")]
        [GLength(12)]
        public GString ixs_zpv;



        /// <summary>
        /// seznam priloh
        /// </summary>
        [GRequired(Group = "easy")]
        public GAttachmentDto[] prilohy;
    }
}
