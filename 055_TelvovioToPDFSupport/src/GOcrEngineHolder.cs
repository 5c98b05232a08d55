using System;
using Telvovio.DocConv.Common;

namespace Telvovio.ToPDF.Support
{
    /// <summary>
    /// One slot of GOcrEnginesPool: an engine loaded when the holder is made, lent out locked and counted.
    /// </summary>
    public class GOcrEngineHolder : IDisposable
    {
        /// <summary>NORMAL_PRIORITY_CLASS, the OcrProcessPriority default, for the engine's host process.</summary>
        const int NormalPriorityClass = 32;

        GFineReaderEngineLoader m_Loader;
        GFREngine m_Engine;

        public bool IsEngineLocked { get; private set; }

        /// <summary>How many times the engine has been lent out.</summary>
        public int EngineUsageCount { get; private set; }

        /// <summary>customerProjectId is checked by the caller (GetCustomerProjectId); the loader asks for it itself.</summary>
        public GOcrEngineHolder(string customerProjectId, GOcr.FREngineVersion version, string engineDir, GDocConvLog logger)
        {
            m_Loader = new GFineReaderEngineLoader(engineDir, NormalPriorityClass, version, logger);
            m_Engine = m_Loader.Engine;
            GOcr.FreVersion = version;
        }

        public GFREngine GetAndLockEngine()
        {
            IsEngineLocked = true;
            EngineUsageCount++;
            return m_Engine;
        }

        public void UnlockEngine()
        {
            IsEngineLocked = false;
        }

        public bool ContainsEngine(GFREngine engine)
        {
            return engine != null && ReferenceEquals(m_Engine, engine);
        }

        public void Dispose()
        {
            if (m_Loader != null)
            {
                m_Loader.Dispose();
                m_Loader = null;
                m_Engine = null;
            }
        }
    }
}
