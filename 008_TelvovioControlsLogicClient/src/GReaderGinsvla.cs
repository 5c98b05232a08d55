namespace Telvovio.ControlsLogic.Client
{
	using System;
	using System.CodeDom.Compiler;
	using System.Data;
	using Telvovio.General;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.General.ApplicationClient;
	using Telvovio.General.GeneratedBy;
	using Telvovio.ControlsLogic.Interface;
	
	[DataSource(typeof(IGGinsvla), typeof(GGinsvlaDataSet.SeznamDataTable), typeof(FilterGinsvla))]
	[Field("ixs_vla", IsKey = true)]
	[Field("nazev", 31850004, 100)]
	[Field("zkratka", 31850003, 80)]
	[Field("dat_typ_txt", 31850154, 80)]
	[Field("velikost", 31850039, 80)]
	[Field("maska", 31850041, 80)]
	[Field("rpp_name", 23350069, 100)]
	[Field("kod")]
	[Field("aktivita")]
	[Field("typ_vla")]
	[Field("dat_typ")]
	[Field("ixs_cis")]
	[Field("hovla")]
	[Field("hovla_txt")]
	[Field("priz_add")]
	[Field("priz_edit")]
	[Field("priz_del")]
	[Filter("ixs_vla")]
	[Filter("nazev")]
	[Filter("zkratka")]
	[Filter("kod")]
	[Filter("aktivita", DefaultValue = 100)]
	[Filter("typ_vla")]
	[Filter("dat_typ")]
	[Filter("velikost")]
	[Filter("maska")]
	[Filter("ixs_cis")]
	[Filter("hovla")]
	[Filter("hovla_txt")]
	[Filter("priz_add")]
	[Filter("priz_edit")]
	[Filter("priz_del")]
	[Filter("uroven_vla")]
	[Filter("VtvlIxsTyp", FilterType = typeof(GString), IsValueFilter = false)]
	[Filter("VovlTypObj", FilterType = typeof(GInt16), IsValueFilter = false)]
	[Filter("VovkT_sxs", FilterType = typeof(GString), IsValueFilter = false)]
	[Filter("VrppIxsTyp", FilterType = typeof(GString), IsValueFilter = false)]
	[GeneratedCode("ELDENIAClientGenerator482", "524.30.0.0")]
	public class GReaderGinsvla : GDataReader, ELDENIAClientGenerator482
	{
		private IGGinsvla m_Reader;
		
		protected virtual IGGinsvla Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (IGGinsvla)UserProcess.CreateObject(typeof(IGGinsvla));
				return m_Reader;
			}
			set { m_Reader = value; }
		}
		
		public Dto Data = new Dto();

		private GBaseFilter<GString> m_FilterIxsVla = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterZkratka = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterKod = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(new GInt16[] { (GInt16)(short)(100) });
		private GBaseFilter<GInt16> m_FilterTypVla = new GBaseFilter<GInt16>();
		private GBaseFilter<GInt16> m_FilterDatTyp = new GBaseFilter<GInt16>();
		private GBaseFilter<GInt16> m_FilterVelikost = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterMaska = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterIxsCis = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterHovla = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterHovlaTxt = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterPrizAdd = new GBaseFilter<GInt16>();
		private GBaseFilter<GInt16> m_FilterPrizEdit = new GBaseFilter<GInt16>();
		private GBaseFilter<GInt16> m_FilterPrizDel = new GBaseFilter<GInt16>();
		private GBaseFilter<GInt16> m_FilterUrovenVla = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterVtvlIxsTyp = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterVovlTypObj = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterVovkTSxs = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterVrppIxsTyp = new GBaseFilter<GString>();
		
		public GReaderGinsvla(GUserProcess userProcess) : base(userProcess) { }
		
		#region DTO

		public class Dto : IGDto
		{
			[GKey]
			public GString ixs_vla;
			public GString nazev;
			public GString zkratka;
			public GString dat_typ_txt;
			public GInt16 velikost;
			public GString maska;
			public GString rpp_name;
			public GString kod;
			public GInt16 aktivita;
			public GInt16 typ_vla;
			public GInt16 dat_typ;
			public GString ixs_cis;
			public GString hovla;
			public GString hovla_txt;
			public GInt16 priz_add;
			public GInt16 priz_edit;
			public GInt16 priz_del;
		}

		public override object GetDto() { return Data; }
		#endregion

		#region Columns

		[FieldAttribute(IsKey = true)]
		public GString IxsVla
		{
			get { return (GString.Parse(this.Data.ixs_vla, 12, true)); }
		}

		[FieldAttribute]
		public GString Nazev
		{
			get { return (GString.Parse(this.Data.nazev, 255, true)); }
		}

		[FieldAttribute]
		public GString Zkratka
		{
			get { return (GString.Parse(this.Data.zkratka, 16, true)); }
		}

		[FieldAttribute]
		public GString DatTypTxt
		{
			get { return (GString.Parse(this.Data.dat_typ_txt, 50, true)); }
		}

		[FieldAttribute]
		public GInt16 Velikost
		{
			get { return (GInt16.Parse(this.Data.velikost, true)); }
		}

		[FieldAttribute]
		public GString Maska
		{
			get { return (GString.Parse(this.Data.maska, 50, true)); }
		}

		[FieldAttribute]
		public GString RppName
		{
			get { return (GString.Parse(this.Data.rpp_name, 50, true)); }
		}

		[FieldAttribute]
		public GString Kod
		{
			get { return (GString.Parse(this.Data.kod, 6, true)); }
		}

		[FieldAttribute]
		public GInt16 Aktivita
		{
			get { return (GInt16.Parse(this.Data.aktivita, true)); }
		}

		[FieldAttribute]
		public GInt16 TypVla
		{
			get { return (GInt16.Parse(this.Data.typ_vla, true)); }
		}

		[FieldAttribute]
		public GInt16 DatTyp
		{
			get { return (GInt16.Parse(this.Data.dat_typ, true)); }
		}

		[FieldAttribute]
		public GString IxsCis
		{
			get { return (GString.Parse(this.Data.ixs_cis, 12, true)); }
		}

		[FieldAttribute]
		public GString Hovla
		{
			get { return (GString.Parse(this.Data.hovla, 50, true)); }
		}

		[FieldAttribute]
		public GString HovlaTxt
		{
			get { return (GString.Parse(this.Data.hovla_txt, 50, true)); }
		}

		[FieldAttribute]
		public GInt16 PrizAdd
		{
			get { return (GInt16.Parse(this.Data.priz_add, true)); }
		}

		[FieldAttribute]
		public GInt16 PrizEdit
		{
			get { return (GInt16.Parse(this.Data.priz_edit, true)); }
		}

		[FieldAttribute]
		public GInt16 PrizDel
		{
			get { return (GInt16.Parse(this.Data.priz_del, true)); }
		}
		#endregion

		protected override void InternalClear() { Data = new Dto(); }

		#region Filters

		[FilterAttribute(FilterColumn = "ixs_vla")]
		public GBaseFilter<GString> FilterIxsVla
		{
			get { return (m_FilterIxsVla); }
			set { m_FilterIxsVla = GAppLogicClient.CheckNullFilter(value); }
		}

		[FilterAttribute(FilterColumn = "nazev")]
		public GBaseFilter<GString> FilterNazev
		{
			get { return (m_FilterNazev); }
			set { m_FilterNazev = GAppLogicClient.CheckNullFilter(value); }
		}

		[FilterAttribute(FilterColumn = "zkratka")]
		public GBaseFilter<GString> FilterZkratka
		{
			get { return (m_FilterZkratka); }
			set { m_FilterZkratka = GAppLogicClient.CheckNullFilter(value); }
		}

		[FilterAttribute(FilterColumn = "kod")]
		public GBaseFilter<GString> FilterKod
		{
			get { return (m_FilterKod); }
			set { m_FilterKod = GAppLogicClient.CheckNullFilter(value); }
		}

		[FilterAttribute(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita
		{
			get { return (m_FilterAktivita); }
			set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
		}

		[FilterAttribute(FilterColumn = "typ_vla")]
		public GBaseFilter<GInt16> FilterTypVla
		{
			get { return (m_FilterTypVla); }
			set { m_FilterTypVla = GAppLogicClient.CheckNullFilter(value); }
		}

		[FilterAttribute(FilterColumn = "dat_typ")]
		public GBaseFilter<GInt16> FilterDatTyp
		{
			get { return (m_FilterDatTyp); }
			set { m_FilterDatTyp = GAppLogicClient.CheckNullFilter(value); }
		}

		[FilterAttribute(FilterColumn = "velikost")]
		public GBaseFilter<GInt16> FilterVelikost
		{
			get { return (m_FilterVelikost); }
			set { m_FilterVelikost = GAppLogicClient.CheckNullFilter(value); }
		}

		[FilterAttribute(FilterColumn = "maska")]
		public GBaseFilter<GString> FilterMaska
		{
			get { return (m_FilterMaska); }
			set { m_FilterMaska = GAppLogicClient.CheckNullFilter(value); }
		}

		[FilterAttribute(FilterColumn = "ixs_cis")]
		public GBaseFilter<GString> FilterIxsCis
		{
			get { return (m_FilterIxsCis); }
			set { m_FilterIxsCis = GAppLogicClient.CheckNullFilter(value); }
		}

		[FilterAttribute(FilterColumn = "hovla")]
		public GBaseFilter<GString> FilterHovla
		{
			get { return (m_FilterHovla); }
			set { m_FilterHovla = GAppLogicClient.CheckNullFilter(value); }
		}

		[FilterAttribute(FilterColumn = "hovla_txt")]
		public GBaseFilter<GString> FilterHovlaTxt
		{
			get { return (m_FilterHovlaTxt); }
			set { m_FilterHovlaTxt = GAppLogicClient.CheckNullFilter(value); }
		}

		[FilterAttribute(FilterColumn = "priz_add")]
		public GBaseFilter<GInt16> FilterPrizAdd
		{
			get { return (m_FilterPrizAdd); }
			set { m_FilterPrizAdd = GAppLogicClient.CheckNullFilter(value); }
		}

		[FilterAttribute(FilterColumn = "priz_edit")]
		public GBaseFilter<GInt16> FilterPrizEdit
		{
			get { return (m_FilterPrizEdit); }
			set { m_FilterPrizEdit = GAppLogicClient.CheckNullFilter(value); }
		}

		[FilterAttribute(FilterColumn = "priz_del")]
		public GBaseFilter<GInt16> FilterPrizDel
		{
			get { return (m_FilterPrizDel); }
			set { m_FilterPrizDel = GAppLogicClient.CheckNullFilter(value); }
		}

		[FilterAttribute(FilterColumn = "uroven_vla")]
		public GBaseFilter<GInt16> FilterUrovenVla
		{
			get { return (m_FilterUrovenVla); }
			set { m_FilterUrovenVla = GAppLogicClient.CheckNullFilter(value); }
		}

		[FilterAttribute(FilterColumn = "VtvlIxsTyp")]
		public GBaseFilter<GString> FilterVtvlIxsTyp
		{
			get { return (m_FilterVtvlIxsTyp); }
			set { m_FilterVtvlIxsTyp = GAppLogicClient.CheckNullFilter(value); }
		}

		[FilterAttribute(FilterColumn = "VovlTypObj")]
		public GBaseFilter<GInt16> FilterVovlTypObj
		{
			get { return (m_FilterVovlTypObj); }
			set { m_FilterVovlTypObj = GAppLogicClient.CheckNullFilter(value); }
		}

		[FilterAttribute(FilterColumn = "VovkT_sxs")]
		public GBaseFilter<GString> FilterVovkTSxs
		{
			get { return (m_FilterVovkTSxs); }
			set { m_FilterVovkTSxs = GAppLogicClient.CheckNullFilter(value); }
		}

		[FilterAttribute(FilterColumn = "VrppIxsTyp")]
		public GBaseFilter<GString> FilterVrppIxsTyp
		{
			get { return (m_FilterVrppIxsTyp); }
			set { m_FilterVrppIxsTyp = GAppLogicClient.CheckNullFilter(value); }
		}
		#endregion

		
		protected virtual GFilter<FilterGinsvla>[] GetFilters()
		{
			return new GFilter<FilterGinsvla>[]
			{
				new GFilter<FilterGinsvla,GString>(FilterGinsvla.ixs_vla, FilterIxsVla),
				new GFilter<FilterGinsvla,GString>(FilterGinsvla.nazev, FilterNazev),
				new GFilter<FilterGinsvla,GString>(FilterGinsvla.zkratka, FilterZkratka),
				new GFilter<FilterGinsvla,GString>(FilterGinsvla.kod, FilterKod),
				new GFilter<FilterGinsvla,GInt16>(FilterGinsvla.aktivita, FilterAktivita),
				new GFilter<FilterGinsvla,GInt16>(FilterGinsvla.typ_vla, FilterTypVla),
				new GFilter<FilterGinsvla,GInt16>(FilterGinsvla.dat_typ, FilterDatTyp),
				new GFilter<FilterGinsvla,GInt16>(FilterGinsvla.velikost, FilterVelikost),
				new GFilter<FilterGinsvla,GString>(FilterGinsvla.maska, FilterMaska),
				new GFilter<FilterGinsvla,GString>(FilterGinsvla.ixs_cis, FilterIxsCis),
				new GFilter<FilterGinsvla,GString>(FilterGinsvla.hovla, FilterHovla),
				new GFilter<FilterGinsvla,GString>(FilterGinsvla.hovla_txt, FilterHovlaTxt),
				new GFilter<FilterGinsvla,GInt16>(FilterGinsvla.priz_add, FilterPrizAdd),
				new GFilter<FilterGinsvla,GInt16>(FilterGinsvla.priz_edit, FilterPrizEdit),
				new GFilter<FilterGinsvla,GInt16>(FilterGinsvla.priz_del, FilterPrizDel),
				new GFilter<FilterGinsvla,GInt16>(FilterGinsvla.uroven_vla, FilterUrovenVla),
				new GFilter<FilterGinsvla,GString>(FilterGinsvla.VtvlIxsTyp, FilterVtvlIxsTyp),
				new GFilter<FilterGinsvla,GInt16>(FilterGinsvla.VovlTypObj, FilterVovlTypObj),
				new GFilter<FilterGinsvla,GString>(FilterGinsvla.VovkT_sxs, FilterVovkTSxs),
				new GFilter<FilterGinsvla,GString>(FilterGinsvla.VrppIxsTyp, FilterVrppIxsTyp)
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest <GFilter<FilterGinsvla>>
			{
				Filters = GetFilters()
			};
		}

		protected override DataTable ReadDbData() { return ReadDbDataFiltered(GetFilters()); }
		#region ReadDbData

		public GGinsvlaDataSet.SeznamDataTable ReadData(params GFilter<FilterGinsvla>[] filters)
		{
			return (ReadDbDataFiltered(GFilter<FilterGinsvla>.JoinFilters(GetFilters(), filters)));
		}

		protected virtual GGinsvlaDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGinsvla>[] filters)
		{
			try
			{
				OnDbReadStart();
				return (Reader.GetData(filters.Shrink()));
			}
			finally
			{
				OnDbReadEnd();
			}
		}
		#endregion

		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return (ReadData((GAppLogicDataRequest<GFilter<FilterGinsvla>>) c));
		}

		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGinsvla>> c)
		{
			return (new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(this.ReadDbDataFiltered(c.Filters))));
		}

		protected override void InternalSetData(DataRow row)
		{
			GGinsvlaDataSet.SeznamRow r = (GGinsvlaDataSet.SeznamRow)row;
			this.Data.ixs_vla = r.ixs_vla.Trimmed;
			this.Data.nazev = r.nazev.Trimmed;
			this.Data.zkratka = r.zkratka.Trimmed;
			this.Data.dat_typ_txt = r.dat_typ_txt.Trimmed;
			this.Data.velikost = r.velikost;
			this.Data.maska = r.maska.Trimmed;
			this.Data.rpp_name = r.rpp_name.Trimmed;
			this.Data.kod = r.kod.Trimmed;
			this.Data.aktivita = r.aktivita;
			this.Data.typ_vla = r.typ_vla;
			this.Data.dat_typ = r.dat_typ;
			this.Data.ixs_cis = r.ixs_cis.Trimmed;
			this.Data.hovla = r.hovla.Trimmed;
			this.Data.hovla_txt = r.hovla_txt.Trimmed;
			this.Data.priz_add = r.priz_add;
			this.Data.priz_edit = r.priz_edit;
			this.Data.priz_del = r.priz_del;
		}

		#region Specialized Methods

		public void CopyFrom(GReaderGinsvla from)
		{
			this.Data = GDtoConverter.DeepClone(from.Data);
			this.m_bDataValid = from.m_bDataValid;
		}

		public bool SetValidData(GString ixs_vla, GString nazev, GString zkratka, GString dat_typ_txt, GInt16 velikost, GString maska, GString rpp_name, GString kod, GInt16 aktivita, GInt16 typ_vla, GInt16 dat_typ, GString ixs_cis, GString hovla, GString hovla_txt, GInt16 priz_add, GInt16 priz_edit, GInt16 priz_del)
		{
			if ((ixs_vla == null) || (ixs_vla.IsNull))
			{
				this.Clear();
				return (false);
			}
			Data.ixs_vla = ixs_vla;
			Data.nazev = nazev;
			Data.zkratka = zkratka;
			Data.dat_typ_txt = dat_typ_txt;
			Data.velikost = velikost;
			Data.maska = maska;
			Data.rpp_name = rpp_name;
			Data.kod = kod;
			Data.aktivita = aktivita;
			Data.typ_vla = typ_vla;
			Data.dat_typ = dat_typ;
			Data.ixs_cis = ixs_cis;
			Data.hovla = hovla;
			Data.hovla_txt = hovla_txt;
			Data.priz_add = priz_add;
			Data.priz_edit = priz_edit;
			Data.priz_del = priz_del;
			m_bDataValid = true;
			return (true);
		}

		public bool SetValidData(GString ixs_vla)
		{
			if ((ixs_vla == null) || (ixs_vla.IsNull))
			{
				this.Clear();
				return (false);
			}
			if (DataValid && ixs_vla.Equals(Data.ixs_vla)) return (true);
			return (SetValidData(ReadDbDataFiltered(new GFilter<FilterGinsvla>(FilterGinsvla.ixs_vla, ixs_vla))));
		}

		public override void SetValidDataFromKeys(String[] keys) { SetValidData(GString.Parse(keys[0])); }
		#endregion
		#region Verify

		public override object Verify(Object o) { return (Verify((Dto) o)); }
		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.ixs_vla);
			return (Data);
		}
		#endregion
	}
}
