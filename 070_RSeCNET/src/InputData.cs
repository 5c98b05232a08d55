namespace RSeC.NET {

    /// <summary>
    /// Represents input data of operation in RSeC.NET library.
    /// </summary>
    /// <seealso cref="RSeC.NET" />
    public class InputData {
        /// <summary>
        /// Initializes a new instance of the <see cref="InputData"/> class for file on memory.
        /// </summary>
        /// <param name="file">The file.</param>
        public InputData(byte[] file) {
            // The array is kept by reference and copied into unmanaged memory only when a seal
            // runs, so changes made before then are sealed.
            File = file;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InputData"/> class for filesystem file.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        public InputData(string filePath) {
            // Only one of File and FilePath is set; the seal methods prefer File and fall back to
            // FilePath only when File is null.
            FilePath = filePath;
        }

        /// <summary>
        /// Gets the file.
        /// </summary>
        /// <value>
        /// The file.
        /// </value>
        public byte[] File { get; private set; }

        /// <summary>
        /// Gets the file path.
        /// </summary>
        /// <value>
        /// The file path.
        /// </value>
        public string FilePath { get; private set; }
    }
}
