using System;
using System.CodeDom.Compiler;
using System.Data;

using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;
using static Telvovio.ControlsLogic.Interface.GGinsbudDataSet;

/*
-BEGIN description-
Číselník budov
-END description-
*/

namespace Telvovio.ControlsLogic.Client
{
    /// <summary>
    /// <para>ELDENIA logika pro číselník budov</para>
    /// <para>Samostatná logika</para>
    /// </summary>
    [DataSource(typeof(IGGinsbud), typeof(SeznamDataTable), typeof(FilterGinsbud))]
    [Field("ico"
        , IsKey = true)]
    [Field("budova_kod"
        , IsKey = true
        , NullValue = " ")]
    [Field("budova_naz", 31850020, 150)]
    [Field("poznamka")]
    [Field("budova_druh")]
    [Field("aktivita")]
    [Filter("ico")]
    [Filter("budova_kod")]
    [Filter("budova_naz")]
    [Filter("poznamka")]
    [Filter("budova_druh")]
    [Filter("aktivita"
        , DefaultValue = 100)]
    [Filter("ixs_spi"
        , FilterType = typeof(GString)
        , IsValueFilter = true)]
    [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderGinsbud : GDataReader, ELDENIAClientGenerator482
    {
        private IGGinsbud m_Reader;
        /// <summary>
        /// Uživatelská logika na strané serveru
        /// </summary>
        protected virtual IGGinsbud Reader
        {
            get
            {
                if (m_Reader == null) {
                    m_Reader = (IGGinsbud) UserProcess.CreateObject(typeof(IGGinsbud));
                }
                return m_Reader;
            }
            set { m_Reader = value; }
        }
        /// <summary>
        /// Data načtená logikou
        /// </summary>
        public Dto Data = new Dto();
        /// <summary>
        /// DTO pro serializaci s logikou
        /// </summary>
        public class Dto : IGDtoWithCompositeKey, IGDto
        {
            /// <summary>
            /// Klíčové pole logiky
            /// </summary>
            [GKey()]
            public GString ico;
            /// <summary>
            /// Klíčové pole logiky
            /// </summary>
            [GKey(Order=1)]
            public GString budova_kod;
            public GString budova_naz;
            public GString poznamka;
            public GInt16 budova_druh;
            public GInt16 aktivita;
        }
      
        /// <summary>
        /// konstruktor
        /// </summary>
        /// <param name="userProcess">proces načítání</param>
        public GReaderGinsbud(GUserProcess userProcess)
            : base(userProcess)
        {
        }
      
        /// <summary>
        /// Vratí načtená data načtená logikou
        /// </summary>
        /// <returns>Dto</returns>
        public override object GetDto()
        {
            return Data;
        }
		
        /// <summary>
        /// pole logiky
        /// </summary>
        [Field(IsKey=true)]
        public GString Ico
        {
            get 
            {
                return GString.Parse(Data.ico, 10, true);
            }
        }

        /// <summary>
        /// pole logiky
        /// </summary>
        [Field(IsKey=true, NullValue=" ")]
        public GString BudovaKod
        {
            get 
            {
                return GString.Parse(Data.budova_kod, 8, true);
            }
        }

        /// <summary>
        /// pole logiky
        /// </summary>
        [Field]
        public GString BudovaNaz
        {
            get 
            {
                return GString.Parse(Data.budova_naz, 50, true);
            }
        }

        /// <summary>
        /// pole logiky
        /// </summary>
        [Field]
        public GString Poznamka
        {
            get 
            {
                return GString.Parse(Data.poznamka, 254, true);
            }
        }

        /// <summary>
        /// pole logiky
        /// </summary>
        [Field]
        public GInt16 BudovaDruh
        {
            get 
            {
                return GInt16.Parse(Data.budova_druh, true);
            }
        }

        /// <summary>
        /// pole logiky
        /// </summary>
        [Field]
        public GInt16 Aktivita
        {
            get 
            {
                return GInt16.Parse(Data.aktivita, true);
            }
        }

        /// <summary>
        ///  Metoda pro opakované použití jedné instance reader. Pokud je potřeba nové parametry v poskytovateli dat můžeme provést čištění při novém načítání.
        /// </summary>
        /// <remarks>Samotné čistění je na uživateli</remarks>
        protected override void InternalClear()
        {
            Data = new Dto();
        }

        private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();
        /// <summary>
        /// nastavení filru na sloupci ico
        /// </summary>
        [Filter(FilterColumn="ico")]
        public GBaseFilter<GString> FilterIco
        {
            get 
            {
                return m_FilterIco;
            }
            set { m_FilterIco = GAppLogicClient.CheckNullFilter(value); }
        }

        private GBaseFilter<GString> m_FilterBudovaKod = new GBaseFilter<GString>();
        /// <summary>
        /// nastavení filru na sloupci budova_kod
        /// </summary>
        [Filter(FilterColumn="budova_kod")]
        public GBaseFilter<GString> FilterBudovaKod
        {
            get 
            {
                return m_FilterBudovaKod;
            }
            set { m_FilterBudovaKod = GAppLogicClient.CheckNullFilter(value); }
        }

        private GBaseFilter<GString> m_FilterBudovaNaz = new GBaseFilter<GString>();
        /// <summary>
        /// nastavení filru na sloupci budova_naz
        /// </summary>
        [Filter(FilterColumn="budova_naz")]
        public GBaseFilter<GString> FilterBudovaNaz
        {
            get 
            {
                return m_FilterBudovaNaz;
            }
            set { m_FilterBudovaNaz = GAppLogicClient.CheckNullFilter(value); }
        }

        private GBaseFilter<GString> m_FilterPoznamka = new GBaseFilter<GString>();
        /// <summary>
        /// nastavení filru na sloupci poznamka
        /// </summary>
        [Filter(FilterColumn="poznamka")]
        public GBaseFilter<GString> FilterPoznamka
        {
            get 
            {
                return m_FilterPoznamka;
            }
            set { m_FilterPoznamka = GAppLogicClient.CheckNullFilter(value); }
        }

        private GBaseFilter<GInt16> m_FilterBudovaDruh = new GBaseFilter<GInt16>();
        /// <summary>
        /// nastavení filru na sloupci budova_druh
        /// </summary>
        [Filter(FilterColumn="budova_druh")]
        public GBaseFilter<GInt16> FilterBudovaDruh
        {
            get 
            {
                return m_FilterBudovaDruh;
            }
            set { m_FilterBudovaDruh = GAppLogicClient.CheckNullFilter(value); }
        }

        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);
        /// <summary>
        /// nastavení filru na sloupci aktivita
        /// </summary>
        [Filter(FilterColumn="aktivita")]
        public GBaseFilter<GInt16> FilterAktivita
        {
            get 
            {
                return m_FilterAktivita;
            }
            set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
        }

        private GValueFilter<GString> m_FilterIxsSpi = new GValueFilter<GString>();
        /// <summary>
        /// nastavení filru hodnotového/lookup nebo odchozího pole
        /// </summary>
        [Filter(FilterColumn="ixs_spi")]
        public GValueFilter<GString> FilterIxsSpi
        {
            get 
            {
                return m_FilterIxsSpi;
            }
            set { m_FilterIxsSpi = GAppLogicClient.CheckNullFilter(value); }
        }

        /// <summary>
        /// Implementace filtrů
        /// </summary>
        protected virtual GFilter<FilterGinsbud>[] GetFilters()
        {
            return new GFilter<FilterGinsbud>[]
            {
                new GFilter<FilterGinsbud, GString>(FilterGinsbud.ico, FilterIco),
                new GFilter<FilterGinsbud, GString>(FilterGinsbud.budova_kod, FilterBudovaKod),
                new GFilter<FilterGinsbud, GString>(FilterGinsbud.budova_naz, FilterBudovaNaz),
                new GFilter<FilterGinsbud, GString>(FilterGinsbud.poznamka, FilterPoznamka),
                new GFilter<FilterGinsbud, GInt16>(FilterGinsbud.budova_druh, FilterBudovaDruh),
                new GFilter<FilterGinsbud, GInt16>(FilterGinsbud.aktivita, FilterAktivita),
                new GFilter<FilterGinsbud, GString>(FilterGinsbud.ixs_spi, FilterIxsSpi)
            };
            
        }
        /// <summary>
        /// Vytvoř signitury objetu pro načítání, nastaví filtry
        /// </summary>
        /// <returns>IGAppLogicDataRequest</returns>
        public override IGAppLogicDataRequest CreateRequest()
        {
            var c = new GAppLogicDataRequest<GFilter<FilterGinsbud>>() {
                Filters = GetFilters()
            };
            return c;
        }
        /// <summary>
        /// Čtení dat logikou, po jejím načtení, metoda je zavolána GUserProcess
        /// </summary>
        /// <returns>načtená data</returns>
        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }
        /// <summary>
        /// Čtení dat logikou, nastaví se filtry a zavolá se čtení na serveru
        /// </summary>
        /// <returns>SeznamDataTable</returns>
        public SeznamDataTable ReadData(params GFilter<FilterGinsbud>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterGinsbud>.JoinFilters(GetFilters(), filters));
        }
        /// <summary>
        /// Přečti hodnoty a nastav data
        /// </summary>
        /// <param name="filters">Ommited filters</param>
        /// <returns>SeznamDataTable</returns>
        protected virtual SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGinsbud>[] filters)
        {
            try
            {
                OnDbReadStart();
                var result = Reader.GetData(filters.Shrink());
                return result;
            }
            finally
            {
                OnDbReadEnd();
            }
        }
        /// <summary>
        /// Transport Dto pro GetData
        /// </summary>
        /// <param name="c">data tranzakce pro získání dat</param>
        /// <returns>IGAppLogicData</returns>
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<FilterGinsbud>>) c);
        }
        /// <summary>
        /// Plná metoda pro získání dat pomocí VO
        /// </summary>
        /// <param name="c">požadavek na předání dat</param>
        /// <returns>IGAppLogicData</returns>
        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGinsbud>> c)
        {
            return new GAppLogicData<Dto>(c, ((DataTable) ReadDbDataFiltered(c.Filters)).ToDtoList<Dto>());
        }

        /// <summary>
        /// Načtení jedné řádky do lokální proměnné
        /// </summary>
        /// <param name="row">DataRow</param>
        protected override void InternalSetData(DataRow row)
        {
            SeznamRow pars = (SeznamRow)row;
            Data.ico = pars.ico.Trimmed;
            Data.budova_kod = pars.budova_kod.Trimmed;
            if (Data.budova_kod.IsNullOrEmpty)
            {
                Data.budova_kod = " ";
            }
            Data.budova_naz = pars.budova_naz.Trimmed;
            Data.poznamka = pars.poznamka.Trimmed;
            Data.budova_druh = pars.budova_druh;
            Data.aktivita = pars.aktivita;
        }

        /// <summary>
        /// Zkopíruj načtená data z reader do this
        /// </summary>
        /// <param name="from">reader ze kterého se mají kopírovat data</param>
        public void CopyFrom(GReaderGinsbud from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        /// <summary>
        /// <para>Nastavení dat podle jednotlivých položek PK</para>
        /// <para>Pokud data pro zadaný klíč nejsou již platná, načtou se logikou</para>
        /// </summary>
        /// <param name="ico"></param>
        /// <param name="budova_kod"></param>
        /// <returns>true pokud se povedlo data nastavit, jinak false</returns>
        public bool SetValidData(GString ico, GString budova_kod)
        {
            
            if (ico == null || ico.IsNull)
            {
                Clear();
                return false;
            }
            if (budova_kod == null || budova_kod.IsNull)
            {
                Clear();
                return false;
            }
            if (DataValid && ico.Equals(Data.ico) && budova_kod.Equals(Data.budova_kod))
            {
                return true;
            }
            var result = ReadDbDataFiltered(new GFilter<FilterGinsbud>(FilterGinsbud.ico, ico), new GFilter<FilterGinsbud>(FilterGinsbud.budova_kod, budova_kod));
            return base.SetValidData(result);
        }
        /// <summary>
        /// Jedna verze metody SetValidData
        /// </summary>
        /// <param name="ico"></param>
        /// <param name="budova_kod"></param>
        /// <param name="budova_naz"></param>
        /// <param name="poznamka"></param>
        /// <param name="budova_druh"></param>
        /// <param name="aktivita"></param>
        /// <returns>true pokud se povedlo data nastavit, jinak false</returns>
        public bool SetValidData(GString ico, GString budova_kod, GString budova_naz, GString poznamka, GInt16 budova_druh, GInt16 aktivita)
        {
            if (ico == null || ico.IsNull)
            {
                Clear();
                return false;
            }
            if (budova_kod == null || budova_kod.IsNull)
            {
                Clear();
                return false;
            }
            Data.ico = ico;
            Data.budova_kod = budova_kod;
            Data.budova_naz = budova_naz;
            Data.poznamka = poznamka;
            Data.budova_druh = budova_druh;
            Data.aktivita = aktivita;
            m_bDataValid = true;
            return true;
        }
      
        /// <summary>
        /// Nastavení dat jako dosavadní klíč instance
        /// </summary>
        /// <param name="keys">Pole klíčů pro nastavení</param>
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GString.Parse(keys[0]), GString.Parse(keys[1]));
        }
        /// <summary>
        /// Ověření vstupních dat proti databázi
        /// </summary>
        /// <param name="o">vstupní data</param>
        /// <returns>data po ověření</returns>
        public override object Verify(object o)
        {
            return Verify((Dto) o);
        }
        /// <summary>
        /// Ověření vstupních dat proti databázi pořez typovaného dto
        /// </summary>
        /// <param name="o">Typovaný DTO</param>
        /// <returns>data po ověření</returns>
        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.ico, o.budova_kod);
            return Data;
        }
    }
}
