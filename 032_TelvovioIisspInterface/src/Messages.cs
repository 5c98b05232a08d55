namespace Telvovio.Iissp.Interface
{
	using System.Xml.Serialization;
	
	
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DokladDruhType))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
	public class NazevType : TextType {
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mfcr:iissp:schemas:Messaging:v1")]
	public class ZpravaType {
		
		public MessageIdType ZpravaId;
		
		public MessageIdType RefIdPrenosu;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mfcr:iissp:schemas:Common:v1")]
		public SubjektICOType IC;
		
		public DatumCasType ZpravaDatumVytvoreni;
		
		public DatumCasType ZpravaDatumPublikace;
		
		public ZpravaStatusType ZpravaStatus;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mfcr:iissp:schemas:Common:v1")]
		public TypDatoveZpravyType TypDatoveZpravy;
		
		public ZpravaNazevType ZpravaNazev;
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
	public class DatumCasType {
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
		public string objektID;
		
		[System.Xml.Serialization.XmlAnyAttributeAttribute()]
		public System.Xml.XmlAttribute[] AnyAttr;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public System.DateTime Value;
	}
	
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(TypDatoveZpravyType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(VykazTypType))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
	public class KodType {
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
		public string ciselnikID;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
		public string ciselnikSpravceID;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
		public string ciselnikVerzeID;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string kodJmeno;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public jazykType jazykKod;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool jazykKodSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
		public string objektID;
		
		[System.Xml.Serialization.XmlAnyAttributeAttribute()]
		public System.Xml.XmlAttribute[] AnyAttr;
		
		[System.Xml.Serialization.XmlTextAttribute(DataType="token")]
		public string Value;
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mfcr:iissp:schemas:Messaging:v1")]
	public class SeznamZpravType {
		
		[System.Xml.Serialization.XmlElementAttribute("Zprava")]
		public ZpravaType[] Zprava;
		
		public PocetType PocetZprav;
	}
	
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(RozpoctoveOpatreniPolozkaCisloType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(RokType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AplikaceHlavickaRokType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(PreuctovaniSkutecnostiPolozkaCisloType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(RezervacePolozkaCisloType))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
	public class PocetType {
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
		public string jednotkaKod;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
		public string jednotkaCiselnikID;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
		public string objektID;
		
		[System.Xml.Serialization.XmlAnyAttributeAttribute()]
		public System.Xml.XmlAttribute[] AnyAttr;
		
		[System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
		public string Value;
	}
	
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AplikaceHlavickaRokType))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mfcr:iissp:schemas:Risre:Types:v1")]
	public class RokType : PocetType {
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mfcr:iissp:schemas:Messaging:v1")]
	public class SeznamZpravPozadavekType {
		
		public ZobrazitHromadneZpravyType ZobrazitHromadneZpravy;
		
		public DatumType ZpravaDatumVytvoreniOd;
		
		public DatumType ZpravaDatumVytvoreniDo;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mfcr:iissp:schemas:Common:v1")]
		public SubjektICOType IC;
		
		public ZpravaStatusType ZpravaStatus;
		
		[System.Xml.Serialization.XmlElementAttribute("TypDatoveZpravy", Namespace="urn:cz:mfcr:iissp:schemas:Common:v1")]
		public TypDatoveZpravyType[] TypDatoveZpravy;
		
		public MessageIdType DavkaIdZpracovani;
	}
	
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(PriznakType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ZobrazitHromadneZpravyType))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
	public class IndikatorXmlType {
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
		public string objektID;
		
		[System.Xml.Serialization.XmlAnyAttributeAttribute()]
		public System.Xml.XmlAttribute[] AnyAttr;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public bool Value;
	}
	
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(RozpocetAktualizaceDatumType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(SplatnostDatumType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DokladDatumType))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
	public class DatumType {
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
		public string objektID;
		
		[System.Xml.Serialization.XmlAnyAttributeAttribute()]
		public System.Xml.XmlAttribute[] AnyAttr;
		
		[System.Xml.Serialization.XmlTextAttribute(DataType="date")]
		public System.DateTime Value;
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mfcr:iissp:schemas:Messaging:v1")]
	public class InboxType {
		
		[System.Xml.Serialization.XmlElementAttribute("SeznamZpravPozadavek", typeof(SeznamZpravPozadavekType))]
		[System.Xml.Serialization.XmlElementAttribute("SeznamZpravVypis", typeof(SeznamZpravType))]
		[System.Xml.Serialization.XmlElementAttribute("ZpravaChyba", typeof(ZpravaChybaType))]
		[System.Xml.Serialization.XmlElementAttribute("ZpravaPozadavek", typeof(ZpravaPozadavekType))]
		public object Item;
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mfcr:iissp:schemas:Risre:Vykaz:NAR112OSS:2015:v1")]
	public class VykazNarokyNAR112OSSType {
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mfcr:iissp:schemas:Risre:Vykaz:v1")]
		public VykazHlavickaType VykazHlavicka;
		
		[System.Xml.Serialization.XmlElementAttribute("VykazRadek")]
		public VykazNarokyNAR112OSSTypeVykazRadek[] VykazRadek;
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:mfcr:iissp:schemas:Risre:Vykaz:NAR112OSS:2015:v1")]
	public class VykazNarokyNAR112OSSTypeVykazRadek {
		
		public RadekCisloType RadekCislo;
		
		public CastkaType NarokyStavRokBezny;
		
		public CastkaType NarokyStavZmenaRokBezny;
		
		public CastkaType NarokyUkonceni;
		
		public CastkaType NarokyZapojeni;
		
		public CastkaType NarokyZapojeniRozhodnutiVlady;
		
		public CastkaType NarokyStavKonecny;
		
		public CastkaType NarokyCerpani;
		
		public CastkaType NarokyNecerpane;
		
		public CastkaType NarokyZustatek;
	}
	
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(CastkaType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(HodnotaTypCastkaType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(RozpocetDruhCastkaType))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
	public class CenaType {
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
		public string menaKod;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
		public string menaCiselnikID;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
		public string objektID;
		
		[System.Xml.Serialization.XmlAnyAttributeAttribute()]
		public System.Xml.XmlAttribute[] AnyAttr;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public decimal Value;
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mfcr:iissp:schemas:Risre:v1")]
	public class HodnotaTypCastkaType : CenaType {
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string hodnotaTyp;
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mfcr:iissp:schemas:Risre:v1")]
	public class RozpocetDruhCastkaType : CenaType {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string rozpocetDruh;
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mfcr:iissp:schemas:Risre:Vykaz:FIN112OSS:2015:v1")]
	public class VykazUkazatelZavaznyFIN112OSSType {
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mfcr:iissp:schemas:Risre:Vykaz:v1")]
		public VykazHlavickaType VykazHlavicka;
		
		public VykazUkazatelZavaznyFIN112OSSTypeVykazPrijmyCelkem VykazPrijmyCelkem;
		
		public VykazUkazatelZavaznyFIN112OSSTypeVykazVydajeCelkem VykazVydajeCelkem;
		
		[System.Xml.Serialization.XmlElementAttribute("VykazRadek")]
		public VykazUkazatelZavaznyFIN112OSSTypeVykazRadek[] VykazRadek;
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:mfcr:iissp:schemas:Risre:Vykaz:FIN112OSS:2015:v1")]
	public class VykazUkazatelZavaznyFIN112OSSTypeVykazPrijmyCelkem {
		
		public CastkaType RozpocetSchvaleny;
		
		public CastkaType RozpocetPoZmenach;
		
		public CastkaType Skutecnost;
		
		public CastkaType ProstredkyMimorozpoctove;
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:mfcr:iissp:schemas:Risre:Vykaz:FIN112OSS:2015:v1")]
	public class VykazUkazatelZavaznyFIN112OSSTypeVykazVydajeCelkem {
		
		public CastkaType RozpocetSchvaleny;
		
		public CastkaType RozpocetPoZmenach;
		
		public CastkaType RozpocetKonecny;
		
		public CastkaType Skutecnost;
		
		public CastkaType ProstredkyMimorozpoctove;
		
		public CastkaType NarokyVydajeNespotrebovane;
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:mfcr:iissp:schemas:Risre:Vykaz:FIN112OSS:2015:v1")]
	public class VykazUkazatelZavaznyFIN112OSSTypeVykazRadek {
		
		public UkazatelZavaznyType UkazatelZavazny;
		
		public CastkaType RozpocetSchvaleny;
		
		public CastkaType RozpocetPoZmenach;
		
		public CastkaType RozpocetKonecny;
		
		public CastkaType Skutecnost;
		
		public CastkaType ProstredkyMimorozpoctove;
		
		public CastkaType NarokyVydajeNespotrebovane;
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mfcr:iissp:schemas:Risre:Vykaz:FIN112OSS:2015:v1")]
	public class VykazRekapitulaceFIN112OSSType {
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mfcr:iissp:schemas:Risre:Vykaz:v1")]
		public VykazHlavickaType VykazHlavicka;
		
		[System.Xml.Serialization.XmlElementAttribute("VykazRadek")]
		public VykazRekapitulaceFIN112OSSTypeVykazRadek[] VykazRadek;
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:mfcr:iissp:schemas:Risre:Vykaz:FIN112OSS:2015:v1")]
	public class VykazRekapitulaceFIN112OSSTypeVykazRadek {
		
		public VykazRekapitulaceRadekCisloType RadekCislo;
		
		public CastkaType RozpocetSchvaleny;
		
		public CastkaType RozpocetPoZmenach;
		
		public CastkaType RozpocetKonecny;
		
		public CastkaType Skutecnost;
	}
}
