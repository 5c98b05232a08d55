/*
 * Abstract base giving each derived request one GBalikActionReadRequestDto, ReadRequest.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public abstract class GBalikWithActionReadRequestDto : IGDto
    {
        public GBalikActionReadRequestDto ReadRequest { get; set; }
    }
}
