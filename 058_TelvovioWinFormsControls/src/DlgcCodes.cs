/*
 * Win32 WM_GETDLGCODE result codes that a control returns to say which keys and messages it wants
 * inside a dialog.
 */
namespace Telvovio.WinForms.Controls
{
    internal enum DlgcCodes : uint
    {
        DLGC_WANTARROWS = 0x00000001,
        DLGC_WANTTAB = 0x00000002,
        DLGC_WANTALLKEYS = 0x00000004,
        /// <summary>
        /// This has the same value, 0x4, as DLGC_WANTALLKEYS, so converting 4 back to a name cannot
        /// tell the two apart.
        /// </summary>
        DLGC_WANTMESSAGE = 0x00000004,
        DLGC_HASSETSEL = 0x00000008,
        DLGC_DEFPUSHBUTTON = 0x00000010,
        DLGC_UNDEFPUSHBUTTON = 0x00000020,
        DLGC_RADIOBUTTON = 0x00000040,
        DLGC_WANTCHARS = 0x00000080,
        DLGC_STATIC = 0x00000100,
        DLGC_BUTTON = 0x00002000
    }
}
