using System;
using System.Windows.Forms;
using Telvovio.WinForms.Gui;

namespace Telvovio.Archivation.Controls
{
    /// <summary>
    /// Base of the list editors (a list of metadata entries with new/delete): the list Seznam and the hooks the
    /// editors override (new, delete, detail, selection, double click).
    /// </summary>
    public class NsesssSeznamBase : GWinUserControl
    {
        public bool ReadOnly { get; set; }

        public ListView Seznam { get; private set; }

        public NsesssSeznamBase()
        {
            Seznam = new ListView { Name = "Seznam", Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false };
            Seznam.SelectedIndexChanged += (s, e) => OnListSeznam_SelectedIndexChanged(s, e);
            Seznam.MouseDoubleClick += (s, e) => OnListSeznam_MouseDoubleClick(s, e);
            Controls.Add(Seznam);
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
        }

        public virtual void OnListSeznam_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
    }
}
