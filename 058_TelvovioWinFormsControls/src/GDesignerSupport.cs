using System.Windows.Forms;
using System.ComponentModel;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// .NET + Win Forms + řezy a činnosti pro designovací prostředí
    /// </summary>
    public static class GDesignerSupport
    {
        /// <summary>
        /// Zjistí, zda zadaný ctrl, nebo některý jeho nadřazený ctrl je pouze designován
        /// </summary>
        public static bool IsDesignMode(Control ctrl)
        {
            // UsageMode reports design time while the designer constructs controls, before any
            // Site exists.
            switch (LicenseManager.UsageMode)
            {
                case LicenseUsageMode.Designtime:
                    return true;
            }
            // Walking up the parents catches unsited controls nested inside a designed control.
            while (ctrl != null)
            {
                if (ctrl.Site != null && ctrl.Site.DesignMode)
                    return true;
                ctrl = ctrl.Parent;
            }
            return false;
        }
    }
}
