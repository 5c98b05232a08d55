using System;
using System.Data;
using System.CodeDom.Compiler;

using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Client
{
    [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	[GDataReader.DataSource(typeof(Telvovio.ControlsLogic.Interface.IGGincfaz), typeof(Telvovio.ControlsLogic.Interface.GGincfazDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterGincfaz))]
	[GDataReader.Field("faze", 31850135, 80, IsKey=true)]
	[GDataReader.Field("faze_txt", 31850134, 160)]
	[GDataReader.Field("faze_typ")]
	[GDataReader.Field("verze")]
	[GDataReader.Field("sub_verze")]
	[GDataReader.Field("k_v")]
	[GDataReader.Field("typ_ag")]
	[GDataReader.Field("aktivita")]
	[GDataReader.Field("submodel", 31850028, 40)]
	[GDataReader.Field("agt")]
	[GDataReader.Field("subsyst")]
	[GDataReader.Field("priz_ext")]
	[GDataReader.Field("priz_gentag")]
	[GDataReader.Field("skoleni")]
	[GDataReader.Filter("faze")]
	[GDataReader.Filter("faze_txt")]
	[GDataReader.Filter("faze_typ")]
	[GDataReader.Filter("verze")]
	[GDataReader.Filter("sub_verze")]
	[GDataReader.Filter("k_v")]
	[GDataReader.Filter("typ_ag")]
	[GDataReader.Filter("aktivita", DefaultValue=100)]
	[GDataReader.Filter("submodel")]
	[GDataReader.Filter("agt")]
	[GDataReader.Filter("subsyst")]
	[GDataReader.Filter("skoleni")]
	[GDataReader.Filter("ZastupovanaFunkce", FilterType=typeof(Telvovio.General.GString), IsValueFilter=true)]
	[GDataReader.Filter("ZastupovanyReferent", FilterType=typeof(Telvovio.General.GString), IsValueFilter=true)]
	public class GReaderGincfaz : GDataReader, GeneratedBy.ELDENIAClientGenerator482
	{
		protected virtual Telvovio.ControlsLogic.Interface.IGGincfaz Reader
		{
			get
			{
				if( m_Reader == null ) m_Reader = (Telvovio.ControlsLogic.Interface.IGGincfaz)UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGGincfaz));
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		private Telvovio.ControlsLogic.Interface.IGGincfaz m_Reader = null;
		
		public Dto Data = new Dto();

		public GReaderGincfaz(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public override Object GetDto()
		{		
			return Data;
		}
	
		[GDataReader.Field(IsKey=true)]
		public Telvovio.General.GString	Faze
		{
			get
			{
				return GString.Parse(Data.faze, (ushort)8, true);
			}
		}
	
		[GDataReader.Field]
		public Telvovio.General.GString	FazeTxt
		{
			get
			{
				return GString.Parse(Data.faze_txt, (ushort)50, true);
			}
		}
	
		[GDataReader.Field]
		public Telvovio.General.GInt16	FazeTyp
		{
			get
			{
				return GInt16.Parse(Data.faze_typ, true);
			}
		}
	
		[GDataReader.Field]
		public Telvovio.General.GInt16	Verze
		{
			get
			{
				return GInt16.Parse(Data.verze, true);
			}
		}
	
		[GDataReader.Field]
		public Telvovio.General.GInt16	SubVerze
		{
			get
			{
				return GInt16.Parse(Data.sub_verze, true);
			}
		}
	
		[GDataReader.Field]
		public Telvovio.General.GInt16	KV
		{
			get
			{
				return GInt16.Parse(Data.k_v, true);
			}
		}
	
		[GDataReader.Field]
		public Telvovio.General.GInt16	TypAg
		{
			get
			{
				return GInt16.Parse(Data.typ_ag, true);
			}
		}
	
		[GDataReader.Field]
		public Telvovio.General.GInt16	Aktivita
		{
			get
			{
				return GInt16.Parse(Data.aktivita, true);
			}
		}
	
		[GDataReader.Field]
		public Telvovio.General.GString	Submodel
		{
			get
			{
				return GString.Parse(Data.submodel, (ushort)3, true);
			}
		}
	
		[GDataReader.Field]
		public Telvovio.General.GString	Agt
		{
			get
			{
				return GString.Parse(Data.agt, (ushort)3, true);
			}
		}
	
		[GDataReader.Field]
		public Telvovio.General.GString	Subsyst
		{
			get
			{
				return GString.Parse(Data.subsyst, (ushort)4, true);
			}
		}
	
		[GDataReader.Field]
		public Telvovio.General.GInt16	PrizExt
		{
			get
			{
				return GInt16.Parse(Data.priz_ext, true);
			}
		}
	
		[GDataReader.Field]
		public Telvovio.General.GInt16	PrizGentag
		{
			get
			{
				return GInt16.Parse(Data.priz_gentag, true);
			}
		}
	
		[GDataReader.Field]
		public Telvovio.General.GString	Skoleni
		{
			get
			{
				return GString.Parse(Data.skoleni, (ushort)254, true);
			}
		}
		
		protected override void InternalClear()
		{
			Data = new Dto();
		}
	
		[GDataReader.Filter(FilterColumn="faze")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString>	FilterFaze
		{
			get
			{
				return m_FilterFaze;
			}
			set
			{
				m_FilterFaze = GAppLogicClient.CheckNullFilter<Telvovio.General.GString>(value);
			}
		}
		private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterFaze = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
	
		[GDataReader.Filter(FilterColumn="faze_txt")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString>	FilterFazeTxt
		{
			get
			{
				return m_FilterFazeTxt;
			}
			set
			{
				m_FilterFazeTxt = GAppLogicClient.CheckNullFilter<Telvovio.General.GString>(value);
			}
		}
		private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterFazeTxt = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
	
		[GDataReader.Filter(FilterColumn="faze_typ")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GInt16>	FilterFazeTyp
		{
			get
			{
				return m_FilterFazeTyp;
			}
			set
			{
				m_FilterFazeTyp = GAppLogicClient.CheckNullFilter<Telvovio.General.GInt16>(value);
			}
		}
		private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterFazeTyp = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();
	
		[GDataReader.Filter(FilterColumn="verze")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GInt16>	FilterVerze
		{
			get
			{
				return m_FilterVerze;
			}
			set
			{
				m_FilterVerze = GAppLogicClient.CheckNullFilter<Telvovio.General.GInt16>(value);
			}
		}
		private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterVerze = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();
	
		[GDataReader.Filter(FilterColumn="sub_verze")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GInt16>	FilterSubVerze
		{
			get
			{
				return m_FilterSubVerze;
			}
			set
			{
				m_FilterSubVerze = GAppLogicClient.CheckNullFilter<Telvovio.General.GInt16>(value);
			}
		}
		private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterSubVerze = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();
	
		[GDataReader.Filter(FilterColumn="k_v")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GInt16>	FilterKV
		{
			get
			{
				return m_FilterKV;
			}
			set
			{
				m_FilterKV = GAppLogicClient.CheckNullFilter<Telvovio.General.GInt16>(value);
			}
		}
		private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterKV = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();
	
		[GDataReader.Filter(FilterColumn="typ_ag")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GInt16>	FilterTypAg
		{
			get
			{
				return m_FilterTypAg;
			}
			set
			{
				m_FilterTypAg = GAppLogicClient.CheckNullFilter<Telvovio.General.GInt16>(value);
			}
		}
		private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterTypAg = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();
	
		[GDataReader.Filter(FilterColumn="aktivita")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GInt16>	FilterAktivita
		{
			get
			{
				return m_FilterAktivita;
			}
			set
			{
				m_FilterAktivita = GAppLogicClient.CheckNullFilter<Telvovio.General.GInt16>(value);
			}
		}
		private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterAktivita = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>(new Telvovio.General.GInt16[]{ (Telvovio.General.GInt16)(short)100 });
	
		[GDataReader.Filter(FilterColumn="submodel")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString>	FilterSubmodel
		{
			get
			{
				return m_FilterSubmodel;
			}
			set
			{
				m_FilterSubmodel = GAppLogicClient.CheckNullFilter<Telvovio.General.GString>(value);
			}
		}
		private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterSubmodel = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
	
		[GDataReader.Filter(FilterColumn="agt")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString>	FilterAgt
		{
			get
			{
				return m_FilterAgt;
			}
			set
			{
				m_FilterAgt = GAppLogicClient.CheckNullFilter<Telvovio.General.GString>(value);
			}
		}
		private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterAgt = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
	
		[GDataReader.Filter(FilterColumn="subsyst")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString>	FilterSubsyst
		{
			get
			{
				return m_FilterSubsyst;
			}
			set
			{
				m_FilterSubsyst = GAppLogicClient.CheckNullFilter<Telvovio.General.GString>(value);
			}
		}
		private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterSubsyst = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
	
		[GDataReader.Filter(FilterColumn="skoleni")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString>	FilterSkoleni
		{
			get
			{
				return m_FilterSkoleni;
			}
			set
			{
				m_FilterSkoleni = GAppLogicClient.CheckNullFilter<Telvovio.General.GString>(value);
			}
		}
		private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterSkoleni = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
	
		[GDataReader.Filter(FilterColumn="ZastupovanaFunkce")]
		public Telvovio.General.GValueFilter<Telvovio.General.GString>	FilterZastupovanaFunkce
		{
			get
			{
				return m_FilterZastupovanaFunkce;
			}
			set
			{
				m_FilterZastupovanaFunkce = GAppLogicClient.CheckNullFilter<Telvovio.General.GString>(value);
			}
		}
		private Telvovio.General.GValueFilter<Telvovio.General.GString> m_FilterZastupovanaFunkce = new Telvovio.General.GValueFilter<Telvovio.General.GString>();
	
		[GDataReader.Filter(FilterColumn="ZastupovanyReferent")]
		public Telvovio.General.GValueFilter<Telvovio.General.GString>	FilterZastupovanyReferent
		{
			get
			{
				return m_FilterZastupovanyReferent;
			}
			set
			{
				m_FilterZastupovanyReferent = GAppLogicClient.CheckNullFilter<Telvovio.General.GString>(value);
			}
		}
		private Telvovio.General.GValueFilter<Telvovio.General.GString> m_FilterZastupovanyReferent = new Telvovio.General.GValueFilter<Telvovio.General.GString>();
	
		protected virtual GFilter<Telvovio.ControlsLogic.Interface.FilterGincfaz>[] GetFilters()
		{
			return new GFilter<Telvovio.ControlsLogic.Interface.FilterGincfaz>[]{
				new GFilter<Telvovio.ControlsLogic.Interface.FilterGincfaz, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterGincfaz.faze, FilterFaze),
				new GFilter<Telvovio.ControlsLogic.Interface.FilterGincfaz, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterGincfaz.faze_txt, FilterFazeTxt),
				new GFilter<Telvovio.ControlsLogic.Interface.FilterGincfaz, Telvovio.General.GInt16>(Telvovio.ControlsLogic.Interface.FilterGincfaz.faze_typ, FilterFazeTyp),
				new GFilter<Telvovio.ControlsLogic.Interface.FilterGincfaz, Telvovio.General.GInt16>(Telvovio.ControlsLogic.Interface.FilterGincfaz.verze, FilterVerze),
				new GFilter<Telvovio.ControlsLogic.Interface.FilterGincfaz, Telvovio.General.GInt16>(Telvovio.ControlsLogic.Interface.FilterGincfaz.sub_verze, FilterSubVerze),
				new GFilter<Telvovio.ControlsLogic.Interface.FilterGincfaz, Telvovio.General.GInt16>(Telvovio.ControlsLogic.Interface.FilterGincfaz.k_v, FilterKV),
				new GFilter<Telvovio.ControlsLogic.Interface.FilterGincfaz, Telvovio.General.GInt16>(Telvovio.ControlsLogic.Interface.FilterGincfaz.typ_ag, FilterTypAg),
				new GFilter<Telvovio.ControlsLogic.Interface.FilterGincfaz, Telvovio.General.GInt16>(Telvovio.ControlsLogic.Interface.FilterGincfaz.aktivita, FilterAktivita),
				new GFilter<Telvovio.ControlsLogic.Interface.FilterGincfaz, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterGincfaz.submodel, FilterSubmodel),
				new GFilter<Telvovio.ControlsLogic.Interface.FilterGincfaz, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterGincfaz.agt, FilterAgt),
				new GFilter<Telvovio.ControlsLogic.Interface.FilterGincfaz, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterGincfaz.subsyst, FilterSubsyst),
				new GFilter<Telvovio.ControlsLogic.Interface.FilterGincfaz, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterGincfaz.skoleni, FilterSkoleni),
				new GFilter<Telvovio.ControlsLogic.Interface.FilterGincfaz, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterGincfaz.ZastupovanaFunkce, FilterZastupovanaFunkce),
				new GFilter<Telvovio.ControlsLogic.Interface.FilterGincfaz, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterGincfaz.ZastupovanyReferent, FilterZastupovanyReferent)
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return 
				new GAppLogicDataRequest<GFilter<Telvovio.ControlsLogic.Interface.FilterGincfaz>>
				{
					Filters = GetFilters()
				};
		}

		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}
		
		public Telvovio.ControlsLogic.Interface.GGincfazDataSet.SeznamDataTable ReadData(params GFilter<Telvovio.ControlsLogic.Interface.FilterGincfaz>[] filters)
		{
			return ReadDbDataFiltered(GFilter<Telvovio.ControlsLogic.Interface.FilterGincfaz>.JoinFilters(GetFilters(), filters));
		}

		protected virtual Telvovio.ControlsLogic.Interface.GGincfazDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<Telvovio.ControlsLogic.Interface.FilterGincfaz>[] filters)
		{		
			try
			{
				OnDbReadStart();
				return Reader.GetData(filters
					.Shrink());
			}
			finally 
			{
				OnDbReadEnd();
			}
		}

		
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<Telvovio.ControlsLogic.Interface.FilterGincfaz>>)c);
		}
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<Telvovio.ControlsLogic.Interface.FilterGincfaz>> c)
		{
			return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
		}
		
		protected override void InternalSetData(DataRow row)
		{
			Telvovio.ControlsLogic.Interface.GGincfazDataSet.SeznamRow r = (Telvovio.ControlsLogic.Interface.GGincfazDataSet.SeznamRow)row;
			Data.faze	=	r.faze.Trimmed;
			Data.faze_txt	=	r.faze_txt.Trimmed;
			Data.faze_typ	=	r.faze_typ;
			Data.verze	=	r.verze;
			Data.sub_verze	=	r.sub_verze;
			Data.k_v	=	r.k_v;
			Data.typ_ag	=	r.typ_ag;
			Data.aktivita	=	r.aktivita;
			Data.submodel	=	r.submodel.Trimmed;
			Data.agt	=	r.agt.Trimmed;
			Data.subsyst	=	r.subsyst.Trimmed;
			Data.priz_ext	=	r.priz_ext;
			Data.priz_gentag	=	r.priz_gentag;
			Data.skoleni	=	r.skoleni.Trimmed;
		}
		
		public void CopyFrom(GReaderGincfaz from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool	SetValidData(Telvovio.General.GString faze, Telvovio.General.GString faze_txt, Telvovio.General.GInt16 faze_typ, Telvovio.General.GInt16 verze, Telvovio.General.GInt16 sub_verze, Telvovio.General.GInt16 k_v, Telvovio.General.GInt16 typ_ag, Telvovio.General.GInt16 aktivita, Telvovio.General.GString submodel, Telvovio.General.GString agt, Telvovio.General.GString subsyst, Telvovio.General.GInt16 priz_ext, Telvovio.General.GInt16 priz_gentag, Telvovio.General.GString skoleni)
		{
			if(faze == null || faze.IsNull){ Clear(); return false; }
			Data.faze = faze;
			Data.faze_txt = faze_txt;
			Data.faze_typ = faze_typ;
			Data.verze = verze;
			Data.sub_verze = sub_verze;
			Data.k_v = k_v;
			Data.typ_ag = typ_ag;
			Data.aktivita = aktivita;
			Data.submodel = submodel;
			Data.agt = agt;
			Data.subsyst = subsyst;
			Data.priz_ext = priz_ext;
			Data.priz_gentag = priz_gentag;
			Data.skoleni = skoleni;
			m_bDataValid = true;
			return true;
		}

		public bool	SetValidData(Telvovio.General.GString faze)
		{
			if(faze == null || faze.IsNull){ Clear(); return false; }
			if(DataValid && faze.Equals(Data.faze)) return true;
			Telvovio.ControlsLogic.Interface.GGincfazDataSet.SeznamDataTable t;
                        t = ReadDbDataFiltered(new GFilter<Telvovio.ControlsLogic.Interface.FilterGincfaz>(Telvovio.ControlsLogic.Interface.FilterGincfaz.faze, faze));
			return SetValidData(t);
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData((Telvovio.General.GString)GString.Parse(keys[(int)0]));
		}
		
		public override Object Verify(Object o)
		{
			return Verify((Dto)o);
		}

		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.faze);
			return Data;
		}

		public class Dto : IGDto
		{
			[GKey]
			public Telvovio.General.GString	faze;

			public Telvovio.General.GString	faze_txt;

			public Telvovio.General.GInt16	faze_typ;

			public Telvovio.General.GInt16	verze;

			public Telvovio.General.GInt16	sub_verze;

			public Telvovio.General.GInt16	k_v;

			public Telvovio.General.GInt16	typ_ag;

			public Telvovio.General.GInt16	aktivita;

			public Telvovio.General.GString	submodel;

			public Telvovio.General.GString	agt;

			public Telvovio.General.GString	subsyst;

			public Telvovio.General.GInt16	priz_ext;

			public Telvovio.General.GInt16	priz_gentag;

			public Telvovio.General.GString	skoleni;
		}
	}
}
