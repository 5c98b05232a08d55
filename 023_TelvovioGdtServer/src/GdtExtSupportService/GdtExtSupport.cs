namespace Telvovio.Gdt.Server.GdtExtSupportService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GGdtZakaznikDoporucenaRevize", Namespace="http://schemas.datacontract.org/2004/07/Telvovio.Gdt.Interface")]
    [System.SerializableAttribute()]
    public partial class GGdtZakaznikDoporucenaRevize : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dat_zmenaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string revizeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int stav_revizeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> velikostField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dat_zmena {
            get {
                return this.dat_zmenaField;
            }
            set {
                if ((this.dat_zmenaField.Equals(value) != true)) {
                    this.dat_zmenaField = value;
                    this.RaisePropertyChanged("dat_zmena");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string revize {
            get {
                return this.revizeField;
            }
            set {
                if ((object.ReferenceEquals(this.revizeField, value) != true)) {
                    this.revizeField = value;
                    this.RaisePropertyChanged("revize");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int stav_revize {
            get {
                return this.stav_revizeField;
            }
            set {
                if ((this.stav_revizeField.Equals(value) != true)) {
                    this.stav_revizeField = value;
                    this.RaisePropertyChanged("stav_revize");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> velikost {
            get {
                return this.velikostField;
            }
            set {
                if ((this.velikostField.Equals(value) != true)) {
                    this.velikostField = value;
                    this.RaisePropertyChanged("velikost");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Datový konrakt pro požadavek na poskytnutí informací od zakázníkových revizí
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GGdtZakaznikPovoleneRevizeRequest", Namespace="http://schemas.datacontract.org/2004/07/Telvovio.Gdt.Interface")]
    [System.SerializableAttribute()]
    public partial class GGdtZakaznikPovoleneRevizeRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private char[] cfuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string db_guidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool doporuceneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fazeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string licField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> revize_adzField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> rezimAktualizaceDatabaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> sub_verze_dbField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short verze_dbField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public char[] cfu {
            get {
                return this.cfuField;
            }
            set {
                if ((object.ReferenceEquals(this.cfuField, value) != true)) {
                    this.cfuField = value;
                    this.RaisePropertyChanged("cfu");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string db_guid {
            get {
                return this.db_guidField;
            }
            set {
                if ((object.ReferenceEquals(this.db_guidField, value) != true)) {
                    this.db_guidField = value;
                    this.RaisePropertyChanged("db_guid");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool doporucene {
            get {
                return this.doporuceneField;
            }
            set {
                if ((this.doporuceneField.Equals(value) != true)) {
                    this.doporuceneField = value;
                    this.RaisePropertyChanged("doporucene");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string faze {
            get {
                return this.fazeField;
            }
            set {
                if ((object.ReferenceEquals(this.fazeField, value) != true)) {
                    this.fazeField = value;
                    this.RaisePropertyChanged("faze");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string lic {
            get {
                return this.licField;
            }
            set {
                if ((object.ReferenceEquals(this.licField, value) != true)) {
                    this.licField = value;
                    this.RaisePropertyChanged("lic");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> revize_adz {
            get {
                return this.revize_adzField;
            }
            set {
                if ((this.revize_adzField.Equals(value) != true)) {
                    this.revize_adzField = value;
                    this.RaisePropertyChanged("revize_adz");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> rezimAktualizaceDatabase {
            get {
                return this.rezimAktualizaceDatabaseField;
            }
            set {
                if ((this.rezimAktualizaceDatabaseField.Equals(value) != true)) {
                    this.rezimAktualizaceDatabaseField = value;
                    this.RaisePropertyChanged("rezimAktualizaceDatabase");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> sub_verze_db {
            get {
                return this.sub_verze_dbField;
            }
            set {
                if ((this.sub_verze_dbField.Equals(value) != true)) {
                    this.sub_verze_dbField = value;
                    this.RaisePropertyChanged("sub_verze_db");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public short verze_db {
            get {
                return this.verze_dbField;
            }
            set {
                if ((this.verze_dbField.Equals(value) != true)) {
                    this.verze_dbField = value;
                    this.RaisePropertyChanged("verze_db");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Datový konrakt reprezentující metadata k postupu revizi zákazníkovy databáze ADZ
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GGdtZakaznikPovolenaRevize", Namespace="http://schemas.datacontract.org/2004/07/Telvovio.Gdt.Interface")]
    [System.SerializableAttribute()]
    public partial class GGdtZakaznikPovolenaRevize : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dat_zmenaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string revizeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int stav_revizeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> velikostField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dat_zmena {
            get {
                return this.dat_zmenaField;
            }
            set {
                if ((this.dat_zmenaField.Equals(value) != true)) {
                    this.dat_zmenaField = value;
                    this.RaisePropertyChanged("dat_zmena");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string revize {
            get {
                return this.revizeField;
            }
            set {
                if ((object.ReferenceEquals(this.revizeField, value) != true)) {
                    this.revizeField = value;
                    this.RaisePropertyChanged("revize");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int stav_revize {
            get {
                return this.stav_revizeField;
            }
            set {
                if ((this.stav_revizeField.Equals(value) != true)) {
                    this.stav_revizeField = value;
                    this.RaisePropertyChanged("stav_revize");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> velikost {
            get {
                return this.velikostField;
            }
            set {
                if ((this.velikostField.Equals(value) != true)) {
                    this.velikostField = value;
                    this.RaisePropertyChanged("velikost");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
