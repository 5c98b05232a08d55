/*
 * Declares the managed shapes for calling into native code: an ICC profile type enum, callback
 * delegates whose native pointers arrive as IntPtr, an image descriptor struct, and IUnknown-based
 * COM interfaces for plugins and scriptable objects, each bound to a fixed GUID. The
 * image-extraction callback receives TPDFImage by reference, so the struct's field order must
 * match what the native side writes. Every COM method is marked PreserveSig, so its int result is
 * returned as it is rather than turned into an exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Telvovio.Report.Implementation
{
  //TICCProfileType
  public enum TICCProfileType
  {
    /// <summary>
    /// The values are explicit, so the numbers passed to TOnReplaceICCProfile stay fixed even if
    /// members are reordered.
    /// </summary>
    ictGray = 0x00000000,
    ictRGB = 0x00000001,
    ictCMYK = 0x00000002,
    ictLab = 0x00000003,
  }

  //TOnFontNotFoundProc
  public delegate int TOnFontNotFoundProc(IntPtr Data, IntPtr PDFFont, IntPtr FontName, int Style, int StdFontIndex, int IsSymbolFont);

  //TPDFImage
  public struct TPDFImage
  {
    /// <summary>
    /// The struct uses C#'s default sequential layout, so each field's offset follows from the
    /// fields declared before it; adding, removing or reordering a field shifts every later offset
    /// that native code reads.
    /// </summary>
    public IntPtr Buffer;
    public UInt32 BufSize;
    /// <summary>
    /// The internal fields still take space in the layout even though outside code cannot reach
    /// them.
    /// </summary>
    internal Int32 Filter;
    public Int32 OrgFilter;
    internal IntPtr JBIG2Globals;
    internal UInt32 JBIG2GlobalsSize;
    public UInt32 BitsPerPixel;
    internal Int32 ColorSpace;
    internal UInt32 NumComponents;
    internal UInt32 MinIsWhite;
    internal IntPtr IColorSpaceObj;
    internal IntPtr ColorTable;
    internal UInt32 ColorCount;
    public UInt32 Width;
    public UInt32 Height;
    public UInt32 ScanLineLength;
    internal UInt32 InlineImage;
    internal UInt32 Interpolate;
    internal UInt32 Transparent;
    internal IntPtr ColorMask;
    internal IntPtr IMaskImage;
    internal IntPtr ISoftMask;
    internal IntPtr Decode;
    internal Int32 Intent;
    internal UInt32 SMaskInData;
    internal IntPtr OC;
    internal IntPtr Metadata;
    internal UInt32 MetadataSize;
    internal IntPtr ObjectPtr;
    /// <summary>
    /// Single is a 4-byte float, so these two fields must stay Single to keep their native size.
    /// </summary>
    internal Single ResolutionX;
    internal Single ResolutionY;
  }

  //TOnImageExtracted
  public delegate int TOnImageExtracted(IntPtr Data, ref TPDFImage img);

  //TOnReplaceICCProfile
  public delegate int TOnReplaceICCProfile(IntPtr Data, TICCProfileType Type, int ColorSpace);

  //TErrorProc
  public delegate int TErrorProc(IntPtr Data, int ErrCode, IntPtr ErrMessage, int ErrType);


  /// <summary>
  /// Init receives the plugin system marshalled as a plain IUnknown pointer.
  /// </summary>
  [ComImport, Guid("2339D24D-1252-4FBF-8CF7-9BE8CB3EDFD3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IPlugin
  {
    /// <summary>
    /// Without PreserveSig, a void COM method would be treated as returning an HRESULT that is
    /// checked and thrown on failure.
    /// </summary>
    [PreserveSig]
    void Init([In, MarshalAs(UnmanagedType.IUnknown)] IPluginSystem ps);

    [PreserveSig]
    void Release();

    /// <summary>
    /// Returns a raw pointer that the caller must marshal itself.
    /// </summary>
    [PreserveSig]
    IntPtr About();
  }

  [ComImport, Guid("2482385D-8751-4BE0-B106-375B1FD47048"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IPluginInfo
  {
    [PreserveSig]
    IntPtr GetName();

    /// <summary>
    /// Gives the same kind of result as GetCommInterface, but through an out parameter instead of a
    /// return value.
    /// </summary>
    [PreserveSig]
    void GetInterface(out IPlugin pint);
    
    [PreserveSig]
    IPlugin GetCommInterface();

    [PreserveSig]
    IntPtr GetFileName();
  }

  /// <summary>
  /// Property names are marshalled as null-terminated ANSI strings, and values as IUnknown-based
  /// IDataScriptable objects.
  /// </summary>
  [SecurityCritical, ComImport, Guid("5B0B74AE-EFB6-4068-BF3D-512B68B65549"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IScriptable
  {
    [PreserveSig]
    int getProperty([MarshalAs(UnmanagedType.LPStr)] string name, [Out, MarshalAs(UnmanagedType.IUnknown)] out IDataScriptable value);
    [PreserveSig]
    int setProperty([MarshalAs(UnmanagedType.LPStr)] string name, [In, MarshalAs(UnmanagedType.IUnknown)] IDataScriptable value);
  }

  [SecurityCritical, ComImport, Guid("5B0B74AB-EFB6-4068-BF3D-512B68B65549"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IScriptableCallable
  {
    /// <summary>
    /// SizeParamIndex = 0 makes the marshaller take the array length from argc, so argc must match
    /// the number of elements in args.
    /// </summary>
    [PreserveSig]
    int call(int argc, [In, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.IUnknown, SizeParamIndex = 0)] IDataScriptable[] args, [Out] out IDataScriptable returns);
  }

  /// <summary>
  /// Read-only container: getContainerItem looks up by a scriptable index, while getContainerKey
  /// takes an integer position.
  /// </summary>
  [SecurityCritical, ComImport, Guid("5B0B74AF-EFB6-4068-BF3D-512B68B65549"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IScriptableContainer
  {
    [PreserveSig] int getProperty([In, MarshalAs(UnmanagedType.LPStr)] string name, [Out, MarshalAs(UnmanagedType.IUnknown)] out IDataScriptable value);
    [PreserveSig] int setProperty([In, MarshalAs(UnmanagedType.LPStr)] string name, [In, MarshalAs(UnmanagedType.IUnknown)] IDataScriptable value);

    [PreserveSig] int getContainerLength([Out] out int len);
    [PreserveSig] int getContainerItem([In, MarshalAs(UnmanagedType.IUnknown)] IDataScriptable index, [Out, MarshalAs(UnmanagedType.IUnknown)] out IDataScriptable value);
    [PreserveSig] int getContainerKey(int index, [Out, MarshalAs(UnmanagedType.IUnknown)] out IDataScriptable key);
  }
  /// <summary>
  /// Repeats IScriptableContainer's five methods in the same order before adding the writers,
  /// because COM calls go by vtable slot; reordering them would call the wrong native method.
  /// </summary>
  [SecurityCritical, ComImport, Guid("5B0B74AC-EFB6-4068-BF3D-512B68B65549"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IScriptableContainer2
  {
    [PreserveSig] int getProperty([In, MarshalAs(UnmanagedType.LPStr)] string name, [Out, MarshalAs(UnmanagedType.IUnknown)] out IDataScriptable value);
    [PreserveSig] int setProperty([In, MarshalAs(UnmanagedType.LPStr)] string name, [In, MarshalAs(UnmanagedType.IUnknown)] IDataScriptable value);

    [PreserveSig] int getContainerLength([Out] out int len);
    [PreserveSig] int getContainerItem([In, MarshalAs(UnmanagedType.IUnknown)] IDataScriptable index, [Out, MarshalAs(UnmanagedType.IUnknown)] out IDataScriptable value);
    [PreserveSig] int getContainerKey(int index, [Out, MarshalAs(UnmanagedType.IUnknown)] out IDataScriptable key);

    [PreserveSig] int setContainerItem([In, MarshalAs(UnmanagedType.IUnknown)] IDataScriptable index, [In, MarshalAs(UnmanagedType.IUnknown)] IDataScriptable value);
    [PreserveSig] int addContainerItem([In, MarshalAs(UnmanagedType.IUnknown)] IDataScriptable key, [In, MarshalAs(UnmanagedType.IUnknown)] IDataScriptable value);
    [PreserveSig] int deleteContainerItem([In, MarshalAs(UnmanagedType.IUnknown)] IDataScriptable key);
  }

}
