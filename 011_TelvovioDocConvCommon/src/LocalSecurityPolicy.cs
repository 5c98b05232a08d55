/*
 * Sequential-layout structs that mirror the native Windows LSA structures for platform invoke
 * calls, so field order must match the native definitions.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace Telvovio.DocConv.Common
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct LSA_OBJECT_ATTRIBUTES
    {
        internal int Length;
        internal IntPtr RootDirectory;
        internal IntPtr ObjectName;
        internal int Attributes;
        internal IntPtr SecurityDescriptor;
        internal IntPtr SecurityQualityOfService;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    internal struct LSA_UNICODE_STRING
    {
        /// <summary>
        /// Length and MaximumLength count bytes, not characters: "abc" gives Length 6.
        /// </summary>
        internal UInt16 Length;
        internal UInt16 MaximumLength;

        [MarshalAs(UnmanagedType.LPWStr)]
        internal string Buffer;
    }

    internal struct LSA_ENUMERATION_INFORMATION
    {
        internal IntPtr PSid;
    }
}
