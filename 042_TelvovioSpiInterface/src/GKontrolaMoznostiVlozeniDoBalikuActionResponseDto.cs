/*
 * Response with two GBoolean flags, LzeVlozit and Prevzit, and a GString Dotaz.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public class GKontrolaMoznostiVlozeniDoBalikuActionResponseDto : IGDto
    {
        public GBoolean LzeVlozit { get; set; }

        public GString Dotaz { get; set; }

        public GBoolean Prevzit { get; set; }
    }
}
