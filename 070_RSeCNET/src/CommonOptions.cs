namespace RSeC.NET {
    /// <summary>
    /// Represents common options used on seal operation of RSeC.NET library.
    /// </summary>
    public class CommonOptions {
        /// <summary>
        /// Initializes a new instance of the <see cref="CommonOptions"/> class.
        /// </summary>
        /// <param name="activationFile">The activation file used for seal operation.</param>
        /// <param name="signatureHashAlgorithm">The signature hash algorithm.</param>
        /// <param name="addTimestamp">Add timestamp to signature? Default value is false.</param>
        public CommonOptions(
            InputData activationFile,
            HashAlgorithm signatureHashAlgorithm,
            bool addTimestamp)
        {
            // Nothing is validated here; a null activation file only fails later, when a seal
            // method reads its File property.
            ActivationFile = activationFile;
            // Cast to uint when marshalled, so reordering the members of HashAlgorithm changes the
            // algorithm the engine receives.
            SignatureHashAlgorithm = signatureHashAlgorithm;
            AddTimeStamp = addTimestamp;
        }

        /// <summary>
        /// Gets the activation file used for seal operation.
        /// </summary>
        /// <value>
        /// The activation file.
        /// </value>
        public InputData ActivationFile { get; private set; }

        /// <summary>
        /// Gets the signature hash algorithm.
        /// </summary>
        /// <value>
        /// The signature hash algorithm.
        /// </value>
        public HashAlgorithm SignatureHashAlgorithm { get; private set; }

        /// <summary>
        /// Gets a value indicating whether to add timestamp to signature.
        /// </summary>
        /// <value>
        /// <c>true</c> if timestampt; otherwise, <c>false</c>.
        /// </value>
        public bool AddTimeStamp { get; private set; }

        /// <summary>
        /// Hash algorithms used in cryptographic functions.
        /// </summary>
        public enum HashAlgorithm : uint
        {
            /// <summary>
            /// SHA-256 hash algorithm
            /// </summary>
            haSHA256,
            /// <summary>
            /// SHA-384 hash algorithm
            /// </summary>
            haSHA384,
            /// <summary>
            /// SHA-512 hash algorithm
            /// </summary>
            haSHA512,
            /// <summary>
            /// SHA-1 hash algorithm (GIcaRemoteSeal maps SHA-1 to it)
            /// </summary>
            haSHA1
        }
    }
}
