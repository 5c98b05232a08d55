/*
 * Hosts the internal subject editor in a GTab with a vertical button strip on the right and the
 * menu bar hidden. The subject is loaded first and ReadOnly is applied after it. ReadOnly locks
 * the editor and hides OK, so a read-only tab is only ever closed without OK.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;
using Telvovio.WinForms.Gui;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// Tab editing an internal subject (a person or unit of the originator) (tSubjektInterni); OK goes through only on valid input when the context
	/// checks data.
	/// </summary>
	public class SubjektInterniTab : GTab, INsesssControlInterface
	{
		private readonly SubjektInterniControl subjektInterniControl = new SubjektInterniControl { Name = "subjektInterniControl", Dock = DockStyle.Fill, Povinny = true };
		private readonly EditedMetsContext m_oContext;

		public SubjektInterniTab(tSubjektInterni subjekt, bool readOnly, EditedMetsContext context)
		{
			m_oContext = context;
			panelMain.Controls.Add(subjektInterniControl);
			m_oPanelRight.Controls.Add(new GButtonStrip { Name = "m_oButtonBar", Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow });
			// The button bar is the first control of m_oPanelRight. That is the strip added on the
			// line above only as long as the panel starts out empty.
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
			get { return subjektInterniControl.Valid; }
		}

		public void Validovat()
		{
		}

		public bool Povinny { get; set; }

		public bool ReadOnly
		{
			get { return subjektInterniControl.ReadOnly; }
			set
			{
				subjektInterniControl.ReadOnly = value;
				OkVisible = !value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tSubjektInterni Hodnota
		{
			get { return subjektInterniControl.Hodnota; }
			set { subjektInterniControl.Hodnota = value; }
		}

		protected override void OnOkClick()
		{
			// Without data checking, OK always closes the tab; with it, an invalid subject leaves
			// the tab open.
			if (!Context.KontrolaDat || Valid)
				base.OnOkClick();
		}
	}
}
