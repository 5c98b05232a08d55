using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
	[DataSource(typeof(IGWflcdzz), typeof(GWflcdzzDataSet.SeznamDataTable), typeof(FilterWflcdzz))]
	[Field("druh_zas_zach", IsKey=true)]
	[Field("druh_zas_zach_txt", 31850167, 100)]
	[Field("k_v")]
	[Field("aktivita")]
	[Filter("druh_zas_zach")]
	[Filter("druh_zas_zach_txt")]
	[Filter("k_v")]
	[Filter("aktivita", DefaultValue = 100	)]
	[FilterNeurceno("druh_zas_zach")]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
	public class GReaderWflcdzz : GDataReader, GeneratedBy.ELDENIAClientGenerator482	{
		private IGWflcdzz	m_Reader = null;
		protected virtual IGWflcdzz	Reader	{
			get	{
				if (m_Reader == null)
					m_Reader = (IGWflcdzz)UserProcess.CreateObject(typeof(IGWflcdzz))						;
				return m_Reader;
			}
			set	{ m_Reader = value ; }
		}
		public GReaderWflcdzz(GUserProcess userProcess) : base(userProcess){}
		public Dto	Data = new Dto()			;
		public class	Dto: IGDto		{
			[GKey]
			public GInt16	druh_zas_zach;
			public GString	druh_zas_zach_txt;
			public GInt16	k_v;
			public GInt16	aktivita;
		}
		public override object	GetDto()	{ return Data ; }
		#region	Vlastnosti, sloupce tabulky
		[Field(IsKey=true)]
		public GInt16	DruhZasZach		{
			get	{ return GInt16.Parse(Data.druh_zas_zach, true) ; }
		}
		[Field]
		public GString	DruhZasZachTxt		{
			get	{ return GString.Parse(Data.druh_zas_zach_txt, 50, true) ; }
		}
		[Field]
		public GInt16	KV		{
			get	{ return GInt16.Parse(Data.k_v, true) ; }
		}
		[Field]
		public GInt16	Aktivita		{
			get	{ return GInt16.Parse(Data.aktivita, true) ; }
		}
		protected override void	InternalClear()	{ Data = new Dto() ; }
		#endregion
		#region	Filtry
		GBaseFilter<GInt16>	m_FilterDruhZasZach = new GBaseFilter<GInt16>();
		[Filter(FilterColumn = "druh_zas_zach")]
		public GBaseFilter<GInt16>	FilterDruhZasZach	{
			get	{ return m_FilterDruhZasZach ; }
			set	{ m_FilterDruhZasZach = (GBaseFilter<GInt16>)(GAppLogicClient.CheckNullFilter(value)) ; }
		}
		GBaseFilter<GString>	m_FilterDruhZasZachTxt = new GBaseFilter<GString>();
		[Filter(FilterColumn = "druh_zas_zach_txt")]
		public GBaseFilter<GString>	FilterDruhZasZachTxt	{
			get	{ return m_FilterDruhZasZachTxt ; }
			set	{ m_FilterDruhZasZachTxt = (GBaseFilter<GString>)(GAppLogicClient.CheckNullFilter(value)) ; }
		}
		GBaseFilter<GInt16>	m_FilterKV = new GBaseFilter<GInt16>();
		[Filter(FilterColumn = "k_v")]
		public GBaseFilter<GInt16>	FilterKV	{
			get	{ return m_FilterKV ; }
			set	{ m_FilterKV = (GBaseFilter<GInt16>)(GAppLogicClient.CheckNullFilter(value)) ; }
		}
		GBaseFilter<GInt16>	m_FilterAktivita = new GBaseFilter<GInt16>((short)100);
		[Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16>	FilterAktivita	{
			get	{ return m_FilterAktivita ; }
			set	{ m_FilterAktivita = (GBaseFilter<GInt16>)(GAppLogicClient.CheckNullFilter(value)) ; }
		}
		bool m_FilterNeurceno;
		[Filter()]
		public bool	FilterNeurceno	{
			get	{ return m_FilterNeurceno ; }
			set	{ m_FilterNeurceno = value ; }
		}
		protected virtual GFilter<FilterWflcdzz>[]	GetFilters()	{
			return new	GFilter<FilterWflcdzz>[]	{
				new GFilter<FilterWflcdzz, GInt16>(FilterWflcdzz.druh_zas_zach, this.FilterDruhZasZach),
				new GFilter<FilterWflcdzz, GString>(FilterWflcdzz.druh_zas_zach_txt, this.FilterDruhZasZachTxt),
				new GFilter<FilterWflcdzz, GInt16>(FilterWflcdzz.k_v, this.FilterKV),
				new GFilter<FilterWflcdzz, GInt16>(FilterWflcdzz.aktivita, this.FilterAktivita),
				(FilterNeurceno ? new GFilter<FilterWflcdzz, GInt16>(FilterWflcdzz.druh_zas_zach, OperatorEnum.Different, new GInt16(0)) :
					new GFilter<FilterWflcdzz, GInt16>(FilterWflcdzz.druh_zas_zach))			};
		}
		#endregion
		public override IGAppLogicDataRequest	CreateRequest()	{
			return new GAppLogicDataRequest<GFilter<FilterWflcdzz>>() { Filters = this.GetFilters() } ;
		}
		#region	Čtení dat
		protected override System.Data.DataTable	ReadDbData()	{ return ReadDbDataFiltered(GetFilters()) ; }
		public GWflcdzzDataSet.SeznamDataTable	ReadData(params GFilter<FilterWflcdzz>[] filters)	{
			return ReadDbDataFiltered(GFilter<FilterWflcdzz>.JoinFilters(GetFilters(),filters)) ;		}
		protected virtual GWflcdzzDataSet.SeznamDataTable	ReadDbDataFiltered(params GFilter<FilterWflcdzz>[] filters)	{
			try	{
				OnDbReadStart() ;
				return this.Reader.GetData(filters.Shrink()) ;
			} finally	{
				OnDbReadEnd() ;
			}
		}
		public override IGAppLogicData	ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterWflcdzz>>)(object)c) ;
		}
		public virtual GAppLogicData<Dto>	ReadData(GAppLogicDataRequest<GFilter<FilterWflcdzz>> c)
		{
			return new GAppLogicData<Dto>(c,
				GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters))) ;
		}
		protected override void	InternalSetData(System.Data.DataRow row)	{
			GWflcdzzDataSet.SeznamRow r = (GWflcdzzDataSet.SeznamRow)row ;
				Data.druh_zas_zach = r.druh_zas_zach;
				Data.druh_zas_zach_txt = r.druh_zas_zach_txt.Trimmed;
				Data.k_v = r.k_v;
				Data.aktivita = r.aktivita;
		}
		public void	CopyFrom(GReaderWflcdzz from)	{
			this.Data = GDtoConverter.DeepClone(from.Data) ;
			this.m_bDataValid = from.DataValid;
		}
		public bool	SetValidData(GInt16 druh_zas_zach, GString druh_zas_zach_txt, GInt16 k_v, GInt16 aktivita)	{
			//	Prázdná data?
			if( druh_zas_zach == null || druh_zas_zach.IsNull )	{
				Clear() ;
				return false ;
			}
			Data.druh_zas_zach = druh_zas_zach;
			Data.druh_zas_zach_txt = druh_zas_zach_txt;
			Data.k_v = k_v;
			Data.aktivita = aktivita;
			m_bDataValid = true ;
			return true ;
		}
		public bool	SetValidData(GInt16 druh_zas_zach)	{
			//	Prázdná data?
			if( druh_zas_zach == null || druh_zas_zach.IsNull )	{
				Clear() ;
				return false ;
			}
			//	Už nóva?
			if( this.DataValid && druh_zas_zach.Equals(this.Data.druh_zas_zach) )
				return true ;
			return SetValidData(this.ReadDbDataFiltered(
				new GFilter<FilterWflcdzz>(FilterWflcdzz.druh_zas_zach, druh_zas_zach))) ;
		}
		public	override	void	SetValidDataFromKeys(string[] keys)	{
			SetValidData(GInt16.Parse(keys[0]));		}
		#endregion
		#region	Ověření frontendu
		public	override	Object	Verify(Object o){	return	Verify( (Dto)o ) ;	}
		public	virtual		Dto		Verify(Dto o)
		{
			SetValidData(o.druh_zas_zach) ;
			return	Data ;		}
		#endregion
	}
}
