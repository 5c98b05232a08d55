/*
 * Base for async requests; logPorCislo and ikc have no initializer.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    public class GReguestAsyncBaseDto : IGDto
    {

        public GInt32 logPorCislo { get; set; }

        public GInt64 ikc { get; set; }
    }
}
