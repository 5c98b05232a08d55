namespace Telvovio.ToPDF.Support.LTDWebService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LTDWebServiceSoap", Namespace="http://docservice.example/longtermdocs/")]
    public class LTDWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback TestWebServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestLicenceOperationCompleted;

        private System.Threading.SendOrPostCallback ConvertFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConvertFileExOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConvertFileFromURLOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompressPDFOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestConvertFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfileListOperationCompleted;

        private System.Threading.SendOrPostCallback GetTimeStampOperationCompleted;

        private System.Threading.SendOrPostCallback TestTimeStampServiceOperationCompleted;

        private System.Threading.SendOrPostCallback pdfaVerifyOperationCompleted;
        
        private System.Threading.SendOrPostCallback pdfaConvertOperationCompleted;
        
        private System.Threading.SendOrPostCallback pdfaConvertExOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestPDFAOperationCompleted;
        
        private System.Threading.SendOrPostCallback ltvAnalyzeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ltvRegisterOperationCompleted;
        
        private System.Threading.SendOrPostCallback ltvUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ltvUnregisterOperationCompleted;

        private System.Threading.SendOrPostCallback ltvGetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ltvGetForUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ltvSignOperationCompleted;
        
        private System.Threading.SendOrPostCallback ltvSign2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ltvTimestampOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestLTVOperationCompleted;

        private System.Threading.SendOrPostCallback GetVersionInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestOCROperationCompleted;
        
        private System.Threading.SendOrPostCallback PdfToTextOperationCompleted;
        
        private System.Threading.SendOrPostCallback PdfToText2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadBarcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadBarcodeToStringOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateBarcodeToPDFOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateBarcodeToImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateCBA_QR_ToPDFOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateCBA_QR_ToImageOperationCompleted;

        private System.Threading.SendOrPostCallback AddAttachmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConvertWebPageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSignatureReport2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSignatureReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback facRegisterFileOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public LTDWebService() {
            this.Url = global::Telvovio.ToPDF.Support.Properties.Settings.Default.Telvovio_ToPDF_Support_LTDWebService_LTDWebService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event TestWebServiceCompletedEventHandler TestWebServiceCompleted;

        public event TestLicenceCompletedEventHandler TestLicenceCompleted;
        
        public event ConvertFileCompletedEventHandler ConvertFileCompleted;
        
        public event ConvertFileExCompletedEventHandler ConvertFileExCompleted;
        
        public event ConvertFileFromURLCompletedEventHandler ConvertFileFromURLCompleted;
        
        public event CompressPDFCompletedEventHandler CompressPDFCompleted;
        
        public event TestConvertFileCompletedEventHandler TestConvertFileCompleted;
        
        public event GetProfileListCompletedEventHandler GetProfileListCompleted;

        public event GetTimeStampCompletedEventHandler GetTimeStampCompleted;

        public event TestTimeStampServiceCompletedEventHandler TestTimeStampServiceCompleted;
        
        public event pdfaVerifyCompletedEventHandler pdfaVerifyCompleted;
        
        public event pdfaConvertCompletedEventHandler pdfaConvertCompleted;
        
        public event pdfaConvertExCompletedEventHandler pdfaConvertExCompleted;
        
        public event TestPDFACompletedEventHandler TestPDFACompleted;
        
        public event ltvAnalyzeCompletedEventHandler ltvAnalyzeCompleted;
        
        public event ltvRegisterCompletedEventHandler ltvRegisterCompleted;
        
        public event ltvUpdateCompletedEventHandler ltvUpdateCompleted;
        
        public event ltvUnregisterCompletedEventHandler ltvUnregisterCompleted;
        
        public event ltvGetInfoCompletedEventHandler ltvGetInfoCompleted;

        public event ltvGetForUpdateCompletedEventHandler ltvGetForUpdateCompleted;
        
        public event ltvSignCompletedEventHandler ltvSignCompleted;
        
        public event ltvSign2CompletedEventHandler ltvSign2Completed;
        
        public event ltvTimestampCompletedEventHandler ltvTimestampCompleted;
        
        public event TestLTVCompletedEventHandler TestLTVCompleted;

        public event GetVersionInfoCompletedEventHandler GetVersionInfoCompleted;
        
        public event TestOCRCompletedEventHandler TestOCRCompleted;
        
        public event PdfToTextCompletedEventHandler PdfToTextCompleted;
        
        public event PdfToText2CompletedEventHandler PdfToText2Completed;
        
        public event ReadBarcodeCompletedEventHandler ReadBarcodeCompleted;
        
        public event ReadBarcodeToStringCompletedEventHandler ReadBarcodeToStringCompleted;
        
        public event GenerateBarcodeToPDFCompletedEventHandler GenerateBarcodeToPDFCompleted;
        
        public event GenerateBarcodeToImageCompletedEventHandler GenerateBarcodeToImageCompleted;
        
        public event GenerateCBA_QR_ToPDFCompletedEventHandler GenerateCBA_QR_ToPDFCompleted;
        
        public event GenerateCBA_QR_ToImageCompletedEventHandler GenerateCBA_QR_ToImageCompleted;

        public event AddAttachmentCompletedEventHandler AddAttachmentCompleted;
        
        public event ConvertWebPageCompletedEventHandler ConvertWebPageCompleted;
        
        public event GetSignatureReport2CompletedEventHandler GetSignatureReport2Completed;
        
        public event GetSignatureReportCompletedEventHandler GetSignatureReportCompleted;
        
        public event facRegisterFileCompletedEventHandler facRegisterFileCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/TestWebService", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TestWebService() {
            object[] results = this.Invoke("TestWebService", new object[0]);
            return ((string)(results[0]));
        }
        
        public void TestWebServiceAsync() {
            this.TestWebServiceAsync(null);
        }
        
        public void TestWebServiceAsync(object userState) {
            if ((this.TestWebServiceOperationCompleted == null)) {
                this.TestWebServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestWebServiceOperationCompleted);
            }
            this.InvokeAsync("TestWebService", new object[0], this.TestWebServiceOperationCompleted, userState);
        }
        
        private void OnTestWebServiceOperationCompleted(object arg) {
            if ((this.TestWebServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestWebServiceCompleted(this, new TestWebServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/TestLicence", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TestLicence() {
            object[] results = this.Invoke("TestLicence", new object[0]);
            return ((string)(results[0]));
        }
        
        public void TestLicenceAsync() {
            this.TestLicenceAsync(null);
        }
        
        public void TestLicenceAsync(object userState) {
            if ((this.TestLicenceOperationCompleted == null)) {
                this.TestLicenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestLicenceOperationCompleted);
            }
            this.InvokeAsync("TestLicence", new object[0], this.TestLicenceOperationCompleted, userState);
        }
        
        private void OnTestLicenceOperationCompleted(object arg) {
            if ((this.TestLicenceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestLicenceCompleted(this, new TestLicenceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/ConvertFile", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ConvertFile([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] Input, string FileName, string Profile, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] Output, out string Report) {
            object[] results = this.Invoke("ConvertFile", new object[] {
                        Input,
                        FileName,
                        Profile});
            Output = ((byte[])(results[1]));
            Report = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        public void ConvertFileAsync(byte[] Input, string FileName, string Profile) {
            this.ConvertFileAsync(Input, FileName, Profile, null);
        }
        
        public void ConvertFileAsync(byte[] Input, string FileName, string Profile, object userState) {
            if ((this.ConvertFileOperationCompleted == null)) {
                this.ConvertFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConvertFileOperationCompleted);
            }
            this.InvokeAsync("ConvertFile", new object[] {
                        Input,
                        FileName,
                        Profile}, this.ConvertFileOperationCompleted, userState);
        }
        
        private void OnConvertFileOperationCompleted(object arg) {
            if ((this.ConvertFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConvertFileCompleted(this, new ConvertFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/ConvertFileEx", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ConvertFileEx([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] Input, string FileName, ConvertOptions Options, string CustomXMLData, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] Output, out string Report, out string ErrorMessage) {
            object[] results = this.Invoke("ConvertFileEx", new object[] {
                        Input,
                        FileName,
                        Options,
                        CustomXMLData});
            Output = ((byte[])(results[1]));
            Report = ((string)(results[2]));
            ErrorMessage = ((string)(results[3]));
            return ((int)(results[0]));
        }
        
        public void ConvertFileExAsync(byte[] Input, string FileName, ConvertOptions Options, string CustomXMLData) {
            this.ConvertFileExAsync(Input, FileName, Options, CustomXMLData, null);
        }
        
        public void ConvertFileExAsync(byte[] Input, string FileName, ConvertOptions Options, string CustomXMLData, object userState) {
            if ((this.ConvertFileExOperationCompleted == null)) {
                this.ConvertFileExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConvertFileExOperationCompleted);
            }
            this.InvokeAsync("ConvertFileEx", new object[] {
                        Input,
                        FileName,
                        Options,
                        CustomXMLData}, this.ConvertFileExOperationCompleted, userState);
        }
        
        private void OnConvertFileExOperationCompleted(object arg) {
            if ((this.ConvertFileExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConvertFileExCompleted(this, new ConvertFileExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/ConvertFileFromURL", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ConvertFileFromURL(string FileName, string SourceFileURL, string FileUploadURL, ConvertOptions Options, string CustomXMLData, out string UploadedFileURL, out string Report, out string ErrorMessage) {
            object[] results = this.Invoke("ConvertFileFromURL", new object[] {
                        FileName,
                        SourceFileURL,
                        FileUploadURL,
                        Options,
                        CustomXMLData});
            UploadedFileURL = ((string)(results[1]));
            Report = ((string)(results[2]));
            ErrorMessage = ((string)(results[3]));
            return ((int)(results[0]));
        }
        
        public void ConvertFileFromURLAsync(string FileName, string SourceFileURL, string FileUploadURL, ConvertOptions Options, string CustomXMLData) {
            this.ConvertFileFromURLAsync(FileName, SourceFileURL, FileUploadURL, Options, CustomXMLData, null);
        }
        
        public void ConvertFileFromURLAsync(string FileName, string SourceFileURL, string FileUploadURL, ConvertOptions Options, string CustomXMLData, object userState) {
            if ((this.ConvertFileFromURLOperationCompleted == null)) {
                this.ConvertFileFromURLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConvertFileFromURLOperationCompleted);
            }
            this.InvokeAsync("ConvertFileFromURL", new object[] {
                        FileName,
                        SourceFileURL,
                        FileUploadURL,
                        Options,
                        CustomXMLData}, this.ConvertFileFromURLOperationCompleted, userState);
        }
        
        private void OnConvertFileFromURLOperationCompleted(object arg) {
            if ((this.ConvertFileFromURLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConvertFileFromURLCompleted(this, new ConvertFileFromURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/CompressPDF", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CompressPDF([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] Input, int Level, string OpenPassword, bool ModifySigned, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] Output, out string Report, out string ErrorMessage) {
            object[] results = this.Invoke("CompressPDF", new object[] {
                        Input,
                        Level,
                        OpenPassword,
                        ModifySigned});
            Output = ((byte[])(results[1]));
            Report = ((string)(results[2]));
            ErrorMessage = ((string)(results[3]));
            return ((int)(results[0]));
        }
        
        public void CompressPDFAsync(byte[] Input, int Level, string OpenPassword, bool ModifySigned) {
            this.CompressPDFAsync(Input, Level, OpenPassword, ModifySigned, null);
        }
        
        public void CompressPDFAsync(byte[] Input, int Level, string OpenPassword, bool ModifySigned, object userState) {
            if ((this.CompressPDFOperationCompleted == null)) {
                this.CompressPDFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCompressPDFOperationCompleted);
            }
            this.InvokeAsync("CompressPDF", new object[] {
                        Input,
                        Level,
                        OpenPassword,
                        ModifySigned}, this.CompressPDFOperationCompleted, userState);
        }
        
        private void OnCompressPDFOperationCompleted(object arg) {
            if ((this.CompressPDFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CompressPDFCompleted(this, new CompressPDFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/TestConvertFile", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TestConvertFile() {
            object[] results = this.Invoke("TestConvertFile", new object[0]);
            return ((string)(results[0]));
        }
        
        public void TestConvertFileAsync() {
            this.TestConvertFileAsync(null);
        }
        
        public void TestConvertFileAsync(object userState) {
            if ((this.TestConvertFileOperationCompleted == null)) {
                this.TestConvertFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestConvertFileOperationCompleted);
            }
            this.InvokeAsync("TestConvertFile", new object[0], this.TestConvertFileOperationCompleted, userState);
        }
        
        private void OnTestConvertFileOperationCompleted(object arg) {
            if ((this.TestConvertFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestConvertFileCompleted(this, new TestConvertFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/GetProfileList", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetProfileList(out string Profiles, out string ErrorMessage) {
            object[] results = this.Invoke("GetProfileList", new object[0]);
            Profiles = ((string)(results[1]));
            ErrorMessage = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        public void GetProfileListAsync() {
            this.GetProfileListAsync(null);
        }
        
        public void GetProfileListAsync(object userState) {
            if ((this.GetProfileListOperationCompleted == null)) {
                this.GetProfileListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfileListOperationCompleted);
            }
            this.InvokeAsync("GetProfileList", new object[0], this.GetProfileListOperationCompleted, userState);
        }
        
        private void OnGetProfileListOperationCompleted(object arg) {
            if ((this.GetProfileListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfileListCompleted(this, new GetProfileListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/GetTimeStamp", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTimeStamp(string Hash, long Flags, out string Error) {
            object[] results = this.Invoke("GetTimeStamp", new object[] {
                        Hash,
                        Flags});
            Error = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetTimeStampAsync(string Hash, long Flags) {
            this.GetTimeStampAsync(Hash, Flags, null);
        }
        
        public void GetTimeStampAsync(string Hash, long Flags, object userState) {
            if ((this.GetTimeStampOperationCompleted == null)) {
                this.GetTimeStampOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTimeStampOperationCompleted);
            }
            this.InvokeAsync("GetTimeStamp", new object[] {
                        Hash,
                        Flags}, this.GetTimeStampOperationCompleted, userState);
        }
        
        private void OnGetTimeStampOperationCompleted(object arg) {
            if ((this.GetTimeStampCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTimeStampCompleted(this, new GetTimeStampCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/TestTimeStampService", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TestTimeStampService() {
            object[] results = this.Invoke("TestTimeStampService", new object[0]);
            return ((string)(results[0]));
        }
        
        public void TestTimeStampServiceAsync() {
            this.TestTimeStampServiceAsync(null);
        }
        
        public void TestTimeStampServiceAsync(object userState) {
            if ((this.TestTimeStampServiceOperationCompleted == null)) {
                this.TestTimeStampServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestTimeStampServiceOperationCompleted);
            }
            this.InvokeAsync("TestTimeStampService", new object[0], this.TestTimeStampServiceOperationCompleted, userState);
        }
        
        private void OnTestTimeStampServiceOperationCompleted(object arg) {
            if ((this.TestTimeStampServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestTimeStampServiceCompleted(this, new TestTimeStampServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/pdfaVerify", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int pdfaVerify([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] Input, string ConformanceLevel, string ReportLanguage, out PDFAConformanceReport Report) {
            object[] results = this.Invoke("pdfaVerify", new object[] {
                        Input,
                        ConformanceLevel,
                        ReportLanguage});
            Report = ((PDFAConformanceReport)(results[1]));
            return ((int)(results[0]));
        }
        
        public void pdfaVerifyAsync(byte[] Input, string ConformanceLevel, string ReportLanguage) {
            this.pdfaVerifyAsync(Input, ConformanceLevel, ReportLanguage, null);
        }
        
        public void pdfaVerifyAsync(byte[] Input, string ConformanceLevel, string ReportLanguage, object userState) {
            if ((this.pdfaVerifyOperationCompleted == null)) {
                this.pdfaVerifyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpdfaVerifyOperationCompleted);
            }
            this.InvokeAsync("pdfaVerify", new object[] {
                        Input,
                        ConformanceLevel,
                        ReportLanguage}, this.pdfaVerifyOperationCompleted, userState);
        }
        
        private void OnpdfaVerifyOperationCompleted(object arg) {
            if ((this.pdfaVerifyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pdfaVerifyCompleted(this, new pdfaVerifyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/pdfaConvert", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int pdfaConvert([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] Input, string ConformanceLevel, string ReportLanguage, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] Output, out PDFAConformanceReport Report) {
            object[] results = this.Invoke("pdfaConvert", new object[] {
                        Input,
                        ConformanceLevel,
                        ReportLanguage});
            Output = ((byte[])(results[1]));
            Report = ((PDFAConformanceReport)(results[2]));
            return ((int)(results[0]));
        }
        
        public void pdfaConvertAsync(byte[] Input, string ConformanceLevel, string ReportLanguage) {
            this.pdfaConvertAsync(Input, ConformanceLevel, ReportLanguage, null);
        }
        
        public void pdfaConvertAsync(byte[] Input, string ConformanceLevel, string ReportLanguage, object userState) {
            if ((this.pdfaConvertOperationCompleted == null)) {
                this.pdfaConvertOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpdfaConvertOperationCompleted);
            }
            this.InvokeAsync("pdfaConvert", new object[] {
                        Input,
                        ConformanceLevel,
                        ReportLanguage}, this.pdfaConvertOperationCompleted, userState);
        }
        
        private void OnpdfaConvertOperationCompleted(object arg) {
            if ((this.pdfaConvertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pdfaConvertCompleted(this, new pdfaConvertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/pdfaConvertEx", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int pdfaConvertEx([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] Input, string ConformanceLevel, string Params, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] Output, out PDFAConformanceReport Report) {
            object[] results = this.Invoke("pdfaConvertEx", new object[] {
                        Input,
                        ConformanceLevel,
                        Params});
            Output = ((byte[])(results[1]));
            Report = ((PDFAConformanceReport)(results[2]));
            return ((int)(results[0]));
        }
        
        public void pdfaConvertExAsync(byte[] Input, string ConformanceLevel, string Params) {
            this.pdfaConvertExAsync(Input, ConformanceLevel, Params, null);
        }
        
        public void pdfaConvertExAsync(byte[] Input, string ConformanceLevel, string Params, object userState) {
            if ((this.pdfaConvertExOperationCompleted == null)) {
                this.pdfaConvertExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpdfaConvertExOperationCompleted);
            }
            this.InvokeAsync("pdfaConvertEx", new object[] {
                        Input,
                        ConformanceLevel,
                        Params}, this.pdfaConvertExOperationCompleted, userState);
        }
        
        private void OnpdfaConvertExOperationCompleted(object arg) {
            if ((this.pdfaConvertExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pdfaConvertExCompleted(this, new pdfaConvertExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/TestPDFA", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TestPDFA() {
            object[] results = this.Invoke("TestPDFA", new object[0]);
            return ((string)(results[0]));
        }
        
        public void TestPDFAAsync() {
            this.TestPDFAAsync(null);
        }
        
        public void TestPDFAAsync(object userState) {
            if ((this.TestPDFAOperationCompleted == null)) {
                this.TestPDFAOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestPDFAOperationCompleted);
            }
            this.InvokeAsync("TestPDFA", new object[0], this.TestPDFAOperationCompleted, userState);
        }
        
        private void OnTestPDFAOperationCompleted(object arg) {
            if ((this.TestPDFACompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestPDFACompleted(this, new TestPDFACompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/ltvAnalyze", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocInfo ltvAnalyze([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] Input, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] ExternalSignature, DocType FileType, SdarAnalyzeProperties Properties, out int StatusCode, out string StatusMessage) {
            object[] results = this.Invoke("ltvAnalyze", new object[] {
                        Input,
                        ExternalSignature,
                        FileType,
                        Properties});
            StatusCode = ((int)(results[1]));
            StatusMessage = ((string)(results[2]));
            return ((DocInfo)(results[0]));
        }
        
        public void ltvAnalyzeAsync(byte[] Input, byte[] ExternalSignature, DocType FileType, SdarAnalyzeProperties Properties) {
            this.ltvAnalyzeAsync(Input, ExternalSignature, FileType, Properties, null);
        }
        
        public void ltvAnalyzeAsync(byte[] Input, byte[] ExternalSignature, DocType FileType, SdarAnalyzeProperties Properties, object userState) {
            if ((this.ltvAnalyzeOperationCompleted == null)) {
                this.ltvAnalyzeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnltvAnalyzeOperationCompleted);
            }
            this.InvokeAsync("ltvAnalyze", new object[] {
                        Input,
                        ExternalSignature,
                        FileType,
                        Properties}, this.ltvAnalyzeOperationCompleted, userState);
        }
        
        private void OnltvAnalyzeOperationCompleted(object arg) {
            if ((this.ltvAnalyzeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ltvAnalyzeCompleted(this, new ltvAnalyzeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/ltvRegister", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocEvidence ltvRegister(string proposedDocId, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] Input, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] ExternalSignature, DocType FileType, string sortInfo, bool bForce, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] Output, out int StatusCode, out string StatusMessage) {
            object[] results = this.Invoke("ltvRegister", new object[] {
                        proposedDocId,
                        Input,
                        ExternalSignature,
                        FileType,
                        sortInfo,
                        bForce});
            Output = ((byte[])(results[1]));
            StatusCode = ((int)(results[2]));
            StatusMessage = ((string)(results[3]));
            return ((DocEvidence)(results[0]));
        }
        
        public void ltvRegisterAsync(string proposedDocId, byte[] Input, byte[] ExternalSignature, DocType FileType, string sortInfo, bool bForce) {
            this.ltvRegisterAsync(proposedDocId, Input, ExternalSignature, FileType, sortInfo, bForce, null);
        }
        
        public void ltvRegisterAsync(string proposedDocId, byte[] Input, byte[] ExternalSignature, DocType FileType, string sortInfo, bool bForce, object userState) {
            if ((this.ltvRegisterOperationCompleted == null)) {
                this.ltvRegisterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnltvRegisterOperationCompleted);
            }
            this.InvokeAsync("ltvRegister", new object[] {
                        proposedDocId,
                        Input,
                        ExternalSignature,
                        FileType,
                        sortInfo,
                        bForce}, this.ltvRegisterOperationCompleted, userState);
        }
        
        private void OnltvRegisterOperationCompleted(object arg) {
            if ((this.ltvRegisterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ltvRegisterCompleted(this, new ltvRegisterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/ltvUpdate", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocEvidence ltvUpdate(string docId, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] Input, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] ExternalSignature, DocType FileType, string sortInfo, bool updateAllSignatures, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] Output, out int StatusCode, out string StatusMessage) {
            object[] results = this.Invoke("ltvUpdate", new object[] {
                        docId,
                        Input,
                        ExternalSignature,
                        FileType,
                        sortInfo,
                        updateAllSignatures});
            Output = ((byte[])(results[1]));
            StatusCode = ((int)(results[2]));
            StatusMessage = ((string)(results[3]));
            return ((DocEvidence)(results[0]));
        }
        
        public void ltvUpdateAsync(string docId, byte[] Input, byte[] ExternalSignature, DocType FileType, string sortInfo, bool updateAllSignatures) {
            this.ltvUpdateAsync(docId, Input, ExternalSignature, FileType, sortInfo, updateAllSignatures, null);
        }
        
        public void ltvUpdateAsync(string docId, byte[] Input, byte[] ExternalSignature, DocType FileType, string sortInfo, bool updateAllSignatures, object userState) {
            if ((this.ltvUpdateOperationCompleted == null)) {
                this.ltvUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnltvUpdateOperationCompleted);
            }
            this.InvokeAsync("ltvUpdate", new object[] {
                        docId,
                        Input,
                        ExternalSignature,
                        FileType,
                        sortInfo,
                        updateAllSignatures}, this.ltvUpdateOperationCompleted, userState);
        }
        
        private void OnltvUpdateOperationCompleted(object arg) {
            if ((this.ltvUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ltvUpdateCompleted(this, new ltvUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/ltvUnregister", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("StatusCode")]
        public int ltvUnregister(string docId, out string StatusMessage) {
            object[] results = this.Invoke("ltvUnregister", new object[] {
                        docId});
            StatusMessage = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        public void ltvUnregisterAsync(string docId) {
            this.ltvUnregisterAsync(docId, null);
        }
        
        public void ltvUnregisterAsync(string docId, object userState) {
            if ((this.ltvUnregisterOperationCompleted == null)) {
                this.ltvUnregisterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnltvUnregisterOperationCompleted);
            }
            this.InvokeAsync("ltvUnregister", new object[] {
                        docId}, this.ltvUnregisterOperationCompleted, userState);
        }
        
        private void OnltvUnregisterOperationCompleted(object arg) {
            if ((this.ltvUnregisterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ltvUnregisterCompleted(this, new ltvUnregisterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/ltvGetInfo", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocEvidence ltvGetInfo(string docId, out int StatusCode, out string StatusMessage) {
            object[] results = this.Invoke("ltvGetInfo", new object[] {
                        docId});
            StatusCode = ((int)(results[1]));
            StatusMessage = ((string)(results[2]));
            return ((DocEvidence)(results[0]));
        }
        
        public void ltvGetInfoAsync(string docId) {
            this.ltvGetInfoAsync(docId, null);
        }
        
        public void ltvGetInfoAsync(string docId, object userState) {
            if ((this.ltvGetInfoOperationCompleted == null)) {
                this.ltvGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnltvGetInfoOperationCompleted);
            }
            this.InvokeAsync("ltvGetInfo", new object[] {
                        docId}, this.ltvGetInfoOperationCompleted, userState);
        }
        
        private void OnltvGetInfoOperationCompleted(object arg) {
            if ((this.ltvGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ltvGetInfoCompleted(this, new ltvGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/ltvGetForUpdate", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] ltvGetForUpdate(System.DateTime expirationLimit, string sortInfoMask, DocType FileType, int ResCount, out int StatusCode, out string StatusMessage) {
            object[] results = this.Invoke("ltvGetForUpdate", new object[] {
                        expirationLimit,
                        sortInfoMask,
                        FileType,
                        ResCount});
            StatusCode = ((int)(results[1]));
            StatusMessage = ((string)(results[2]));
            return ((string[])(results[0]));
        }
        
        public void ltvGetForUpdateAsync(System.DateTime expirationLimit, string sortInfoMask, DocType FileType, int ResCount) {
            this.ltvGetForUpdateAsync(expirationLimit, sortInfoMask, FileType, ResCount, null);
        }
        
        public void ltvGetForUpdateAsync(System.DateTime expirationLimit, string sortInfoMask, DocType FileType, int ResCount, object userState) {
            if ((this.ltvGetForUpdateOperationCompleted == null)) {
                this.ltvGetForUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnltvGetForUpdateOperationCompleted);
            }
            this.InvokeAsync("ltvGetForUpdate", new object[] {
                        expirationLimit,
                        sortInfoMask,
                        FileType,
                        ResCount}, this.ltvGetForUpdateOperationCompleted, userState);
        }
        
        private void OnltvGetForUpdateOperationCompleted(object arg) {
            if ((this.ltvGetForUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ltvGetForUpdateCompleted(this, new ltvGetForUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/ltvSign", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Output", DataType="base64Binary")]
        public byte[] ltvSign([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] Input, DocType FileType, bool bAddSignTimestamp, SignatureType SignatureType, out int StatusCode, out string StatusMessage) {
            object[] results = this.Invoke("ltvSign", new object[] {
                        Input,
                        FileType,
                        bAddSignTimestamp,
                        SignatureType});
            StatusCode = ((int)(results[1]));
            StatusMessage = ((string)(results[2]));
            return ((byte[])(results[0]));
        }
        
        public void ltvSignAsync(byte[] Input, DocType FileType, bool bAddSignTimestamp, SignatureType SignatureType) {
            this.ltvSignAsync(Input, FileType, bAddSignTimestamp, SignatureType, null);
        }
        
        public void ltvSignAsync(byte[] Input, DocType FileType, bool bAddSignTimestamp, SignatureType SignatureType, object userState) {
            if ((this.ltvSignOperationCompleted == null)) {
                this.ltvSignOperationCompleted = new System.Threading.SendOrPostCallback(this.OnltvSignOperationCompleted);
            }
            this.InvokeAsync("ltvSign", new object[] {
                        Input,
                        FileType,
                        bAddSignTimestamp,
                        SignatureType}, this.ltvSignOperationCompleted, userState);
        }
        
        private void OnltvSignOperationCompleted(object arg) {
            if ((this.ltvSignCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ltvSignCompleted(this, new ltvSignCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/ltvSign2", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Output", DataType="base64Binary")]
        public byte[] ltvSign2(string FileName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] Input, DocType FileType, string CertificateID, string PrivateKeyPIN, bool bAddSignTimestamp, SignatureType SignatureType, out int StatusCode, out string StatusMessage) {
            object[] results = this.Invoke("ltvSign2", new object[] {
                        FileName,
                        Input,
                        FileType,
                        CertificateID,
                        PrivateKeyPIN,
                        bAddSignTimestamp,
                        SignatureType});
            StatusCode = ((int)(results[1]));
            StatusMessage = ((string)(results[2]));
            return ((byte[])(results[0]));
        }
        
        public void ltvSign2Async(string FileName, byte[] Input, DocType FileType, string CertificateID, string PrivateKeyPIN, bool bAddSignTimestamp, SignatureType SignatureType) {
            this.ltvSign2Async(FileName, Input, FileType, CertificateID, PrivateKeyPIN, bAddSignTimestamp, SignatureType, null);
        }
        
        public void ltvSign2Async(string FileName, byte[] Input, DocType FileType, string CertificateID, string PrivateKeyPIN, bool bAddSignTimestamp, SignatureType SignatureType, object userState) {
            if ((this.ltvSign2OperationCompleted == null)) {
                this.ltvSign2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnltvSign2OperationCompleted);
            }
            this.InvokeAsync("ltvSign2", new object[] {
                        FileName,
                        Input,
                        FileType,
                        CertificateID,
                        PrivateKeyPIN,
                        bAddSignTimestamp,
                        SignatureType}, this.ltvSign2OperationCompleted, userState);
        }
        
        private void OnltvSign2OperationCompleted(object arg) {
            if ((this.ltvSign2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ltvSign2Completed(this, new ltvSign2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/ltvTimestamp", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Output", DataType="base64Binary")]
        public byte[] ltvTimestamp([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] Input, string FileName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] ExternalSignature, DocType FileType, out int StatusCode, out string StatusMessage) {
            object[] results = this.Invoke("ltvTimestamp", new object[] {
                        Input,
                        FileName,
                        ExternalSignature,
                        FileType});
            StatusCode = ((int)(results[1]));
            StatusMessage = ((string)(results[2]));
            return ((byte[])(results[0]));
        }
        
        public void ltvTimestampAsync(byte[] Input, string FileName, byte[] ExternalSignature, DocType FileType) {
            this.ltvTimestampAsync(Input, FileName, ExternalSignature, FileType, null);
        }
        
        public void ltvTimestampAsync(byte[] Input, string FileName, byte[] ExternalSignature, DocType FileType, object userState) {
            if ((this.ltvTimestampOperationCompleted == null)) {
                this.ltvTimestampOperationCompleted = new System.Threading.SendOrPostCallback(this.OnltvTimestampOperationCompleted);
            }
            this.InvokeAsync("ltvTimestamp", new object[] {
                        Input,
                        FileName,
                        ExternalSignature,
                        FileType}, this.ltvTimestampOperationCompleted, userState);
        }
        
        private void OnltvTimestampOperationCompleted(object arg) {
            if ((this.ltvTimestampCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ltvTimestampCompleted(this, new ltvTimestampCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/TestLTV", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TestLTV() {
            object[] results = this.Invoke("TestLTV", new object[0]);
            return ((string)(results[0]));
        }
        
        public void TestLTVAsync() {
            this.TestLTVAsync(null);
        }
        
        public void TestLTVAsync(object userState) {
            if ((this.TestLTVOperationCompleted == null)) {
                this.TestLTVOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestLTVOperationCompleted);
            }
            this.InvokeAsync("TestLTV", new object[0], this.TestLTVOperationCompleted, userState);
        }
        
        private void OnTestLTVOperationCompleted(object arg) {
            if ((this.TestLTVCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestLTVCompleted(this, new TestLTVCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/GetVersionInfo", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetVersionInfo() {
            object[] results = this.Invoke("GetVersionInfo", new object[0]);
            return ((string)(results[0]));
        }
        
        public void GetVersionInfoAsync() {
            this.GetVersionInfoAsync(null);
        }
        
        public void GetVersionInfoAsync(object userState) {
            if ((this.GetVersionInfoOperationCompleted == null)) {
                this.GetVersionInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVersionInfoOperationCompleted);
            }
            this.InvokeAsync("GetVersionInfo", new object[0], this.GetVersionInfoOperationCompleted, userState);
        }
        
        private void OnGetVersionInfoOperationCompleted(object arg) {
            if ((this.GetVersionInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVersionInfoCompleted(this, new GetVersionInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/TestOCR", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TestOCR() {
            object[] results = this.Invoke("TestOCR", new object[0]);
            return ((string)(results[0]));
        }
        
        public void TestOCRAsync() {
            this.TestOCRAsync(null);
        }
        
        public void TestOCRAsync(object userState) {
            if ((this.TestOCROperationCompleted == null)) {
                this.TestOCROperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestOCROperationCompleted);
            }
            this.InvokeAsync("TestOCR", new object[0], this.TestOCROperationCompleted, userState);
        }
        
        private void OnTestOCROperationCompleted(object arg) {
            if ((this.TestOCRCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestOCRCompleted(this, new TestOCRCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/PdfToText", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PdfToText([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] InputPDF, int[] Pages, long Flags, string Params, string Lang, out string Text, out string ErrorMessage) {
            object[] results = this.Invoke("PdfToText", new object[] {
                        InputPDF,
                        Pages,
                        Flags,
                        Params,
                        Lang});
            Text = ((string)(results[1]));
            ErrorMessage = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        public void PdfToTextAsync(byte[] InputPDF, int[] Pages, long Flags, string Params, string Lang) {
            this.PdfToTextAsync(InputPDF, Pages, Flags, Params, Lang, null);
        }
        
        public void PdfToTextAsync(byte[] InputPDF, int[] Pages, long Flags, string Params, string Lang, object userState) {
            if ((this.PdfToTextOperationCompleted == null)) {
                this.PdfToTextOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPdfToTextOperationCompleted);
            }
            this.InvokeAsync("PdfToText", new object[] {
                        InputPDF,
                        Pages,
                        Flags,
                        Params,
                        Lang}, this.PdfToTextOperationCompleted, userState);
        }
        
        private void OnPdfToTextOperationCompleted(object arg) {
            if ((this.PdfToTextCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PdfToTextCompleted(this, new PdfToTextCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/PdfToText2", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PdfToText2([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] InputPDF, long Flags, string Params, string XML_Template, string Lang, out string Text, out string ErrorMessage) {
            object[] results = this.Invoke("PdfToText2", new object[] {
                        InputPDF,
                        Flags,
                        Params,
                        XML_Template,
                        Lang});
            Text = ((string)(results[1]));
            ErrorMessage = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        public void PdfToText2Async(byte[] InputPDF, long Flags, string Params, string XML_Template, string Lang) {
            this.PdfToText2Async(InputPDF, Flags, Params, XML_Template, Lang, null);
        }
        
        public void PdfToText2Async(byte[] InputPDF, long Flags, string Params, string XML_Template, string Lang, object userState) {
            if ((this.PdfToText2OperationCompleted == null)) {
                this.PdfToText2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnPdfToText2OperationCompleted);
            }
            this.InvokeAsync("PdfToText2", new object[] {
                        InputPDF,
                        Flags,
                        Params,
                        XML_Template,
                        Lang}, this.PdfToText2OperationCompleted, userState);
        }
        
        private void OnPdfToText2OperationCompleted(object arg) {
            if ((this.PdfToText2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PdfToText2Completed(this, new PdfToText2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/ReadBarcode", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ReadBarcode([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] InputPDF, int[] Pages, long Flags, string Additional_Info, out BarcodeInfo Barcode_Result, out string ErrorMessage) {
            object[] results = this.Invoke("ReadBarcode", new object[] {
                        InputPDF,
                        Pages,
                        Flags,
                        Additional_Info});
            Barcode_Result = ((BarcodeInfo)(results[1]));
            ErrorMessage = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        public void ReadBarcodeAsync(byte[] InputPDF, int[] Pages, long Flags, string Additional_Info) {
            this.ReadBarcodeAsync(InputPDF, Pages, Flags, Additional_Info, null);
        }
        
        public void ReadBarcodeAsync(byte[] InputPDF, int[] Pages, long Flags, string Additional_Info, object userState) {
            if ((this.ReadBarcodeOperationCompleted == null)) {
                this.ReadBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadBarcodeOperationCompleted);
            }
            this.InvokeAsync("ReadBarcode", new object[] {
                        InputPDF,
                        Pages,
                        Flags,
                        Additional_Info}, this.ReadBarcodeOperationCompleted, userState);
        }
        
        private void OnReadBarcodeOperationCompleted(object arg) {
            if ((this.ReadBarcodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadBarcodeCompleted(this, new ReadBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/ReadBarcodeToString", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ReadBarcodeToString([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] InputPDF, int[] Pages, long Flags, string Additional_Info, out string[] BarcodeData, out string ErrorMessage) {
            object[] results = this.Invoke("ReadBarcodeToString", new object[] {
                        InputPDF,
                        Pages,
                        Flags,
                        Additional_Info});
            BarcodeData = ((string[])(results[1]));
            ErrorMessage = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        public void ReadBarcodeToStringAsync(byte[] InputPDF, int[] Pages, long Flags, string Additional_Info) {
            this.ReadBarcodeToStringAsync(InputPDF, Pages, Flags, Additional_Info, null);
        }
        
        public void ReadBarcodeToStringAsync(byte[] InputPDF, int[] Pages, long Flags, string Additional_Info, object userState) {
            if ((this.ReadBarcodeToStringOperationCompleted == null)) {
                this.ReadBarcodeToStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadBarcodeToStringOperationCompleted);
            }
            this.InvokeAsync("ReadBarcodeToString", new object[] {
                        InputPDF,
                        Pages,
                        Flags,
                        Additional_Info}, this.ReadBarcodeToStringOperationCompleted, userState);
        }
        
        private void OnReadBarcodeToStringOperationCompleted(object arg) {
            if ((this.ReadBarcodeToStringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadBarcodeToStringCompleted(this, new ReadBarcodeToStringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/GenerateBarcodeToPDF", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GenerateBarcodeToPDF([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] InputPDF, BarcodePlacement[] placement, string Flags, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] OutputPDF, out string ErrorMessage) {
            object[] results = this.Invoke("GenerateBarcodeToPDF", new object[] {
                        InputPDF,
                        placement,
                        Flags});
            OutputPDF = ((byte[])(results[1]));
            ErrorMessage = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        public void GenerateBarcodeToPDFAsync(byte[] InputPDF, BarcodePlacement[] placement, string Flags) {
            this.GenerateBarcodeToPDFAsync(InputPDF, placement, Flags, null);
        }
        
        public void GenerateBarcodeToPDFAsync(byte[] InputPDF, BarcodePlacement[] placement, string Flags, object userState) {
            if ((this.GenerateBarcodeToPDFOperationCompleted == null)) {
                this.GenerateBarcodeToPDFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateBarcodeToPDFOperationCompleted);
            }
            this.InvokeAsync("GenerateBarcodeToPDF", new object[] {
                        InputPDF,
                        placement,
                        Flags}, this.GenerateBarcodeToPDFOperationCompleted, userState);
        }
        
        private void OnGenerateBarcodeToPDFOperationCompleted(object arg) {
            if ((this.GenerateBarcodeToPDFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenerateBarcodeToPDFCompleted(this, new GenerateBarcodeToPDFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/GenerateBarcodeToImage", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GenerateBarcodeToImage(Barcode_Subtype Type, string Flags, string Data, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] OutputImage, out string ErrorMessage) {
            object[] results = this.Invoke("GenerateBarcodeToImage", new object[] {
                        Type,
                        Flags,
                        Data});
            OutputImage = ((byte[])(results[1]));
            ErrorMessage = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        public void GenerateBarcodeToImageAsync(Barcode_Subtype Type, string Flags, string Data) {
            this.GenerateBarcodeToImageAsync(Type, Flags, Data, null);
        }
        
        public void GenerateBarcodeToImageAsync(Barcode_Subtype Type, string Flags, string Data, object userState) {
            if ((this.GenerateBarcodeToImageOperationCompleted == null)) {
                this.GenerateBarcodeToImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateBarcodeToImageOperationCompleted);
            }
            this.InvokeAsync("GenerateBarcodeToImage", new object[] {
                        Type,
                        Flags,
                        Data}, this.GenerateBarcodeToImageOperationCompleted, userState);
        }
        
        private void OnGenerateBarcodeToImageOperationCompleted(object arg) {
            if ((this.GenerateBarcodeToImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenerateBarcodeToImageCompleted(this, new GenerateBarcodeToImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/GenerateCBA_QR_ToPDF", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GenerateCBA_QR_ToPDF([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] InputPDF, int Page, Coordinates coords, string Flags, CBA_BankInfo Data, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] OutputPDF, out string ErrorMessage) {
            object[] results = this.Invoke("GenerateCBA_QR_ToPDF", new object[] {
                        InputPDF,
                        Page,
                        coords,
                        Flags,
                        Data});
            OutputPDF = ((byte[])(results[1]));
            ErrorMessage = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        public void GenerateCBA_QR_ToPDFAsync(byte[] InputPDF, int Page, Coordinates coords, string Flags, CBA_BankInfo Data) {
            this.GenerateCBA_QR_ToPDFAsync(InputPDF, Page, coords, Flags, Data, null);
        }
        
        public void GenerateCBA_QR_ToPDFAsync(byte[] InputPDF, int Page, Coordinates coords, string Flags, CBA_BankInfo Data, object userState) {
            if ((this.GenerateCBA_QR_ToPDFOperationCompleted == null)) {
                this.GenerateCBA_QR_ToPDFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateCBA_QR_ToPDFOperationCompleted);
            }
            this.InvokeAsync("GenerateCBA_QR_ToPDF", new object[] {
                        InputPDF,
                        Page,
                        coords,
                        Flags,
                        Data}, this.GenerateCBA_QR_ToPDFOperationCompleted, userState);
        }
        
        private void OnGenerateCBA_QR_ToPDFOperationCompleted(object arg) {
            if ((this.GenerateCBA_QR_ToPDFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenerateCBA_QR_ToPDFCompleted(this, new GenerateCBA_QR_ToPDFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/GenerateCBA_QR_ToImage", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GenerateCBA_QR_ToImage(string Flags, CBA_BankInfo Data, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] OutputImage, out string ErrorMessage) {
            object[] results = this.Invoke("GenerateCBA_QR_ToImage", new object[] {
                        Flags,
                        Data});
            OutputImage = ((byte[])(results[1]));
            ErrorMessage = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        public void GenerateCBA_QR_ToImageAsync(string Flags, CBA_BankInfo Data) {
            this.GenerateCBA_QR_ToImageAsync(Flags, Data, null);
        }
        
        public void GenerateCBA_QR_ToImageAsync(string Flags, CBA_BankInfo Data, object userState) {
            if ((this.GenerateCBA_QR_ToImageOperationCompleted == null)) {
                this.GenerateCBA_QR_ToImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateCBA_QR_ToImageOperationCompleted);
            }
            this.InvokeAsync("GenerateCBA_QR_ToImage", new object[] {
                        Flags,
                        Data}, this.GenerateCBA_QR_ToImageOperationCompleted, userState);
        }
        
        private void OnGenerateCBA_QR_ToImageOperationCompleted(object arg) {
            if ((this.GenerateCBA_QR_ToImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenerateCBA_QR_ToImageCompleted(this, new GenerateCBA_QR_ToImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/AddAttachment", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddAttachment([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] InputFileData, string AttachmentFileName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] AttachmentData, AttachmentType AttachmentType, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] OutputFileData, out string ErrorMessage) {
            object[] results = this.Invoke("AddAttachment", new object[] {
                        InputFileData,
                        AttachmentFileName,
                        AttachmentData,
                        AttachmentType});
            OutputFileData = ((byte[])(results[1]));
            ErrorMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        public void AddAttachmentAsync(byte[] InputFileData, string AttachmentFileName, byte[] AttachmentData, AttachmentType AttachmentType) {
            this.AddAttachmentAsync(InputFileData, AttachmentFileName, AttachmentData, AttachmentType, null);
        }
        
        public void AddAttachmentAsync(byte[] InputFileData, string AttachmentFileName, byte[] AttachmentData, AttachmentType AttachmentType, object userState) {
            if ((this.AddAttachmentOperationCompleted == null)) {
                this.AddAttachmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddAttachmentOperationCompleted);
            }
            this.InvokeAsync("AddAttachment", new object[] {
                        InputFileData,
                        AttachmentFileName,
                        AttachmentData,
                        AttachmentType}, this.AddAttachmentOperationCompleted, userState);
        }
        
        private void OnAddAttachmentOperationCompleted(object arg) {
            if ((this.AddAttachmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddAttachmentCompleted(this, new AddAttachmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/ConvertWebPage", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ConvertWebPage(string URL, ConvertOptions Options, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] Output, out string ErrorMessage) {
            object[] results = this.Invoke("ConvertWebPage", new object[] {
                        URL,
                        Options});
            Output = ((byte[])(results[1]));
            ErrorMessage = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        public void ConvertWebPageAsync(string URL, ConvertOptions Options) {
            this.ConvertWebPageAsync(URL, Options, null);
        }
        
        public void ConvertWebPageAsync(string URL, ConvertOptions Options, object userState) {
            if ((this.ConvertWebPageOperationCompleted == null)) {
                this.ConvertWebPageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConvertWebPageOperationCompleted);
            }
            this.InvokeAsync("ConvertWebPage", new object[] {
                        URL,
                        Options}, this.ConvertWebPageOperationCompleted, userState);
        }
        
        private void OnConvertWebPageOperationCompleted(object arg) {
            if ((this.ConvertWebPageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConvertWebPageCompleted(this, new ConvertWebPageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/GetSignatureReport2", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSignatureReport2([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] Input, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] ExternalSignature, string Filename, string Params, SdarAnalyzeProperties Properties, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] Report, out DocInfo Info, out string ErrorMessage) {
            object[] results = this.Invoke("GetSignatureReport2", new object[] {
                        Input,
                        ExternalSignature,
                        Filename,
                        Params,
                        Properties});
            Report = ((byte[])(results[1]));
            Info = ((DocInfo)(results[2]));
            ErrorMessage = ((string)(results[3]));
            return ((int)(results[0]));
        }
        
        public void GetSignatureReport2Async(byte[] Input, byte[] ExternalSignature, string Filename, string Params, SdarAnalyzeProperties Properties) {
            this.GetSignatureReport2Async(Input, ExternalSignature, Filename, Params, Properties, null);
        }
        
        public void GetSignatureReport2Async(byte[] Input, byte[] ExternalSignature, string Filename, string Params, SdarAnalyzeProperties Properties, object userState) {
            if ((this.GetSignatureReport2OperationCompleted == null)) {
                this.GetSignatureReport2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSignatureReport2OperationCompleted);
            }
            this.InvokeAsync("GetSignatureReport2", new object[] {
                        Input,
                        ExternalSignature,
                        Filename,
                        Params,
                        Properties}, this.GetSignatureReport2OperationCompleted, userState);
        }
        
        private void OnGetSignatureReport2OperationCompleted(object arg) {
            if ((this.GetSignatureReport2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSignatureReport2Completed(this, new GetSignatureReport2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/GetSignatureReport", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConvertPdfResult GetSignatureReport([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] Input, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] ExternalSignature, string Filename, string Params, SdarAnalyzeProperties Properties, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] Report, out DocInfo Info, out string ErrorMessage) {
            object[] results = this.Invoke("GetSignatureReport", new object[] {
                        Input,
                        ExternalSignature,
                        Filename,
                        Params,
                        Properties});
            Report = ((byte[])(results[1]));
            Info = ((DocInfo)(results[2]));
            ErrorMessage = ((string)(results[3]));
            return ((ConvertPdfResult)(results[0]));
        }
        
        public void GetSignatureReportAsync(byte[] Input, byte[] ExternalSignature, string Filename, string Params, SdarAnalyzeProperties Properties) {
            this.GetSignatureReportAsync(Input, ExternalSignature, Filename, Params, Properties, null);
        }
        
        public void GetSignatureReportAsync(byte[] Input, byte[] ExternalSignature, string Filename, string Params, SdarAnalyzeProperties Properties, object userState) {
            if ((this.GetSignatureReportOperationCompleted == null)) {
                this.GetSignatureReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSignatureReportOperationCompleted);
            }
            this.InvokeAsync("GetSignatureReport", new object[] {
                        Input,
                        ExternalSignature,
                        Filename,
                        Params,
                        Properties}, this.GetSignatureReportOperationCompleted, userState);
        }
        
        private void OnGetSignatureReportOperationCompleted(object arg) {
            if ((this.GetSignatureReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSignatureReportCompleted(this, new GetSignatureReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/longtermdocs/facRegisterFile", RequestNamespace="http://docservice.example/longtermdocs/", ResponseNamespace="http://docservice.example/longtermdocs/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int facRegisterFile([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] FileData, string FileName, string AdditionalInfoLang, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] ChangedFileData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<System.DateTime> SignatureTime, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<int> SignatureTimeType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<System.DateTime> SignatureValidTo, out string AdditionalInfo) {
            object[] results = this.Invoke("facRegisterFile", new object[] {
                        FileData,
                        FileName,
                        AdditionalInfoLang});
            ChangedFileData = ((byte[])(results[1]));
            SignatureTime = ((System.Nullable<System.DateTime>)(results[2]));
            SignatureTimeType = ((System.Nullable<int>)(results[3]));
            SignatureValidTo = ((System.Nullable<System.DateTime>)(results[4]));
            AdditionalInfo = ((string)(results[5]));
            return ((int)(results[0]));
        }
        
        public void facRegisterFileAsync(byte[] FileData, string FileName, string AdditionalInfoLang) {
            this.facRegisterFileAsync(FileData, FileName, AdditionalInfoLang, null);
        }
        
        public void facRegisterFileAsync(byte[] FileData, string FileName, string AdditionalInfoLang, object userState) {
            if ((this.facRegisterFileOperationCompleted == null)) {
                this.facRegisterFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfacRegisterFileOperationCompleted);
            }
            this.InvokeAsync("facRegisterFile", new object[] {
                        FileData,
                        FileName,
                        AdditionalInfoLang}, this.facRegisterFileOperationCompleted, userState);
        }
        
        private void OnfacRegisterFileOperationCompleted(object arg) {
            if ((this.facRegisterFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.facRegisterFileCompleted(this, new facRegisterFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
