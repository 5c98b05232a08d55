namespace GICAVerify.Report {
    
    // The enumerations of the I.CA qverify validation report (GSignVerifyReport.cs, GIcaValidationProcessBase.cs). The
    // report's schema is not in the code and no file names a member, so only ItemChoiceType, whose members are the
    // element names of CertificateDetail's choice, has members; a report read with values of the others fails to
    // deserialize (nothing reads one yet).
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemChoiceType {
        QESealCD,
        QESigCD,
    }
    
    public enum Indication { }
    
    public enum SubIndication { }
    
    public enum StatusType { }
    
    public enum LegalStatus { }
    
    public enum TimeStampLegalStatus { }
    
    public enum SignatureStandard { }
    
    public enum ContainerStandard { }
    
    public enum ValidationProcess { }
    
    public enum ICAQverifyValidationReportVersion { }
    
    public enum QTSTResultIndicationType { }
    
    public enum QSCDResultIndicationType { }
    
    public enum QCResultIndicationType { }
    
    public enum TimestampQualificationConclusionType { }
    
    public enum SignatureQualificationConclusionType { }
    
    public enum CertificateQualificationConclusionType { }
}
