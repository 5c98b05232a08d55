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
	[DataSourceAttribute(typeof(IGGincesu), typeof(GGincesuDataSet.SeznamDataTable), typeof(FilterGincesu))]
    [FieldAttribute("typ_esu", IsKey = true)]
	[FieldAttribute("typ_esu_txt", 31850196, 100)]
	[FieldAttribute("k_v")]
	
		[FilterAttribute("typ_esu")]
		[FilterAttribute("typ_esu_txt")]
		[FilterAttribute("k_v")]
	[FilterNeurcenoAttribute("typ_esu")]
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderGincesu : GDataReader, ELDENIAClientGenerator482
	{
		IGGincesu m_Reader;
		protected virtual IGGincesu Reader
		{
			get { return m_Reader ?? (m_Reader = (IGGincesu)UserProcess.CreateObject(typeof(IGGincesu)));}
			set { m_Reader = value; }
		}

		public Dto Data = new Dto();

	
		GBaseFilter<GInt16> m_FilterTypEsu = new GBaseFilter<GInt16>();
		GBaseFilter<GString> m_FilterTypEsuTxt = new GBaseFilter<GString>();
		GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
		bool m_FilterNeurceno;

		public GReaderGincesu(GUserProcess userProcess) : base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}

		[FieldAttribute(IsKey = true)]
		public GInt16 TypEsu { get { return GInt16.Parse( Data.typ_esu, true);}}
		[FieldAttribute]
		public GString TypEsuTxt { get { return GString.Parse( Data.typ_esu_txt, 50, true);}}
		[FieldAttribute]
		public GInt16 KV { get { return GInt16.Parse( Data.k_v, true);}}

		protected override void InternalClear()
		{
			Data = new Dto();
		}
	
		[FilterAttribute(FilterColumn = "typ_esu")]
		public GBaseFilter<GInt16> FilterTypEsu
		{
			get
			{
				return m_FilterTypEsu;
			}
			set
			{
				m_FilterTypEsu = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[FilterAttribute(FilterColumn = "typ_esu_txt")]
		public GBaseFilter<GString> FilterTypEsuTxt
		{
			get
			{
				return m_FilterTypEsuTxt;
			}
			set
			{
				m_FilterTypEsuTxt = GAppLogicClient.CheckNullFilter(value);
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

		[FilterAttribute]
		public bool FilterNeurceno
		{ 
			get
			{
				return m_FilterNeurceno;
			}
			set
			{
				m_FilterNeurceno = value;
			}
		}
		
	
		protected virtual GFilter<FilterGincesu>[] GetFilters()
		{
			return new GFilter<FilterGincesu>[]{
				new GFilter<FilterGincesu, GInt16 >(FilterGincesu.typ_esu, FilterTypEsu) ,
				new GFilter<FilterGincesu, GString >(FilterGincesu.typ_esu_txt, FilterTypEsuTxt) ,
				new GFilter<FilterGincesu, GInt16 >(FilterGincesu.k_v, FilterKV) ,
				FilterNeurceno ? new GFilter<FilterGincesu, GInt16>(FilterGincesu.typ_esu, OperatorEnum.Different, new GInt16(0)) : new GFilter<FilterGincesu, GInt16>(FilterGincesu.typ_esu)			};
		}
		
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterGincesu>>()
			{
				Filters = GetFilters()
			};
		}

		protected override System.Data.DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		public GGincesuDataSet.SeznamDataTable ReadData(params GFilter<FilterGincesu>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterGincesu>.JoinFilters(GetFilters(), filters));
		}

		protected virtual GGincesuDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGincesu>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterGincesu>>)c);
		}

		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGincesu>> c)
		{
			return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
		}
		
		protected override void InternalSetData(System.Data.DataRow row)
		{
			var r = (GGincesuDataSet.SeznamRow)row;
			Data.typ_esu = r.typ_esu;
			Data.typ_esu_txt = r.typ_esu_txt.Trimmed;
			Data.k_v = r.k_v;
		}

		public void CopyFrom(GReaderGincesu from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		
	
		public bool SetValidData(GInt16 typ_esu, GString typ_esu_txt, GInt16 k_v)
		{
			if ( typ_esu == null || typ_esu.IsNull)
			{
				Clear();
				return false;
			}
			Data.typ_esu = typ_esu;
			Data.typ_esu_txt = typ_esu_txt;
			Data.k_v = k_v;
	
			m_bDataValid = true;
			return true;
		}		
			
		public bool SetValidData(GInt16 typ_esu)
		{
			if ( typ_esu == null|| typ_esu.IsNull)
			{
				Clear();
				return false;
			}
			if ( DataValid && typ_esu.Equals(Data.typ_esu) )
			{
				return true;
			}

			var values = ReadDbDataFiltered(new GFilter<FilterGincesu>(FilterGincesu.typ_esu, typ_esu));

			return base.SetValidData(values);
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
			SetValidData(o.typ_esu);
			return Data;
		}

		public class Dto : IGDto
		{
			[GKeyAttribute]
			public GInt16 typ_esu;
			public GString typ_esu_txt;
			public GInt16 k_v;
		}

	}
}
