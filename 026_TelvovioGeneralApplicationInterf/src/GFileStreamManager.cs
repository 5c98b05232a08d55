/*
 * Keeps a lock-guarded registry of open output files. Each path maps to one FileStream, each
 * stream maps to one writer of type TWriter, and each path has a count of users. Callers register
 * a pair with TryAddEntry, call IncrementCount once per user and call DecrementCount when a user
 * finishes. When the count reaches zero or below, the entry is dropped and OnClose receives the
 * writer so a subclass can release it. The Try getters return null or default when nothing is
 * registered.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;
using System.Security;

namespace Telvovio.General.ApplicationInterface
{
    [SecurityCritical]
    internal class GFileStreamManager<TWriter> : IGObject
    {
        #region Fields

        /// <summary>
        /// One lock guards all three dictionaries. It is protected so that subclasses can take the
        /// same lock.
        /// </summary>
        protected object m_oDictionaryLock = new object();
        private Dictionary<string, int> m_aoReferenceCount = new Dictionary<string, int>();
        private Dictionary<string, FileStream> m_aoFileStreams = new Dictionary<string, FileStream>();
        private Dictionary<FileStream, TWriter> m_aoStreamWriters = new Dictionary<FileStream, TWriter>();

        #endregion Fields

        #region Methods

        /// <summary>
        /// Despite the name, Dictionary.Add throws ArgumentException when the path or stream is
        /// already registered.
        /// </summary>
        public void TryAddEntry(string outputFile, FileStream fileStream, TWriter streamWriter)
        {
            lock (this.m_oDictionaryLock)
            {
                this.m_aoFileStreams.Add(outputFile, fileStream);
                this.m_aoStreamWriters.Add(fileStream, streamWriter);
            }
        }

        public void IncrementCount(string outputFile)
        {
            lock (this.m_oDictionaryLock)
            {
                if (this.m_aoReferenceCount.ContainsKey(outputFile))
                    this.m_aoReferenceCount[outputFile]++;
                else
                    this.m_aoReferenceCount.Add(outputFile, 1);
            }
        }

        /// <summary>
        /// Example: after two IncrementCount calls the count is 2. The first DecrementCount leaves
        /// 1, and the second reaches 0 and closes the writer. A path that was never incremented is
        /// stored as 0 and closes at once.
        /// </summary>
        public void DecrementCount(string outputFile)
        {
            lock (this.m_oDictionaryLock)
            {
                if (this.m_aoReferenceCount.ContainsKey(outputFile))
                    this.m_aoReferenceCount[outputFile]--;
                else
                    this.m_aoReferenceCount.Add(outputFile, 0);

                if (this.m_aoReferenceCount[outputFile] <= 0)
                    this.CloseWriter(outputFile);
            }
        }

        /// <summary>
        /// Runs with the caller's lock held. The stream is looked up before anything is removed,
        /// because the writer map is keyed by stream. OnClose also runs while the lock is still
        /// held.
        /// </summary>
        private void CloseWriter(string outputFile)
        {
            this.m_aoReferenceCount.Remove(outputFile);
            FileStream fileStream = this.m_aoFileStreams[outputFile];
            TWriter streamWriter = this.m_aoStreamWriters[fileStream];
            this.m_aoFileStreams.Remove(outputFile);
            this.m_aoStreamWriters.Remove(fileStream);
            this.OnClose(outputFile, streamWriter);
        }

        /// <summary>
        /// Drops the mappings without touching the reference count and without calling OnClose.
        /// </summary>
        public void TryRemoveEntry(string outputFile, FileStream fileStream)
        {
            lock (this.m_oDictionaryLock)
            {
                if (this.m_aoFileStreams.ContainsKey(outputFile))
                    this.m_aoFileStreams.Remove(outputFile);
                if (this.m_aoStreamWriters.ContainsKey(fileStream))
                    this.m_aoStreamWriters.Remove(fileStream);
            }
        }

        public FileStream TryGetFileStream(string outputFile)
        {
            FileStream fileStream;
            lock (this.m_oDictionaryLock)
            {
                if (outputFile == null)
                    return null;
                fileStream = this.m_aoFileStreams.ContainsKey(outputFile) ? this.m_aoFileStreams[outputFile] : null;
            }
            return fileStream;
        }

        public TWriter TryGetStreamWriter(FileStream fileStream)
        {
            TWriter streamWriter;
            lock (this.m_oDictionaryLock)
            {
                if (fileStream == null)
                    return default(TWriter);
                streamWriter = this.m_aoStreamWriters.ContainsKey(fileStream) ? this.m_aoStreamWriters[fileStream] : default(TWriter);
            }
            return streamWriter;
        }

        /// <summary>
        /// Hook for subclasses to flush or dispose the writer; the base version does nothing.
        /// </summary>
        protected virtual void OnClose(string outputFile, TWriter streamWriter) { }

        #endregion Methods
    }
}
