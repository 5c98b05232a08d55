using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// IGWflCommon's date helpers called on the value (043's list services: model.Datum.end.ResolveDateTimeDo()).
    /// </summary>
    public static class GDateTimeExtensions
    {
        /// <summary>Konec dne (23:59:59), viz IGWflCommon.ResolveDateTimeDo</summary>
        public static GDateTime ResolveDateTimeDo(this GDateTime _datoDo)
        {
            return IGWflCommon.ResolveDateTimeDo(_datoDo);
        }
    }
}
