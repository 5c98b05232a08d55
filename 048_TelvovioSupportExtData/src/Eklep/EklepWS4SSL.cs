#pragma warning disable 1591

namespace Telvovio.Support.ExtData.Eklep {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EklepWS4SSLSoap11Binding", Namespace="http://odok.cz")]
    public class EklepWS4SSL : Telvovio.General.GSoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback getSecondaryDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPrimaryDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCatalogueChangesFromOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCatalogueChangesFromTillOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDocumentsForGovMeetingFromOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCatalogueChanges4OrgFromOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCatalogueChanges4UVFromOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCatalogueChanges4OrgFromTillOperationCompleted;

        private System.Threading.SendOrPostCallback getCatalogueCancelationsFromOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCatalogueCancelations4OrgFromOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSubjectEntriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback addSecondaryDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback addPrimaryDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback removePrimaryDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCatalogueForReviewProcessOperationCompleted;
        
        private System.Threading.SendOrPostCallback confirmOperationCompleted;
        public AuthenticationSoapHeader AuthenticationSoapHeaderValue;

        public EklepWS4SSL() {
            this.Url = "https://eklep-test.example:443/test/eklep-ws-test.nsf/eklepWS4ssl?OpenWebS" +
                "ervice";
        }
        
        public event getSecondaryDocumentCompletedEventHandler getSecondaryDocumentCompleted;
        
        public event getPrimaryDocumentCompletedEventHandler getPrimaryDocumentCompleted;
        
        public event getCatalogueChangesFromCompletedEventHandler getCatalogueChangesFromCompleted;
        
        public event getCatalogueChangesFromTillCompletedEventHandler getCatalogueChangesFromTillCompleted;
        
        public event getDocumentsForGovMeetingFromCompletedEventHandler getDocumentsForGovMeetingFromCompleted;
        
        public event getCatalogueChanges4OrgFromCompletedEventHandler getCatalogueChanges4OrgFromCompleted;
        
        public event getCatalogueChanges4UVFromCompletedEventHandler getCatalogueChanges4UVFromCompleted;
        
        public event getCatalogueChanges4OrgFromTillCompletedEventHandler getCatalogueChanges4OrgFromTillCompleted;

        public event getCatalogueCancelationsFromCompletedEventHandler getCatalogueCancelationsFromCompleted;
        
        public event getCatalogueCancelations4OrgFromCompletedEventHandler getCatalogueCancelations4OrgFromCompleted;
        
        public event getSubjectEntriesCompletedEventHandler getSubjectEntriesCompleted;
        
        public event addSecondaryDocumentCompletedEventHandler addSecondaryDocumentCompleted;
        
        public event addPrimaryDocumentCompletedEventHandler addPrimaryDocumentCompleted;
        
        public event removePrimaryDocumentCompletedEventHandler removePrimaryDocumentCompleted;
        
        public event getCatalogueForReviewProcessCompletedEventHandler getCatalogueForReviewProcessCompleted;
        
        public event confirmCompletedEventHandler confirmCompleted;

        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getSecondaryDocument", RequestNamespace="http://odok.cz", ResponseNamespace="http://odok.cz", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("resource", IsNullable=true)]
        public Resource getSecondaryDocument(string pid) {
            object[] results = this.Invoke("getSecondaryDocument", new object[] {
                        pid});
            return ((Resource)(results[0]));
        }
        
        public System.IAsyncResult BegingetSecondaryDocument(string pid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSecondaryDocument", new object[] {
                        pid}, callback, asyncState);
        }
        
        public Resource EndgetSecondaryDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Resource)(results[0]));
        }
        
        public void getSecondaryDocumentAsync(string pid) {
            this.getSecondaryDocumentAsync(pid, null);
        }
        
        public void getSecondaryDocumentAsync(string pid, object userState) {
            if ((this.getSecondaryDocumentOperationCompleted == null)) {
                this.getSecondaryDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSecondaryDocumentOperationCompleted);
            }
            this.InvokeAsync("getSecondaryDocument", new object[] {
                        pid}, this.getSecondaryDocumentOperationCompleted, userState);
        }
        
        private void OngetSecondaryDocumentOperationCompleted(object arg) {
            if ((this.getSecondaryDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSecondaryDocumentCompleted(this, new getSecondaryDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getPrimaryDocument", RequestNamespace="http://odok.cz", ResponseNamespace="http://odok.cz", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("resource", DataType="base64Binary", IsNullable=true)]
        public byte[] getPrimaryDocument(string storageID, string fileName) {
            object[] results = this.Invoke("getPrimaryDocument", new object[] {
                        storageID,
                        fileName});
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BegingetPrimaryDocument(string storageID, string fileName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPrimaryDocument", new object[] {
                        storageID,
                        fileName}, callback, asyncState);
        }
        
        public byte[] EndgetPrimaryDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        public void getPrimaryDocumentAsync(string storageID, string fileName) {
            this.getPrimaryDocumentAsync(storageID, fileName, null);
        }
        
        public void getPrimaryDocumentAsync(string storageID, string fileName, object userState) {
            if ((this.getPrimaryDocumentOperationCompleted == null)) {
                this.getPrimaryDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPrimaryDocumentOperationCompleted);
            }
            this.InvokeAsync("getPrimaryDocument", new object[] {
                        storageID,
                        fileName}, this.getPrimaryDocumentOperationCompleted, userState);
        }
        
        private void OngetPrimaryDocumentOperationCompleted(object arg) {
            if ((this.getPrimaryDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPrimaryDocumentCompleted(this, new getPrimaryDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getCatalogueChangesFrom", RequestNamespace="http://odok.cz", ResponseNamespace="http://odok.cz", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("catalogue_part", IsNullable=true)]
        public CataloguePart getCatalogueChangesFrom(System.DateTime fromDate) {
            object[] results = this.Invoke("getCatalogueChangesFrom", new object[] {
                        fromDate});
            return ((CataloguePart)(results[0]));
        }
        
        public System.IAsyncResult BegingetCatalogueChangesFrom(System.DateTime fromDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCatalogueChangesFrom", new object[] {
                        fromDate}, callback, asyncState);
        }
        
        public CataloguePart EndgetCatalogueChangesFrom(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CataloguePart)(results[0]));
        }
        
        public void getCatalogueChangesFromAsync(System.DateTime fromDate) {
            this.getCatalogueChangesFromAsync(fromDate, null);
        }
        
        public void getCatalogueChangesFromAsync(System.DateTime fromDate, object userState) {
            if ((this.getCatalogueChangesFromOperationCompleted == null)) {
                this.getCatalogueChangesFromOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCatalogueChangesFromOperationCompleted);
            }
            this.InvokeAsync("getCatalogueChangesFrom", new object[] {
                        fromDate}, this.getCatalogueChangesFromOperationCompleted, userState);
        }
        
        private void OngetCatalogueChangesFromOperationCompleted(object arg) {
            if ((this.getCatalogueChangesFromCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCatalogueChangesFromCompleted(this, new getCatalogueChangesFromCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getCatalogueChangesFromTill", RequestNamespace="http://odok.cz", ResponseNamespace="http://odok.cz", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("catalogue_part", IsNullable=true)]
        public CataloguePart getCatalogueChangesFromTill(System.DateTime fromDate, System.DateTime tillDate) {
            object[] results = this.Invoke("getCatalogueChangesFromTill", new object[] {
                        fromDate,
                        tillDate});
            return ((CataloguePart)(results[0]));
        }
        
        public System.IAsyncResult BegingetCatalogueChangesFromTill(System.DateTime fromDate, System.DateTime tillDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCatalogueChangesFromTill", new object[] {
                        fromDate,
                        tillDate}, callback, asyncState);
        }
        
        public CataloguePart EndgetCatalogueChangesFromTill(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CataloguePart)(results[0]));
        }
        
        public void getCatalogueChangesFromTillAsync(System.DateTime fromDate, System.DateTime tillDate) {
            this.getCatalogueChangesFromTillAsync(fromDate, tillDate, null);
        }
        
        public void getCatalogueChangesFromTillAsync(System.DateTime fromDate, System.DateTime tillDate, object userState) {
            if ((this.getCatalogueChangesFromTillOperationCompleted == null)) {
                this.getCatalogueChangesFromTillOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCatalogueChangesFromTillOperationCompleted);
            }
            this.InvokeAsync("getCatalogueChangesFromTill", new object[] {
                        fromDate,
                        tillDate}, this.getCatalogueChangesFromTillOperationCompleted, userState);
        }
        
        private void OngetCatalogueChangesFromTillOperationCompleted(object arg) {
            if ((this.getCatalogueChangesFromTillCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCatalogueChangesFromTillCompleted(this, new getCatalogueChangesFromTillCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getDocumentsForGovMeetingFrom", RequestNamespace="http://odok.cz", ResponseNamespace="http://odok.cz", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("catalogue_part", IsNullable=true)]
        public CataloguePart getDocumentsForGovMeetingFrom(System.DateTime fromDate) {
            object[] results = this.Invoke("getDocumentsForGovMeetingFrom", new object[] {
                        fromDate});
            return ((CataloguePart)(results[0]));
        }
        
        public System.IAsyncResult BegingetDocumentsForGovMeetingFrom(System.DateTime fromDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDocumentsForGovMeetingFrom", new object[] {
                        fromDate}, callback, asyncState);
        }
        
        public CataloguePart EndgetDocumentsForGovMeetingFrom(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CataloguePart)(results[0]));
        }
        
        public void getDocumentsForGovMeetingFromAsync(System.DateTime fromDate) {
            this.getDocumentsForGovMeetingFromAsync(fromDate, null);
        }
        
        public void getDocumentsForGovMeetingFromAsync(System.DateTime fromDate, object userState) {
            if ((this.getDocumentsForGovMeetingFromOperationCompleted == null)) {
                this.getDocumentsForGovMeetingFromOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDocumentsForGovMeetingFromOperationCompleted);
            }
            this.InvokeAsync("getDocumentsForGovMeetingFrom", new object[] {
                        fromDate}, this.getDocumentsForGovMeetingFromOperationCompleted, userState);
        }
        
        private void OngetDocumentsForGovMeetingFromOperationCompleted(object arg) {
            if ((this.getDocumentsForGovMeetingFromCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDocumentsForGovMeetingFromCompleted(this, new getDocumentsForGovMeetingFromCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getCatalogueChanges4OrgFrom", RequestNamespace="http://odok.cz", ResponseNamespace="http://odok.cz", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("catalogue_part", IsNullable=true)]
        public CataloguePart getCatalogueChanges4OrgFrom(System.DateTime fromDate) {
            object[] results = this.Invoke("getCatalogueChanges4OrgFrom", new object[] {
                        fromDate});
            return ((CataloguePart)(results[0]));
        }
        
        public System.IAsyncResult BegingetCatalogueChanges4OrgFrom(System.DateTime fromDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCatalogueChanges4OrgFrom", new object[] {
                        fromDate}, callback, asyncState);
        }
        
        public CataloguePart EndgetCatalogueChanges4OrgFrom(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CataloguePart)(results[0]));
        }
        
        public void getCatalogueChanges4OrgFromAsync(System.DateTime fromDate) {
            this.getCatalogueChanges4OrgFromAsync(fromDate, null);
        }
        
        public void getCatalogueChanges4OrgFromAsync(System.DateTime fromDate, object userState) {
            if ((this.getCatalogueChanges4OrgFromOperationCompleted == null)) {
                this.getCatalogueChanges4OrgFromOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCatalogueChanges4OrgFromOperationCompleted);
            }
            this.InvokeAsync("getCatalogueChanges4OrgFrom", new object[] {
                        fromDate}, this.getCatalogueChanges4OrgFromOperationCompleted, userState);
        }
        
        private void OngetCatalogueChanges4OrgFromOperationCompleted(object arg) {
            if ((this.getCatalogueChanges4OrgFromCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCatalogueChanges4OrgFromCompleted(this, new getCatalogueChanges4OrgFromCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getCatalogueChanges4UVFrom", RequestNamespace="http://odok.cz", ResponseNamespace="http://odok.cz", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("catalogue_part", IsNullable=true)]
        public CataloguePart getCatalogueChanges4UVFrom(System.DateTime fromDate) {
            object[] results = this.Invoke("getCatalogueChanges4UVFrom", new object[] {
                        fromDate});
            return ((CataloguePart)(results[0]));
        }
        
        public System.IAsyncResult BegingetCatalogueChanges4UVFrom(System.DateTime fromDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCatalogueChanges4UVFrom", new object[] {
                        fromDate}, callback, asyncState);
        }
        
        public CataloguePart EndgetCatalogueChanges4UVFrom(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CataloguePart)(results[0]));
        }
        
        public void getCatalogueChanges4UVFromAsync(System.DateTime fromDate) {
            this.getCatalogueChanges4UVFromAsync(fromDate, null);
        }
        
        public void getCatalogueChanges4UVFromAsync(System.DateTime fromDate, object userState) {
            if ((this.getCatalogueChanges4UVFromOperationCompleted == null)) {
                this.getCatalogueChanges4UVFromOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCatalogueChanges4UVFromOperationCompleted);
            }
            this.InvokeAsync("getCatalogueChanges4UVFrom", new object[] {
                        fromDate}, this.getCatalogueChanges4UVFromOperationCompleted, userState);
        }
        
        private void OngetCatalogueChanges4UVFromOperationCompleted(object arg) {
            if ((this.getCatalogueChanges4UVFromCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCatalogueChanges4UVFromCompleted(this, new getCatalogueChanges4UVFromCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getCatalogueChanges4OrgFromTill", RequestNamespace="http://odok.cz", ResponseNamespace="http://odok.cz", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("catalogue_part", IsNullable=true)]
        public CataloguePart getCatalogueChanges4OrgFromTill(System.DateTime fromDate, System.DateTime tillDate) {
            object[] results = this.Invoke("getCatalogueChanges4OrgFromTill", new object[] {
                        fromDate,
                        tillDate});
            return ((CataloguePart)(results[0]));
        }
        
        public System.IAsyncResult BegingetCatalogueChanges4OrgFromTill(System.DateTime fromDate, System.DateTime tillDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCatalogueChanges4OrgFromTill", new object[] {
                        fromDate,
                        tillDate}, callback, asyncState);
        }
        
        public CataloguePart EndgetCatalogueChanges4OrgFromTill(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CataloguePart)(results[0]));
        }
        
        public void getCatalogueChanges4OrgFromTillAsync(System.DateTime fromDate, System.DateTime tillDate) {
            this.getCatalogueChanges4OrgFromTillAsync(fromDate, tillDate, null);
        }
        
        public void getCatalogueChanges4OrgFromTillAsync(System.DateTime fromDate, System.DateTime tillDate, object userState) {
            if ((this.getCatalogueChanges4OrgFromTillOperationCompleted == null)) {
                this.getCatalogueChanges4OrgFromTillOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCatalogueChanges4OrgFromTillOperationCompleted);
            }
            this.InvokeAsync("getCatalogueChanges4OrgFromTill", new object[] {
                        fromDate,
                        tillDate}, this.getCatalogueChanges4OrgFromTillOperationCompleted, userState);
        }
        
        private void OngetCatalogueChanges4OrgFromTillOperationCompleted(object arg) {
            if ((this.getCatalogueChanges4OrgFromTillCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCatalogueChanges4OrgFromTillCompleted(this, new getCatalogueChanges4OrgFromTillCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getCatalogueCancelationsFrom", RequestNamespace="http://odok.cz", ResponseNamespace="http://odok.cz", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("catalogue_part", IsNullable=true)]
        public CataloguePart getCatalogueCancelationsFrom(System.DateTime fromDate) {
            object[] results = this.Invoke("getCatalogueCancelationsFrom", new object[] {
                        fromDate});
            return ((CataloguePart)(results[0]));
        }
        
        public System.IAsyncResult BegingetCatalogueCancelationsFrom(System.DateTime fromDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCatalogueCancelationsFrom", new object[] {
                        fromDate}, callback, asyncState);
        }
        
        public CataloguePart EndgetCatalogueCancelationsFrom(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CataloguePart)(results[0]));
        }
        
        public void getCatalogueCancelationsFromAsync(System.DateTime fromDate) {
            this.getCatalogueCancelationsFromAsync(fromDate, null);
        }
        
        public void getCatalogueCancelationsFromAsync(System.DateTime fromDate, object userState) {
            if ((this.getCatalogueCancelationsFromOperationCompleted == null)) {
                this.getCatalogueCancelationsFromOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCatalogueCancelationsFromOperationCompleted);
            }
            this.InvokeAsync("getCatalogueCancelationsFrom", new object[] {
                        fromDate}, this.getCatalogueCancelationsFromOperationCompleted, userState);
        }
        
        private void OngetCatalogueCancelationsFromOperationCompleted(object arg) {
            if ((this.getCatalogueCancelationsFromCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCatalogueCancelationsFromCompleted(this, new getCatalogueCancelationsFromCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getCatalogueCancelations4OrgFrom", RequestNamespace="http://odok.cz", ResponseNamespace="http://odok.cz", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("catalogue_part", IsNullable=true)]
        public CataloguePart getCatalogueCancelations4OrgFrom(System.DateTime fromDate) {
            object[] results = this.Invoke("getCatalogueCancelations4OrgFrom", new object[] {
                        fromDate});
            return ((CataloguePart)(results[0]));
        }
        
        public System.IAsyncResult BegingetCatalogueCancelations4OrgFrom(System.DateTime fromDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCatalogueCancelations4OrgFrom", new object[] {
                        fromDate}, callback, asyncState);
        }
        
        public CataloguePart EndgetCatalogueCancelations4OrgFrom(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CataloguePart)(results[0]));
        }
        
        public void getCatalogueCancelations4OrgFromAsync(System.DateTime fromDate) {
            this.getCatalogueCancelations4OrgFromAsync(fromDate, null);
        }
        
        public void getCatalogueCancelations4OrgFromAsync(System.DateTime fromDate, object userState) {
            if ((this.getCatalogueCancelations4OrgFromOperationCompleted == null)) {
                this.getCatalogueCancelations4OrgFromOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCatalogueCancelations4OrgFromOperationCompleted);
            }
            this.InvokeAsync("getCatalogueCancelations4OrgFrom", new object[] {
                        fromDate}, this.getCatalogueCancelations4OrgFromOperationCompleted, userState);
        }
        
        private void OngetCatalogueCancelations4OrgFromOperationCompleted(object arg) {
            if ((this.getCatalogueCancelations4OrgFromCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCatalogueCancelations4OrgFromCompleted(this, new getCatalogueCancelations4OrgFromCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getSubjectEntries", RequestNamespace="http://odok.cz", ResponseNamespace="http://odok.cz", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("subjectEntries", IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item")]
        public ItemType[] getSubjectEntries(string subjectType) {
            object[] results = this.Invoke("getSubjectEntries", new object[] {
                        subjectType});
            return ((ItemType[])(results[0]));
        }
        
        public System.IAsyncResult BegingetSubjectEntries(string subjectType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSubjectEntries", new object[] {
                        subjectType}, callback, asyncState);
        }
        
        public ItemType[] EndgetSubjectEntries(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ItemType[])(results[0]));
        }
        
        public void getSubjectEntriesAsync(string subjectType) {
            this.getSubjectEntriesAsync(subjectType, null);
        }
        
        public void getSubjectEntriesAsync(string subjectType, object userState) {
            if ((this.getSubjectEntriesOperationCompleted == null)) {
                this.getSubjectEntriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSubjectEntriesOperationCompleted);
            }
            this.InvokeAsync("getSubjectEntries", new object[] {
                        subjectType}, this.getSubjectEntriesOperationCompleted, userState);
        }
        
        private void OngetSubjectEntriesOperationCompleted(object arg) {
            if ((this.getSubjectEntriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSubjectEntriesCompleted(this, new getSubjectEntriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:addSecondaryDocument", RequestNamespace="http://odok.cz", ResponseNamespace="http://odok.cz", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string addSecondaryDocument(Resource resource) {
            object[] results = this.Invoke("addSecondaryDocument", new object[] {
                        resource});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginaddSecondaryDocument(Resource resource, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addSecondaryDocument", new object[] {
                        resource}, callback, asyncState);
        }
        
        public string EndaddSecondaryDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void addSecondaryDocumentAsync(Resource resource) {
            this.addSecondaryDocumentAsync(resource, null);
        }
        
        public void addSecondaryDocumentAsync(Resource resource, object userState) {
            if ((this.addSecondaryDocumentOperationCompleted == null)) {
                this.addSecondaryDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddSecondaryDocumentOperationCompleted);
            }
            this.InvokeAsync("addSecondaryDocument", new object[] {
                        resource}, this.addSecondaryDocumentOperationCompleted, userState);
        }
        
        private void OnaddSecondaryDocumentOperationCompleted(object arg) {
            if ((this.addSecondaryDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addSecondaryDocumentCompleted(this, new addSecondaryDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:addPrimaryDocument", RequestNamespace="http://odok.cz", ResponseNamespace="http://odok.cz", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string addPrimaryDocument(string PID, string type, string old_filename, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] primary) {
            object[] results = this.Invoke("addPrimaryDocument", new object[] {
                        PID,
                        type,
                        old_filename,
                        primary});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginaddPrimaryDocument(string PID, string type, string old_filename, byte[] primary, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addPrimaryDocument", new object[] {
                        PID,
                        type,
                        old_filename,
                        primary}, callback, asyncState);
        }
        
        public string EndaddPrimaryDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void addPrimaryDocumentAsync(string PID, string type, string old_filename, byte[] primary) {
            this.addPrimaryDocumentAsync(PID, type, old_filename, primary, null);
        }
        
        public void addPrimaryDocumentAsync(string PID, string type, string old_filename, byte[] primary, object userState) {
            if ((this.addPrimaryDocumentOperationCompleted == null)) {
                this.addPrimaryDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddPrimaryDocumentOperationCompleted);
            }
            this.InvokeAsync("addPrimaryDocument", new object[] {
                        PID,
                        type,
                        old_filename,
                        primary}, this.addPrimaryDocumentOperationCompleted, userState);
        }
        
        private void OnaddPrimaryDocumentOperationCompleted(object arg) {
            if ((this.addPrimaryDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addPrimaryDocumentCompleted(this, new addPrimaryDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:removePrimaryDocument", RequestNamespace="http://odok.cz", ResponseNamespace="http://odok.cz", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string removePrimaryDocument(string PID, string type) {
            object[] results = this.Invoke("removePrimaryDocument", new object[] {
                        PID,
                        type});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginremovePrimaryDocument(string PID, string type, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removePrimaryDocument", new object[] {
                        PID,
                        type}, callback, asyncState);
        }
        
        public string EndremovePrimaryDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void removePrimaryDocumentAsync(string PID, string type) {
            this.removePrimaryDocumentAsync(PID, type, null);
        }
        
        public void removePrimaryDocumentAsync(string PID, string type, object userState) {
            if ((this.removePrimaryDocumentOperationCompleted == null)) {
                this.removePrimaryDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremovePrimaryDocumentOperationCompleted);
            }
            this.InvokeAsync("removePrimaryDocument", new object[] {
                        PID,
                        type}, this.removePrimaryDocumentOperationCompleted, userState);
        }
        
        private void OnremovePrimaryDocumentOperationCompleted(object arg) {
            if ((this.removePrimaryDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removePrimaryDocumentCompleted(this, new removePrimaryDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getCatalogueForReviewProcess", RequestNamespace="http://odok.cz", ResponseNamespace="http://odok.cz", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("catalogue_part", IsNullable=true)]
        public CataloguePart getCatalogueForReviewProcess() {
            object[] results = this.Invoke("getCatalogueForReviewProcess", new object[0]);
            return ((CataloguePart)(results[0]));
        }
        
        public System.IAsyncResult BegingetCatalogueForReviewProcess(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCatalogueForReviewProcess", new object[0], callback, asyncState);
        }
        
        public CataloguePart EndgetCatalogueForReviewProcess(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CataloguePart)(results[0]));
        }
        
        public void getCatalogueForReviewProcessAsync() {
            this.getCatalogueForReviewProcessAsync(null);
        }
        
        public void getCatalogueForReviewProcessAsync(object userState) {
            if ((this.getCatalogueForReviewProcessOperationCompleted == null)) {
                this.getCatalogueForReviewProcessOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCatalogueForReviewProcessOperationCompleted);
            }
            this.InvokeAsync("getCatalogueForReviewProcess", new object[0], this.getCatalogueForReviewProcessOperationCompleted, userState);
        }
        
        private void OngetCatalogueForReviewProcessOperationCompleted(object arg) {
            if ((this.getCatalogueForReviewProcessCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCatalogueForReviewProcessCompleted(this, new getCatalogueForReviewProcessCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:confirm", RequestNamespace="http://odok.cz", ResponseNamespace="http://odok.cz", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public System.Nullable<bool> confirm(string pid) {
            object[] results = this.Invoke("confirm", new object[] {
                        pid});
            return ((System.Nullable<bool>)(results[0]));
        }
        
        public System.IAsyncResult Beginconfirm(string pid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("confirm", new object[] {
                        pid}, callback, asyncState);
        }
        
        public System.Nullable<bool> Endconfirm(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Nullable<bool>)(results[0]));
        }
        
        public void confirmAsync(string pid) {
            this.confirmAsync(pid, null);
        }
        
        public void confirmAsync(string pid, object userState) {
            if ((this.confirmOperationCompleted == null)) {
                this.confirmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnconfirmOperationCompleted);
            }
            this.InvokeAsync("confirm", new object[] {
                        pid}, this.confirmOperationCompleted, userState);
        }
        
        private void OnconfirmOperationCompleted(object arg) {
            if ((this.confirmCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.confirmCompleted(this, new confirmCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}

#pragma warning restore 1591
