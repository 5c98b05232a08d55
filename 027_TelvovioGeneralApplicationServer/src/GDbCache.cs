/*
 * Holds one database connection borrowed from GDbCachePool. Each constructor borrows a pool item
 * at once, RawDatabase reads the connection from that item, and DoDisconnect hands it back.
 * Disposing calls DoDisconnect, so a using block bounds the loan.
 */
using System.Diagnostics;

namespace Telvovio.General.ApplicationServer;

using System;
using Telvovio.Support.Database;
using System.Security;

/// <summary>
/// Připojení k databázi vypůjčené z poolu v režimu cache.
/// </summary>
[SecurityCritical]
public class GDbCache : IDisposable
{

    #region Konstruktory:

    private GServerContext _ServerContext;

    private GAppLogic _creater;

    private string _usingReason = "";
    private string _memberName;
    private string _filePath;
    private int _lineNumber;

    /// <summary>
    /// Local time when the loan began.
    /// </summary>
    private DateTime _scopeTimeFrom;


    [SecurityCritical]
    public GDbCache(GAppLogic creater, GServerContext serverContext, string usingReason, string memberName, string filePath, int lineNumber)
    {
        _creater = creater;

        _ServerContext = serverContext;
        _usingReason = usingReason;
        _memberName = memberName;
        _filePath = filePath;
        _lineNumber = lineNumber;

        _scopeTimeFrom = DateTime.Now;
        // The loan starts here and lasts until DoDisconnect or disposal.
        _dbCachePoolItem = GDbCachePool.GetRawDatabase(serverContext, usingReason);
    }

    [SecurityCritical]
    public GDbCache(GServerContext serverContext, string usingReason = "")
    {
        _creater = null;

        _ServerContext = serverContext;
        _usingReason = "";
        _memberName = "";
        _filePath = "";
        _lineNumber = 0;

        _scopeTimeFrom = DateTime.Now;
        // The reason is passed to the pool only; the stored fields stay empty.
        _dbCachePoolItem = GDbCachePool.GetRawDatabase(serverContext, usingReason);
    }

    [SecurityCritical]
    public GDbCache(GDatabase database, int? log_por_cislo = null)
    {
        _creater = null;

        _ServerContext = null;
        _usingReason = "";
        _memberName = "";
        _filePath = "";
        _lineNumber = 0;

        _scopeTimeFrom = DateTime.Now;
        // Reads database.Setup.Profile, so a null database throws before anything is borrowed.
        _dbCachePoolItem = GDbCachePool.GetRawDatabase(database, database.Setup.Profile, log_por_cislo, "");
    }

    #endregion

    #region Public metody

    /// <summary>
    /// Přímý přístup k databázi
    /// </summary>
    public GDatabase RawDatabase
    {
        [DebuggerStepThrough]
        [SecurityCritical]
        get
        {
            // Once DoDisconnect has run, the item is null, so this getter throws.
            return _dbCachePoolItem.RawDatabase;
        }
    }

    [SecurityCritical]
    public void DoDisconnect()
    {
        // Repeated calls do nothing; only the first one returns the item to the pool.
        if (_dbCachePoolItem == null)
            return;
        GDbCachePool.ReleaseRawDatabase(_dbCachePoolItem);
        _dbCachePoolItem = null;
    }

    #endregion

    #region IDisposable Support
    private bool disposedValue = false; // Zjistěte nadbytečná volání

    /// <summary>
    /// With no finalizer, only the disposing true path releases the connection.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (!disposedValue)
        {
            if (disposing)
            {
                DoDisconnect();
            }
            disposedValue = true;
        }
    }

    /// <summary>
    /// Explicit implementation: dispose through a using statement or a cast to IDisposable.
    /// </summary>
    void IDisposable.Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
    #endregion

    [SecurityCritical]
    private GDbCachePoolItem _dbCachePoolItem;
}
