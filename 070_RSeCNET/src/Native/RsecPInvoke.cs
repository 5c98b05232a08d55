/*
 * Declares the Sequential, Unicode-charset layouts that RsecNativeDll fills and hands to the
 * native seal functions, plus the initialization flag values. Field order and types set the memory
 * layout passed across the boundary, so reordering or retyping a field changes what the native
 * side reads.
 */
using System;
using System.Runtime.InteropServices;

namespace RSeC.NET.Native {

    internal class RsecPInvoke {
        public const UInt32 RsecInitDefault = 0x00000000;
        /// <summary>
        /// Passed by the RsecNativeDll constructor when it initializes the library.
        /// </summary>
        public const UInt32 RsecInitMultithreaded = 0x00000001;

        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode)]
        public class MemoryData {
            /// <summary>
            /// A pointer to an unmanaged buffer and its length in bytes; the same shape carries
            /// input copies and native output.
            /// </summary>
            public IntPtr file;
            public UInt32 fileSize;
        }
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode)]
        public class InputData {
            /// <summary>
            /// Either memoryData points to a marshaled MemoryData block, or it is zero and filename
            /// holds a path.
            /// </summary>
            public IntPtr memoryData;
            [MarshalAs(UnmanagedType.LPWStr)] public String filename;
        }
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public class VisibleSignatureRectangle {
            public Single x;
            public Single y;
            public Single width;
            public Single height;
        }
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode)]
        public class VisibleSignatureOptions {
            public UInt32 type;
            public Int32 page;
            /// <summary>
            /// A pointer to an InputData block, zero when no background image is given;
            /// signatureImage works the same way.
            /// </summary>
            public IntPtr backgroundImage;
            [MarshalAs(UnmanagedType.LPWStr)] public String description;         
            public VisibleSignatureRectangle signatureRectangle;
            public IntPtr signatureImage;
        }

        /// <summary>
        /// A struct rather than a class, so it is embedded by value at the start of each
        /// format-specific options class.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct CommonOptions
        {
            public MemoryData document;
            public UInt32 signatureHashAlgorithm;
            public Byte addTimestamp;
            [MarshalAs(UnmanagedType.LPWStr)]
            public String documentID; 
        }
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode)]
        public class PadesOptions {
            public CommonOptions commonOptions;
            [MarshalAs(UnmanagedType.LPWStr)] public string signLocation;
            [MarshalAs(UnmanagedType.LPWStr)] public string signReason;
            public IntPtr visibleSignature;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public class CadesOptions
        {
            public CommonOptions commonOptions;
            public UInt32 type;
        }

        /// <summary>
        /// Also a struct, embedded by value inside XadesOptions.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct XmlReferenceData
        {
            [MarshalAs(UnmanagedType.LPWStr)]
            public String mimetype;
            [MarshalAs(UnmanagedType.LPWStr)]
            public String xmldata; 
        }
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode)]
        public class XadesOptions {
            public CommonOptions commonOptions;
            /// <summary>
            /// Strings without MarshalAs take their encoding from CharSet.Unicode, so these also go
            /// out as wide-character pointers.
            /// </summary>
            public String canonicalizationMethod;
            public XmlReferenceData referenceData;
            public UInt32 certHashAlgorithm;
            public String signatureParentElementID;
        }
    }
}
