using System.Data;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using static Telvovio.General.ApplicationClient.GDataReader;

namespace Telvovio.ControlsLogic.Client
{
	/// <summary>
	/// Loading of sections.
	/// </summary>
	[DataSource(typeof(IGRcnstna), typeof(GRcnstnaDataSet.SeznamDataTable),typeof(FilterRcnstna))]
	[Field("ixs_tna",  IsKey = true)]
	[Field("ktg_tna")]
	[Field("ktg_tna_txt")]
	[Field("ixs_zpz")]
	[Field("nazev",31850351,100)]
	[Field("dat_od")]
	[Field("dat_do")]
	[Field("aktivita")]
	[Field("dat_zmena")]
	[Field("zmenu_prov")]
	[Field("priz_nah")]
	[Field("kod_tna")]
	[Field("k_v")]
	[Filter("ixs_tna")]
	[Filter("ktg_tna")]
	[Filter("ktg_tna_txt")]
	[Filter("ixs_zpz")]
	[Filter("nazev")]
	[Filter("dat_od")]
	[Filter("dat_do")]
	[Filter("aktivita", DefaultValue=100)]
	[Filter("dat_zmena")]
	[Filter("zmenu_prov")]
	[Filter("priz_nah")]
	[Filter("kod_tna")]
	[Filter("TypDok", FilterType=typeof(GInt16),IsValueFilter=true)]
	[Filter("RokOffset", FilterType=typeof(GInt16),IsValueFilter=true)]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.50.0.0")]
	public class GReaderRcnstna : GDataReader ,ELDENIAClientGenerator482
	{
		private IGRcnstna m_Reader;
		protected virtual IGRcnstna Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGRcnstna)UserProcess.CreateObject(typeof(IGRcnstna));
				}
				return m_Reader;
			}
			set { m_Reader = value; }
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="userProcess"></param>
		public GReaderRcnstna(GUserProcess userProcess)
		:base(userProcess)
		{
		}
		
		/// <inheritdoc />		
		public override object GetDto()
		{
			return Data;
		}
		
		public Dto Data = new Dto();
		public class Dto : IGDto
		{
			[GKey]
			public GString ixs_tna;
			public GInt16 ktg_tna;
			public GString ktg_tna_txt;
			public GString ixs_zpz;
			public GString nazev;
			public GDate dat_od;
			public GDate dat_do;
			public GInt16 aktivita;
			public GDateTime dat_zmena;
			public GString zmenu_prov;
			public GInt16 priz_nah;
			public GString kod_tna;
			public GInt16 k_v;			
		}

		[Field(IsKey = true)] public GString IxsTna => GString.Parse(Data.ixs_tna, 12, true);
		[Field] public GInt16 KtgTna => GInt16.Parse(Data.ktg_tna, true);
		[Field] public GString KtgTnaTxt => GString.Parse(Data.ktg_tna_txt, 50, true);
		[Field] public GString IxsZpz => GString.Parse(Data.ixs_zpz, 12, true);
		[Field] public GString Nazev => GString.Parse(Data.nazev, 50, true);
		[Field] public GDate DatOd => GDate.Parse(Data.dat_od, true);
		[Field] public GDate DatDo => GDate.Parse(Data.dat_do, true);
		[Field] public GInt16 Aktivita => GInt16.Parse(Data.aktivita, true);
		[Field] public GDateTime DatZmena => GDateTime.Parse(Data.dat_zmena, true);
		[Field] public GString ZmenuProv => GString.Parse(Data.zmenu_prov, 12, true);
		[Field] public GInt16 PrizNah => GInt16.Parse(Data.priz_nah, true);
		[Field] public GString KodTna => GString.Parse(Data.kod_tna, 16, true);
		[Field] public GInt16 KV => GInt16.Parse(Data.k_v, true);

		protected override void InternalClear()
		{
			Data = new Dto(); 
			
		}

		private GBaseFilter<GString> m_FilterIxsTna = new GBaseFilter<GString>();
		[Filter(FilterColumn = "ixs_tna")]
		public GBaseFilter<GString> FilterIxsTna
		{
			get { return m_FilterIxsTna; }
			set { m_FilterIxsTna = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GInt16> m_FilterKtgTna = new GBaseFilter<GInt16>();
		[Filter(FilterColumn = "ktg_tna")]
		public GBaseFilter<GInt16> FilterKtgTna
		{
			get { return m_FilterKtgTna; }
			set { m_FilterKtgTna = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GString> m_FilterKtgTnaTxt = new GBaseFilter<GString>();
		[Filter(FilterColumn = "ktg_tna_txt")]
		public GBaseFilter<GString> FilterKtgTnaTxt
		{
			get { return m_FilterKtgTnaTxt; }
			set { m_FilterKtgTnaTxt = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GString> m_FilterIxsZpz = new GBaseFilter<GString>();
		[Filter(FilterColumn = "ixs_zpz")]
		public GBaseFilter<GString> FilterIxsZpz
		{
			get { return m_FilterIxsZpz; }
			set { m_FilterIxsZpz = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
		[Filter(FilterColumn = "nazev")]
		public GBaseFilter<GString> FilterNazev
		{
			get { return m_FilterNazev; }
			set { m_FilterNazev = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GDate> m_FilterDatOd = new GBaseFilter<GDate>();
		[Filter(FilterColumn = "dat_od")]
		public GBaseFilter<GDate> FilterDatOd
		{
			get { return m_FilterDatOd; }
			set { m_FilterDatOd = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GDate> m_FilterDatDo = new GBaseFilter<GDate>();
		[Filter(FilterColumn = "dat_do")]
		public GBaseFilter<GDate> FilterDatDo
		{
			get { return m_FilterDatDo; }
			set { m_FilterDatDo = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>((GInt16)(short)100);
		[Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita
		{
			get { return m_FilterAktivita; }
			set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();
		[Filter(FilterColumn = "dat_zmena")]
		public GBaseFilter<GDateTime> FilterDatZmena
		{
			get { return m_FilterDatZmena; }
			set { m_FilterDatZmena = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();
		[Filter(FilterColumn = "zmenu_prov")]
		public GBaseFilter<GString> FilterZmenuProv
		{
			get { return m_FilterZmenuProv; }
			set { m_FilterZmenuProv = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GInt16> m_FilterPrizNah = new GBaseFilter<GInt16>();
		[Filter(FilterColumn = "priz_nah")]
		public GBaseFilter<GInt16> FilterPrizNah
		{
			get { return m_FilterPrizNah; }
			set { m_FilterPrizNah = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GString> m_FilterKodTna = new GBaseFilter<GString>();
		[Filter(FilterColumn = "kod_tna")]
		public GBaseFilter<GString> FilterKodTna
		{
			get { return m_FilterKodTna; }
			set { m_FilterKodTna = GAppLogicClient.CheckNullFilter(value); }
		}

		private GValueFilter<GInt16> m_FilterTypDok = new GValueFilter<GInt16>();
		[Filter(FilterColumn = "TypDok")]
		public GValueFilter<GInt16> FilterTypDok
		{
			get { return m_FilterTypDok; }
			set { m_FilterTypDok = GAppLogicClient.CheckNullFilter(value); }
		}
		
		private GValueFilter<GInt16> m_FilterRokOffset = new GValueFilter<GInt16>();
		[Filter(FilterColumn = "RokOffset")]
		public GValueFilter<GInt16> FilterRokOffset
		{
			get { return m_FilterRokOffset; }
			set { m_FilterRokOffset = GAppLogicClient.CheckNullFilter(value); }
		}
		
		protected virtual GFilter<FilterRcnstna>[] GetFilters() 
		{
			return new GFilter<FilterRcnstna>[]
			{
				new GFilter<FilterRcnstna, GString>(FilterRcnstna.ixs_tna, this.FilterIxsTna),
				new GFilter<FilterRcnstna, GInt16>(FilterRcnstna.ktg_tna, this.FilterKtgTna),
				new GFilter<FilterRcnstna, GString>(FilterRcnstna.ktg_tna_txt, this.FilterKtgTnaTxt),
				new GFilter<FilterRcnstna, GString>(FilterRcnstna.ixs_zpz, this.FilterIxsZpz),
				new GFilter<FilterRcnstna, GString>(FilterRcnstna.nazev, this.FilterNazev),
				new GFilter<FilterRcnstna, GDate>(FilterRcnstna.dat_od, this.FilterDatOd),
				new GFilter<FilterRcnstna, GDate>(FilterRcnstna.dat_do, this.FilterDatDo),
				new GFilter<FilterRcnstna, GInt16>(FilterRcnstna.aktivita, this.FilterAktivita),
				new GFilter<FilterRcnstna, GDateTime>(FilterRcnstna.dat_zmena, this.FilterDatZmena),
				new GFilter<FilterRcnstna, GString>(FilterRcnstna.zmenu_prov, this.FilterZmenuProv),
				new GFilter<FilterRcnstna, GInt16>(FilterRcnstna.priz_nah, this.FilterPrizNah),
				new GFilter<FilterRcnstna, GString>(FilterRcnstna.kod_tna, this.FilterKodTna),
				new GFilter<FilterRcnstna, GInt16>(FilterRcnstna.TypDok, this.FilterTypDok),
				new GFilter<FilterRcnstna, GInt16>(FilterRcnstna.RokOffset, this.FilterRokOffset)
			};
		}

		/// <inheritdoc />		
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterRcnstna>>
			{
				Filters = GetFilters()
			};
		} 
				
		/// <inheritdoc />
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		/// <summary>
		/// Load directly, inclusive filters for restrict (This Reader) and inclusive.
		/// </summary>
		/// <param name="filters">Filters.</param>
		public GRcnstnaDataSet.SeznamDataTable ReadData(params GFilter<FilterRcnstna>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterRcnstna>.JoinFilters(GetFilters(), filters));
		}
		
		/// <summary>
		/// Load all specified filters. One of filters are holded in this reader.
		/// </summary>
		/// <param name="filters">Filters.</param>
		protected virtual GRcnstnaDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterRcnstna>[] filters)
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
		
		/// <inheritdoc />	
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterRcnstna>>)c);
		}

		/// <summary>
		/// Load with specified custom domain request.
		/// </summary>
		/// <param name="c">Specific parameter.</param>		
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterRcnstna>> c) // filters se chovaji jako read
		{
			return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
		} 
		
		/// <inheritdoc />
		protected override void InternalSetData(DataRow row)
		{
			GRcnstnaDataSet.SeznamRow r = (GRcnstnaDataSet.SeznamRow)row;
			Data.ixs_tna = r.ixs_tna.Trimmed;
			Data.ktg_tna = r.ktg_tna;
			Data.ktg_tna_txt = r.ktg_tna_txt.Trimmed;
			Data.ixs_zpz = r.ixs_zpz.Trimmed;
			Data.nazev = r.nazev.Trimmed;
			Data.dat_od = r.dat_od;
			Data.dat_do = r.dat_do;
			Data.aktivita = r.aktivita;
			Data.dat_zmena = r.dat_zmena;
			Data.zmenu_prov = r.zmenu_prov.Trimmed;
			Data.priz_nah = r.priz_nah;
			Data.kod_tna = r.kod_tna.Trimmed;
			Data.k_v = r.k_v;
		}

		/// <inheritdoc />
		public void CopyFrom(GReaderRcnstna from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		/// <summary>
		/// Explicit set.
		/// </summary>
		public bool SetValidData(GString ixs_tna, GInt16 ktg_tna, GString ktg_tna_txt, GString ixs_zpz, GString nazev, GDate dat_od, GDate dat_do, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov, GInt16 priz_nah, GString kod_tna, GInt16 k_v)
		{
			if (ixs_tna == null || ixs_tna.IsNull)
			{
				Clear();
				return false;
			}
			Data.ixs_tna = ixs_tna;
			Data.ktg_tna = ktg_tna;
			Data.ktg_tna_txt = ktg_tna_txt;
			Data.ixs_zpz = ixs_zpz;
			Data.nazev = nazev;
			Data.dat_od = dat_od;
			Data.dat_do = dat_do;
			Data.aktivita = aktivita;
			Data.dat_zmena = dat_zmena;
			Data.zmenu_prov = zmenu_prov;
			Data.priz_nah = priz_nah;
			Data.kod_tna = kod_tna;
			Data.k_v = k_v;
			m_bDataValid = true;
			return true;
		}

		/// <summary>
		/// Read with keys only.
		/// </summary>
		public bool SetValidData(GString ixs_tna)
		{
			if (ixs_tna == null || ixs_tna.IsNull)
			{
				Clear();
				return false;
			}

			if (DataValid && ixs_tna.Equals(Data.ixs_tna))
			{
				return true;
			}

			GRcnstnaDataSet.SeznamDataTable d = ReadDbDataFiltered(new GFilter<FilterRcnstna>(FilterRcnstna.ixs_tna, ixs_tna));
			return base.SetValidData(d);
		}

		/// <inheritdoc />		
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]));
		}

		/// <inheritdoc />		
		public override object Verify(object o)
		{
			return Verify((Dto) o);
		}
		
		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.ixs_tna);
			return Data;
		}
		
	}
}
