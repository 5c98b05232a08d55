using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// response dto for search data items
    /// </summary>
    /// <typeparam name="T">GSearchItem class type; has to contain general part <see cref="GSearchItem"/> and needed data part T <see cref="IGDto"/></typeparam>
    public class GSearchResponseDto<T, TData> : IGDto where T : GSearchItem<TData>, IGDto where TData : IGDto, new()
    {
        /// <summary>
        /// Processing phase of the record, sent once per response rather than per item.
        /// </summary>
        public GString Faze;
        /// <summary>
        /// Each entry pairs the general search item part with its typed data part.
        /// </summary>
        public List<T> Items;
    }
}
