using System;
using System.Runtime.InteropServices;

namespace Telvovio.Report.Implementation
{
	// The native report engine's own types, which its COM interfaces pass (the engine and its type library are
	// not in the code). Declared from those interfaces: no managed code reads a member of them, so they have none.

	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGFormat { }

	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGFormatContent { }

	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDataData { }

	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGDataRow { }

	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGDataStore { }

	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGDataVector2 { }

	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPageRenderingInfo { }

	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPluginSystem { }

	public struct GrrRect { }

	public struct GrrSize { }

	public struct Grr06Widths { }

	public struct Grr06WidthsWithMet { }

	public struct Grr06Pos { }

	public struct Grr06RTFInstance { }

	public struct Grr06RTFSectAfter { }

	public enum Grr06DataType { }

	public enum Grr06Metrics { }

	public enum Grr06FontFace { }

	public enum Grr06HAlign { }

	public enum Grr06VAlign { }

	public enum Grr06ElStyle { }

	public enum Grr06BorderStyle { }

	public enum Grr06PagingEvent { }

	public enum GScriptableType { }
}
