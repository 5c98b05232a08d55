namespace Telvovio.General {
    /// <summary>
    /// Marker of a data transfer object: a class whose public fields (typed values, smart enums)
    /// mirror the columns of a table; the G* attributes describe the table and the columns.
    /// </summary>
    public interface IGDto : IGObject {
    }

    /// <summary>
    /// Marker of a DTO that describes other data (rights, code-list rows kept as meta data of a
    /// smart enum) rather than a row of its own.
    /// </summary>
    public interface IGMetaDto : IGObject {
    }
}
