namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Delegát pro ItemDrag
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void GItemDragEventHandler(object sender, GItemDragEventArgs e);
}
