namespace Telvovio.Tools.CRS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class FamilyVisitor {
        
        private string dateOfVisitField;
        
        private string nameField;
        
        private string secondNameField;
        
        private string surnameField;
        
        private string birthSurnameField;
        
        private string previousSurnameField;
        
        private string dateOfBirthField;
        
        private string visitationTypeField;
        
        public string DateOfVisit {
            get {
                return this.dateOfVisitField;
            }
            set {
                this.dateOfVisitField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string SecondName {
            get {
                return this.secondNameField;
            }
            set {
                this.secondNameField = value;
            }
        }
        
        public string Surname {
            get {
                return this.surnameField;
            }
            set {
                this.surnameField = value;
            }
        }
        
        public string BirthSurname {
            get {
                return this.birthSurnameField;
            }
            set {
                this.birthSurnameField = value;
            }
        }
        
        public string PreviousSurname {
            get {
                return this.previousSurnameField;
            }
            set {
                this.previousSurnameField = value;
            }
        }
        
        public string DateOfBirth {
            get {
                return this.dateOfBirthField;
            }
            set {
                this.dateOfBirthField = value;
            }
        }
        
        public string VisitationType {
            get {
                return this.visitationTypeField;
            }
            set {
                this.visitationTypeField = value;
            }
        }
    }
}
