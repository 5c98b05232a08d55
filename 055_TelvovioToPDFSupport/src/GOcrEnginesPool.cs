/*
 * Shares a fixed number of OCR engines among concurrent callers. A semaphore counts free engines
 * and a single lock guards the holder array. GetEngine waits on the semaphore, then takes the
 * first unlocked holder. ReleaseEngine finds the holder that owns the engine, unlocks it, may
 * replace it with a fresh holder, and returns the semaphore slot. Every engine obtained from
 * GetEngine must be handed back through ReleaseEngine, or its slot stays taken.
 */
using Telvovio.DocConv.Common;
using Telvovio.Interop.Abbyy11;
using System.Threading;
using System;

namespace Telvovio.ToPDF.Support
{
    /// <summary>
    /// Implements GFREngine pool that can serve for multiple concurrent requests.
    /// </summary>
    public class GOcrEnginesPool : IDisposable
    {
        private GOcrEngineHolder[] m_EngineHolders;
        private object m_EngineHolderLock;

        private int m_WaitingTimeout;
        private Semaphore m_Semaphore;

        private object m_UsageCountLock;
        private int m_AutoRecycleUsageCount; // disabled by default

        private GOcr.FREngineVersion m_Version;

        private GDocConvLog m_Logger;
        private string m_EngineDir = "";

        public int EnginesCount { get { return m_EngineHolders.Length; } }

        public int AutoRecycleUsageCount
        {
            get {lock (m_UsageCountLock)  return m_AutoRecycleUsageCount; }
            set {lock (m_UsageCountLock)  m_AutoRecycleUsageCount = value; }
        }

        public GOcrEnginesPool(int enginesCount, int waitingEngineTimeout, GOcr.FREngineVersion version, string engineDir, GDocConvLog logger)
        {            
            // The resolve handler is added before any holder is built, so assembly loads during
            // engine construction already go through it. Each new pool adds it again.
            AppDomain.CurrentDomain.AssemblyResolve += GOcr.CurrentDomain_AssemblyResolve;
            m_EngineDir = engineDir;
            m_Logger = logger;
            m_Version = version;
            m_EngineHolders = new GOcrEngineHolder[enginesCount];
            for (int idx = 0; idx < enginesCount; idx++)
                m_EngineHolders[idx] = new GOcrEngineHolder(GFineReaderEngineLoader.GetCustomerProjectId(m_Version), version, engineDir,logger);

            m_EngineHolderLock = new object();

            m_WaitingTimeout = waitingEngineTimeout;
            // The semaphore starts full, with initial and maximum count equal to enginesCount, so
            // at most that many engines are out at once.
            m_Semaphore = new Semaphore(enginesCount, enginesCount);

            m_UsageCountLock = new object();
            m_AutoRecycleUsageCount = 0; // disabled by default
        }

        /// <summary>
        /// Returns locked engine or null if no engine is available.
        /// </summary>
        /// <returns></returns>
        public GFREngine GetEngine(GDocConvLog logger)
        {
            // Timeouts below Timeout.Infinite (-1) become 0: -5 tries once and returns null at
            // once, -1 waits forever, and 3000 waits up to three seconds.
            if (!m_Semaphore.WaitOne(m_WaitingTimeout < Timeout.Infinite ? 0 : m_WaitingTimeout))
                return null;

            // The lock is taken per index, so testing IsEngineLocked and locking the engine happen
            // as one step with respect to ReleaseEngine and other callers.
            for (int idx = 0; idx < m_EngineHolders.Length; idx++)
                lock (m_EngineHolderLock)
                    if (!m_EngineHolders[idx].IsEngineLocked)
                    {
                        logger.WriteLn("Engine {0}", idx);
                        var eng =  m_EngineHolders[idx].GetAndLockEngine();
                        eng.Logger = logger;
                        return eng;
                    }

            // A slot was obtained but no unlocked holder was found, so the slot is given back and
            // the count stays equal to the number of free engines.
            m_Semaphore.Release();
            return null;
        }

        /// <summary>
        /// Unlocks previously locked engine.
        /// </summary>
        /// <param name="engine">Previously loked engine.</param>
        public void ReleaseEngine(GFREngine engine, bool isRecycleRequired)
        {
            for (int idx = 0; idx < m_EngineHolders.Length; idx++)
                if (m_EngineHolders[idx].ContainsEngine(engine))
                {
                    // The finally block returns the slot even if unlocking or recycling throws. An
                    // engine that no holder owns leaves the semaphore unchanged.
                    try { ReleaseEngine(idx, isRecycleRequired); }
                    finally { m_Semaphore.Release(); }
                    return;
                }
        }

        public void Dispose()
        {
            if (m_EngineHolders != null)
            {
                for (int idx = 0; idx < m_EngineHolders.Length; idx++)
                {
                    m_EngineHolders[idx].Dispose();
                    m_EngineHolders[idx] = null;
                }

                m_EngineHolders = null;
            }
        }

        private void ReleaseEngine(int engineIndex, bool isRecycleRequired)
        {
            lock (m_EngineHolderLock)
            {
                // Auto-recycle is off at 0. With a limit of 50, a holder whose usage count has
                // reached 50 is replaced.
                bool autoRecycle =
                    AutoRecycleUsageCount != 0 &&
                    AutoRecycleUsageCount <= m_EngineHolders[engineIndex].EngineUsageCount;

                m_Logger.WriteLn("Unlock engine", LogSeverity.Info);
                m_EngineHolders[engineIndex].UnlockEngine();

                if (isRecycleRequired || autoRecycle)
                {
                    m_Logger.WriteLn("Dispose engine", LogSeverity.Info);
                    m_EngineHolders[engineIndex].Dispose();
                    
                    // The replacement is built with the pool's version, directory and logger, not
                    // the per-call logger set in GetEngine.
                    m_EngineHolders[engineIndex] = new GOcrEngineHolder(
                        GFineReaderEngineLoader.GetCustomerProjectId(m_Version), m_Version, m_EngineDir, m_Logger);
                }
            }
        }
    }
}
