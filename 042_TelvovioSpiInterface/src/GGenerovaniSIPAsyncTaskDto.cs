/*
 * Carries a ThrowException flag and a Count, with no logic.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public class GGenerovaniSIPAsyncTaskDto : IGDto
    {
        public bool ThrowException { get; set; }
        public int Count { get; set; }
    }
}
