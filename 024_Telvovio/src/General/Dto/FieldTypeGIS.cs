namespace Telvovio.General {
    /// <summary>
    /// Kinds of identifiers (ixs) of the records management, given to GIxsAttribute as its field type.
    /// </summary>
    public static class FieldTypeGIS {
        /// <summary>An identifier of the system's own records (the default kind).</summary>
        public const int Ginis = 0;
    }
}
