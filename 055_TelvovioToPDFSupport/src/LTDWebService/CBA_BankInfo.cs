using System.Xml.Serialization;

namespace Telvovio.ToPDF.Support.LTDWebService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://software602.com/longtermdocs/")]
    public class CBA_BankInfo {
        private string account_numField;
        private string recipient_msgField = "";
        private string recipient_nameField = "";
        private string amountField = "";
        private string currencyField = "";
        private string dateField = "";
        private string alternate_account_numField = "";
        private string referenceField = "";
        private string sender_nameField = "";
        private string payment_typeField = "";
        private string notification_typeField = "";
        private string notification_dataField = "";
        private string crc_32Field = "";
        private string x_Repeat_PeriodField = "";
        private string x_Var_SymbolField = "";
        private string x_Specific_SymbolField = "";
        private string x_Constant_SymbolField = "";
        private string x_Payment_IDField = "";
        private string x_URLField = "";

        public string account_num {
            get {
                return account_numField;
            }
            set {
                account_numField = value;
            }
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string recipient_msg {
            get {
                return recipient_msgField;
            }
            set {
                recipient_msgField = value;
            }
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string recipient_name {
            get {
                return recipient_nameField;
            }
            set {
                recipient_nameField = value;
            }
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string amount {
            get {
                return amountField;
            }
            set {
                amountField = value;
            }
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string currency {
            get {
                return currencyField;
            }
            set {
                currencyField = value;
            }
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string date {
            get {
                return dateField;
            }
            set {
                dateField = value;
            }
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string alternate_account_num {
            get {
                return alternate_account_numField;
            }
            set {
                alternate_account_numField = value;
            }
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string reference {
            get {
                return referenceField;
            }
            set {
                referenceField = value;
            }
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string sender_name {
            get {
                return sender_nameField;
            }
            set {
                sender_nameField = value;
            }
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string payment_type {
            get {
                return payment_typeField;
            }
            set {
                payment_typeField = value;
            }
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string notification_type {
            get {
                return notification_typeField;
            }
            set {
                notification_typeField = value;
            }
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string notification_data {
            get {
                return notification_dataField;
            }
            set {
                notification_dataField = value;
            }
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string crc_32 {
            get {
                return crc_32Field;
            }
            set {
                crc_32Field = value;
            }
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string X_Repeat_Period {
            get {
                return x_Repeat_PeriodField;
            }
            set {
                x_Repeat_PeriodField = value;
            }
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string X_Var_Symbol {
            get {
                return x_Var_SymbolField;
            }
            set {
                x_Var_SymbolField = value;
            }
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string X_Specific_Symbol {
            get {
                return x_Specific_SymbolField;
            }
            set {
                x_Specific_SymbolField = value;
            }
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string X_Constant_Symbol {
            get {
                return x_Constant_SymbolField;
            }
            set {
                x_Constant_SymbolField = value;
            }
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string X_Payment_ID {
            get {
                return x_Payment_IDField;
            }
            set {
                x_Payment_IDField = value;
            }
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string X_URL {
            get {
                return x_URLField;
            }
            set {
                x_URLField = value;
            }
        }
    }
}
