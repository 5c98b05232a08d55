/*
 * Extends the sign-create configuration with one extra guid string.
 */
using Telvovio.General;
using Telvovio.Security.Service;

namespace Telvovio.Wfl.Interface
{
    public class GWflSignCreateConfigExtend : GWflSignCreateConfig
    {
        public GString guid { get; set; }
    }
}
