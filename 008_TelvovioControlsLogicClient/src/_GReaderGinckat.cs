using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;
using System.Data;
using System;


namespace Telvovio.ControlsLogic.Client
{
	/// <summary>
	/// Zaznamy typu ginckat
	/// </summary>
	[DataSourceAttribute(typeof(IGGinckat), typeof(GGinckatDataSet.SeznamDataTable), typeof(FilterGinckat))]
	[FieldAttribute("ktg_typ", IsKey=true)]
	[FieldAttribute("ktg_typ_txt", 31850316, 100)]
	[FieldAttribute("k_v")]
	[FieldAttribute("k_s")]
	[FieldAttribute("typ_ag", 31850317, 70)]
	[FieldAttribute("spis_pl", 31850264, 70)]
	[FieldAttribute("spis_znak", 31850318, 100)]
	[FieldAttribute("drd")]
	[FieldAttribute("priz_dd")]
	[FieldAttribute("priz_vaz")]
	[FieldAttribute("ofic_nazev")]
	[FieldAttribute("priz_val_esu")]
	[FieldAttribute("k_xml")]
	[FieldAttribute("cs_nazev")]
	[FieldAttribute("ktg_isdoc")]
	[FieldAttribute("priz_rpr")]
	[FieldAttribute("aktivita")]
	[FieldAttribute("dat_zmena")]
	[FieldAttribute("zmenu_prov")]
	[FieldAttribute("priz_aut_vyriz")][FilterAttribute("ktg_typ")]
	[FilterAttribute("ktg_typ_txt")]
	[FilterAttribute("k_v")]
	[FilterAttribute("k_s")]
	[FilterAttribute("typ_ag")]
	[FilterAttribute("spis_pl")]
	[FilterAttribute("spis_znak")]
	[FilterAttribute("drd")]
	[FilterAttribute("priz_dd")]
	[FilterAttribute("priz_vaz")]
	[FilterAttribute("ofic_nazev")]
	[FilterAttribute("priz_val_esu")]
	[FilterAttribute("k_xml")]
	[FilterAttribute("cs_nazev")]
	[FilterAttribute("ktg_isdoc")]
	[FilterAttribute("priz_rpr")]
	[FilterAttribute("aktivita", DefaultValue=100)]
	[FilterAttribute("dat_zmena")]
	[FilterAttribute("zmenu_prov")]
	[FilterAttribute("priz_aut_vyriz")]
	[FilterAttribute("PouzeFUC", FilterType=typeof(GInt16), IsValueFilter=true, DefaultValue=0)]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderGinckat : GDataReader, ELDENIAClientGenerator482
	{
		#region reader

		#region protected Reader
		
		/// <summary>
		/// Data reader storage
		/// </summary>
		IGGinckat m_Reader = null;
		
		/// <summary>
		/// Data reader
		/// </summary>
		protected virtual IGGinckat Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGGinckat)UserProcess.CreateObject(typeof(IGGinckat));
				}
				return m_Reader;
			}
            set { m_Reader = value; }
		}
		
		#endregion		
		#region public Data

		/// <summary>
		/// Data
		/// </summary>
		public Dto Data = new Dto();

		#endregion

		#endregion
		#region filters
		#region private FilterKtgTyp
		
		private GBaseFilter<GInt16> m_FilterKtgTyp = new GBaseFilter<GInt16>();
		
		#endregion
		#region private FilterKtgTypTxt
		
		private GBaseFilter<GString> m_FilterKtgTypTxt = new GBaseFilter<GString>();
		
		#endregion
		#region private FilterKV
		
		private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
		
		#endregion
		#region private FilterKS
		
		private GBaseFilter<GString> m_FilterKS = new GBaseFilter<GString>();
		
		#endregion
		#region private FilterTypAg
		
		private GBaseFilter<GInt16> m_FilterTypAg = new GBaseFilter<GInt16>();
		
		#endregion
		#region private FilterSpisPl
		
		private GBaseFilter<GString> m_FilterSpisPl = new GBaseFilter<GString>();
		
		#endregion
		#region private FilterSpisZnak
		
		private GBaseFilter<GString> m_FilterSpisZnak = new GBaseFilter<GString>();
		
		#endregion
		#region private FilterDrd
		
		private GBaseFilter<GInt16> m_FilterDrd = new GBaseFilter<GInt16>();
		
		#endregion
		#region private FilterPrizDd
		
		private GBaseFilter<GInt16> m_FilterPrizDd = new GBaseFilter<GInt16>();
		
		#endregion
		#region private FilterPrizVaz
		
		private GBaseFilter<GInt16> m_FilterPrizVaz = new GBaseFilter<GInt16>();
		
		#endregion
		#region private FilterOficNazev
		
		private GBaseFilter<GString> m_FilterOficNazev = new GBaseFilter<GString>();
		
		#endregion
		#region private FilterPrizValEsu
		
		private GBaseFilter<GInt16> m_FilterPrizValEsu = new GBaseFilter<GInt16>();
		
		#endregion
		#region private FilterKXml
		
		private GBaseFilter<GString> m_FilterKXml = new GBaseFilter<GString>();
		
		#endregion
		#region private FilterCsNazev
		
		private GBaseFilter<GString> m_FilterCsNazev = new GBaseFilter<GString>();
		
		#endregion
		#region private FilterKtgIsdoc
		
		private GBaseFilter<GInt16> m_FilterKtgIsdoc = new GBaseFilter<GInt16>();
		
		#endregion
		#region private FilterPrizRpr
		
		private GBaseFilter<GInt16> m_FilterPrizRpr = new GBaseFilter<GInt16>();
		
		#endregion
		#region private FilterAktivita
		
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>((GInt16)(short)100 );
		
		#endregion
		#region private FilterDatZmena
		
		private GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();
		
		#endregion
		#region private FilterZmenuProv
		
		private GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();
		
		#endregion
		#region private FilterPrizAutVyriz
		
		private GBaseFilter<GInt16> m_FilterPrizAutVyriz = new GBaseFilter<GInt16>();
		
		#endregion
		#region private FilterPouzeFUC
		
		private GValueFilter<GInt16> m_FilterPouzeFUC = new GValueFilter<GInt16>((GInt16)0 );
		
		#endregion
		#endregion
		
		#region constructors
		
		/// <summary>
		/// Konstruktor.
		/// </summary>
		public GReaderGinckat(GUserProcess userProcess)
			: base(userProcess)
		{
		}


		
		#endregion

		/// <summary>
		/// Vraci struct s daty, ktera data obsahuji.
		/// </summary>
		/// <returns>Struct s validnimi daty, nebo null.</returns>
		public override object GetDto()
		{
			return Data;
		}
		#region public KtgTyp
		
		/// <summary>
		/// KtgTyp
		/// </summary>
		[FieldAttribute(IsKey = true)]
		public GInt16 KtgTyp
		{
			get 
			{
				return GInt16.Parse((object)Data.ktg_typ, true);
			}
		}
		#endregion
		#region public KtgTypTxt
		
		/// <summary>
		/// KtgTypTxt
		/// </summary>
		[FieldAttribute]
		public GString KtgTypTxt
		{
			get 
			{
				return GString.Parse((object)Data.ktg_typ_txt, 50, true);
			}
		}
		#endregion
		#region public KV
		
		/// <summary>
		/// KV
		/// </summary>
		[FieldAttribute]
		public GInt16 KV
		{
			get 
			{
				return GInt16.Parse((object)Data.k_v, true);
			}
		}
		#endregion
		#region public KS
		
		/// <summary>
		/// KS
		/// </summary>
		[FieldAttribute]
		public GString KS
		{
			get 
			{
				return GString.Parse((object)Data.k_s, 15, true);
			}
		}
		#endregion
		#region public TypAg
		
		/// <summary>
		/// TypAg
		/// </summary>
		[FieldAttribute]
		public GInt16 TypAg
		{
			get 
			{
				return GInt16.Parse((object)Data.typ_ag, true);
			}
		}
		#endregion
		#region public SpisPl
		
		/// <summary>
		/// SpisPl
		/// </summary>
		[FieldAttribute]
		public GString SpisPl
		{
			get 
			{
				return GString.Parse((object)Data.spis_pl, 5, true);
			}
		}
		#endregion
		#region public SpisZnak
		
		/// <summary>
		/// SpisZnak
		/// </summary>
		[FieldAttribute]
		public GString SpisZnak
		{
			get 
			{
				return GString.Parse((object)Data.spis_znak, 50, true);
			}
		}
		#endregion
		#region public Drd
		
		/// <summary>
		/// Drd
		/// </summary>
		[FieldAttribute]
		public GInt16 Drd
		{
			get 
			{
				return GInt16.Parse((object)Data.drd, true);
			}
		}
		#endregion
		#region public PrizDd
		
		/// <summary>
		/// PrizDd
		/// </summary>
		[FieldAttribute]
		public GInt16 PrizDd
		{
			get 
			{
				return GInt16.Parse((object)Data.priz_dd, true);
			}
		}
		#endregion
		#region public PrizVaz
		
		/// <summary>
		/// PrizVaz
		/// </summary>
		[FieldAttribute]
		public GInt16 PrizVaz
		{
			get 
			{
				return GInt16.Parse((object)Data.priz_vaz, true);
			}
		}
		#endregion
		#region public OficNazev
		
		/// <summary>
		/// OficNazev
		/// </summary>
		[FieldAttribute]
		public GString OficNazev
		{
			get 
			{
				return GString.Parse((object)Data.ofic_nazev, 50, true);
			}
		}
		#endregion
		#region public PrizValEsu
		
		/// <summary>
		/// PrizValEsu
		/// </summary>
		[FieldAttribute]
		public GInt16 PrizValEsu
		{
			get 
			{
				return GInt16.Parse((object)Data.priz_val_esu, true);
			}
		}
		#endregion
		#region public KXml
		
		/// <summary>
		/// KXml
		/// </summary>
		[FieldAttribute]
		public GString KXml
		{
			get 
			{
				return GString.Parse((object)Data.k_xml, 254, true);
			}
		}
		#endregion
		#region public CsNazev
		
		/// <summary>
		/// CsNazev
		/// </summary>
		[FieldAttribute]
		public GString CsNazev
		{
			get 
			{
				return GString.Parse((object)Data.cs_nazev, 50, true);
			}
		}
		#endregion
		#region public KtgIsdoc
		
		/// <summary>
		/// KtgIsdoc
		/// </summary>
		[FieldAttribute]
		public GInt16 KtgIsdoc
		{
			get 
			{
				return GInt16.Parse((object)Data.ktg_isdoc, true);
			}
		}
		#endregion
		#region public PrizRpr
		
		/// <summary>
		/// PrizRpr
		/// </summary>
		[FieldAttribute]
		public GInt16 PrizRpr
		{
			get 
			{
				return GInt16.Parse((object)Data.priz_rpr, true);
			}
		}
		#endregion
		#region public Aktivita
		
		/// <summary>
		/// Aktivita
		/// </summary>
		[FieldAttribute]
		public GInt16 Aktivita
		{
			get 
			{
				return GInt16.Parse((object)Data.aktivita, true);
			}
		}
		#endregion
		#region public DatZmena
		
		/// <summary>
		/// DatZmena
		/// </summary>
		[FieldAttribute]
		public GDateTime DatZmena
		{
			get 
			{
				return GDateTime.Parse((object)Data.dat_zmena, true);
			}
		}
		#endregion
		#region public ZmenuProv
		
		/// <summary>
		/// ZmenuProv
		/// </summary>
		[FieldAttribute]
		public GString ZmenuProv
		{
			get 
			{
				return GString.Parse((object)Data.zmenu_prov, 12, true);
			}
		}
		#endregion
		#region public PrizAutVyriz
		
		/// <summary>
		/// PrizAutVyriz
		/// </summary>
		[FieldAttribute]
		public GInt16 PrizAutVyriz
		{
			get 
			{
				return GInt16.Parse((object)Data.priz_aut_vyriz, true);
			}
		}
		#endregion

		/// <summary>
		/// Inicializuje metodu clear pro instanci.
		/// </summary>
		protected override void InternalClear()
		{
			Data = new Dto();
		}

		
		#region filters
		#region public FilterKtgTyp
		
		/// <summary>
		/// Filter KtgTyp
		/// </summary>
		[FilterAttribute(FilterColumn = "ktg_typ")]
		public GBaseFilter<GInt16> FilterKtgTyp
		{
			get { return m_FilterKtgTyp; }
			set { m_FilterKtgTyp = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}
		#endregion
		#region public FilterKtgTypTxt
		
		/// <summary>
		/// Filter KtgTypTxt
		/// </summary>
		[FilterAttribute(FilterColumn = "ktg_typ_txt")]
		public GBaseFilter<GString> FilterKtgTypTxt
		{
			get { return m_FilterKtgTypTxt; }
			set { m_FilterKtgTypTxt = GAppLogicClient.CheckNullFilter<GString>(value); }
		}
		#endregion
		#region public FilterKV
		
		/// <summary>
		/// Filter KV
		/// </summary>
		[FilterAttribute(FilterColumn = "k_v")]
		public GBaseFilter<GInt16> FilterKV
		{
			get { return m_FilterKV; }
			set { m_FilterKV = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}
		#endregion
		#region public FilterKS
		
		/// <summary>
		/// Filter KS
		/// </summary>
		[FilterAttribute(FilterColumn = "k_s")]
		public GBaseFilter<GString> FilterKS
		{
			get { return m_FilterKS; }
			set { m_FilterKS = GAppLogicClient.CheckNullFilter<GString>(value); }
		}
		#endregion
		#region public FilterTypAg
		
		/// <summary>
		/// Filter TypAg
		/// </summary>
		[FilterAttribute(FilterColumn = "typ_ag")]
		public GBaseFilter<GInt16> FilterTypAg
		{
			get { return m_FilterTypAg; }
			set { m_FilterTypAg = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}
		#endregion
		#region public FilterSpisPl
		
		/// <summary>
		/// Filter SpisPl
		/// </summary>
		[FilterAttribute(FilterColumn = "spis_pl")]
		public GBaseFilter<GString> FilterSpisPl
		{
			get { return m_FilterSpisPl; }
			set { m_FilterSpisPl = GAppLogicClient.CheckNullFilter<GString>(value); }
		}
		#endregion
		#region public FilterSpisZnak
		
		/// <summary>
		/// Filter SpisZnak
		/// </summary>
		[FilterAttribute(FilterColumn = "spis_znak")]
		public GBaseFilter<GString> FilterSpisZnak
		{
			get { return m_FilterSpisZnak; }
			set { m_FilterSpisZnak = GAppLogicClient.CheckNullFilter<GString>(value); }
		}
		#endregion
		#region public FilterDrd
		
		/// <summary>
		/// Filter Drd
		/// </summary>
		[FilterAttribute(FilterColumn = "drd")]
		public GBaseFilter<GInt16> FilterDrd
		{
			get { return m_FilterDrd; }
			set { m_FilterDrd = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}
		#endregion
		#region public FilterPrizDd
		
		/// <summary>
		/// Filter PrizDd
		/// </summary>
		[FilterAttribute(FilterColumn = "priz_dd")]
		public GBaseFilter<GInt16> FilterPrizDd
		{
			get { return m_FilterPrizDd; }
			set { m_FilterPrizDd = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}
		#endregion
		#region public FilterPrizVaz
		
		/// <summary>
		/// Filter PrizVaz
		/// </summary>
		[FilterAttribute(FilterColumn = "priz_vaz")]
		public GBaseFilter<GInt16> FilterPrizVaz
		{
			get { return m_FilterPrizVaz; }
			set { m_FilterPrizVaz = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}
		#endregion
		#region public FilterOficNazev
		
		/// <summary>
		/// Filter OficNazev
		/// </summary>
		[FilterAttribute(FilterColumn = "ofic_nazev")]
		public GBaseFilter<GString> FilterOficNazev
		{
			get { return m_FilterOficNazev; }
			set { m_FilterOficNazev = GAppLogicClient.CheckNullFilter<GString>(value); }
		}
		#endregion
		#region public FilterPrizValEsu
		
		/// <summary>
		/// Filter PrizValEsu
		/// </summary>
		[FilterAttribute(FilterColumn = "priz_val_esu")]
		public GBaseFilter<GInt16> FilterPrizValEsu
		{
			get { return m_FilterPrizValEsu; }
			set { m_FilterPrizValEsu = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}
		#endregion
		#region public FilterKXml
		
		/// <summary>
		/// Filter KXml
		/// </summary>
		[FilterAttribute(FilterColumn = "k_xml")]
		public GBaseFilter<GString> FilterKXml
		{
			get { return m_FilterKXml; }
			set { m_FilterKXml = GAppLogicClient.CheckNullFilter<GString>(value); }
		}
		#endregion
		#region public FilterCsNazev
		
		/// <summary>
		/// Filter CsNazev
		/// </summary>
		[FilterAttribute(FilterColumn = "cs_nazev")]
		public GBaseFilter<GString> FilterCsNazev
		{
			get { return m_FilterCsNazev; }
			set { m_FilterCsNazev = GAppLogicClient.CheckNullFilter<GString>(value); }
		}
		#endregion
		#region public FilterKtgIsdoc
		
		/// <summary>
		/// Filter KtgIsdoc
		/// </summary>
		[FilterAttribute(FilterColumn = "ktg_isdoc")]
		public GBaseFilter<GInt16> FilterKtgIsdoc
		{
			get { return m_FilterKtgIsdoc; }
			set { m_FilterKtgIsdoc = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}
		#endregion
		#region public FilterPrizRpr
		
		/// <summary>
		/// Filter PrizRpr
		/// </summary>
		[FilterAttribute(FilterColumn = "priz_rpr")]
		public GBaseFilter<GInt16> FilterPrizRpr
		{
			get { return m_FilterPrizRpr; }
			set { m_FilterPrizRpr = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}
		#endregion
		#region public FilterAktivita
		
		/// <summary>
		/// Filter Aktivita
		/// </summary>
		[FilterAttribute(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita
		{
			get { return m_FilterAktivita; }
			set { m_FilterAktivita = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}
		#endregion
		#region public FilterDatZmena
		
		/// <summary>
		/// Filter DatZmena
		/// </summary>
		[FilterAttribute(FilterColumn = "dat_zmena")]
		public GBaseFilter<GDateTime> FilterDatZmena
		{
			get { return m_FilterDatZmena; }
			set { m_FilterDatZmena = GAppLogicClient.CheckNullFilter<GDateTime>(value); }
		}
		#endregion
		#region public FilterZmenuProv
		
		/// <summary>
		/// Filter ZmenuProv
		/// </summary>
		[FilterAttribute(FilterColumn = "zmenu_prov")]
		public GBaseFilter<GString> FilterZmenuProv
		{
			get { return m_FilterZmenuProv; }
			set { m_FilterZmenuProv = GAppLogicClient.CheckNullFilter<GString>(value); }
		}
		#endregion
		#region public FilterPrizAutVyriz
		
		/// <summary>
		/// Filter PrizAutVyriz
		/// </summary>
		[FilterAttribute(FilterColumn = "priz_aut_vyriz")]
		public GBaseFilter<GInt16> FilterPrizAutVyriz
		{
			get { return m_FilterPrizAutVyriz; }
			set { m_FilterPrizAutVyriz = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}
		#endregion
		#region public FilterPouzeFUC
		
		/// <summary>
		/// Filter PouzeFUC
		/// </summary>
		[FilterAttribute(FilterColumn = "PouzeFUC")]
		public GValueFilter<GInt16> FilterPouzeFUC
		{
			get { return m_FilterPouzeFUC; }
			set { m_FilterPouzeFUC = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}
		#endregion
		#endregion
        protected virtual GFilter<FilterGinckat>[] GetFilters()
        {
            return new GFilter<FilterGinckat>[] {
				new GFilter<FilterGinckat, GInt16>(FilterGinckat.ktg_typ, this.FilterKtgTyp),
				new GFilter<FilterGinckat, GString>(FilterGinckat.ktg_typ_txt, this.FilterKtgTypTxt),
				new GFilter<FilterGinckat, GInt16>(FilterGinckat.k_v, this.FilterKV),
				new GFilter<FilterGinckat, GString>(FilterGinckat.k_s, this.FilterKS),
				new GFilter<FilterGinckat, GInt16>(FilterGinckat.typ_ag, this.FilterTypAg),
				new GFilter<FilterGinckat, GString>(FilterGinckat.spis_pl, this.FilterSpisPl),
				new GFilter<FilterGinckat, GString>(FilterGinckat.spis_znak, this.FilterSpisZnak),
				new GFilter<FilterGinckat, GInt16>(FilterGinckat.drd, this.FilterDrd),
				new GFilter<FilterGinckat, GInt16>(FilterGinckat.priz_dd, this.FilterPrizDd),
				new GFilter<FilterGinckat, GInt16>(FilterGinckat.priz_vaz, this.FilterPrizVaz),
				new GFilter<FilterGinckat, GString>(FilterGinckat.ofic_nazev, this.FilterOficNazev),
				new GFilter<FilterGinckat, GInt16>(FilterGinckat.priz_val_esu, this.FilterPrizValEsu),
				new GFilter<FilterGinckat, GString>(FilterGinckat.k_xml, this.FilterKXml),
				new GFilter<FilterGinckat, GString>(FilterGinckat.cs_nazev, this.FilterCsNazev),
				new GFilter<FilterGinckat, GInt16>(FilterGinckat.ktg_isdoc, this.FilterKtgIsdoc),
				new GFilter<FilterGinckat, GInt16>(FilterGinckat.priz_rpr, this.FilterPrizRpr),
				new GFilter<FilterGinckat, GInt16>(FilterGinckat.aktivita, this.FilterAktivita),
				new GFilter<FilterGinckat, GDateTime>(FilterGinckat.dat_zmena, this.FilterDatZmena),
				new GFilter<FilterGinckat, GString>(FilterGinckat.zmenu_prov, this.FilterZmenuProv),
				new GFilter<FilterGinckat, GInt16>(FilterGinckat.priz_aut_vyriz, this.FilterPrizAutVyriz),
				new GFilter<FilterGinckat, GInt16>(FilterGinckat.PouzeFUC, this.FilterPouzeFUC),
				};
        }
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterGinckat>>() { Filters = GetFilters() };
        }

        #region content readers
        #region protected ReadDbData
		
		/// <summary>
		/// Cte data z databaze
		/// nacita tabulku typu ginckat
		/// </summary>
		/// <returns>DataTable s daty.</returns>
		protected override DataTable ReadDbData()
		{
		    return ReadDbDataFiltered(GetFilters());
		}
		
		#endregion
		
		#region public ReadData
		
        /// <summary>
        /// Cte data z databaze
        /// nacita tabulku typu ginckat
        /// </summary>
        /// <returns>DataTable s daty.</returns>
        public GGinckatDataSet.SeznamDataTable ReadData(params GFilter<FilterGinckat>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterGinckat>.JoinFilters(GetFilters(), filters));
		}

        #endregion

        #region protected ReadDbData(filters)

        /// <summary>
        /// Cte data z databaze
        /// </summary>
        /// <returns>DataTable s daty.</returns>
        protected virtual GGinckatDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGinckat>[] filters)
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

        #region public ReadData & SetData


		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterGinckat>>)c);
		}

		/// <summary>
		/// Cte data z databaze pomoci filtru.
		/// </summary>
		/// <returns>Vraci odpoved pozadavku.</returns>
		public virtual GAppLogicData<Dto>ReadData(GAppLogicDataRequest<GFilter<FilterGinckat>> c)
		{
			return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(this.ReadDbDataFiltered(c.Filters)));
		}

		protected override void InternalSetData(DataRow row)
		{
			GGinckatDataSet.SeznamRow r = (GGinckatDataSet.SeznamRow)row;
			Data.ktg_typ = r.ktg_typ;
			Data.ktg_typ_txt = r.ktg_typ_txt.Trimmed;
			Data.k_v = r.k_v;
			Data.k_s = r.k_s.Trimmed;
			Data.typ_ag = r.typ_ag;
			Data.spis_pl = r.spis_pl.Trimmed;
			Data.spis_znak = r.spis_znak.Trimmed;
			Data.drd = r.drd;
			Data.priz_dd = r.priz_dd;
			Data.priz_vaz = r.priz_vaz;
			Data.ofic_nazev = r.ofic_nazev.Trimmed;
			Data.priz_val_esu = r.priz_val_esu;
			Data.k_xml = r.k_xml.Trimmed;
			Data.cs_nazev = r.cs_nazev.Trimmed;
			Data.ktg_isdoc = r.ktg_isdoc;
			Data.priz_rpr = r.priz_rpr;
			Data.aktivita = r.aktivita;
			Data.dat_zmena = r.dat_zmena;
			Data.zmenu_prov = r.zmenu_prov.Trimmed;
			Data.priz_aut_vyriz = r.priz_aut_vyriz;
		}
		
		#endregion
		#endregion
		#region SetValidData and CopyFrom

		/// <summary>
		/// Kopiruje data do atributu.
		/// </summary>
		/// <param name="from">Reader, ktery obsahuje platna data.</param>
		public void CopyFrom(GReaderGinckat from)
		{
			this.Data = GDtoConverter.DeepClone(from.Data);
			this.m_bDataValid = from.DataValid;
		}

		
		/// <summary>
		/// Nastavi platna data do atributu.
		/// </summary>
		/// <returns>True, pokud se nastaveni provedlo uspesne.</returns>

		public bool SetValidData(GInt16 ktg_typ, GString ktg_typ_txt, GInt16 k_v, GString k_s, GInt16 typ_ag, GString spis_pl, GString spis_znak, GInt16 drd, GInt16 priz_dd, GInt16 priz_vaz, GString ofic_nazev, GInt16 priz_val_esu, GString k_xml, GString cs_nazev, GInt16 ktg_isdoc, GInt16 priz_rpr, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov, GInt16 priz_aut_vyriz)
		{
			if ((ktg_typ == null) || (ktg_typ.IsNull))
			{
				Clear();
				return false;
			}

			Data.ktg_typ = ktg_typ;
			Data.ktg_typ_txt = ktg_typ_txt;
			Data.k_v = k_v;
			Data.k_s = k_s;
			Data.typ_ag = typ_ag;
			Data.spis_pl = spis_pl;
			Data.spis_znak = spis_znak;
			Data.drd = drd;
			Data.priz_dd = priz_dd;
			Data.priz_vaz = priz_vaz;
			Data.ofic_nazev = ofic_nazev;
			Data.priz_val_esu = priz_val_esu;
			Data.k_xml = k_xml;
			Data.cs_nazev = cs_nazev;
			Data.ktg_isdoc = ktg_isdoc;
			Data.priz_rpr = priz_rpr;
			Data.aktivita = aktivita;
			Data.dat_zmena = dat_zmena;
			Data.zmenu_prov = zmenu_prov;
			Data.priz_aut_vyriz = priz_aut_vyriz;

			this.m_bDataValid = true;
			return true;
		}		/// <summary>
		/// Nastavi platna data do atributu.
		/// </summary>
		/// <returns>True, pokud se nastaveni provedlo uspesne.</returns>
		public bool SetValidData(GInt16 ktg_typ)
		{
			if ((ktg_typ == null) || (ktg_typ.IsNull))
			{
				Clear();
				return false;
			}

			if (DataValid && ktg_typ.Equals(Data.ktg_typ))
			{
				return true;
			}

			GGinckatDataSet.SeznamDataTable t = ReadDbDataFiltered(new GFilter<FilterGinckat>(FilterGinckat.ktg_typ, ktg_typ));
			return this.SetValidData(t);
		}
		
		/// <summary>
		/// Nastavi platna data do atributu pomoci klice.
		/// </summary>
		/// <param name="keys">Klic.</param>
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}		
		#endregion
		#region Dto

		/// <summary>
		/// Overi platnost dat
		/// </summary>
		/// <param name="o">Specificke data, ktera se prebiraji od klientske logiky.</param>
		/// <returns>Vraci overena data.</returns>
		public override object Verify(object o)
		{
			return this.Verify((Dto)o);
		}

		/// <summary>
		/// Overi platnost dat
		/// </summary>
		/// <param name="o">Specificke data, ktera se prebiraji od klientske logiky.</param>
		/// <returns>Vraci overena specificky data.</returns>
		public virtual Dto Verify(Dto o)
		{
			this.SetValidData(o.ktg_typ);

			return this.Data;
		}

		/// <summary>
		/// Struct pro snadny a efektivni prenos dat.
		/// </summary>
		public class Dto : IGDto {
			[GKeyAttribute]
			public GInt16 ktg_typ;
			public GString ktg_typ_txt;
			public GInt16 k_v;
			public GString k_s;
			public GInt16 typ_ag;
			public GString spis_pl;
			public GString spis_znak;
			public GInt16 drd;
			public GInt16 priz_dd;
			public GInt16 priz_vaz;
			public GString ofic_nazev;
			public GInt16 priz_val_esu;
			public GString k_xml;
			public GString cs_nazev;
			public GInt16 ktg_isdoc;
			public GInt16 priz_rpr;
			public GInt16 aktivita;
			public GDateTime dat_zmena;
			public GString zmenu_prov;
			public GInt16 priz_aut_vyriz;
		}
        #endregion
	}
}
