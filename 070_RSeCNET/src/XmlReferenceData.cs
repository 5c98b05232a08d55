namespace RSeC.NET {

    /// <summary>
    /// Represents reference data for XmlSignature operation in RSeC.NET library.
    /// </summary>
    /// <seealso cref="RSeC.NET" />
    public class XmlReferenceData {
        /// <summary>
        /// Initializes a new instance of the <see cref="XmlReferenceData"/> class.
        /// </summary>
        /// <param name="mimetype">The mimetype.</param>
        /// <param name="xmldata">The XML data.</param>
        public XmlReferenceData(string mimetype, string xmldata) {
            // Both strings are copied as they are into the native reference structure.
            Mimetype = mimetype;
            Xmldata = xmldata;
        }

        /// <summary>
        /// Gets the mimetype.
        /// </summary>
        /// <value>
        /// The mimetype.
        /// </value>
        public string Mimetype { get; private set; }

        /// <summary>
        /// Gets the XML data.
        /// </summary>
        /// <value>
        /// The XML data.
        /// </value>
        public string Xmldata { get; private set; }
    }
}
