using System;

namespace Telvovio.Install.Server
{
    /// <summary>
    /// Disposable base of the database helpers (GDBSupport) with their run log: derived classes release their resources in Dispose(bool).
    /// </summary>
    public class GLogSupport : IDisposable
    {
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        /// <summary>Writes one line of the run's log (trace output).</summary>
        protected void LogWriteLine(string a_text)
        {
            System.Diagnostics.Trace.WriteLine(a_text);
        }
    }
}
