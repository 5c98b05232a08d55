using System;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Verification of the signatures of a file: given by its content and name, or stored as an
    /// electronic file (ixp) of a document (master).
    /// </summary>
    [Serializable]
    public class GWflSignVerifyConfig
    {
        public GWflSignVerifyConfig()
        {
        }

        public GWflSignVerifyConfig(byte[] content, string fileName)
        {
            Content = content;
            FileName = fileName;
        }

        public GWflSignVerifyConfig(GString ixp, GString master)
        {
            Ixp = ixp;
            Master = master;
        }

        public byte[] Content { get; set; }

        public string FileName { get; set; }

        public GString Ixp { get; set; }

        public GString Master { get; set; }
    }
}
