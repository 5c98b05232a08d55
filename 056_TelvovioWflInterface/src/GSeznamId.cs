/*
 * Wraps one GString Id, which has no initializer.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    public class GSeznamId : IGDto
    {

        public GString Id { get; set; }
    }
}
