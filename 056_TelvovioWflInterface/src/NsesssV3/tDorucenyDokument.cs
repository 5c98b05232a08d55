using System;

namespace Telvovio.Wfl.Interface.NsesssV3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tDorucenyDokument
    {

        private tDatum datumVytvoreniField;

        private tSubjektExterni[] autorField;

        private tDatum datumDoruceniField;

        private string odesilatelovoEvidencniCisloField;

        private string doruceneMnozstviField;

        private tOsobaExterni odesilatelField;

        public tDatum DatumVytvoreni
        {
            get
            {
                return this.datumVytvoreniField;
            }
            set
            {
                this.datumVytvoreniField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Subjekt", IsNullable=false)]
        public tSubjektExterni[] Autor
        {
            get
            {
                return this.autorField;
            }
            set
            {
                this.autorField = value;
            }
        }

        public tDatum DatumDoruceni
        {
            get
            {
                return this.datumDoruceniField;
            }
            set
            {
                this.datumDoruceniField = value;
            }
        }

        public string OdesilatelovoEvidencniCislo
        {
            get
            {
                return this.odesilatelovoEvidencniCisloField;
            }
            set
            {
                this.odesilatelovoEvidencniCisloField = value;
            }
        }

        public string DoruceneMnozstvi
        {
            get
            {
                return this.doruceneMnozstviField;
            }
            set
            {
                this.doruceneMnozstviField = value;
            }
        }

        public tOsobaExterni Odesilatel
        {
            get
            {
                return this.odesilatelField;
            }
            set
            {
                this.odesilatelField = value;
            }
        }
    }
}
