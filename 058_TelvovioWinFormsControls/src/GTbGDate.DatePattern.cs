/*
 * Date text box for GDate values whose pattern is GDate.DefaultDisplayFormat, captured once in a
 * static field. MaxLength always reports that pattern's length, while assignments still reach the
 * base.
 */
using System.Windows.Forms;
using Telvovio.General;
using System.Drawing;


namespace Telvovio.WinForms.Controls
{
    [ToolboxBitmap(typeof(TextBox))]
    public class GTbGDate : GTbGDateBase<GDate>
    {
        internal static readonly string _DatePattern = GDate.DefaultDisplayFormat;
        public override int MaxLength
        {
            get { return _DatePattern.Length; }
            set
            {
                base.MaxLength = value;
            }
        }

        public override string Pattern
        {
            get { return _DatePattern; }
        }
    }
}
