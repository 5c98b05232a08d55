using Telvovio.General;
using Telvovio.Wfl.Interface;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// class describes search item
    /// </summary>
    /// <typeparam name="T">generic class describing search data - back part</typeparam>
    public class GSearchItem<T> : Wfl.Interface.GSearchItem where T : IGDto, new()
    {
        /// <summary>
        /// Same for every item in the list, so only the first item carries it; readers must take it
        /// from Items[0].
        /// </summary>
        public GSearchItemAppAndTypeInfo AppInfo { get; set; }          // back, front part - application specific part (is not specific to GIN and TREE); all items in the list has the same data; fill only for first item
        /// <summary>
        /// Constraint new() on T lets generic code create this part without knowing the concrete
        /// type.
        /// </summary>
        public T DataInfo { get; set; }                                 // back part - needed data part
    }
}
