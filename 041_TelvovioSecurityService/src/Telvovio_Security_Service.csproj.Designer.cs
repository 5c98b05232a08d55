namespace Telvovio.Security.Service {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Telvovio_Security_Service {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Telvovio_Security_Service() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Telvovio.Security.Service.Telvovio.Security.Service", typeof(Telvovio_Security_Service).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to attempting to download the CRL’… {0}.
        /// </summary>
        internal static string _23420002 {
            get {
                return ResourceManager.GetString("23420002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to file ‘{0}’ not found.
        /// </summary>
        internal static string _23420003 {
            get {
                return ResourceManager.GetString("23420003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to name of XAdESRequest element not recognized.
        /// </summary>
        internal static string _23420004 {
            get {
                return ResourceManager.GetString("23420004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to determine the digest algorithm.
        /// </summary>
        internal static string _23420005 {
            get {
                return ResourceManager.GetString("23420005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to It is not possible export certificates to {0}.
        /// </summary>
        internal static string _23420006 {
            get {
                return ResourceManager.GetString("23420006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to error adding a new engine ({0}), error: {1}.
        /// </summary>
        internal static string _23420026 {
            get {
                return ResourceManager.GetString("23420026", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to error processing XML document..
        /// </summary>
        internal static string _23420028 {
            get {
                return ResourceManager.GetString("23420028", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to there are no XML files in the directory {0}.
        /// </summary>
        internal static string _23420029 {
            get {
                return ResourceManager.GetString("23420029", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to information (level {0}): {1}.
        /// </summary>
        internal static string _23420030 {
            get {
                return ResourceManager.GetString("23420030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to warning (level {0}): {1}.
        /// </summary>
        internal static string _23420031 {
            get {
                return ResourceManager.GetString("23420031", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to error (level {0}): {1}.
        /// </summary>
        internal static string _23420032 {
            get {
                return ResourceManager.GetString("23420032", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Signer information element not found in request document..
        /// </summary>
        internal static string _23420033 {
            get {
                return ResourceManager.GetString("23420033", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to error stamping the document {0}, error {1}.
        /// </summary>
        internal static string _23420034 {
            get {
                return ResourceManager.GetString("23420034", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to error attempting to stamp the PDF file.
        /// </summary>
        internal static string _23420035 {
            get {
                return ResourceManager.GetString("23420035", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to error processing signature {0} submitted for validation..
        /// </summary>
        internal static string _23420036 {
            get {
                return ResourceManager.GetString("23420036", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to error attempting to add the signature timestamp - {0}.
        /// </summary>
        internal static string _23420037 {
            get {
                return ResourceManager.GetString("23420037", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to error attempting to stamp the PDF timestamp - {0}.
        /// </summary>
        internal static string _23420038 {
            get {
                return ResourceManager.GetString("23420038", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to not possible to get de document timestamp - error {0}.
        /// </summary>
        internal static string _23420039 {
            get {
                return ResourceManager.GetString("23420039", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to error processing the document {0}; not possible to get the timestamp token - error {1}.
        /// </summary>
        internal static string _23420040 {
            get {
                return ResourceManager.GetString("23420040", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to processing ‘{0}’....
        /// </summary>
        internal static string _23420069 {
            get {
                return ResourceManager.GetString("23420069", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to validating certificate ‘{0}’....
        /// </summary>
        internal static string _23420071 {
            get {
                return ResourceManager.GetString("23420071", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to status: ‘{0}’; validation result: ‘{1}’; qualification: ‘{2}’; qualification validation result: ‘{3}’; chain index: ‘{4}’; validation time: ‘{5}’; validation time source: ‘{6}’; certificate qualifiers: ‘{7}’..
        /// </summary>
        internal static string _23420072 {
            get {
                return ResourceManager.GetString("23420072", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} {1}.
        /// </summary>
        internal static string _23420073 {
            get {
                return ResourceManager.GetString("23420073", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to validation time source: &apos;{0}&apos;..
        /// </summary>
        internal static string _23420074 {
            get {
                return ResourceManager.GetString("23420074", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} certificate.
        /// </summary>
        internal static string _23420075 {
            get {
                return ResourceManager.GetString("23420075", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} {1}.
        /// </summary>
        internal static string _23420076 {
            get {
                return ResourceManager.GetString("23420076", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to process result: {0}; validation signature: {1}..
        /// </summary>
        internal static string _23420077 {
            get {
                return ResourceManager.GetString("23420077", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to status: {0}; validation result: {1}; qualification: {2}; qualification validation result: {3}; validation time: {4}; validation time source: {5}; timestamp qualifiers: {6}.
        /// </summary>
        internal static string _23420078 {
            get {
                return ResourceManager.GetString("23420078", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to error processing the certificate: ‘{0}’..
        /// </summary>
        internal static string _23420079 {
            get {
                return ResourceManager.GetString("23420079", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to error processing the content: ‘{0}’..
        /// </summary>
        internal static string _23420080 {
            get {
                return ResourceManager.GetString("23420080", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to error processing the signature: ‘{0}’..
        /// </summary>
        internal static string _23420081 {
            get {
                return ResourceManager.GetString("23420081", resourceCulture);
            }
        }
        
        internal static string _23420082 {
            get {
                return ResourceManager.GetString("23420082", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to error processing the timestamp: ‘{0}’..
        /// </summary>
        internal static string _23420083 {
            get {
                return ResourceManager.GetString("23420083", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to there is nothing to process..
        /// </summary>
        internal static string _23420084 {
            get {
                return ResourceManager.GetString("23420084", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to this {0} ‚c# {1}‘ has no content element attached..
        /// </summary>
        internal static string _23420085 {
            get {
                return ResourceManager.GetString("23420085", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to It is not possible import certificate(s) from {0}.
        /// </summary>
        internal static string _23420086 {
            get {
                return ResourceManager.GetString("23420086", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to not possible to get a certificate for the signature..
        /// </summary>
        internal static string _23420087 {
            get {
                return ResourceManager.GetString("23420087", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to error in the certificate chain. Chain depth: {0}..
        /// </summary>
        internal static string _23420088 {
            get {
                return ResourceManager.GetString("23420088", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to error processing the document {0}, original exception: {1} {2}.
        /// </summary>
        internal static string _23420089 {
            get {
                return ResourceManager.GetString("23420089", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to error processing the document {0}..
        /// </summary>
        internal static string _23420090 {
            get {
                return ResourceManager.GetString("23420090", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The subelement {0} not found in the request element..
        /// </summary>
        internal static string _23420091 {
            get {
                return ResourceManager.GetString("23420091", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The subelement {0} not found in the request element {1}..
        /// </summary>
        internal static string _23420092 {
            get {
                return ResourceManager.GetString("23420092", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to X509 certificate not found in the request document..
        /// </summary>
        internal static string _23420093 {
            get {
                return ResourceManager.GetString("23420093", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to not possible to get the document timestamp - {0}.
        /// </summary>
        internal static string _23420094 {
            get {
                return ResourceManager.GetString("23420094", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the certificate with subject name ‘{0}’ belongs to the Telvovio’s test Qualified Trust Service Provider Root. This certificate is used only for testing purposes and is not a publicly trusted Root. validation against the Telvovio’s Qualified Trust Service Provider CA..
        /// </summary>
        internal static string _23420095 {
            get {
                return ResourceManager.GetString("23420095", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to chain index: ‘{0}’; issuer DN: ‘{1}’; subject DN: ‘{2}’; subject alt name: ‘{3}’; validation time: ‘{4}’; validation time source: ‘{5}’; chain building: ‘{6}’; revocation checking: ‘{7}’; certificate qualifier: ‘{8}’; results: {9}..
        /// </summary>
        internal static string _23420096 {
            get {
                return ResourceManager.GetString("23420096", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to document timestamp info: {0}.
        /// </summary>
        internal static string _23420097 {
            get {
                return ResourceManager.GetString("23420097", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to timestamp info: {0}.
        /// </summary>
        internal static string _23420098 {
            get {
                return ResourceManager.GetString("23420098", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to issuer DN: {0}; subject DN: {1}; subject alt name: {2}; validation status: {3}; validation result: {4}; chain depth: {5}; validation time: {6}; validation time source: {7}; chain building: {8}; revocation checking: {9}; qualification: {10}; results: {11}..
        /// </summary>
        internal static string _23420100 {
            get {
                return ResourceManager.GetString("23420100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to block type: {0}; block index: {1}; block qualifier: {2}; results: {3}.
        /// </summary>
        internal static string _23420101 {
            get {
                return ResourceManager.GetString("23420101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to validating certificate number: ‘{0}’ in block number ’{1}’, block item number ‘{2}’, certificate issuer ‘{3}’ and certificate SN ‘{4}’.
        /// </summary>
        internal static string _23420102 {
            get {
                return ResourceManager.GetString("23420102", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to validation success; validation time: ‘{0}’; validation time source: ‘{1}’.
        /// </summary>
        internal static string _23420103 {
            get {
                return ResourceManager.GetString("23420103", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to validation error; validation status: ‘{0}’; validation result: ‘{1}’.
        /// </summary>
        internal static string _23420104 {
            get {
                return ResourceManager.GetString("23420104", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XAdES structure found to be invalid ({0}).
        /// </summary>
        internal static string _23420105 {
            get {
                return ResourceManager.GetString("23420105", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to error processing the request document {0}..
        /// </summary>
        internal static string _23420106 {
            get {
                return ResourceManager.GetString("23420106", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to certificate validation is not supported by the current block..
        /// </summary>
        internal static string _23420107 {
            get {
                return ResourceManager.GetString("23420107", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to store not specified or unsupported; allowed values in process block element: CAdES.
        /// </summary>
        internal static string _23420108 {
            get {
                return ResourceManager.GetString("23420108", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to attempting to download the CRL from non-trusted server, CRL validation permit elem. not set..
        /// </summary>
        internal static string _23420109 {
            get {
                return ResourceManager.GetString("23420109", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to not implemented; attempting to use custom certificate store for trusted certificates (operation is not allowed)..
        /// </summary>
        internal static string _23420110 {
            get {
                return ResourceManager.GetString("23420110", resourceCulture);
            }
        }
        
        internal static string _23420111 {
            get {
                return ResourceManager.GetString("23420111", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to overriding network settings in Mozilla configuration.
        /// </summary>
        internal static string _23420112 {
            get {
                return ResourceManager.GetString("23420112", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to overriding SSL settings in Mozilla configuration.
        /// </summary>
        internal static string _23420113 {
            get {
                return ResourceManager.GetString("23420113", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to overriding CRL validation settings in Mozilla configuration.
        /// </summary>
        internal static string _23420114 {
            get {
                return ResourceManager.GetString("23420114", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to overriding cert. validation settings in Mozilla configuration..
        /// </summary>
        internal static string _23420115 {
            get {
                return ResourceManager.GetString("23420115", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to custom certificate store or window certificate store expected (not allowed) as a parameter in the .NET crypto provider..
        /// </summary>
        internal static string _23420116 {
            get {
                return ResourceManager.GetString("23420116", resourceCulture);
            }
        }
        
        internal static string _23420117 {
            get {
                return ResourceManager.GetString("23420117", resourceCulture);
            }
        }
        
        internal static string _23420118 {
            get {
                return ResourceManager.GetString("23420118", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to It is not possible to redirect the output into a new file; file ‘{0}’ already exists..
        /// </summary>
        internal static string _23420119 {
            get {
                return ResourceManager.GetString("23420119", resourceCulture);
            }
        }
        
        internal static string _23420120 {
            get {
                return ResourceManager.GetString("23420120", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to not possible to read the crypto provider setting (ServiceTokenNameSpace). Check the registry for the key KPropertiesNameSpace..
        /// </summary>
        internal static string _23420121 {
            get {
                return ResourceManager.GetString("23420121", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to error processing the certificate {0}..
        /// </summary>
        internal static string _23420122 {
            get {
                return ResourceManager.GetString("23420122", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to signature {0} does not conform to the CAdES or XAdES standard..
        /// </summary>
        internal static string _23420123 {
            get {
                return ResourceManager.GetString("23420123", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The OCSP response not generated by the trusted OCSP or generated by an OCSP of an unexpected CA..
        /// </summary>
        internal static string _23420124 {
            get {
                return ResourceManager.GetString("23420124", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error processing signature document.
        /// </summary>
        internal static string _23420125 {
            get {
                return ResourceManager.GetString("23420125", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid structure of signature document. {0}.
        /// </summary>
        internal static string _23420126 {
            get {
                return ResourceManager.GetString("23420126", resourceCulture);
            }
        }
        
        internal static string _23420127 {
            get {
                return ResourceManager.GetString("23420127", resourceCulture);
            }
        }
        
        internal static string _23420128 {
            get {
                return ResourceManager.GetString("23420128", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to store not specified or unsupported; allowed values in process block element: XAdES.
        /// </summary>
        internal static string _23420129 {
            get {
                return ResourceManager.GetString("23420129", resourceCulture);
            }
        }
        
        internal static string _23420130 {
            get {
                return ResourceManager.GetString("23420130", resourceCulture);
            }
        }
        
        internal static string _23420131 {
            get {
                return ResourceManager.GetString("23420131", resourceCulture);
            }
        }
        
        internal static string _23420132 {
            get {
                return ResourceManager.GetString("23420132", resourceCulture);
            }
        }
        
        internal static string _23420133 {
            get {
                return ResourceManager.GetString("23420133", resourceCulture);
            }
        }
        
        internal static string _23420134 {
            get {
                return ResourceManager.GetString("23420134", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to content is missing in the request document.
        /// </summary>
        internal static string _23420135 {
            get {
                return ResourceManager.GetString("23420135", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to expecting one TSL element, not {0}.
        /// </summary>
        internal static string _23420136 {
            get {
                return ResourceManager.GetString("23420136", resourceCulture);
            }
        }
        
        internal static string _23420137 {
            get {
                return ResourceManager.GetString("23420137", resourceCulture);
            }
        }
        
        internal static string _23420138 {
            get {
                return ResourceManager.GetString("23420138", resourceCulture);
            }
        }
        
        internal static string _23420139 {
            get {
                return ResourceManager.GetString("23420139", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to expecting one ToBeSignedData element, not {0}.
        /// </summary>
        internal static string _23420140 {
            get {
                return ResourceManager.GetString("23420140", resourceCulture);
            }
        }
        
        internal static string _23420141 {
            get {
                return ResourceManager.GetString("23420141", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attempt to connect to ‘{0}’ server. The server refused to connect UPGD Certificate Validation Service Ref. No. 23420142 - error {1}..
        /// </summary>
        internal static string _23420142 {
            get {
                return ResourceManager.GetString("23420142", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to URI {0} not recognized. Expecting value starting with xmldsig element, getsignatureproperty element, or getpropertyvalue element..
        /// </summary>
        internal static string _23420143 {
            get {
                return ResourceManager.GetString("23420143", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not valid property name in URI {0} received. Expecting value like #xpointer(xmldsig_2nd_seg/getsignatureproperty(property_name)) or #xpointer(xades_seg/getpropertyvalue(xpath_to_the_property)).
        /// </summary>
        internal static string _23420144 {
            get {
                return ResourceManager.GetString("23420144", resourceCulture);
            }
        }
        
        internal static string _23420145 {
            get {
                return ResourceManager.GetString("23420145", resourceCulture);
            }
        }
        
        internal static string _23420146 {
            get {
                return ResourceManager.GetString("23420146", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error processing the timestamp {0} (UPGD Service ref. {1}) - error {2}..
        /// </summary>
        internal static string _23420147 {
            get {
                return ResourceManager.GetString("23420147", resourceCulture);
            }
        }
        
        internal static string _23420148 {
            get {
                return ResourceManager.GetString("23420148", resourceCulture);
            }
        }
        
        internal static string _23420149 {
            get {
                return ResourceManager.GetString("23420149", resourceCulture);
            }
        }
        
        internal static string _23420150 {
            get {
                return ResourceManager.GetString("23420150", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to received unexpected status from the server: ‘{0}’..
        /// </summary>
        internal static string _23420151 {
            get {
                return ResourceManager.GetString("23420151", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to error loading the configuration file ‘{0}’..
        /// </summary>
        internal static string _23420152 {
            get {
                return ResourceManager.GetString("23420152", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to error processing the configuration file ‘{0}’. The file has to be a valid UTF-8 text representation of a XML file..
        /// </summary>
        internal static string _23420153 {
            get {
                return ResourceManager.GetString("23420153", resourceCulture);
            }
        }
        
        internal static string _23420154 {
            get {
                return ResourceManager.GetString("23420154", resourceCulture);
            }
        }
        
        internal static string _23420155 {
            get {
                return ResourceManager.GetString("23420155", resourceCulture);
            }
        }
        
        internal static string _23420156 {
            get {
                return ResourceManager.GetString("23420156", resourceCulture);
            }
        }
        
        internal static string _23420157 {
            get {
                return ResourceManager.GetString("23420157", resourceCulture);
            }
        }
        
        internal static string _23420158 {
            get {
                return ResourceManager.GetString("23420158", resourceCulture);
            }
        }
        
        internal static string _23420159 {
            get {
                return ResourceManager.GetString("23420159", resourceCulture);
            }
        }
        
        internal static string _23420160 {
            get {
                return ResourceManager.GetString("23420160", resourceCulture);
            }
        }
        
        internal static string _23420161 {
            get {
                return ResourceManager.GetString("23420161", resourceCulture);
            }
        }
        
        internal static string _23420162 {
            get {
                return ResourceManager.GetString("23420162", resourceCulture);
            }
        }
        
        internal static string _23420163 {
            get {
                return ResourceManager.GetString("23420163", resourceCulture);
            }
        }
        
        internal static string _23420164 {
            get {
                return ResourceManager.GetString("23420164", resourceCulture);
            }
        }
        
        internal static string _23420165 {
            get {
                return ResourceManager.GetString("23420165", resourceCulture);
            }
        }
        
        internal static string _23420166 {
            get {
                return ResourceManager.GetString("23420166", resourceCulture);
            }
        }
        
        internal static string _23420167 {
            get {
                return ResourceManager.GetString("23420167", resourceCulture);
            }
        }
        
        internal static string _23420168 {
            get {
                return ResourceManager.GetString("23420168", resourceCulture);
            }
        }
        
        internal static string _23420169 {
            get {
                return ResourceManager.GetString("23420169", resourceCulture);
            }
        }
        
        internal static string _23420170 {
            get {
                return ResourceManager.GetString("23420170", resourceCulture);
            }
        }
        
        internal static string _23420171 {
            get {
                return ResourceManager.GetString("23420171", resourceCulture);
            }
        }
        
        internal static string _23420172 {
            get {
                return ResourceManager.GetString("23420172", resourceCulture);
            }
        }
        
        internal static string _23420173 {
            get {
                return ResourceManager.GetString("23420173", resourceCulture);
            }
        }
        
        internal static string _23420174 {
            get {
                return ResourceManager.GetString("23420174", resourceCulture);
            }
        }
        
        internal static string _23420175 {
            get {
                return ResourceManager.GetString("23420175", resourceCulture);
            }
        }
        
        internal static string _23420176 {
            get {
                return ResourceManager.GetString("23420176", resourceCulture);
            }
        }
        
        internal static string _23420177 {
            get {
                return ResourceManager.GetString("23420177", resourceCulture);
            }
        }
        
        internal static string _23420178 {
            get {
                return ResourceManager.GetString("23420178", resourceCulture);
            }
        }
        
        internal static string _23420179 {
            get {
                return ResourceManager.GetString("23420179", resourceCulture);
            }
        }
        
        internal static string _23420180 {
            get {
                return ResourceManager.GetString("23420180", resourceCulture);
            }
        }
        
        internal static string _23420181 {
            get {
                return ResourceManager.GetString("23420181", resourceCulture);
            }
        }
        
        internal static string _23420182 {
            get {
                return ResourceManager.GetString("23420182", resourceCulture);
            }
        }
        
        internal static string _23420183 {
            get {
                return ResourceManager.GetString("23420183", resourceCulture);
            }
        }
        
        internal static string _23420184 {
            get {
                return ResourceManager.GetString("23420184", resourceCulture);
            }
        }
        
        internal static string _23420185 {
            get {
                return ResourceManager.GetString("23420185", resourceCulture);
            }
        }
        
        internal static string _23420186 {
            get {
                return ResourceManager.GetString("23420186", resourceCulture);
            }
        }
        
        internal static string _23420187 {
            get {
                return ResourceManager.GetString("23420187", resourceCulture);
            }
        }
        
        internal static string _23420188 {
            get {
                return ResourceManager.GetString("23420188", resourceCulture);
            }
        }
        
        internal static string _23420189 {
            get {
                return ResourceManager.GetString("23420189", resourceCulture);
            }
        }
        
        internal static string _23420190 {
            get {
                return ResourceManager.GetString("23420190", resourceCulture);
            }
        }
        
        internal static string _23420191 {
            get {
                return ResourceManager.GetString("23420191", resourceCulture);
            }
        }
        
        internal static string _23420192 {
            get {
                return ResourceManager.GetString("23420192", resourceCulture);
            }
        }
        
        internal static string _23420193 {
            get {
                return ResourceManager.GetString("23420193", resourceCulture);
            }
        }
        
        internal static string _23420194 {
            get {
                return ResourceManager.GetString("23420194", resourceCulture);
            }
        }
        
        internal static string _23420195 {
            get {
                return ResourceManager.GetString("23420195", resourceCulture);
            }
        }
        
        internal static string _23420196 {
            get {
                return ResourceManager.GetString("23420196", resourceCulture);
            }
        }
        
        internal static string _23420197 {
            get {
                return ResourceManager.GetString("23420197", resourceCulture);
            }
        }
        
        internal static string _23420198 {
            get {
                return ResourceManager.GetString("23420198", resourceCulture);
            }
        }
        
        internal static string _23420199 {
            get {
                return ResourceManager.GetString("23420199", resourceCulture);
            }
        }
        
        internal static string _23420200 {
            get {
                return ResourceManager.GetString("23420200", resourceCulture);
            }
        }
        
        internal static string _23420201 {
            get {
                return ResourceManager.GetString("23420201", resourceCulture);
            }
        }
        
        internal static string _23420202 {
            get {
                return ResourceManager.GetString("23420202", resourceCulture);
            }
        }
        
        internal static string _23420203 {
            get {
                return ResourceManager.GetString("23420203", resourceCulture);
            }
        }
        
        internal static string _23420204 {
            get {
                return ResourceManager.GetString("23420204", resourceCulture);
            }
        }
        
        internal static string _23420205 {
            get {
                return ResourceManager.GetString("23420205", resourceCulture);
            }
        }
        
        internal static string _23420206 {
            get {
                return ResourceManager.GetString("23420206", resourceCulture);
            }
        }
        
        internal static string _23420207 {
            get {
                return ResourceManager.GetString("23420207", resourceCulture);
            }
        }
        
        internal static string _23420208 {
            get {
                return ResourceManager.GetString("23420208", resourceCulture);
            }
        }
        
        internal static string _23420209 {
            get {
                return ResourceManager.GetString("23420209", resourceCulture);
            }
        }
        
        internal static string _23420210 {
            get {
                return ResourceManager.GetString("23420210", resourceCulture);
            }
        }
        
        internal static string _23420211 {
            get {
                return ResourceManager.GetString("23420211", resourceCulture);
            }
        }
        
        internal static string _23420212 {
            get {
                return ResourceManager.GetString("23420212", resourceCulture);
            }
        }
        
        internal static string _23420213 {
            get {
                return ResourceManager.GetString("23420213", resourceCulture);
            }
        }
        
        internal static string _23420214 {
            get {
                return ResourceManager.GetString("23420214", resourceCulture);
            }
        }
        
        internal static string _23420215 {
            get {
                return ResourceManager.GetString("23420215", resourceCulture);
            }
        }
        
        internal static string _23420216 {
            get {
                return ResourceManager.GetString("23420216", resourceCulture);
            }
        }
        
        internal static string _23420217 {
            get {
                return ResourceManager.GetString("23420217", resourceCulture);
            }
        }
        
        internal static string _23420218 {
            get {
                return ResourceManager.GetString("23420218", resourceCulture);
            }
        }
        
        internal static string _23420219 {
            get {
                return ResourceManager.GetString("23420219", resourceCulture);
            }
        }
        
        internal static string _23420220 {
            get {
                return ResourceManager.GetString("23420220", resourceCulture);
            }
        }
        
        internal static string _23420221 {
            get {
                return ResourceManager.GetString("23420221", resourceCulture);
            }
        }
        
        internal static string _23420222 {
            get {
                return ResourceManager.GetString("23420222", resourceCulture);
            }
        }
        
        internal static string _23420223 {
            get {
                return ResourceManager.GetString("23420223", resourceCulture);
            }
        }
        
        internal static string _23420225 {
            get {
                return ResourceManager.GetString("23420225", resourceCulture);
            }
        }
        
        internal static string _23420226 {
            get {
                return ResourceManager.GetString("23420226", resourceCulture);
            }
        }
        
        internal static string _23420227 {
            get {
                return ResourceManager.GetString("23420227", resourceCulture);
            }
        }
        
        internal static string _23420228 {
            get {
                return ResourceManager.GetString("23420228", resourceCulture);
            }
        }
        
        internal static string _23420229 {
            get {
                return ResourceManager.GetString("23420229", resourceCulture);
            }
        }
        
        internal static string _23420230 {
            get {
                return ResourceManager.GetString("23420230", resourceCulture);
            }
        }
        
        internal static string _23420231 {
            get {
                return ResourceManager.GetString("23420231", resourceCulture);
            }
        }
        
        internal static string _23420232 {
            get {
                return ResourceManager.GetString("23420232", resourceCulture);
            }
        }
        
        internal static string _23420233 {
            get {
                return ResourceManager.GetString("23420233", resourceCulture);
            }
        }
        
        internal static string _23420234 {
            get {
                return ResourceManager.GetString("23420234", resourceCulture);
            }
        }
        
        internal static string _23420235 {
            get {
                return ResourceManager.GetString("23420235", resourceCulture);
            }
        }
        
        internal static string _23420236 {
            get {
                return ResourceManager.GetString("23420236", resourceCulture);
            }
        }
        
        internal static string _23420237 {
            get {
                return ResourceManager.GetString("23420237", resourceCulture);
            }
        }
        
        internal static string _23420238 {
            get {
                return ResourceManager.GetString("23420238", resourceCulture);
            }
        }
        
        internal static string _23420239 {
            get {
                return ResourceManager.GetString("23420239", resourceCulture);
            }
        }
        
        internal static string _23420240 {
            get {
                return ResourceManager.GetString("23420240", resourceCulture);
            }
        }
        
        internal static string _23420241 {
            get {
                return ResourceManager.GetString("23420241", resourceCulture);
            }
        }
        
        internal static string _23420242 {
            get {
                return ResourceManager.GetString("23420242", resourceCulture);
            }
        }
        
        internal static string _23420243 {
            get {
                return ResourceManager.GetString("23420243", resourceCulture);
            }
        }
        
        internal static string _23420244 {
            get {
                return ResourceManager.GetString("23420244", resourceCulture);
            }
        }
        
        internal static string _23420245 {
            get {
                return ResourceManager.GetString("23420245", resourceCulture);
            }
        }
        
        internal static string _23420246 {
            get {
                return ResourceManager.GetString("23420246", resourceCulture);
            }
        }
        
        internal static string _23420247 {
            get {
                return ResourceManager.GetString("23420247", resourceCulture);
            }
        }
        
        internal static string _23420248 {
            get {
                return ResourceManager.GetString("23420248", resourceCulture);
            }
        }
        
        internal static string _23420249 {
            get {
                return ResourceManager.GetString("23420249", resourceCulture);
            }
        }
        
        internal static string _23420250 {
            get {
                return ResourceManager.GetString("23420250", resourceCulture);
            }
        }
        
        internal static string _23420251 {
            get {
                return ResourceManager.GetString("23420251", resourceCulture);
            }
        }
        
        internal static string _23420252 {
            get {
                return ResourceManager.GetString("23420252", resourceCulture);
            }
        }
        
        internal static string _23420253 {
            get {
                return ResourceManager.GetString("23420253", resourceCulture);
            }
        }
        
        internal static string _23420254 {
            get {
                return ResourceManager.GetString("23420254", resourceCulture);
            }
        }
        
        internal static string _23420255 {
            get {
                return ResourceManager.GetString("23420255", resourceCulture);
            }
        }
        
        internal static string _23420256 {
            get {
                return ResourceManager.GetString("23420256", resourceCulture);
            }
        }
        
        internal static string _23420257 {
            get {
                return ResourceManager.GetString("23420257", resourceCulture);
            }
        }
        
        internal static string _23420258 {
            get {
                return ResourceManager.GetString("23420258", resourceCulture);
            }
        }
        
        internal static string _23420259 {
            get {
                return ResourceManager.GetString("23420259", resourceCulture);
            }
        }
        
        internal static string _23420260 {
            get {
                return ResourceManager.GetString("23420260", resourceCulture);
            }
        }
        
        internal static string _23420261 {
            get {
                return ResourceManager.GetString("23420261", resourceCulture);
            }
        }
        
        internal static string _23420262 {
            get {
                return ResourceManager.GetString("23420262", resourceCulture);
            }
        }
        
        internal static string _23420263 {
            get {
                return ResourceManager.GetString("23420263", resourceCulture);
            }
        }
        
        internal static string _23420264 {
            get {
                return ResourceManager.GetString("23420264", resourceCulture);
            }
        }
        
        internal static string _23420265 {
            get {
                return ResourceManager.GetString("23420265", resourceCulture);
            }
        }
        
        internal static string _23420266 {
            get {
                return ResourceManager.GetString("23420266", resourceCulture);
            }
        }
        
        internal static string _23420267 {
            get {
                return ResourceManager.GetString("23420267", resourceCulture);
            }
        }
        
        internal static string _23420268 {
            get {
                return ResourceManager.GetString("23420268", resourceCulture);
            }
        }
        
        internal static string _23420269 {
            get {
                return ResourceManager.GetString("23420269", resourceCulture);
            }
        }
        
        internal static string _23420270 {
            get {
                return ResourceManager.GetString("23420270", resourceCulture);
            }
        }
        
        internal static string _23420271 {
            get {
                return ResourceManager.GetString("23420271", resourceCulture);
            }
        }
        
        internal static string _23420272 {
            get {
                return ResourceManager.GetString("23420272", resourceCulture);
            }
        }
        
        internal static string _23420273 {
            get {
                return ResourceManager.GetString("23420273", resourceCulture);
            }
        }
        
        internal static string _23420274 {
            get {
                return ResourceManager.GetString("23420274", resourceCulture);
            }
        }
        
        internal static string _23420275 {
            get {
                return ResourceManager.GetString("23420275", resourceCulture);
            }
        }
        
        internal static string _23420276 {
            get {
                return ResourceManager.GetString("23420276", resourceCulture);
            }
        }
        
        internal static string _23420277 {
            get {
                return ResourceManager.GetString("23420277", resourceCulture);
            }
        }
        
        internal static string _23420278 {
            get {
                return ResourceManager.GetString("23420278", resourceCulture);
            }
        }
        
        internal static string _23420279 {
            get {
                return ResourceManager.GetString("23420279", resourceCulture);
            }
        }
        
        internal static string _23420280 {
            get {
                return ResourceManager.GetString("23420280", resourceCulture);
            }
        }
        
        internal static string _23420281 {
            get {
                return ResourceManager.GetString("23420281", resourceCulture);
            }
        }
        
        internal static string _23420282 {
            get {
                return ResourceManager.GetString("23420282", resourceCulture);
            }
        }
        
        internal static string _23420283 {
            get {
                return ResourceManager.GetString("23420283", resourceCulture);
            }
        }
        
        internal static string _23420284 {
            get {
                return ResourceManager.GetString("23420284", resourceCulture);
            }
        }
        
        internal static string _23420285 {
            get {
                return ResourceManager.GetString("23420285", resourceCulture);
            }
        }
        
        internal static string _23420286 {
            get {
                return ResourceManager.GetString("23420286", resourceCulture);
            }
        }
        
        internal static string _23420287 {
            get {
                return ResourceManager.GetString("23420287", resourceCulture);
            }
        }
        
        internal static string _23420288 {
            get {
                return ResourceManager.GetString("23420288", resourceCulture);
            }
        }
        
        internal static string _23420289 {
            get {
                return ResourceManager.GetString("23420289", resourceCulture);
            }
        }
        
        internal static string _23420290 {
            get {
                return ResourceManager.GetString("23420290", resourceCulture);
            }
        }
        
        internal static string _23420291 {
            get {
                return ResourceManager.GetString("23420291", resourceCulture);
            }
        }
        
        internal static string _23420292 {
            get {
                return ResourceManager.GetString("23420292", resourceCulture);
            }
        }
        
        internal static string _23420293 {
            get {
                return ResourceManager.GetString("23420293", resourceCulture);
            }
        }
        
        internal static string _23420294 {
            get {
                return ResourceManager.GetString("23420294", resourceCulture);
            }
        }
        
        internal static string _23420295 {
            get {
                return ResourceManager.GetString("23420295", resourceCulture);
            }
        }
        
        internal static string _23420296 {
            get {
                return ResourceManager.GetString("23420296", resourceCulture);
            }
        }
        
        internal static string _23420297 {
            get {
                return ResourceManager.GetString("23420297", resourceCulture);
            }
        }
        
        internal static string _23420298 {
            get {
                return ResourceManager.GetString("23420298", resourceCulture);
            }
        }
        
        internal static string _23420299 {
            get {
                return ResourceManager.GetString("23420299", resourceCulture);
            }
        }
        
        internal static string _23420300 {
            get {
                return ResourceManager.GetString("23420300", resourceCulture);
            }
        }
        
        internal static string _23420301 {
            get {
                return ResourceManager.GetString("23420301", resourceCulture);
            }
        }
        
        internal static string _23420302 {
            get {
                return ResourceManager.GetString("23420302", resourceCulture);
            }
        }
        
        internal static string _23420303 {
            get {
                return ResourceManager.GetString("23420303", resourceCulture);
            }
        }
        
        internal static string _23420304 {
            get {
                return ResourceManager.GetString("23420304", resourceCulture);
            }
        }
        
        internal static string _23420305 {
            get {
                return ResourceManager.GetString("23420305", resourceCulture);
            }
        }
        
        internal static string _23420306 {
            get {
                return ResourceManager.GetString("23420306", resourceCulture);
            }
        }
        
        internal static string _23420307 {
            get {
                return ResourceManager.GetString("23420307", resourceCulture);
            }
        }
        
        internal static string _23420308 {
            get {
                return ResourceManager.GetString("23420308", resourceCulture);
            }
        }
        
        internal static string _23420309 {
            get {
                return ResourceManager.GetString("23420309", resourceCulture);
            }
        }
        
        internal static string _23420310 {
            get {
                return ResourceManager.GetString("23420310", resourceCulture);
            }
        }
        
        internal static string _23420311 {
            get {
                return ResourceManager.GetString("23420311", resourceCulture);
            }
        }
        
        internal static string _23420312 {
            get {
                return ResourceManager.GetString("23420312", resourceCulture);
            }
        }
        
        internal static string _23420313 {
            get {
                return ResourceManager.GetString("23420313", resourceCulture);
            }
        }
        
        internal static string _23420314 {
            get {
                return ResourceManager.GetString("23420314", resourceCulture);
            }
        }
        
        internal static string _23420315 {
            get {
                return ResourceManager.GetString("23420315", resourceCulture);
            }
        }
        
        internal static string _23420316 {
            get {
                return ResourceManager.GetString("23420316", resourceCulture);
            }
        }
        
        internal static string _23420317 {
            get {
                return ResourceManager.GetString("23420317", resourceCulture);
            }
        }
        
        internal static string _23420318 {
            get {
                return ResourceManager.GetString("23420318", resourceCulture);
            }
        }
        
        internal static string _23420319 {
            get {
                return ResourceManager.GetString("23420319", resourceCulture);
            }
        }
        
        internal static string _23420320 {
            get {
                return ResourceManager.GetString("23420320", resourceCulture);
            }
        }
        
        internal static string _23420321 {
            get {
                return ResourceManager.GetString("23420321", resourceCulture);
            }
        }
        
        internal static string _23420322 {
            get {
                return ResourceManager.GetString("23420322", resourceCulture);
            }
        }
        
        internal static string _23420323 {
            get {
                return ResourceManager.GetString("23420323", resourceCulture);
            }
        }
        
        internal static string _23420324 {
            get {
                return ResourceManager.GetString("23420324", resourceCulture);
            }
        }
        
        internal static string _23420325 {
            get {
                return ResourceManager.GetString("23420325", resourceCulture);
            }
        }
        
        internal static string _23420326 {
            get {
                return ResourceManager.GetString("23420326", resourceCulture);
            }
        }
        
        internal static string _23420327 {
            get {
                return ResourceManager.GetString("23420327", resourceCulture);
            }
        }
        
        internal static string _23420328 {
            get {
                return ResourceManager.GetString("23420328", resourceCulture);
            }
        }
        
        internal static string _23420329 {
            get {
                return ResourceManager.GetString("23420329", resourceCulture);
            }
        }
        
        internal static string _23420330 {
            get {
                return ResourceManager.GetString("23420330", resourceCulture);
            }
        }
        
        internal static string _23420331 {
            get {
                return ResourceManager.GetString("23420331", resourceCulture);
            }
        }
        
        internal static string _23420332 {
            get {
                return ResourceManager.GetString("23420332", resourceCulture);
            }
        }
        
        internal static string _23420333 {
            get {
                return ResourceManager.GetString("23420333", resourceCulture);
            }
        }
        
        internal static string _23420334 {
            get {
                return ResourceManager.GetString("23420334", resourceCulture);
            }
        }
        
        internal static string _23420335 {
            get {
                return ResourceManager.GetString("23420335", resourceCulture);
            }
        }
        
        internal static string _23420336 {
            get {
                return ResourceManager.GetString("23420336", resourceCulture);
            }
        }
        
        internal static string _23420337 {
            get {
                return ResourceManager.GetString("23420337", resourceCulture);
            }
        }
        
        internal static string _23420338 {
            get {
                return ResourceManager.GetString("23420338", resourceCulture);
            }
        }
        
        internal static string _23420339 {
            get {
                return ResourceManager.GetString("23420339", resourceCulture);
            }
        }
        
        internal static string _23420340 {
            get {
                return ResourceManager.GetString("23420340", resourceCulture);
            }
        }
        
        internal static string _23420341 {
            get {
                return ResourceManager.GetString("23420341", resourceCulture);
            }
        }
        
        internal static string _23420342 {
            get {
                return ResourceManager.GetString("23420342", resourceCulture);
            }
        }
        
        internal static string _23420343 {
            get {
                return ResourceManager.GetString("23420343", resourceCulture);
            }
        }
        
        internal static string _23420344 {
            get {
                return ResourceManager.GetString("23420344", resourceCulture);
            }
        }
        
        internal static string _23420345 {
            get {
                return ResourceManager.GetString("23420345", resourceCulture);
            }
        }
        
        internal static string _23420346 {
            get {
                return ResourceManager.GetString("23420346", resourceCulture);
            }
        }
        
        internal static string _23420347 {
            get {
                return ResourceManager.GetString("23420347", resourceCulture);
            }
        }
        
        internal static string _23420348 {
            get {
                return ResourceManager.GetString("23420348", resourceCulture);
            }
        }
        
        internal static string _23420349 {
            get {
                return ResourceManager.GetString("23420349", resourceCulture);
            }
        }
        
        internal static string _23420350 {
            get {
                return ResourceManager.GetString("23420350", resourceCulture);
            }
        }
        
        internal static string _23420351 {
            get {
                return ResourceManager.GetString("23420351", resourceCulture);
            }
        }
        
        internal static string _23420352 {
            get {
                return ResourceManager.GetString("23420352", resourceCulture);
            }
        }
        
        internal static string _23420353 {
            get {
                return ResourceManager.GetString("23420353", resourceCulture);
            }
        }
        
        internal static string _23420354 {
            get {
                return ResourceManager.GetString("23420354", resourceCulture);
            }
        }
        
        internal static string _23420355 {
            get {
                return ResourceManager.GetString("23420355", resourceCulture);
            }
        }
        
        internal static string _23420356 {
            get {
                return ResourceManager.GetString("23420356", resourceCulture);
            }
        }
        
        internal static string _23420357 {
            get {
                return ResourceManager.GetString("23420357", resourceCulture);
            }
        }
        
        internal static string _23420358 {
            get {
                return ResourceManager.GetString("23420358", resourceCulture);
            }
        }
        
        internal static string _23420359 {
            get {
                return ResourceManager.GetString("23420359", resourceCulture);
            }
        }
        
        internal static string _23420360 {
            get {
                return ResourceManager.GetString("23420360", resourceCulture);
            }
        }
        
        internal static string _23420361 {
            get {
                return ResourceManager.GetString("23420361", resourceCulture);
            }
        }
        
        internal static string _23420362 {
            get {
                return ResourceManager.GetString("23420362", resourceCulture);
            }
        }
        
        internal static string _23420363 {
            get {
                return ResourceManager.GetString("23420363", resourceCulture);
            }
        }
        
        internal static string _23420364 {
            get {
                return ResourceManager.GetString("23420364", resourceCulture);
            }
        }
        
        internal static string _23420365 {
            get {
                return ResourceManager.GetString("23420365", resourceCulture);
            }
        }
        
        internal static string _23420366 {
            get {
                return ResourceManager.GetString("23420366", resourceCulture);
            }
        }
        
        internal static string _23420367 {
            get {
                return ResourceManager.GetString("23420367", resourceCulture);
            }
        }
        
        internal static string _23420368 {
            get {
                return ResourceManager.GetString("23420368", resourceCulture);
            }
        }
        
        internal static string _23420369 {
            get {
                return ResourceManager.GetString("23420369", resourceCulture);
            }
        }
        
        internal static string _23420370 {
            get {
                return ResourceManager.GetString("23420370", resourceCulture);
            }
        }
        
        internal static string _23420371 {
            get {
                return ResourceManager.GetString("23420371", resourceCulture);
            }
        }
        
        internal static string _23420372 {
            get {
                return ResourceManager.GetString("23420372", resourceCulture);
            }
        }
        
        internal static string _23420373 {
            get {
                return ResourceManager.GetString("23420373", resourceCulture);
            }
        }
        
        internal static string _23420374 {
            get {
                return ResourceManager.GetString("23420374", resourceCulture);
            }
        }
        
        internal static string _23420375 {
            get {
                return ResourceManager.GetString("23420375", resourceCulture);
            }
        }
        
        internal static string _23420376 {
            get {
                return ResourceManager.GetString("23420376", resourceCulture);
            }
        }
        
        internal static string _23420377 {
            get {
                return ResourceManager.GetString("23420377", resourceCulture);
            }
        }
        
        internal static string _23420378 {
            get {
                return ResourceManager.GetString("23420378", resourceCulture);
            }
        }
        
        internal static string _23420379 {
            get {
                return ResourceManager.GetString("23420379", resourceCulture);
            }
        }
        
        internal static string _23420380 {
            get {
                return ResourceManager.GetString("23420380", resourceCulture);
            }
        }
        
        internal static string _23420381 {
            get {
                return ResourceManager.GetString("23420381", resourceCulture);
            }
        }
        
        internal static string _23420382 {
            get {
                return ResourceManager.GetString("23420382", resourceCulture);
            }
        }
        
        internal static string _23420383 {
            get {
                return ResourceManager.GetString("23420383", resourceCulture);
            }
        }
        
        internal static string _23420384 {
            get {
                return ResourceManager.GetString("23420384", resourceCulture);
            }
        }
        
        internal static string _23420385 {
            get {
                return ResourceManager.GetString("23420385", resourceCulture);
            }
        }
        
        internal static string _23420386 {
            get {
                return ResourceManager.GetString("23420386", resourceCulture);
            }
        }
        
        internal static string _23420387 {
            get {
                return ResourceManager.GetString("23420387", resourceCulture);
            }
        }
        
        internal static string _23420388 {
            get {
                return ResourceManager.GetString("23420388", resourceCulture);
            }
        }
        
        internal static string _23420389 {
            get {
                return ResourceManager.GetString("23420389", resourceCulture);
            }
        }
        
        internal static string _23420390 {
            get {
                return ResourceManager.GetString("23420390", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File {0} is not valid – {1} .
        /// </summary>
        internal static string _29550017 {
            get {
                return ResourceManager.GetString("29550017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File {0} is not accessible..
        /// </summary>
        internal static string _29550018 {
            get {
                return ResourceManager.GetString("29550018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File {0} is not accessible. {1} .
        /// </summary>
        internal static string _29550019 {
            get {
                return ResourceManager.GetString("29550019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Folder {0} does not exists..
        /// </summary>
        internal static string _29550020 {
            get {
                return ResourceManager.GetString("29550020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File not found (“…”).
        /// </summary>
        internal static string _29550021 {
            get {
                return ResourceManager.GetString("29550021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File not found (…).
        /// </summary>
        internal static string _29550022 {
            get {
                return ResourceManager.GetString("29550022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The number of requested item are not the same (…).
        /// </summary>
        internal static string _29550023 {
            get {
                return ResourceManager.GetString("29550023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service returned not numeric value (…).
        /// </summary>
        internal static string _29550024 {
            get {
                return ResourceManager.GetString("29550024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are no XML files in the requested folder (…).
        /// </summary>
        internal static string _29550025 {
            get {
                return ResourceManager.GetString("29550025", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid HTML code (…).
        /// </summary>
        internal static string _29550029 {
            get {
                return ResourceManager.GetString("29550029", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid DOC/DOCX code (…).
        /// </summary>
        internal static string _29550030 {
            get {
                return ResourceManager.GetString("29550030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid XLS/XLSX code (…).
        /// </summary>
        internal static string _29550031 {
            get {
                return ResourceManager.GetString("29550031", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid PPT/PPTX code (…).
        /// </summary>
        internal static string _29550032 {
            get {
                return ResourceManager.GetString("29550032", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid XML code (…).
        /// </summary>
        internal static string _29550033 {
            get {
                return ResourceManager.GetString("29550033", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid PDF code (…).
        /// </summary>
        internal static string _29550034 {
            get {
                return ResourceManager.GetString("29550034", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HwpServer “{0}” is not available (…).
        /// </summary>
        internal static string _29550041 {
            get {
                return ResourceManager.GetString("29550041", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JMF validation failed – code = {0}, element = “{1}”, desc.= “{2}” (…).
        /// </summary>
        internal static string _29550042 {
            get {
                return ResourceManager.GetString("29550042", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An unexpected JMF error has occurred (…).
        /// </summary>
        internal static string _29550043 {
            get {
                return ResourceManager.GetString("29550043", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An unexpected JMF error has occurred – unexpected element = “{0}” (…).
        /// </summary>
        internal static string _29550044 {
            get {
                return ResourceManager.GetString("29550044", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An unexpected JMF error has occurred – generic element not specified (…).
        /// </summary>
        internal static string _29550045 {
            get {
                return ResourceManager.GetString("29550045", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An unexpected JMF error has occurred – certificate error (…).
        /// </summary>
        internal static string _29550046 {
            get {
                return ResourceManager.GetString("29550046", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An unexpected JMF error has occurred – unexpected system error (…).
        /// </summary>
        internal static string _29550047 {
            get {
                return ResourceManager.GetString("29550047", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unexpected JMF validation failed – unexpected validation type (…).
        /// </summary>
        internal static string _29550048 {
            get {
                return ResourceManager.GetString("29550048", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unexpected JMF validation failed – unknown validation code {0} (…).
        /// </summary>
        internal static string _29550049 {
            get {
                return ResourceManager.GetString("29550049", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An unexpected error has occurred. {0} (…).
        /// </summary>
        internal static string _29550050 {
            get {
                return ResourceManager.GetString("29550050", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No job ID returned (…).
        /// </summary>
        internal static string _29550051 {
            get {
                return ResourceManager.GetString("29550051", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An unexpected error while processing the JMF request (…).
        /// </summary>
        internal static string _29550052 {
            get {
                return ResourceManager.GetString("29550052", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mdOTF server is not available (…).
        /// </summary>
        internal static string _29550053 {
            get {
                return ResourceManager.GetString("29550053", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mdOTF error = {0} (…).
        /// </summary>
        internal static string _29550054 {
            get {
                return ResourceManager.GetString("29550054", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CreateStampInfo call failed (…).
        /// </summary>
        internal static string _29550057 {
            get {
                return ResourceManager.GetString("29550057", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DFE signing server for JMF request with stamper {0} is not started (…).
        /// </summary>
        internal static string _29550058 {
            get {
                return ResourceManager.GetString("29550058", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DFE signing protocol error: The server return {0} to the request {1} (…).
        /// </summary>
        internal static string _29550059 {
            get {
                return ResourceManager.GetString("29550059", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unexpected error during processing the request data  (…).
        /// </summary>
        internal static string _29550060 {
            get {
                return ResourceManager.GetString("29550060", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are no XML/ZFO files in the directory {0} (…).
        /// </summary>
        internal static string _29550067 {
            get {
                return ResourceManager.GetString("29550067", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error has occurred. Original error: code={0}, desc. message=”{1}”, type={2} (…).
        /// </summary>
        internal static string _29550068 {
            get {
                return ResourceManager.GetString("29550068", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error processing the requested document ({0}) – an expected address is missing (…).
        /// </summary>
        internal static string _29550069 {
            get {
                return ResourceManager.GetString("29550069", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This service is not available (…).
        /// </summary>
        internal static string _29550070 {
            get {
                return ResourceManager.GetString("29550070", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retrieval of progress for job ID {0} failed (…).
        /// </summary>
        internal static string _29550071 {
            get {
                return ResourceManager.GetString("29550071", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocConv engine does not exists (…).
        /// </summary>
        internal static string _29550072 {
            get {
                return ResourceManager.GetString("29550072", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unexpected error during processing the request data  (…).
        /// </summary>
        internal static string _29550074 {
            get {
                return ResourceManager.GetString("29550074", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Certificate conversion failed (…).
        /// </summary>
        internal static string _29550075 {
            get {
                return ResourceManager.GetString("29550075", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unexpected error during processing the request data (…).
        /// </summary>
        internal static string _29550077 {
            get {
                return ResourceManager.GetString("29550077", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conversion failed (…).
        /// </summary>
        internal static string _29550078 {
            get {
                return ResourceManager.GetString("29550078", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unexpected error during processing the request data (…).
        /// </summary>
        internal static string _29550079 {
            get {
                return ResourceManager.GetString("29550079", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Decryption failed – error {0} (…).
        /// </summary>
        internal static string _29550080 {
            get {
                return ResourceManager.GetString("29550080", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attachment number {0} not found (…).
        /// </summary>
        internal static string _29550081 {
            get {
                return ResourceManager.GetString("29550081", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unexpected error during processing of the request data (…).
        /// </summary>
        internal static string _29550089 {
            get {
                return ResourceManager.GetString("29550089", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PKI error – ‘{0}’, descr. ‘{1}’, exception level {2} (…).
        /// </summary>
        internal static string _29550104 {
            get {
                return ResourceManager.GetString("29550104", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PKI error – ‘{0}’, descr. ‘{1}’, exception level {2}, original exception ‘{3}’ descr. ‘{4}’ (…).
        /// </summary>
        internal static string _29550105 {
            get {
                return ResourceManager.GetString("29550105", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The certificate file is too long (…).
        /// </summary>
        internal static string _29550154 {
            get {
                return ResourceManager.GetString("29550154", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cert. len. {0}, Allowed cert. max. len. is less than {1}. It is possible that the cert. is not OK (…).
        /// </summary>
        internal static string _29550156 {
            get {
                return ResourceManager.GetString("29550156", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error processing {0} – error {1}.
        /// </summary>
        internal static string _29550181 {
            get {
                return ResourceManager.GetString("29550181", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The request document is not a valid JSON file (...).
        /// </summary>
        internal static string _29550189 {
            get {
                return ResourceManager.GetString("29550189", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The received request document is not a valid JMF file (...).
        /// </summary>
        internal static string _29550190 {
            get {
                return ResourceManager.GetString("29550190", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The request document received via REST call is not a valid JMF file (...).
        /// </summary>
        internal static string _29550191 {
            get {
                return ResourceManager.GetString("29550191", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot work with multiple files. JMF must contains only one node to convert (...).
        /// </summary>
        internal static string _29550192 {
            get {
                return ResourceManager.GetString("29550192", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error decoding base64 content (...).
        /// </summary>
        internal static string _29550199 {
            get {
                return ResourceManager.GetString("29550199", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File does not exists (...).
        /// </summary>
        internal static string _29550200 {
            get {
                return ResourceManager.GetString("29550200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The request document is not a valid JMF file (...).
        /// </summary>
        internal static string _29550209 {
            get {
                return ResourceManager.GetString("29550209", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The received request document is not a valid JMF file (...).
        /// </summary>
        internal static string _29550210 {
            get {
                return ResourceManager.GetString("29550210", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error decoding base64 content – error code {0} (…).
        /// </summary>
        internal static string _29550215 {
            get {
                return ResourceManager.GetString("29550215", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document content is too long  (…).
        /// </summary>
        internal static string _29550216 {
            get {
                return ResourceManager.GetString("29550216", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Content version number not specified (…).
        /// </summary>
        internal static string _29550217 {
            get {
                return ResourceManager.GetString("29550217", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Content version check failed.{0} (…).
        /// </summary>
        internal static string _29550218 {
            get {
                return ResourceManager.GetString("29550218", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to undefined error {0}  (…).
        /// </summary>
        internal static string _29550219 {
            get {
                return ResourceManager.GetString("29550219", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document version: {0} is not available  (…).
        /// </summary>
        internal static string _29550220 {
            get {
                return ResourceManager.GetString("29550220", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document version check failed.{0} (…).
        /// </summary>
        internal static string _29550221 {
            get {
                return ResourceManager.GetString("29550221", resourceCulture);
            }
        }
        
        internal static string _29550222 {
            get {
                return ResourceManager.GetString("29550222", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom error. {0} (…).
        /// </summary>
        internal static string _29550223 {
            get {
                return ResourceManager.GetString("29550223", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error during processing the with id {0} – error: code = {1} (…).
        /// </summary>
        internal static string _29550224 {
            get {
                return ResourceManager.GetString("29550224", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error processing the request document {0} – insert XML request {1} (…).
        /// </summary>
        internal static string _29550225 {
            get {
                return ResourceManager.GetString("29550225", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input files are required (…).
        /// </summary>
        internal static string _29550226 {
            get {
                return ResourceManager.GetString("29550226", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error getting the result – id was not provided  (…).
        /// </summary>
        internal static string _29550227 {
            get {
                return ResourceManager.GetString("29550227", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocConv Server is not available {0} (…).
        /// </summary>
        internal static string _29550228 {
            get {
                return ResourceManager.GetString("29550228", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unexpected DocConv error. Error code = {0}, error type {1} (…).
        /// </summary>
        internal static string _29550229 {
            get {
                return ResourceManager.GetString("29550229", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unexpected DocConv error. Error code = {0} (…).
        /// </summary>
        internal static string _29550230 {
            get {
                return ResourceManager.GetString("29550230", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conversion error. Error code = {0}, Error type {1}, Output file {2} (…).
        /// </summary>
        internal static string _29550231 {
            get {
                return ResourceManager.GetString("29550231", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unexpected error. {0} (…).
        /// </summary>
        internal static string _29550232 {
            get {
                return ResourceManager.GetString("29550232", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unexpected conversion error (…).
        /// </summary>
        internal static string _29550233 {
            get {
                return ResourceManager.GetString("29550233", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error processing the request document {0} – insert XML request {1} (…).
        /// </summary>
        internal static string _29550234 {
            get {
                return ResourceManager.GetString("29550234", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unexpected error. {0} Job ID {1}.
        /// </summary>
        internal static string _29550235 {
            get {
                return ResourceManager.GetString("29550235", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unexpected JMF parsing Err Type {0} - {1} (…).
        /// </summary>
        internal static string _29550236 {
            get {
                return ResourceManager.GetString("29550236", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An upload file has failed for {0} Job ID {1}.
        /// </summary>
        internal static string _29550237 {
            get {
                return ResourceManager.GetString("29550237", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} Job ID is missing. It is not possible to process input file(s).
        /// </summary>
        internal static string _29550238 {
            get {
                return ResourceManager.GetString("29550238", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} Job ID is missing. It is not possible to get the status of this conversion call..
        /// </summary>
        internal static string _29550239 {
            get {
                return ResourceManager.GetString("29550239", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} {1} Job ID does not exists..
        /// </summary>
        internal static string _29550240 {
            get {
                return ResourceManager.GetString("29550240", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The uploaded file could not be saved. {0} Job ID {1} File No. {2}.
        /// </summary>
        internal static string _29550241 {
            get {
                return ResourceManager.GetString("29550241", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to It is not possible to get the current status of the job {0} – error {1} (…).
        /// </summary>
        internal static string _29550242 {
            get {
                return ResourceManager.GetString("29550242", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error processing REST request. Insert XML request {0} (…).
        /// </summary>
        internal static string _29550243 {
            get {
                return ResourceManager.GetString("29550243", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Another job for the same job ID {0} was already submitted. JobID = {0}.
        /// </summary>
        internal static string _29550244 {
            get {
                return ResourceManager.GetString("29550244", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error during processing the request – error {0} – insert XML request {1}.
        /// </summary>
        internal static string _29550245 {
            get {
                return ResourceManager.GetString("29550245", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocConv is not licenced for the conversion between given formats (…).
        /// </summary>
        internal static string _29550246 {
            get {
                return ResourceManager.GetString("29550246", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocConv is not licenced for the UPGD REST conversion requests (…).
        /// </summary>
        internal static string _29550247 {
            get {
                return ResourceManager.GetString("29550247", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error processing the request. Insert valid UUID job ID. Error {0} (…).
        /// </summary>
        internal static string _29550248 {
            get {
                return ResourceManager.GetString("29550248", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to It is not possible to get status for the job job ID {0} (…).
        /// </summary>
        internal static string _29550249 {
            get {
                return ResourceManager.GetString("29550249", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output media not specified  (…).
        /// </summary>
        internal static string _29550251 {
            get {
                return ResourceManager.GetString("29550251", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The output media not supported (…).
        /// </summary>
        internal static string _29550252 {
            get {
                return ResourceManager.GetString("29550252", resourceCulture);
            }
        }
    }
}
