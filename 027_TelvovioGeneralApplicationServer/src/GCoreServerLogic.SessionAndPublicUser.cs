/*
 * Implements the session and public-user members of IGCoreServerLogic. The public-user calls
 * check, and mostly trim, their string arguments, throwing GArgumentNullException with its own
 * code for each missing one. They then delegate to a GAuth01ServiceProvider built from
 * authServiceUrl and, where a mail is due, fetch a template and send it through
 * ServerContext.SendMail. The session calls work on this instance instead: they set
 * m_bUsePrivateDatabase or the stored info objects for the call and reset them in finally, always
 * closing the database. ActivatePublicUser and EditPublicUser change the local database and commit
 * or roll back themselves.
 */
using System;
using System.Data;
using System.Net.Http;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using System.Net.Mail;
using System.Text;
//using Telvovio.Ginis.Administration.Server;
//using Telvovio.Ginis.ServerCommon.Server;
//using Telvovio.Auth.AppService;
//using Telvovio.Ginis.ServerCommon.Server.Sender.Logic;
using Telvovio.Support.AdtScriptSourceManager;
using Telvovio.Support.ScriptEngine;

namespace Telvovio.General.ApplicationServer
{
  /// <summary>
	/// Třída pro obsluhu logiky samotné aplikace.
	/// </summary>
	public partial class GCoreServerLogic: MarshalByRefObject, IGObject, IGCoreServerLogic
  {
    /// <summary>
    /// The attribute demands that callers carry the strong name with the public key given; the same
    /// demand guards most members below. Blank URL, profile or phase, or a null exceptionInfo, is
    /// rejected before any remote call.
    /// </summary>
    [System.Security.Permissions.StrongNameIdentityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
    GExceptionInfo IGCoreServerLogic.LogError(string authServiceUrl, string profile, string faze, GExceptionInfo exceptionInfo)
    {
      if (string.IsNullOrWhiteSpace(authServiceUrl))
        throw new GArgumentNullException(23200554);

      if (string.IsNullOrWhiteSpace(profile))
        throw new GArgumentNullException(23200555);

      if (string.IsNullOrWhiteSpace(faze))
        throw new GArgumentNullException(23200556);

      if (exceptionInfo == null)
        throw new GArgumentNullException(23200557);


      // From the service's result, only SerCisErr is copied onto the exceptionInfo that was passed
      // in. That object is returned, not the service's one.
      GAuth01ServiceProvider auth01ServiceProvider = new GAuth01ServiceProvider(authServiceUrl);
      GExceptionInfo result = auth01ServiceProvider.LogError(profile, faze, exceptionInfo);

      exceptionInfo.SerCisErr = result.SerCisErr;

      return exceptionInfo;
    }

    /// <summary>
    /// ClearDbConnection and ClearDbPool only forward to ServerContext; this class keeps no state
    /// for them.
    /// </summary>
    void IGCoreServerLogic.ClearDbConnection()
    {
      ServerContext.ConditionalDatabaseDisconnect(null, null);
    }

    void IGCoreServerLogic.ClearDbPool()
    {
      ServerContext.ReleaseDatabaseFromDbPool();
    }

    [System.Security.Permissions.StrongNameIdentityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
    GPreparedSessionDto IGCoreServerLogic.ObtainPreparedSession(string authServiceUrl, string profile, string sessionId)
    {
      // These checks use IsNullOrWhiteSpace without trimming, so the arguments go to the service
      // as given.
      if (string.IsNullOrWhiteSpace(authServiceUrl))
        throw new GArgumentNullException(23200633, "authServiceUrl");

      if (string.IsNullOrWhiteSpace(profile))
        throw new GArgumentNullException(23200634, "profile");

      if (string.IsNullOrWhiteSpace(sessionId))
        throw new GArgumentNullException(23200635, "sessionId");

      GAuth01ServiceProvider auth01ServiceProvider = new GAuth01ServiceProvider(authServiceUrl);
      GPreparedSessionDto result = auth01ServiceProvider.ObtainPreparedSession(profile, sessionId);

      return result;
    }

    [System.Security.Permissions.StrongNameIdentityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
    void IGCoreServerLogic.RefreshSession()
    {
      try
      {
        // Runs only when both info objects resolve and the session has a positive LogPorCislo;
        // otherwise the call only closes the database.
        if (ApplicationInfo != null && SessionInfo != null && SessionInfo.LogPorCislo.BaseValue > 0)
        {
          // The flag is set before Database is read and reset in finally, so it applies to this
          // call alone.
          m_bUsePrivateDatabase = true;

          ServerContext.RefreshSession(Database, ApplicationInfo, SessionInfo);
        }
      }
      catch (GSystemLockedException)
      {
        // GSystemLockedException passes through unchanged so callers can still recognise it; any
        // other failure is wrapped with its own code.
        throw;
      }
      catch (Exception ex)
      {
        throw new GException(23200670, ThisAssembly, ex);
      }
      finally
      {
        // CloseDatabase runs before the flag is cleared, so it sees the same setting the refresh
        // used.
        CloseDatabase();

        m_bUsePrivateDatabase = false;
      }
    }

    void IGCoreServerLogic.CheckDatabaseTimeShift()
    {
      // The value -1 means no check. It stays -1 when the database clock is not synchronised, when
      // configuration or application info is missing, when the phase is not eight characters long,
      // or when the phase starts with GIN or G32.
      int m_iDatabaseTimeShift = -1;
      double m_dTimeDiff = 0;

      try
      {
        if (GDatabaseDateTime.IsSynchronized &&
             Configuration != null &&
             ApplicationInfo != null &&
             ApplicationInfo.Faze.BaseValueTrimmed.Length == 8 &&
             !ApplicationInfo.Faze.BaseValueTrimmed.Substring(0, 3).In(new String[] { "GIN", "G32" }))
        {
          // Allowed shift in minutes, with 5 passed as the fallback value; a negative configured
          // value turns the check off.
          m_iDatabaseTimeShift = Configuration.GetParameter(GApplicationCommon.DatabaseTimeShift, 5);

          if (m_iDatabaseTimeShift > -1)
          {
            // rozdíl v minutách mezi serverem a databází
            m_dTimeDiff = Math.Truncate(Math.Abs((DateTime.Now - GDatabaseDateTime.Now).TotalMinutes));
          }
        }
      }
      catch (Exception ex)
      {
        // Only failures while reading the parameter or the clocks are wrapped here. The shift
        // error is thrown after the try, so it is not wrapped a second time.
        throw new GException(23200787, ThisAssembly, ex);
      }

      // For example, with a limit of 5 and clocks 7.8 minutes apart, the truncated difference is
      // 7, which exceeds 5, so the call throws with 7 as its parameter. At 5.9 minutes the
      // difference truncates to 5 and the check passes.
      if (m_iDatabaseTimeShift > -1 && m_dTimeDiff > m_iDatabaseTimeShift)
      {
        throw new GException(23200788, ThisAssembly, m_dTimeDiff);
      }
    }

    void IGCoreServerLogic.WakeUp(IGApplicationInfo applicationInfo, IGLoginInfo loginInfo, IGSessionInfo sessionInfo)
    {
      try
      {
        // The checks sit inside the try, so a missing argument also surfaces wrapped in the WakeUp
        // exception, with the argument error as its inner exception.
        if (applicationInfo == null)
          throw new GArgumentNullException(23200817, "applicationInfo");

        if (loginInfo == null)
          throw new GArgumentNullException(23200818, "loginInfo");

        if (loginInfo.Profile.IsNullOrWhiteSpace)
          throw new GArgumentNullException(23200819, "Profile");

        if (sessionInfo == null)
          throw new GArgumentNullException(23200820, "sessionInfo");

        if (sessionInfo.Ldb.IsNullOrWhiteSpace)
          throw new GArgumentNullException(23200821, "Ldb");

        if (sessionInfo.Pdb.IsNullOrWhiteSpace)
          throw new GArgumentNullException(23200822, "Pdb");


        // Storing the arguments in the fields makes ApplicationInfo, LoginInfo and SessionInfo
        // return them instead of the parent's or the context's values while the parameter cache is
        // read.
        m_oApplicationInfo = applicationInfo;
        m_oLoginInfo = loginInfo;
        m_oSessionInfo = sessionInfo;

        m_bUsePrivateDatabase = true;

        // kvůli načtení parametru GinsparHash do cache
        GDbGinspar.GetGinspar(ServerContext, true, Database);

        NLog.Info($"WakeUp - database parameters cache read");
      }
      catch (Exception ex)
      {
        throw new GException(23200823, ThisAssembly, ex);
      }
      finally
      {
        // The database is closed while the fields are still set. Then the fields and the flag are
        // cleared, even on failure, so later calls fall back to the parent or the context again.
        CloseDatabase();

        m_oApplicationInfo = null;
        m_oLoginInfo = null;
        m_oSessionInfo = null;

        m_bUsePrivateDatabase = false;
      }
    }

    [System.Security.Permissions.StrongNameIdentityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
    GString IGCoreServerLogic.CreatePublicUser(string authServiceUrl, string profile, IGPublicUserInfo publicUserInfo, string activationUrl)
    {
      // The assignment inside the condition trims the argument in place, so the trimmed value goes
      // to the service; null, empty and all-space values all fail.
      if (authServiceUrl == null || (authServiceUrl = authServiceUrl.Trim()) == string.Empty)
        throw new GArgumentNullException(23200216, "authServiceUrl");

      if (profile == null || (profile = profile.Trim()) == string.Empty)
        throw new GArgumentNullException(23200221, "profile");

      if (publicUserInfo == null)
        throw new GArgumentNullException(23200217, "publicUserInfo");

      if (publicUserInfo.Login.IsNullOrWhiteSpace)
        throw new GArgumentNullException(23200599, "Login");

      if (publicUserInfo.Heslo.IsNullOrWhiteSpace)
        throw new GArgumentNullException(23200600, "Heslo");

      // Activation applies only when PublicUserActivation (true by default) is on and the user
      // comes from none of the four external identity sources. For example, a MojeID user is
      // created without activation and needs neither a mail address nor an activation URL.
      bool bActivation = Configuration.GetParameter(GApplicationCommon.PublicUserActivation, true) && !publicUserInfo.IsMojeId && !publicUserInfo.IsDsAuth && !publicUserInfo.IsNia && !publicUserInfo.IsVysocinaId;

      if (bActivation)
      {
        if (activationUrl == null || (activationUrl = activationUrl.Trim()) == string.Empty)
          throw new GArgumentNullException(23200369);

        if (publicUserInfo.Mail.IsNullOrWhiteSpace)
          throw new GArgumentNullException(23200601, "Mail");
      }

      IGTicket oTicket = null;
      GString ixsExu = null;
      string subject = string.Empty;
      string text = string.Empty;

      // The service creates the user and returns its ixsExu, with a one-shot ticket through
      // oTicket; bActivation is passed along.
      GAuth01ServiceProvider gAuth01ServiceProvider = new GAuth01ServiceProvider(authServiceUrl);
      ixsExu = gAuth01ServiceProvider.CreatePublicUser(profile, publicUserInfo, bActivation, out oTicket);

      // The template fetch and the mail come after the creation call has returned, so a failure in
      // them throws only after the service has already been asked to create the user.
      if (bActivation)
        gAuth01ServiceProvider.GetMailTemplate(profile, m_cnActivationMailTemplateCode, out subject, out text);

      // Poslat mail
      if (bActivation)
        SendActivationMail((string)publicUserInfo.Mail, (string)publicUserInfo.Login, GetOneShotTicketLink(activationUrl, profile, GApplicationCommon.PublicUserLogin, oTicket, null, ixsExu.BaseValueTrimmed), subject, text);

      // Without activation the ticket is not used and only ixsExu is returned.
      return ixsExu;
    }

    /// <summary>
    /// Subject and text each fall back on their own to built-in resource texts when the service
    /// template is blank; otherwise their placeholders are replaced. Any failure, including an
    /// address that MailAddress rejects, is wrapped together with the login and the address.
    /// </summary>
    private void SendActivationMail(string mailTo, string login, string link, string subject, string text)
    {
      try
      {
        if (string.IsNullOrWhiteSpace(subject))
          subject = GResources.GetResourceText(ThisAssembly, 23230035, true);
        else
          subject = ReplaceMailPlaceholders(subject, login, link);

        if (string.IsNullOrWhiteSpace(text))
          text = GResources.GetResourceText(ThisAssembly, 23230036, Environment.NewLine, login, link);
        else
          text = ReplaceMailPlaceholders(text, login, link);

        ServerContext.SendMail(subject, text, new MailAddress(mailTo));
      }
      catch (Exception ex)
      {
        throw new GException(23200370, ThisAssembly, ex, login, mailTo);
      }
    }

    /// <summary>
    /// StringBuilder.Replace swaps every occurrence of both spellings of each placeholder. A null
    /// link leaves the URL placeholders in place, which is how the password-change mail calls it.
    /// </summary>
    private string ReplaceMailPlaceholders(string text, string login, string link)
    {
      StringBuilder sb = new StringBuilder(text);
      sb.Replace(m_csLoginExuPlaceholder1, login);
      sb.Replace(m_csLoginExuPlaceholder2, login);

      if (link != null)
      {
        sb.Replace(m_csActivationUrlPlaceholder1, link);
        sb.Replace(m_csActivationUrlPlaceholder2, link);
      }

      return sb.ToString();
    }

    [System.Security.Permissions.StrongNameIdentityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
    DataTable IGCoreServerLogic.GetCodeList(string authServiceUrl, string profile, string codeListName)
    {
      if (authServiceUrl == null || (authServiceUrl = authServiceUrl.Trim()) == string.Empty)
        throw new GArgumentNullException(23200226);

      if (profile == null || (profile = profile.Trim()) == string.Empty)
        throw new GArgumentNullException(23200227);

      if (codeListName == null || (codeListName = codeListName.Trim()) == string.Empty)
        throw new GArgumentNullException(23200228);

      // After trimming, the table comes straight from the auth service without further processing.
      GAuth01ServiceProvider gAuth01ServiceProvider = new GAuth01ServiceProvider(authServiceUrl);
      return gAuth01ServiceProvider.GetCodeList(profile, codeListName);
    }

    [System.Security.Permissions.StrongNameIdentityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
    string IGCoreServerLogic.GetPublicUserQuestion(string authServiceUrl, string profile, string login, out string mail)
    {
      if (authServiceUrl == null || (authServiceUrl = authServiceUrl.Trim()) == string.Empty)
        throw new GArgumentNullException(23200239);

      if (profile == null || (profile = profile.Trim()) == string.Empty)
        throw new GArgumentNullException(23200240);

      if (login == null || (login = login.Trim()) == string.Empty)
        throw new GArgumentNullException(23200241);

      // Both the question and the mail come from the service for the trimmed login.
      GAuth01ServiceProvider gAuth01ServiceProvider = new GAuth01ServiceProvider(authServiceUrl);
      return gAuth01ServiceProvider.GetPublicUserQuestion(profile, login, out mail);
    }

    [System.Security.Permissions.StrongNameIdentityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
    string IGCoreServerLogic.GetPublicUserPassword(string authServiceUrl, string profile, string login, string answer)
    {
      if (authServiceUrl == null || (authServiceUrl = authServiceUrl.Trim()) == string.Empty)
        throw new GArgumentNullException(23200242);

      if (profile == null || (profile = profile.Trim()) == string.Empty)
        throw new GArgumentNullException(23200243);

      if (login == null || (login = login.Trim()) == string.Empty)
        throw new GArgumentNullException(23200244);

      if (answer == null || (answer = answer.Trim()) == string.Empty)
        throw new GArgumentNullException(23200245);

      GAuth01ServiceProvider gAuth01ServiceProvider = new GAuth01ServiceProvider(authServiceUrl);
      // The service's value passes through GCover.Uncover before it is returned.
      return GCover.Uncover(gAuth01ServiceProvider.GetPublicUserPassword(profile, login, answer));
    }

    [System.Security.Permissions.StrongNameIdentityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
    void IGCoreServerLogic.SendPublicUserPassword(string authServiceUrl, string profile, string mail)
    {
      if (authServiceUrl == null || (authServiceUrl = authServiceUrl.Trim()) == string.Empty)
        throw new GArgumentNullException(23200246);

      if (profile == null || (profile = profile.Trim()) == string.Empty)
        throw new GArgumentNullException(23200247);

      if (mail == null || (mail = mail.Trim()) == string.Empty)
        throw new GArgumentNullException(23200248);

      string login = string.Empty;
      string password = string.Empty;

      GAuth01ServiceProvider gAuth01ServiceProvider = new GAuth01ServiceProvider(authServiceUrl);
      // The service hands back login and password, which are uncovered only while the mail text is
      // built.
      gAuth01ServiceProvider.GetPublicUserLogin(profile, mail, out login, out password);

      // Poslat mail
      try
      {
        // The subject and text come only from resources with the application phase. If
        // ApplicationInfo does not resolve, the failure happens inside the try and is reported as
        // a mail error for that address.
        string subject = GResources.GetResourceText(ThisAssembly, 23230003, ApplicationInfo.Faze);
        string text = GResources.GetResourceText(ThisAssembly, 23230004, ApplicationInfo.Faze, GCover.Uncover(login), GCover.Uncover(password), Environment.NewLine);

        ServerContext.SendMail(subject, text, new MailAddress(mail));
      }
      catch (Exception ex)
      {
        throw new GException(23200250, ThisAssembly, ex, mail);
      }
    }

    [System.Security.Permissions.StrongNameIdentityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
    void IGCoreServerLogic.ChangePublicUserPassword(string authServiceUrl, string profile, string login, string oldPassword, string newPassword)
    {
      if (authServiceUrl == null || (authServiceUrl = authServiceUrl.Trim()) == string.Empty)
        throw new GArgumentNullException(23200460, "authServiceUrl");

      if (profile == null || (profile = profile.Trim()) == string.Empty)
        throw new GArgumentNullException(23200461, "profile");

      if (login == null || (login = login.Trim()) == string.Empty)
        throw new GArgumentNullException(23200249, "login");

      if (oldPassword == null || (oldPassword = oldPassword.Trim()) == string.Empty)
        throw new GArgumentNullException(23200465, "oldPassword");

      if (newPassword == null || (newPassword = newPassword.Trim()) == string.Empty)
        throw new GArgumentNullException(23200251, "newPassword");

      // The passwords were trimmed by the checks above and are covered before they reach the
      // service, so leading and trailing spaces are not part of either password.
      oldPassword = GCover.Cover(oldPassword);
      newPassword = GCover.Cover(newPassword);

      string mail = string.Empty;
      string subject = string.Empty;
      string text = string.Empty;

      // The NotifyPasswordChange parameter, false by default, decides whether a mail is sent. The
      // mail returned by the service must also be non-blank, so a user without an address gets no
      // mail and no error.
      bool bNotifyPasswordChange = Configuration.GetParameter(GApplicationCommon.NotifyPasswordChange, false);

      GAuth01ServiceProvider gAuth01ServiceProvider = new GAuth01ServiceProvider(authServiceUrl);
      // The change is requested first, and the template and mail follow only after the service
      // call has returned.
      gAuth01ServiceProvider.ChangePublicUserPassword(profile, login, oldPassword, newPassword, out mail);

      if (bNotifyPasswordChange && !string.IsNullOrWhiteSpace(mail))
        gAuth01ServiceProvider.GetMailTemplate(profile, m_cnChangePasswordMailTemplateCode, out subject, out text);

      if (bNotifyPasswordChange && !string.IsNullOrWhiteSpace(mail))
        SendChangePasswordMail(mail, login, subject, text);
    }

    /// <summary>
    /// Same fallback scheme as the activation mail, but without a link: null is passed as the link,
    /// and the resource text takes only a newline and the login.
    /// </summary>
    private void SendChangePasswordMail(string mailTo, string login, string subject, string text)
    {
      try
      {
        if (string.IsNullOrWhiteSpace(subject))
          subject = GResources.GetResourceText(ThisAssembly, 23230052, true);
        else
          subject = ReplaceMailPlaceholders(subject, login, null);

        if (string.IsNullOrWhiteSpace(text))
          text = GResources.GetResourceText(ThisAssembly, 23230053, Environment.NewLine, login);
        else
          text = ReplaceMailPlaceholders(text, login, null);

        ServerContext.SendMail(subject, text, new MailAddress(mailTo));
      }
      catch (Exception ex)
      {
        throw new GException(23200572, ThisAssembly, ex, mailTo);
      }
    }

    [System.Security.Permissions.StrongNameIdentityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
    void IGCoreServerLogic.GetMailTemplate(string authServiceUrl, string profile, int mailType, out string subject, out string text)
    {
      if (authServiceUrl == null || (authServiceUrl = authServiceUrl.Trim()) == string.Empty)
        throw new GArgumentNullException(23200482, "authServiceUrl");

      if (profile == null || (profile = profile.Trim()) == string.Empty)
        throw new GArgumentNullException(23200483, "profile");

      // Unlike the callers above, which use their fixed template codes, this passes mailType
      // through unchecked.
      GAuth01ServiceProvider gAuth01ServiceProvider = new GAuth01ServiceProvider(authServiceUrl);
      gAuth01ServiceProvider.GetMailTemplate(profile, mailType, out subject, out text);
    }

    [System.Security.Permissions.StrongNameIdentityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
    void IGCoreServerLogic.ActivatePublicUser(string ixsExu, out string login, out string password)
    {
      // Validation sits inside the try, so a blank ixsExu also leads to Rollback and surfaces
      // wrapped in the activation error.
      try
      {
        if (ixsExu == null || (ixsExu = ixsExu.Trim()) == string.Empty)
          throw new GArgumentNullException(23200371);

        GString gsIxsExu = new GString(ixsExu);
        GString gsLogin = new GString(200);
        GString gsHeslo = new GString(200);

        // zaktivuju účet
        Database.SQL.SelectImmediate("SELECT login,heslo FROM vas.gindexu WHERE ixs_exu = ?", new IGDbType[] { gsIxsExu }, new IGDbType[] { gsLogin, gsHeslo });
        // The login and password are read before the updates, from the row keyed by ixsExu, and
        // returned trimmed.
        login = gsLogin.BaseValueTrimmed;
        password = gsHeslo.BaseValueTrimmed;

        Database.SQL.Execute("UPDATE vas.ginsexu SET aktivita=100 WHERE ixs_exu=?", new IGDbType[] { gsIxsExu });

        // nastavím ověření mailu na true
        Database.SQL.Execute("UPDATE vas.ginsexu SET verif_exu=20,dat_verif=" + Database.DBConst.Sysdate + " WHERE ixs_exu=? AND verif_exu<20", new IGDbType[] { gsIxsExu });

        // přepsání účtu na perpetual
        Database.SQL.Execute("UPDATE vas.gindexu SET dat_exp=?,aktivita=100 WHERE ixs_exu=?", new IGDbType[] { new GDateTime(new DateTime(2999, 12, 31)), gsIxsExu });

        // The updates commit together, with a far-future expiry written to the account row; any
        // failure rolls all of them back.
        Database.Commit();
      }
      catch (Exception ex)
      {
        Database.Rollback();
        throw new GException(23200372, ThisAssembly, ex, ixsExu);
      }
      finally
      {
        // The database is closed in every case, after either commit or rollback.
        CloseDatabase();
      }
    }

    [System.Security.Permissions.StrongNameIdentityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
    void IGCoreServerLogic.ForgottenPublicPassword(string authServiceUrl, string profile, string loginOrMail, string url)
    {
      if (authServiceUrl == null || (authServiceUrl = authServiceUrl.Trim()) == string.Empty)
        throw new GArgumentNullException(23200534, "authServiceUrl");

      if (profile == null || (profile = profile.Trim()) == string.Empty)
        throw new GArgumentNullException(23200535, "profile");

      if (loginOrMail == null || (loginOrMail = loginOrMail.Trim()) == string.Empty)
        throw new GArgumentNullException(23200536, "loginOrMail");

      if (url == null || (url = url.Trim()) == string.Empty)
        throw new GArgumentNullException(23200598, "url");


      IGTicket oTicket = null;
      string ixsExu = string.Empty;
      string login = string.Empty;
      string mail = string.Empty;
      string subject = string.Empty;
      string text = string.Empty;

      GAuth01ServiceProvider gAuth01ServiceProvider = new GAuth01ServiceProvider(authServiceUrl);
      // The service resolves loginOrMail to ixsExu, login, mail and a one-shot ticket. Unlike
      // CreatePublicUser, this member always fetches the template and sends the mail.
      ixsExu = (string)gAuth01ServiceProvider.ForgottenPublicPassword(profile, loginOrMail, out login, out mail, out oTicket);

      gAuth01ServiceProvider.GetMailTemplate(profile, m_cnForgottenPasswordMailTemplateCode, out subject, out text);

      // The login returned by the service, not loginOrMail, goes into the ticket link and the
      // mail.
      SendForgottenPasswordMail(mail, login, GetOneShotTicketLink(url, profile, login, oTicket, null, ixsExu), subject, text);
    }

    private void SendForgottenPasswordMail(string mailTo, string login, string link, string subject, string text)
    {
      try
      {
        if (string.IsNullOrWhiteSpace(subject))
          subject = GResources.GetResourceText(ThisAssembly, 23230050, true);
        else
          subject = ReplaceMailPlaceholders(subject, login, link);

        if (string.IsNullOrWhiteSpace(text))
          text = GResources.GetResourceText(ThisAssembly, 23230051, Environment.NewLine, login, link);
        else
          text = ReplaceMailPlaceholders(text, login, link);

        ServerContext.SendMail(subject, text, new MailAddress(mailTo));
      }
      catch (Exception ex)
      {
        throw new GException(23200537, ThisAssembly, ex, mailTo);
      }
    }

    [System.Security.Permissions.StrongNameIdentityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
    void IGCoreServerLogic.EditPublicUser(string ixsExu, IGPublicUserInfo publicUserInfo)
    {
      // Calls through the interface always pass true, so the edit commits its own transaction.
      EditPublicUser(ixsExu, publicUserInfo, true);
    }

    [System.Security.Permissions.StrongNameIdentityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
    string IGCoreServerLogic.EditPublicUser(string ixsExu, string ixsEsu, IGPublicUserInfo publicUserInfo)
    {
      return EditPublicUser(ixsExu, ixsEsu, publicUserInfo, true);
    }

    /// <summary>
    /// With newTransaction set to false, committing is left to the caller; on failure the method
    /// still rolls back and closes the database either way.
    /// </summary>
    [System.Security.Permissions.StrongNameIdentityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
    public void EditPublicUser(string ixsExu, IGPublicUserInfo publicUserInfo, bool newTransaction)
    {
      try
      {
        if (ixsExu == null || (ixsExu = ixsExu.Trim()) == string.Empty)
          throw new GArgumentNullException(23200541);

        if (publicUserInfo == null)
          throw new GArgumentNullException(23200542);

        // A session with a positive LogPorCislo is required, and without one the edit is refused
        // before any write.
        if (SessionInfo == null || SessionInfo.LogPorCislo.BaseValue < 1)
          throw new GException(23200543, ThisAssembly);


        bool bUpdatedPersonalData = false;

        string login, mail;
        // The flag is set only when a new mail is given, the verification record reads
        // successfully and the stored mail differs ignoring case. For example, a stored address
        // and the same address in upper case count as unchanged.
        if (!publicUserInfo.Mail.IsNullOrWhiteSpace && ReadEmailVerification((GString)ixsExu, out login, out mail))
          bUpdatedPersonalData = string.Compare(mail, publicUserInfo.Mail.BaseValueTrimmed, true) != 0;

        // Procedure edi023 is used when it exists in the database. Otherwise edi022 runs, followed
        // by a separate write of the two notification flags.
        if (new GSharedLogic().StoredProcedureExists("vas.spg_ginsexu_edi023", Database, false))
          RunSpgGinsexuEdi023(ixsExu, publicUserInfo);
        else
        {
          RunSpgGinsexuEdi022(ixsExu, publicUserInfo);

          SetExuNotifications(Database, (GString)ixsExu, publicUserInfo.UseEmailNotifications, publicUserInfo.UseSmsNotifications);
        }

        // A changed mail resets the verification to 0, recorded with the session's IxsZmp.
        if (bUpdatedPersonalData)
          SetPublicUserEmailVerification(ixsExu, 0, (string)SessionInfo.IxsZmp, false);

        if (newTransaction)
          Database.Commit();
      }
      catch (GNonFatalException)
      {
        // Non-fatal exceptions keep their type after rollback; all others are wrapped with the
        // edit error code.
        Database.Rollback();
        throw;
      }
      catch (Exception ex)
      {
        Database.Rollback();
        throw new GException(23200544, ThisAssembly, ex);
      }
      finally
      {
        CloseDatabase();
      }
    }
  }
}
