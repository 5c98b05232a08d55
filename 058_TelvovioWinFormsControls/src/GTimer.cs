/*
 * Timer subclass that adds only the IGObject interface and a toolbox icon.
 */
using System.Drawing;
using System.Windows.Forms;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
  [ToolboxBitmap(typeof(Timer))]
  public class GTimer: Timer, IGObject
  {
    public GTimer()
    {
    }
  }
}
