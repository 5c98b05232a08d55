using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Položka výsledku hromadné operace: klíč záznamu, text chyby a stav řádku.
    /// </summary>
    public interface IGGroupResultItem
    {
        GString Key { get; set; }
        GString Error { get; set; }
        bool IsError { get; }
        int RowState { get; }
    }

    /// <summary>
    /// Výsledek hromadné operace: položky po záznamech, chyba podle klíče.
    /// </summary>
    public interface IGGroupResult : IEnumerable<IGGroupResultItem>
    {
        int Count { get; }
        void Add(IGGroupResultItem val);
        IGGroupResultItem this[int idx] { get; set; }
        GString GetErrorCode(GString key);
        bool IsError(GString key);
    }
}
