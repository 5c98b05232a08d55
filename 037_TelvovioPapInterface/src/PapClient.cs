using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Interface;
using System;
using System.Xml;
using Telvovio.Wfl.Interface;

namespace Telvovio.Pap.Interface
{
	#region ProcurementNameText
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="NazevVZType", Namespace="urn:cz:isvs:mmr:schemas:CommonZPTypes:v100")]
	public class ProcurementNameText : TextType {
	}
	#endregion

	#region TEDType1
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TEDType", Namespace="urn:cz:isvs:mmr:schemas:CommonZPTypes:v100")]
	public class TEDType1 : TextType {
	}
	#endregion

	#region ZakazkaStructure1
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="ZakazkaStructure", Namespace="urn:cz:isvs:mmr:schemas:CommonZPTypes:v100")]
	public class ZakazkaStructure1 {
		
		private VZStructure1 zakladniInformaceOZPField;
		
		private UchazeciStructure1 uchazeciField;
		
		private DokumentVZStructure1[] dokumentField;
		
		private DokumentVZStructure1[] zadavaciDokumentaceField;
		
		private SmlouvaStructure1[] smlouvaField;
		
		private ZakazkaStructure1[] castZakazkyField;
		
		private System.Xml.XmlElement[] anyField;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public VZStructure1 ZakladniInformaceOZP {
			get {
				return this.zakladniInformaceOZPField;
			}
			set {
				this.zakladniInformaceOZPField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public UchazeciStructure1 Uchazeci {
			get {
				return this.uchazeciField;
			}
			set {
				this.uchazeciField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Dokument", Order=2)]
		public DokumentVZStructure1[] Dokument {
			get {
				return this.dokumentField;
			}
			set {
				this.dokumentField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("ZadavaciDokumentace", Order=3)]
		public DokumentVZStructure1[] ZadavaciDokumentace {
			get {
				return this.zadavaciDokumentaceField;
			}
			set {
				this.zadavaciDokumentaceField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Smlouva", Order=4)]
		public SmlouvaStructure1[] Smlouva {
			get {
				return this.smlouvaField;
			}
			set {
				this.smlouvaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("CastZakazky", Order=5)]
		public ZakazkaStructure1[] CastZakazky {
			get {
				return this.castZakazkyField;
			}
			set {
				this.castZakazkyField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAnyElementAttribute(Order=6)]
		public System.Xml.XmlElement[] Any {
			get {
				return this.anyField;
			}
			set {
				this.anyField = value;
			}
		}
	}
	#endregion

	#region OdpovedDataStructure6
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="OdpovedDataStructure", Namespace="urn:cz:isvs:mmr:schemas:ZiskejZPOdpoved:v100")]
	public class OdpovedDataStructure6 {
		
		private IndikatorType indikatorZpracovaniField;
		
		private ChybaStructure chybaField;
		
		private ZakazkaStructure1 zakazkaField;
		
		private ZadavatelStructure1 zadavatelField;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=0)]
		public IndikatorType IndikatorZpracovani {
			get {
				return this.indikatorZpracovaniField;
			}
			set {
				this.indikatorZpracovaniField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=1)]
		public ChybaStructure Chyba {
			get {
				return this.chybaField;
			}
			set {
				this.chybaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public ZakazkaStructure1 Zakazka {
			get {
				return this.zakazkaField;
			}
			set {
				this.zakazkaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public ZadavatelStructure1 Zadavatel {
			get {
				return this.zadavatelField;
			}
			set {
				this.zadavatelField = value;
			}
		}
	}
	#endregion

	#region ZiskejZPOdpovedStructure
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejZPOdpoved:v100")]
	public class ZiskejZPOdpovedStructure {
		
		private OdpovedDataStructure6 odpovedDataField;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public OdpovedDataStructure6 OdpovedData {
			get {
				return this.odpovedDataField;
			}
			set {
				this.odpovedDataField = value;
			}
		}
	}
	#endregion

	#region PozadavekDataStructure8
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PozadavekDataStructure", Namespace="urn:cz:isvs:mmr:schemas:ZiskejZP:v100")]
	public class PozadavekDataStructure8 {
		
		private NazevType1 elektronickyNastrojIdentifikatorField;
		
		private NazevType1 uzivatelIdentifikatorField;
		
		private object itemField;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=0)]
		public NazevType1 ElektronickyNastrojIdentifikator {
			get {
				return this.elektronickyNastrojIdentifikatorField;
			}
			set {
				this.elektronickyNastrojIdentifikatorField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=1)]
		public NazevType1 UzivatelIdentifikator {
			get {
				return this.uzivatelIdentifikatorField;
			}
			set {
				this.uzivatelIdentifikatorField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("IntID", typeof(UUIDType), Order=2)]
		[System.Xml.Serialization.XmlElementAttribute("SystemoveCisloNEN", typeof(SystemoveCisloType1), Order=2)]
		public object Item {
			get {
				return this.itemField;
			}
			set {
				this.itemField = value;
			}
		}
	}
	#endregion

	#region ZiskejZPPozadavekStructure
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejZP:v100")]
	public class ZiskejZPPozadavekStructure {
		
		private PozadavekDataStructure8 pozadavekDataField;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public PozadavekDataStructure8 PozadavekData {
			get {
				return this.pozadavekDataField;
			}
			set {
				this.pozadavekDataField = value;
			}
		}
	}
	#endregion

	#region ObsahVyzvyStructure
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:NaplnOdesliVyzvu:v100")]
	public class ObsahVyzvyStructure {
		
		private KodType[] okruhDodavateluField;
		
		private DokumentVZStructure1 spolecnyDokumentField;
		
		private TypOdeslaniType typOdeslaniVyzvyField;

		private bool typOdeslaniVyzvyFieldSpecified;
		
		private DatumCasType datumOdeslaniField;
		
		[System.Xml.Serialization.XmlArrayAttribute(Order=0)]
		[System.Xml.Serialization.XmlArrayItemAttribute("DodavatelICO", typeof(ICOType), IsNullable=false)]
		[System.Xml.Serialization.XmlArrayItemAttribute("DodavatelIntID", typeof(UUIDType), IsNullable=false)]
		public KodType[] OkruhDodavatelu {
			get {
				return this.okruhDodavateluField;
			}
			set {
				this.okruhDodavateluField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public DokumentVZStructure1 SpolecnyDokument {
			get {
				return this.spolecnyDokumentField;
			}
			set {
				this.spolecnyDokumentField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public TypOdeslaniType TypOdeslaniVyzvy {
			get {
				return this.typOdeslaniVyzvyField;
			}
			set {
				this.typOdeslaniVyzvyField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TypOdeslaniVyzvySpecified {
			get {
				return this.typOdeslaniVyzvyFieldSpecified;
			}
			set {
				this.typOdeslaniVyzvyFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public DatumCasType DatumOdeslani {
			get {
				return this.datumOdeslaniField;
			}
			set {
				this.datumOdeslaniField = value;
			}
		}
	}
	#endregion

	#region PozadavekDataStructure7
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PozadavekDataStructure", Namespace="urn:cz:isvs:mmr:schemas:NaplnOdesliVyzvu:v100")]
	public class PozadavekDataStructure7 {
		
		private NazevType1 elektronickyNastrojIdentifikatorField;
		
		private NazevType1 uzivatelIdentifikatorField;
		
		private object itemField;
		
		private CallNoticeType typVyzvyField;
		
		private ObsahVyzvyStructure obsahVyzvyField;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=0)]
		public NazevType1 ElektronickyNastrojIdentifikator {
			get {
				return this.elektronickyNastrojIdentifikatorField;
			}
			set {
				this.elektronickyNastrojIdentifikatorField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=1)]
		public NazevType1 UzivatelIdentifikator {
			get {
				return this.uzivatelIdentifikatorField;
			}
			set {
				this.uzivatelIdentifikatorField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("IntID", typeof(UUIDType), Order=2)]
		[System.Xml.Serialization.XmlElementAttribute("SystemoveCisloNEN", typeof(SystemoveCisloType1), Order=2)]
		public object Item {
			get {
				return this.itemField;
			}
			set {
				this.itemField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public CallNoticeType TypVyzvy {
			get {
				return this.typVyzvyField;
			}
			set {
				this.typVyzvyField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public ObsahVyzvyStructure ObsahVyzvy {
			get {
				return this.obsahVyzvyField;
			}
			set {
				this.obsahVyzvyField = value;
			}
		}
	}
	#endregion

	#region NaplnOdesliVyzvuPozadavekStructure
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:NaplnOdesliVyzvu:v100")]
	public class NaplnOdesliVyzvuPozadavekStructure {
		
		private PozadavekDataStructure7 pozadavekDataField;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public PozadavekDataStructure7 PozadavekData {
			get {
				return this.pozadavekDataField;
			}
			set {
				this.pozadavekDataField = value;
			}
		}
	}
	#endregion

	#region ZadavaciPostupStructure
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejSeznamZPOdpoved:v100")]
	public class ZadavaciPostupStructure {
		
		private UUIDType intIDField;
		
		private SystemoveCisloType1 systemoveCisloNENField;
		
		private NazevType1 nazevField;
		
		private UUIDType iDUtvarField;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public UUIDType IntID {
			get {
				return this.intIDField;
			}
			set {
				this.intIDField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public SystemoveCisloType1 SystemoveCisloNEN {
			get {
				return this.systemoveCisloNENField;
			}
			set {
				this.systemoveCisloNENField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public NazevType1 Nazev {
			get {
				return this.nazevField;
			}
			set {
				this.nazevField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public UUIDType IDUtvar {
			get {
				return this.iDUtvarField;
			}
			set {
				this.iDUtvarField = value;
			}
		}
	}
	#endregion

	#region OdpovedDataStructure5
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="OdpovedDataStructure", Namespace="urn:cz:isvs:mmr:schemas:ZiskejSeznamZPOdpoved:v100")]
	public class OdpovedDataStructure5 {
		
		private IndikatorType indikatorZpracovaniField;
		
		private ChybaStructure chybaField;
		
		private ZadavaciPostupStructure[] zadavaciPostupySeznamField;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=0)]
		public IndikatorType IndikatorZpracovani {
			get {
				return this.indikatorZpracovaniField;
			}
			set {
				this.indikatorZpracovaniField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=1)]
		public ChybaStructure Chyba {
			get {
				return this.chybaField;
			}
			set {
				this.chybaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlArrayAttribute(Order=2)]
		[System.Xml.Serialization.XmlArrayItemAttribute("ZadavaciPostup", IsNullable=false)]
		public ZadavaciPostupStructure[] ZadavaciPostupySeznam {
			get {
				return this.zadavaciPostupySeznamField;
			}
			set {
				this.zadavaciPostupySeznamField = value;
			}
		}
	}
	#endregion

	#region ZiskejSeznamZPOdpovedStructure
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejSeznamZPOdpoved:v100")]
	public class ZiskejSeznamZPOdpovedStructure {
		
		private OdpovedDataStructure5 odpovedDataField;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public OdpovedDataStructure5 OdpovedData {
			get {
				return this.odpovedDataField;
			}
			set {
				this.odpovedDataField = value;
			}
		}
	}
	#endregion

	#region PozadavekDataStructure6
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PozadavekDataStructure", Namespace="urn:cz:isvs:mmr:schemas:ZiskejSeznamZP:v100")]
	public class PozadavekDataStructure6 {
		
		private NazevType1 elektronickyNastrojIdentifikatorField;
		
		private NazevType1 uzivatelIdentifikatorField;
		
		private DatumType obdobiOdField;
		
		private DatumType obdobiDoField;
		
		private DatovyPrvekJednoduchyTypIndikatorType vcetnePodrizenychOrganizaciField;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=0)]
		public NazevType1 ElektronickyNastrojIdentifikator {
			get {
				return this.elektronickyNastrojIdentifikatorField;
			}
			set {
				this.elektronickyNastrojIdentifikatorField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=1)]
		public NazevType1 UzivatelIdentifikator {
			get {
				return this.uzivatelIdentifikatorField;
			}
			set {
				this.uzivatelIdentifikatorField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public DatumType ObdobiOd {
			get {
				return this.obdobiOdField;
			}
			set {
				this.obdobiOdField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public DatumType ObdobiDo {
			get {
				return this.obdobiDoField;
			}
			set {
				this.obdobiDoField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public DatovyPrvekJednoduchyTypIndikatorType VcetnePodrizenychOrganizaci {
			get {
				return this.vcetnePodrizenychOrganizaciField;
			}
			set {
				this.vcetnePodrizenychOrganizaciField = value;
			}
		}
	}
	#endregion

	#region ZiskejSeznamZPPozadavekStructure
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejSeznamZP:v100")]
	public class ZiskejSeznamZPPozadavekStructure {
		
		private PozadavekDataStructure6 pozadavekDataField;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public PozadavekDataStructure6 PozadavekData {
			get {
				return this.pozadavekDataField;
			}
			set {
				this.pozadavekDataField = value;
			}
		}
	}
	#endregion

	#region OdpovedDataStructure4
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="OdpovedDataStructure", Namespace="urn:cz:isvs:mmr:schemas:ImportujOrgStrukturuOdpoved:v100")]
	public class OdpovedDataStructure4 {
		
		private IndikatorType indikatorZpracovaniField;
		
		private ChybaStructure chybaField;
		
		private ImportniDavkaStructure[] importniDavkySeznamField;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=0)]
		public IndikatorType IndikatorZpracovani {
			get {
				return this.indikatorZpracovaniField;
			}
			set {
				this.indikatorZpracovaniField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=1)]
		public ChybaStructure Chyba {
			get {
				return this.chybaField;
			}
			set {
				this.chybaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlArrayAttribute(Order=2)]
		[System.Xml.Serialization.XmlArrayItemAttribute("ImportniDavka", Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", IsNullable=false)]
		public ImportniDavkaStructure[] ImportniDavkySeznam {
			get {
				return this.importniDavkySeznamField;
			}
			set {
				this.importniDavkySeznamField = value;
			}
		}
	}
	#endregion

	#region ImportniDavkaStructure
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100")]
	public class ImportniDavkaStructure {
		
		private NazevType1 nazevField;
		
		private UUIDType interniIDField;
		
		private UUIDType externiIDField;
		
		private StavZpracovaniType stavZpracovaniField;
		
		private ImportovanyObjektStructure[] importovaneObjektyField;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public NazevType1 Nazev {
			get {
				return this.nazevField;
			}
			set {
				this.nazevField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public UUIDType InterniID {
			get {
				return this.interniIDField;
			}
			set {
				this.interniIDField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public UUIDType ExterniID {
			get {
				return this.externiIDField;
			}
			set {
				this.externiIDField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public StavZpracovaniType StavZpracovani {
			get {
				return this.stavZpracovaniField;
			}
			set {
				this.stavZpracovaniField = value;
			}
		}
		
		[System.Xml.Serialization.XmlArrayAttribute(Order=4)]
		[System.Xml.Serialization.XmlArrayItemAttribute("ImportovanyObjekt", IsNullable=false)]
		public ImportovanyObjektStructure[] ImportovaneObjekty {
			get {
				return this.importovaneObjektyField;
			}
			set {
				this.importovaneObjektyField = value;
			}
		}
	}
	#endregion

	#region ImportovanyObjektStructure
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100")]
	public class ImportovanyObjektStructure {
		
		private NazevType1 nazevField;
		
		private UUIDType interniIDField;
		
		private UUIDType externiIDField;
		
		private SystemoveCisloType1 systemoveCisloNENField;
		
		private NazevType1 uzivatelIdentifikatorField;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public NazevType1 Nazev {
			get {
				return this.nazevField;
			}
			set {
				this.nazevField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public UUIDType InterniID {
			get {
				return this.interniIDField;
			}
			set {
				this.interniIDField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public UUIDType ExterniID {
			get {
				return this.externiIDField;
			}
			set {
				this.externiIDField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public SystemoveCisloType1 SystemoveCisloNEN {
			get {
				return this.systemoveCisloNENField;
			}
			set {
				this.systemoveCisloNENField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public NazevType1 UzivatelIdentifikator {
			get {
				return this.uzivatelIdentifikatorField;
			}
			set {
				this.uzivatelIdentifikatorField = value;
			}
		}
	}
	#endregion

	#region ImportujOrgStrukturuOdpovedStructure
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujOrgStrukturuOdpoved:v100")]
	public class ImportujOrgStrukturuOdpovedStructure {
		
		private OdpovedDataStructure4 odpovedDataField;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public OdpovedDataStructure4 OdpovedData {
			get {
				return this.odpovedDataField;
			}
			set {
				this.odpovedDataField = value;
			}
		}
	}
	#endregion

	#region PozadavekDataStructure5
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PozadavekDataStructure", Namespace="urn:cz:isvs:mmr:schemas:ImportujOrgStrukturu:v100")]
	public class PozadavekDataStructure5 {
		
		private NazevType1 elektronickyNastrojIdentifikatorField;
		
		private NazevType1 uzivatelIdentifikatorField;
		
		private UtvarStructure[] utvarySeznamField;
		
		private OsobaStructure[] osobySeznamField;
		
		private RoleStructure[] roleSeznamField;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=0)]
		public NazevType1 ElektronickyNastrojIdentifikator {
			get {
				return this.elektronickyNastrojIdentifikatorField;
			}
			set {
				this.elektronickyNastrojIdentifikatorField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=1)]
		public NazevType1 UzivatelIdentifikator {
			get {
				return this.uzivatelIdentifikatorField;
			}
			set {
				this.uzivatelIdentifikatorField = value;
			}
		}
		
		[System.Xml.Serialization.XmlArrayAttribute(Order=2)]
		[System.Xml.Serialization.XmlArrayItemAttribute("Utvar", IsNullable=false)]
		public UtvarStructure[] UtvarySeznam {
			get {
				return this.utvarySeznamField;
			}
			set {
				this.utvarySeznamField = value;
			}
		}
		
		[System.Xml.Serialization.XmlArrayAttribute(Order=3)]
		[System.Xml.Serialization.XmlArrayItemAttribute("Osoba", IsNullable=false)]
		public OsobaStructure[] OsobySeznam {
			get {
				return this.osobySeznamField;
			}
			set {
				this.osobySeznamField = value;
			}
		}
		
		[System.Xml.Serialization.XmlArrayAttribute(Order=4)]
		[System.Xml.Serialization.XmlArrayItemAttribute("Role", IsNullable=false)]
		public RoleStructure[] RoleSeznam {
			get {
				return this.roleSeznamField;
			}
			set {
				this.roleSeznamField = value;
			}
		}
	}
	#endregion

	#region ImportujOrgStrukturuPozadavekStructure
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujOrgStrukturu:v100")]
	public class ImportujOrgStrukturuPozadavekStructure {
		
		private PozadavekDataStructure5 pozadavekDataField;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public PozadavekDataStructure5 PozadavekData {
			get {
				return this.pozadavekDataField;
			}
			set {
				this.pozadavekDataField = value;
			}
		}
	}
	#endregion

	#region OdpovedDataStructure3
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="OdpovedDataStructure", Namespace="urn:cz:isvs:mmr:schemas:ZiskejStavOdpoved:v100")]
	public class OdpovedDataStructure3 {
		
		private IndikatorType indikatorZpracovaniField;
		
		private ChybaStructure chybaField;
		
		private ImportniDavkaStructure importniDavkaField;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=0)]
		public IndikatorType IndikatorZpracovani {
			get {
				return this.indikatorZpracovaniField;
			}
			set {
				this.indikatorZpracovaniField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=1)]
		public ChybaStructure Chyba {
			get {
				return this.chybaField;
			}
			set {
				this.chybaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=2)]
		public ImportniDavkaStructure ImportniDavka {
			get {
				return this.importniDavkaField;
			}
			set {
				this.importniDavkaField = value;
			}
		}
	}
	#endregion

	#region ZiskejStavOdpovedStructure
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejStavOdpoved:v100")]
	public class ZiskejStavOdpovedStructure {
		
		private OdpovedDataStructure3 odpovedDataField;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public OdpovedDataStructure3 OdpovedData {
			get {
				return this.odpovedDataField;
			}
			set {
				this.odpovedDataField = value;
			}
		}
	}
	#endregion
}
