/*
 * Abstract base giving each derived response one GBalikDto property, Balik.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public abstract class GBalikWithActionReadResponseDto : IGDto
    {
        public GBalikDto Balik { get; set; }
    }
}
