/*
 * Adds a Selected array to the async base request; the array starts null.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    public class GAsyncUniversalReguestDto : GReguestAsyncBaseDto
    {

        public GString[] Selected { get; set; }
    }
}
