namespace Telvovio.Iissp.Interface
{
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.telvovio.cz/")]
    public class Ciselnik
    {
        private string nameField;

        private string m_VerzeString;

        private System.DateTime verzeWebDateField;

        private string captionField;

        private string souborField;

        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public string VerzeString
        {
            get { return this.m_VerzeString; }
            set { this.m_VerzeString = value; }
        }

        public string VerzeTyp
        {
            get { return this.m_VerzeString.Substring(0, 1); }
        }

        public int VerzeInt
        {
            get { return int.Parse(this.m_VerzeString.Substring(1, 3)); }
        }

        public System.DateTime verzeWebDate
        {
            get
            {
                return this.verzeWebDateField;
            }
            set
            {
                this.verzeWebDateField = value;
            }
        }

        public string caption
        {
            get
            {
                return this.captionField;
            }
            set
            {
                this.captionField = value;
            }
        }

        public string soubor
        {
            get
            {
                return this.souborField;
            }
            set
            {
                this.souborField = value;
            }
        }
    }
}
