using System.Windows.Forms;

namespace Telvovio.WinForms.Gui
{
    /// <summary>
    /// The task (application window) tabs run in: a modal tab is shown over it until it closes.
    /// </summary>
    public class GTask
    {
        /// <summary>Shows the tab modally; closing its window without OK or Storno closes it as Cancel.</summary>
        public void AddModalWin(GTab tab)
        {
            tab.Task = this;
            using (Form form = new Form { Text = tab.Text, Width = 800, Height = 600, StartPosition = FormStartPosition.CenterParent })
            {
                tab.Dock = DockStyle.Fill;
                form.Controls.Add(tab);
                form.FormClosed += (s, e) => tab.Close(TabResultEnum.Cancel);
                form.ShowDialog();
            }
        }
    }
}
