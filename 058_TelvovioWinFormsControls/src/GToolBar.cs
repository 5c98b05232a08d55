/*
 * ToolBar subclass that adds only the IGObject interface and a toolbox icon.
 */
using System.Drawing;
using System.Windows.Forms;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
  [ToolboxBitmap(typeof(ToolBar))]
  public class GToolBar : ToolBar, IGObject
  {
    public GToolBar()
    { }
  }
}
