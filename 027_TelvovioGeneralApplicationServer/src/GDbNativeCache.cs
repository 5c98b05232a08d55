/*
 * Holds one native-mode connection borrowed from GDbNativeCachePool for the object's lifetime.
 * Each constructor borrows a pool item immediately, and RawNativeDatabase reads the connection
 * through that item. DoDisconnect gives the item back and clears the reference. Disposing routes
 * to DoDisconnect once, so a using block scopes the loan.
 */
using Telvovio.Support.Database;
using System;
using System.Diagnostics;
using System.Security;

namespace Telvovio.General.ApplicationServer;

/// <summary>
/// Připojení k databázi vypůjčené z poolu v režimu CacheNative.
/// </summary>
[SecurityCritical]
public class GDbNativeCache : IDisposable
{
    #region Konstruktory:

    private GServerContext _ServerContext;

    /// <summary>
    /// Set only by the first constructor; null otherwise.
    /// </summary>
    private GAppLogic _creater;

    private string _usingReason = "";
    private string _memberName;
    private string _filePath;
    private int _lineNumber;

    /// <summary>
    /// Local time at construction, when the loan began.
    /// </summary>
    private DateTime _scopeTimeFrom;


    [SecurityCritical]
    public GDbNativeCache(GAppLogic creater, GServerContext serverContext, string usingReason, string memberName, string filePath, int lineNumber)
    {
        _creater = creater;

        _ServerContext = serverContext;
        _usingReason = usingReason;
        _memberName = memberName;
        _filePath = filePath;
        _lineNumber = lineNumber;

        _scopeTimeFrom = DateTime.Now;

        // Borrowed in the constructor, so the connection is held until DoDisconnect or disposal.
        _dbCacheNativePoolItem = GDbNativeCachePool.GetRawNativeDatabase(serverContext, usingReason);
    }

    [SecurityCritical]
    public GDbNativeCache(GServerContext serverContext, string usingReason = "")
    {
        _creater = null;

        _ServerContext = serverContext;
        _usingReason = "";
        _memberName = "";
        _filePath = "";
        _lineNumber = 0;

        _scopeTimeFrom = DateTime.Now;

        // usingReason goes to the pool but is not kept; the fields stay empty.
        _dbCacheNativePoolItem = GDbNativeCachePool.GetRawNativeDatabase(serverContext, usingReason);
    }

    /// <summary>
    /// Unlike GDbCache, log_por_cislo has no default here and must be passed, even as null.
    /// </summary>
    [SecurityCritical]
    public GDbNativeCache(GDatabase database, int? log_por_cislo)
    {
        _creater = null;

        _ServerContext = null;
        _usingReason = "";
        _memberName = "";
        _filePath = "";
        _lineNumber = 0;

        _scopeTimeFrom = DateTime.Now;

        // Dereferences database.Setup.Profile, so a null database throws before any pool item is
        // taken.
        _dbCacheNativePoolItem = GDbNativeCachePool.GetRawNativeDatabase(database, database.Setup.Profile, log_por_cislo, "");
    }

    #endregion

    #region Public metody

    /// <summary>
    /// Přímý přístup k databázi
    /// </summary>
    public GDatabase RawNativeDatabase
    {
        [DebuggerStepThrough]
        [SecurityCritical]
        get
        {
            // Throws NullReferenceException after DoDisconnect, because the item reference is then
            // null.
            return _dbCacheNativePoolItem.RawNativeDatabase;
        }
    }

    [SecurityCritical]
    public void DoDisconnect()
    {
        // This guard makes a second call, or Dispose after an explicit call, a no-op.
        if (_dbCacheNativePoolItem == null)
            return;
        GDbNativeCachePool.ReleaseRawNativeDatabase(_dbCacheNativePoolItem);
        _dbCacheNativePoolItem = null;
    }

    #endregion

    #region IDisposable Support
    private bool disposedValue = false; // Zjistěte nadbytečná volání

    /// <summary>
    /// disposedValue limits release to one pass. There is no finalizer, so only disposing true does
    /// any work.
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
    /// Explicit interface implementation: reach it through using or a cast to IDisposable.
    /// </summary>
    void IDisposable.Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
    #endregion

    [SecurityCritical]
    private GDbNativeCachePoolItem _dbCacheNativePoolItem;
}
