/*
 * Stores queued events as files in one directory, one binary-serialized file per event.
 * CreateEvent writes a new file while holding the lock passed to the constructor. GetQueuedEvent
 * loads the file with the oldest creation time and records its full path in EventInternalTag.
 * MarkCompleted deletes the file at that path, so it needs an event that GetQueuedEvent returned.
 * Start and Stop do nothing.
 */
using Telvovio.App.Core;
using Telvovio.App.Interface;
using Telvovio.General;
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;

namespace Telvovio.App.Server
{
    internal class Core_MicroSB_StorageFileSystem : IAppModule, ICore_MicroSB_Storage
    {
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        private static readonly BinaryFormatter EventSerializer = new BinaryFormatter();

        /// <summary>
        /// Supplied by the constructor's caller, so any code sharing the same object is serialized
        /// with CreateEvent; within this class only CreateEvent takes it.
        /// </summary>
        private readonly object QUEUE_LOCK;

        public Core_MicroSB_StorageFileSystem(string storageRoot, object queueLock)
        {
            CORE_MICROSB_QUEUE_PATH = storageRoot;
            this.QUEUE_LOCK = queueLock;
        }

        /// <summary>
        /// Directory where the queue item files will be accumulated
        /// </summary>
        private string CORE_MICROSB_QUEUE_PATH { get; set; }

        /// <summary>
        /// Returns null when the directory holds no files, and treats every file there as an event
        /// whatever its extension. The file is not removed, so the same event comes back on each
        /// call until MarkCompleted deletes it.
        /// </summary>
        CoreMicroSB_Event ICore_MicroSB_Storage.GetQueuedEvent()
        {
            FileInfo file = Directory.GetFiles(CORE_MICROSB_QUEUE_PATH)
                .Select((string fullFileName) => new FileInfo(fullFileName))
                .OrderBy((fi) => fi.CreationTime)
                .FirstOrDefault();

            if (file != null)
            {
                return LoadEvent(file.FullName);
            }

            return null;

        }

        private CoreMicroSB_Event LoadEvent(string fullFileName)
        {
            try
            {
                using (FileStream fileStream = File.OpenRead(fullFileName))
                {
                    // Any failure is logged and rethrown, so a file that cannot be read or
                    // deserialized reaches the caller of GetQueuedEvent.
                    CoreMicroSB_Event res = (CoreMicroSB_Event)EventSerializer.Deserialize(fileStream);
                    // MarkCompleted uses this path to find and delete the file.
                    res.EventInternalTag = fullFileName;

                    return res;
                }
            }
            catch (Exception x)
            {
                LOG.Error(x, "Cannot load event");
                throw;
            }
        }

        string IAppModule.Title => "MicroSB storage - filesystem";

        void ICore_MicroSB_Storage.MarkCompleted(CoreMicroSB_Event loadedEvent, bool successfullyProcessed)
        {
            // The file is deleted whatever the value of successfullyProcessed.
            File.Delete(loadedEvent.EventInternalTag.ToString());
            return;
        }

        private string EventFileName(CoreMicroSB_Event newEvent)
        {
            // A Created time of 14:05:09.123 and ID 42 give "Event_14-05-09-123_42.ievt". The name
            // holds only the time of day, so GetQueuedEvent orders by file creation time, not by
            // name.
            return Path.Combine(CORE_MICROSB_QUEUE_PATH, string.Format("Event_{0}_{1}.ievt", newEvent.Created.ToString("HH-mm-ss-fff"), newEvent.ID));
        }

        string ICore_MicroSB_Storage.CreateEvent(CoreMicroSB_Event newEvent)
        {
            string res = this.EventFileName(newEvent);
            lock (QUEUE_LOCK)
            {
                // File.OpenWrite creates the file, or opens an existing one at position zero
                // without truncating it.
                using (FileStream fs = File.OpenWrite(res))
                {
                    EventSerializer.Serialize(fs, newEvent);
                    fs.Flush();
                }
            }
            // The full path is returned, the same form LoadEvent later stores in EventInternalTag.
            return res;
        }

        void IAppModule.Start()
        {
        }

        void IAppModule.Stop()
        {
        }
    }

}
