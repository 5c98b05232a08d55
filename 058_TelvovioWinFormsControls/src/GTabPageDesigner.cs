using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Designer of a GTabPage: a scrollable container. The tab control's designer forwards the
    /// drag and drop that lands on the tab control to the selected page through the *Internal
    /// methods, so controls are dropped onto the page.
    /// </summary>
    internal class GTabPageDesigner : ScrollableControlDesigner
    {
        internal void OnDragDropInternal(DragEventArgs de) { OnDragDrop(de); }
        internal void OnDragEnterInternal(DragEventArgs de) { OnDragEnter(de); }
        internal void OnDragLeaveInternal(System.EventArgs e) { OnDragLeave(e); }
        internal void OnDragOverInternal(DragEventArgs e) { OnDragOver(e); }
        internal void OnGiveFeedbackInternal(GiveFeedbackEventArgs e) { OnGiveFeedback(e); }
    }
}
