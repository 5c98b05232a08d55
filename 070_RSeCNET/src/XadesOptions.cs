namespace RSeC.NET {

    /// <summary>
    /// Represents options used on seal operation of RSeC.NET library.
    /// </summary>
    public class XadesOptions: CommonOptions {
        /// <summary>
        /// Initializes a new instance of the <see cref="XadesOptions"/> class.
        /// </summary>
        /// <param name="activationFile">The activation file used for seal operation.</param>
        /// <param name="signatureHashAlgorithm">The signature hash algorithm.</param>
        /// <param name="addTimestamp">Add timestamp to signature? Default value is false.</param>
        /// <param name="canonicalizationMethod">The canonicalization method.</param>
        /// <param name="referenceData">The reference data.</param>
        /// <param name="certHashAlgorithm">The cert hash algorithm.</param>
        /// <param name="signatureParentElementID">The identifier of parent element for Signature element.</param>
        public XadesOptions(InputData activationFile,
                   HashAlgorithm signatureHashAlgorithm,
                   bool addTimestamp,
                   string canonicalizationMethod,
                   XmlReferenceData referenceData,
                   HashAlgorithm certHashAlgorithm,
            string signatureParentElementID)
            : base(activationFile, signatureHashAlgorithm, addTimestamp)
        {
            // Canonicalization method and parent element ID are passed as strings with no checks.
            CanonicalizationMethod = canonicalizationMethod;
            ReferenceData = referenceData;
            // Cast to uint like SignatureHashAlgorithm, so it uses the same numbering.
            CertHashAlgorithm = certHashAlgorithm;
            SignatureParentElementID = signatureParentElementID;
        }

        /// <summary>
        /// Gets the canonicalization method.
        /// </summary>
        /// <value>
        /// The canonicalization method.
        /// </value>
        public string CanonicalizationMethod { get; private set; }

        /// <summary>
        /// Gets the reference data.
        /// </summary>
        /// <value>
        /// The reference data.
        /// </value>
        public XmlReferenceData ReferenceData { get; private set; }

        /// <summary>
        /// Gets the cert hash algorithm.
        /// </summary>
        /// <value>
        /// The cert hash algorithm.
        /// </value>
        public HashAlgorithm CertHashAlgorithm { get; private set; }

        /// <summary>
        /// Gets the identifier of parent element for Signature element.
        /// </summary>
        /// <value>
        /// The signature parent element identifier.
        /// </value>
        public string SignatureParentElementID { get; private set; }
    }
}
