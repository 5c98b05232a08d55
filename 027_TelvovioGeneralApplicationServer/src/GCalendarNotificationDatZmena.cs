/*
 * Reads the newest dat_zmena across all rows of vas.ginroka through a disposable database cache
 * and returns it as one GDateTime for change polling. A null result from MAX is replaced by a
 * fixed date. When tracing is on, the thread, connection and session details are logged first.
 * Database GExceptions are rewrapped in a new GException.
 */
using System;
using System.Security;
using System.Threading;
using Telvovio.Ginis;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer
{
  [SecuritySafeCritical]
  public class GCalendarNotificationDatZmena : GAppLogic
  {
    private static IGLogger m_oLogger = GLogManager.CurrentClassLogger();

    [SecuritySafeCritical]
    public GDateTime GetDatZmena()
    {
      try
      {
        using (var _DbCache = GetDbCache())
        {
          GDatabase _Database = _DbCache.RawDatabase;

          if (m_oLogger.IsTraceEnabled)
          {
            var sessionInfo = ServerContext.GetSessionInfo();
            string sTrace = string.Format("GetDatZmena(), ManagedThreadId={0}, connected={1}, SessionID={2}, LogPorCislo={3}",
              System.Threading.Thread.CurrentThread.ManagedThreadId, _Database != null, _Database?.SessionID.ToString() ?? string.Empty, sessionInfo?.LogPorCislo.ToString() ?? string.Empty);
            m_oLogger.Trace(sTrace);
          }
          GDateTime _oDatZmena = new GDateTime();
          _Database.SQL.SelectImmediate("SELECT Max(dat_zmena) FROM vas.ginroka", new IGDbType[] { _oDatZmena });
          // MAX returns NULL when the table is empty or every dat_zmena is null; the fixed
          // fallback gives two polls a value they can still compare.
          if (_oDatZmena.IsNull)
            _oDatZmena = new GDateTime(new DateTime(2000, 1, 1));
          return _oDatZmena;
        }
      }
      catch (GException e)
      {
        throw new GException(32000025, 32000015, e);
      }
    }
  }
}
