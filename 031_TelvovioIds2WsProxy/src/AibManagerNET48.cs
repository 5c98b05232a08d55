/*
 * Keeps an in-memory cache of session cookies keyed by the id that IGCookieDelegateDataObject
 * restores from them, a table of ids that were invalidated with the time of invalidation, and a
 * daemon thread that purges both every 20 seconds. CreateAndStart builds the single instance and
 * starts the thread, and the application then registers that instance in GServiceCatalog, which is
 * where Current resolves it. GetSessionCookie and UpdateSessionCookieState lock on Current, and
 * DoPurge locks the instance the thread belongs to, so every dictionary access is serialized on
 * that one manager object. The loop runs until IsRunning is cleared.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Telvovio.Aib.Server;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Ids2.Interface;
using System.Threading;

namespace Telvovio.Ids2.WsProxy
{
    /// <summary>
    /// SINGLETON: Autostart aib proxy services
    /// </summary>
    public sealed class AibManagerNET48 : IGObject
    {
        /// <summary>
        /// Volatile so the daemon thread sees the write made by Application_End; the flag is read
        /// once per loop, so the thread leaves only after its current 20 s delay ends or the token
        /// is cancelled.
        /// </summary>
        public static volatile bool IsRunning = true;

        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();
        /// <summary>
        /// Created in the constructor but not started there; CreateAndStart starts it. IsBackground
        /// is not set, so it is a foreground thread.
        /// </summary>
        private readonly Thread DaemonThread;

        private AibManagerNET48()
        {
            DaemonThread = new Thread(() =>
            {
                // Resolved once when the thread starts; with no CancellationTokenSource in the
                // component catalog the token is None and each delay runs the full 20 s.
                CancellationToken token = GComponentCatalog.Mediate<CancellationTokenSource>(false)?.Token ?? CancellationToken.None;
                while (IsRunning)
                {
                    DoPurge(this);
                    try
                    {
                        // A cancelled token makes Wait throw an AggregateException, which the
                        // empty catch swallows before the loop checks IsRunning again.
                        Task.Delay(20000, token).Wait();
                    }
                    catch { }
                }
            });
        }

        public static AibManagerNET48 CreateAndStart()
        {
            var aibManager = new AibManagerNET48();
            aibManager.DaemonThread.Start();
            return aibManager;
        }

        /// <summary>
        /// Resolved from GServiceCatalog on every access, so it only works after Application_Start
        /// has registered the instance.
        /// </summary>
        public static AibManagerNET48 Current => GServiceCatalog.Mediate<AibManagerNET48>();

        #region Session - Anti robot Cookie manager

        /// <summary>
        /// Minutes an invalidated id stays in _InvalidCookies, counted from the moment it was
        /// invalidated.
        /// </summary>
        private const int MAX_INVALID_TICKET_LIVE = 30;//minut

        /// <summary>
        /// Minutes a cached cookie may stay idle, measured from the LastActionTime restored from
        /// the cookie string.
        /// </summary>
        private const int MAX_VALID_TICKET_LIVE = 240;//minut


        /// <summary>
        /// Cookie id to the latest full cookie string stored for it.
        /// </summary>
        private readonly Dictionary<string, string> _ValidCookies = new Dictionary<string, string>();

        /// <summary>
        /// Cookie id to local time of invalidation; while an id is here GetSessionCookie returns
        /// null for it.
        /// </summary>
        private readonly Dictionary<string, DateTime> _InvalidCookies = new Dictionary<string, DateTime>();

        /// <summary>
        /// Returns the cookie string a request should use: a cookie that cannot be restored is
        /// returned unchanged, an invalidated id yields null, and otherwise the cached string is
        /// returned. Example: first call with cookie A for id X caches A; after
        /// UpdateSessionCookieState stores A2 for X, a later call with A returns A2.
        /// </summary>
        internal static string GetSessionCookie(string cookie)
        {
            lock (AibManagerNET48.Current)
            {
                IGCookieDelegateDataObject cookieDelegateObject = IGCookieDelegateDataObject.RestoreDataObject(cookie);
                if (cookieDelegateObject == null)
                {
                    LOG.Trace("Nalezena session cookie");
                    return cookie;
                }
                // Invalidation wins even when the id is still cached; the cached entry is dropped
                // at the same time.
                if (AibManagerNET48.Current._InvalidCookies.ContainsKey(cookieDelegateObject.GinCookieId))
                {
                    if (AibManagerNET48.Current._ValidCookies.ContainsKey(cookieDelegateObject.GinCookieId))
                    {
                        AibManagerNET48.Current._ValidCookies.Remove(cookieDelegateObject.GinCookieId);
                    }
                    LOG.Trace(string.Format("Invalidated Session-Cookie: [{0}]", cookieDelegateObject.GinCookieId));
                    return null;
                }
                if (!AibManagerNET48.Current._ValidCookies.ContainsKey(cookieDelegateObject.GinCookieId))
                {
                    LOG.Trace(string.Format("New Session-Cookie: [{0}]", cookieDelegateObject.GinCookieId));
                    // First sighting of this id, so the incoming string becomes the cached value.
                    AibManagerNET48.Current._ValidCookies.Add(cookieDelegateObject.GinCookieId, cookie);
                }
                LOG.Trace(string.Format("Cache-Hit Session-Cookie: [{0}]", cookieDelegateObject.GinCookieId));
                // Returns the cached string, which may be newer than the argument.
                return AibManagerNET48.Current._ValidCookies[cookieDelegateObject.GinCookieId];
            }
        }

        /// <summary>
        /// Records a cookie change. An empty newCookie means the old cookie's id is invalidated; a
        /// restorable newCookie replaces or adds its id's cached string and is returned; anything
        /// else (null or not restorable) changes nothing and yields null.
        /// </summary>
        internal static string UpdateSessionCookieState(string oldCookie, string newCookie)
        {
            lock (AibManagerNET48.Current)
            {
                string newCookieKey = null;
                string oldCookieKey = null;
                IGCookieDelegateDataObject oldCookieObject = IGCookieDelegateDataObject.RestoreDataObject(oldCookie);
                if (oldCookieObject != null)
                {
                    oldCookieKey = oldCookieObject.GinCookieId;
                }
                IGCookieDelegateDataObject newCookieObject = IGCookieDelegateDataObject.RestoreDataObject(newCookie);
                if (newCookieObject != null)
                {
                    newCookieKey = newCookieObject.GinCookieId;
                }
                // Compared with string.Empty, so only an empty string triggers invalidation, not
                // null.
                if (newCookie == string.Empty)
                {
                    if (oldCookieKey != null)
                    {
                        if (AibManagerNET48.Current._ValidCookies.ContainsKey(oldCookieKey))
                        {
                            AibManagerNET48.Current._ValidCookies.Remove(oldCookieKey);
                        }
                        // An id already invalidated keeps its first timestamp, so a repeat does
                        // not extend its 30 minute life.
                        if (!AibManagerNET48.Current._InvalidCookies.ContainsKey(oldCookieKey))
                        {
                            AibManagerNET48.Current._InvalidCookies.Add(oldCookieKey, DateTime.Now);
                        }
                        LOG.Debug(string.Format("Invalidated Session-Cookie: [{0}]", oldCookieKey));
                        return null;
                    }
                    return null;
                }
                else if (newCookieKey != null)
                {
                    // Overwrites the cached string when the id exists, so later GetSessionCookie
                    // calls return this newest value.
                    if (AibManagerNET48.Current._ValidCookies.ContainsKey(newCookieKey))
                    {
                        AibManagerNET48.Current._ValidCookies[newCookieKey] = newCookie;
                    }
                    else
                    {
                        AibManagerNET48.Current._ValidCookies.Add(newCookieKey, newCookie);
                    }
                    LOG.Debug(string.Format("Cache-Update Session-Cookie: [{0}]", newCookieKey));
                    return newCookie;
                }
                return null;
            }
        }

        /// <summary>
        /// Drops invalidated ids older than MAX_INVALID_TICKET_LIVE and returns how many were
        /// dropped. Keys are collected first and removed in a second loop because removing from a
        /// Dictionary while enumerating it throws InvalidOperationException. Example: invalidated
        /// at 10:00, at 10:31 the span is 31 min &gt; 30 and the id is removed; at exactly 10:30 it
        /// stays.
        /// </summary>
        private int PurgeInvalidCookies()
        {
            var markedDeleteKeys = new List<string>();
            foreach (KeyValuePair<string, DateTime> item in _InvalidCookies)
            {
                TimeSpan span = new TimeSpan(DateTime.Now.Ticks - item.Value.Ticks);
                if (span.TotalMinutes > MAX_INVALID_TICKET_LIVE)
                {
                    markedDeleteKeys.Add(item.Key);
                }
            }
            if (markedDeleteKeys.Count > 0)
            {
                LOG.Debug("PurgeInvalidCookies({count})", markedDeleteKeys.Count);
            }
            foreach (string invalidMarkedDeleteKey in markedDeleteKeys)
            {
                _InvalidCookies.Remove(invalidMarkedDeleteKey);
                LOG.Debug("INVALID Cookie: [{invalidMarkedDeleteKey}] - Odstraněna", invalidMarkedDeleteKey);
            }
            return markedDeleteKeys.Count;
        }

        /// <summary>
        /// Drops cached cookies idle longer than MAX_VALID_TICKET_LIVE and any whose stored string
        /// no longer restores, using the same collect then remove pattern. Example: LastActionTime
        /// 08:00, checked at 12:01, span 241 min &gt; 240, removed.
        /// </summary>
        private int PurgeZoombieCookies()
        {
            var markedDeleteKeys = new List<string>();
            foreach (KeyValuePair<string, string> item in _ValidCookies)
            {
                IGCookieDelegateDataObject cookieObj = IGCookieDelegateDataObject.RestoreDataObject(item.Value);
                if (cookieObj != null)
                {
                    TimeSpan span = new TimeSpan(DateTime.Now.Ticks - cookieObj.LastActionTime.Ticks);
                    if (span.TotalMinutes > MAX_VALID_TICKET_LIVE)
                    {
                        markedDeleteKeys.Add(item.Key);
                    }
                }
                else
                {
                    markedDeleteKeys.Add(item.Key);
                }
            }
            if (markedDeleteKeys.Count > 0)
            {
                LOG.Debug("PurgeZoombieCookies({count})", markedDeleteKeys.Count);
            }
            foreach (string validKeyMarkedDelete in markedDeleteKeys)
            {
                LOG.Info("ZOOMBIE Cookie: [{validKeyMarkedDelete}] - Odstraněna", validKeyMarkedDelete);
                _ValidCookies.Remove(validKeyMarkedDelete);
            }
            return markedDeleteKeys.Count;
        }

        /// <summary>
        /// Runs both purges under the manager lock so they cannot interleave with GetSessionCookie
        /// or UpdateSessionCookieState; an exception is only logged so the daemon loop keeps
        /// running.
        /// </summary>
        private void DoPurge(AibManagerNET48 proxyManager)
        {
            lock (proxyManager)
            {
                try
                {
                    this.PurgeInvalidCookies();
                    this.PurgeZoombieCookies();
                }
                catch (Exception ex)
                {
                    LOG.Error("DoPurge error", ex);
                }
            }
        }

        #endregion
    }
}
