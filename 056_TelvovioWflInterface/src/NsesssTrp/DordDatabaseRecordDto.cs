using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using Telvovio.General;
using System;

using Telvovio.Wfl.Interface.NsesssTrp;

namespace Telvovio.Wfl.Interface.NsesssTrp
{
	[GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace="http://nsess.public.cz/erms_trans/v_01_01")]
	public class tTransLogInfoObjektu {
		
		private tIdentifikator identifikatorField;
		
		private System.DateTime datumVznikuField;
		
		private System.DateTime datumCasOdField;
		
		private System.DateTime datumCasDoField;
		
		private string softwareField;
		
		private string verzeSoftwareField;
		
		private tTransLogInfoObjektuDoplnujiciData doplnujiciDataField;
		
		private tObjekt objektField;
		
		public tIdentifikator Identifikator {
			get {
				return this.identifikatorField;
			}
			set {
				this.identifikatorField = value;
			}
		}
		
		public System.DateTime DatumVzniku {
			get {
				return this.datumVznikuField;
			}
			set {
				this.datumVznikuField = value;
			}
		}
		
		public System.DateTime DatumCasOd {
			get {
				return this.datumCasOdField;
			}
			set {
				this.datumCasOdField = value;
			}
		}
		
		public System.DateTime DatumCasDo {
			get {
				return this.datumCasDoField;
			}
			set {
				this.datumCasDoField = value;
			}
		}
		
		public string Software {
			get {
				return this.softwareField;
			}
			set {
				this.softwareField = value;
			}
		}
		
		public string VerzeSoftware {
			get {
				return this.verzeSoftwareField;
			}
			set {
				this.verzeSoftwareField = value;
			}
		}
		
		public tTransLogInfoObjektuDoplnujiciData DoplnujiciData {
			get {
				return this.doplnujiciDataField;
			}
			set {
				this.doplnujiciDataField = value;
			}
		}
		
		public tObjekt Objekt {
			get {
				return this.objektField;
			}
			set {
				this.objektField = value;
			}
		}
	}
	
	[GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace="http://nsess.public.cz/erms_trans/v_01_01")]
	public class tUdalostSystemu {
		
		private ulong poradiField;
		
		private System.DateTime datumVznikuField;
		
		private string provedlKdoField;
		
		private tTypUdalosti typUdalostiField;
		
		private tUdalostObjektuParametrUdalosti[] parametryUdalostiField;
		
		private string popisUdalostiField;
		
		private tUdalostObjektuDoplnujiciData doplnujiciDataField;
		
		private string zdrojIDField;

		private tObjekt objektField;
		public ulong Poradi {
			get {
				return this.poradiField;
			}
			set {
				this.poradiField = value;
			}
		}
		
		public System.DateTime DatumVzniku {
			get {
				return this.datumVznikuField;
			}
			set {
				this.datumVznikuField = value;
			}
		}
		
		public string provedlKdo {
			get {
				return this.provedlKdoField;
			}
			set {
				this.provedlKdoField = value;
			}
		}
		
		public tTypUdalosti TypUdalosti {
			get {
				return this.typUdalostiField;
			}
			set {
				this.typUdalostiField = value;
			}
		}
		
		[XmlArrayItemAttribute("ParametrUdalosti", IsNullable=false)]
		public tUdalostObjektuParametrUdalosti[] ParametryUdalosti {
			get {
				return this.parametryUdalostiField;
			}
			set {
				this.parametryUdalostiField = value;
			}
		}
		
		public string PopisUdalosti {
			get {
				return this.popisUdalostiField;
			}
			set {
				this.popisUdalostiField = value;
			}
		}
		
		public tUdalostObjektuDoplnujiciData DoplnujiciData {
			get {
				return this.doplnujiciDataField;
			}
			set {
				this.doplnujiciDataField = value;
			}
		}
		
		public string ZdrojID {
			get {
				return this.zdrojIDField;
			}
			set {
				this.zdrojIDField = value;
			}
		}


		public tObjekt Objekt {
			get {
				return this.objektField;
			}
			set {
				this.objektField = value;
			}
		}
	}
	
	[GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace="http://nsess.public.cz/erms_trans/v_01_01")]
	public class tTransLogInfoSystemu {
		
		private tIdentifikator identifikatorField;
		
		private System.DateTime datumVznikuField;
		
		private System.DateTime datumCasOdField;
		
		private System.DateTime datumCasDoField;
		
		private string softwareField;
		
		private string verzeSoftwareField;
		
		private tTransLogInfoObjektuDoplnujiciData doplnujiciDataField;
		
		private tTransLogInfoSystemuTypyObjektu typyObjektuField;
		
		public tIdentifikator Identifikator {
			get {
				return this.identifikatorField;
			}
			set {
				this.identifikatorField = value;
			}
		}
		
		public System.DateTime DatumVzniku {
			get {
				return this.datumVznikuField;
			}
			set {
				this.datumVznikuField = value;
			}
		}
		
		public System.DateTime DatumCasOd {
			get {
				return this.datumCasOdField;
			}
			set {
				this.datumCasOdField = value;
			}
		}
		
		public System.DateTime DatumCasDo {
			get {
				return this.datumCasDoField;
			}
			set {
				this.datumCasDoField = value;
			}
		}
		
		public string Software {
			get {
				return this.softwareField;
			}
			set {
				this.softwareField = value;
			}
		}
		
		public string VerzeSoftware {
			get {
				return this.verzeSoftwareField;
			}
			set {
				this.verzeSoftwareField = value;
			}
		}
		
		public tTransLogInfoObjektuDoplnujiciData DoplnujiciData {
			get {
				return this.doplnujiciDataField;
			}
			set {
				this.doplnujiciDataField = value;
			}
		}
		
		public tTransLogInfoSystemuTypyObjektu TypyObjektu {
			get {
				return this.typyObjektuField;
			}
			set {
				this.typyObjektuField = value;
			}
		}
	}
	
	[GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace="http://nsess.public.cz/erms_trans/v_01_01")]
	public class tUdalostObjektu {
		
		private ulong poradiField;
		
		private System.DateTime datumVznikuField;
		
		private string provedlKdoField;
		
		private tTypUdalosti typUdalostiField;
		
		private tUdalostObjektuParametrUdalosti[] parametryUdalostiField;
		
		private string popisUdalostiField;
		
		private tUdalostObjektuDoplnujiciData doplnujiciDataField;
		
		private string zdrojIDField;
		
		public ulong Poradi {
			get {
				return this.poradiField;
			}
			set {
				this.poradiField = value;
			}
		}
		
		public System.DateTime DatumVzniku {
			get {
				return this.datumVznikuField;
			}
			set {
				this.datumVznikuField = value;
			}
		}
		
		public string provedlKdo {
			get {
				return this.provedlKdoField;
			}
			set {
				this.provedlKdoField = value;
			}
		}
		
		public tTypUdalosti TypUdalosti {
			get {
				return this.typUdalostiField;
			}
			set {
				this.typUdalostiField = value;
			}
		}
		
		[XmlArrayItemAttribute("ParametrUdalosti", IsNullable=false)]
		public tUdalostObjektuParametrUdalosti[] ParametryUdalosti {
			get {
				return this.parametryUdalostiField;
			}
			set {
				this.parametryUdalostiField = value;
			}
		}
		
		public string PopisUdalosti {
			get {
				return this.popisUdalostiField;
			}
			set {
				this.popisUdalostiField = value;
			}
		}
		
		public tUdalostObjektuDoplnujiciData DoplnujiciData {
			get {
				return this.doplnujiciDataField;
			}
			set {
				this.doplnujiciDataField = value;
			}
		}
		
		public string ZdrojID {
			get {
				return this.zdrojIDField;
			}
			set {
				this.zdrojIDField = value;
			}
		}
	}
	
	[GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace="http://mvcr.cz/ess/v_1.0.0.0")]
	public class tDokument {
		
		private tIdentifikator[] identifikatorField;
		
		private string nazevField;
		
		private string popisField;
		
		private string cisloJednaciField;
		
		private string spisovaZnackaField;
		
		private int podaciDenikPoradiField;
		
		private bool podaciDenikPoradiFieldSpecified;
		
		private string podaciDenikRokField;
		
		private string podaciDenikField;
		
		private System.DateTime datumCasVytvoreniField;
		
		private string typDokumentuField;
		
		private string spisovyPlanField;
		
		private string spisovyZnakField;
		
		private tDokumentSkartacniZnak skartacniZnakField;
		
		private bool skartacniZnakFieldSpecified;
		
		private ushort skartacniLhutaField;
		
		private bool skartacniLhutaFieldSpecified;
		
		private string poznamkaField;
		
		private tZmocneni zmocneniField;
		
		private tSouvisejiciSubjekt[] souvisejiciSubjektyField;
		
		private tDokumentDoplnujiciData doplnujiciDataField;
		
		private string cjOdesilatelField;
		
		private tZasilka[] vypraveniField;
		
		private tZasilka doruceniField;
		
		private object itemField;
		
		private tSouvisejiciDokument[] souvisejiciField;
		
		private string dokumentGuidField;
		
		[XmlElementAttribute("Identifikator")]
		public tIdentifikator[] Identifikator {
			get {
				return this.identifikatorField;
			}
			set {
				this.identifikatorField = value;
			}
		}
		
		public string Nazev {
			get {
				return this.nazevField;
			}
			set {
				this.nazevField = value;
			}
		}
		
		public string Popis {
			get {
				return this.popisField;
			}
			set {
				this.popisField = value;
			}
		}
		
		public string CisloJednaci {
			get {
				return this.cisloJednaciField;
			}
			set {
				this.cisloJednaciField = value;
			}
		}
		
		public string SpisovaZnacka {
			get {
				return this.spisovaZnackaField;
			}
			set {
				this.spisovaZnackaField = value;
			}
		}
		
		public int PodaciDenikPoradi {
			get {
				return this.podaciDenikPoradiField;
			}
			set {
				this.podaciDenikPoradiField = value;
			}
		}
		
		[XmlIgnoreAttribute()]
		public bool PodaciDenikPoradiSpecified {
			get {
				return this.podaciDenikPoradiFieldSpecified;
			}
			set {
				this.podaciDenikPoradiFieldSpecified = value;
			}
		}
		
		[XmlElementAttribute(DataType="gYear")]
		public string PodaciDenikRok {
			get {
				return this.podaciDenikRokField;
			}
			set {
				this.podaciDenikRokField = value;
			}
		}
		
		public string PodaciDenik {
			get {
				return this.podaciDenikField;
			}
			set {
				this.podaciDenikField = value;
			}
		}
		
		public System.DateTime DatumCasVytvoreni {
			get {
				return this.datumCasVytvoreniField;
			}
			set {
				this.datumCasVytvoreniField = value;
			}
		}
		
		public string TypDokumentu {
			get {
				return this.typDokumentuField;
			}
			set {
				this.typDokumentuField = value;
			}
		}
		
		public string SpisovyPlan {
			get {
				return this.spisovyPlanField;
			}
			set {
				this.spisovyPlanField = value;
			}
		}
		
		public string SpisovyZnak {
			get {
				return this.spisovyZnakField;
			}
			set {
				this.spisovyZnakField = value;
			}
		}
		
		public tDokumentSkartacniZnak SkartacniZnak {
			get {
				return this.skartacniZnakField;
			}
			set {
				this.skartacniZnakField = value;
			}
		}
		
		[XmlIgnoreAttribute()]
		public bool SkartacniZnakSpecified {
			get {
				return this.skartacniZnakFieldSpecified;
			}
			set {
				this.skartacniZnakFieldSpecified = value;
			}
		}
		
		public ushort SkartacniLhuta {
			get {
				return this.skartacniLhutaField;
			}
			set {
				this.skartacniLhutaField = value;
			}
		}
		
		[XmlIgnoreAttribute()]
		public bool SkartacniLhutaSpecified {
			get {
				return this.skartacniLhutaFieldSpecified;
			}
			set {
				this.skartacniLhutaFieldSpecified = value;
			}
		}
		
		public string Poznamka {
			get {
				return this.poznamkaField;
			}
			set {
				this.poznamkaField = value;
			}
		}
		
		public tZmocneni Zmocneni {
			get {
				return this.zmocneniField;
			}
			set {
				this.zmocneniField = value;
			}
		}
		
		[XmlArrayItemAttribute("SouvisejiciSubjekt", IsNullable=false)]
		public tSouvisejiciSubjekt[] SouvisejiciSubjekty {
			get {
				return this.souvisejiciSubjektyField;
			}
			set {
				this.souvisejiciSubjektyField = value;
			}
		}
		
		public tDokumentDoplnujiciData DoplnujiciData {
			get {
				return this.doplnujiciDataField;
			}
			set {
				this.doplnujiciDataField = value;
			}
		}
		
		public string CjOdesilatel {
			get {
				return this.cjOdesilatelField;
			}
			set {
				this.cjOdesilatelField = value;
			}
		}
		
		[XmlElementAttribute("Vypraveni")]
		public tZasilka[] Vypraveni {
			get {
				return this.vypraveniField;
			}
			set {
				this.vypraveniField = value;
			}
		}
		
		public tZasilka Doruceni {
			get {
				return this.doruceniField;
			}
			set {
				this.doruceniField = value;
			}
		}
		
		[XmlElementAttribute("OdkazyNaSoubory", typeof(tFileLinksArray))]
		[XmlElementAttribute("Soubory", typeof(tFilesArray))]
		public object Item {
			get {
				return this.itemField;
			}
			set {
				this.itemField = value;
			}
		}
		
		[XmlElementAttribute("Souvisejici")]
		public tSouvisejiciDokument[] Souvisejici {
			get {
				return this.souvisejiciField;
			}
			set {
				this.souvisejiciField = value;
			}
		}
		
		[XmlAttributeAttribute()]
		public string DokumentGuid {
			get {
				return this.dokumentGuidField;
			}
			set {
				this.dokumentGuidField = value;
			}
		}
	}
	
	[GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace="http://mvcr.cz/ess/v_1.0.0.0")]
	public class tZmocneni {
		
		private string legalTitleLawField;
		
		private string legalTitleYearField;
		
		private string legalTitleSectField;
		
		private string legalTitleParField;
		
		private string legalTitlePointField;
		
		[XmlElementAttribute(DataType="integer")]
		public string LegalTitleLaw {
			get {
				return this.legalTitleLawField;
			}
			set {
				this.legalTitleLawField = value;
			}
		}
		
		[XmlElementAttribute(DataType="integer")]
		public string LegalTitleYear {
			get {
				return this.legalTitleYearField;
			}
			set {
				this.legalTitleYearField = value;
			}
		}
		
		public string LegalTitleSect {
			get {
				return this.legalTitleSectField;
			}
			set {
				this.legalTitleSectField = value;
			}
		}
		
		public string LegalTitlePar {
			get {
				return this.legalTitleParField;
			}
			set {
				this.legalTitleParField = value;
			}
		}
		
		public string LegalTitlePoint {
			get {
				return this.legalTitlePointField;
			}
			set {
				this.legalTitlePointField = value;
			}
		}
	}
}
