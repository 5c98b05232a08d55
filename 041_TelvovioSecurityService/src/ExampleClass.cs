/*
 * Declares an empty internal class whose only member is a parameterless constructor.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Security.Service
{
    internal class ExampleClass
    {
        public ExampleClass()
        {
        }
    }
}
