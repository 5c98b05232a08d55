/*
 * A GroupBox that marks itself as required by drawing its text dark blue, and uses the normal
 * control text colour otherwise.
 */
#region using

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion using

namespace Telvovio.Archivation.Controls {
	public class RequiredGroupBox : GroupBox {

		private bool m_bPovinny;

		private IContainer components;

		public bool Povinny {
			get {
				return m_bPovinny;
			}
			set {
				this.m_bPovinny = value;
				if (this.m_bPovinny) {
					this.ForeColor = Color.DarkBlue;
				}
				else {
					this.ForeColor = SystemColors.ControlText;
				}
				// Repaints at once so the new colour shows.
				this.Invalidate();

			}
		}

		public RequiredGroupBox() {
			InitializeComponent();
		}

		/// <summary>
		/// Registering in the container lets the owner's container dispose this box along with
		/// itself.
		/// </summary>
		public RequiredGroupBox(IContainer container) {
			container.Add(this);

			InitializeComponent();
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			components = new Container();
		}
	}
}
