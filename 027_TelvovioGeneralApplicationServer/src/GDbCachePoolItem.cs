/*
 * Holds one pooled database together with the profile and user it was opened for, which
 * GDbCachePool compares when reusing it. It also carries the per-use reason and log number, which
 * the pool sets when handing the item out and clears when it is released.
 */
using System.Security;
using Telvovio.Support.Database;
using JetBrains.Annotations;

namespace Telvovio.General.ApplicationServer
{
    [SecurityCritical]
    public class GDbCachePoolItem
    {        
        private GDatabase _RawDatabase;        
        public GDatabase RawDatabase
        {
            [System.Diagnostics.DebuggerStepThrough] [SecurityCritical] get => _RawDatabase;
        }
        
        private string _Profile;
        public string Profile
        {
          get => _Profile;
        }
        
        private string _User;
        public string User
        {
          get => _User;
        }
        
        private string _UsingReason;
        public string UsingReason
        {
          get => _UsingReason;
          // The setter is internal, so only code in this assembly, such as the pool, can change
          // the reason between uses.
          internal set => _UsingReason = value;
        }
        
        private int? _LogPorCislo;
        public int? LogPorCislo
        {
          get => _LogPorCislo;
          internal set => _LogPorCislo = value;
        }

        private string _DatabaseConnectString;

        public GDbCachePoolItem(GDatabase rawDatabase, string profile, string user, string databaseConnectString, string usingReason)
        {
            _Profile = profile;
            // A null user is stored as an empty string, the same normalisation the pool applies to
            // its login, so their equality checks agree.
            _User = user ?? "" ;
            _DatabaseConnectString = databaseConnectString;
            _UsingReason = usingReason;
            _RawDatabase = rawDatabase;
        }
    }
}
