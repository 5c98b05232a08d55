/*
 * Holds one pooled raw database with the profile and user it was opened for, which the pool
 * matches on for reuse. It also holds the reason and session number of the current use, which the
 * pool sets through the internal setters and clears on release. A null user is stored as an empty
 * string.
 */
using System.Security;
using Telvovio.General;
using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer
{
	[SecurityCritical]
	public class GDbNativeCachePoolItem
	{
		private GDatabase _RawNativeDatabase;
		private string _Profile;
		private string _User;
		private string _UsingReason;
		private int? _LogPorCislo;
		private string _DatabaseConnectString;

		public GDatabase RawNativeDatabase
		{
			[System.Diagnostics.DebuggerStepThrough]
			[SecurityCritical]
			get
			{
				return _RawNativeDatabase;
			}
		}

		public string Profile => _Profile;

		public string User => _User;

		public string UsingReason
		{
			get
			{
				return _UsingReason;
			}
			internal set
			{
				_UsingReason = value;
			}
		}

		public int? LogPorCislo
		{
			get
			{
				return _LogPorCislo;
			}
			internal set
			{
				_LogPorCislo = value;
			}
		}

		public GDbNativeCachePoolItem(GDatabase rawDatabase, string profile, string user, string databaseConnectString, string usingReason)
		{
			_Profile = profile;
			_User = user ?? "";
			_DatabaseConnectString = databaseConnectString;
			_UsingReason = usingReason;
			_RawNativeDatabase = rawDatabase;
		}
	}
}
