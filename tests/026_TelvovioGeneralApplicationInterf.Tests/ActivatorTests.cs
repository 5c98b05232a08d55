/*
 * Checks how GActivator turns an interface marked with ActivatedObject into a working object. The
 * attribute names a server class by its type and assembly, and the parameterless activator must
 * build that class in this process and return it typed as the interface. The second test checks
 * that GException is thrown both for an interface without the attribute and for a class, each with
 * its own code.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.General.ApplicationInterface.Tests
{
    /// <summary>Client side of a logic whose server class lives in this (the test) assembly.</summary>
    [ActivatedObject("Telvovio.General.ApplicationInterface.Tests.GActivatorTestServer, 026_TelvovioGeneralApplicationInterf.Tests")]
    public interface IGActivatorTestLogic
    {
        GString Greet(GString name);
    }

    public class GActivatorTestServer : IGActivatorTestLogic
    {
        public GString Greet(GString name)
        {
            return new GString("Hello " + name.BaseValue);
        }
    }

    /// <summary>An IG interface without [ActivatedObject].</summary>
    public interface IGActivatorTestNoServer
    {
    }

    public class ActivatorTests
    {
        [Fact]
        public void LocalModeCreatesTheNamedServerClassInProcessAndCallsIt()
        {
            // The result must be the server class itself, not a wrapper, so Greet runs directly in
            // this process.
            IGActivatorTestLogic logic = new GActivator().CreateInstance<IGActivatorTestLogic>();

            Assert.IsType<GActivatorTestServer>(logic);
            Assert.Equal("Hello Eva", logic.Greet(new GString("Eva")).BaseValue);
        }

        [Fact]
        public void RefusesInterfaceWithoutActivatedObjectAndClassTypes()
        {
            GActivator activator = new GActivator();

            GException noAttribute = Assert.Throws<GException>(() => activator.CreateInstance(typeof(IGActivatorTestNoServer)));
            Assert.Equal(23200089, noAttribute.Code);
            GException notInterface = Assert.Throws<GException>(() => activator.CreateInstance(typeof(GActivatorTestServer)));
            Assert.Equal(23200085, notInterface.Code);
        }
    }
}
