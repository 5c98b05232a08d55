/*
 * Win32 edit control window style bits, which are OR-ed together when building a control's style.
 */
using System;

namespace Telvovio.WinForms.Controls
{
    [Flags]
    internal enum EditStyles
    {
        /// <summary>
        /// This is zero, so a HasFlag test for it always returns true. Text is left-aligned when
        /// neither ES_CENTER nor ES_RIGHT is set.
        /// </summary>
        ES_LEFT = 0x0000,
        ES_CENTER = 0x0001,
        ES_RIGHT = 0x0002,
        ES_MULTILINE = 0x0004,
        ES_UPPERCASE = 0x0008,
        ES_LOWERCASE = 0x0010,
        ES_PASSWORD = 0x0020,
        ES_AUTOVSCROLL = 0x0040,
        ES_AUTOHSCROLL = 0x0080,
        ES_NOHIDESEL = 0x0100,
        ES_OEMCONVERT = 0x0400,
        ES_READONLY = 0x0800,
        ES_WANTRETURN = 0x1000
    }
}
