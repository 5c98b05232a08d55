namespace RSeC.NET {

    /// <summary>
    /// Represents options used on seal operation of RSeC.NET library.
    /// </summary>
    public class PadesOptions : CommonOptions {
        /// <summary>
        /// Initializes a new instance of the <see cref="PadesOptions"/> class.
        /// </summary>
        /// <param name="activationFile">The activation file used for seal operation.</param>
        /// <param name="signatureHashAlgorithm">The signature hash algorithm.</param>
        /// <param name="addTimestamp">Add timestamp to signature? Default value is <c>false</c>.</param>
        /// <param name="signLocation">The sign location.</param>
        /// <param name="signReason">The sign reason.</param>
        /// <param name="visibleSignatureOptions">The options for visible signature. Null for inviible signature.</param>
        public PadesOptions(InputData activationFile,
                   HashAlgorithm signatureHashAlgorithm,
                   bool addTimestamp,
                   string signLocation,
                   string signReason,
                   VisibleSignatureOptions visibleSignatureOptions)
            : base(activationFile, signatureHashAlgorithm, addTimestamp) {
            // Both strings are marshalled as wide strings and may be null.
            SignLocation = signLocation;
            SignReason = signReason;
            // A null value leaves the visible signature pointer as zero in the native options.
            VisibleSignatureOptions = visibleSignatureOptions;
        }

        /// <summary>
        /// Gets the sign location.
        /// </summary>
        /// <value>
        /// The sign location.
        /// </value>
        public string SignLocation { get; private set; }

        /// <summary>
        /// Gets the sign reason.
        /// </summary>
        /// <value>
        /// The sign reason.
        /// </value>
        public string SignReason { get; private set; }

        /// <summary>
        /// Gets the options for visible signature. Null for inviible signature.
        /// </summary>
        /// <value>
        /// The options for visible signature.
        /// </value>
        public VisibleSignatureOptions VisibleSignatureOptions { get; private set; }
    }
}
