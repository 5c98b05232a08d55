/*
 * Holds an int index and length together with a floating-point RectangleF.
 */
using System.Drawing;

namespace Telvovio.WinForms.Controls
{
    internal struct s_GTextWrapperLine
    {
        public int index;
        public int length;
        public RectangleF rect;
    }
}
