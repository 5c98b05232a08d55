namespace Telvovio.ControlsLogic.Client
{
	using System;
	using Telvovio.General;
	using Telvovio.General.ApplicationClient;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.ControlsLogic.Interface;
	using Telvovio.General.GeneratedBy;

	
	/// <summary>
	/// Telvovio Application Logic Client - Ukládací objekt - DataReader pro tabulku Wflcfor (Spisové přílohy - formy dokumentů)
	/// </summary>
	/// <remarks>
	/// Tabulka číselníku počtu příloh k dokumentu
	/// </remarks>
	[DataSource(typeof(IGWflcfor), typeof(GWflcforDataSet.SeznamDataTable), typeof(FilterWflcfor))]
	[Field("forma_prilohy", IsKey=true)]
	[Field("forma_prilohy_txt", 23350037, 100)]
	[Field("k_v")]
	[Field("typ_prilohy")]
	[Filter("forma_prilohy")]
	[Filter("forma_prilohy_txt")]
	[Filter("k_v")]
	[Filter("typ_prilohy")]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "488.3.0.0")]
	public class GReaderWflcfor : GDataReader, ELDENIAClientGenerator482
	{
		private IGWflcfor m_Reader;
		
		#region ======== Impl.: Properties ========
		protected virtual IGWflcfor Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGWflcfor) UserProcess.CreateObject(typeof(IGWflcfor));
				}
				return m_Reader;
			}
			set { m_Reader = value; }
		}
		#region GReaderWflcfor::Data
		public GReaderWflcfor.Dto Data = new GReaderWflcfor.Dto();
		/// <summary>
		/// DTO objekt s daty pozice v tabulce
		/// </summary>
		public class Dto : IGDto
		{
		
			#region Fields
			[GKey()]
			public GInt16 forma_prilohy;
			public GString forma_prilohy_txt;
			public GInt16 k_v;
			public GInt16 typ_prilohy;
			#endregion
		}
		#endregion
		
		public GReaderWflcfor(GUserProcess userProcess) : base(userProcess)
		{
		}
		
		#region GReaderWflcfor::FormaPrilohy
		[Field(IsKey=true)]
		public GInt16 FormaPrilohy
		{
			get
			{
				return GInt16.Parse((object)(Data.forma_prilohy), true);
			}
		}
		#endregion
		
		#region GReaderWflcfor::FormaPrilohyTxt
		/// <summary>
		/// Seznam možností pro počet příloh Formy dokumentu
		/// </summary>
		[Field]
		public GString FormaPrilohyTxt
		{
			get
			{
				return GString.Parse((object)(Data.forma_prilohy_txt), (ushort) 50, true);
			}
		}
		#endregion
		
		#region GReaderWflcfor::KV
		/// <summary>
		/// Kód povolených příloh Formy dokumentu (K+V)<br/>
		/// 0 - nepovolena<br/>
		/// 1 - povolena<br/>
		/// 2 - povinna<br/>
		/// 3 - není v EDI<br/>
		/// 4 - není v ELDORUC<br/>
		/// 5 - není v EDI a ELDORUC<br/>
		/// 6 - povinna, ale neověřuje se<br/>
		/// 8-11 - varianty pro datovou zprávy<br/>
		/// 10 -
		/// <br/>
		/// 11 -bez příloh<br/>
		/// 7, 12-16 -
		/// <br/>
		/// 17 - rezerva
		/// </summary>
		[Field]
		public GInt16 KV
		{
			get
			{
				return GInt16.Parse((object)(Data.k_v), true);
			}
		}
		#endregion
		
		#region GReaderWflcfor::TypPrilohy
		/// <summary>
		/// Vazba na číselník spisovou_priloha.focis
		/// </summary>
		[Field]
		public GInt16 TypPrilohy
		{
			get
			{
				return GInt16.Parse((object)(Data.typ_prilohy), true);
			}
		}
		#endregion
		
		#region impl. Clear
		protected override void InternalClear()
		{
			Data = new GReaderWflcfor.Dto();
		}
		#endregion 
		#endregion
		
		#region ======== Impl.: Filters ========
		#region GReaderWflcfor::FilterFormaPrilohy
		private GBaseFilter<GInt16> m_FilterFormaPrilohy = new GBaseFilter<GInt16>();
		[Filter(FilterColumn="forma_prilohy")]
		public GBaseFilter<GInt16> FilterFormaPrilohy
		{
			get
			{
				return m_FilterFormaPrilohy;
			}
			set
			{
				m_FilterFormaPrilohy = GAppLogicClient.CheckNullFilter<GInt16>(value);
			}
		}
		#endregion 
		
		#region GReaderWflcfor::FilterFormaPrilohyTxt
		private GBaseFilter<GString> m_FilterFormaPrilohyTxt = new GBaseFilter<GString>();
		/// <summary>
		/// Seznam možností pro počet příloh Formy dokumentu
		/// </summary>
		[Filter(FilterColumn="forma_prilohy_txt")]
		public GBaseFilter<GString> FilterFormaPrilohyTxt
		{
			get
			{
				return m_FilterFormaPrilohyTxt;
			}
			set
			{
				m_FilterFormaPrilohyTxt = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}
		#endregion 
		
		#region GReaderWflcfor::FilterKV
		private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
		/// <summary>
		/// Kód povolených příloh Formy dokumentu (K+V)<br/>
		/// 0 - nepovolena<br/>
		/// 1 - povolena<br/>
		/// 2 - povinna<br/>
		/// 3 - není v EDI<br/>
		/// 4 - není v ELDORUC<br/>
		/// 5 - není v EDI a ELDORUC<br/>
		/// 6 - povinna, ale neověřuje se<br/>
		/// 8-11 - varianty pro datovou zprávy<br/>
		/// 10 -
		/// <br/>
		/// 11 -bez příloh<br/>
		/// 7, 12-16 -
		/// <br/>
		/// 17 - rezerva
		/// </summary>
		[Filter(FilterColumn="k_v")]
		public GBaseFilter<GInt16> FilterKV
		{
			get
			{
				return m_FilterKV;
			}
			set
			{
				m_FilterKV = GAppLogicClient.CheckNullFilter<GInt16>(value);
			}
		}
		#endregion 
		
		#region GReaderWflcfor::FilterTypPrilohy
		private GBaseFilter<GInt16> m_FilterTypPrilohy = new GBaseFilter<GInt16>();
		/// <summary>
		/// Vazba na číselník spisovou_priloha.focis
		/// </summary>
		[Filter(FilterColumn="typ_prilohy")]
		public GBaseFilter<GInt16> FilterTypPrilohy
		{
			get
			{
				return m_FilterTypPrilohy;
			}
			set
			{
				m_FilterTypPrilohy = GAppLogicClient.CheckNullFilter<GInt16>(value);
			}
		}
		#endregion 
		#endregion
		
		#region ==== Impl.: GReaderWflcfor::GetFilters ====
		protected virtual GFilter<FilterWflcfor>[] GetFilters()
		{
			return new GFilter<FilterWflcfor>[] {
					new GFilter<FilterWflcfor, GInt16>(FilterWflcfor.forma_prilohy, FilterFormaPrilohy),
					new GFilter<FilterWflcfor, GString>(FilterWflcfor.forma_prilohy_txt, FilterFormaPrilohyTxt),
					new GFilter<FilterWflcfor, GInt16>(FilterWflcfor.k_v, FilterKV),
					new GFilter<FilterWflcfor, GInt16>(FilterWflcfor.typ_prilohy, FilterTypPrilohy)
			};
		}
		#endregion
		
		#region ==== Impl.: IGDataReader ====
		#region GReaderWflcfor::CreateRequest
		public override IGAppLogicDataRequest CreateRequest()
		{
		    return new GAppLogicDataRequest<GFilter<FilterWflcfor>>()
		    {
				Filters = GetFilters()
		    };
		}
		#endregion
		
		#region GReaderWflcfor::GetDto
		public override object GetDto()
		{
			return Data;
		}
		#endregion
		
		#region GReaderWflcfor::ReadDbData
		protected override System.Data.DataTable ReadDbData()
		{
		    return ReadDbDataFiltered(GetFilters());
		}
		#endregion
		
		#region GReaderWflcfor::ReadData
		public GWflcforDataSet.SeznamDataTable ReadData(
		    params GFilter<FilterWflcfor>[] filters)
		{
		    return ReadDbDataFiltered(GFilter<FilterWflcfor>.JoinFilters(GetFilters(), filters));
		}
		#endregion
		
		#region GReaderWflcfor::ReadDbDataFiltered
		protected virtual GWflcforDataSet.SeznamDataTable ReadDbDataFiltered(
		    params GFilter<FilterWflcfor>[] filters)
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
		#endregion
		
		#region GReaderWflcfor::ReadData
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
		    return ReadData((GAppLogicDataRequest<GFilter<FilterWflcfor>>) c);
		}
		
		public virtual GAppLogicData<GReaderWflcfor.Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflcfor>> c)
		{
			return new GAppLogicData<GReaderWflcfor.Dto>(c, GDtoConverter.ToDtoList<GReaderWflcfor.Dto>(ReadDbDataFiltered(c.Filters)));
		}
		#endregion
		
		#region GReaderWflcfor::InternalSetData
		protected override void InternalSetData(System.Data.DataRow row)
		{
		    GWflcforDataSet.SeznamRow r = (GWflcforDataSet.SeznamRow)row;
		    Data.forma_prilohy = r.forma_prilohy;
		    Data.forma_prilohy_txt = r.forma_prilohy_txt.Trimmed;
		    Data.k_v = r.k_v;
		    Data.typ_prilohy = r.typ_prilohy;
		}
		#endregion
		
		#region GReaderWflcfor::CopyFrom
		public void CopyFrom(GReaderWflcfor from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		#endregion
		#endregion
		
		#region ==== Impl.: IGDataReaderInterface ====
		#region GReaderWflcfor::SetValidData_Key
		public bool SetValidData(GInt16 forma_prilohy,
				GString forma_prilohy_txt,				// Seznam možností pro počet příloh Formy dokumentu
				GInt16 k_v,				// Kód povolených příloh Formy dokumentu (K+V)
				GInt16 typ_prilohy)				// Vazba na číselník spisovou_priloha.focis
		{
			if (forma_prilohy == null || forma_prilohy.IsNull)
			{
				Clear();
				return false;
			}
			Data.forma_prilohy = forma_prilohy;
			Data.forma_prilohy_txt = forma_prilohy_txt;
			Data.k_v = k_v;
			Data.typ_prilohy = typ_prilohy;
			
	        m_bDataValid = true;
			return true;
		}
		#endregion
		
		#region GReaderWflcfor::SetValidData_KeySearchFromDb
		public bool SetValidData(GInt16 forma_prilohy)
		{
			if (forma_prilohy == null || forma_prilohy.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && forma_prilohy.Equals(Data.forma_prilohy))
			{
				return true;
			}
			GWflcforDataSet.SeznamDataTable tbl = ReadDbDataFiltered(
					new GFilter<FilterWflcfor>(FilterWflcfor.forma_prilohy, forma_prilohy)
				);
			return SetValidData(tbl);
		}
		#endregion
		
		#region GReaderWflcfor::SetValidDataFromKeys
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(
				GInt16.Parse(keys[0])
			);
		}
		#endregion
		
		#region GReaderWflcfor::Verify
		public override object Verify(object o)
		{
			return Verify((GReaderWflcfor.Dto) o);
		}
		public virtual GReaderWflcfor.Dto Verify(GReaderWflcfor.Dto o)
		{
			SetValidData(o.forma_prilohy);
			return Data;
		}
		#endregion
		#endregion
	}
}
