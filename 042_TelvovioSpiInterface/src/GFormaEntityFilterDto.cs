/*
 * Four boolean flags, each starting as true until a caller clears it.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public class GFormaEntityFilterDto : IGDto
    {
        public bool analog { get; set; } = true;
        public bool hybridAnalog { get; set; } = true;
        public bool hybridDigital { get; set; } = true;
        public bool digital { get; set; } = true;
    }
}
