using System.Xml.Serialization;

namespace Telvovio.Isoss.Interface.XsdTypyV2 {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ZamestnanecZalozeniStatusDataType", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
public class ZamestnanecZalozeniStatusDataType1 {
    
    private IdTechnickeType davkaIdExterniField;
    
    private DavkaStatusType davkaStatusField;
    
    private IdTechnickeType davkaIdZpracovaniField;

    private HlaseniType hlaseniField;

    private string idField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public IdTechnickeType DavkaIdExterni {
        get {
            return this.davkaIdExterniField;
        }
        set {
            this.davkaIdExterniField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public DavkaStatusType DavkaStatus {
        get {
            return this.davkaStatusField;
        }
        set {
            this.davkaStatusField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public IdTechnickeType DavkaIdZpracovani {
        get {
            return this.davkaIdZpracovaniField;
        }
        set {
            this.davkaIdZpracovaniField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public HlaseniType Hlaseni {
        get {
            return this.hlaseniField;
        }
        set {
            this.hlaseniField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ID {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ZamestnanecZalozeniVysledekType", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
[System.Xml.Serialization.XmlRootAttribute("ZamestnanecZalozeniVysledek", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1", IsNullable=false)]
public class ZamestnanecZalozeniVysledekType1 {
    
    private InfoType souborInfoField;
    
    private ZamestnanecZalozeniVysledekDataType souborDataField;

    private MetadataType souborMetadataField;

    /// <remarks/>
    public InfoType SouborInfo {
        get {
            return this.souborInfoField;
        }
        set {
            this.souborInfoField = value;
        }
    }
    
    /// <remarks/>
    public ZamestnanecZalozeniVysledekDataType SouborData {
        get {
            return this.souborDataField;
        }
        set {
            this.souborDataField = value;
        }
    }
    
    /// <remarks/>
    public MetadataType SouborMetadata {
        get {
            return this.souborMetadataField;
        }
        set {
            this.souborMetadataField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
public class ZamestnanecZalozeniVysledekDataType {
    
    private IdTechnickeType davkaIdExterniField;
    
    private DavkaStatusType davkaStatusField;
    
    private IdTechnickeType davkaIdZpracovaniField;
    
    private HlaseniType hlaseniField;
    
    private ZamestnanecZalozeniVysledekType[] zamestnanecZalozeniVysledekField;

    private string idField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public IdTechnickeType DavkaIdExterni {
        get {
            return this.davkaIdExterniField;
        }
        set {
            this.davkaIdExterniField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public DavkaStatusType DavkaStatus {
        get {
            return this.davkaStatusField;
        }
        set {
            this.davkaStatusField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public IdTechnickeType DavkaIdZpracovani {
        get {
            return this.davkaIdZpracovaniField;
        }
        set {
            this.davkaIdZpracovaniField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public HlaseniType Hlaseni {
        get {
            return this.hlaseniField;
        }
        set {
            this.hlaseniField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ZamestnanecZalozeniVysledek", Namespace="urn:cz:mvcr:isoss:schemas:Application:v1")]
    public ZamestnanecZalozeniVysledekType[] ZamestnanecZalozeniVysledek {
        get {
            return this.zamestnanecZalozeniVysledekField;
        }
        set {
            this.zamestnanecZalozeniVysledekField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ID {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ZamestnanecZmenaDavkaType", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
[System.Xml.Serialization.XmlRootAttribute("ZamestnanecZmenaDavka", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1", IsNullable=false)]
public class ZamestnanecZmenaDavkaType2 {
    
    private InfoType souborInfoField;
    
    private ZamestnanecZmenaDavkaType souborDataField;

    private MetadataType souborMetadataField;

    /// <remarks/>
    public InfoType SouborInfo {
        get {
            return this.souborInfoField;
        }
        set {
            this.souborInfoField = value;
        }
    }
    
    /// <remarks/>
    public ZamestnanecZmenaDavkaType SouborData {
        get {
            return this.souborDataField;
        }
        set {
            this.souborDataField = value;
        }
    }
    
    /// <remarks/>
    public MetadataType SouborMetadata {
        get {
            return this.souborMetadataField;
        }
        set {
            this.souborMetadataField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
[System.Xml.Serialization.XmlRootAttribute("ZamestnanecZmenaDavkaV2", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1", IsNullable=false)]
public class ZamestnanecZmenaDavkaV2Type {
    
    private InfoType souborInfoField;
    
    private ZamestnanecZmenaDavkaType1 souborDataField;

    private MetadataType souborMetadataField;

    /// <remarks/>
    public InfoType SouborInfo {
        get {
            return this.souborInfoField;
        }
        set {
            this.souborInfoField = value;
        }
    }
    
    /// <remarks/>
    public ZamestnanecZmenaDavkaType1 SouborData {
        get {
            return this.souborDataField;
        }
        set {
            this.souborDataField = value;
        }
    }
    
    /// <remarks/>
    public MetadataType SouborMetadata {
        get {
            return this.souborMetadataField;
        }
        set {
            this.souborMetadataField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ZamestnanecZmenaStatusType", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
[System.Xml.Serialization.XmlRootAttribute("ZamestnanecZmenaStatus", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1", IsNullable=false)]
public class ZamestnanecZmenaStatusType1 {
    
    private InfoType souborInfoField;
    
    private ZamestnanecZmenaStatusDataType1 souborDataField;

    private MetadataType souborMetadataField;

    /// <remarks/>
    public InfoType SouborInfo {
        get {
            return this.souborInfoField;
        }
        set {
            this.souborInfoField = value;
        }
    }
    
    /// <remarks/>
    public ZamestnanecZmenaStatusDataType1 SouborData {
        get {
            return this.souborDataField;
        }
        set {
            this.souborDataField = value;
        }
    }
    
    /// <remarks/>
    public MetadataType SouborMetadata {
        get {
            return this.souborMetadataField;
        }
        set {
            this.souborMetadataField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ZamestnanecZmenaStatusDataType", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
public class ZamestnanecZmenaStatusDataType1 {
    
    private IdTechnickeType davkaIdExterniField;
    
    private DavkaStatusType davkaStatusField;
    
    private IdTechnickeType davkaIdZpracovaniField;

    private HlaseniType hlaseniField;

    private string idField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public IdTechnickeType DavkaIdExterni {
        get {
            return this.davkaIdExterniField;
        }
        set {
            this.davkaIdExterniField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public DavkaStatusType DavkaStatus {
        get {
            return this.davkaStatusField;
        }
        set {
            this.davkaStatusField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public IdTechnickeType DavkaIdZpracovani {
        get {
            return this.davkaIdZpracovaniField;
        }
        set {
            this.davkaIdZpracovaniField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public HlaseniType Hlaseni {
        get {
            return this.hlaseniField;
        }
        set {
            this.hlaseniField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ID {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ZamestnanecZmenaVysledekType", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
[System.Xml.Serialization.XmlRootAttribute("ZamestnanecZmenaVysledek", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1", IsNullable=false)]
public class ZamestnanecZmenaVysledekType1 {
    
    private InfoType souborInfoField;
    
    private ZamestnanecZmenaVysledekDataType souborDataField;

    private MetadataType souborMetadataField;

    /// <remarks/>
    public InfoType SouborInfo {
        get {
            return this.souborInfoField;
        }
        set {
            this.souborInfoField = value;
        }
    }
    
    /// <remarks/>
    public ZamestnanecZmenaVysledekDataType SouborData {
        get {
            return this.souborDataField;
        }
        set {
            this.souborDataField = value;
        }
    }
    
    /// <remarks/>
    public MetadataType SouborMetadata {
        get {
            return this.souborMetadataField;
        }
        set {
            this.souborMetadataField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
public class ZamestnanecZmenaVysledekDataType {
    
    private IdTechnickeType davkaIdExterniField;
    
    private DavkaStatusType davkaStatusField;
    
    private IdTechnickeType davkaIdZpracovaniField;
    
    private HlaseniType hlaseniField;
    
    private ZamestnanecZmenaVysledekType[] zamestnanecZmenaVysledekField;

    private string idField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public IdTechnickeType DavkaIdExterni {
        get {
            return this.davkaIdExterniField;
        }
        set {
            this.davkaIdExterniField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public DavkaStatusType DavkaStatus {
        get {
            return this.davkaStatusField;
        }
        set {
            this.davkaStatusField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public IdTechnickeType DavkaIdZpracovani {
        get {
            return this.davkaIdZpracovaniField;
        }
        set {
            this.davkaIdZpracovaniField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public HlaseniType Hlaseni {
        get {
            return this.hlaseniField;
        }
        set {
            this.hlaseniField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ZamestnanecZmenaVysledek", Namespace="urn:cz:mvcr:isoss:schemas:Application:v1")]
    public ZamestnanecZmenaVysledekType[] ZamestnanecZmenaVysledek {
        get {
            return this.zamestnanecZmenaVysledekField;
        }
        set {
            this.zamestnanecZmenaVysledekField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ID {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ZamestnanecVymazDavkaType", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
[System.Xml.Serialization.XmlRootAttribute("ZamestnanecVymazDavka", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1", IsNullable=false)]
public class ZamestnanecVymazDavkaType1 {
    
    private InfoType souborInfoField;
    
    private ZamestnanecVymazDavkaType souborDataField;

    private MetadataType souborMetadataField;

    /// <remarks/>
    public InfoType SouborInfo {
        get {
            return this.souborInfoField;
        }
        set {
            this.souborInfoField = value;
        }
    }
    
    /// <remarks/>
    public ZamestnanecVymazDavkaType SouborData {
        get {
            return this.souborDataField;
        }
        set {
            this.souborDataField = value;
        }
    }
    
    /// <remarks/>
    public MetadataType SouborMetadata {
        get {
            return this.souborMetadataField;
        }
        set {
            this.souborMetadataField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ZamestnanecVymazStatusType", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
[System.Xml.Serialization.XmlRootAttribute("ZamestnanecVymazStatus", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1", IsNullable=false)]
public class ZamestnanecVymazStatusType1 {
    
    private InfoType souborInfoField;
    
    private ZamestnanecVymazStatusDataType1 souborDataField;

    private MetadataType souborMetadataField;

    /// <remarks/>
    public InfoType SouborInfo {
        get {
            return this.souborInfoField;
        }
        set {
            this.souborInfoField = value;
        }
    }
    
    /// <remarks/>
    public ZamestnanecVymazStatusDataType1 SouborData {
        get {
            return this.souborDataField;
        }
        set {
            this.souborDataField = value;
        }
    }
    
    /// <remarks/>
    public MetadataType SouborMetadata {
        get {
            return this.souborMetadataField;
        }
        set {
            this.souborMetadataField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ZamestnanecVymazStatusDataType", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
public class ZamestnanecVymazStatusDataType1 {
    
    private IdTechnickeType davkaIdExterniField;
    
    private DavkaStatusType davkaStatusField;
    
    private IdTechnickeType davkaIdZpracovaniField;

    private HlaseniType hlaseniField;

    private string idField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public IdTechnickeType DavkaIdExterni {
        get {
            return this.davkaIdExterniField;
        }
        set {
            this.davkaIdExterniField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public DavkaStatusType DavkaStatus {
        get {
            return this.davkaStatusField;
        }
        set {
            this.davkaStatusField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public IdTechnickeType DavkaIdZpracovani {
        get {
            return this.davkaIdZpracovaniField;
        }
        set {
            this.davkaIdZpracovaniField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public HlaseniType Hlaseni {
        get {
            return this.hlaseniField;
        }
        set {
            this.hlaseniField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ID {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ZamestnanecVymazVysledekType", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
[System.Xml.Serialization.XmlRootAttribute("ZamestnanecVymazVysledek", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1", IsNullable=false)]
public class ZamestnanecVymazVysledekType1 {
    
    private InfoType souborInfoField;
    
    private ZamestnanecVymazVysledekDataType souborDataField;

    private MetadataType souborMetadataField;

    /// <remarks/>
    public InfoType SouborInfo {
        get {
            return this.souborInfoField;
        }
        set {
            this.souborInfoField = value;
        }
    }
    
    /// <remarks/>
    public ZamestnanecVymazVysledekDataType SouborData {
        get {
            return this.souborDataField;
        }
        set {
            this.souborDataField = value;
        }
    }
    
    /// <remarks/>
    public MetadataType SouborMetadata {
        get {
            return this.souborMetadataField;
        }
        set {
            this.souborMetadataField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
public class ZamestnanecVymazVysledekDataType {
    
    private IdTechnickeType davkaIdExterniField;
    
    private DavkaStatusType davkaStatusField;
    
    private IdTechnickeType davkaIdZpracovaniField;
    
    private HlaseniType hlaseniField;
    
    private ZamestnanecVymazVysledekType[] zamestnanecVymazVysledekField;

    private string idField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public IdTechnickeType DavkaIdExterni {
        get {
            return this.davkaIdExterniField;
        }
        set {
            this.davkaIdExterniField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public DavkaStatusType DavkaStatus {
        get {
            return this.davkaStatusField;
        }
        set {
            this.davkaStatusField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public IdTechnickeType DavkaIdZpracovani {
        get {
            return this.davkaIdZpracovaniField;
        }
        set {
            this.davkaIdZpracovaniField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public HlaseniType Hlaseni {
        get {
            return this.hlaseniField;
        }
        set {
            this.hlaseniField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ZamestnanecVymazVysledek", Namespace="urn:cz:mvcr:isoss:schemas:Application:v1")]
    public ZamestnanecVymazVysledekType[] ZamestnanecVymazVysledek {
        get {
            return this.zamestnanecVymazVysledekField;
        }
        set {
            this.zamestnanecVymazVysledekField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ID {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PrukazSluzebniCisloDavkaType", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
[System.Xml.Serialization.XmlRootAttribute("PrukazSluzebniCisloDavka", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1", IsNullable=false)]
public class PrukazSluzebniCisloDavkaType1 {
    
    private InfoType souborInfoField;
    
    private PrukazSluzebniCisloDavkaType souborDataField;

    private MetadataType souborMetadataField;

    /// <remarks/>
    public InfoType SouborInfo {
        get {
            return this.souborInfoField;
        }
        set {
            this.souborInfoField = value;
        }
    }
    
    /// <remarks/>
    public PrukazSluzebniCisloDavkaType SouborData {
        get {
            return this.souborDataField;
        }
        set {
            this.souborDataField = value;
        }
    }
    
    /// <remarks/>
    public MetadataType SouborMetadata {
        get {
            return this.souborMetadataField;
        }
        set {
            this.souborMetadataField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PrukazSluzebniCisloStatusType", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
[System.Xml.Serialization.XmlRootAttribute("PrukazSluzebniCisloStatus", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1", IsNullable=false)]
public class PrukazSluzebniCisloStatusType1 {
    
    private InfoType souborInfoField;
    
    private PrukazSluzebniCisloStatusDataType1 souborDataField;

    private MetadataType souborMetadataField;

    /// <remarks/>
    public InfoType SouborInfo {
        get {
            return this.souborInfoField;
        }
        set {
            this.souborInfoField = value;
        }
    }
    
    /// <remarks/>
    public PrukazSluzebniCisloStatusDataType1 SouborData {
        get {
            return this.souborDataField;
        }
        set {
            this.souborDataField = value;
        }
    }
    
    /// <remarks/>
    public MetadataType SouborMetadata {
        get {
            return this.souborMetadataField;
        }
        set {
            this.souborMetadataField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PrukazSluzebniCisloStatusDataType", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
public class PrukazSluzebniCisloStatusDataType1 {
    
    private IdTechnickeType davkaIdExterniField;
    
    private DavkaStatusType davkaStatusField;
    
    private IdTechnickeType davkaIdZpracovaniField;

    private HlaseniType hlaseniField;

    private string idField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public IdTechnickeType DavkaIdExterni {
        get {
            return this.davkaIdExterniField;
        }
        set {
            this.davkaIdExterniField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public DavkaStatusType DavkaStatus {
        get {
            return this.davkaStatusField;
        }
        set {
            this.davkaStatusField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public IdTechnickeType DavkaIdZpracovani {
        get {
            return this.davkaIdZpracovaniField;
        }
        set {
            this.davkaIdZpracovaniField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public HlaseniType Hlaseni {
        get {
            return this.hlaseniField;
        }
        set {
            this.hlaseniField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ID {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
[System.Xml.Serialization.XmlRootAttribute("PrukazSluzebniCisloVysledek", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1", IsNullable=false)]
public class PrukazSluzebniCisloVysledekType {
    
    private InfoType souborInfoField;
    
    private PrukazSluzebniCisloVysledekDataType souborDataField;

    private MetadataType souborMetadataField;

    /// <remarks/>
    public InfoType SouborInfo {
        get {
            return this.souborInfoField;
        }
        set {
            this.souborInfoField = value;
        }
    }
    
    /// <remarks/>
    public PrukazSluzebniCisloVysledekDataType SouborData {
        get {
            return this.souborDataField;
        }
        set {
            this.souborDataField = value;
        }
    }
    
    /// <remarks/>
    public MetadataType SouborMetadata {
        get {
            return this.souborMetadataField;
        }
        set {
            this.souborMetadataField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
public class PrukazSluzebniCisloVysledekDataType {
    
    private IdTechnickeType davkaIdExterniField;
    
    private DavkaStatusType davkaStatusField;
    
    private IdTechnickeType davkaIdZpracovaniField;
    
    private HlaseniType hlaseniField;
    
    private PrukazSluzebniCisloGenerovaniVysledekType[] prukazSluzebniCisloGenerovaniVysledekField;

    private string idField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public IdTechnickeType DavkaIdExterni {
        get {
            return this.davkaIdExterniField;
        }
        set {
            this.davkaIdExterniField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public DavkaStatusType DavkaStatus {
        get {
            return this.davkaStatusField;
        }
        set {
            this.davkaStatusField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public IdTechnickeType DavkaIdZpracovani {
        get {
            return this.davkaIdZpracovaniField;
        }
        set {
            this.davkaIdZpracovaniField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
    public HlaseniType Hlaseni {
        get {
            return this.hlaseniField;
        }
        set {
            this.hlaseniField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PrukazSluzebniCisloGenerovaniVysledek", Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.1")]
    public PrukazSluzebniCisloGenerovaniVysledekType[] PrukazSluzebniCisloGenerovaniVysledek {
        get {
            return this.prukazSluzebniCisloGenerovaniVysledekField;
        }
        set {
            this.prukazSluzebniCisloGenerovaniVysledekField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ID {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
}

}
