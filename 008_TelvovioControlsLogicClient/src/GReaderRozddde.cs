using System;
using System.Data;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.ControlsLogic.Interface;


namespace Telvovio.ControlsLogic.Client
{
	/// <summary>
	/// Čtecí rutina pro operace nad číselníkem rozddde Ročník UcSubrady(benefit)
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
	[GDataReader.DataSource(typeof(IGRozddde), typeof(GRozUctSubradyDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterRozddde))]
	[GDataReader.Field("rok", IsKey = true)]
	[GDataReader.Field("ico", IsKey = true)]
	[GDataReader.Field("subrada", 31850130, 50, IsKey = true)]
	[GDataReader.Field("zkratka", 31850003, 50)]
	[GDataReader.Field("nazev", 31850131, 200)]
	[GDataReader.Field("ac_cislo_od", 31850132, 50)]
	[GDataReader.Field("ac_cislo_do", 31850129, 50)]
	[GDataReader.Field("aktivita")]
	[GDataReader.Filter("rok")]
	[GDataReader.Filter("ico")]
	[GDataReader.Filter("subrada")]
	[GDataReader.Filter("nazev")]
	[GDataReader.Filter("mesic", FilterType=typeof(Telvovio.General.GInt16))]
	[GDataReader.Filter("drd", FilterType=typeof(Telvovio.General.GInt16))]
	[GDataReader.Filter("ucs", FilterType=typeof(Telvovio.General.GString))]
	[GDataReader.Filter("agenda", FilterType=typeof(Telvovio.General.GInt16))]
	public class GReaderRozddde: GDataReader, ELDENIAClientGenerator482
	{
		protected virtual IGRozddde Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGRozddde)UserProcess.CreateObject(typeof(IGRozddde));
				}
				return this.m_Reader;
			}
			set
			{
				this.m_Reader = value;
			}
		}
		private IGRozddde m_Reader;
		/// <summary>
		/// Data získaná čtecí procedurou
		/// </summary>
		public Dto Data = new Dto();
		
		private GBaseFilter<GInt16> m_FilterRok = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();
		private GBaseFilter<GInt32> m_FilterSubrada = new GBaseFilter<GInt32>();
		private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterMesic = new GBaseFilter<GInt16>();
		private GBaseFilter<GInt16> m_FilterDrd = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterUcs = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterAgenda = new GBaseFilter<GInt16>();

		public GReaderRozddde(GUserProcess userProcess) : base(userProcess)
		{ }

		public override object GetDto()
		{
			return (Dto) Data;
		}

		[GDataReader.Field(IsKey = true)]
		public GInt16 Rok
		{
			get { return GInt16.Parse(Data.rok, true); }
		}
		
		[GDataReader.Field(IsKey = true)]
		public GString Ico
		{
			get { return GString.Parse(Data.ico, 10, true); }
		}
		
		[GDataReader.Field(IsKey = true)]
		public GInt32 Subrada
		{
			get { return GInt32.Parse(Data.subrada, true); }
		}
		
		[GDataReader.Field]
		public GString Zkratka
		{
			get { return GString.Parse(Data.zkratka, 16, true); }
		}
		
		[GDataReader.Field]
		public GString Nazev
		{
			get { return GString.Parse(Data.nazev, 50, true); }
		}
		
		[GDataReader.Field]
		public GInt32 AcCisloOd
		{
			get { return GInt32.Parse(Data.ac_cislo_od, true); }
		}
		
		[GDataReader.Field]
		public GInt32 AcCisloDo
		{
			get { return GInt32.Parse(Data.ac_cislo_do, true); }
		}
		
		[GDataReader.Field]
		public GInt16 Aktivita
		{
			get { return GInt16.Parse(Data.aktivita, true); }
		}

		protected override void InternalClear()
		{
			Data = new Dto();
		}

		[GDataReader.Filter(FilterColumn="rok")]
		public GBaseFilter<GInt16> FilterRok 
		{ 
			get
			{
				return m_FilterRok;
			}
			set
			{
				m_FilterRok = GAppLogicClient.CheckNullFilter<GInt16>(value);
			}
		}
		
		[GDataReader.Filter(FilterColumn="ico")]
		public GBaseFilter<GString> FilterIco 
		{ 
			get
			{
				return m_FilterIco;
			}
			set
			{
				m_FilterIco = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}
		
		[GDataReader.Filter(FilterColumn="subrada")]
		public GBaseFilter<GInt32> FilterSubrada 
		{ 
			get
			{
				return m_FilterSubrada;
			}
			set
			{
				m_FilterSubrada = GAppLogicClient.CheckNullFilter<GInt32>(value);
			}
		}
		
		[GDataReader.Filter(FilterColumn="nazev")]
		public GBaseFilter<GString> FilterNazev 
		{ 
			get
			{
				return m_FilterNazev;
			}
			set
			{
				m_FilterNazev = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}
		
		[GDataReader.Filter(FilterColumn="mesic")]
		public GBaseFilter<GInt16> FilterMesic 
		{ 
			get
			{
				return m_FilterMesic;
			}
			set
			{
				m_FilterMesic = GAppLogicClient.CheckNullFilter<GInt16>(value);
			}
		}
		
		[GDataReader.Filter(FilterColumn="drd")]
		public GBaseFilter<GInt16> FilterDrd 
		{ 
			get
			{
				return m_FilterDrd;
			}
			set
			{
				m_FilterDrd = GAppLogicClient.CheckNullFilter<GInt16>(value);
			}
		}
		
		[GDataReader.Filter(FilterColumn="ucs")]
		public GBaseFilter<GString> FilterUcs 
		{ 
			get
			{
				return m_FilterUcs;
			}
			set
			{
				m_FilterUcs = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}
		
		[GDataReader.Filter(FilterColumn="agenda")]
		public GBaseFilter<GInt16> FilterAgenda 
		{ 
			get
			{
				return m_FilterAgenda;
			}
			set
			{
				m_FilterAgenda = GAppLogicClient.CheckNullFilter<GInt16>(value);
			}
		}

		private List<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterRozddde>> InternalFilters()
		{
			return new List<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterRozddde>> {
				new GFilter<Telvovio.ControlsLogic.Interface.FilterRozddde, GInt16>(Telvovio.ControlsLogic.Interface.FilterRozddde.rok, FilterRok),
				new GFilter<Telvovio.ControlsLogic.Interface.FilterRozddde, GString>(Telvovio.ControlsLogic.Interface.FilterRozddde.ico, FilterIco),
				new GFilter<Telvovio.ControlsLogic.Interface.FilterRozddde, GInt32>(Telvovio.ControlsLogic.Interface.FilterRozddde.subrada, FilterSubrada),
				new GFilter<Telvovio.ControlsLogic.Interface.FilterRozddde, GString>(Telvovio.ControlsLogic.Interface.FilterRozddde.nazev, FilterNazev),
				new GFilter<Telvovio.ControlsLogic.Interface.FilterRozddde, GInt16>(Telvovio.ControlsLogic.Interface.FilterRozddde.mesic, FilterMesic),
				new GFilter<Telvovio.ControlsLogic.Interface.FilterRozddde, GInt16>(Telvovio.ControlsLogic.Interface.FilterRozddde.drd, FilterDrd),
				new GFilter<Telvovio.ControlsLogic.Interface.FilterRozddde, GString>(Telvovio.ControlsLogic.Interface.FilterRozddde.ucs, FilterUcs),
				new GFilter<Telvovio.ControlsLogic.Interface.FilterRozddde, GInt16>(Telvovio.ControlsLogic.Interface.FilterRozddde.agenda, FilterAgenda),
			};
		}

		/// <summary>
		/// Vytvoří nový request pro jiná uložené procedury s podporou poskytování stránkování.
		/// </summary>
		/// <returns>Request na data z tohoto readeru s podporou stránkování</returns>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<Telvovio.ControlsLogic.Interface.FilterRozddde>> {
					Filters = GetFilters()
			};
		}

		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}
		
		public GRozUctSubradyDataSet.SeznamDataTable ReadData(params GFilter<Telvovio.ControlsLogic.Interface.FilterRozddde>[] filters)
		{
			return ReadDbDataFiltered(GFilter<Telvovio.ControlsLogic.Interface.FilterRozddde>.JoinFilters(GetFilters(), filters));
		}

		protected virtual GRozUctSubradyDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<Telvovio.ControlsLogic.Interface.FilterRozddde>[] filters)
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
		
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<Telvovio.ControlsLogic.Interface.FilterRozddde>>) c);
		}

		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<Telvovio.ControlsLogic.Interface.FilterRozddde>> c)
		{
			return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
		}

		protected override void InternalSetData(DataRow row)
		{
			var r = (GRozUctSubradyDataSet.SeznamRow) row;
			Data.rok = r.rok;
			Data.ico = r.ico.Trimmed;
			Data.subrada = r.subrada;
			Data.zkratka = r.zkratka.Trimmed;
			Data.nazev = r.nazev.Trimmed;
			Data.ac_cislo_od = r.ac_cislo_od;
			Data.ac_cislo_do = r.ac_cislo_do;
			Data.aktivita = r.aktivita;
		}

		public void CopyFrom(GReaderRozddde from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 rok, GString ico, GInt32 subrada, GString zkratka, GString nazev, GInt32 ac_cislo_od, GInt32 ac_cislo_do, GInt16 aktivita)
		{
			if (rok == null || rok.IsNull) {
				Clear();
				return false;
			}
			if (ico == null || ico.IsNull) {
				Clear();
				return false;
			}
			if (subrada == null || subrada.IsNull) {
				Clear();
				return false;
			}
			Data.rok = rok;
			Data.ico = ico;
			Data.subrada = subrada;
			Data.zkratka = zkratka;
			Data.nazev = nazev;
			Data.ac_cislo_od = ac_cislo_od;
			Data.ac_cislo_do = ac_cislo_do;
			Data.aktivita = aktivita;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 rok, GString ico, GInt32 subrada)
		{
			if (rok == null || rok.IsNull) {
				Clear();
				return false;
			}
			if (ico == null || ico.IsNull) {
				Clear();
				return false;
			}
			if (subrada == null || subrada.IsNull) {
				Clear();
				return false;
			}
			if (DataValid && rok.Equals(Data.rok) && ico.Equals(Data.ico) && subrada.Equals(Data.subrada)) {
				return true;
			}
			GRozUctSubradyDataSet.SeznamDataTable t = ReadDbDataFiltered(new GFilter<Telvovio.ControlsLogic.Interface.FilterRozddde>(Telvovio.ControlsLogic.Interface.FilterRozddde.rok, rok), new GFilter<Telvovio.ControlsLogic.Interface.FilterRozddde>(Telvovio.ControlsLogic.Interface.FilterRozddde.ico, ico), new GFilter<Telvovio.ControlsLogic.Interface.FilterRozddde>(Telvovio.ControlsLogic.Interface.FilterRozddde.subrada, subrada));
			return SetValidData(t);
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]), GString.Parse((object)keys[1]), GInt32.Parse(keys[2]));
		}

		public override object Verify(object o)
		{
			return Verify((Dto) o);
		}

		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.rok, o.ico, o.subrada);
			return Data;
		}

		#region IGDataRequest
		protected virtual GFilter<Telvovio.ControlsLogic.Interface.FilterRozddde>[] GetFilters()
		{
			return AddGPlus(InternalFilters()).ToArray();
		}
		#endregion

		private List<GFilter<Telvovio.ControlsLogic.Interface.FilterRozddde>> AddGPlus(List<GFilter<Telvovio.ControlsLogic.Interface.FilterRozddde>> filters)
		{
			if (FilterGplus != null && FilterGplus.NotEmpty)
			{
				filters.Add(FilterGplus);
			}
			return filters;
		}

		[GDataReader.Filter(FilterColumn="gplus")]
		public GPlusFilter<Telvovio.ControlsLogic.Interface.FilterRozddde> FilterGplus 
		{ 
			get
			{
				return m_FilterGplus;
			}
			set
			{
				m_FilterGplus = value;
			}
		}
		private GPlusFilter<Telvovio.ControlsLogic.Interface.FilterRozddde> m_FilterGplus;

		/// <summary>
		/// CIS: Ročník UcSubrady(benefit) - rozddde
		/// </summary>
		public class Dto: IGDtoWithCompositeKey, IGDto
		{
			[GKey]
			public GInt16 rok;
			
			[GKey(Order=1)]
			public GString ico;
			
			[GKey(Order=2)]
			public GInt32 subrada;
			
			public GString zkratka;
			
			public GString nazev;
			
			public GInt32 ac_cislo_od;
			
			public GInt32 ac_cislo_do;
			
			public GInt16 aktivita;
		}
	}
}
