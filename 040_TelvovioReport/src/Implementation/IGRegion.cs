/*
 * Declares the COM vtable through which managed code walks a tree of regions held in native
 * memory. Each region exposes its attributes, name, full name and description, its children by
 * index or name, and its data items by index or name. Because of PreserveSig, every method returns
 * the native int status and delivers results through out parameters, so callers check that return
 * before using any out value. With InterfaceIsIUnknown the member order is the vtable layout, so
 * members must not be reordered or removed.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.CompilerServices;

namespace Telvovio.Report.Implementation
{
    /// <summary>
    /// Enables indexed access to subregion content in OUT Core Referenced by <c>[Guid("83C01F90-C16D-11D5-A873-00047697077E")]</c>.
    /// </summary>
    [Guid("83C01F90-C16D-11D5-A873-00047697077E")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [SecurityCritical]
    public interface IGRegion
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getAttributes([Out][MarshalAs(UnmanagedType.Interface)] out IGAttrList atrs);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getAttribute([MarshalAs(UnmanagedType.LPStr)] string name, [Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringOut))] out string value);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getName([Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringOut))] out string aname);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getFullName([Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringOut))] out string fname);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getDescription([Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringOut))] out string desc);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getChildrenCount(out int cnt);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getChild(int index, out IGRegion reg);

        /// <summary>
        /// The parent comes back as a raw pointer rather than an interface. No runtime callable
        /// wrapper is created for it, so the caller must turn it into an object itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getParentBorrowed(out IntPtr reg);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getChildByName([MarshalAs(UnmanagedType.LPStr)] string name, out IGRegion reg);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getDataItemCount(out int cnt);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getDataItem(int index, out IGDataItem di);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getDataItemByName([MarshalAs(UnmanagedType.LPStr)] string name, out IGDataItem di);

        /// <summary>
        /// isA and hasChild have no out parameter, so their answer is carried only by the returned
        /// int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int isA([MarshalAs(UnmanagedType.LPStr)] string name);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int hasChild([MarshalAs(UnmanagedType.LPStr)] string name);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getParentIndex(out int index);
    }
}
