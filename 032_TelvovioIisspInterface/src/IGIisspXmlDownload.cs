/*
 * Declares an IGObject contract for fetching data by URL as a DataTable, XmlDocument, list or raw
 * string. The two OnAIB members also take proxy settings explicitly, which the other two do not.
 */
using System;
using System.Data;
using System.Xml;
using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Iissp.Interface
{
    [ActivatedObject("Telvovio.Iissp.Server.GIisspXmlDownload")]
    public interface IGIisspXmlDownload : IGObject
    {
        DataTable CiselnikyWeb(String url, GString ico);
        XmlDocument NactiCiselnik(String url);
        /// <summary>
        /// Proxy credentials arrive as plain strings together with a GProxyType. Callers pass all
        /// four proxy values even where they are not needed.
        /// </summary>
        List<Ciselnik> CiselnikyWebOnAIB(string url, string kapitola, GProxyType proxyAuthType, string proxyUserName, string proxyPassword, string proxyUrl);
        string NactiCiselnikOnAIB(string url, GProxyType proxyAuthType, string proxyUserName, string proxyPassword, string proxyUrl);
    }
}
