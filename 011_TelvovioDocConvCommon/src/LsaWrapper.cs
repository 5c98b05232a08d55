/*
 * Opens the local LSA policy once in the constructor and keeps the handle until Dispose. Failing
 * NT status codes are turned into a Win32Exception through LsaNtStatusToWinError. ReadPrivilege
 * passes the right's name as an LSA_UNICODE_STRING, walks the returned array of SIDs, and turns
 * each into an account name, using the SID string when no name maps. The native buffer is always
 * freed after the walk.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace Telvovio.DocConv.Common
{
    /// <summary>
    /// An open handle of the local LSA policy (advapi32, through GWin32LocalSecurity): reads the accounts that hold a
    /// privilege or user right.
    /// </summary>
    public sealed class LsaWrapper : IDisposable
    {
        /// <summary>
        /// The access requested for the policy handle: name lookups and reading local information,
        /// which is enough for enumerating accounts.
        /// </summary>
        private const int POLICY_LOOKUP_NAMES = 0x00000800;
        private const int POLICY_VIEW_LOCAL_INFORMATION = 0x00000001;
        /// <summary>
        /// The status LsaEnumerateAccountsWithUserRight returns when no account holds the right.
        /// </summary>
        private const uint STATUS_NO_MORE_ENTRIES = 0x8000001A;

        private IntPtr m_Policy = IntPtr.Zero;

        public LsaWrapper()
        {
            LSA_OBJECT_ATTRIBUTES attributes = new LSA_OBJECT_ATTRIBUTES();
            attributes.Length = Marshal.SizeOf(typeof(LSA_OBJECT_ATTRIBUTES));
            // A null system name opens the policy of the local machine.
            uint status = GWin32LocalSecurity.LsaOpenPolicy(null, ref attributes, POLICY_LOOKUP_NAMES | POLICY_VIEW_LOCAL_INFORMATION, out m_Policy);
            if (status != 0)
                throw new Win32Exception(GWin32LocalSecurity.LsaNtStatusToWinError((int)status));
        }

        /// <summary>Names of the accounts (DOMAIN\name, or the SID where it has no name) holding the privilege.</summary>
        public List<string> ReadPrivilege(string privilegeName)
        {
            LSA_UNICODE_STRING[] rights = new LSA_UNICODE_STRING[1];
            rights[0].Buffer = privilegeName;
            // LSA string lengths are in bytes, and Length excludes the terminator. For example, a
            // 19-character name gives Length 38 and MaximumLength 40.
            rights[0].Length = (UInt16)(privilegeName.Length * System.Text.UnicodeEncoding.CharSize);
            rights[0].MaximumLength = (UInt16)((privilegeName.Length + 1) * System.Text.UnicodeEncoding.CharSize);

            List<string> accounts = new List<string>();
            IntPtr buffer;
            int count;
            uint status = GWin32LocalSecurity.LsaEnumerateAccountsWithUserRight(m_Policy, rights, out buffer, out count);
            // When no account holds the right, no buffer is returned, so the method returns the
            // empty list before the try/finally that would free one.
            if (status == STATUS_NO_MORE_ENTRIES)
                return accounts;
            if (status != 0)
                throw new Win32Exception(GWin32LocalSecurity.LsaNtStatusToWinError((int)status));
            try
            {
                int size = Marshal.SizeOf(typeof(LSA_ENUMERATION_INFORMATION));
                for (int i = 0; i < count; i++)
                {
                    // The buffer is an array of count structures, so entry i lies i * size bytes
                    // past its start.
                    LSA_ENUMERATION_INFORMATION info = (LSA_ENUMERATION_INFORMATION)Marshal.PtrToStructure(new IntPtr(buffer.ToInt64() + i * size), typeof(LSA_ENUMERATION_INFORMATION));
                    SecurityIdentifier sid = new SecurityIdentifier(info.PSid);
                    try
                    {
                        // Accounts are shown as DOMAIN\name. A SID that no longer maps to an
                        // account is listed as its string form, for example S-1-5-21-…, instead of
                        // failing the whole read.
                        accounts.Add(sid.Translate(typeof(NTAccount)).Value);
                    }
                    catch (IdentityNotMappedException)
                    {
                        accounts.Add(sid.Value);
                    }
                }
            }
            finally
            {
                // The buffer was allocated by LSA, so it must be released with LsaFreeMemory, even
                // when a translation throws.
                GWin32LocalSecurity.LsaFreeMemory(buffer);
            }
            return accounts;
        }

        public void Dispose()
        {
            // Resetting the handle makes a second Dispose a no-op.
            if (m_Policy != IntPtr.Zero)
            {
                GWin32LocalSecurity.LsaClose(m_Policy);
                m_Policy = IntPtr.Zero;
            }
        }
    }
}
