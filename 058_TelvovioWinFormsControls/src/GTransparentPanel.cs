using System;
using System.Windows.Forms;
using Telvovio.General;
using System.Drawing;

namespace Telvovio.WinForms.Controls
{

	/// <summary>
	/// Panel s průhledným pozadím bez pokusu o jeho obarvení
	/// </summary>
	public class GTransparentPanel : Panel
	{
		/// <summary>
		/// The timer runs while the panel has a parent and repaints the area behind it about
		/// ten times a second.
		/// </summary>
		private Timer m_oTimer = new Timer();

		public GTransparentPanel()
		{
			m_oTimer.Tick +=new System.EventHandler(Timer_Tick);
			m_oTimer.Interval = 100;
			m_oTimer.Enabled = true;
		}

		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
			m_oTimer.Enabled = (this.Parent != null);
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			if (disposing)
			{
				m_oTimer.Stop();
				m_oTimer.Tick -= new System.EventHandler(Timer_Tick);
				m_oTimer.Dispose();
			}
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;

				// WS_EX_TRANSPARENT makes the window paint after its siblings, so what lies
				// beneath shows through.
				cp.ExStyle |= 0x00000020; // wsex_transparent

				return cp;
			}
		}

		/// <summary>
		/// The background is left unpainted, so the parent's content stays visible.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
		}

		private void Timer_Tick(object sender, EventArgs e)
		{
			InvalidateEx();
		}

		public void InvalidateEx()
		{
			if (this.Parent == null)
			{
				return;
			}
			Rectangle rc = new Rectangle(this.Location, this.Size);
			// The parent invalidates only this panel's bounds, with children included, so the area
			// behind is redrawn.
			this.Parent.Invalidate(rc, true);
		}

	}

}
