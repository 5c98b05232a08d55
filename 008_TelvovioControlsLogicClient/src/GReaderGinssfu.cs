namespace Telvovio.ControlsLogic.Client
{
	using Telvovio.General;
	using Telvovio.General.ApplicationClient;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.General.GeneratedBy;
	using Telvovio.ControlsLogic.Interface;
	using System;
	using System.CodeDom.Compiler;
	using System.Data;

	[Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(IGGinssfu), typeof(GGinssfuDataSet.SeznamDataTable), typeof(FilterGinssfu))]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ixs_sfu", IsKey = true)]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("nazev", 31850356, 100)]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("zkratka")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("poznamka")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("aktivita")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("dat_zmena")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("zmenu_prov")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ixs_sfu")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("nazev")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("zkratka")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("poznamka")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("aktivita", DefaultValue=100)]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("dat_zmena")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("zmenu_prov")]
	[GeneratedCode("ELDENIAClientGenerator482", "488.2.0.0")]
	public class GReaderGinssfu : GDataReader, ELDENIAClientGenerator482
	{
		private IGGinssfu m_Reader;
		protected virtual IGGinssfu Reader
		{
			get
			{
				if (this.m_Reader == null)
					this.m_Reader = (IGGinssfu) this.UserProcess.CreateObject(typeof(IGGinssfu));
				return this.m_Reader;
			}
			set {
				this.m_Reader=value;
			}
		}
		
		public Dto Data = new Dto();
		
		public GReaderGinssfu(GUserProcess userProcess) : base(userProcess)
		{
		}
		
		public override object GetDto()
		{
			return Data;
		}
		
		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey=true)]
		public GString IxsSfu
		{
			get
			{
				return GString.Parse(Data.ixs_sfu, 12, true);
			}
		}
		
		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GString Nazev
		{
			get
			{
				return GString.Parse(Data.nazev, 50, true);
			}
		}
		
		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GString Zkratka
		{
			get
			{
				return GString.Parse(Data.zkratka, 16, true);
			}
		}
		
		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GString Poznamka
		{
			get
			{
				return GString.Parse(Data.poznamka, 254, true);
			}
		}
		
		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GInt16 Aktivita
		{
			get
			{
				return GInt16.Parse(Data.aktivita, true);
			}
		}
		
		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GDateTime DatZmena
		{
			get
			{
				return GDateTime.Parse(Data.dat_zmena, true);
			}
		}
		
		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GString ZmenuProv
		{
			get
			{
				return GString.Parse(Data.zmenu_prov, 12, true);
			}
		}
		
		protected override void InternalClear()
		{
			Data = new Dto();
		}
		
		private GBaseFilter<GString> m_FilterIxsSfu = new GBaseFilter<GString>();
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="ixs_sfu")]
		public GBaseFilter<GString> FilterIxsSfu
		{
			get
			{
				return this.m_FilterIxsSfu;
			}
			set
			{
				this.m_FilterIxsSfu = value = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}
		
		private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="nazev")]
		public GBaseFilter<GString> FilterNazev
		{
			get
			{
				return this.m_FilterNazev;
			}
			set
			{
				this.m_FilterNazev = value = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}
		
		private GBaseFilter<GString> m_FilterZkratka = new GBaseFilter<GString>();
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="zkratka")]
		public GBaseFilter<GString> FilterZkratka
		{
			get
			{
				return this.m_FilterZkratka;
			}
			set
			{
				this.m_FilterZkratka = value = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}
		
		private GBaseFilter<GString> m_FilterPoznamka = new GBaseFilter<GString>();
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="poznamka")]
		public GBaseFilter<GString> FilterPoznamka
		{
			get
			{
				return this.m_FilterPoznamka;
			}
			set
			{
				this.m_FilterPoznamka = value = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}
		
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(new GInt16[] { (short)100 });
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="aktivita")]
		public GBaseFilter<GInt16> FilterAktivita
		{
			get
			{
				return this.m_FilterAktivita;
			}
			set
			{
				this.m_FilterAktivita = value = GAppLogicClient.CheckNullFilter<GInt16>(value);
			}
		}
		
		private GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="dat_zmena")]
		public GBaseFilter<GDateTime> FilterDatZmena
		{
			get
			{
				return this.m_FilterDatZmena;
			}
			set
			{
				this.m_FilterDatZmena = value = GAppLogicClient.CheckNullFilter<GDateTime>(value);
			}
		}
		
		private GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="zmenu_prov")]
		public GBaseFilter<GString> FilterZmenuProv
		{
			get
			{
				return this.m_FilterZmenuProv;
			}
			set
			{
				this.m_FilterZmenuProv = value = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}
		
		protected virtual GFilter<FilterGinssfu>[] GetFilters()
		{
			return new GFilter<FilterGinssfu>[] {
			new GFilter<FilterGinssfu, GString>(FilterGinssfu.ixs_sfu, FilterIxsSfu),
			new GFilter<FilterGinssfu, GString>(FilterGinssfu.nazev, FilterNazev),
			new GFilter<FilterGinssfu, GString>(FilterGinssfu.zkratka, FilterZkratka),
			new GFilter<FilterGinssfu, GString>(FilterGinssfu.poznamka, FilterPoznamka),
			new GFilter<FilterGinssfu, GInt16>(FilterGinssfu.aktivita, FilterAktivita),
			new GFilter<FilterGinssfu, GDateTime>(FilterGinssfu.dat_zmena, FilterDatZmena),
			new GFilter<FilterGinssfu, GString>(FilterGinssfu.zmenu_prov, FilterZmenuProv)
			};
		}
		
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterGinssfu>>() { Filters = GetFilters() };
		}
		
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}
		
		public GGinssfuDataSet.SeznamDataTable ReadData(params GFilter<FilterGinssfu>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterGinssfu>.JoinFilters(GetFilters(), filters));
		}
		
		protected virtual GGinssfuDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGinssfu>[] filters)
		{
			try
			{
				this.OnDbReadStart();

				return this.Reader.GetData(filters.Shrink());
			}
			finally
			{
				this.OnDbReadEnd();
			}
		}
		
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return this.ReadData((GAppLogicDataRequest<GFilter<FilterGinssfu>>)c);
		}
		
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGinssfu>> c)
		{
			return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
		}
		
		protected override void InternalSetData(DataRow row)
		{
			GGinssfuDataSet.SeznamRow c = (GGinssfuDataSet.SeznamRow) row;
			this.Data.ixs_sfu = c.ixs_sfu.Trimmed;
			this.Data.nazev = c.nazev.Trimmed;
			this.Data.zkratka = c.zkratka.Trimmed;
			this.Data.poznamka = c.poznamka.Trimmed;
			this.Data.aktivita = c.aktivita;
			this.Data.dat_zmena = c.dat_zmena;
			this.Data.zmenu_prov = c.zmenu_prov.Trimmed;
		}
		
		public void CopyFrom(GReaderGinssfu from)
		{
			this.Data = GDtoConverter.DeepClone(from.Data);
			this.m_bDataValid = from.DataValid;
		}
		
		public bool SetValidData(GString ixs_sfu, GString nazev, GString zkratka, GString poznamka, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov)
		{
			if (ixs_sfu == null || ixs_sfu.IsNull)
			{
				base.Clear();
				return false;
			}
			this.Data.ixs_sfu = ixs_sfu;
			this.Data.nazev = nazev;
			this.Data.zkratka = zkratka;
			this.Data.poznamka = poznamka;
			this.Data.aktivita = aktivita;
			this.Data.dat_zmena = dat_zmena;
			this.Data.zmenu_prov = zmenu_prov;
			this.m_bDataValid = true;
			return true;
		}
		
		public bool SetValidData(GString ixs_sfu)
		{
			if (ixs_sfu == null || ixs_sfu.IsNull)
			{
				base.Clear();
				return false;
			}
			
			if (base.DataValid && ixs_sfu.Equals(Data.ixs_sfu))
				return true;
			
			GGinssfuDataSet.SeznamDataTable c = this.ReadDbDataFiltered(
				new GFilter<FilterGinssfu>(FilterGinssfu.ixs_sfu, ixs_sfu)
			);
			return base.SetValidData(c);
		}
		
		public override void SetValidDataFromKeys(string[] keys)
		{
			this.SetValidData(GString.Parse(keys[0]));
		}
		
		public class Dto : IGDto
		{
			[GKey()]
			public GString ixs_sfu;
			
			public GString nazev;
			
			public GString zkratka;
			
			public GString poznamka;
			
			public GInt16 aktivita;
			
			public GDateTime dat_zmena;
			
			public GString zmenu_prov;
		}
		
		public override object Verify(object o)
		{
			return this.Verify((Dto) o);
		}
		
		public virtual Dto Verify(Dto o)
		{
			this.SetValidData(o.ixs_sfu);
			return this.Data;
		}
	}
}
