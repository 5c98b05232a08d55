using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace Telvovio.Psr.Interface.UPVSRefCepService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ValidatePNGReq", Namespace = "http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public class ValidatePNGReq : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private string DoiMimeTypeField;

        private string DoiObjectIdentifierField;

        private string DoiObjectDescriptionField;

        private string DoiEncodingField;

        private string ObjectDescriptionField;

        private string ObjectIdentifierField;

        private string SourcePNGBase64Field;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string DoiMimeType
        {
            get
            {
                return this.DoiMimeTypeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DoiMimeTypeField, value) != true))
                {
                    this.DoiMimeTypeField = value;
                    this.RaisePropertyChanged("DoiMimeType");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string DoiObjectIdentifier
        {
            get
            {
                return this.DoiObjectIdentifierField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DoiObjectIdentifierField, value) != true))
                {
                    this.DoiObjectIdentifierField = value;
                    this.RaisePropertyChanged("DoiObjectIdentifier");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Order = 2)]
        public string DoiObjectDescription
        {
            get
            {
                return this.DoiObjectDescriptionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DoiObjectDescriptionField, value) != true))
                {
                    this.DoiObjectDescriptionField = value;
                    this.RaisePropertyChanged("DoiObjectDescription");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Order = 3)]
        public string DoiEncoding
        {
            get
            {
                return this.DoiEncodingField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DoiEncodingField, value) != true))
                {
                    this.DoiEncodingField = value;
                    this.RaisePropertyChanged("DoiEncoding");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Order = 4)]
        public string ObjectDescription
        {
            get
            {
                return this.ObjectDescriptionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ObjectDescriptionField, value) != true))
                {
                    this.ObjectDescriptionField = value;
                    this.RaisePropertyChanged("ObjectDescription");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Order = 5)]
        public string ObjectIdentifier
        {
            get
            {
                return this.ObjectIdentifierField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ObjectIdentifierField, value) != true))
                {
                    this.ObjectIdentifierField = value;
                    this.RaisePropertyChanged("ObjectIdentifier");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Order = 6)]
        public string SourcePNGBase64
        {
            get
            {
                return this.SourcePNGBase64Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.SourcePNGBase64Field, value) != true))
                {
                    this.SourcePNGBase64Field = value;
                    this.RaisePropertyChanged("SourcePNGBase64");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ValidateTXTReq", Namespace = "http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public class ValidateTXTReq : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private string DoiMimeTypeField;

        private string DoiObjectIdentifierField;

        private string DoiObjectDescriptionField;

        private string DoiEncodingField;

        private string ObjectDescriptionField;

        private string ObjectIdentifierField;

        private string SourceTXTBase64Field;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string DoiMimeType
        {
            get
            {
                return this.DoiMimeTypeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DoiMimeTypeField, value) != true))
                {
                    this.DoiMimeTypeField = value;
                    this.RaisePropertyChanged("DoiMimeType");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string DoiObjectIdentifier
        {
            get
            {
                return this.DoiObjectIdentifierField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DoiObjectIdentifierField, value) != true))
                {
                    this.DoiObjectIdentifierField = value;
                    this.RaisePropertyChanged("DoiObjectIdentifier");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Order = 2)]
        public string DoiObjectDescription
        {
            get
            {
                return this.DoiObjectDescriptionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DoiObjectDescriptionField, value) != true))
                {
                    this.DoiObjectDescriptionField = value;
                    this.RaisePropertyChanged("DoiObjectDescription");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Order = 3)]
        public string DoiEncoding
        {
            get
            {
                return this.DoiEncodingField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DoiEncodingField, value) != true))
                {
                    this.DoiEncodingField = value;
                    this.RaisePropertyChanged("DoiEncoding");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Order = 4)]
        public string ObjectDescription
        {
            get
            {
                return this.ObjectDescriptionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ObjectDescriptionField, value) != true))
                {
                    this.ObjectDescriptionField = value;
                    this.RaisePropertyChanged("ObjectDescription");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Order = 5)]
        public string ObjectIdentifier
        {
            get
            {
                return this.ObjectIdentifierField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ObjectIdentifierField, value) != true))
                {
                    this.ObjectIdentifierField = value;
                    this.RaisePropertyChanged("ObjectIdentifier");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Order = 6)]
        public string SourceTXTBase64
        {
            get
            {
                return this.SourceTXTBase64Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.SourceTXTBase64Field, value) != true))
                {
                    this.SourceTXTBase64Field = value;
                    this.RaisePropertyChanged("SourceTXTBase64");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ValidateXMLDataContainerReq", Namespace = "http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public class ValidateXMLDataContainerReq : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DoiEncodingField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DoiMimeTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DoiObjectDescriptionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DoiObjectIdentifierField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObjectDescriptionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObjectIdentifierField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XdcDocBase64Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XdcIdentifierField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XdcUsedXSDBase64Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XdcUsedXSLTBase64Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XdcVersionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XsdReferenceURIField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XslMediaDestinationTypeDescriptionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XslReferenceURIField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XslTargetEnvironmentField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XslXSLTLanguageField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DoiEncoding
        {
            get
            {
                return this.DoiEncodingField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DoiEncodingField, value) != true))
                {
                    this.DoiEncodingField = value;
                    this.RaisePropertyChanged("DoiEncoding");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DoiMimeType
        {
            get
            {
                return this.DoiMimeTypeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DoiMimeTypeField, value) != true))
                {
                    this.DoiMimeTypeField = value;
                    this.RaisePropertyChanged("DoiMimeType");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DoiObjectDescription
        {
            get
            {
                return this.DoiObjectDescriptionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DoiObjectDescriptionField, value) != true))
                {
                    this.DoiObjectDescriptionField = value;
                    this.RaisePropertyChanged("DoiObjectDescription");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DoiObjectIdentifier
        {
            get
            {
                return this.DoiObjectIdentifierField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DoiObjectIdentifierField, value) != true))
                {
                    this.DoiObjectIdentifierField = value;
                    this.RaisePropertyChanged("DoiObjectIdentifier");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ObjectDescription
        {
            get
            {
                return this.ObjectDescriptionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ObjectDescriptionField, value) != true))
                {
                    this.ObjectDescriptionField = value;
                    this.RaisePropertyChanged("ObjectDescription");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ObjectIdentifier
        {
            get
            {
                return this.ObjectIdentifierField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ObjectIdentifierField, value) != true))
                {
                    this.ObjectIdentifierField = value;
                    this.RaisePropertyChanged("ObjectIdentifier");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string XdcDocBase64
        {
            get
            {
                return this.XdcDocBase64Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.XdcDocBase64Field, value) != true))
                {
                    this.XdcDocBase64Field = value;
                    this.RaisePropertyChanged("XdcDocBase64");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string XdcIdentifier
        {
            get
            {
                return this.XdcIdentifierField;
            }
            set
            {
                if ((object.ReferenceEquals(this.XdcIdentifierField, value) != true))
                {
                    this.XdcIdentifierField = value;
                    this.RaisePropertyChanged("XdcIdentifier");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string XdcUsedXSDBase64
        {
            get
            {
                return this.XdcUsedXSDBase64Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.XdcUsedXSDBase64Field, value) != true))
                {
                    this.XdcUsedXSDBase64Field = value;
                    this.RaisePropertyChanged("XdcUsedXSDBase64");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string XdcUsedXSLTBase64
        {
            get
            {
                return this.XdcUsedXSLTBase64Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.XdcUsedXSLTBase64Field, value) != true))
                {
                    this.XdcUsedXSLTBase64Field = value;
                    this.RaisePropertyChanged("XdcUsedXSLTBase64");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string XdcVersion
        {
            get
            {
                return this.XdcVersionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.XdcVersionField, value) != true))
                {
                    this.XdcVersionField = value;
                    this.RaisePropertyChanged("XdcVersion");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string XsdReferenceURI
        {
            get
            {
                return this.XsdReferenceURIField;
            }
            set
            {
                if ((object.ReferenceEquals(this.XsdReferenceURIField, value) != true))
                {
                    this.XsdReferenceURIField = value;
                    this.RaisePropertyChanged("XsdReferenceURI");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string XslMediaDestinationTypeDescription
        {
            get
            {
                return this.XslMediaDestinationTypeDescriptionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.XslMediaDestinationTypeDescriptionField, value) != true))
                {
                    this.XslMediaDestinationTypeDescriptionField = value;
                    this.RaisePropertyChanged("XslMediaDestinationTypeDescription");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string XslReferenceURI
        {
            get
            {
                return this.XslReferenceURIField;
            }
            set
            {
                if ((object.ReferenceEquals(this.XslReferenceURIField, value) != true))
                {
                    this.XslReferenceURIField = value;
                    this.RaisePropertyChanged("XslReferenceURI");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string XslTargetEnvironment
        {
            get
            {
                return this.XslTargetEnvironmentField;
            }
            set
            {
                if ((object.ReferenceEquals(this.XslTargetEnvironmentField, value) != true))
                {
                    this.XslTargetEnvironmentField = value;
                    this.RaisePropertyChanged("XslTargetEnvironment");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string XslXSLTLanguage
        {
            get
            {
                return this.XslXSLTLanguageField;
            }
            set
            {
                if ((object.ReferenceEquals(this.XslXSLTLanguageField, value) != true))
                {
                    this.XslXSLTLanguageField = value;
                    this.RaisePropertyChanged("XslXSLTLanguage");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ZistiTypAFormuPodpisu2Req", Namespace = "http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public class ZistiTypAFormuPodpisu2Req : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DataB64Field;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DataB64
        {
            get
            {
                return this.DataB64Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.DataB64Field, value) != true))
                {
                    this.DataB64Field = value;
                    this.RaisePropertyChanged("DataB64");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ZistiTypAFormuPodpisu2Res", Namespace = "http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public class ZistiTypAFormuPodpisu2Res : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KodField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PopisField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MimeTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentifikatorZaznamuField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZTFP2_Podpis[] PodpisyField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Kod
        {
            get
            {
                return this.KodField;
            }
            set
            {
                if ((this.KodField.Equals(value) != true))
                {
                    this.KodField = value;
                    this.RaisePropertyChanged("Kod");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Popis
        {
            get
            {
                return this.PopisField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PopisField, value) != true))
                {
                    this.PopisField = value;
                    this.RaisePropertyChanged("Popis");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public string MimeType
        {
            get
            {
                return this.MimeTypeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.MimeTypeField, value) != true))
                {
                    this.MimeTypeField = value;
                    this.RaisePropertyChanged("MimeType");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public string IdentifikatorZaznamu
        {
            get
            {
                return this.IdentifikatorZaznamuField;
            }
            set
            {
                if ((object.ReferenceEquals(this.IdentifikatorZaznamuField, value) != true))
                {
                    this.IdentifikatorZaznamuField = value;
                    this.RaisePropertyChanged("IdentifikatorZaznamu");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        public ZTFP2_Podpis[] Podpisy
        {
            get
            {
                return this.PodpisyField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PodpisyField, value) != true))
                {
                    this.PodpisyField = value;
                    this.RaisePropertyChanged("Podpisy");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ZTFP2_Podpis", Namespace = "http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public class ZTFP2_Podpis : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypPodpisuField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FormatPodpisuField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ObsahujeCasovuPeciatkuField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TypPodpisu
        {
            get
            {
                return this.TypPodpisuField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TypPodpisuField, value) != true))
                {
                    this.TypPodpisuField = value;
                    this.RaisePropertyChanged("TypPodpisu");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public string FormatPodpisu
        {
            get
            {
                return this.FormatPodpisuField;
            }
            set
            {
                if ((object.ReferenceEquals(this.FormatPodpisuField, value) != true))
                {
                    this.FormatPodpisuField = value;
                    this.RaisePropertyChanged("FormatPodpisu");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public bool ObsahujeCasovuPeciatku
        {
            get
            {
                return this.ObsahujeCasovuPeciatkuField;
            }
            set
            {
                if ((this.ObsahujeCasovuPeciatkuField.Equals(value) != true))
                {
                    this.ObsahujeCasovuPeciatkuField = value;
                    this.RaisePropertyChanged("ObsahujeCasovuPeciatku");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
