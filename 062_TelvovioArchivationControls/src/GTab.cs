using System.Windows.Forms;

namespace Telvovio.WinForms.Gui
{
    /// <summary>
    /// A tab (window page) of the application that hosts editors.
    /// </summary>
    public class GTab : UserControl
    {
        /// <summary>
        /// The tab that holds the control: the control itself or its nearest GTab parent; null when none.
        /// </summary>
        public static GTab FindTab(Control a_control)
        {
            Control c = a_control;
            while (c != null && !(c is GTab))
            {
                c = c.Parent;
            }
            return c as GTab;
        }
    }
}
