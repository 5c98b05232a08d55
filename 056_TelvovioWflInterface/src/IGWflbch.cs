/*
 * Declares one operation, Set, which takes a GWflbchDto and returns nothing to the caller.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;

    /// <summary>
    /// Správa ip bachu hmwflbch
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWflbchService")]
    [GInternalService]
    public interface IGWflbch : IGAppLogic
    {
        void Set(GWflbchDto Input);
    }
}
