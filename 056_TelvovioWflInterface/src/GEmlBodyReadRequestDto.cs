/*
 * Request holding one IxBEml string, marked as the key, as required and with GIxs(false).
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;

namespace Telvovio.Wfl.Interface
{
    public class GEmlBodyReadRequestDto : IGDto
    {
        [GKey]
        [GIxs(false)]
        [GRequired]
        public GString IxBEml { get; set; }
    }
}
