namespace Telvovio.General.GeneratedBy {
    /// <summary>
    /// Marks the classes written by the typed DataSet generator, version 4.70.
    /// </summary>
    public interface GDataSetGenerator470 {
    }

    /// <summary>
    /// Marks the classes written by the typed DataSet generator, version 4.78.
    /// </summary>
    public interface GDataSetGenerator478 {
    }
}
