/*
 * Keeps a fixed number of GOcr engine slots and hands free engines out to callers. Add fills empty
 * slots, GetAvailableOcr locks and returns the first filled slot whose engine is not locked, and
 * Release unlocks it again. Each hand-out takes one semaphore count, which Release gives back. The
 * constructor also hooks GOcr's assembly resolver into the current AppDomain, and Dispose disposes
 * every engine and clears the slots.
 */
using Telvovio.DocConv.Common;
using System;
using System.Threading;

namespace Telvovio.ToPDF.Support
{
    public class GOcrPool : IDisposable
    {
        /// <summary>
        /// Number of slots, equal to maxCount, not the number of engines added.
        /// </summary>
        public int Count { get { return m_Ocrs.Length; } }

        public GOcrPool(int maxCount, int waitingTimeoutMs, GDocConvLog logger)
        {
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(GOcr.CurrentDomain_AssemblyResolve);
            m_Ocrs = new GOcr[maxCount];
            m_Logger = logger;
            m_Lock = new object();
            m_WaitingTimeoutMs = waitingTimeoutMs;
            // Starts with all maxCount counts free.
            m_Semaphore = new Semaphore(maxCount, maxCount);
        }

        public GOcr GetAvailableOcr(GDocConvLog logger)
        {
            // The lock is taken per slot, so the IsLocked check and the Lock call happen together
            // for each slot; null is returned when every slot is empty or locked.
            for (int i = 0; i < m_Ocrs.Length; i++)
            {
                lock (m_Lock)
                {
                    if (m_Ocrs[i] != null && !m_Ocrs[i].IsLocked())
                    {
                        m_Logger.WriteLn("OCR {0}", i);
                        GOcr ret = m_Ocrs[i];
                        ret.Lock();
                        // Takes one count with a zero timeout, so this call never blocks.
                        m_Semaphore.WaitOne(0);
                        // From here on, the engine logs to the caller's logger instead of the
                        // pool's.
                        ret.Log = logger;
                        return ret;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Fills the first empty slot. When all slots are full the engine is not added and false
        /// is returned.
        /// </summary>
        public bool Add(GOcr ocr)
        {
            // After Dispose the array is null, and Add returns false.
            if (m_Ocrs != null)
            {
                for (int i = 0; i < m_Ocrs.Length; i++)
                {
                    if (m_Ocrs[i] == null)
                    {
                        m_Ocrs[i] = ocr;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The semaphore is released even when Unlock throws; it starts at maxCount and is taken
        /// once for each engine handed out by GetAvailableOcr.
        /// </summary>
        public void Release(GOcr ocr)
        {
            lock (m_Lock)
            {
                try
                {
                    ocr.Unlock();
                }
                finally
                {
                    m_Semaphore.Release();
                }
            }
        }

        /// <summary>
        /// Disposes each engine once and nulls the array, so a second call does nothing.
        /// </summary>
        public void Dispose()
        {
            if (m_Ocrs != null)
            {
                for (int i = 0; i < m_Ocrs.Length; i++)
                {
                    if (m_Ocrs[i] != null)
                    {
                        m_Ocrs[i].Dispose();
                        m_Ocrs[i] = null;
                    }
                }
                m_Ocrs = null;
            }
        }

        GOcr[] m_Ocrs;
        object m_Lock;
        int m_WaitingTimeoutMs;
        Semaphore m_Semaphore;
        GDocConvLog m_Logger;
    }
}
