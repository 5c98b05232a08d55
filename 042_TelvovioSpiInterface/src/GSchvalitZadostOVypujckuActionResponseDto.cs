/*
 * Empty response type that declares no properties or constructors.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public class GSchvalitZadostOVypujckuActionResponseDto : IGDto
    {
        
    }
}
