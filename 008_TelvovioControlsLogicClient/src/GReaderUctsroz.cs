using System;
using System.Linq;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;

//************ Vrsta souboru ************
#region ClassReaderCode

namespace Telvovio.ControlsLogic.Client
{
    /// <summary>
    /// Třída načítá data z databáze pro <see cref="IGUctsroz"/>.
    /// </summary>
    [DataSource(typeof(IGUctsroz), typeof(GUctsrozDataSet.SeznamDataTable), typeof(FilterUctsroz))]
    [Field("ixs_roz", IsKey = true)]
    [Field("rok", 31850007, 50)]
    [Field("zkratka", 31850003, 50)]
    [Field("nazev", 31850004, 200)]
    [Field("typ_rzv_txt", 31850006, 50)]
    [Field("dat_od", 31850152, 80)]
    [Field("dat_do", 31850153, 80)]
    [Field("lic")]
    [Field("aktivita")]
    [Field("arw")]
    [Field("poznamka")]
    [Field("dat_zmena")]
    [Field("zmenu_prov")]
    [Field("typ_rzv")]
    [Field("dat_mpd0")]
    [Filter("ixs_roz")]
    [Filter("lic")]
    [Filter("aktivita", DefaultValue = 100)]
    [Filter("arw")]
    [Filter("poznamka")]
    [Filter("dat_od")]
    [Filter("dat_do")]
    [Filter("dat_zmena")]
    [Filter("zmenu_prov")]
    [Filter("zkratka")]
    [Filter("nazev")]
    [Filter("typ_rzv")]
    [Filter("rok")]
    [Filter("dat_mpd0")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "482.45.0.0")]
    public class GReaderUctsroz : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
    {
        #region Internal Reader
        private IGUctsroz m_Reader;
        protected virtual IGUctsroz Reader { get => ((m_Reader != null) ? m_Reader : (m_Reader = (IGUctsroz)this.UserProcess.CreateObject(typeof(IGUctsroz)))); set => m_Reader = value; }
        #endregion

        #region Datova cast

        public Dto Data = new Dto();

        private GBaseFilter<GString> m_FilterIxsRoz = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterLic = new GBaseFilter<GString>();
        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(new GInt16[] { 100 });
        private GBaseFilter<GInt16> m_FilterArw = new GBaseFilter<GInt16>();
        private GBaseFilter<GString> m_FilterPoznamka = new GBaseFilter<GString>();
        private GBaseFilter<GDate> m_FilterDatOd = new GBaseFilter<GDate>();
        private GBaseFilter<GDate> m_FilterDatDo = new GBaseFilter<GDate>();
        private GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();
        private GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterZkratka = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterTypRzv = new GBaseFilter<GString>();
        private GBaseFilter<GInt16> m_FilterRok = new GBaseFilter<GInt16>();
        private GBaseFilter<GDateTime> m_FilterDatMpd0 = new GBaseFilter<GDateTime>();

        #endregion

        #region Konstruktor
        public GReaderUctsroz(GUserProcess userProcess) : base(userProcess)
        {
        }
        #endregion

        #region Pristupove metody
        public override object GetDto()
        {
            return Data;
        }

        /// <summary>
        /// Metoda vraci hodnotu položky <b>ixs_roz</b> záznamu.
        /// </summary>
        [Field(IsKey = true)]
        public GString IxsRoz
        {
            get
            {
                return GString.Parse(Data.ixs_roz, 12, true);
            }
        }

        /// <summary>
        /// Metoda vraci hodnotu položky <b>rok</b> záznamu.
        /// </summary>
        [Field()]
        public GInt16 Rok
        {
            get
            {
                return GInt16.Parse(Data.rok, true);
            }
        }

        /// <summary>
        /// Metoda vraci hodnotu položky <b>zkratka</b> záznamu.
        /// </summary>
        [Field()]
        public GString Zkratka
        {
            get
            {
                return GString.Parse(Data.zkratka, 16, true);
            }
        }

        /// <summary>
        /// Metoda vraci hodnotu položky <b>nazev</b> záznamu.
        /// </summary>
        [Field()]
        public GString Nazev
        {
            get
            {
                return GString.Parse(Data.nazev, 50, true);
            }
        }

        /// <summary>
        /// Metoda vraci hodnotu položky <b>typ_rzv_txt</b> záznamu.
        /// </summary>
        [Field()]
        public GString TypRzvTxt
        {
            get
            {
                return GString.Parse(Data.typ_rzv_txt, 50, true);
            }
        }

        /// <summary>
        /// Metoda vraci hodnotu položky <b>dat_od</b> záznamu.
        /// </summary>
        [Field()]
        public GDate DatOd
        {
            get
            {
                return GDate.Parse(Data.dat_od, true);
            }
        }

        /// <summary>
        /// Metoda vraci hodnotu položky <b>dat_do</b> záznamu.
        /// </summary>
        [Field()]
        public GDate DatDo
        {
            get
            {
                return GDate.Parse(Data.dat_do, true);
            }
        }

        /// <summary>
        /// Metoda vraci hodnotu položky <b>lic</b> záznamu.
        /// </summary>
        [Field()]
        public GString Lic
        {
            get
            {
                return GString.Parse(Data.lic, 4, true);
            }
        }

        /// <summary>
        /// Metoda vraci hodnotu položky <b>aktivita</b> záznamu.
        /// </summary>
        [Field()]
        public GInt16 Aktivita
        {
            get
            {
                return GInt16.Parse(Data.aktivita, true);
            }
        }

        /// <summary>
        /// Metoda vraci hodnotu položky <b>arw</b> záznamu.
        /// </summary>
        [Field()]
        public GInt16 Arw
        {
            get
            {
                return GInt16.Parse(Data.arw, true);
            }
        }

        /// <summary>
        /// Metoda vraci hodnotu položky <b>poznamka</b> záznamu.
        /// </summary>
        [Field()]
        public GString Poznamka
        {
            get
            {
                return GString.Parse(Data.poznamka, 50, true);
            }
        }

        /// <summary>
        /// Metoda vraci hodnotu položky <b>dat_zmena</b> záznamu.
        /// </summary>
        [Field()]
        public GDateTime DatZmena
        {
            get
            {
                return GDateTime.Parse(Data.dat_zmena, true);
            }
        }

        /// <summary>
        /// Metoda vraci hodnotu položky <b>zmenu_prov</b> záznamu.
        /// </summary>
        [Field()]
        public GString ZmenuProv
        {
            get
            {
                return GString.Parse(Data.zmenu_prov, 12, true);
            }
        }

        /// <summary>
        /// Metoda vraci hodnotu položky <b>typ_rzv</b> záznamu.
        /// </summary>
        [Field()]
        public GString TypRzv
        {
            get
            {
                return GString.Parse(Data.typ_rzv, 12, true);
            }
        }

      /// <summary>
        /// Metoda vraci hodnotu položky <b>dat_mpd0</b> záznamu.
        /// </summary>
        [Field()]
        public GDateTime DatMpd0
        {
            get
            {
                return GDateTime.Parse(Data.dat_mpd0, true);
            }
        }

        protected override void InternalClear()
        {
            Data = new Dto();
        }

		
        #endregion

        #region Nastaveni parametru filtru

        /// <summary>
        /// Metoda ukládá/vraci hodnotu filtru nastavené položky ixs_roz
        /// </summary>
        [Filter(FilterColumn = "ixs_roz")]
        public GBaseFilter<GString> FilterIxsRoz { get => m_FilterIxsRoz; set => m_FilterIxsRoz = CheckNullFilter(value); }
        
        /// <summary>
        /// Metoda ukládá/vraci hodnotu filtru nastavené položky lic
        /// </summary>
        [Filter(FilterColumn = "lic")]
        public GBaseFilter<GString> FilterLic { get => m_FilterLic; set => m_FilterLic = CheckNullFilter(value); }
        
        /// <summary>
        /// Metoda ukládá/vraci hodnotu filtru nastavené položky aktivita
        /// </summary>
        [Filter(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita { get => m_FilterAktivita; set => m_FilterAktivita = CheckNullFilter(value); }
        
        /// <summary>
        /// Metoda ukládá/vraci hodnotu filtru nastavené položky arw
        /// </summary>
        [Filter(FilterColumn = "arw")]
        public GBaseFilter<GInt16> FilterArw { get => m_FilterArw; set => m_FilterArw = CheckNullFilter(value); }
        
        /// <summary>
        /// Metoda ukládá/vraci hodnotu filtru nastavené položky poznamka
        /// </summary>
        [Filter(FilterColumn = "poznamka")]
        public GBaseFilter<GString> FilterPoznamka { get => m_FilterPoznamka; set => m_FilterPoznamka = CheckNullFilter(value); }
        
        /// <summary>
        /// Metoda ukládá/vraci hodnotu filtru nastavené položky dat_od
        /// </summary>
        [Filter(FilterColumn = "dat_od")]
        public GBaseFilter<GDate> FilterDatOd { get => m_FilterDatOd; set => m_FilterDatOd = CheckNullFilter(value); }
        
        /// <summary>
        /// Metoda ukládá/vraci hodnotu filtru nastavené položky dat_do
        /// </summary>
        [Filter(FilterColumn = "dat_do")]
        public GBaseFilter<GDate> FilterDatDo { get => m_FilterDatDo; set => m_FilterDatDo = CheckNullFilter(value); }
        
        /// <summary>
        /// Metoda ukládá/vraci hodnotu filtru nastavené položky dat_zmena
        /// </summary>
        [Filter(FilterColumn = "dat_zmena")]
        public GBaseFilter<GDateTime> FilterDatZmena { get => m_FilterDatZmena; set => m_FilterDatZmena = CheckNullFilter(value); }
        
        /// <summary>
        /// Metoda ukládá/vraci hodnotu filtru nastavené položky zmenu_prov
        /// </summary>
        [Filter(FilterColumn = "zmenu_prov")]
        public GBaseFilter<GString> FilterZmenuProv { get => m_FilterZmenuProv; set => m_FilterZmenuProv = CheckNullFilter(value); }
        
        /// <summary>
        /// Metoda ukládá/vraci hodnotu filtru nastavené položky zkratka
        /// </summary>
        [Filter(FilterColumn = "zkratka")]
        public GBaseFilter<GString> FilterZkratka { get => m_FilterZkratka; set => m_FilterZkratka = CheckNullFilter(value); }
        
        /// <summary>
        /// Metoda ukládá/vraci hodnotu filtru nastavené položky nazev
        /// </summary>
        [Filter(FilterColumn = "nazev")]
        public GBaseFilter<GString> FilterNazev { get => m_FilterNazev; set => m_FilterNazev = CheckNullFilter(value); }
        
        /// <summary>
        /// Metoda ukládá/vraci hodnotu filtru nastavené položky typ_rzv
        /// </summary>
        [Filter(FilterColumn = "typ_rzv")]
        public GBaseFilter<GString> FilterTypRzv { get => m_FilterTypRzv; set => m_FilterTypRzv = CheckNullFilter(value); }
        
        /// <summary>
        /// Metoda ukládá/vraci hodnotu filtru nastavené položky rok
        /// </summary>
        [Filter(FilterColumn = "rok")]
        public GBaseFilter<GInt16> FilterRok { get => m_FilterRok; set => m_FilterRok = CheckNullFilter(value); }
        
        /// <summary>
        /// Metoda ukládá/vraci hodnotu filtru nastavené položky dat_mpd0
        /// </summary>
        [Filter(FilterColumn = "dat_mpd0")]
        public GBaseFilter<GDateTime> FilterDatMpd0 { get => m_FilterDatMpd0; set => m_FilterDatMpd0 = CheckNullFilter(value); }

        #endregion

        #region Sestaveni filtru
        
        /// <summary>
        /// Metoda nastavuje filtry na načtení z databáze.
        /// </summary>
        protected virtual GFilter<FilterUctsroz>[] GetFilters()
        {
            return new GFilter<FilterUctsroz>[]
            {
               new GFilter<FilterUctsroz, GString>(FilterUctsroz.ixs_roz, FilterIxsRoz) 
               , new GFilter<FilterUctsroz, GString>(FilterUctsroz.lic, FilterLic) 
               , new GFilter<FilterUctsroz, GInt16>(FilterUctsroz.aktivita, FilterAktivita) 
               , new GFilter<FilterUctsroz, GInt16>(FilterUctsroz.arw, FilterArw) 
               , new GFilter<FilterUctsroz, GString>(FilterUctsroz.poznamka, FilterPoznamka) 
               , new GFilter<FilterUctsroz, GDate>(FilterUctsroz.dat_od, FilterDatOd) 
               , new GFilter<FilterUctsroz, GDate>(FilterUctsroz.dat_do, FilterDatDo) 
               , new GFilter<FilterUctsroz, GDateTime>(FilterUctsroz.dat_zmena, FilterDatZmena) 
               , new GFilter<FilterUctsroz, GString>(FilterUctsroz.zmenu_prov, FilterZmenuProv) 
               , new GFilter<FilterUctsroz, GString>(FilterUctsroz.zkratka, FilterZkratka) 
               , new GFilter<FilterUctsroz, GString>(FilterUctsroz.nazev, FilterNazev) 
               , new GFilter<FilterUctsroz, GString>(FilterUctsroz.typ_rzv, FilterTypRzv) 
               , new GFilter<FilterUctsroz, GInt16>(FilterUctsroz.rok, FilterRok) 
               , new GFilter<FilterUctsroz, GDateTime>(FilterUctsroz.dat_mpd0, FilterDatMpd0) 
            };
        }
		#endregion

		#region Vytvoreni IGAppLogicDataRequest
		
		/// <summary>
		/// Metoda vraci IGAppLogicDataRequest bez priznaku pro zaplneni vsech atributu. 
		/// </summary>
		public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterUctsroz>>()
            {
                Filters = GetFilters()
            };
        }
		
		#endregion

		#region Zajisteni dotazu na databazi
		
        /// <summary>
        /// Metoda volá databázový logický objekt a načítá datovou strukturu z databáze 
        /// pro rezervační řádek.
        /// </summary>
        protected override DataTable ReadDbData()
        {	
			//Nacte data do dataTable pomoci standardnich metod
			return ReadDbDataFiltered(GetFilters());
        }
		
		#endregion
		
		#region Metoda pro volani db s vlastnima filtrama
        /// <summary>
        /// Metoda načítá datovou strukturu z databáze v závislosti na 
        /// filtrech <b>przed načtením datové struktury</b>
        /// </summary>
        public GUctsrozDataSet.SeznamDataTable ReadData(params GFilter<FilterUctsroz>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterUctsroz>.JoinFilters(GetFilters(), filters));
        }
		
        
        /// <summary>
        /// Načítá datovou strukturu <b>uctsroz</b> z databáze podle podmínek obsažených
        /// v atributu <see cref="FilterAttribute" />.
        /// </summary>
        protected virtual GUctsrozDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterUctsroz>[] filters)
        {
            try
            {
                OnDbReadStart();
                return Reader.GetData(filters.Shrink());
            }
            finally
            {
                OnDbReadEnd();
            }
        }
        
        #endregion
        
        #region Metoda pro volani read nad IGAppLogicDataRequest

        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<FilterUctsroz>>)c);
        }

        /// <summary>
        /// Načítá datovou strukturu <b>uctsroz</b> z databáze podle podmínek obsažených
        /// v předaném argumentu, který je převzat z objektu typu <see cref="GAppLogicDataRequest"/>
        /// </summary>
        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterUctsroz>> c)
        {
            return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }
		

        #endregion

        #region InternalSetData

        protected override void InternalSetData(DataRow row)
        {
            GUctsrozDataSet.SeznamRow u_uctsroz = (GUctsrozDataSet.SeznamRow)row;
            Data.ixs_roz = u_uctsroz.ixs_roz.Trimmed;
            Data.rok = u_uctsroz.rok;
            Data.zkratka = u_uctsroz.zkratka.Trimmed;
            Data.nazev = u_uctsroz.nazev.Trimmed;
            Data.typ_rzv_txt = u_uctsroz.typ_rzv_txt.Trimmed;
            Data.dat_od = u_uctsroz.dat_od;
            Data.dat_do = u_uctsroz.dat_do;
            Data.lic = u_uctsroz.lic.Trimmed;
            Data.aktivita = u_uctsroz.aktivita;
            Data.arw = u_uctsroz.arw;
            Data.poznamka = u_uctsroz.poznamka.Trimmed;
            Data.dat_zmena = u_uctsroz.dat_zmena;
            Data.zmenu_prov = u_uctsroz.zmenu_prov.Trimmed;
            Data.typ_rzv = u_uctsroz.typ_rzv.Trimmed;
            Data.dat_mpd0 = u_uctsroz.dat_mpd0;
        }

        #endregion


        #region Metody pro priznak m_bDataValid a Verify

        public void CopyFrom(GReaderUctsroz from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
        public bool SetValidData(GString ixs_roz, GInt16 rok, GString zkratka, GString nazev, GString typ_rzv_txt
            , GDate dat_od, GDate dat_do, GString lic, GInt16 aktivita, GInt16 arw, GString poznamka
            , GDateTime dat_zmena, GString zmenu_prov, GString typ_rzv, GDateTime dat_mpd0)
        {
            if (ixs_roz == null || ixs_roz.IsNull)
            {
                Clear();
                return false;
            }
            Data.ixs_roz = ixs_roz;
            Data.rok = rok;
            Data.zkratka = zkratka;
            Data.nazev = nazev;
            Data.typ_rzv_txt = typ_rzv_txt;
            Data.dat_od = dat_od;
            Data.dat_do = dat_do;
            Data.lic = lic;
            Data.aktivita = aktivita;
            Data.arw = arw;
            Data.poznamka = poznamka;
            Data.dat_zmena = dat_zmena;
            Data.zmenu_prov = zmenu_prov;
            Data.typ_rzv = typ_rzv;
            Data.dat_mpd0 = dat_mpd0;
            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GString ixs_roz)
        {
            if (ixs_roz == null || ixs_roz.IsNull)
            {
                Clear();
                return false;
            }
            if (DataValid && ixs_roz.Equals(Data.ixs_roz)) return true;

            return base.SetValidData(ReadDbDataFiltered(new GFilter<FilterUctsroz>(FilterUctsroz.ixs_roz, ixs_roz)));
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GString.Parse(keys[0]));
        }

        /// <summary>
        /// Metoda převezme data z objektu a uloží do datové struktury.
        /// </summary>
        public override object Verify(object o)
        {
            return Verify((Dto)o);
        }

        /// <summary>
        /// Metoda převezme data z objektu a uloží do datové struktury.
        /// </summary>
        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.ixs_roz);
            return Data;
        }

        #endregion

        #region Dto

        public class Dto : IGDto
        {
            [GKey]
            public GString ixs_roz;
            public GInt16 rok;
            public GString zkratka;
            public GString nazev;
            public GString typ_rzv_txt;
            public GDate dat_od;
            public GDate dat_do;
            public GString lic;
            public GInt16 aktivita;
            public GInt16 arw;
            public GString poznamka;
            public GDateTime dat_zmena;
            public GString zmenu_prov;
            public GString typ_rzv;
            public GDateTime dat_mpd0;

            public Dto()
            {
            }
        }

        #endregion
    }
}
#endregion
