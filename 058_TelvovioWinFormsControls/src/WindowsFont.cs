/*
 * Turns GDI+ fonts into reference-counted GDI font handles and shares them through a static cache
 * keyed by Font. FromFont hands back a cached wrapper with its count raised, or builds one that
 * adds itself to the cache and then creates its handle with CreateFontIndirect. Dispose() only
 * lowers the count. The handle is deleted when the cache evicts the wrapper once its count reaches
 * zero, or by the finalizer.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Drawing.Design;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Provides access to Windows font functionality.
    /// </summary>
    internal sealed class WindowsFont : MarshalByRefObject, IDisposable
    {
        private static class WindowsFontCache
        {
            private static Dictionary<Font, WindowsFont> fonts = new Dictionary<Font, WindowsFont>();
            private static bool _sys1 = false;
            private static bool _sys2 = false;

            public static WindowsFont Get(Font font)
            {
                WindowsFont wf;
                if (fonts.TryGetValue(font, out wf))
                    return wf;
                return null;
            }
            public static void Add(Font font, WindowsFont wf)
            {
                // Eviction runs before the insert, so the cache holds at most one entry more than
                // this pass leaves.
                Release();
                fonts.Add(font, wf);
            }
            private static void Release()
            {
                // With four or fewer entries nothing is evicted. From five on, at most one
                // unreferenced entry is removed per Add.
                if (fonts.Count < 5)
                    return;
                foreach (KeyValuePair<Font, WindowsFont> kvp in fonts)
                {
                    if (kvp.Value.NoRef)
                    {
                        fonts.Remove(kvp.Key);
                        kvp.Value.Dispose(true);
                        // Returning right after Remove keeps the foreach from touching the
                        // dictionary it just changed.
                        return;
                    }
                }
            }
            public static bool CheckSys(Font font)
            {
                // Each flag lets just one font, the first match, count as a system font: the
                // system font itself, then an underlined font with its name and size.
                if (!_sys1 && (ReferenceEquals(font, GSystemDefaults.SystemFont) || font.Equals(GSystemDefaults.SystemFont)))
                        return _sys1 = true;
                if(!_sys2 && 
                    font.Name == GSystemDefaults.SystemFont.Name &&
                    font.Size == GSystemDefaults.SystemFont.Size &&
                    font.Style == FontStyle.Underline)
                    return _sys2 = true;
                return false;
            }
        }

        private IntPtr m_hFont;

        public IntPtr Hfont => m_hFont;

        private int m_cRef;
        private WindowsFont NewRef()
        {
            m_cRef++;
            return this;
        }
        private bool NoRef => m_cRef == 0;

        // *** Constructors ***
        private WindowsFont(Font font, bool system)
        {
            // System fonts start at 1001 so ordinary Dispose calls never bring them to zero, which
            // keeps Release from evicting them.
            m_cRef = system ? 1001 : 1;
            WindowsFontCache.Add(font, this);
            Init(font.FontFamily.Name, font.SizeInPoints, font.Style, font.GdiCharSet);
        }

        private float DPI => GSystemDefaults.DPI;

        private void Init(string faceName, float size, FontStyle style, byte charSet)
        {
            if (faceName.Length > 1 && faceName[0] == '@')
                faceName = faceName.Substring(1);

            var lf = new UnsafeNativeMethods.LOGFONT();

            // For example, at 96 DPI a 9 pt font gives 96*9/72 = 12 px. The negative lfHeight asks
            // GDI to match character height, not cell height.
            int px = (int)Math.Ceiling(DPI * size / 72f); // pt size to pixels conversion
            lf.lfHeight = -px;
            lf.lfFaceName = faceName;
            lf.lfCharSet = charSet;
            lf.lfOutPrecision = 4;    // OUT_TT_PRECIS
            lf.lfQuality = FONTQUALITY;
            // GDI weights: 700 is bold and 400 is normal.
            lf.lfWeight = (style & FontStyle.Bold) == FontStyle.Bold ? 700 : 400;
            lf.lfItalic = (style & FontStyle.Italic) == FontStyle.Italic;
            lf.lfUnderline = (style & FontStyle.Underline) == FontStyle.Underline;
            lf.lfStrikeOut = (style & FontStyle.Strikeout) == FontStyle.Strikeout;

            m_hFont = UnsafeNativeMethods.CreateFontIndirect(lf);
        }

        public static WindowsFont FromFont(Font font)
        {
            var font2 = WindowsFontCache.Get(font);
            if (font2 != null)
                return font2.NewRef();

            return new WindowsFont(font, WindowsFontCache.CheckSys(font));
        }

        // ****** HANDLE RELEASE *********

        ~WindowsFont()
        {
            Dispose(false);
        }
        /// <summary>
        /// Only releases a reference. The handle stays alive until the cache or the finalizer frees
        /// it.
        /// </summary>
        public void Dispose()
        {
            m_cRef--;
        }
        /// <summary>
        /// Resetting the handle to zero makes a second call skip DeleteObject.
        /// </summary>
        internal void Dispose(bool disposing)
        {
            if (m_hFont != IntPtr.Zero)
            {
                UnsafeNativeMethods.DeleteObject(m_hFont);
                m_hFont = IntPtr.Zero;
            }
            GC.SuppressFinalize(this);
        }

        private const byte FONTQUALITY = 0;
    }
}
