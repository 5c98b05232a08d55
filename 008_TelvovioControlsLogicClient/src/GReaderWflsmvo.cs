using System;

using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
//using Telvovio.General.ApplicationClient.Define; // namespace declared by no part
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.Message; // namespace declared by no part

using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
	[DataSource(typeof(IGWflsmvo)
     , typeof(GWflsmvoDataSet.SeznamDataTable)
     , typeof(FilterWflsmvo))
    ]
	[Field("mvokr", IsKey = true)]
	[Field("mvokr_txt", 31850253, 100)]
	[Field("mvkraj"
     )]
	[Field("aktivita"
     )]
	[Field("dat_zmena"
     )]
	[Field("zmenu_prov"
     )]
	[Dependancy("mvkraj", typeof(GReaderWflsmvk))]
	[Filter("mvokr"
     )]
	[Filter("mvokr_txt"
     )]
	[Filter("mvkraj"
     )]
	[Filter("aktivita", DefaultValue = (Int16)100)]
	[Filter("dat_zmena"
     )]
	[Filter("zmenu_prov"
     )]
	public class GReaderWflsmvo : GDataReader, ELDENIAClientGenerator482
	{
		private IGWflsmvo m_Reader;

		protected virtual IGWflsmvo Reader
		{
			get
			{
				if ((m_Reader == null))
				{
					m_Reader = ((IGWflsmvo)(UserProcess.CreateObject(typeof(IGWflsmvo))));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}

		[Dependancy]
		public GReaderWflsmvk DependancyMvkraj = ((GReaderWflsmvk)(null
				));

		public GReaderWflsmvo(GUserProcess userProcess) : 
				base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}

		public Dto Data = new Dto();

		[Field(
				IsKey = true)]
		public GString Mvokr
		{
			get
			{
				return GString.Parse(Data.mvokr, 6);
			}
		}

		[Field()]
		public GString MvokrTxt
		{
			get
			{
				return GString.Parse(Data.mvokr_txt, 254);
			}
		}

		[Field()]
		public GString Mvkraj
		{
			get
			{
				return GString.Parse(Data.mvkraj, 3);
			}
		}

		[Field()]
		public GInt16 Aktivita
		{
			get
			{
				return GInt16.Parse(Data.aktivita);
			}
		}

		[Field()]
		public GDateTime DatZmena
		{
			get
			{
				return GDateTime.Parse(Data.dat_zmena);
			}
		}

		[Field()]
		public GString ZmenuProv
		{
			get
			{
				return GString.Parse(Data.zmenu_prov, 12);
			}
		}

		protected override void InternalClear()
		{
			Data = new Dto();
		}

		private GBaseFilter<GString> m_FilterMvokr = new GBaseFilter<GString>();

		[Filter(FilterColumn = "mvokr"
           )]
		public GBaseFilter<GString> FilterMvokr
		{
			get
			{
				return m_FilterMvokr;
			}
			set
			{
				m_FilterMvokr = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}

		private GBaseFilter<GString> m_FilterMvokrTxt = new GBaseFilter<GString>();

		[Filter(FilterColumn = "mvokr_txt"
           )]
		public GBaseFilter<GString> FilterMvokrTxt
		{
			get
			{
				return m_FilterMvokrTxt;
			}
			set
			{
				m_FilterMvokrTxt = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}

		private GBaseFilter<GString> m_FilterMvkraj = new GBaseFilter<GString>();

		[Filter(FilterColumn = "mvkraj"
           )]
		public GBaseFilter<GString> FilterMvkraj
		{
			get
			{
				return m_FilterMvkraj;
			}
			set
			{
				m_FilterMvkraj = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}

		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(((GInt16)(
						(Int16)100)));

		[Filter(FilterColumn = "aktivita"
           )]
		public GBaseFilter<GInt16> FilterAktivita
		{
			get
			{
				return m_FilterAktivita;
			}
			set
			{
				m_FilterAktivita = GAppLogicClient.CheckNullFilter<GInt16>(value);
			}
		}

		private GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<
                GDateTime>();

		[Filter(FilterColumn = "dat_zmena"
           )]
		public GBaseFilter<GDateTime> FilterDatZmena
		{
			get
			{
				return m_FilterDatZmena;
			}
			set
			{
				m_FilterDatZmena = GAppLogicClient.CheckNullFilter<GDateTime>(value);
			}
		}

		private GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();

		[Filter(FilterColumn = "zmenu_prov"
           )]
		public GBaseFilter<GString> FilterZmenuProv
		{
			get
			{
				return m_FilterZmenuProv;
			}
			set
			{
				m_FilterZmenuProv = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}

		protected virtual GFilter<FilterWflsmvo>[] GetFilters()
		{
			return new GFilter<FilterWflsmvo>[] {
					new GFilter<FilterWflsmvo, GString>(FilterWflsmvo.mvokr, FilterMvokr),
					new GFilter<FilterWflsmvo, GString>(FilterWflsmvo.mvokr_txt, FilterMvokrTxt),
					new GFilter<FilterWflsmvo, GString>(FilterWflsmvo.mvkraj, FilterMvkraj),
					new GFilter<FilterWflsmvo, GInt16>(FilterWflsmvo.aktivita, FilterAktivita),
					new GFilter<FilterWflsmvo, GDateTime>(FilterWflsmvo.dat_zmena, FilterDatZmena),
					new GFilter<FilterWflsmvo, GString>(FilterWflsmvo.zmenu_prov, FilterZmenuProv),
					new GFilter<FilterWflsmvo, GString>(
                                FilterWflsmvo.mvkraj,
                                (DependancyMvkraj != null && DependancyMvkraj.DataValid ?
							    new GBaseFilter<GString>(DependancyMvkraj.Mvkraj)
							    : new GBaseFilter<GString>())),
				};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterWflsmvo>>(){Filters=GetFilters()};
		}

		protected override System.Data.DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		public GWflsmvoDataSet.SeznamDataTable ReadData(params GFilter<
                FilterWflsmvo>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterWflsmvo>.JoinFilters(GetFilters(), filters));
		}

		protected virtual GWflsmvoDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<
                FilterWflsmvo>[] filters)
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
			return ReadData(((GAppLogicDataRequest<GFilter<FilterWflsmvo>>)(c)
					));
		}

		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<
                FilterWflsmvo>> c)
		{
			return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
		}

		protected override void InternalSetData(System.Data.DataRow row)
		{
			GWflsmvoDataSet.SeznamRow dbrow = (GWflsmvoDataSet.SeznamRow)(
					row);
			Data.mvokr = dbrow.mvokr.Trimmed;
			Data.mvokr_txt = dbrow.mvokr_txt.Trimmed;
			Data.mvkraj = dbrow.mvkraj.Trimmed;
			Data.aktivita = dbrow.aktivita;
			Data.dat_zmena = dbrow.dat_zmena;
			Data.zmenu_prov = dbrow.zmenu_prov.Trimmed;
		}

		public void CopyFrom(GReaderWflsmvo from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GString mvokr, GString mvokr_txt, GString mvkraj
				, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov)
		{
			if (((mvokr == null) 
						|| mvokr.IsNull))
			{
				Clear();
				return false;
			}
			Data.mvokr = mvokr;
			Data.mvokr_txt = mvokr_txt;
			Data.mvkraj = mvkraj;
			Data.aktivita = aktivita;
			Data.dat_zmena = dat_zmena;
			Data.zmenu_prov = zmenu_prov;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GString mvokr)
		{
			if (((mvokr == null) 
						|| mvokr.IsNull))
			{
				Clear();
				return false;
			}
			if ((DataValid && mvokr.Equals(Data.mvokr)))
			{
				return true;
			}
			GWflsmvoDataSet.SeznamDataTable dt = ReadDbDataFiltered(((GFilter<FilterWflsmvo>)(
					FilterWflsmvo.mvokr | mvokr)));
			return SetValidData(dt);
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify(((Dto)(o)));
		}

		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.mvokr);
			return Data;
		}

		public class Dto : IGDto
		{
			[GKey()]
			public GString mvokr;

			public GString mvokr_txt;

			public GString mvkraj;

			public GInt16 aktivita;

			public GDateTime dat_zmena;

			public GString zmenu_prov;
		}
	}
}
