using System;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.WebService
{
  /// <summary>
  /// The wake-up and the wrong-login lock are not cached: they go to the wrapped provider.
  /// </summary>
  internal partial class GCacheAutorizationProvider
  {
    public void WakeUp(string profileName, out string ldb, out string pdb)
    {
      AuthorizationProvider.WakeUp(profileName, out ldb, out pdb);
    }

    public bool CheckWrongLoginLock(string profile, string user)
    {
      return AuthorizationProvider.CheckWrongLoginLock(profile, user);
    }

    public void SetWrongLoginAttempts(string profile, string user, bool validPassword)
    {
      AuthorizationProvider.SetWrongLoginAttempts(profile, user, validPassword);
    }
  }
}
