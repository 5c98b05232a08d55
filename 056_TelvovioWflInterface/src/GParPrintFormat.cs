/*
 * Supplies a fixed print setup through the GUnsafeRepWrapper print-format interfaces; every getter
 * returns the same hard-coded values on each call. Its only state is one unmanaged string buffer.
 * Text values come back as ANSI strings in CoTaskMem memory allocated by StringtoPointer, which
 * first frees the buffer held in m_ptr. A pointer returned by one string getter is therefore valid
 * only until the next string getter runs on the same instance. GetCustomString is the exception:
 * it returns a Unicode HGlobal buffer that m_ptr does not track. Page size is reported both in
 * whole millimetres and in hundredths of a millimetre, for a 297 by 210 mm page.
 */
using System;
using Telvovio.Report.Interface;
using System.Runtime.InteropServices;
using System.Security;

namespace Telvovio.Wfl.Interface
{
    [Serializable]
    [SecurityCritical]
    public class GParPrintFormat : GUnsafeRepWrapper.IPrintFormatGDI, GUnsafeRepWrapper.IPrintFormat
    {
        /// <summary>
        /// Holds the one ANSI buffer this instance currently owns, or IntPtr.Zero when it owns
        /// none. Only StringtoPointer sets it and only FreePtr clears it.
        /// </summary>
        IntPtr m_ptr = IntPtr.Zero;

        #region IPrintFormat Members
        /// <summary>
        /// Releases the owned buffer and then resets m_ptr to zero. A second call in a row
        /// therefore finds zero and frees nothing, instead of freeing the same memory twice.
        /// </summary>
        protected void FreePtr()
        {
            if( m_ptr != IntPtr.Zero )
            {
                Marshal.FreeCoTaskMem( m_ptr );
            }
            m_ptr = IntPtr.Zero;
        }

        /// <summary>
        /// Frees the previous buffer before allocating a new one, so each instance owns at most one
        /// string at a time. A caller must copy the text out before asking for another string.
        /// </summary>
        IntPtr StringtoPointer( string text )
        {
            FreePtr();
            return m_ptr = Marshal.StringToCoTaskMemAnsi( text );
        }

        /// <summary>
        /// PreserveSig keeps the signature exactly as declared, so the raw pointer itself is the
        /// return value. The same attribute sits on the other getters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        public IntPtr GetName()
        {
            return StringtoPointer( "Name" );
        }

        [global::System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        public IntPtr GetPrinterName()
        {
            return StringtoPointer( "Printer Name" );
        }

        [global::System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        public IntPtr GetDisplayName()
        {
            return StringtoPointer("Display Name");
        }

        [global::System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        public IntPtr GetPaperName()
        {
            return StringtoPointer("Paper Name");
        }

        [global::System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        public int GetTextWidth()
        {
            return 1;
        }

        [global::System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        public int GetTextHeight()
        {
            return 1;
        }

        /// <summary>
        /// All four integer margin getters return 5. GetmmPageMargins reports its own values, and
        /// neither set is computed from the other.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        public int GetTopMargin()
        {
            return 5;
        }

        [global::System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        public int GetLeftMargin()
        {
            return 5;
        }

        [global::System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        public int GetRightMargin()
        {
            return 5;
        }

        [global::System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        public int GetBottomMargin()
        {
            return 5;
        }

        [global::System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        public int GetOrientation()
        {
            return 1;
        }

        [global::System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        public int GetDuplex()
        {
            return 0;
        }

        [global::System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        public int GetColor()
        {
            return -1;
        }

        [global::System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        public IntPtr GetFontName()
        {
            return StringtoPointer("Courier New");
        }

        [global::System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        public int GetFontSize()
        {
            return 8;
        }

        [global::System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        public int GetFontCharset()
        {
            return 238; //EE - standard central eur
        }

        //vraci string v Unicode
        [global::System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        public IntPtr GetCustomString()
        {
            // Allocates with StringToHGlobalUni rather than through StringtoPointer, so this
            // buffer is neither stored in m_ptr nor released by FreePtr. Each call allocates a new
            // buffer.
            return Marshal.StringToHGlobalUni( "" );
        }
        /// <summary>
        /// vraci sirku stranky v mm
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        public int GetPageWidth()
        {
            return 297;
        }

        /// <summary>
        /// vraci vysku stranky v mm
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        public int GetPageHeight()
        {
            return 210;
        }

        /// <summary>
        /// The four stubs have empty bodies, so calling any of them has no effect.
        /// </summary>
        public void __stub1()
        {
            //(8) not used
        }

        public void __stub2()
        {
            //(9) not used
        }

        public void __stub3()
        {
            //(10) not used
        }

        public void __stub4()
        {
            //(11) not used
        }

        /// <summary>
        /// Matches GetPageWidth and GetPageHeight scaled by 100. The two pairs are separate
        /// constants, so a change to the page size must be made in both places.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        public void GetmmPaperSize( out System.Drawing.Point p )
        {
            // Paper size in hundredths of a millimetre, 29700 x 21000, which is 297 x 210 mm.
            p = new System.Drawing.Point( 29700, 21000 );
        }

        /// <summary>
        /// The values 500, 500, 500 and 550 fill the Rectangle's X, Y, Width and Height in that
        /// order. At the hundredths-of-a-millimetre scale of GetmmPaperSize they equal 5, 5, 5 and
        /// 5.5 mm.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        public void GetmmPageMargins( out System.Drawing.Rectangle p )
        {
            p = new System.Drawing.Rectangle( 500, 500, 500, 550 );
        }

        [global::System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.PreserveSig )]
        public void GetmmCharSize( out System.Drawing.Point p )
        {
            // Uses integer division. 12000 / 71 gives 169 (71 × 169 = 11999, remainder 1) and
            // 21300 / 71 gives exactly 300, so the returned point is (169, 300).
            p = new System.Drawing.Point( 12000 / 71, 21300 / 71 );
        }
        #endregion
    }
}
