/*
 * Disposable email module, configured from an XmlDocument, then processing a mailbox through a
 * callback.
 */
using System;
using System.Xml;

namespace Telvovio.DocConv.Common
{
    public interface IGDocConvEmailModule : IDisposable
    {
        void InitModule(XmlDocument ConfigXml);
        void ProcessEmailBox(ServiceModuleType module, GDocConvMain.ProcessInfoDelegate procInfo);
        void Done();
    }
}
