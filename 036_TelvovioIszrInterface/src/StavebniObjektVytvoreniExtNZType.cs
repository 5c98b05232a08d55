using System;
using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ObecStuExtTypy:v1")]
	public partial class StavebniObjektVytvoreniExtNZType : AbstractFeatureType {
		
		private int kodField;
		
		private bool kodFieldSpecified;
		
		private int typStavebnihoObjektuKodField;
		
		private System.Nullable<int> castObceKodField;
		
		private bool castObceKodFieldSpecified;
		
		private int[] cislaDomovniField;
		
		private System.Nullable<int> momcKodField;
		
		private bool momcKodFieldSpecified;
		
		private System.Nullable<long> identifikacniParcelaIdField;
		
		private bool identifikacniParcelaIdFieldSpecified;
		
		private System.Nullable<System.DateTime> dokonceniField;
		
		private bool dokonceniFieldSpecified;
		
		private System.Nullable<int> zpusobVyuzitiKodField;
		
		private bool zpusobVyuzitiKodFieldSpecified;
		
		private System.Nullable<int> zastavenaPlochaField;
		
		private bool zastavenaPlochaFieldSpecified;
		
		private System.Nullable<int> podlahovaPlochaField;
		
		private bool podlahovaPlochaFieldSpecified;
		
		private System.Nullable<int> obestavenyProstorField;
		
		private bool obestavenyProstorFieldSpecified;
		
		private System.Nullable<int> pocetPodlaziField;
		
		private bool pocetPodlaziFieldSpecified;
		
		private System.Nullable<int> pocetBytuField;
		
		private bool pocetBytuFieldSpecified;
		
		private System.Nullable<int> jeVytahKodField;
		
		private bool jeVytahKodFieldSpecified;
		
		private System.Nullable<int> druhKonstrukceKodField;
		
		private bool druhKonstrukceKodFieldSpecified;
		
		private System.Nullable<int> zpusobVytapeniKodField;
		
		private bool zpusobVytapeniKodFieldSpecified;
		
		private System.Nullable<int> pripojeniVodovodKodField;
		
		private bool pripojeniVodovodKodFieldSpecified;
		
		private System.Nullable<int> pripojeniKanalizaceKodField;
		
		private bool pripojeniKanalizaceKodFieldSpecified;
		
		private System.Nullable<int> pripojeniPlynKodField;
		
		private bool pripojeniPlynKodFieldSpecified;
		
		private PointPropertyType definicniBodField;
		
		public int Kod {
			get {
				return this.kodField;
			}
			set {
				this.kodField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KodSpecified {
			get {
				return this.kodFieldSpecified;
			}
			set {
				this.kodFieldSpecified = value;
			}
		}
		
		public int TypStavebnihoObjektuKod {
			get {
				return this.typStavebnihoObjektuKodField;
			}
			set {
				this.typStavebnihoObjektuKodField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<int> CastObceKod {
			get {
				return this.castObceKodField;
			}
			set {
				this.castObceKodField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CastObceKodSpecified {
			get {
				return this.castObceKodFieldSpecified;
			}
			set {
				this.castObceKodFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
		[System.Xml.Serialization.XmlArrayItemAttribute("CisloDomovni", Namespace="urn:cz:isvs:ruian:schemas:CommonTypy:v1", IsNullable=false)]
		public int[] CislaDomovni {
			get {
				return this.cislaDomovniField;
			}
			set {
				this.cislaDomovniField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<int> MomcKod {
			get {
				return this.momcKodField;
			}
			set {
				this.momcKodField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool MomcKodSpecified {
			get {
				return this.momcKodFieldSpecified;
			}
			set {
				this.momcKodFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<long> IdentifikacniParcelaId {
			get {
				return this.identifikacniParcelaIdField;
			}
			set {
				this.identifikacniParcelaIdField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool IdentifikacniParcelaIdSpecified {
			get {
				return this.identifikacniParcelaIdFieldSpecified;
			}
			set {
				this.identifikacniParcelaIdFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<System.DateTime> Dokonceni {
			get {
				return this.dokonceniField;
			}
			set {
				this.dokonceniField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DokonceniSpecified {
			get {
				return this.dokonceniFieldSpecified;
			}
			set {
				this.dokonceniFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<int> ZpusobVyuzitiKod {
			get {
				return this.zpusobVyuzitiKodField;
			}
			set {
				this.zpusobVyuzitiKodField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ZpusobVyuzitiKodSpecified {
			get {
				return this.zpusobVyuzitiKodFieldSpecified;
			}
			set {
				this.zpusobVyuzitiKodFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<int> ZastavenaPlocha {
			get {
				return this.zastavenaPlochaField;
			}
			set {
				this.zastavenaPlochaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ZastavenaPlochaSpecified {
			get {
				return this.zastavenaPlochaFieldSpecified;
			}
			set {
				this.zastavenaPlochaFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<int> PodlahovaPlocha {
			get {
				return this.podlahovaPlochaField;
			}
			set {
				this.podlahovaPlochaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PodlahovaPlochaSpecified {
			get {
				return this.podlahovaPlochaFieldSpecified;
			}
			set {
				this.podlahovaPlochaFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<int> ObestavenyProstor {
			get {
				return this.obestavenyProstorField;
			}
			set {
				this.obestavenyProstorField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ObestavenyProstorSpecified {
			get {
				return this.obestavenyProstorFieldSpecified;
			}
			set {
				this.obestavenyProstorFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<int> PocetPodlazi {
			get {
				return this.pocetPodlaziField;
			}
			set {
				this.pocetPodlaziField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PocetPodlaziSpecified {
			get {
				return this.pocetPodlaziFieldSpecified;
			}
			set {
				this.pocetPodlaziFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<int> PocetBytu {
			get {
				return this.pocetBytuField;
			}
			set {
				this.pocetBytuField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PocetBytuSpecified {
			get {
				return this.pocetBytuFieldSpecified;
			}
			set {
				this.pocetBytuFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<int> JeVytahKod {
			get {
				return this.jeVytahKodField;
			}
			set {
				this.jeVytahKodField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool JeVytahKodSpecified {
			get {
				return this.jeVytahKodFieldSpecified;
			}
			set {
				this.jeVytahKodFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<int> DruhKonstrukceKod {
			get {
				return this.druhKonstrukceKodField;
			}
			set {
				this.druhKonstrukceKodField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DruhKonstrukceKodSpecified {
			get {
				return this.druhKonstrukceKodFieldSpecified;
			}
			set {
				this.druhKonstrukceKodFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<int> ZpusobVytapeniKod {
			get {
				return this.zpusobVytapeniKodField;
			}
			set {
				this.zpusobVytapeniKodField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ZpusobVytapeniKodSpecified {
			get {
				return this.zpusobVytapeniKodFieldSpecified;
			}
			set {
				this.zpusobVytapeniKodFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<int> PripojeniVodovodKod {
			get {
				return this.pripojeniVodovodKodField;
			}
			set {
				this.pripojeniVodovodKodField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PripojeniVodovodKodSpecified {
			get {
				return this.pripojeniVodovodKodFieldSpecified;
			}
			set {
				this.pripojeniVodovodKodFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<int> PripojeniKanalizaceKod {
			get {
				return this.pripojeniKanalizaceKodField;
			}
			set {
				this.pripojeniKanalizaceKodField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PripojeniKanalizaceKodSpecified {
			get {
				return this.pripojeniKanalizaceKodFieldSpecified;
			}
			set {
				this.pripojeniKanalizaceKodFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<int> PripojeniPlynKod {
			get {
				return this.pripojeniPlynKodField;
			}
			set {
				this.pripojeniPlynKodField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PripojeniPlynKodSpecified {
			get {
				return this.pripojeniPlynKodFieldSpecified;
			}
			set {
				this.pripojeniPlynKodFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public PointPropertyType DefinicniBod {
			get {
				return this.definicniBodField;
			}
			set {
				this.definicniBodField = value;
			}
		}
	}
}
