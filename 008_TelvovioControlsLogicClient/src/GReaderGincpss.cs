using System;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;
using System.CodeDom.Compiler;
using Telvovio.General.GeneratedBy;


namespace Telvovio.ControlsLogic.Client
{
	[DataSourceAttribute(typeof(IGGincpss), typeof(GGincpssDataSet.SeznamDataTable), typeof(FilterGincpss))]
    [FieldAttribute("priz_ssu", IsKey = true)]
	[FieldAttribute("priz_ssu_txt", 31850202, 100)]
	[FieldAttribute("k_v")]
	
		[FilterAttribute("priz_ssu")]
		[FilterAttribute("priz_ssu_txt")]
		[FilterAttribute("k_v")]
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderGincpss : GDataReader, ELDENIAClientGenerator482
	{
		IGGincpss m_Reader;
		protected virtual IGGincpss Reader
		{
			get { return m_Reader ?? (m_Reader = (IGGincpss)UserProcess.CreateObject(typeof(IGGincpss)));}
			set { m_Reader = value; }
		}

		public Dto Data = new Dto();

	
		GBaseFilter<GInt16> m_FilterPrizSsu = new GBaseFilter<GInt16>();
		GBaseFilter<GString> m_FilterPrizSsuTxt = new GBaseFilter<GString>();
		GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();

		public GReaderGincpss(GUserProcess userProcess) : base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}

		[FieldAttribute(IsKey = true)]
		public GInt16 PrizSsu { get { return GInt16.Parse( Data.priz_ssu, true);}}
		[FieldAttribute]
		public GString PrizSsuTxt { get { return GString.Parse( Data.priz_ssu_txt, 50, true);}}
		[FieldAttribute]
		public GInt16 KV { get { return GInt16.Parse( Data.k_v, true);}}

		protected override void InternalClear()
		{
			Data = new Dto();
		}
	
		[FilterAttribute(FilterColumn = "priz_ssu")]
		public GBaseFilter<GInt16> FilterPrizSsu
		{
			get
			{
				return m_FilterPrizSsu;
			}
			set
			{
				m_FilterPrizSsu = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[FilterAttribute(FilterColumn = "priz_ssu_txt")]
		public GBaseFilter<GString> FilterPrizSsuTxt
		{
			get
			{
				return m_FilterPrizSsuTxt;
			}
			set
			{
				m_FilterPrizSsuTxt = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[FilterAttribute(FilterColumn = "k_v")]
		public GBaseFilter<GInt16> FilterKV
		{
			get
			{
				return m_FilterKV;
			}
			set
			{
				m_FilterKV = GAppLogicClient.CheckNullFilter(value);
			}
		}

	
		protected virtual GFilter<FilterGincpss>[] GetFilters()
		{
			return new GFilter<FilterGincpss>[]{
				new GFilter<FilterGincpss, GInt16 >(FilterGincpss.priz_ssu, FilterPrizSsu) ,
				new GFilter<FilterGincpss, GString >(FilterGincpss.priz_ssu_txt, FilterPrizSsuTxt) ,
				new GFilter<FilterGincpss, GInt16 >(FilterGincpss.k_v, FilterKV) 
			};
		}
		
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterGincpss>>()
			{
				Filters = GetFilters()
			};
		}

		protected override System.Data.DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		public GGincpssDataSet.SeznamDataTable ReadData(params GFilter<FilterGincpss>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterGincpss>.JoinFilters(GetFilters(), filters));
		}

		protected virtual GGincpssDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGincpss>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterGincpss>>)c);
		}

		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGincpss>> c)
		{
			return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
		}
		
		protected override void InternalSetData(System.Data.DataRow row)
		{
			var r = (GGincpssDataSet.SeznamRow)row;
			Data.priz_ssu = r.priz_ssu;
			Data.priz_ssu_txt = r.priz_ssu_txt.Trimmed;
			Data.k_v = r.k_v;
		}

		public void CopyFrom(GReaderGincpss from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		
	
		public bool SetValidData(GInt16 priz_ssu, GString priz_ssu_txt, GInt16 k_v)
		{
			if ( priz_ssu == null || priz_ssu.IsNull)
			{
				Clear();
				return false;
			}
			Data.priz_ssu = priz_ssu;
			Data.priz_ssu_txt = priz_ssu_txt;
			Data.k_v = k_v;
	
			m_bDataValid = true;
			return true;
		}		
			
		public bool SetValidData(GInt16 priz_ssu)
		{
			if ( priz_ssu == null|| priz_ssu.IsNull)
			{
				Clear();
				return false;
			}
			if ( DataValid && priz_ssu.Equals(Data.priz_ssu) )
			{
				return true;
			}

			var values = ReadDbDataFiltered(new GFilter<FilterGincpss>(FilterGincpss.priz_ssu, priz_ssu));

			return SetValidData(values);
		}
	
	
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}

		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.priz_ssu);
			return Data;
		}

		public class Dto : IGDto
		{
			[GKeyAttribute]
			public GInt16 priz_ssu;
			public GString priz_ssu_txt;
			public GInt16 k_v;
		}

	}
}
