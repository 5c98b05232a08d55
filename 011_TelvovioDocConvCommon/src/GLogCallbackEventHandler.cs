/*
 * Delegate type of IGDocConvLog.LogCallback, passing GLogCallbackEventArgs to each subscriber.
 */
namespace Telvovio.DocConv.Common
{
    public delegate void GLogCallbackEventHandler(object sender, GLogCallbackEventArgs args);
}
