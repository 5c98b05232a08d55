using Telvovio.General;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// One protocol of a signature check (XML or PDF report) kept with the check's result: its content and file
    /// name, and once stored in the file store its key (Ixb) and the protocol's id.
    /// </summary>
    public class GSignVerifyProtocol
    {
        public byte[] Data;
        public string Filename;
        public GString Ixb;
        public string Id;

        public GSignVerifyProtocol()
        {
        }

        public GSignVerifyProtocol(byte[] data, string filename)
        {
            Data = data;
            Filename = filename;
        }
    }
}
