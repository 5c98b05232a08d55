using System;
using System.Data;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;
using static Telvovio.ControlsLogic.Interface.GPscczpdDataSet;

namespace Telvovio.ControlsLogic.Client {

	/// <summary>
	/// Reader na tabulku pscczpd
	/// </summary>
	[FieldAttribute("zp_dopr", 31850345, 100, IsKey = true)]
	[FieldAttribute("zp_dopr_txt", 23350034, 200)]
	[FieldAttribute("k_v")]
	[FilterAttribute("zp_dopr")]
	[FilterAttribute("zp_dopr_txt")]
	[FilterAttribute("k_v")]
	[FilterNeurceno("zp_dopr")]
	[DataSourceAttribute(typeof(IGPscczpd), typeof(SeznamDataTable), typeof(FilterPscczpd))]
	[GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
	public class GReaderPscczpd : GDataReader
		, ELDENIAClientGenerator482
	{

		#region IGPscczpd Connection

		private IGPscczpd m_Reader;

		protected virtual IGPscczpd Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGPscczpd)UserProcess.CreateObject(typeof(IGPscczpd));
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
		} //Dto

		#endregion

		public GReaderPscczpd(GUserProcess userProcess)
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

		[FilterAttribute]
		public bool FilterNeurceno
		{
			get { return m_FilterNeurceno; }
			set { m_FilterNeurceno = value; }
		}

		protected virtual GFilter<FilterPscczpd>[] GetFilters()
		{
			return new GFilter<FilterPscczpd>[] {  
				new GFilter<FilterPscczpd, GInt16>(FilterPscczpd.zp_dopr, FilterZpDopr), 
				
				new GFilter<FilterPscczpd, GString>(FilterPscczpd.zp_dopr_txt, FilterZpDoprTxt), 
				
				new GFilter<FilterPscczpd, GInt16>(FilterPscczpd.k_v, FilterKV), 
				
			    FilterNeurceno ? 
				new GFilter<FilterPscczpd, GInt16>(FilterPscczpd.zp_dopr, OperatorEnum.Different, new GInt16(0))
                : new GFilter<FilterPscczpd, GInt16>(FilterPscczpd.zp_dopr)
			};
		}

		#endregion

		#region Read methods

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterPscczpd>>() { Filters = GetFilters() };
		} //CreateRequest

		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		} //ReadDbData

		public SeznamDataTable ReadData(params GFilter<FilterPscczpd>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterPscczpd>.JoinFilters(GetFilters(), filters));
		} //ReadData

		protected virtual SeznamDataTable ReadDbDataFiltered(params GFilter<FilterPscczpd>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterPscczpd>>)c);
		}

		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterPscczpd>> c)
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
		} //InternalSetData

		/// <summary>
		/// Kopirovani z jineho readeru daneho typu
		/// </summary>
		/// <param name="from">Zdrojovy reader</param>
		public void CopyFrom(GReaderPscczpd from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		/// <summary>
		/// Nacteni validnich dat
		/// </summary>
		public bool SetValidData(GInt16 zp_dopr, GString zp_dopr_txt, GInt16 k_v)
		{
			if ((zp_dopr == null) || zp_dopr.IsNull)
			{
				Clear();
				return false;
			} //if
			Data.zp_dopr = zp_dopr;
			Data.zp_dopr_txt = zp_dopr_txt;
			Data.k_v = k_v;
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
			SeznamDataTable dt = ReadDbDataFiltered(new GFilter<FilterPscczpd>[] { new GFilter<FilterPscczpd>(FilterPscczpd.zp_dopr, zp_dopr) });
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

	} //GReaderPscczpd
} //Telvovio.ControlsLogic.Client
