/*
 * Read request keyed by one required GInt16 TypAgendy. The only constructor leaves it for the
 * caller to set.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    public class GTypAgendyReadRequestDto : IGDto
    {

        [GKey]
        [GRequired]
        public GInt16 TypAgendy { get; set; }

        public GTypAgendyReadRequestDto() { }
    }
}
