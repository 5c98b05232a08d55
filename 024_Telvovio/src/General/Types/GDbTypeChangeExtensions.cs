namespace Telvovio.General {
    /// <summary>
    /// The DataRow-like AcceptChanges of a typed value, as GAppLogicClient.SetToUnchanged calls it.
    /// </summary>
    public static class GDbTypeChangeExtensions {
        /// <summary>
        /// Takes the current value as the unchanged one. The typed values of this build keep no original
        /// value beside the current one (nothing reads a changed state of them), so the current value
        /// already is the accepted one and nothing is left to reset.
        /// </summary>
        public static void AcceptChanges(this IGDbType value) {
            if (value == null) {
                throw new GArgumentNullException("value");
            }
        }
    }
}
