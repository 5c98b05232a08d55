/*
 * Response DTO implementing IGDto that wraps one GString in returnValue.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GStringResponseDto : IGDto
    {
        public GString returnValue { get; set; }
    }
}
