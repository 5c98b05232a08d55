/*
 * Serialises work across the process and the database: the constructor first takes a static
 * monitor, then locks a table on a clone of the given database, and Dispose releases both. A
 * constructed instance always holds the two; any failure undoes what was taken and rethrows.
 */
using System;
//using Telvovio.Data;
//using Telvovio.Runtime;
using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer
{
  public class GAppDbExclusiveLock : IDisposable
  {
    private static readonly Object _lockObject = new Object();

    private GDatabase _dbForLock;

    private bool _lockWasTaken;
    private TimeSpan _timeout;

    /// <summary>
    /// a_time_out is in seconds, 600 by default, and bounds both the wait for the monitor and the
    /// clone's command timeout; not getting the monitor in time, or DbLockTable returning false,
    /// ends in TimeoutException.
    /// </summary>
    public GAppDbExclusiveLock(GDatabase a_DbForLock, string a_lock_table, int a_time_out = 600)
    {
      _timeout = TimeSpan.FromSeconds(a_time_out);
      System.Threading.Monitor.TryEnter(_lockObject, _timeout, ref _lockWasTaken);

      if (_lockWasTaken)
      {
        try
        {
          _dbForLock = a_DbForLock.CloneDatabase(false, null, null, null, null);
          _dbForLock.SQL.SetCommandTimeout(a_time_out);
          if (!_dbForLock.DbLockTable(a_lock_table))
            throw new TimeoutException();
        }
        catch
        {
          if (_dbForLock != null)
          {
            if (_dbForLock.Connected)
            {
              try { _dbForLock.Rollback(); } catch { }
              try { _dbForLock.Disconnect(false); } catch { }
            }
            try { _dbForLock.Dispose(); } catch { }
            _dbForLock = null;
          }
          _lockWasTaken = false;
          System.Threading.Monitor.Exit(_lockObject);
          throw;
        }
      }
      else
      {
        throw new TimeoutException();
      }
    }

    #region DisposePattern

    private bool disposedValue; // To detect redundant calls

    protected virtual void Dispose(bool disposing)
    {
      if (!disposedValue)
      {
        if (disposing)
        {
          // Monitor.Exit must run on the thread that entered the monitor, so dispose on the thread
          // that created the lock.
          if (_lockWasTaken)
            System.Threading.Monitor.Exit(_lockObject);

          if (_dbForLock != null)
          {
            if (_dbForLock.Connected)
            {
              try { _dbForLock.Rollback(); } catch { }
              try { _dbForLock.Disconnect(false); } catch { }
            }
            _dbForLock.Dispose();
            _dbForLock = null;
          }
        }
        disposedValue = true;
      }
    }

    public void Dispose()
    {
      Dispose(true);
    }

    #endregion
  }
}
