using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenStaebniObjekt:v1")]
    public class StavebniObjektZmenaType {
        
        private int kodField;
        
        private NespravnyZmenaType nespravnyField;
        
        private Id18ZmenaType identifikacniParcelaIdField;
        
        private Kod6ZmenaType momcKodField;
        
        private Kod6ZmenaType castObceKodField;
        
        private Id18ZmenaType budovaIdField;
        
        private CisloDomovniSeznamZmenaType cislaDomovniField;
        
        private DatumCasZmenaType dokonceniField;
        
        private Kod4ZmenaType jeVytahKodField;
        
        private ZmenaGrafikyZmenaType zmenaGrafikyField;
        
        private Kod4ZmenaType druhKonstrukceKodField;
        
        private ZmenaDetailuZmenaType zmenaDetailuField;
        
        private ObestavenyProstorZmenaType obestavenyProstorField;
        
        private PocetBytuZmenaType pocetBytuField;
        
        private PocetPodlaziZmenaType pocetPodlaziField;
        
        private PodlahovaPlochaZmenaType podlahovaPlochaField;
        
        private Kod4ZmenaType pripojeniKanalizaceKodField;
        
        private Kod4ZmenaType pripojeniPlynKodField;
        
        private Kod4ZmenaType pripojeniVodovodKodField;
        
        private Kod1ZmenaType typKodField;
        
        private ZastavenaPlochaZmenaType zastavenaPlochaField;
        
        private Kod4ZmenaType zpusobVytapeniKodField;
        
        private Kod4ZmenaType zpusobVyuzitiKodField;
        
        private DatumCasZmenaType platiOdField;
        
        private IdNavrhuZmenyZmenaType globalniIdNavrhuZmenyField;
        
        private DatumCasZmenaType odstraneniField;
        
        private Kod6ZmenaType katastralniUzemiKodField;
        
        private NezjistenyTEAZmenaType obestavenyProstorNezjField;
        
        private NezjistenyTEAZmenaType pocetBytuNezjField;
        
        private NezjistenyTEAZmenaType pocetPodlaziNezjField;
        
        private NezjistenyTEAZmenaType podlahovaPlochaNezjField;
        
        private NezjistenyTEAZmenaType zastavenaPlochaNezjField;
        
        private NezjistenyTEAZmenaType dokonceniNezjField;
        
        private BooleanZmenaType zMigraceField;

        public int Kod {
            get {
                return kodField;
            }
            set {
                kodField = value;
            }
        }

        public NespravnyZmenaType Nespravny {
            get {
                return nespravnyField;
            }
            set {
                nespravnyField = value;
            }
        }

        public Id18ZmenaType IdentifikacniParcelaId {
            get {
                return identifikacniParcelaIdField;
            }
            set {
                identifikacniParcelaIdField = value;
            }
        }

        public Kod6ZmenaType MomcKod {
            get {
                return momcKodField;
            }
            set {
                momcKodField = value;
            }
        }

        public Kod6ZmenaType CastObceKod {
            get {
                return castObceKodField;
            }
            set {
                castObceKodField = value;
            }
        }

        public Id18ZmenaType BudovaId {
            get {
                return budovaIdField;
            }
            set {
                budovaIdField = value;
            }
        }

        public CisloDomovniSeznamZmenaType CislaDomovni {
            get {
                return cislaDomovniField;
            }
            set {
                cislaDomovniField = value;
            }
        }

        public DatumCasZmenaType Dokonceni {
            get {
                return dokonceniField;
            }
            set {
                dokonceniField = value;
            }
        }

        public Kod4ZmenaType JeVytahKod {
            get {
                return jeVytahKodField;
            }
            set {
                jeVytahKodField = value;
            }
        }

        public ZmenaGrafikyZmenaType ZmenaGrafiky {
            get {
                return zmenaGrafikyField;
            }
            set {
                zmenaGrafikyField = value;
            }
        }

        public Kod4ZmenaType DruhKonstrukceKod {
            get {
                return druhKonstrukceKodField;
            }
            set {
                druhKonstrukceKodField = value;
            }
        }

        public ZmenaDetailuZmenaType ZmenaDetailu {
            get {
                return zmenaDetailuField;
            }
            set {
                zmenaDetailuField = value;
            }
        }

        public ObestavenyProstorZmenaType ObestavenyProstor {
            get {
                return obestavenyProstorField;
            }
            set {
                obestavenyProstorField = value;
            }
        }

        public PocetBytuZmenaType PocetBytu {
            get {
                return pocetBytuField;
            }
            set {
                pocetBytuField = value;
            }
        }

        public PocetPodlaziZmenaType PocetPodlazi {
            get {
                return pocetPodlaziField;
            }
            set {
                pocetPodlaziField = value;
            }
        }

        public PodlahovaPlochaZmenaType PodlahovaPlocha {
            get {
                return podlahovaPlochaField;
            }
            set {
                podlahovaPlochaField = value;
            }
        }

        public Kod4ZmenaType PripojeniKanalizaceKod {
            get {
                return pripojeniKanalizaceKodField;
            }
            set {
                pripojeniKanalizaceKodField = value;
            }
        }

        public Kod4ZmenaType PripojeniPlynKod {
            get {
                return pripojeniPlynKodField;
            }
            set {
                pripojeniPlynKodField = value;
            }
        }

        public Kod4ZmenaType PripojeniVodovodKod {
            get {
                return pripojeniVodovodKodField;
            }
            set {
                pripojeniVodovodKodField = value;
            }
        }

        public Kod1ZmenaType TypKod {
            get {
                return typKodField;
            }
            set {
                typKodField = value;
            }
        }

        public ZastavenaPlochaZmenaType ZastavenaPlocha {
            get {
                return zastavenaPlochaField;
            }
            set {
                zastavenaPlochaField = value;
            }
        }

        public Kod4ZmenaType ZpusobVytapeniKod {
            get {
                return zpusobVytapeniKodField;
            }
            set {
                zpusobVytapeniKodField = value;
            }
        }

        public Kod4ZmenaType ZpusobVyuzitiKod {
            get {
                return zpusobVyuzitiKodField;
            }
            set {
                zpusobVyuzitiKodField = value;
            }
        }

        public DatumCasZmenaType PlatiOd {
            get {
                return platiOdField;
            }
            set {
                platiOdField = value;
            }
        }

        public IdNavrhuZmenyZmenaType GlobalniIdNavrhuZmeny {
            get {
                return globalniIdNavrhuZmenyField;
            }
            set {
                globalniIdNavrhuZmenyField = value;
            }
        }

        public DatumCasZmenaType Odstraneni {
            get {
                return odstraneniField;
            }
            set {
                odstraneniField = value;
            }
        }

        public Kod6ZmenaType KatastralniUzemiKod {
            get {
                return katastralniUzemiKodField;
            }
            set {
                katastralniUzemiKodField = value;
            }
        }

        public NezjistenyTEAZmenaType ObestavenyProstorNezj {
            get {
                return obestavenyProstorNezjField;
            }
            set {
                obestavenyProstorNezjField = value;
            }
        }

        public NezjistenyTEAZmenaType PocetBytuNezj {
            get {
                return pocetBytuNezjField;
            }
            set {
                pocetBytuNezjField = value;
            }
        }

        public NezjistenyTEAZmenaType PocetPodlaziNezj {
            get {
                return pocetPodlaziNezjField;
            }
            set {
                pocetPodlaziNezjField = value;
            }
        }

        public NezjistenyTEAZmenaType PodlahovaPlochaNezj {
            get {
                return podlahovaPlochaNezjField;
            }
            set {
                podlahovaPlochaNezjField = value;
            }
        }

        public NezjistenyTEAZmenaType ZastavenaPlochaNezj {
            get {
                return zastavenaPlochaNezjField;
            }
            set {
                zastavenaPlochaNezjField = value;
            }
        }

        public NezjistenyTEAZmenaType DokonceniNezj {
            get {
                return dokonceniNezjField;
            }
            set {
                dokonceniNezjField = value;
            }
        }

        public BooleanZmenaType ZMigrace {
            get {
                return zMigraceField;
            }
            set {
                zMigraceField = value;
            }
        }
    }
}
