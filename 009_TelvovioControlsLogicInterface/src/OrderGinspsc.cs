/*
 * Ordering choices where psc is 0 and stat is 1 by declaration order.
 */
namespace Telvovio.ControlsLogic.Interface
{

    public enum OrderGinspsc
    {
        psc,
        stat,
    }
}
