using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationClient;

using Telvovio.ControlsLogic.Interface;
using static Telvovio.ControlsLogic.Interface.GMajcdrmDataSet;

namespace Telvovio.ControlsLogic.Client
{
	[GDataReader.DataSource(typeof(IGMajcdrm), typeof(SeznamDataTable), typeof(FilterMajcdrm))]
	[GDataReader.Field("drh_id", 31850140, 30, IsKey = true)]
	[GDataReader.Field("skupina_id")]
	[GDataReader.Field("skupina_zkr", 31850056, 40)]
	[GDataReader.Field("drh_txt", 31850141, 100)]
	[GDataReader.Field("drh_zkr", 31850003, 50)]
	[GDataReader.Field("mode_odp")]
	[GDataReader.Field("mode_odp_txt", 31850142, 40)]
	[GDataReader.Field("distribuce")]
	[GDataReader.Field("aktivita")]
	[GDataReader.Field("typ_rp")]
	[GDataReader.Field("typ_rp_txt", 31850143, 100)]
	[GDataReader.Field("in_soubor")]
	[GDataReader.Filter("drh_id")]
	[GDataReader.Filter("skupina_id")]
	[GDataReader.Filter("drh_txt")]
	[GDataReader.Filter("drh_zkr")]
	[GDataReader.Filter("mode_odp")]
	[GDataReader.Filter("distribuce")]
	[GDataReader.Filter("aktivita", DefaultValue = 100)]
	[GDataReader.Filter("typ_rp")]
	[GDataReader.Filter("in_soubor")]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
	public class GReaderMajcdrm : GDataReader, GeneratedBy.ELDENIAClientGenerator482
	{
		#region Lazy Reader accessor
		private IGMajcdrm m_Reader;
		protected virtual IGMajcdrm Reader 
		{
			get
			{
				if (m_Reader is null)
				{
					m_Reader = (IGMajcdrm)UserProcess.CreateObject(typeof(IGMajcdrm));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		#endregion
		
		public class Dto : IGDto
		{
			[GKey]
			public GInt16 drh_id;
			public GInt16 skupina_id;
			public GString skupina_zkr;
			public GString drh_txt;
			public GString drh_zkr;
			public GInt16 mode_odp;
			public GString mode_odp_txt;
			public GInt16 distribuce;
			public GInt16 aktivita;
			public GInt16 typ_rp;
			public GString typ_rp_txt;
			public GInt16 in_soubor;
		}
	#region Data accessor
		
		public Dto Data = new Dto();

		private GBaseFilter<GInt16> m_FilterDrhId = new GBaseFilter<GInt16>();
		
		private GBaseFilter<GInt16> m_FilterSkupinaId = new GBaseFilter<GInt16>();
		
		private GBaseFilter<GString> m_FilterDrhTxt = new GBaseFilter<GString>();
		
		private GBaseFilter<GString> m_FilterDrhZkr = new GBaseFilter<GString>();
		
		private GBaseFilter<GInt16> m_FilterModeOdp = new GBaseFilter<GInt16>();
		
		private GBaseFilter<GInt16> m_FilterDistribuce = new GBaseFilter<GInt16>();
		
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(((GInt16)((short)100)));
		
		private GBaseFilter<GInt16> m_FilterTypRp = new GBaseFilter<GInt16>();
		
		private GBaseFilter<GInt16> m_FilterInSoubor = new GBaseFilter<GInt16>();
		
		public GReaderMajcdrm(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public override object GetDto() => Data;

		[GDataReader.Field(IsKey = true)]
		public GInt16 DrhId => GInt16.Parse(Data.drh_id);

		[GDataReader.Field]
		public GInt16 SkupinaId => GInt16.Parse(Data.skupina_id);

		[GDataReader.Field]
		public GString SkupinaZkr => GString.Parse(Data.skupina_zkr, 16);

		[GDataReader.Field]
		public GString DrhTxt => GString.Parse(Data.drh_txt, 50);

		[GDataReader.Field]
		public GString DrhZkr => GString.Parse(Data.drh_zkr, 16);

		[GDataReader.Field]
		public GInt16 ModeOdp => GInt16.Parse(Data.mode_odp);

		[GDataReader.Field]
		public GString ModeOdpTxt => GString.Parse(Data.mode_odp_txt, 16);

		[GDataReader.Field]
		public GInt16 Distribuce => GInt16.Parse(Data.distribuce);

		[GDataReader.Field]
		public GInt16 Aktivita => GInt16.Parse(Data.aktivita);

		[GDataReader.Field]
		public GInt16 TypRp => GInt16.Parse(Data.typ_rp);

		[GDataReader.Field]
		public GString TypRpTxt => GString.Parse(Data.typ_rp_txt, 50);

		[GDataReader.Field]
		public GInt16 InSoubor => GInt16.Parse(Data.in_soubor);
		
		protected override void InternalClear()
		{
			Data = new Dto();
		}
	#endregion
	#region Filters
		/// <summary>
		/// [drh_id]
		/// Type: [GInt16]
		/// </summary>
		[GDataReader.Filter(FilterColumn = "drh_id")]
		public GBaseFilter<GInt16> FilterDrhId
		{
			get { return m_FilterDrhId; }
			set { m_FilterDrhId = GAppLogicClient.CheckNullFilter(value); }
		}

		/// <summary>
		/// [skupina_id]
		/// Type: [GInt16]
		/// </summary>
		[GDataReader.Filter(FilterColumn = "skupina_id")]
		public GBaseFilter<GInt16> FilterSkupinaId
		{
			get { return m_FilterSkupinaId; }
			set { m_FilterSkupinaId = GAppLogicClient.CheckNullFilter(value); }
		}

		/// <summary>
		/// [drh_txt]
		/// Type: [GString]
		/// </summary>
		[GDataReader.Filter(FilterColumn = "drh_txt")]
		public GBaseFilter<GString> FilterDrhTxt
		{
			get { return m_FilterDrhTxt; }
			set { m_FilterDrhTxt = GAppLogicClient.CheckNullFilter(value); }
		}

		/// <summary>
		/// [drh_zkr]
		/// Type: [GString]
		/// </summary>
		[GDataReader.Filter(FilterColumn = "drh_zkr")]
		public GBaseFilter<GString> FilterDrhZkr
		{
			get { return m_FilterDrhZkr; }
			set { m_FilterDrhZkr = GAppLogicClient.CheckNullFilter(value); }
		}

		/// <summary>
		/// [mode_odp]
		/// Type: [GInt16]
		/// </summary>
		[GDataReader.Filter(FilterColumn = "mode_odp")]
		public GBaseFilter<GInt16> FilterModeOdp
		{
			get { return m_FilterModeOdp; }
			set { m_FilterModeOdp = GAppLogicClient.CheckNullFilter(value); }
		}

		/// <summary>
		/// [distribuce]
		/// Type: [GInt16]
		/// </summary>
		[GDataReader.Filter(FilterColumn = "distribuce")]
		public GBaseFilter<GInt16> FilterDistribuce
		{
			get { return m_FilterDistribuce; }
			set { m_FilterDistribuce = GAppLogicClient.CheckNullFilter(value); }
		}

		/// <summary>
		/// [aktivita]
		/// Type: [GInt16]
		/// </summary>
		[GDataReader.Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita
		{
			get { return m_FilterAktivita; }
			set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
		}

		/// <summary>
		/// [typ_rp]
		/// Type: [GInt16]
		/// </summary>
		[GDataReader.Filter(FilterColumn = "typ_rp")]
		public GBaseFilter<GInt16> FilterTypRp
		{
			get { return m_FilterTypRp; }
			set { m_FilterTypRp = GAppLogicClient.CheckNullFilter(value); }
		}

		/// <summary>
		/// [in_soubor]
		/// Type: [GInt16]
		/// </summary>
		[GDataReader.Filter(FilterColumn = "in_soubor")]
		public GBaseFilter<GInt16> FilterInSoubor
		{
			get { return m_FilterInSoubor; }
			set { m_FilterInSoubor = GAppLogicClient.CheckNullFilter(value); }
		}

		protected virtual GFilter<FilterMajcdrm>[] GetFilters()
		{
			return new GFilter<FilterMajcdrm>[]
				{
				new GFilter<FilterMajcdrm, GInt16>(FilterMajcdrm.drh_id, FilterDrhId),
				new GFilter<FilterMajcdrm, GInt16>(FilterMajcdrm.skupina_id, FilterSkupinaId),
				new GFilter<FilterMajcdrm, GString>(FilterMajcdrm.drh_txt, FilterDrhTxt),
				new GFilter<FilterMajcdrm, GString>(FilterMajcdrm.drh_zkr, FilterDrhZkr),
				new GFilter<FilterMajcdrm, GInt16>(FilterMajcdrm.mode_odp, FilterModeOdp),
				new GFilter<FilterMajcdrm, GInt16>(FilterMajcdrm.distribuce, FilterDistribuce),
				new GFilter<FilterMajcdrm, GInt16>(FilterMajcdrm.aktivita, FilterAktivita),
				new GFilter<FilterMajcdrm, GInt16>(FilterMajcdrm.typ_rp, FilterTypRp),
				new GFilter<FilterMajcdrm, GInt16>(FilterMajcdrm.in_soubor, FilterInSoubor),
				};
		}
		#endregion
	#region Create Request

		public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
		{
			return new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<GFilter<FilterMajcdrm>> { Filters = GetFilters() };
		}
	#endregion
	#region ReadDbData
		
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		public SeznamDataTable ReadData(params GFilter<FilterMajcdrm>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterMajcdrm>.JoinFilters(GetFilters(), filters));
		}
				
		protected virtual SeznamDataTable ReadDbDataFiltered(params GFilter<FilterMajcdrm>[] filters)
		{
			try
			{
				OnDbReadStart();
				return Reader.GetData( filters.Shrink() );
			}
			finally
			{
				OnDbReadEnd();
			}
		}

		public override Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c)
			=> ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<GFilter<FilterMajcdrm>>)c);

		public virtual Telvovio.General.ApplicationInterface.GAppLogicData<Dto> ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest<GFilter<FilterMajcdrm>> c)
		{
			return new Telvovio.General.ApplicationInterface.GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>( ReadDbDataFiltered(c.Filters) )) ;
		}
	#endregion
	#region Row Conversion
		protected override void InternalSetData(DataRow row)
		{
			SeznamRow row2 = (SeznamRow)row;
			Data.drh_id = row2.drh_id;
			Data.skupina_id = row2.skupina_id;
			Data.skupina_zkr = row2.skupina_zkr.Trimmed;
			Data.drh_txt = row2.drh_txt.Trimmed;
			Data.drh_zkr = row2.drh_zkr.Trimmed;
			Data.mode_odp = row2.mode_odp;
			Data.mode_odp_txt = row2.mode_odp_txt.Trimmed;
			Data.distribuce = row2.distribuce;
			Data.aktivita = row2.aktivita;
			Data.typ_rp = row2.typ_rp;
			Data.typ_rp_txt = row2.typ_rp_txt.Trimmed;
			Data.in_soubor = row2.in_soubor;
		}
		#endregion
	#region CopyFrom
		public void CopyFrom(GReaderMajcdrm from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
	#endregion
	#region SetValidData
		public bool SetValidData(GInt16 drh_id, GInt16 skupina_id, GString skupina_zkr, GString drh_txt, GString drh_zkr, GInt16 mode_odp, GString mode_odp_txt, GInt16 distribuce, GInt16 aktivita, GInt16 typ_rp, GString typ_rp_txt, GInt16 in_soubor)
		{
			if( drh_id == null || drh_id.IsNull )
			{
				base.Clear();
				return false;
			}
				
			Data.drh_id = drh_id;
			Data.skupina_id = skupina_id;
			Data.skupina_zkr = skupina_zkr;
			Data.drh_txt = drh_txt;
			Data.drh_zkr = drh_zkr;
			Data.mode_odp = mode_odp;
			Data.mode_odp_txt = mode_odp_txt;
			Data.distribuce = distribuce;
			Data.aktivita = aktivita;
			Data.typ_rp = typ_rp;
			Data.typ_rp_txt = typ_rp_txt;
			Data.in_soubor = in_soubor;

			m_bDataValid = true;
			return true;
		}
		
		/// <summary>
		/// Valid data either with freshly fetched data or empty dataset (not validData).
		/// When true - occurence of data row. When false - dataset is empty resp. key is not present.
		/// </summary>
		public bool SetValidData(GInt16 drh_id)
		{
			if( ( drh_id == null ) || ( drh_id.IsNull ) )
			{
				base.Clear();
				return false;
			}
			
			if( DataValid && (drh_id.Equals(Data.drh_id)) )
			{
				return true;
			}
			
			SeznamDataTable data = ReadDbDataFiltered( new GFilter<FilterMajcdrm>(FilterMajcdrm.drh_id, (GBaseFilter<IGDbType>)drh_id));
			return SetValidData(data);
		}
		#endregion
	#region Keys
	public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}
		#endregion
	#region Difference
		public override object Verify(object o)
			=> Verify((Dto)o);

		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.drh_id);
			return Data;
		}
		#endregion
	}
}
