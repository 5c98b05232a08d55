namespace RSeC.NET {
    /// <summary>
    /// Represents options used on seal operation of RSeC.NET library.
    /// </summary>
    public class CadesOptions : CommonOptions {
        /// <summary>
        /// Initializes a new instance of the <see cref="CadesOptions"/> class.
        /// </summary>
        /// <param name="activationFile">The activation file used for seal operation.</param>
        /// <param name="signatureHashAlgorithm">The signature hash algorithm.</param>
        /// <param name="addTimestamp">Add timestamp to signature? Default value is <c>false</c>.</param>
        /// <param name="cadesType">The type of CAdES signatures.</param>
        public CadesOptions(InputData activationFile, HashAlgorithm signatureHashAlgorithm, bool addTimestamp, CadesType cadesType)
            : base(activationFile, signatureHashAlgorithm, addTimestamp) {
            // The numeric value is cast to uint and passed straight to the native engine, so the
            // enum values must match what the engine expects.
            Type = cadesType;
        }

        /// <summary>
        /// Gets the type of CAdES signatures.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public CadesType Type { get; private set; }

        /// <summary>
        /// Type of CAdES signature. Determines the way in which is to be signed data embedded in the signature containter.
        /// </summary>
        public enum CadesType : uint {
            /// <summary>
            /// External CAdES signature (in .p7s file)
            /// </summary>
            ctExternal = 0,
            /// <summary>
            /// Internal CAdES signature (in .p7m file)
            /// </summary>
            ctInternal = 1
        }
    }
}
