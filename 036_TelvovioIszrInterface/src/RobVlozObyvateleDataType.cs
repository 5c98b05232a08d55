namespace Telvovio.Iszr.Interface {
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RobVlozObyvatele2DataType))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rob:schemas:RobEditaceData:v1")]
[System.Xml.Serialization.XmlRootAttribute("RobVlozObyvateleData", Namespace="urn:cz:isvs:rob:schemas:RobEditaceData:v1", IsNullable=false)]
public partial class RobVlozObyvateleDataType {
    
    private AdresaPobytuStavType adresaPobytuField;
    
    private LokalniAifoStavType aifoField;
    
    private byte[] aifoKontrolaTypeField;
    
    private DatumNarozeniStavType datumNarozeniField;
    
    private DatumPravniMociUmrtiStavType datumPravniMociUmrtiField;
    
    private DatumUmrtiStavType datumUmrtiField;
    
    private DorucovaciAdresaStavType dorucovaciAdresaField;
    
    private JmenoStavType jmenoField;
    
    private MistoNarozeniStavType mistoNarozeniField;
    
    private MistoUmrtiStavType mistoUmrtiField;
    
    private PrijmeniStavType prijmeniField;
    
    private TypOsobyType typOsobyField;
    
    private DokladStavType[] dokladyField;
    
    private ObcanstviStavType[] obcanstviField;
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public AdresaPobytuStavType AdresaPobytu {
        get {
            return this.adresaPobytuField;
        }
        set {
            this.adresaPobytuField = value;
        }
    }
    
    public LokalniAifoStavType Aifo {
        get {
            return this.aifoField;
        }
        set {
            this.aifoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
    public byte[] AifoKontrolaType {
        get {
            return this.aifoKontrolaTypeField;
        }
        set {
            this.aifoKontrolaTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public DatumNarozeniStavType DatumNarozeni {
        get {
            return this.datumNarozeniField;
        }
        set {
            this.datumNarozeniField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public DatumPravniMociUmrtiStavType DatumPravniMociUmrti {
        get {
            return this.datumPravniMociUmrtiField;
        }
        set {
            this.datumPravniMociUmrtiField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public DatumUmrtiStavType DatumUmrti {
        get {
            return this.datumUmrtiField;
        }
        set {
            this.datumUmrtiField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public DorucovaciAdresaStavType DorucovaciAdresa {
        get {
            return this.dorucovaciAdresaField;
        }
        set {
            this.dorucovaciAdresaField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public JmenoStavType Jmeno {
        get {
            return this.jmenoField;
        }
        set {
            this.jmenoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public MistoNarozeniStavType MistoNarozeni {
        get {
            return this.mistoNarozeniField;
        }
        set {
            this.mistoNarozeniField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public MistoUmrtiStavType MistoUmrti {
        get {
            return this.mistoUmrtiField;
        }
        set {
            this.mistoUmrtiField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public PrijmeniStavType Prijmeni {
        get {
            return this.prijmeniField;
        }
        set {
            this.prijmeniField = value;
        }
    }
    
    public TypOsobyType TypOsoby {
        get {
            return this.typOsobyField;
        }
        set {
            this.typOsobyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Doklady")]
    public DokladStavType[] Doklady {
        get {
            return this.dokladyField;
        }
        set {
            this.dokladyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Obcanstvi")]
    public ObcanstviStavType[] Obcanstvi {
        get {
            return this.obcanstviField;
        }
        set {
            this.obcanstviField = value;
        }
    }
}
}
