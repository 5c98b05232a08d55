using System;
using System.Drawing;
using System.Security;
using System.Security.Permissions;
using System.Runtime.InteropServices;

namespace Telvovio.Report.Implementation
{
	/// <summary>
	/// Wrapper obalující bitmapu s nativním handlem.
	/// Pokud není nastaven handle, je bitmapa uložena jako
	/// soukromý zdroj dat. Pokud je tatáž bitmapa načtena ze zdroje
	/// s nastaveným handlem, je vytvořen pouze wrapper, který ukazuje
	/// na stejnou soukromou instanci bitmapy. Nativní handle je pak přebírán
	/// od původního zdroje.
	/// </summary>
    [SecurityCritical]
    public class BitmapWrap : IDisposable
	{
        /// <summary>
        /// Disposing the Bitmap does not free an HBITMAP, so Dispose releases the handle through
        /// this call.
        /// </summary>
        [DllImport("gdi32.dll")][return: MarshalAs(UnmanagedType.Bool)] private static extern bool DeleteObject(IntPtr hObject);
	    private Bitmap m_Bitmap;
	    private IntPtr m_Handle;
        /// <summary>
        /// Konstruktor instance.
        /// </summary>
        /// <param name="bmp">Zdroj bitmapy.</param>
        /// <param name="handle">Nativní handle bitmapy.</param>
        private BitmapWrap(Bitmap bmp, IntPtr handle)
		{
			m_Bitmap = bmp;
			m_Handle = handle;
		}

        public Bitmap Bitmap { get { return m_Bitmap; } }
        public static implicit operator Bitmap(BitmapWrap b) { return b.Bitmap; }
        public IntPtr Handle { get { return m_Handle; } }

        /// <summary>
        /// Vytvoří instanci BitmapaWrapu z nativní bitmapy.
        /// </summary>
        /// <param name="res">Nativní handle bitmapy.</param>
        /// <returns>Instance BitmapWrapu.</returns>
        public static BitmapWrap FromHbitmap(IntPtr res)
		{
            // The wrapper takes ownership of res. Dispose deletes it, so the caller must not
            // delete it as well.
            return new BitmapWrap(Image.FromHbitmap(res), res);
		}

        /// <summary>
        /// Převede bitmapu s alpha kanálem a čeří na bitmapu bez alpha kanálu s bílým pozadím.
        /// Použití: například u Gordicových bitmap, které jsou s alpha kanálem přeříznuty do tvaru, ale při
        /// aplikaci v reportu by měly mít pozadí bílé.
        /// </summary>
        /// <param name="bmp">Zdrojová bitmapa.</param>
        /// <param name="pf">PixelFormat výstupní bitmapy. Očekává se 24bppRGB.</param>
        /// <returns>Instance BitmapWrap, soukromá kopie zdrojové bitmapy, převedená do výstupního formatu.</returns>
        public static BitmapWrap FromBitmap(Bitmap bmp, System.Drawing.Imaging.PixelFormat pf)
        {
            // A 24bpp target has no alpha channel, so transparent source areas end up showing the
            // white fill.
            Bitmap resultBitmap = new Bitmap(bmp.Width, bmp.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            using (Graphics graph = Graphics.FromImage(resultBitmap))
            {
                // Clear comes before drawing, so semi-transparent pixels blend with white rather
                // than with the black of a fresh bitmap.
                graph.Clear(Color.White);
                // An explicit pixel-sized rectangle keeps the source's DPI from rescaling the
                // drawn image.
                graph.DrawImage(bmp, new Rectangle(0, 0, resultBitmap.Width, resultBitmap.Height));
            }
            // GetHbitmap creates a new GDI object, which the wrapper owns and Dispose deletes.
            return new BitmapWrap(resultBitmap, resultBitmap.GetHbitmap());
        }
        
        /// <summary>
        /// Uvolní nativní handle bitmapy.
        /// </summary>
        public void Dispose()
        {
            m_Bitmap.Dispose();
            if (m_Handle != IntPtr.Zero)
            {
                DeleteObject(m_Handle);
                // Zeroing the handle keeps a repeated Dispose from deleting it twice.
                m_Handle = IntPtr.Zero;
            }
        }
	}
}
