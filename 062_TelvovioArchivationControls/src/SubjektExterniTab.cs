/*
 * Wraps the external subject editor in a GTab with a button strip on the right and no menu bar.
 * The constructor loads the subject before applying ReadOnly. ReadOnly both locks the editor and
 * hides OK, so a read-only tab can only be left without OK.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;
using Telvovio.WinForms.Gui;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// Tab editing an external subject (tSubjektExterni); OK goes through only on valid input when the context
	/// checks data.
	/// </summary>
	public class SubjektExterniTab : GTab, INsesssControlInterface
	{
		private readonly SubjektExterniControl subjektExterniControl = new SubjektExterniControl { Name = "subjektExterniControl", Dock = DockStyle.Fill, Povinny = true };
		private readonly EditedMetsContext m_oContext;

		public SubjektExterniTab(tSubjektExterni subjekt, bool readOnly, EditedMetsContext context)
		{
			m_oContext = context;
			panelMain.Controls.Add(subjektExterniControl);
			m_oPanelRight.Controls.Add(new GButtonStrip { Name = "m_oButtonBar", Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow });
			// Takes the strip just added as the button bar, which relies on m_oPanelRight holding
			// no other control before it.
			ButtonBar = (GButtonStrip)m_oPanelRight.Controls[0];
			MenuBarVisible = false;
			Hodnota = subjekt;
			ReadOnly = readOnly;
		}

		public EditedMetsContext Context
		{
			get { return m_oContext; }
		}

		public bool Valid
		{
			get { return subjektExterniControl.Valid; }
		}

		public void Validovat()
		{
		}

		public bool Povinny { get; set; }

		public bool ReadOnly
		{
			get { return subjektExterniControl.ReadOnly; }
			set
			{
				subjektExterniControl.ReadOnly = value;
				OkVisible = !value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tSubjektExterni Hodnota
		{
			get { return subjektExterniControl.Hodnota; }
			set { subjektExterniControl.Hodnota = value; }
		}

		protected override void OnOkClick()
		{
			// When the context does not check data, OK always goes through; otherwise an invalid
			// subject keeps the tab open. Context must be set by this point.
			if (!Context.KontrolaDat || Valid)
				base.OnOkClick();
		}
	}
}
