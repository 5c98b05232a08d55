namespace Telvovio.ControlsLogic.Client {
	using System;
	using System.Data;
	using System.Linq;
	
	[Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(Telvovio.ControlsLogic.Interface.IGGinspro), typeof(Telvovio.ControlsLogic.Interface.GGinsproDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterGinspro))]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ixs_pro", IsKey = true)]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("nazev", 31850004, 150)]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("zkratka", 31850003, 80)]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("aktivita")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ixb_det")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ixb_sez")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("dat_zmena")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("zmenu_prov")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("priz_vir")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("kod")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ixs_pro")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("nazev")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("zkratka")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("aktivita", DefaultValue=100)]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ixb_det")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ixb_sez")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("dat_zmena")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("zmenu_prov")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("priz_vir")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("kod")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("VtvlIxsTyp", FilterType=typeof(Telvovio.General.GString), IsValueFilter=false)]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.67.0.0")]
	public class GReaderGinspro : Telvovio.General.ApplicationClient.GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482 {
	
		private Telvovio.ControlsLogic.Interface.IGGinspro m_Reader;
	
		public Dto Data = new Dto();
	
		/// <summary>Filtr podle sloupce ixs_pro</summary>
		private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterIxsPro = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
	
		/// <summary>Filtr podle sloupce nazev</summary>
		private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterNazev = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
	
		/// <summary>Filtr podle sloupce zkratka</summary>
		private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterZkratka = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
	
		/// <summary>Filtr podle sloupce aktivita</summary>
		private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterAktivita = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>((Telvovio.General.GInt16)100);
	
		/// <summary>Filtr podle sloupce ixb_det</summary>
		private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterIxbDet = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
	
		/// <summary>Filtr podle sloupce ixb_sez</summary>
		private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterIxbSez = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
	
		/// <summary>Filtr podle sloupce dat_zmena</summary>
		private Telvovio.General.GBaseFilter<Telvovio.General.GDateTime> m_FilterDatZmena = new Telvovio.General.GBaseFilter<Telvovio.General.GDateTime>();
	
		/// <summary>Filtr podle sloupce zmenu_prov</summary>
		private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterZmenuProv = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
	
		/// <summary>Filtr podle sloupce priz_vir</summary>
		private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterPrizVir = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();
	
		/// <summary>Filtr podle sloupce kod</summary>
		private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterKod = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
	
		/// <summary>Filtr podle sloupce VtvlIxsTyp</summary>
		private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterVtvlIxsTyp = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
	
		public GReaderGinspro(Telvovio.General.ApplicationClient.GUserProcess userProcess) : base(userProcess) {}
	
		protected virtual Telvovio.ControlsLogic.Interface.IGGinspro Reader {
			get {
				if (m_Reader == null) m_Reader = (Telvovio.ControlsLogic.Interface.IGGinspro)UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGGinspro));
				return m_Reader;
			}
			set { m_Reader = value; }
		}
	
		public override object GetDto() {
			return Data;
		}
	
		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey=true)]
		public Telvovio.General.GString IxsPro {
			get { return Telvovio.General.GString.Parse(Data.ixs_pro, 12); }
		}
	
		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public Telvovio.General.GString Nazev {
			get { return Telvovio.General.GString.Parse(Data.nazev, 50); }
		}
	
		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public Telvovio.General.GString Zkratka {
			get { return Telvovio.General.GString.Parse(Data.zkratka, 16); }
		}
	
		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public Telvovio.General.GInt16 Aktivita {
			get { return Telvovio.General.GInt16.Parse(Data.aktivita); }
		}
	
		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public Telvovio.General.GString IxbDet {
			get { return Telvovio.General.GString.Parse(Data.ixb_det, 12); }
		}
	
		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public Telvovio.General.GString IxbSez {
			get { return Telvovio.General.GString.Parse(Data.ixb_sez, 12); }
		}
	
		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public Telvovio.General.GDateTime DatZmena {
			get { return Telvovio.General.GDateTime.Parse(Data.dat_zmena); }
		}
	
		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public Telvovio.General.GString ZmenuProv {
			get { return Telvovio.General.GString.Parse(Data.zmenu_prov, 12); }
		}
	
		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public Telvovio.General.GInt16 PrizVir {
			get { return Telvovio.General.GInt16.Parse(Data.priz_vir); }
		}
	
		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public Telvovio.General.GString Kod {
			get { return Telvovio.General.GString.Parse(Data.kod, 6); }
		}
	
		protected override void InternalClear() {
			Data = new Dto();
		}
	
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="ixs_pro")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterIxsPro {
			get { return m_FilterIxsPro; }
			set { m_FilterIxsPro = CheckNullFilter(value); }
		}
	
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="nazev")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterNazev {
			get { return m_FilterNazev; }
			set { m_FilterNazev = CheckNullFilter(value); }
		}
	
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="zkratka")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterZkratka {
			get { return m_FilterZkratka; }
			set { m_FilterZkratka = CheckNullFilter(value); }
		}
	
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="aktivita")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterAktivita {
			get { return m_FilterAktivita; }
			set { m_FilterAktivita = CheckNullFilter(value); }
		}
	
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="ixb_det")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterIxbDet {
			get { return m_FilterIxbDet; }
			set { m_FilterIxbDet = CheckNullFilter(value); }
		}
	
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="ixb_sez")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterIxbSez {
			get { return m_FilterIxbSez; }
			set { m_FilterIxbSez = CheckNullFilter(value); }
		}
	
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="dat_zmena")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GDateTime> FilterDatZmena {
			get { return m_FilterDatZmena; }
			set { m_FilterDatZmena = CheckNullFilter(value); }
		}
	
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="zmenu_prov")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterZmenuProv {
			get { return m_FilterZmenuProv; }
			set { m_FilterZmenuProv = CheckNullFilter(value); }
		}
	
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="priz_vir")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterPrizVir {
			get { return m_FilterPrizVir; }
			set { m_FilterPrizVir = CheckNullFilter(value); }
		}
	
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="kod")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterKod {
			get { return m_FilterKod; }
			set { m_FilterKod = CheckNullFilter(value); }
		}
	
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="VtvlIxsTyp")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterVtvlIxsTyp {
			get { return m_FilterVtvlIxsTyp; }
			set { m_FilterVtvlIxsTyp = CheckNullFilter(value); }
		}
	
		protected virtual Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinspro>[] GetFilters() {
			return new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinspro>[] {
				new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinspro, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterGinspro.ixs_pro, FilterIxsPro),
				new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinspro, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterGinspro.nazev, FilterNazev),
				new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinspro, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterGinspro.zkratka, FilterZkratka),
				new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinspro, Telvovio.General.GInt16>(Telvovio.ControlsLogic.Interface.FilterGinspro.aktivita, FilterAktivita),
				new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinspro, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterGinspro.ixb_det, FilterIxbDet),
				new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinspro, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterGinspro.ixb_sez, FilterIxbSez),
				new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinspro, Telvovio.General.GDateTime>(Telvovio.ControlsLogic.Interface.FilterGinspro.dat_zmena, FilterDatZmena),
				new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinspro, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterGinspro.zmenu_prov, FilterZmenuProv),
				new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinspro, Telvovio.General.GInt16>(Telvovio.ControlsLogic.Interface.FilterGinspro.priz_vir, FilterPrizVir),
				new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinspro, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterGinspro.kod, FilterKod),
				new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinspro, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterGinspro.VtvlIxsTyp, FilterVtvlIxsTyp)
			};
		}
	
		public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest() {
			return new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinspro>>() {
				Filters = GetFilters()
			};
		}
	
		protected override System.Data.DataTable ReadDbData() {
			return ReadDbDataFiltered(GetFilters());
		}
	
		public Telvovio.ControlsLogic.Interface.GGinsproDataSet.SeznamDataTable ReadData(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinspro>[] filters) {
			return ReadDbDataFiltered(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinspro>.JoinFilters(GetFilters(), filters));
		}
	
		protected virtual Telvovio.ControlsLogic.Interface.GGinsproDataSet.SeznamDataTable ReadDbDataFiltered(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinspro>[] filters) {
			try {
				OnDbReadStart();
				return Reader.GetData(Telvovio.General.GFilterExtensions.Shrink(filters));
			} finally {
				OnDbReadEnd();
			}
		}
	
		public override Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c) {
			return ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinspro>>) c);
		}
	
		public virtual Telvovio.General.ApplicationInterface.GAppLogicData<Dto> ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinspro>> c) {
			return new Telvovio.General.ApplicationInterface.GAppLogicData<Dto>(c, Telvovio.General.GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
		}
	
		protected override void InternalSetData(System.Data.DataRow row) {
			Telvovio.ControlsLogic.Interface.GGinsproDataSet.SeznamRow drow = (Telvovio.ControlsLogic.Interface.GGinsproDataSet.SeznamRow)row;
			Data.ixs_pro = drow.ixs_pro.Trimmed;
			Data.nazev = drow.nazev.Trimmed;
			Data.zkratka = drow.zkratka.Trimmed;
			Data.aktivita = drow.aktivita;
			Data.ixb_det = drow.ixb_det.Trimmed;
			Data.ixb_sez = drow.ixb_sez.Trimmed;
			Data.dat_zmena = drow.dat_zmena;
			Data.zmenu_prov = drow.zmenu_prov.Trimmed;
			Data.priz_vir = drow.priz_vir;
			Data.kod = drow.kod.Trimmed;
		}
	
		protected override void InternalSetData(Telvovio.General.IGDto dto) {
			throw new System.NotImplementedException();
		}
	
		public void CopyFrom(GReaderGinspro from) {
			Data = Telvovio.General.GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
	
		public bool SetValidData(Telvovio.General.GString ixs_pro, Telvovio.General.GString nazev, Telvovio.General.GString zkratka, Telvovio.General.GInt16 aktivita, Telvovio.General.GString ixb_det, Telvovio.General.GString ixb_sez, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GInt16 priz_vir, Telvovio.General.GString kod) {
			if ((ixs_pro == null) || ixs_pro.IsNull) {
				Clear();
				return false;
			}
			Data.ixs_pro = ixs_pro;
			Data.nazev = nazev;
			Data.zkratka = zkratka;
			Data.aktivita = aktivita;
			Data.ixb_det = ixb_det;
			Data.ixb_sez = ixb_sez;
			Data.dat_zmena = dat_zmena;
			Data.zmenu_prov = zmenu_prov;
			Data.priz_vir = priz_vir;
			Data.kod = kod;
			m_bDataValid = true;
			return true;
		}
	
		public bool SetValidData(Telvovio.General.GString ixs_pro) {
			if ((ixs_pro == null) || ixs_pro.IsNull) {
				Clear();
				return false;
			}
			if (DataValid && ixs_pro.Equals(Data.ixs_pro)) return true;
			Telvovio.ControlsLogic.Interface.GGinsproDataSet.SeznamDataTable db = ReadDbDataFiltered(new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinspro>(Telvovio.ControlsLogic.Interface.FilterGinspro.ixs_pro, ixs_pro));
			return SetValidData(db);
		}
	
		public override void SetValidDataFromKeys(string[] keys) {
			SetValidData(Telvovio.General.GString.Parse(keys[0]));
		}
	
		public override object Verify(object o) {
			return Verify((Dto)o);
		}
	
		public virtual Dto Verify(Dto o) {
			SetValidData(o.ixs_pro);
			return Data;
		}
	
		public class Dto : Telvovio.General.IGDto {
			[Telvovio.General.GKey]
			public Telvovio.General.GString ixs_pro;
			public Telvovio.General.GString nazev;
			public Telvovio.General.GString zkratka;
			public Telvovio.General.GInt16 aktivita;
			public Telvovio.General.GString ixb_det;
			public Telvovio.General.GString ixb_sez;
			public Telvovio.General.GDateTime dat_zmena;
			public Telvovio.General.GString zmenu_prov;
			public Telvovio.General.GInt16 priz_vir;
			public Telvovio.General.GString kod;
		}
	}
}
