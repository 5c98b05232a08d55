using System;
using System.Xml;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.Gin.Interface;

namespace Telvovio.Wfl.Interface.NsesssV2 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tCertifikat {
        
        private tIdentifikator serioveCisloField;
        
        private tOsobaExterni vydavatelField;
        
        private tOsobaExterni držitelField;
        
        private tPlatnost platnostField;
        
        public tIdentifikator SerioveCislo {
            get {
                return this.serioveCisloField;
            }
            set {
                this.serioveCisloField = value;
            }
        }
        
        public tOsobaExterni Vydavatel {
            get {
                return this.vydavatelField;
            }
            set {
                this.vydavatelField = value;
            }
        }
        
        public tOsobaExterni Držitel {
            get {
                return this.držitelField;
            }
            set {
                this.držitelField = value;
            }
        }
        
        public tPlatnost Platnost {
            get {
                return this.platnostField;
            }
            set {
                this.platnostField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tOvereniBezpecnostnihoPrvku {
        
        private tCertifikat certifikatField;
        
        private tOvereniCertifikatu overeniCertifikatuField;
        
        private tDatum casPouzitiField;
        
        private tDatum casOvereniField;
        
        private tVysledekOvereni platnostBezpecnostnihoPrvkuField;
        
        private tOsobaInterni overovatelField;
        
        public tCertifikat Certifikat {
            get {
                return this.certifikatField;
            }
            set {
                this.certifikatField = value;
            }
        }
        
        public tOvereniCertifikatu OvereniCertifikatu {
            get {
                return this.overeniCertifikatuField;
            }
            set {
                this.overeniCertifikatuField = value;
            }
        }
        
        public tDatum CasPouziti {
            get {
                return this.casPouzitiField;
            }
            set {
                this.casPouzitiField = value;
            }
        }
        
        public tDatum CasOvereni {
            get {
                return this.casOvereniField;
            }
            set {
                this.casOvereniField = value;
            }
        }
        
        public tVysledekOvereni PlatnostBezpecnostnihoPrvku {
            get {
                return this.platnostBezpecnostnihoPrvkuField;
            }
            set {
                this.platnostBezpecnostnihoPrvkuField = value;
            }
        }
        
        public tOsobaInterni Overovatel {
            get {
                return this.overovatelField;
            }
            set {
                this.overovatelField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tPopisKomponenty {
        
        private string nazevField;
        
        private string komentarField;
        
        private string verzeField;
        
        private string[] klicovaSlovaField;
        
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        public string Komentar {
            get {
                return this.komentarField;
            }
            set {
                this.komentarField = value;
            }
        }
        
        public string Verze {
            get {
                return this.verzeField;
            }
            set {
                this.verzeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KlicoveSlovo", IsNullable=false)]
        public string[] KlicovaSlova {
            get {
                return this.klicovaSlovaField;
            }
            set {
                this.klicovaSlovaField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tEvidencniUdajeKomponenty {
        
        private tIdentifikator[] identifikaceField;
        
        private tPopisKomponenty popisField;
        
        private tTrideni trideniField;
        
        private tOvereniBezpecnostnihoPrvku[] manipulaceField;
        
        private tPrevodKomponenty prevodField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Identifikator", IsNullable=false)]
        public tIdentifikator[] Identifikace {
            get {
                return this.identifikaceField;
            }
            set {
                this.identifikaceField = value;
            }
        }
        
        public tPopisKomponenty Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
        
        public tTrideni Trideni {
            get {
                return this.trideniField;
            }
            set {
                this.trideniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OvereniBezpecnostnihoPrvku", IsNullable=false)]
        public tOvereniBezpecnostnihoPrvku[] Manipulace {
            get {
                return this.manipulaceField;
            }
            set {
                this.manipulaceField = value;
            }
        }
        
        public tPrevodKomponenty Prevod {
            get {
                return this.prevodField;
            }
            set {
                this.prevodField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tKomponenta {
        
        private tEvidencniUdajeKomponenty evidencniUdajeField;
        
        private string idField;
        
        public tEvidencniUdajeKomponenty EvidencniUdaje {
            get {
                return this.evidencniUdajeField;
            }
            set {
                this.evidencniUdajeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tVytah {
        
        private string oduvodneniField;
        
        private tOdkaz odkazVytahField;
        
        public string Oduvodneni {
            get {
                return this.oduvodneniField;
            }
            set {
                this.oduvodneniField = value;
            }
        }
        
        public tOdkaz OdkazVytah {
            get {
                return this.odkazVytahField;
            }
            set {
                this.odkazVytahField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tRedakce {
        
        private object[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("OdkazPuvodniDokument", typeof(tOdkaz))]
        [System.Xml.Serialization.XmlElementAttribute("Oduvodneni", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Vytah", typeof(tVytah))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tPrevodDokumentu {
        
        private tRedakce redakceField;
        
        private tKonverzeADDA konverzeADDAField;
        
        public tRedakce Redakce {
            get {
                return this.redakceField;
            }
            set {
                this.redakceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KonverzeAD-DA")]
        public tKonverzeADDA KonverzeADDA {
            get {
                return this.konverzeADDAField;
            }
            set {
                this.konverzeADDAField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tVlastniDokument {
        
        private tDatum datumVytvoreniField;
        
        private string vytvoreneMnozstviField;
        
        private tSubjektInterni[] autorField;
        
        public tDatum DatumVytvoreni {
            get {
                return this.datumVytvoreniField;
            }
            set {
                this.datumVytvoreniField = value;
            }
        }
        
        public string VytvoreneMnozstvi {
            get {
                return this.vytvoreneMnozstviField;
            }
            set {
                this.vytvoreneMnozstviField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Subjekt", IsNullable=false)]
        public tSubjektInterni[] Autor {
            get {
                return this.autorField;
            }
            set {
                this.autorField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tDorucenyDokument {
        
        private tDatum datumVytvoreniField;
        
        private tSubjektExterni[] autorField;
        
        private tDatum datumDoruceniField;
        
        private string odesilatelovoEvidencniCisloField;
        
        private string doruceneMnozstviField;
        
        private tOsobaExterni odesilatelField;
        
        public tDatum DatumVytvoreni {
            get {
                return this.datumVytvoreniField;
            }
            set {
                this.datumVytvoreniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Subjekt", IsNullable=false)]
        public tSubjektExterni[] Autor {
            get {
                return this.autorField;
            }
            set {
                this.autorField = value;
            }
        }
        
        public tDatum DatumDoruceni {
            get {
                return this.datumDoruceniField;
            }
            set {
                this.datumDoruceniField = value;
            }
        }
        
        public string OdesilatelovoEvidencniCislo {
            get {
                return this.odesilatelovoEvidencniCisloField;
            }
            set {
                this.odesilatelovoEvidencniCisloField = value;
            }
        }
        
        public string DoruceneMnozstvi {
            get {
                return this.doruceneMnozstviField;
            }
            set {
                this.doruceneMnozstviField = value;
            }
        }
        
        public tOsobaExterni Odesilatel {
            get {
                return this.odesilatelField;
            }
            set {
                this.odesilatelField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tPuvodDokumentu {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("DorucenyDokument", typeof(tDorucenyDokument))]
        [System.Xml.Serialization.XmlElementAttribute("VlastniDokument", typeof(tVlastniDokument))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tNeevidence {
        
        private string oduvodneniField;
        
        public string Oduvodneni {
            get {
                return this.oduvodneniField;
            }
            set {
                this.oduvodneniField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tEvidencniUdajeDokumentu {
        
        private tIdentifikator[] identifikaceField;
        
        private tPopis popisField;
        
        private tOdkaz[] souvislostiField;
        
        private tPristupnost pristupnostField;
        
        private string[] poznamkyField;
        
        private System.Xml.XmlElement jineUdajeField;
        
        private object itemField;
        
        private string[] jazykyField;
        
        private tPuvodDokumentu puvodField;
        
        private tTrideniDokumentu trideniField;
        
        private tVyrizeniEntity vyrizeniField;
        
        private tVyrazovani vyrazovaniField;
        
        private tManipulaceDokumentu manipulaceField;
        
        private tPrevodDokumentu prevodField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Identifikator", IsNullable=false)]
        public tIdentifikator[] Identifikace {
            get {
                return this.identifikaceField;
            }
            set {
                this.identifikaceField = value;
            }
        }
        
        public tPopis Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KrizovyOdkaz", IsNullable=false)]
        public tOdkaz[] Souvislosti {
            get {
                return this.souvislostiField;
            }
            set {
                this.souvislostiField = value;
            }
        }
        
        public tPristupnost Pristupnost {
            get {
                return this.pristupnostField;
            }
            set {
                this.pristupnostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Poznamka", IsNullable=false)]
        public string[] Poznamky {
            get {
                return this.poznamkyField;
            }
            set {
                this.poznamkyField = value;
            }
        }
        
        public System.Xml.XmlElement JineUdaje {
            get {
                return this.jineUdajeField;
            }
            set {
                this.jineUdajeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Evidence", typeof(tEvidence))]
        [System.Xml.Serialization.XmlElementAttribute("Neevidence", typeof(tNeevidence))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Jazyk", IsNullable=false)]
        public string[] Jazyky {
            get {
                return this.jazykyField;
            }
            set {
                this.jazykyField = value;
            }
        }
        
        public tPuvodDokumentu Puvod {
            get {
                return this.puvodField;
            }
            set {
                this.puvodField = value;
            }
        }
        
        public tTrideniDokumentu Trideni {
            get {
                return this.trideniField;
            }
            set {
                this.trideniField = value;
            }
        }
        
        public tVyrizeniEntity Vyrizeni {
            get {
                return this.vyrizeniField;
            }
            set {
                this.vyrizeniField = value;
            }
        }
        
        public tVyrazovani Vyrazovani {
            get {
                return this.vyrazovaniField;
            }
            set {
                this.vyrazovaniField = value;
            }
        }
        
        public tManipulaceDokumentu Manipulace {
            get {
                return this.manipulaceField;
            }
            set {
                this.manipulaceField = value;
            }
        }
        
        public tPrevodDokumentu Prevod {
            get {
                return this.prevodField;
            }
            set {
                this.prevodField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mvcr.cz/nsesss/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.mvcr.cz/nsesss/v2", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Dokument {
        
        private tEvidencniUdajeDokumentu evidencniUdajeField;
        
        private tKomponenta[] komponentyField;
        
        private string idField;
        
        public tEvidencniUdajeDokumentu EvidencniUdaje {
            get {
                return this.evidencniUdajeField;
            }
            set {
                this.evidencniUdajeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Komponenta", IsNullable=false)]
        public tKomponenta[] Komponenty {
            get {
                return this.komponentyField;
            }
            set {
                this.komponentyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mvcr.cz/nsesss/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.mvcr.cz/nsesss/v2", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Spis {
        
        private tEvidencniUdajeSpisu evidencniUdajeField;
        
        private Dokument[] dokumentyField;
        
        private string idField;
        
        public tEvidencniUdajeSpisu EvidencniUdaje {
            get {
                return this.evidencniUdajeField;
            }
            set {
                this.evidencniUdajeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Dokument", IsNullable=false)]
        public Dokument[] Dokumenty {
            get {
                return this.dokumentyField;
            }
            set {
                this.dokumentyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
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

namespace Telvovio.Wfl.Interface.Lists {
	#region WflListDto
	[Serializable]
	public class WflListDto: IGDto {
		public GString          UserColumnsVlastnosti { get; set; }
		public WflListDto(){
			UserColumnsVlastnosti = "";
		}
	}
	#endregion
	#region WflDateIntervalDto
	[Serializable]
	public class WflDateIntervalDto: IGDto {
		public GDateTime        start { get; set; }
		public GDateTime        end { get; set; }
		public WflDateIntervalDto() {
			start = GDateTime.Null;
			end = GDateTime.Null;
		}
	}
	#endregion
	#region WflComboDateIntervalDto
	[Serializable]
	public class WflComboDateIntervalDto: IGDto {
		public bool             recommended { get; set; }
		public bool       		prefill {get; set; }
		public bool				totoday {get;set;}
		public int 				epk_termin {get; set; }
		public GString          name { get; set; }
		public WflDateIntervalDto date { get; set; }
		public GString          caption { get; set; }
		public WflComboDateIntervalDto() {
			var rozsah = 30;
			date = new WflDateIntervalDto();
			date.start = DateTime.Now.AddDays(-rozsah);
			date.end = DateTime.Now;
		}
	}
	#endregion
	#region DocsListDto
	[Serializable]
	public class DocsListDto: WflListDto {
		[GRequired]
		public WflComboDateIntervalDto DateInterval { get; set; }
		[GRequired]
		public String DatumAplikovatNa { get; set; }
		public List<GInt16> ZobrazitDokumentyFilter { get; set; }
		public GInt16 ZobrazitNeaktivniFilter { get; set; }
		public GString FiltrSpZn { get; set; }
		[GRequired]
		public IxsType PohledZaFilter { get; set; } // 0:podrizenych 1:nadrizenych
		public List<GInt16> TypFiltruPuvod { get; set; }
		[GRequired]
		public DokumentySubTask SubTask { get; set; }
		[GRequired]
		public SubjektSelectedInfo SelectedSubject { get; set; }
		public DocsListDto() {
			DateInterval = new WflComboDateIntervalDto();
			DatumAplikovatNa = "DP";
			ZobrazitDokumentyFilter = new List<GInt16>();
			ZobrazitNeaktivniFilter = 1;
			PohledZaFilter = 0;
			TypFiltruPuvod = new List<GInt16>();
			FiltrSpZn = "";
			SubTask = DokumentySubTask.Nevyrizene;
			SelectedSubject = new SubjektSelectedInfo();
		}
	}
	#endregion
	#region PracovniStulListDto
	[Serializable]
	public class PracovniStulListDto: WflListDto {
		[GRequired]
		public WflComboDateIntervalDto DateInterval { get; set; }
		[GRequired]
		public String DatumAplikovatNa { get; set; }
		public List<GInt16> ZobrazitDokumentyFilter { get; set; }
		public GString FiltrSpZn { get; set; }
		public List<GInt16> ZobrazitNeaktivniFilter { get; set; }
		public List<GInt16> StavProPracovniStulFilter { get; set; }
		[GRequired]
		public IxsType PohledZaFilter { get; set; } // 0:podrizenych 1:nadrizenych
		public SubjektSelectedInfo SelectedSubject { get; set; }
		public PracovniStulListDto() {
			DateInterval = new WflComboDateIntervalDto();
			DatumAplikovatNa = "DP";
			ZobrazitDokumentyFilter = new List<GInt16>();
			ZobrazitNeaktivniFilter = new List<GInt16>();
			StavProPracovniStulFilter = new List<GInt16>();
			FiltrSpZn = "";
			PohledZaFilter = 0;
			SelectedSubject = new SubjektSelectedInfo();
		}
	}
	#endregion
	#region EKlepListDto
	[Serializable]
	public class EKlepListDto: WflListDto {
		[GRequired]
		public WflComboDateIntervalDto DateInterval { get; set; }
		[GRequired]
		public String DatumAplikovatNa { get; set; }
		[GRequired]
		public SubjektSelectedInfo SelectedSubject { get; set; }
		public EKlepListDto() {
			DateInterval = new WflComboDateIntervalDto();
			DatumAplikovatNa = "DP";
			SelectedSubject = new SubjektSelectedInfo();
		}
	}
	#endregion
	#region PrehledPraceListDto
	[Serializable]
	public class PrehledPraceListDto: WflListDto {
		[GRequired]
		public WflComboDateIntervalDto DateInterval { get; set; }
		[GRequired]
		public SubjektSelectedInfo SelectedSubject { get; set; }
		public PrehledPraceListDto() {
			DateInterval = new WflComboDateIntervalDto();
			SelectedSubject = new SubjektSelectedInfo();
		}
	}
	#endregion
	#region NerozdeleneListDto
	[Serializable]
	public class NerozdeleneListDto: WflListDto {
		[GRequired]
		public GString IxsSu { get; set; }
		public GString IxsFun { get; set; }
		public NerozdeleneListDto() {
			IxsSu = GString.Null;
			IxsFun = GString.Null;
		}
	}
	#endregion
	#region PodaciDenikListDto
    [Serializable]
    public class PodaciDenikListDto : IGDto {
		[GRequired]
	    public WflComboDateIntervalDto DateInterval { get; set; }
		[GRequired]
		public GInt16 TypFiltruSpisuDeniku { get; set; } 		// 0: pouze nevyrizene, 1: pouze vyrizene
		[GRequired]
		public GString DenikSelected { get; set; }		
		public DenikIntervalDto DenikInterval { get; set; } 	// interval dle pohledu denik
	    [GRequired]
		public PodaciDenikSubTask SubTask { get; set; }
	    public PodaciDenikListDto() {
	        DateInterval = new WflComboDateIntervalDto();
		    TypFiltruSpisuDeniku = 0;
		    DenikSelected = "";
		    DenikInterval = new DenikIntervalDto();
		    SubTask = PodaciDenikSubTask.DleData;
	    }
	}
	#endregion
	#region DenikIntervalDto
	[Serializable]
	public class DenikIntervalDto: WflListDto {
		public GIntervalDto<GInt16> CjInterval { get; set; }
		[GRequired]
		public GInt16 Rok { get; set; }
		public DenikIntervalDto(){
			CjInterval = new GIntervalDto<GInt16>();
			Rok = System.DateTime.Now.Year;
		}
	}
	#endregion
	#region RediOstatniListDto
	[Serializable]
	public class RediOstatniListDto: WflListDto {
		[GRequired]
		public WflComboDateIntervalDto DateInterval { get; set; }
		[GRequired]
		public GInt16 TypRedistribucniPrevzetiFilter { get; set; }
		public GString IxsSu { get; set; }
		public GString IxsFun { get; set; }
		public GString IxsFun2 { get; set; }
		[GRequired]
		public IxsType PohledZaFilter { get; set; } //0: zmenil , 1: bydlisti
		[GRequired]
		public RedistribuceOstatniSubTask SubTask { get; set; }
		[GRequired]
		public SubjektSelectedInfo SelectedSubject { get; set; }
		public RediOstatniListDto() {
			DateInterval = new WflComboDateIntervalDto();
			TypRedistribucniPrevzetiFilter = 1;
			IxsSu = GString.Null;
			IxsFun = GString.Null;
			IxsFun2 = GString.Null;
			PohledZaFilter = 0;
			SelectedSubject = new SubjektSelectedInfo();
			SubTask = RedistribuceOstatniSubTask.PredaneMimoUzel;
		}
	}
	#endregion
	#region HledaniPodleVeciDto
	[Serializable]
	public class HledaniPodleVeciDto: Telvovio.Wfl.Interface.Hledani.HledaniBaseDto {
		[GRequired]
		public string DatumAplikovatNa { get; set; }
		[GRequired]
		[GLength(Minimum = 2)]
		public GString Vec { get; set; }
		[GRequired]
		public string ZpusobHledaniVeci { get; set; }
		public List<int> UpresneniFilter { get; set; }
		public GString IxsSuVlastnik { get; set; }
		public GString IxsFunVlastnik { get; set; }
		public HledaniPodleVeciDto() {
			DatumAplikovatNa = "DP";
			Vec = new GString("", 100, true);
			ZpusobHledaniVeci = "VZ";
			UpresneniFilter = new List<int>();
		}
	}
	#endregion
}
