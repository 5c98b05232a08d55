/*
 * Carries a fileGuid string and an array of ixbs strings as public fields, with no behaviour.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;

namespace Telvovio.Wfl.Interface
{
    public class GDownloadAllAttachmentsDto : IGDto
    {
        public GString fileGuid;
        public GString[] ixbs;
    }
}
