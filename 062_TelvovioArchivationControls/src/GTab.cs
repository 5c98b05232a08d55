using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Telvovio.WinForms.Gui
{
    /// <summary>
    /// A tab (window page) of the application that hosts editors: a menu bar and a tool bar on top, the editor in
    /// panelMain and the button bar (OK, Uložit, Storno) on the right. OK and Storno close the tab with their result.
    /// </summary>
    public class GTab : UserControl, ISupportInitialize
    {
        protected Panel panelMain;
        protected Panel m_oPanelTop1;
        protected Panel m_oPanelTop2;
        protected Panel m_oPanelRight;

        private readonly ToolStripButton m_oBtnOk = new ToolStripButton("OK") { Name = "tsbtnOk" };
        private readonly ToolStripButton m_oBtnSave = new ToolStripButton("Uložit") { Name = "tsbtnSave", Visible = false };
        private readonly ToolStripButton m_oBtnCancel = new ToolStripButton("Storno") { Name = "tsbtnCancel" };
        private GButtonStrip m_oButtonBar;
        private GTask m_oTask;

        public GTab()
        {
            panelMain = new Panel { Name = "panelMain", Dock = DockStyle.Fill };
            m_oPanelRight = new Panel { Name = "m_oPanelRight", Dock = DockStyle.Right };
            m_oPanelTop2 = new Panel { Name = "m_oPanelTop2", Dock = DockStyle.Top, Visible = false };
            m_oPanelTop1 = new Panel { Name = "m_oPanelTop1", Dock = DockStyle.Top };
            Controls.AddRange(new Control[] { panelMain, m_oPanelRight, m_oPanelTop2, m_oPanelTop1 });
            m_oBtnOk.Click += (s, e) => OnOkClick();
            m_oBtnSave.Click += (s, e) => OnSaveClick(e);
            m_oBtnCancel.Click += (s, e) => Close(TabResultEnum.Cancel);
        }

        public string GuiId { get; set; }

        public int Id { get; set; }

        public GMenuStrip MenuBar { get; set; }

        /// <summary>The button bar; the tab puts its OK, Uložit and Storno buttons on it.</summary>
        public GButtonStrip ButtonBar
        {
            get { return m_oButtonBar; }
            set
            {
                m_oButtonBar = value;
                if (value != null)
                    value.Items.AddRange(new ToolStripItem[] { m_oBtnOk, m_oBtnSave, m_oBtnCancel });
            }
        }

        public bool MenuBarVisible
        {
            get { return m_oPanelTop1.Visible; }
            set { m_oPanelTop1.Visible = value; }
        }

        public bool ToolBarVisible
        {
            get { return m_oPanelTop2.Visible; }
            set { m_oPanelTop2.Visible = value; }
        }

        public bool OkVisible
        {
            get { return m_oBtnOk.Visible; }
            set { m_oBtnOk.Visible = value; }
        }

        public bool SaveVisible
        {
            get { return m_oBtnSave.Visible; }
            set { m_oBtnSave.Visible = value; }
        }

        public bool SaveEnabled
        {
            get { return m_oBtnSave.Enabled; }
            set { m_oBtnSave.Enabled = value; }
        }

        /// <summary>How the tab was closed (Ok only through OnOkClick).</summary>
        public TabResultEnum TabResult { get; private set; }

        /// <summary>Raised when the tab closes; TabResult tells how.</summary>
        public event EventHandler Closed;

        /// <summary>The task (window) the tab runs in; modal tabs opened from it share it.</summary>
        public GTask Task
        {
            get { return m_oTask ?? (m_oTask = new GTask()); }
            internal set { m_oTask = value; }
        }

        protected virtual void OnOkClick()
        {
            Close(TabResultEnum.Ok);
        }

        protected virtual void OnSaveClick(EventArgs e)
        {
        }

        /// <summary>Closes the tab with the result and raises Closed (once).</summary>
        public void Close(TabResultEnum result)
        {
            if (m_bClosed)
                return;
            m_bClosed = true;
            TabResult = result;
            Closed?.Invoke(this, EventArgs.Empty);
            Form form = FindForm();
            if (form != null && form.Modal)
                form.Close();
        }

        private bool m_bClosed;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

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

    /// <summary>How a tab was closed.</summary>
    public enum TabResultEnum
    {
        Cancel,
        Ok
    }
}
