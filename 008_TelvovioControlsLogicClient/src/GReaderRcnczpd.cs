using System;
using System.Data;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;
using static Telvovio.ControlsLogic.Interface.GRcnczpdDataSet;

namespace Telvovio.ControlsLogic.Client {

	/// <summary>
	/// Reader na tabulku rcnczpd
	/// </summary>
	[FieldAttribute("zp_dopr", 31850345, 100, IsKey = true)]
	[FieldAttribute("zp_dopr_txt")]
	[FieldAttribute("k_v")]
	[FieldAttribute("k_s")]
	[FilterAttribute("zp_dopr")]
	[FilterAttribute("zp_dopr_txt")]
	[FilterAttribute("k_v")]
	[FilterAttribute("k_s")]
	[FilterNeurceno("zp_dopr")]
	[DataSourceAttribute(typeof(IGRcnczpd), typeof(SeznamDataTable), typeof(FilterRcnczpd))]
	[GeneratedCode("ELDENIAClientGenerator482", "482.67.0.0")]
	public class GReaderRcnczpd : GDataReader
		, ELDENIAClientGenerator482
	{

		#region IGRcnczpd Connection

		private IGRcnczpd m_Reader;

		protected virtual IGRcnczpd Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGRcnczpd)UserProcess.CreateObject(typeof(IGRcnczpd));
				}
				return m_Reader;
			}
			set { m_Reader = value; }
		}

		#endregion

		#region Data

		/// <summary>
		/// Nacitana data
		/// </summary>
		public Dto Data = new Dto();


		/// <summary>
		/// (Ne)zabezpeceni vyberu
		/// </summary>
		private bool m_FilterNeurceno;

		public class Dto : IGDto
		{
			[GKeyAttribute]
			public GInt16 zp_dopr;
			public GString zp_dopr_txt;
			public GInt16 k_v;
			public GString k_s;
		} //Dto

		#endregion

		public GReaderRcnczpd(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		} //GetDto

		#region Field

		[FieldAttribute(IsKey = true)]
		public GInt16 ZpDopr { get { return GInt16.Parse(Data.zp_dopr, true); } }

		[FieldAttribute]
		public GString ZpDoprTxt { get { return GString.Parse(Data.zp_dopr_txt, 50, true); } }

		[FieldAttribute]
		public GInt16 KV { get { return GInt16.Parse(Data.k_v, true); } }

		[FieldAttribute]
		public GString KS { get { return GString.Parse(Data.k_s, 15, true); } }

		#endregion

		protected override void InternalClear()
		{
			Data = new Dto();
		} //InternalClear

		#region Filter

		/// <summary>
		/// Filtr
		/// </summary>
		private GBaseFilter<GInt16> m_FilterZpDopr = new GBaseFilter<GInt16>();

		[FilterAttribute(FilterColumn = "zp_dopr")]
		public GBaseFilter<GInt16> FilterZpDopr
		{
			get
			{
				return m_FilterZpDopr;
			}
			set
			{
				m_FilterZpDopr = GAppLogicClient.CheckNullFilter(value);
			}
		} //FilterZpDopr

		/// <summary>
		/// Filtr
		/// </summary>
		private GBaseFilter<GString> m_FilterZpDoprTxt = new GBaseFilter<GString>();

		[FilterAttribute(FilterColumn = "zp_dopr_txt")]
		public GBaseFilter<GString> FilterZpDoprTxt
		{
			get
			{
				return m_FilterZpDoprTxt;
			}
			set
			{
				m_FilterZpDoprTxt = GAppLogicClient.CheckNullFilter(value);
			}
		} //FilterZpDoprTxt

		/// <summary>
		/// Filtr
		/// </summary>
		private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();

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
		} //FilterKV

		/// <summary>
		/// Filtr
		/// </summary>
		private GBaseFilter<GString> m_FilterKS = new GBaseFilter<GString>();

		[FilterAttribute(FilterColumn = "k_s")]
		public GBaseFilter<GString> FilterKS
		{
			get
			{
				return m_FilterKS;
			}
			set
			{
				m_FilterKS = GAppLogicClient.CheckNullFilter(value);
			}
		} //FilterKS

		[FilterAttribute]
		public bool FilterNeurceno
		{
			get { return m_FilterNeurceno; }
			set { m_FilterNeurceno = value; }
		}

		protected virtual GFilter<FilterRcnczpd>[] GetFilters()
		{
			return new GFilter<FilterRcnczpd>[] {  
				new GFilter<FilterRcnczpd, GInt16>(FilterRcnczpd.zp_dopr, FilterZpDopr), 
				
				new GFilter<FilterRcnczpd, GString>(FilterRcnczpd.zp_dopr_txt, FilterZpDoprTxt), 
				
				new GFilter<FilterRcnczpd, GInt16>(FilterRcnczpd.k_v, FilterKV), 
				
				new GFilter<FilterRcnczpd, GString>(FilterRcnczpd.k_s, FilterKS), 
				
			    FilterNeurceno ? 
				new GFilter<FilterRcnczpd, GInt16>(FilterRcnczpd.zp_dopr, OperatorEnum.Different, new GInt16(0))
                : new GFilter<FilterRcnczpd, GInt16>(FilterRcnczpd.zp_dopr)
			};
		}

		#endregion

		#region Read methods

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterRcnczpd>>() { Filters = GetFilters() };
		} //CreateRequest

		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		} //ReadDbData

		public SeznamDataTable ReadData(params GFilter<FilterRcnczpd>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterRcnczpd>.JoinFilters(GetFilters(), filters));
		} //ReadData

		protected virtual SeznamDataTable ReadDbDataFiltered(params GFilter<FilterRcnczpd>[] filters)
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
		} //ReadDbDataFiltered

		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterRcnczpd>>)c);
		}

		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterRcnczpd>> c)
		{
			return new GAppLogicData<Dto>(c, ((DataTable)ReadDbDataFiltered(c.Filters)).ToDtoList<Dto>());
		} //ReadData

		#endregion

		/// <summary>
		/// Nastaveni nactenych dat
		/// </summary>
		protected override void InternalSetData(DataRow row)
		{
			SeznamRow r = (SeznamRow)row;
			Data.zp_dopr = r.zp_dopr;
			Data.zp_dopr_txt = r.zp_dopr_txt.Trimmed;
			Data.k_v = r.k_v;
			Data.k_s = r.k_s.Trimmed;
		} //InternalSetData

		/// <summary>
		/// Kopirovani z jineho readeru daneho typu
		/// </summary>
		/// <param name="from">Zdrojovy reader</param>
		public void CopyFrom(GReaderRcnczpd from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		/// <summary>
		/// Nacteni validnich dat
		/// </summary>
		public bool SetValidData(GInt16 zp_dopr, GString zp_dopr_txt, GInt16 k_v, GString k_s)
		{
			if ((zp_dopr == null) || zp_dopr.IsNull)
			{
				Clear();
				return false;
			} //if
			Data.zp_dopr = zp_dopr;
			Data.zp_dopr_txt = zp_dopr_txt;
			Data.k_v = k_v;
			Data.k_s = k_s;
			m_bDataValid = true;
			return true;
		} //SetValidData

		/// <summary>
		/// Nacteni validnich dat
		/// </summary>
		public bool SetValidData(GInt16 zp_dopr)
		{
			if ((zp_dopr == null) || zp_dopr.IsNull)
			{
				Clear();
				return false;
			} //if
			if (DataValid && zp_dopr.Equals(Data.zp_dopr))
				return true;
			SeznamDataTable dt = ReadDbDataFiltered(new GFilter<FilterRcnczpd>[] { new GFilter<FilterRcnczpd>(FilterRcnczpd.zp_dopr, zp_dopr) });
			return SetValidData(dt);
		} //SetValidData

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		} //SetValidDataFromKeys

		public override object Verify(object o)
		{
			return Verify((Dto)o);
		} //Verify

		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.zp_dopr);
			return Data;
		} //Verify

	} //GReaderRcnczpd
} //Telvovio.ControlsLogic.Client
