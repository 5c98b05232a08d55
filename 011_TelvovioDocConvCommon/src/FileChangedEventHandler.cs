/*
 * Delegate for file-change events, passing the details to subscribers in GFileChangedEventArgs.
 */
namespace Telvovio.DocConv.Common
{
    public delegate void FileChangedEventHandler(object sender, GFileChangedEventArgs e);
}
