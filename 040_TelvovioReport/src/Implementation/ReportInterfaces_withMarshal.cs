/*
 * Declares managed definitions of IUnknown-based COM interfaces so .NET code can call native
 * report objects through runtime callable wrappers. Every method hands back its HRESULT as an int
 * instead of throwing. Most string inputs go across as ANSI pointers, and string outputs pass
 * through the RepStringOut custom marshaler. The interfaces refer to one another: a parser works
 * with attribute lists, regions and rows, a cache hands out fetchers, cache rows hand out items,
 * and filler rows and items compute values with the help of a parser.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Telvovio.Report.Implementation
{
    /// <summary>
    /// The Guid is the IID the runtime passes to QueryInterface when a COM object is cast to this
    /// interface, so it must match the native IID. Because the interface is IUnknown-based, its
    /// methods map to vtable slots in declaration order right after the three IUnknown slots.
    /// Reordering, inserting or removing any member here shifts every later call onto the wrong
    /// native function.
    /// </summary>
    [Guid("83C01F80-C16D-11D5-A873-00047697077E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SecurityCritical]
    public interface IGDataParser
    {
        /// <summary>
        /// PreserveSig returns the native HRESULT unchanged, and no exception is raised on failure,
        /// so callers must test the value (negative means failure under COM rules). LPStr copies
        /// fname into a temporary null-terminated ANSI buffer that lasts only for the call.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int open([MarshalAs(UnmanagedType.LPStr)] string fname, IGAttrList alist);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int close();
        /// <summary>
        /// The custom marshaler is named by a full type-name string and resolved when the call is
        /// made. If RepStringOut is renamed or moved to another namespace, this call fails at
        /// runtime rather than at compile time.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getStructureVersion([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Telvovio.Report.Implementation.RepStringOut")] out string ident, out int major, out int minor);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int openDataRegion(IGRegion reg);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int closeDataRegion();
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getValues(IGDataRow row);
        /// <summary>
        /// The out value is an IntPtr rather than an interface, so the runtime creates no wrapper.
        /// Turning the pointer into an object, for example with Marshal.GetObjectForIUnknown, is
        /// left to the caller.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getOpenedRegion(out IntPtr reg);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int CheckValidEOF();
        /// <summary>
        /// Looks up a single root value by its ANSI name. getRootDatas below returns the whole set
        /// as an attribute list instead.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getRootData([MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Telvovio.Report.Implementation.RepStringOut")] out string value);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getRootDatas(out IGAttrList list);
    }

    /// <summary>
    /// This declares only getAllValues, so its vtable holds that one method after IUnknown. Code
    /// reaches it by casting a parser object to this interface, which runs QueryInterface with this
    /// IID. If the native object does not support it, the cast throws InvalidCastException.
    /// </summary>
    [Guid("83C01F85-C16D-11D5-A873-00047697077E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SecurityCritical]
    public interface IGDataParser2
    {
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getAllValues(IGDataVector2 vec);
    }

    [Guid("83C01F91-C16D-11D5-A873-00047697077E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SecurityCritical]
    public interface IGDataItem
    {
        /// <summary>
        /// MarshalAs Interface on an out parameter makes the runtime wrap the returned pointer in a
        /// runtime callable wrapper typed as IGAttrList.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getAttributes([MarshalAs(UnmanagedType.Interface)] out IGAttrList atrs);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getAttribute([MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Telvovio.Report.Implementation.RepStringOut")] out string value);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getName([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Telvovio.Report.Implementation.RepStringOut")] out string aname);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getFullName([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Telvovio.Report.Implementation.RepStringOut")] out string fname);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getDescription([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Telvovio.Report.Implementation.RepStringOut")] out string desc);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getDataType(out Grr06DataType typ);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getRegion([MarshalAs(UnmanagedType.Interface)] out IGRegion region);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getOrder(out int order);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int setOrder(int order);
    }

    [Guid("83C01FB4-C16D-11D5-A873-00047697077E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SecurityCritical]
    public interface IGDataFetcher
    {
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getVersion(out int count);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getData(int index, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Telvovio.Report.Implementation.RepStringOut")] out string data);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int next();
        /// <summary>
        /// Follows the QueryInterface pattern. The caller passes the wanted IID by reference and
        /// receives a plain object, which it must cast to the interface that matches that IID.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getRow(ref Guid IID, [Out][MarshalAs(UnmanagedType.Interface)] out object row);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getPosition(out Grr06Pos p);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int seekTo(Grr06Pos p);
        /// <summary>
        /// createDataStore receives its result as an interface wrapper in the same way as the other
        /// out-interface members.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int createDataStore([MarshalAs(UnmanagedType.Interface)] out IGDataStore ds);
    }

    [Guid("83C01FB3-C16D-11D5-A873-00047697077E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SecurityCritical]
    public interface IGDataCache
    {
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getFormat([MarshalAs(UnmanagedType.Interface)] out IGFormat frm);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getNewFetcher([MarshalAs(UnmanagedType.Interface)] out IGDataFetcher df);
    }

    [Guid("83C02052-C16D-11D5-A873-00047697077E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SecurityCritical]
    public interface IGChartSet
    {
        /// <summary>
        /// name is marshaled as ANSI, but defaultValue has no MarshalAs. The COM interop default
        /// for strings therefore applies, which is BSTR, so these two inputs cross in different
        /// native forms.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getAttribute([MarshalAs(UnmanagedType.LPStr)] string name, string defaultValue, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Telvovio.Report.Implementation.RepStringOut")] out string value);
    }

    [Guid("83C01FC1-C16D-11D5-A873-00047697077E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SecurityCritical]
    public interface IGDataCacheItem
    {
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getDataName([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Telvovio.Report.Implementation.RepStringOut")] out string nam);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getDataIndex(out int index);
    }

    /// <summary>
    /// The first two members repeat IGDataCacheItem in the same order, and new members follow. They
    /// are redeclared rather than inherited because C# interface inheritance does not place base
    /// members into a COM interop interface's vtable. Keeping the order intact keeps the shared
    /// slots aligned with the native layout.
    /// </summary>
    [Guid("83C01FC3-C16D-11D5-A873-00047697077E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SecurityCritical]
    public interface IGDataCacheItem2
    {
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getDataName([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Telvovio.Report.Implementation.RepStringOut")] out string nam);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getDataIndex(out int index);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getDataScript(out IGScript script);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int setValue(IDataData value);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getValue(out IDataData value);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getEnterScript(out IGScript script);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int formatValue();
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getPrintScript(out IGScript script);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getValueType(out Grr06DataType dtype);
    }

    /// <summary>
    /// Contains IGDataCacheItem2's nine members in the same order, with computeValue added as the
    /// last slot. For that reason computeValue must stay last.
    /// </summary>
    [Guid("83C01FC5-C16D-11D5-A873-00047697077E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SecurityCritical]
    public interface IGDataCacheItem3
    {
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getDataName([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Telvovio.Report.Implementation.RepStringOut")] out string nam);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getDataIndex(out int index);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getDataScript(out IGScript script);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int setValue(IDataData value);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getValue(out IDataData value);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getEnterScript(out IGScript script);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int formatValue();
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getPrintScript(out IGScript script);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getValueType(out Grr06DataType dtype);
        /// <summary>
        /// Takes the same filler-row and parser pair that IGDataCacheFillerRow.getValue takes
        /// alongside an item. The resulting value comes back wrapped as IDataData.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int computeValue(IGDataCacheFillerRow data, IGDataParser dr, out IDataData value);
    }

    [Guid("83C01FC0-C16D-11D5-A873-00047697077E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SecurityCritical]
    public interface IGDataCacheRow
    {
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getPagingEvent(out Grr06PagingEvent ev);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getRegion([MarshalAs(UnmanagedType.Interface)] out IGFormatRegion reg);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getDataCount(out int count);
        /// <summary>
        /// No range check happens on the managed side. An out-of-range index is reported, if at
        /// all, only through the returned HRESULT, and item is not set by the wrapper in that case.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getDataItem(int index, [MarshalAs(UnmanagedType.Interface)] out IGDataCacheItem item);
    }

    [Guid("83C01FC6-C16D-11D5-A873-00047697077E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SecurityCritical]
    public interface IGDataCacheFillerRow
    {
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getByOrder(int order, [MarshalAs(UnmanagedType.Interface)] out IDataData data);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getValue(IGDataCacheItem dci, IGDataParser dr, [MarshalAs(UnmanagedType.Interface)] out IDataData value);
        /// <summary>
        /// The name is used as declared. The row comes back wrapped like any other out interface.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int __getRowBorrowed(out IGDataRow row);
        /// <summary>
        /// go_down takes a region and returns another filler row, and go_up returns one as well.
        /// Together they let a caller move between levels of filler rows. The runtime reuses an
        /// existing wrapper when the same native object identity has already been wrapped.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int go_down(IGRegion sr, [MarshalAs(UnmanagedType.Interface)] out IGDataCacheFillerRow down);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int go_up([MarshalAs(UnmanagedType.Interface)] out IGDataCacheFillerRow up);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getLastOrder(out int lorder);
    }
    /// <summary>
    /// This interface does not repeat IGDataCacheFillerRow's members. It has its own slot order
    /// starting with getValue, and its getParent returns another IGDataCacheFillerRow2.
    /// </summary>
    [Guid("83C01FC7-C16D-11D5-A873-00047697077E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SecurityCritical]
    public interface IGDataCacheFillerRow2
    {
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getValue(IGDataCacheItem dci, IGDataParser dr, [MarshalAs(UnmanagedType.Interface)] out IDataData value);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getRow(out IGDataRow row);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getParent([MarshalAs(UnmanagedType.Interface)] out IGDataCacheFillerRow2 parent);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getRegion(out IGFormatRegion region);
    }
}
