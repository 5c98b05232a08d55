/*
 * Base for logic servers. Subclasses get GAppLogic instances through GServerActivator and run
 * delegates on them inside a GetGinisScope scope, which is disposed when the delegate returns or
 * throws.
 */
using System;
using System.Security;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Parent class of all app logic servers
    /// </summary>
    public abstract class GAppLogicServer
    {
        protected GAppLogicServer()
        {
            
        }

        /// <summary>
        /// A new context object is created on every access, not cached.
        /// </summary>
        //[SecuritySafeCritical]
        protected GServerContext ServerContext => new GServerContext();

        [SecuritySafeCritical]
        protected T CreateServer<T>() where T : GAppLogic, new()
        {
            return GServerActivator.CreateServer<T>();
        }

        [SecuritySafeCritical]
        protected R ExecuteScopedTx<T, R>(Func<T, R> fn) where T : GAppLogic, new()
        {
            // The scope is opened only after the server has been created, so a failure in
            // CreateServer leaves no scope to dispose.
            var server = CreateServer<T>();
            using (server.GetGinisScope())
            {
                return fn(server);
            }
        }

        [SecuritySafeCritical]
        protected void ExecuteScopedTx<T>(Action<T> fn) where T : GAppLogic, new()
        {
            var server = CreateServer<T>();
            // The same pattern as the overload that returns a value, for delegates with no result.
            using (server.GetGinisScope())
            {
                fn(server);
            }
        }
    }
}
