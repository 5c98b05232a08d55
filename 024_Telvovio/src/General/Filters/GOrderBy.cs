using System;

namespace Telvovio.General {
    /// <summary>
    /// Direction of one ordering column; Ascending is the default.
    /// </summary>
    [Serializable]
    public enum OrderDirection {
        Ascending = 0,
        Descending = 1,
    }

    /// <summary>
    /// One ordering column of a data request: the column name and its direction.
    /// </summary>
    public interface IGOrderBy {
        string Column { get; set; }
        OrderDirection Direction { get; set; }
    }

    /// <summary>
    /// Ordering by a column given as a member of the column enumeration of a reader; Column starts
    /// as the member's name, and a server may rename it to the column of its select.
    /// </summary>
    [Serializable]
    public class GOrderBy<TColumnId> : IGOrderBy {
        public GOrderBy() {
        }

        public GOrderBy(TColumnId columnId)
            : this(columnId, OrderDirection.Ascending) {
        }

        public GOrderBy(TColumnId columnId, OrderDirection direction) {
            ColumnId = columnId;
            Column = columnId?.ToString();
            Direction = direction;
        }

        public TColumnId ColumnId { get; set; }

        public string Column { get; set; }

        public OrderDirection Direction { get; set; }

        public override string ToString() {
            return Direction == OrderDirection.Descending ? Column + " DESC" : Column;
        }
    }
}
