/*
 * Reaches the internal GServerActivator by reflection. Call creates an instance and invokes the
 * public method picked by name, argument count and whether the first argument is a string or a
 * Type. It unwraps TargetInvocationException so that tests see the activator's own exception.
 * CreateServer invokes the generic static CreateServer for a GAppLogic type with a parent and
 * optional context parameters. IGEcho's ActivatedObject attribute names GEcho, whose Echo prefixes
 * the text with its class name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Xunit;

namespace Telvovio.ApplicationServer.Tests
{
    [ActivatedObject("Telvovio.ApplicationServer.Tests.GEcho")]
    public interface IGEcho
    {
        string Echo(string text);
    }

    public class GEcho : GAppLogic, IGEcho
    {
        public string Echo(string text) { return GetType().Name + ":" + text; }
    }

    [ActivatedObject("Telvovio.ApplicationServer.Tests.GMissing")]
    public interface IGMissing { }

    public interface IGNoAttribute { }

    public class ServerActivationTests
    {
        // GServerActivator is internal to the module runtime: reached the way its own callers reach it, by name.
        static readonly Type ActivatorType = typeof(GAppLogic).Assembly.GetType("Telvovio.General.ApplicationServer.GServerActivator", true);

        static object Call(string method, params object[] args)
        {
            object activator = Activator.CreateInstance(ActivatorType, true);
            // Overloads differ in their first parameter, so matching string against Type picks
            // one. A null first argument would select the Type overload.
            MethodInfo mi = ActivatorType.GetMethods().First(m => m.Name == method && m.GetParameters().Length == args.Length
                && m.GetParameters()[0].ParameterType == (args[0] is string ? typeof(string) : typeof(Type)));
            try { return mi.Invoke(activator, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        static T CreateServer<T>(GAppLogic parent, IDictionary<string, string> gpc = null) where T : GAppLogic, new()
        {
            MethodInfo mi = ActivatorType.GetMethod("CreateServer").MakeGenericMethod(typeof(T));
            // The target is null because the method is static; a null gpc means the server gets no
            // parameters of its own.
            return (T)mi.Invoke(null, new object[] { parent, gpc });
        }

        [Fact]
        public void InterfaceNameCreatesTheServerClassItsAttributeNames()
        {
            object server = Call("CreateInstance", "Telvovio.ApplicationServer.Tests.IGEcho");

            Assert.IsType<GEcho>(server);
            Assert.Equal("GEcho:x", ((IGEcho)server).Echo("x"));
        }

        [Fact]
        public void ActivationRefusesWhatItCannotResolve()
        {
            // Refused in turn: an interface with no attribute, an attribute naming a class that
            // does not exist, and a class passed instead of an interface.
            Assert.Throws<GException>(() => Call("CreateLocalInstance", typeof(IGNoAttribute)));
            Assert.Throws<GException>(() => Call("CreateLocalInstance", typeof(IGMissing)));
            Assert.Throws<GException>(() => Call("CreateLocalInstance", typeof(GEcho)));
            // An interface name outside the tests' namespace does not resolve.
            Assert.Throws<GException>(() => Call("CreateInstance", "Telvovio.IGEcho"));
            // A class name passed as an interface name is refused as well.
            Assert.Throws<GException>(() => Call("CreateInstance", "Telvovio.ApplicationServer.Tests.GEcho"));
        }

        [Fact]
        public void CreatedServerWorksUnderItsParentAndTakesItsContextParameters()
        {
            var parent = CreateServer<GEcho>(null, new Dictionary<string, string> { { "ico", "1" } });
            var child = CreateServer<GEcho>(parent);
            var own = CreateServer<GEcho>(parent, new Dictionary<string, string> { { "ico", "2" } });

            Assert.Null(parent.ParentServer);
            Assert.Same(parent, child.ParentServer);
            // The child with no parameters of its own sees its parent's ico of 1, while own's
            // value of 2 replaces it.
            Assert.Equal("1", child.GpcNeeded["ico"]);
            Assert.Equal("2", own.GpcNeeded["ico"]);
        }
    }
}
