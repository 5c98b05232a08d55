using System;
using Telvovio.General;

namespace Telvovio.Ele.Interface
{
    /// <summary>
    /// The stored file was deleted physically from its storage: the record names where and when
    /// (platform, host, time stamp of the deletion and the filter that deleted it).
    /// </summary>
    [Serializable]
    public class GDocPhysicallyDeletedExc : GException
    {
        public GString IxsUlo { get; private set; }
        public GInt16 PlatformID { get; private set; }
        public GString Host { get; private set; }
        public GDateTime TimeStamp { get; private set; }
        public GInt16 Filter { get; private set; }

        public GDocPhysicallyDeletedExc(string message, GString ixsUlo, GInt16 platformID, GString host, GDateTime timeStamp, GInt16 filter)
            : base(message)
        {
            IxsUlo = ixsUlo;
            PlatformID = platformID;
            Host = host;
            TimeStamp = timeStamp;
            Filter = filter;
        }
    }

    /// <summary>
    /// The disk of the stored file is no longer allowed (cancelled); the parameters are the
    /// server and the disk.
    /// </summary>
    [Serializable]
    public class GEleDiskCanceledEx : GException
    {
        public GEleDiskCanceledEx(int code, int resourceCode, params object[] parameters)
            : base(code, resourceCode, parameters)
        {
        }
    }
}
