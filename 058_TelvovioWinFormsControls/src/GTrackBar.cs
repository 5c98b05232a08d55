/*
 * TrackBar subclass that adds only the IGObject interface and a toolbox icon.
 */
using System.Drawing;
using System.Windows.Forms;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
  [ToolboxBitmap(typeof(TrackBar))]
  public class GTrackBar : TrackBar, IGObject
  {
    public GTrackBar()
    { }
  }
}
