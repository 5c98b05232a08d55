/*
 * Reads which accounts hold local security privileges. Privilege names and their display names
 * come from the LocalSecurityPrivileges resources. The account lists come from an LsaWrapper that
 * is disposed after each use, and the extern declarations expose the advapi32 LSA functions.
 */
using Telvovio.DocConv.Common.LocalSecurityPolicy;
using Telvovio.General;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Security;

namespace Telvovio.DocConv.Common
{       
    public sealed class GWin32LocalSecurity
    {
        /// <summary>
        /// LsaOpenPolicy function:
        /// 
        /// The LsaOpenPolicy function opens a handle to the Policy object on a local or remote system.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("advapi32", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern uint LsaOpenPolicy(
            LSA_UNICODE_STRING[] SystemName,
            ref LSA_OBJECT_ATTRIBUTES ObjectAttributes,
            Int32 AccessMask,
            out IntPtr PolicyHandle
        );

        /// <summary>
        /// LsaEnumerateAccountsWithUserRight:
        /// 
        /// The LsaEnumerateAccountsWithUserRight function enumerates the accounts that have a specified privilege or system access right.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("advapi32", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern uint LsaEnumerateAccountsWithUserRight(
            IntPtr PolicyHandle,
            LSA_UNICODE_STRING[] UserRights,
            out IntPtr EnumerationBuffer,
            out Int32 CountReturned
        );

        /// <summary>
        /// LsaNtStatusToWinError:
        /// 
        /// The LsaNtStatusToWinError function converts an NTSTATUS status value that is returned by 
        /// an LSA function to a Windows system error code.
        /// </summary>
        [DllImport("advapi32")]
        internal static extern int LsaNtStatusToWinError(
            int NTSTATUS
        );

        /// <summary>
        /// LsaClose releases a handle opened by LsaOpenPolicy. LsaFreeMemory frees buffers the LSA
        /// allocates, such as the one LsaEnumerateAccountsWithUserRight returns.
        /// </summary>
        [DllImport("advapi32")]
        internal static extern int LsaClose(IntPtr PolicyHandle);

        [DllImport("advapi32")]
        internal static extern int LsaFreeMemory(IntPtr Buffer);


        /// <summary>
        /// Walks the resource set for the current UI culture, falling back to parent cultures. Each
        /// key is read as a privilege name, and the accounts are stored under the entry's value, so
        /// the map is keyed by display name. Two privileges with the same display name would make
        /// Add throw.
        /// </summary>
        public static Dictionary<string, List<string>> ReadAllPrivileges()
        {
            var sum = new Dictionary<string, List<string>>();
            using (LsaWrapper lsaWrapper = new LsaWrapper())
            {
                foreach (System.Collections.DictionaryEntry item in LocalSecurityPrivileges.ResourceManager.GetResourceSet(CultureInfo.CurrentUICulture, true, true))
                {
                    sum.Add(item.Value.ToString(), lsaWrapper.ReadPrivilege(item.Key.ToString()));
                }
            }
            return sum;
        }

        /// <summary>
        /// displayName is null when the resources have no entry for privilegeName. Any failure,
        /// including one from the resource lookup, is rethrown as a GException built from the
        /// original exception and its message.
        /// </summary>
        public static List<string> ReadPrivilege(string privilegeName, out string displayName)
        {
            try
            {
                displayName = LocalSecurityPrivileges.ResourceManager.GetString(privilegeName);

                using (LsaWrapper lsaWrapper =
                    new LsaWrapper())
                {
                    List<string> accounts = lsaWrapper.ReadPrivilege(privilegeName);
                               
                        return accounts;
                    
                }
            }
            catch(Exception ex)
            {
                throw new GException(29500012, 29550016, ex, ex.Message);
            }

        }
    }

    
}
