/*
 * Base class for database-backed secret-definition lookups, where subclasses supply a path
 * matcher, an Author number used in log messages, and the loader. Execute gets a database from the
 * server context, runs a callback on it, logs and swallows any exception from the callback by
 * returning the type's default, and closes the database in its finally block. GetSecretDefinition
 * sends a path through the matcher and the loader, with a not-found result as fallback.
 */
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using System;

namespace Telvovio.General.ApplicationServer.Security.Database
{
    internal abstract class AbstractSelectorSubmodule
    {
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        /// <summary>
        /// Shared source for configuration, session info and every database open and close in this
        /// class.
        /// </summary>
        protected readonly GServerContext ServerContext;

        protected IGConfiguration Configuration => this.ServerContext.GetConfiguration();
        protected IGSessionInfo SessionInfo => this.ServerContext.GetSessionInfo();

        protected abstract GSecretNameBuilder.IGSecretPathMatcher SecretPathMatcher { get; }

        protected abstract int Author { get; }

        protected AbstractSelectorSubmodule(GServerContext serverContext)
        {
            this.ServerContext = serverContext;
        }

        /// <summary>
        /// Exceptions from fn are logged and turned into default(T), so callers get null or zero
        /// instead of an exception. GetDatabase runs before the try, so a failure there propagates
        /// and nothing is closed.
        /// </summary>
        protected T Execute<T>(Func<GDatabase, T> fn)
        {
            var databaseInfo = GetDatabase(ServerContext);

            try
            {
                return fn(databaseInfo.Item2);
            }
            catch (Exception ex)
            {
                LOG.Fatal(ex, $"Author: [{this.Author}] - Error in catalog submodule");

                return default(T);
            }
            finally
            {
                CloseDatabase(this.ServerContext, databaseInfo.Item2, databaseInfo.Item1);
            }
        }

        /// <summary>
        /// Item1 is the result of DatabaseConnect, forced to false when the connection cache was
        /// used. Item2 is the database itself.
        /// </summary>
        private Tuple<bool, GDatabase> GetDatabase(GServerContext serverContext)
        {
            var database = serverContext.GetDatabase(false, out var usedConnectionCache);
            var databaseConnection = serverContext.DatabaseConnect(database);
            if (usedConnectionCache)
            {
                databaseConnection = false;
            }

            return new Tuple<bool, GDatabase>(databaseConnection, database);
        }

        /// <summary>
        /// Passes four callbacks to Return.WhenConditionAndNotException: the matcher check, the
        /// subclass loader, a NotFound(path) fallback and a logging handler.
        /// </summary>
        internal GSecretDefinition GetSecretDefinition(string path, string[] splitPath)
        {
            return Return<GSecretDefinition>.WhenConditionAndNotException(
                () => this.SecretPathMatcher.IsHandledByPath(splitPath),
                () => this.LoadSecretDefinition(path, splitPath),
                () => GSecretDefinition.NotFound(path),
                (ex) => LOG.Fatal($"Author: [{this.Author}] - GetSecretDefinition({path})", ex)
            );
        }

        protected abstract GSecretDefinition LoadSecretDefinition(string path, string[] splitPath);

        /// <summary>
        /// Disconnects only when keepConnected is false. Disconnect errors are logged and
        /// swallowed, so they never escape the finally block in Execute.
        /// </summary>
        private void CloseDatabase(GServerContext serverContext, GDatabase database, bool keepConnected)
        {
            try
            {
                if (!keepConnected)
                {
                    serverContext.DatabaseDisconnect(database);
                }
            }
            catch (Exception ex)
            {
                LOG.Fatal($"Author: [{this.Author}] - Unknown database error - CloseDatabase", ex);
            }
        }
    }
}
