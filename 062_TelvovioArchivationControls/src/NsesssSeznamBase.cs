/*
 * Provides a shared list-editor shell: a toolbar, an entry panel and a list. The Nový, Smazat and
 * Detail clicks and the list's selection and double-click events go to virtual hooks that derived
 * editors override. The read-only flag and the current selection decide which buttons and whether
 * the entry panel are enabled; EnableControls recomputes this whenever either changes here.
 * Validity and the edited context come from GArchivationControlsCommon.
 */
using System;
using System.Windows.Forms;
using Telvovio.WinForms.Gui;

namespace Telvovio.Archivation.Controls
{
    /// <summary>
    /// Base of the list editors (a list of metadata entries): the editor of one entry in panelTop, the buttons
    /// Nový, Smazat, Detail and Ze souboru, the list Seznam and the hooks the editors override. A required list
    /// is valid with at least one entry.
    /// </summary>
    public class NsesssSeznamBase : GWinUserControl, INsesssControlInterface
    {
        protected Panel panelTop;
        private readonly ToolStrip m_oToolStrip = new ToolStrip { Name = "toolStrip", Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        private readonly ToolStripButton m_oBtnNovy = new ToolStripButton("Nový") { Name = "tsbtnNovy" };
        private readonly ToolStripButton m_oBtnSmazat = new ToolStripButton("Smazat") { Name = "tsbtnSmazat" };
        private readonly ToolStripButton m_oBtnDetail = new ToolStripButton("Detail") { Name = "tsbtnDetail" };
        private readonly ToolStripButton m_oBtnZeSouboru = new ToolStripButton("Ze souboru") { Name = "tsbtnZeSouboru" };
        private bool m_bReadOnly;

        public ListView Seznam { get; private set; }

        public NsesssSeznamBase()
        {
            // HideSelection is off so the selected entry stays highlighted while focus is
            // elsewhere, since Smazat and Detail act on that selection.
            Seznam = new ListView { Name = "Seznam", Dock = DockStyle.Fill, View = View.List, FullRowSelect = true, HideSelection = false };
            // The lambdas call the virtual methods, so a derived editor's override receives the
            // event without subscribing again.
            Seznam.SelectedIndexChanged += (s, e) => OnListSeznam_SelectedIndexChanged(s, e);
            Seznam.MouseDoubleClick += (s, e) => OnListSeznam_MouseDoubleClick(s, e);
            panelTop = new Panel { Name = "panelTop", Dock = DockStyle.Top };
            m_oToolStrip.Items.AddRange(new ToolStripItem[] { m_oBtnNovy, m_oBtnSmazat, m_oBtnDetail, m_oBtnZeSouboru });
            m_oBtnNovy.Click += (s, e) => OnNovyClick(s, e);
            m_oBtnSmazat.Click += (s, e) => OnSmazatClick(s, e);
            m_oBtnDetail.Click += (s, e) => OnDetailClick(s, e);
            // The order matters because WinForms docks in reverse order of addition: the toolbar
            // takes the top edge first, panelTop goes below it, and the list fills the rest.
            Controls.Add(Seznam);
            Controls.Add(panelTop);
            Controls.Add(m_oToolStrip);
        }

        public bool ReadOnly
        {
            get { return m_bReadOnly; }
            set
            {
                m_bReadOnly = value;
                // Recomputed at once so the buttons and panelTop follow the new flag without
                // waiting for a selection change.
                EnableControls();
            }
        }

        /// <summary>The list must hold at least one entry.</summary>
        public bool Povinny { get; set; }

        public bool Valid
        {
            get { return GArchivationControlsCommon.ZkontrolujValidituSeznamu(Seznam, Povinny); }
        }

        public void Validovat()
        {
        }

        public EditedMetsContext Context
        {
            get { return GArchivationControlsCommon.GetContext(this); }
        }

        public bool DetailVisible
        {
            get { return m_oBtnDetail.Visible; }
            // Only visibility changes here; EnableControls sets Enabled alone, so a hidden button
            // stays hidden.
            set { m_oBtnDetail.Visible = value; }
        }

        public bool ZeSouboruVisible
        {
            get { return m_oBtnZeSouboru.Visible; }
            set { m_oBtnZeSouboru.Visible = value; }
        }

        /// <summary>
        /// New entries only when not read-only; delete and detail need a selected entry (delete also not read-only).
        /// </summary>
        protected void EnableControls()
        {
            // Example: read-only with one entry selected enables only Detail; editable with
            // nothing selected enables Nový, Ze souboru and the panel, but not Smazat or Detail.
            bool vybrano = Seznam.SelectedItems.Count > 0;
            m_oBtnNovy.Enabled = !m_bReadOnly;
            m_oBtnSmazat.Enabled = !m_bReadOnly && vybrano;
            m_oBtnDetail.Enabled = vybrano;
            m_oBtnZeSouboru.Enabled = !m_bReadOnly;
            panelTop.Enabled = !m_bReadOnly;
        }

        public virtual void OnNovyClick(object sender, EventArgs e)
        {
        }

        public virtual void OnSmazatClick(object sender, EventArgs e)
        {
        }

        public virtual void OnDetailClick(object sender, EventArgs e)
        {
        }

        public virtual void OnListSeznam_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An override that skips this base call leaves Smazat and Detail enabled or disabled
            // for a stale selection.
            EnableControls();
        }

        public virtual void OnListSeznam_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
    }
}
