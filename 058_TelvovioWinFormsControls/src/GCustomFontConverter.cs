using System.ComponentModel;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Shows GCustomFont in the property grid as an expandable object, so Name, Size, Bold, Italic
    /// and Underline are edited one by one; the collapsed line is GCustomFont.ToString().
    /// </summary>
    public class GCustomFontConverter : ExpandableObjectConverter
    {
    }
}
