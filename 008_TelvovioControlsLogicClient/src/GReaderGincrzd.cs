/*
 * Reads rows of one table through an IGGincrzd service and keeps one current record in Data, keyed
 * by the Int16 typ_rzd. GetFilters turns the three filter properties into a GFilter array each
 * time a read or request is built. Every read passes through ReadDbDataFiltered, which brackets
 * the service call with OnDbReadStart and OnDbReadEnd. SetValidData either loads a record by key
 * or takes given values, and Verify, SetValidDataFromKeys and CopyFrom all end by setting Data and
 * the validity flag.
 */
namespace Telvovio.ControlsLogic.Client
{
	using System;
	using System.Linq;
	using Telvovio.General;
	using Telvovio.General.GeneratedBy;
	using Telvovio.General.ApplicationClient;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.ControlsLogic.Interface;

	/// <summary>
	/// Reader temp_tabulka_gincrzd
	/// </summary>
	[GDataReader.DataSource(typeof(Telvovio.ControlsLogic.Interface.IGGincrzd), typeof(Telvovio.ControlsLogic.Interface.GGincrzdDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterGincrzd))]
	[GDataReader.Field("typ_rzd", IsKey = true)]
	[GDataReader.Field("typ_rzd_txt", 31850203, 100)]
	[GDataReader.Field("k_v")]
	[GDataReader.Filter("typ_rzd")]
	[GDataReader.Filter("typ_rzd_txt")]
	[GDataReader.Filter("k_v")]
	[global::System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderGincrzd : Telvovio.General.ApplicationClient.GDataReader, ELDENIAClientGenerator482
	{
		public class Dto : IGDto
		{
			[GKey]
			public GInt16   typ_rzd;
			public GString   typ_rzd_txt;
			public GInt16   k_v;
		}

		private IGGincrzd m_Reader = null;
		/// <summary>
		/// Created from UserProcess on the first get and cached after that. Assigning null through
		/// the setter makes the next get create a new instance.
		/// </summary>
		protected virtual IGGincrzd Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGGincrzd)UserProcess.CreateObject(typeof(IGGincrzd));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}

		public Dto Data = new Dto();

		private GBaseFilter<GInt16> m_FilterTypRzd = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterTypRzdTxt = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();

		public GReaderGincrzd(GUserProcess userProcess) : base(userProcess) { }

		public override object GetDto()
		{
			return Data;
		}

		#region field properties
		[GDataReader.Field(IsKey=true)]
		public GInt16 TypRzd
		{
			get { return GInt16.Parse(Data.typ_rzd, true); }
		}

		[GDataReader.Field()]
		public GString TypRzdTxt
		{
			get { return GString.Parse(Data.typ_rzd_txt, 50, true); }
		}

		[GDataReader.Field()]
		public GInt16 KV
		{
			get { return GInt16.Parse(Data.k_v, true); }
		}

		#endregion field properties

		protected override void InternalClear()
		{
			this.Data = new Dto();
		}



		#region filter properties
		[GDataReader.Filter(FilterColumn="typ_rzd")]
		public GBaseFilter<GInt16> FilterTypRzd
		{
			get { return this.m_FilterTypRzd; }
			set { this.m_FilterTypRzd = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}

		[GDataReader.Filter(FilterColumn="typ_rzd_txt")]
		public GBaseFilter<GString> FilterTypRzdTxt
		{
			get { return this.m_FilterTypRzdTxt; }
			set { this.m_FilterTypRzdTxt = GAppLogicClient.CheckNullFilter<GString>(value); }
		}

		[GDataReader.Filter(FilterColumn="k_v")]
		public GBaseFilter<GInt16> FilterKV
		{
			get { return this.m_FilterKV; }
			set { this.m_FilterKV = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}



		#endregion filter properties

		/// <summary>
		/// Builds a new array on each call from the current filter properties. A request made
		/// earlier keeps its own array, so reassigning a filter property afterwards does not change
		/// that request.
		/// </summary>
		protected virtual GFilter<FilterGincrzd>[] GetFilters() 
		{
			GFilter<FilterGincrzd>[] filters ={	new GFilter<FilterGincrzd  , GInt16 >(FilterGincrzd.typ_rzd, FilterTypRzd),
									new GFilter<FilterGincrzd  , GString >(FilterGincrzd.typ_rzd_txt, FilterTypRzdTxt),
									new GFilter<FilterGincrzd  , GInt16 >(FilterGincrzd.k_v, FilterKV)
								};
			return filters;
		}

		#region read/write
		public override IGAppLogicDataRequest CreateRequest()
		{
			GAppLogicDataRequest<GFilter<FilterGincrzd>> req = new GAppLogicDataRequest<GFilter<FilterGincrzd>>() { 
				Filters = GetFilters()
			};
			return req;
		}

		protected override global::System.Data.DataTable ReadDbData()
		{
			return this.ReadDbDataFiltered(GetFilters());
		}

		public GGincrzdDataSet.SeznamDataTable ReadData(params GFilter<FilterGincrzd>[] filters)
		{
			// The caller's extra filters are joined to the property filters rather than used
			// instead of them.
			return this.ReadDbDataFiltered(GFilter<FilterGincrzd>.JoinFilters(GetFilters(), filters));
		}

		protected virtual GGincrzdDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGincrzd>[] filters) 
		{
			// OnDbReadEnd sits in finally so it still runs when GetData throws, which keeps every
			// start paired with an end.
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterGincrzd>>)c);
		}

		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGincrzd>> c)
		{
			// Reads with the filters stored in the request, not the reader's current properties,
			// and converts the table to a Dto list.
			return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
		}
		#endregion read/write

		protected override void InternalSetData(global::System.Data.DataRow row)
		{
			GGincrzdDataSet.SeznamRow r = (GGincrzdDataSet.SeznamRow)row;
			Data.typ_rzd = r.typ_rzd;
			// Only the text is stored in its Trimmed form. The three-argument SetValidData stores
			// text as given.
			Data.typ_rzd_txt = r.typ_rzd_txt.Trimmed;
			Data.k_v = r.k_v;
		}

		public void CopyFrom(GReaderGincrzd from)
		{
			this.Data = GDtoConverter.DeepClone(from.Data);
			this.m_bDataValid = from.DataValid;
		}

		/// <summary>
		/// Fills Data from the arguments without reading. A null or IsNull key clears the reader
		/// and returns false. Any other key marks the data valid, whether or not such a row exists.
		/// </summary>
		public bool SetValidData(GInt16 typ_rzd, GString typ_rzd_txt, GInt16 k_v)
		{
			if (typ_rzd == null || typ_rzd.IsNull)
			{ 
				Clear(); 
				return false; 
			}

			Data.typ_rzd = typ_rzd;
			Data.typ_rzd_txt = typ_rzd_txt;
			Data.k_v = k_v;
			m_bDataValid = true;
			return true;
		}
		public bool SetValidData(GInt16 typ_rzd)
		{
			if (typ_rzd == null || typ_rzd.IsNull)
			{ 
				this.Clear(); 
				return false; 
			}

			// Skips the read when this key is already loaded. For example, with Data.typ_rzd 5 and
			// DataValid true, SetValidData(5) returns true without calling the service.
			if (DataValid && typ_rzd.Equals(Data.typ_rzd))
			{ 
				return true; 
			}

			GGincrzdDataSet.SeznamDataTable dt = this.ReadDbDataFiltered(new GFilter<FilterGincrzd>(FilterGincrzd.typ_rzd, (GInt16)typ_rzd));
			return base.SetValidData(dt);
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			// Only keys[0] is used, and it is parsed as Int16. For example, {"7"} looks up typ_rzd
			// 7.
			SetValidData(GInt16.Parse(keys[0]));
		}


		public override object Verify(object o)
		{
			return this.Verify((Dto)o);
		}

		public virtual Dto Verify(Dto o)
		{
			// Returns this reader's Data after the lookup by o.typ_rzd, not o itself. A null key
			// clears the reader first.
			SetValidData(o.typ_rzd);
			return this.Data;
		}

	}
}
