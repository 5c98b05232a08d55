/*
 * Provides event arguments that always carry a prepared session, and an extension that calls each
 * subscriber of a prepared-session event in turn. Any exception thrown by a subscriber is rethrown
 * wrapped in a GException.
 */
using System;
using System.Linq;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationClient
{
    public class GPreparedSessionEventArgs : EventArgs, IGObject
    {
        public GPreparedSessionDto Session { get; }

        public GPreparedSessionEventArgs(GPreparedSessionDto session)
        {
            // Rejected at construction, so Session is never null for handlers.
            Session = session ?? throw new GArgumentNullException(23200163, nameof(session));
        }
    }

    public static class GPreparedSessionExtension
    {
        private static System.Reflection.Assembly ThisAssembly
        {
            get { return typeof(GPreparedSessionExtension).Assembly; }
        }
        
        public static void RaiseEvent(this GPreparedSessionEventHandler eventHandler, object sender, GPreparedSessionEventArgs eventArgs)
        {
            try
            {
                // A null delegate means no subscribers, and the call does nothing.
                if (eventHandler != null)
                {
                    foreach (var d in
                        eventHandler.GetInvocationList().Cast<GPreparedSessionEventHandler>())
                    {
                        // Subscribers run in invocation-list order; the first one that throws
                        // stops the rest, and its exception becomes the inner exception of the
                        // GException below.
                        d(sender, eventArgs);
                    }
                }
            }
            catch (Exception e)
            {
                throw new GException(23200164, ThisAssembly, e);
            }
        }
    }
}
