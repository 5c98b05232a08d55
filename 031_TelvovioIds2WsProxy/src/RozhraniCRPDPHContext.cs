using System;
using System.Linq;

namespace Telvovio.Ids2.WsProxy;

/// <summary>
/// Rotates among alternative base URLs given in one string separated by '#'. For "a # b#" the list
/// is [a, b].
/// </summary>
internal sealed class RozhraniCRPDPHContext
{
    private readonly string[] Urls;
    /// <summary>
    /// Index of the current URL. It is read and changed only under CurrentLock.
    /// </summary>
    private int N = 0;

    private readonly object CurrentLock = new object();

    internal RozhraniCRPDPHContext(string adisBaseUrl)
    {
        // split
        Urls = adisBaseUrl.Split([ '#' ], StringSplitOptions.RemoveEmptyEntries) // remove empties
          .Select(u => u.Trim()) // trim all
          .ToArray();
    }

    /// <summary>
    /// vraci aktualni URL
    /// </summary>
    internal string Url
    {
        get
        {
            lock (CurrentLock)
                return Urls[N];
        }
    }

    /// <summary>
    /// vraci pocet URL
    /// </summary>
    internal int UrlCount()
    {
        return Urls.Length;
    }

    /// <summary>
    /// prejde na dalsi URL pro request
    /// </summary>
    internal int Next()
    {
        lock (CurrentLock)
        {
            // Wraps around. With 3 URLs the results go 1, 2, 0, 1.
            N++;
            if (N >= Urls.Length)
            {
                N = 0;
            }

            return N;
        }
    }

    /// <summary>
    /// Kontroluje zda uri znaci ADIS (pro listinne psani)
    /// </summary>
    internal bool IsADISUri(Uri requestUri)
    {
        // Exact, case-sensitive match against the trimmed configured strings.
        return Urls.Contains(requestUri.AbsoluteUri);
    }
}
