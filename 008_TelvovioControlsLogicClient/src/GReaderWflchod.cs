using System;
using System.Linq;
using System.Data;

using Telvovio.General;
using Telvovio.General.ApplicationClient;
using GV = Telvovio.ControlsLogic.Interface.GWflchodDataSet;	

using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
	// ***************************************************************************
	//	GReader pro tabulku GWFLCHOD.
	// ***************************************************************************
	[GDataReader.DataSource(typeof(IGWflchod), typeof(GV.SeznamDataTable), typeof(FilterWflchod))]
	[GDataReader.Field("hodnost", IsKey = true)]
	[GDataReader.Field("hodnost_txt", Length = 100)]
	[GDataReader.Field("k_v")]
	[GDataReader.Field("k_s")]
	[GDataReader.Filter("hodnost")]
	[GDataReader.Filter("hodnost_txt")]
    [GDataReader.Filter("k_v")]
	[GDataReader.Filter("k_s")]
    [GDataReader.FilterNeurceno("hodnost")]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
	public partial class GReaderWflchod : GDataReader, GeneratedBy.ELDENIAClientGenerator482
	{		
		// ---------------------------------------------------------------------------
		// Command Reader	
		// ---------------------------------------------------------------------------		
		IGWflchod m_Reader;
		protected virtual IGWflchod Reader
		{
			get
			{
				// Pokud neni nastaven konkretni reader, zalozime novy
				if (m_Reader == null)
					m_Reader = (IGWflchod)UserProcess.CreateObject(typeof(IGWflchod));
				
				return m_Reader;			
			}
			set
			{
				m_Reader = value;
			}
		}
		// ---------------------------------------------------------------------------
		// Data			
		public Dto Data = new Dto();
		public class Dto : IGDto
		{
            [GKey]
			public GInt16 hodnost;
			public GString hodnost_txt;
			public GInt16 k_v;
			public GString k_s;
		}		
		// ---------------------------------------------------------------------------
		// Filtry
		private GBaseFilter<GInt16> m_FilterHodnost = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterHodnostTxt = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterKS = new GBaseFilter<GString>();
		
		

		// ---------------------------------------------------------------------------
		// Konstruktory
        public GReaderWflchod(GUserProcess userProcess)
            : base(userProcess)
		{
		}		

		// ---------------------------------------------------------------------------
		// GetDto
		public override object GetDto()
		{
			return Data;
		}
		// ---------------------------------------------------------------------------
		// Properties
		[GDataReader.Field(IsKey = true)]
		public GInt16 Hodnost
		{
			get
			{
				return GInt16.Parse(Data.hodnost);
			}
		}
		// ---------------------------------------------------------------------------
		[GDataReader.Field]
		public GString HodnostTxt
		{
			get
			{
				return GString.Parse(Data.hodnost_txt, 50);
			}
		}
		// ---------------------------------------------------------------------------
		[GDataReader.Field]
		public GInt16 KV
		{
			get
			{
				return GInt16.Parse(Data.k_v);
			}
		}
		// ---------------------------------------------------------------------------
		[GDataReader.Field]
		public GString KS
		{
			get
			{
				return GString.Parse(Data.k_s, 15);
			}
		}
		// ---------------------------------------------------------------------------		
		protected override void InternalClear()
		{
			Data = new Dto();
				
		}
		// ---------------------------------------------------------------------------
		// Properties - filters
		[GDataReader.Filter(FilterColumn = "hodnost")]
		public GBaseFilter<GInt16> FilterHodnost
		{
            set { m_FilterHodnost = GAppLogicClient.CheckNullFilter(value); }
            get { return m_FilterHodnost; }
		}
		
		[GDataReader.Filter(FilterColumn = "hodnost_txt")]
		public GBaseFilter<GString> FilterHodnostTxt
		{
            set { m_FilterHodnostTxt = GAppLogicClient.CheckNullFilter(value); }
            get { return m_FilterHodnostTxt; }
		}
		
		[GDataReader.Filter(FilterColumn = "k_v")]
		public GBaseFilter<GInt16> FilterKV
		{
            set { m_FilterKV = GAppLogicClient.CheckNullFilter(value); }
            get { return m_FilterKV; }
		}
		
		[GDataReader.Filter(FilterColumn = "k_s")]
		public GBaseFilter<GString> FilterKS
		{
            set { m_FilterKS = GAppLogicClient.CheckNullFilter(value); }
            get { return m_FilterKS; }
		}
		
		// ---------------------------------------------------------------------------		
		// Podle ceho filtrujeme - neurcene
		bool m_FilterNeurceno = false;

		// Nastaveni neurcenych se muze hodit s filtracniho dialogu reader klienta
		[GDataReader.Filter]
		public bool FilterNeurceno
		{
            set { m_FilterNeurceno = value; }
            get { return m_FilterNeurceno; }
		}		

		// ---------------------------------------------------------------------------
		// GetFilters.
		protected virtual GFilter<FilterWflchod>[] GetFilters()
		{
			return new GFilter<FilterWflchod>[] {				                                          	
				new GFilter<FilterWflchod,GInt16>(FilterWflchod.hodnost, FilterHodnost),
				new GFilter<FilterWflchod,GString>(FilterWflchod.hodnost_txt, FilterHodnostTxt),
				new GFilter<FilterWflchod,GInt16>(FilterWflchod.k_v, FilterKV),
				new GFilter<FilterWflchod,GString>(FilterWflchod.k_s, FilterKS),
				m_FilterNeurceno ? new GFilter<FilterWflchod, GInt16>(FilterWflchod.hodnost, OperatorEnum.Equals, new GInt16(0)) : new GFilter<FilterWflchod, GInt16>(FilterWflchod.hodnost)
			};
		}
		// ---------------------------------------------------------------------------
		// CreateRequest
		public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
		{			
			return new General.ApplicationInterface.GAppLogicDataRequest<GFilter<FilterWflchod>>() { Filters = GetFilters() } ;
		}
		// ---------------------------------------------------------------------------
		// Navrati DataTable odpovidajici filtracni podminkam DataReadu	
		// (pouzity filtry jsou dany filtracni casti formu)
		protected override DataTable ReadDbData()
		{
			// Operace s DB
			return ReadDbDataFiltered(GetFilters());
		}
		// ---------------------------------------------------------------------------
		// Navrati DataTable odpovidajici filtracnim podminkam DataReadu
		// plus dalsim filtrum
		// (pouzity filtry jsou dany filtracni casti formu)
		public GV.SeznamDataTable ReadData(params GFilter<FilterWflchod>[] filters)
		{
			// Operace s DB
			return ReadDbDataFiltered(GFilter<FilterWflchod>.JoinFilters(GetFilters(), filters));
		}	
		// ---------------------------------------------------------------------------
		// Navrati DataTable odpovidajici predanym filtrum.
		protected virtual GV.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflchod>[] filters)
		{			
			try
			{
				// Operace s DB
				OnDbReadStart();				
				return Reader.GetData(filters.Shrink());
			}
			finally
			{
				// Operace s FormReaderem
				OnDbReadEnd();
			}
		}
		
		// ---------------------------------------------------------------------------
		// Nacita data z DB
        //
		// Ziska DataTable s daty convertovanymi na objekt
		public override Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c)
		{
			return ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<GFilter<FilterWflchod>>)c);
		}
		
		// ---------------------------------------------------------------------------
		// Nacita data z DB
        //
		// Ziska DataTable s daty convertovanymi na objekt
		public virtual General.ApplicationInterface.GAppLogicData<Dto> ReadData(General.ApplicationInterface.GAppLogicDataRequest<GFilter<FilterWflchod>> c)
		{		
			return new General.ApplicationInterface.GAppLogicData<Dto>(c,
                        GDtoConverter.ToDtoList<Dto>(
                            ReadDbDataFiltered(c.Filters)
			));
		}
		// ---------------------------------------------------------------------------
		protected override void InternalSetData(DataRow row)
		{
			GV.SeznamRow v = (GV.SeznamRow)row;
            Data.hodnost = v.hodnost;
            Data.hodnost_txt = v.hodnost_txt.Trimmed;
            Data.k_v = v.k_v;
            Data.k_s = v.k_s.Trimmed;
		}
		
		// --------------------------------------------------------------------------
		// CopyFrom2Wflchod	
		public void CopyFrom(GReaderWflchod from)
		{			
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		// --------------------------------------------------------------------------
		// SetData plus zvaliduje
		public bool SetValidData(GInt16 hodnost, GString hodnost_txt, GInt16 k_v, GString k_s)
		{
			if (hodnost == null || hodnost.IsNull)
			{
				base.Clear();
				return false;
			}

			Data.hodnost = hodnost;
			Data.hodnost_txt = hodnost_txt;
			Data.k_v = k_v;
			Data.k_s = k_s;						

			m_bDataValid = true;
			return true;
		}
		// --------------------------------------------------------------------------
		// SetData plus zvaliduje
		public bool SetValidData(GInt16 hodnost)
		{			
			if (hodnost == null || hodnost.IsNull)
			{
				base.Clear();
				return false;
			}
			if (DataValid && hodnost.Equals(Data.hodnost))
			{
				return true;
			}

			var dt = 
			ReadDbDataFiltered(
				// Filter					
				new GFilter<FilterWflchod>(FilterWflchod.hodnost, hodnost)
			);
			return base.SetValidData(dt);
		}

		// ---------------------------------------------------------------------------
		// SetValidDataFromKeys
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		// ---------------------------------------------------------------------------
		// Verify
		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}

		// ---------------------------------------------------------------------------
		// Verify
		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.hodnost);
			return Data;
		}
	}
}
