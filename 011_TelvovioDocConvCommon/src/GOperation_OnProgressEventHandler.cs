/*
 * Progress callback; Cancel is passed by ref, so a handler's assignment reaches the caller.
 */
namespace Telvovio.DocConv.Common
{
    public delegate void GOperation_OnProgressEventHandler(int Percentage, ref bool Cancel);
}
