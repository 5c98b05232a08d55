using System.Collections;
using System.Reflection;
using System.Web.Configuration;
using Xunit;

// The classes run one after another: while a class calls the gateway under a request of its own, a serializer that
// another class makes outside a request would read the configuration paths that MonoWebConfiguration tells of.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Telvovio.Ids2.WsProxy.Tests
{
    /// <summary>
    /// Outside a hosted site there is no application path, so Mono's WebConfigurationManager keeps a null configuration
    /// path for each path it reads under a request ("/" too, when the gateway reads aibSettings or appSettings then).
    /// A later read outside any request finds that null for "/" and fails with a NullReferenceException: an XmlSerializer
    /// that is made then (it reads system.xml.serialization) throws. A class that sets HttpContext.Current forgets those
    /// paths when it resets it.
    /// </summary>
    internal static class MonoWebConfiguration
    {
        public static void ForgetRequestPaths()
        {
            FieldInfo paths = typeof(WebConfigurationManager).GetField("configPaths", BindingFlags.Static | BindingFlags.NonPublic);
            IDictionary cached = paths?.GetValue(null) as IDictionary;
            if (cached != null)
            {
                lock (cached)
                    cached.Clear();
            }
        }
    }
}
