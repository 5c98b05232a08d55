/*
 * Runs code under another Windows account. The object holds a domain, a user and a password
 * secret. InpersonateIfRequired does nothing when credentials are missing or the process already
 * runs as that user; otherwise Inpersonate logs on with LogonUser, duplicates the token and
 * impersonates the duplicate. The resulting context is kept in moNewContext, and Imperonalized
 * stays true until UndoInpersonate or Dispose reverts it.
 */
using Telvovio.General;
using System;
using System.Security.Principal;

namespace Telvovio.Support.Dms
{
    public class GWinIdentity : IGObject, IDisposable
    {
        // elevation of privileges
        // http://msdn.microsoft.com/en-us/library/aa302404.aspx
        // http://msdn.microsoft.com/en-us/library/aa663213.aspx
        // http://msdn.microsoft.com/en-us/magazine/cc163490.aspx

        private WindowsImpersonationContext moNewContext = null;
        /// <summary>
        /// When this is null or its secret does not exist, InpersonateIfRequired treats the
        /// credentials as missing.
        /// </summary>
        private IPasswordSecret m_passwordSecret = null;
        //
        // ONLY FOR WINDOWS NT/XP
        //
        // http://msdn.microsoft.com/en-us/library/aa378184(VS.85).aspx
        //
        [System.Runtime.InteropServices.DllImport("advapi32.dll", SetLastError = true)]
        public static extern bool LogonUser(string pszUsername, string pszDomain, string pszPassword, int dwLogonType, int dwLogonProvider, ref IntPtr phToken);
        [System.Runtime.InteropServices.DllImport("kernel32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern bool CloseHandle(IntPtr handle);
        [System.Runtime.InteropServices.DllImport("advapi32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
        public static extern bool DuplicateToken(IntPtr ExistingTokenHandle, int SECURITY_IMPERSONATION_LEVEL, ref IntPtr DuplicateTokenHandle);

        private string m_sDomain = string.Empty;
        private string m_sUser = string.Empty;

        /// <summary>
        /// True exactly while an impersonation context is held.
        /// </summary>
        public bool Imperonalized
        {
            get { return moNewContext != null; }
        }

        /// <summary>
        /// Leaves every credential empty, so the parameterless InpersonateIfRequired does nothing
        /// and returns true.
        /// </summary>
        public GWinIdentity()
        {
            m_sDomain = string.Empty;
            m_sUser = string.Empty;
            m_passwordSecret = null;
        }

        public GWinIdentity(string Domain, string User, IPasswordSecret passwordSecret)
        {
            m_sDomain = Domain;
            m_sUser = User;
            m_passwordSecret = passwordSecret;
        }
        /// <summary>
        /// Splits a combined "domain and user" string through GetUserAndDomain, which throws if it
        /// has more than one delimiter.
        /// </summary>
        public GWinIdentity(string User, IPasswordSecret passwordSecret)
        {
            string outUser = string.Empty;
            string ouutDomain = string.Empty;

            GetUserAndDomain(User, out outUser, out ouutDomain);

            m_sDomain = ouutDomain;
            m_sUser = outUser;
            m_passwordSecret = passwordSecret;
        }

        public bool InpersonateIfRequired(out string TraceStr)
        {
            return InpersonateIfRequired(m_sDomain, m_sUser, m_passwordSecret, out TraceStr);
        }

        /// <summary>
        /// Returns true when no impersonation is needed or it succeeded. It returns false only when
        /// Inpersonate threw; that exception is swallowed and its message is appended to TraceStr.
        /// </summary>
        public bool InpersonateIfRequired(string msDomain, string msUser, IPasswordSecret passwordSecret, out string TraceStr)
        {
            TraceStr = "Method - InpersonateIfRequired user:[" + msDomain + "\\" + msUser + "] secret:[" + passwordSecret + "]\r\n";

            // All three must hold: a non-blank user, a non-null secret, and a secret that exists.
            // Otherwise execution falls through to the "empty" trace and returns true.
            if (msUser.IsNullOrWhiteSpace() == false && passwordSecret != null && passwordSecret.Exists == true)
            {
                string CurrentUser, CurrentDomain;
                if (CurrentUserIs(msUser, msDomain, out CurrentUser, out CurrentDomain))
                {
                    TraceStr += "Active user is same as reguired - no inpersonalization current:[" + CurrentDomain + "\\" + CurrentUser + "] \r\n";
                    return true;
                }
                else
                {
                    TraceStr += "Start Inpersonalisation\r\n";
                    try
                    {
                        Inpersonate(msDomain, msUser, passwordSecret);
                    }
                    catch (Exception Ex)
                    { TraceStr += "EXCEPTION : " + Ex.Message + "\r\n"; }
                }

                // After a caught exception, Inpersonate has set moNewContext to null, so this
                // returns false.
                return Imperonalized;
            }

            TraceStr += "User or Password is empty [no inpersonalization]\r\n";

            return true;
        }

        /// <summary>
        /// Any active impersonation is undone first, so at most one context is held. An empty
        /// domain is replaced by the machine name, selecting a local account. Both token handles
        /// are closed in finally on every path; the WindowsIdentity is built from the duplicate
        /// before that happens.
        /// </summary>
        public void Inpersonate(string msDomain, string msUser, IPasswordSecret passwordSecret)
        {
            if (moNewContext != null) UndoInpersonate();

            string mvDomain = msDomain;
            string mvUserName = msUser;

            IntPtr admintoken = new IntPtr(0);
            IntPtr dupToken = new IntPtr(0);

            admintoken = IntPtr.Zero;
            dupToken = IntPtr.Zero;

            if (mvDomain == "") mvDomain = System.Environment.MachineName;

            try
            {
                if (!passwordSecret.Exists)
                    throw new GException(24400010, 24450011, passwordSecret.ToString());

                int ret = 0;
                if (!LogonUser(mvUserName, mvDomain, passwordSecret.Secret, 2, 0, ref admintoken))
                {
                    ret = System.Runtime.InteropServices.Marshal.GetLastWin32Error();
                    throw new System.Exception("Logon User Error : " + ret);
                }
                else
                {
                    if (!DuplicateToken(admintoken, 2, ref dupToken))
                    {
                        ret = System.Runtime.InteropServices.Marshal.GetLastWin32Error();
                        CloseHandle(admintoken);
                        throw new System.Exception("Duplicate Token failed with error code : " + ret);
                    }
                    else
                    {
                        WindowsIdentity newId = new WindowsIdentity(dupToken);
                        moNewContext = newId.Impersonate();
                    }
                }
            }
            catch (Exception theException)
            {
                // Keeps Imperonalized false after any failure.
                moNewContext = null;
                throw theException;
            }
            finally
            {
                if (admintoken != System.IntPtr.Zero) CloseHandle(admintoken);
                if (dupToken != System.IntPtr.Zero) CloseHandle(dupToken);
            }
        }

        /// <summary>
        /// Does nothing when no context is held, so repeated calls and a later Dispose do nothing.
        /// </summary>
        public void UndoInpersonate()
        {
            if (Imperonalized)
            {
                moNewContext.Undo();
                moNewContext = null;
            }
        }
        /// <summary>
        /// Null or blank input leaves both outputs empty. "DOM" + delimiter + "u" gives domain
        /// "DOM" and user "u", a name without a delimiter gives just the user, and more than one
        /// delimiter throws.
        /// </summary>
        private void GetUserAndDomain(string user, out string OutUser, out string OutDomain)
        {
            OutUser = string.Empty;
            OutDomain = string.Empty;

            if (user != null && user.Trim().Length > 0)
            {
                char chDelim = (char)92;
                OutUser = string.Empty;
                OutDomain = string.Empty;

                string[] NameAndDomain = user.Split(new char[] { chDelim });
                if (NameAndDomain.Length == 2)
                {
                    OutDomain = NameAndDomain[0];
                    OutUser = NameAndDomain[1];
                }
                else if (NameAndDomain.Length == 1)
                {
                    OutDomain = string.Empty;
                    OutUser = NameAndDomain[0];
                }
                else
                {
                    throw new Exception("Wrong parameter [" + user + "]");
                }
            }
        }

        /// <summary>
        /// Compares trimmed, upper-cased names with Environment.UserName and UserDomainName, and an
        /// empty domain is replaced by the machine name. For example, User "svc" with Domain "" on
        /// machine "PC1" matches when the process runs as "SVC" with domain name "PC1".
        /// </summary>
        private bool CurrentUserIs(string User, string Domain, out string CurrentUser, out string CurrentDomain)
        {
            bool RetVal = false;

            CurrentUser = System.Environment.UserName;
            CurrentDomain = System.Environment.UserDomainName;

            string mvDomain;
            if (Domain == null || Domain.Trim().Length == 0)
            { mvDomain = System.Environment.MachineName.Trim().ToUpper(); }
            else
            { mvDomain = Domain.Trim().ToUpper(); }

            if (User.Trim().ToUpper() == CurrentUser.Trim().ToUpper() &&
                mvDomain.Trim().ToUpper() == CurrentDomain.Trim().ToUpper())
            { RetVal = true; }

            return RetVal;
        }

        /// <summary>
        /// Reverts any active impersonation and does nothing otherwise.
        /// </summary>
        public void Dispose()
        {
            if (Imperonalized)
                UndoInpersonate();
        }
    }
}
