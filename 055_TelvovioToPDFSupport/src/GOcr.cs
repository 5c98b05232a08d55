using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using Telvovio.DocConv.Common;

namespace Telvovio.ToPDF.Support
{
    /// <summary>
    /// One FineReader engine of the OCR pool (GOcrPool), locked by the request that uses it, and the calls every
    /// engine wrapper makes through it.
    /// </summary>
    public class GOcr : IDisposable
    {
        /// <summary>Engine generation; the numbers are those of the FineReaderVersion setting.</summary>
        public enum FREngineVersion
        {
            FRE11 = 11,
            FRE12 = 12
        }

        /// <summary>Barcode texts that stand for a constant of the configuration (none named yet).</summary>
        public enum TelvovioBarcodeConstants
        {
        }

        /// <summary>RPC_E_CALL_REJECTED and RPC_E_SERVERCALL_RETRYLATER: the engine's host is busy.</summary>
        const int RPC_E_CALL_REJECTED = unchecked((int)0x80010001);
        const int RPC_E_SERVERCALL_RETRYLATER = unchecked((int)0x8001010A);
        const int BusyRetryIntervalMs = 200;

        /// <summary>Generation of the engine last loaded (GOcrPage chooses the empty page test by it).</summary>
        public static FREngineVersion FreVersion { get; internal set; } = FREngineVersion.FRE12;

        GFineReaderEngineLoader m_Loader;
        bool m_Locked;
        readonly object m_LockObj = new object();

        public GDocConvLog Log { get; set; }

        public GOcr(GOcrConfig config, string engineDir, GDocConvLog log)
        {
            Log = log;
            m_Loader = new GFineReaderEngineLoader(engineDir, config.ProcessPriority, config.FreVersion, log);
            FreVersion = config.FreVersion;
        }

        public bool IsLocked()
        {
            lock (m_LockObj)
                return m_Locked;
        }

        public void Lock()
        {
            lock (m_LockObj)
                m_Locked = true;
        }

        public void Unlock()
        {
            lock (m_LockObj)
                m_Locked = false;
        }

        public void Dispose()
        {
            if (m_Loader != null)
            {
                m_Loader.Dispose();
                m_Loader = null;
            }
        }

        /// <summary>
        /// Runs an engine call on the calling thread. While the engine's host answers busy the call is repeated,
        /// until timeoutMs have passed; then, and for any other error, the error is thrown as it came.
        /// </summary>
        public static void DoActionWithFREngine(Action action, int timeoutMs, GDocConvLog log = null)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (true)
            {
                try
                {
                    action();
                    return;
                }
                catch (COMException e)
                {
                    if ((e.ErrorCode != RPC_E_SERVERCALL_RETRYLATER && e.ErrorCode != RPC_E_CALL_REJECTED)
                        || watch.ElapsedMilliseconds + BusyRetryIntervalMs > timeoutMs)
                        ExceptionDispatchInfo.Capture(e).Throw();
                    if (log != null)
                        log.WriteLn("FineReader Engine busy, call repeated", LogSeverity.Warning);
                    Thread.Sleep(BusyRetryIntervalMs);
                }
            }
        }

        /// <summary>
        /// Whether a barcode's text is one of the constants (its name, in any case); constant gets it, else null.
        /// </summary>
        public static bool IsBarcodeConstant(string text, out TelvovioBarcodeConstants? constant)
        {
            constant = null;
            if (string.IsNullOrEmpty(text))
                return false;
            foreach (TelvovioBarcodeConstants c in Enum.GetValues(typeof(TelvovioBarcodeConstants)))
            {
                if (string.Equals(c.ToString(), text.Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    constant = c;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Loads an assembly the runtime does not find from the engine's Inc folder (beside this assembly), if
        /// it is there.
        /// </summary>
        public static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            string path = Path.Combine(GFineReaderEngineLoader.GetIncFolder(null), new AssemblyName(args.Name).Name + ".dll");
            return File.Exists(path) ? Assembly.LoadFrom(path) : null;
        }
    }
}
