/*
 * Provides DPI-related helpers and small image and indicator types for WinForms controls. GScale
 * multiplies or divides pixel sizes by a SizeF factor, while GSystemDefaults caches the screen DPI
 * and a 9-point system font that can be scaled back to 96 DPI. GImageResources reads bitmaps from
 * a ResourceManager, resizes them to a requested width and keeps them in MemoryCache.Default, and
 * GImageId stores a resource set, id and optional size for a later lookup. GIndicator paints a
 * small corner triangle, remembers where it drew it and shows its hint as a throttled tooltip, and
 * GIndicatorEditor reuses that painting in a property grid.
 */
using Telvovio.General;
using Telvovio.WinForms.Controls.Properties;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.Caching;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

namespace Telvovio.WinForms.Controls;

public static class GScale
{
	/// <summary>
	/// Truncates toward zero after multiplying: 100 at factor 1.25 gives 125, and 75 at 1.33 gives
	/// 99 (from 99.75). A zero width, an empty factor or a width factor of exactly 1 returns the
	/// input unchanged.
	/// </summary>
	public static int ScaleWidth(int width, SizeF factor)
	{
		if (width == 0)
		{
			return 0;
		}
		if (factor.IsEmpty)
		{
			return width;
		}
		if (factor.Width == 1f)
		{
			return width;
		}
		return (int)((double)width * (double)factor.Width);
	}

	/// <summary>
	/// Inverse of ScaleWidth, but truncation means a round trip can lose a pixel: 99 / 1.33 is
	/// 74.4, giving 74 rather than the original 75. The empty-factor check keeps a 0,0 factor from
	/// reaching the division.
	/// </summary>
	public static int UnscaleWidth(int width, SizeF factor)
	{
		if (width == 0)
		{
			return 0;
		}
		if (factor.IsEmpty)
		{
			return width;
		}
		if (factor.Width == 1f)
		{
			return width;
		}
		return (int)((double)width / (double)factor.Width);
	}

	public static int ScaleHeight(int height, SizeF factor)
	{
		if (height == 0)
		{
			return 0;
		}
		if (factor.IsEmpty)
		{
			return height;
		}
		if (factor.Height == 1f)
		{
			return height;
		}
		return (int)((double)height * (double)factor.Height);
	}

	/// <summary>
	/// An empty size returns Size.Empty, and the input is returned unchanged only when both factors
	/// are 1. Each axis is truncated on its own.
	/// </summary>
	public static Size ScaleSize(Size size, SizeF factor)
	{
		if (size.IsEmpty)
		{
			return Size.Empty;
		}
		if (factor.IsEmpty)
		{
			return size;
		}
		if (factor.Height == 1f && factor.Width == 1f)
		{
			return size;
		}
		return new Size((int)((double)size.Width * (double)factor.Width), (int)((double)size.Height * (double)factor.Height));
	}

	/// <summary>
	/// Same rules as the integer overload, but the result keeps fractions.
	/// </summary>
	public static SizeF ScaleSize(SizeF size, SizeF factor)
	{
		if (size.IsEmpty)
		{
			return SizeF.Empty;
		}
		if (factor.IsEmpty)
		{
			return size;
		}
		if (factor.Height == 1f && factor.Width == 1f)
		{
			return size;
		}
		return new SizeF(size.Width * factor.Width, size.Height * factor.Height);
	}
}

public static class GSystemDefaults
{
	/// <summary>
	/// Built on first read of SystemFont and cleared by Reset.
	/// </summary>
	private static Font m_SystemFont = null;

	private static int m_SystemFontHeight = 0;

	private static bool m_doScaling = false;

	/// <summary>
	/// Zero means not measured yet, so the DPI getter measures again.
	/// </summary>
	public static float m_DPI = 0f;

	private static bool m_FontScaling = true;

	public static Font SystemFont
	{
		get
		{
			if (m_SystemFont == null)
			{
				m_SystemFont = GetSystemFont();
			}
			return m_SystemFont;
		}
	}

	public static int SystemFontHeight
	{
		get
		{
			if (m_SystemFontHeight == 0)
			{
				m_SystemFontHeight = SystemFont.Height;
			}
			return m_SystemFontHeight;
		}
	}

	/// <summary>
	/// True only after SetProcessDPIAware has run and the screen is not at 96 DPI. Reading it may
	/// trigger a DPI measurement.
	/// </summary>
	public static bool DoScaling => m_doScaling && DPI != 96f;

	public static float DPI
	{
		get
		{
			if (m_DPI == 0f)
			{
				// A Graphics for the desktop window; only the vertical DPI is kept and used for
				// both axes.
				using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
				{
					m_DPI = graphics.DpiY;
				}
			}
			return m_DPI;
		}
	}

	public static bool FontScaling
	{
		get
		{
			return m_FontScaling;
		}
		set
		{
			m_FontScaling = value;
			// The cached font was built by CreateFont under the old setting, so the caches are
			// cleared to rebuild it on next access.
			Reset();
		}
	}

	public static void Reset()
	{
		m_SystemFont = null;
		m_SystemFontHeight = 0;
		m_DPI = 0f;
	}

	public static bool IsProcessDPIAware()
	{
		OperatingSystem oSVersion = Environment.OSVersion;
		// The short-circuit && means the user32 entry point is called only on Windows NT 6 or
		// later.
		return oSVersion.Platform == PlatformID.Win32NT && oSVersion.Version.Major >= 6 && InternalIsProcessDPIAware();
	}

	public static bool SetProcessDPIAware()
	{
		// Both flags change before the native call and stay changed even if the call is skipped or
		// returns false. Setting FontScaling also clears the cached font and DPI.
		m_doScaling = true;
		FontScaling = false;
		OperatingSystem oSVersion = Environment.OSVersion;
		return oSVersion.Platform == PlatformID.Win32NT && oSVersion.Version.Major >= 6 && InternalSetProcessDPIAware();
	}

	public static Font CreateFont(FontFamily family, float emSize, FontStyle style = FontStyle.Regular)
	{
		if (FontScaling)
		{
			// Divides by DPI/96, so at 120 DPI a 9-point request yields 9 * 96 / 120 = 7.2 points.
			return new Font(family, emSize * 96f / DPI, style);
		}
		return new Font(family, emSize, style);
	}

	public static Font CreateFont(string familyName, float emSize, FontStyle style = FontStyle.Regular)
	{
		if (FontScaling)
		{
			return new Font(familyName, emSize * 96f / DPI, style);
		}
		return new Font(familyName, emSize, style);
	}

	public static Font GetSystemFont()
	{
		Font messageBoxFont = SystemFonts.MessageBoxFont;
		// The message box font is returned as-is when it is already 9 points on a 96 DPI screen.
		// Otherwise a 9-point font of the same family is built through CreateFont, so FontScaling
		// applies.
		if (messageBoxFont.SizeInPoints != 9f || DPI != 96f)
		{
			System.Reflection.MethodInfo method = typeof(Font).GetMethod("SetSystemFontName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
			// If the non-public Font method is not found, the original message box font is
			// returned unchanged.
			if (method != null)
			{
				messageBoxFont = CreateFont(messageBoxFont.FontFamily, 9f);
				method.Invoke(messageBoxFont, new object[1] { "GSystemDefaults.SystemFont" });
			}
		}
		return messageBoxFont;
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static Font GetControlFont(Control c, bool useNullDefault = false)
	{
		// A parentless control, or the root component in a designer host, gets SystemFont. Any
		// other control gets null when useNullDefault is set, or else its own Font.
		if (c.Parent == null)
		{
			return SystemFont;
		}
		if (c.Site != null)
		{
			if (c.Site.Container is System.ComponentModel.Design.IDesignerHost designerHost && designerHost.GetDesigner(c) is System.ComponentModel.Design.IRootDesigner)
			{
				return SystemFont;
			}
		}
		if (useNullDefault)
		{
			return null;
		}
		return c.Font;
	}

	[DllImport("user32.dll", EntryPoint = "IsProcessDPIAware")]
	private static extern bool InternalIsProcessDPIAware();

	[DllImport("user32.dll", EntryPoint = "SetProcessDPIAware", SetLastError = true)]
	private static extern bool InternalSetProcessDPIAware();
}

public class GImagesBase
{
}

internal class GImages : GImagesBase
{
	private static GImageResources s_oImageResources;

	public static GImageResources Resources
	{
		get
		{
			// Created on first access over this assembly's resource manager and reused afterwards.
			if (s_oImageResources == null)
			{
				s_oImageResources = new GImageResources(Telvovio.WinForms.Controls.Properties.Resources.ResourceManager);
			}
			return s_oImageResources;
		}
	}
}

public class GImageResources
{
	private System.Resources.ResourceManager m_oResourceMan;

	private System.Globalization.CultureInfo m_oResourceCulture;

	private const int s_nDefaultSize = 48;

	/// <summary>
	/// Shared by every GImageResources instance and built only once.
	/// </summary>
	private static CacheItemPolicy s_oCacheItemPolicySetting;

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	public System.Globalization.CultureInfo Culture
	{
		get
		{
			return m_oResourceCulture;
		}
		set
		{
			m_oResourceCulture = value;
		}
	}

	public GImageResources(System.Resources.ResourceManager resourceManager)
	{
		if (resourceManager == null)
		{
			throw new GArgumentNullException(23320245);
		}
		m_oResourceMan = resourceManager;
	}

	public Bitmap Image(string id)
	{
		return Image(id, 48);
	}

	public Bitmap Image(string id, int size)
	{
		// The key joins id and size with no separator, for example "Open" and 32 give "Open32".
		string key = id + size.ToString();
		MemoryCache @default = MemoryCache.Default;
		if (@default.Get(key) is Bitmap bitmap)
		{
			// A cached bitmap reporting an undefined pixel format is not returned; it is reloaded
			// and stored again under the same key.
			if (bitmap.PixelFormat == PixelFormat.Undefined)
			{
				bitmap = ReadResourcesAndResize(id, size);
				@default.Set(key, bitmap, CacheItemPolicySetting());
			}
			return bitmap;
		}
		bitmap = ReadResourcesAndResize(id, size);
		@default.Set(key, bitmap, CacheItemPolicySetting());
		return bitmap;
	}

	private Bitmap ReadResourcesAndResize(string id, int size)
	{
		// A null culture lets the ResourceManager use the current UI culture. The cast requires
		// the resource to be a Bitmap, and only its width is compared with size.
		Bitmap bitmap = (Bitmap)m_oResourceMan.GetObject(id, m_oResourceCulture);
		if (bitmap.Width == size)
		{
			return bitmap;
		}
		Bitmap result = GImageTool.Resize(bitmap, size);
		// The resource bitmap is disposed once the resized copy exists. When the width already
		// matches, the resource object itself is returned instead.
		bitmap.Dispose();
		return result;
	}

	private static CacheItemPolicy CacheItemPolicySetting()
	{
		if (s_oCacheItemPolicySetting == null)
		{
			// An entry is evicted after two minutes without any read.
			s_oCacheItemPolicySetting = new CacheItemPolicy
			{
				SlidingExpiration = TimeSpan.FromMinutes(2.0),
				RemovedCallback = CacheEntryRemoved
			};
		}
		return s_oCacheItemPolicySetting;
	}

	private static void CacheEntryRemoved(CacheEntryRemovedArguments arguments)
	{
		// Reads the removed entry's value and discards it; nothing else happens on removal.
		_ = arguments.CacheItem.Value;
	}
}

public struct GImageId
{
	private GImageResources m_oImageResources;

	private string m_sId;

	private int m_nSize;

	/// <summary>
	/// A default-constructed struct has no resource set, so it counts as empty.
	/// </summary>
	public bool IsEmpty()
	{
		return m_oImageResources == null;
	}

	public GImageId(GImageResources imageResources, string id)
	{
		m_oImageResources = imageResources;
		m_sId = id;
		m_nSize = 0;
	}

	public GImageId(GImageResources imageResources, string id, int size)
	{
		m_oImageResources = imageResources;
		m_sId = id;
		m_nSize = size;
	}

	public GImageResources Resources
	{
		get
		{
			return m_oImageResources;
		}
		set
		{
			m_oImageResources = value;
		}
	}

	public string Id
	{
		get
		{
			return m_sId;
		}
		set
		{
			m_sId = value;
		}
	}

	public int Size
	{
		get
		{
			return m_nSize;
		}
		set
		{
			m_nSize = value;
		}
	}

	public Bitmap Image()
	{
		// A size of zero or less falls back to the 48-pixel default of Image(id).
		if (m_nSize > 0)
		{
			return m_oImageResources.Image(m_sId, m_nSize);
		}
		return m_oImageResources.Image(m_sId);
	}

	public Bitmap Image(int size)
	{
		return m_oImageResources.Image(m_sId, size);
	}
}

[System.ComponentModel.Editor(typeof(GIndicatorEditor), typeof(System.Drawing.Design.UITypeEditor))]
[System.ComponentModel.TypeConverter(typeof(GIndicatorConverter))]
[System.ComponentModel.DefaultProperty("IndicatorHint")]
public class GIndicator
{
	private System.Drawing.Rectangle m_rect;

	private IndicatorKind m_Kind;

	private string m_IndicatorHint;

	/// <summary>
	/// Static, so every indicator shares one suppression window. It holds the masked tick count
	/// until which new hints are ignored.
	/// </summary>
	private static int m_time;

	[System.ComponentModel.DefaultValue(IndicatorKind.None)]
	[System.ComponentModel.NotifyParentProperty(true)]
	[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.Repaint)]
	public IndicatorKind Kind
	{
		get
		{
			return m_Kind;
		}
		set
		{
			m_Kind = value;
		}
	}

	[System.ComponentModel.DefaultValue(null)]
	[System.ComponentModel.NotifyParentProperty(true)]
	[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.None)]
	public string IndicatorHint
	{
		get
		{
			return m_IndicatorHint;
		}
		set
		{
			m_IndicatorHint = value;
		}
	}

	public bool Active => Kind != IndicatorKind.None;

	public int Width
	{
		get
		{
			if (Kind == IndicatorKind.None)
			{
				return 0;
			}
			// Matches the 5-pixel legs of the painted triangle.
			return 5;
		}
	}

	public override string ToString()
	{
		if (IndicatorHint != null)
		{
			return IndicatorHint;
		}
		return "";
	}

	internal bool InBounds(System.Drawing.Point p)
	{
		if (Kind == IndicatorKind.None)
		{
			return false;
		}
		// m_rect is set only by Paint, so an indicator that was never painted has an empty
		// rectangle and reports false.
		return m_rect.Contains(p);
	}

	internal void Paint(System.Windows.Forms.PaintEventArgs e, System.Drawing.Rectangle bounds)
	{
		switch (Kind)
		{
		// The two triangle kinds differ only in colour. Any other kind draws nothing and leaves
		// m_rect as it was.
		case IndicatorKind.RedTriangle:
		{
			using (System.Drawing.Brush brush2 = new System.Drawing.SolidBrush(System.Drawing.Color.Red))
			{
				e.Graphics.FillPolygon(brush2, TrianglePoints(bounds));
			}
			m_rect = new System.Drawing.Rectangle(bounds.Right - 5, bounds.Top, 5, 5);
			break;
		}
		case IndicatorKind.GreenTriangle:
		{
			using (System.Drawing.Brush brush = new System.Drawing.SolidBrush(System.Drawing.Color.Green))
			{
				e.Graphics.FillPolygon(brush, TrianglePoints(bounds));
			}
			m_rect = new System.Drawing.Rectangle(bounds.Right - 5, bounds.Top, 5, 5);
			break;
		}
		}
	}

	private System.Drawing.Point[] TrianglePoints(System.Drawing.Rectangle bounds)
	{
		// A right triangle in the top-right corner of bounds, with 5-pixel legs along the top and
		// right edges.
		return new System.Drawing.Point[3]
		{
			new System.Drawing.Point(bounds.Right - 5, bounds.Top),
			new System.Drawing.Point(bounds.Right, bounds.Top),
			new System.Drawing.Point(bounds.Right, bounds.Top + 5)
		};
	}

	internal void ShowHint(System.Windows.Forms.Control parent)
	{
		// Masking the sign bit keeps tick counts non-negative. A hint shown at 10000 sets m_time
		// to 13000, so a call at 12000 gives -1000 and returns early.
		if (m_time != 0 && (Environment.TickCount & 0x7FFFFFFF) - m_time < 0)
		{
			return;
		}
		if (IndicatorHint != null && IndicatorHint.Length != 0)
		{
			// The 3000 ms display time equals the suppression window set just below.
			GToolTipService.ShowHint((GHintText)IndicatorHint, parent, m_rect.Location, 3000, true);
			m_time = (Environment.TickCount & 0x7FFFFFFF) + 3000;
		}
	}
}

public class GIndicatorConverter : System.ComponentModel.ExpandableObjectConverter
{
}

public class GIndicatorEditor : System.Drawing.Design.UITypeEditor
{
	public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
	{
		return true;
	}

	public override void PaintValue(System.Drawing.Design.PaintValueEventArgs e)
	{
		// Painting stops when the kind is None. The bounds are shrunk by 2 pixels on each side so
		// the triangle sits inside the swatch, and painting also updates the indicator's stored
		// hit rectangle.
		GIndicator gIndicator = e.Value as GIndicator;
		if (gIndicator.Kind == IndicatorKind.None)
		{
			return;
		}
		Rectangle bounds = e.Bounds;
		bounds.Inflate(-2, -2);
		gIndicator.Paint(new PaintEventArgs(e.Graphics, e.Bounds), bounds);
	}
}
