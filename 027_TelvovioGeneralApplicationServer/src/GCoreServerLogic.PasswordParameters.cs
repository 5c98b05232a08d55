/*
 * Reads the five password-policy settings and checks a password against a table of forbidden
 * passwords, choosing the database source from the caller's session state. Both methods may set
 * m_bUsePrivateDatabase for sessions whose Vysledek is 17 or 16. Both close the database and reset
 * that flag in finally, so every exit, including early returns and exceptions, leaves the
 * connection closed and the flag false. Failures are wrapped in GException with a code specific to
 * each method.
 */
using System;
using Telvovio.Diagnostics;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer
{
  public partial class GCoreServerLogic : MarshalByRefObject, IGObject, IGCoreServerLogic
  {
    /// <summary>
    /// Settings come from one of three sources. Authorized sessions with Vysledek 17 or 16 use the
    /// global parameters for the login profile. Authorized sessions with LogPorCislo above zero use
    /// the configuration's database parameters. When the context is only initialized, the
    /// configuration's global parameters are used. In any other case, such as a null ServerContext
    /// or an authorized session matching neither condition, the outputs keep the defaults set
    /// below.
    /// </summary>
    internal void GetPasswordParameters(out int strength, out string requirements, out bool testForbidden, out bool testRepeat, out bool testSequence)
    {
      try
      {
        // The out values are assigned first so that every path, including those that set nothing
        // further, returns defined values.
        strength = 0;
        requirements = string.Empty;
        testForbidden = false;
        testRepeat = false;
        testSequence = false;

        var serverContext = ServerContext;
        if (serverContext != null)
        {
          var sessionInfo = SessionInfo;
          var configuration = Configuration;
          if (serverContext.IsAuthorized && sessionInfo != null)
          {
            if (sessionInfo.Vysledek != null && !sessionInfo.Vysledek.IsNull && sessionInfo.Vysledek.In(17, 16))
            {
              // This must be set before the Database property is read on the following lines; the
              // finally block resets it.
              m_bUsePrivateDatabase = true;

              strength = GCommon.Parse(GConfiguration.GetGlobalDatabaseParameter(Database, LoginInfo.Profile.BaseValueTrimmed, m_csPasswordStrengthParameterName), 0);
              requirements = GConfiguration.GetGlobalDatabaseParameter(Database, LoginInfo.Profile.BaseValueTrimmed, m_csPasswordRequirementsParameterName);
              testForbidden = GCommon.Parse(GConfiguration.GetGlobalDatabaseParameter(Database, LoginInfo.Profile.BaseValueTrimmed, m_csPasswordTestForbiddenParameterName), false);
              testRepeat = GCommon.Parse(GConfiguration.GetGlobalDatabaseParameter(Database, LoginInfo.Profile.BaseValueTrimmed, m_csPasswordTestRepeatParameterName), false);
              testSequence = GCommon.Parse(GConfiguration.GetGlobalDatabaseParameter(Database, LoginInfo.Profile.BaseValueTrimmed, m_csPasswordTestSequenceParameterName), false);
              // Returning here skips the LogPorCislo branch, and the finally block still closes
              // the database.
              return;
            }

            if (sessionInfo.LogPorCislo != null && !sessionInfo.LogPorCislo.IsNull && sessionInfo.LogPorCislo.BaseValue > 0 && configuration != null)
            {
              strength = configuration.GetDatabaseParameter(m_csPasswordStrengthParameterName, 0);
              requirements = configuration.GetDatabaseParameter(m_csPasswordRequirementsParameterName, string.Empty);
              testForbidden = configuration.GetDatabaseParameter(m_csPasswordTestForbiddenParameterName, false);
              testRepeat = configuration.GetDatabaseParameter(m_csPasswordTestRepeatParameterName, false);
              testSequence = configuration.GetDatabaseParameter(m_csPasswordTestSequenceParameterName, false);
            }
          }
          else if (serverContext.IsInitialized && configuration != null)
          {
            // We are not inside authorization so we will use the global database settings.
            strength = configuration.GetGlobalDatabaseParameter(m_csPasswordStrengthParameterName, 0);
            requirements = configuration.GetGlobalDatabaseParameter(m_csPasswordRequirementsParameterName, string.Empty);
            testForbidden = configuration.GetGlobalDatabaseParameter(m_csPasswordTestForbiddenParameterName, false);
            testRepeat = configuration.GetGlobalDatabaseParameter(m_csPasswordTestRepeatParameterName, false);
            testSequence = configuration.GetGlobalDatabaseParameter(m_csPasswordTestSequenceParameterName, false);
          }
        }

        return;
      }
      catch (Exception ex)
      {
        throw new GException(23200736, ThisAssembly, ex);
      }
      finally
      {
        CloseDatabase();
        m_bUsePrivateDatabase = false;
      }
    }

    internal bool IsForbiddenPassword(string password)
    {
      try
      {
        // A null password stays null; otherwise the lookup uses a trimmed, lower-cased value, so "
        // Abc1 " becomes "abc1".
        var trimmedPassword = password?.Trim().ToLower();
        password = trimmedPassword;
        if (!string.IsNullOrEmpty(trimmedPassword))
        {
          // Unauthorized callers get false without any query being run.
          if (ServerContext.IsAuthorized)
          {
            var sessionInfo = SessionInfo;
            if (sessionInfo.Vysledek.In(17, 16))
            {
              m_bUsePrivateDatabase = true;
            }

            // The result of SelectImmediate is returned as is. The password is passed as a bound
            // parameter rather than concatenated into the SQL text.
            return Database.SQL.SelectImmediate("SELECT aktivita FROM vas.ginszah WHERE heslo = ? AND aktivita = 100", new IGDbType[] { new GString(password) }, new IGDbType[] { new GInt16() });
          }
        }

        return false;
      }
      catch (Exception ex)
      {
        throw new GException(23200737, ThisAssembly, ex);
      }
      finally
      {
        CloseDatabase();
        m_bUsePrivateDatabase = false;
      }
    }

    #region Proprietary members
    private static readonly IGLogger NLog = GLogManager.CurrentClassLogger();
    #endregion
  }
}
