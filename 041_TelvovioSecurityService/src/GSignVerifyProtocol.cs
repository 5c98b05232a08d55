using System;
using Telvovio.General;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// A protocol of a signature check (XML or PDF report) as a file: its content, file name, the
    /// identifier written beside the check and, once stored in Ele, its ixb.
    /// </summary>
    [Serializable]
    public class GSignVerifyProtocol
    {
        public GSignVerifyProtocol(byte[] data, string filename)
        {
            Data = data;
            Filename = filename;
            Id = Guid.NewGuid().ToString("N");
        }

        public byte[] Data { get; set; }

        public string Filename { get; set; }

        public string Id { get; set; }

        public GString Ixb { get; set; }
    }
}
