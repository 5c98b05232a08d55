/*
 * Reads rows of one table through an IGGincses service and keeps one current record in Data, keyed
 * by the Int16 stupen_ver. Filters come from three value filters and the FilterNeurceno switch,
 * which GetFilters turns into a condition that leaves out stupen_ver 0. Reads from the properties,
 * from a request or by a single key all go through ReadDbDataFiltered. SetValidData by key returns
 * early when that key is already loaded, and otherwise reads and hands the table to the base
 * class.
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
	/// Reader temp_tabulka_gincses
	/// </summary>
	[GDataReader.DataSource(typeof(Telvovio.ControlsLogic.Interface.IGGincses), typeof(Telvovio.ControlsLogic.Interface.GGincsesDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterGincses))]
	[GDataReader.Field("stupen_ver", IsKey = true)]
	[GDataReader.Field("stav_ver_txt", 31850204, 100)]
	[GDataReader.Field("k_v")]
	[GDataReader.Filter("stupen_ver")]
	[GDataReader.Filter("stav_ver_txt")]
	[GDataReader.Filter("k_v")]
	[GDataReader.FilterNeurceno("stupen_ver")]
	[global::System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderGincses : Telvovio.General.ApplicationClient.GDataReader, ELDENIAClientGenerator482
	{
		public class Dto : IGDto
		{
			[GKey]
			public GInt16   stupen_ver;
			public GString   stav_ver_txt;
			public GInt16   k_v;
		}

		private IGGincses m_Reader = null;
		/// <summary>
		/// Created from UserProcess on the first get and cached in m_Reader. Assigning null through
		/// the setter makes the next get create a fresh instance.
		/// </summary>
		protected virtual IGGincses Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGGincses)UserProcess.CreateObject(typeof(IGGincses));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}

		public Dto Data = new Dto();

		private GBaseFilter<GInt16> m_FilterStupenVer = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterStavVerTxt = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();

		/// <summary>
		/// Off by default, so a new reader does not leave out stupen_ver 0. The setter stores the
		/// value with no check.
		/// </summary>
		private bool m_FilterNeurceno = false;

		public GReaderGincses(GUserProcess userProcess) : base(userProcess) { }

		public override object GetDto()
		{
			return Data;
		}

		#region field properties
		[GDataReader.Field(IsKey=true)]
		public GInt16 StupenVer
		{
			get { return GInt16.Parse(Data.stupen_ver, true); }
		}

		[GDataReader.Field()]
		public GString StavVerTxt
		{
			get { return GString.Parse(Data.stav_ver_txt, 50, true); }
		}

		[GDataReader.Field()]
		public GInt16 KV
		{
			get { return GInt16.Parse(Data.k_v, true); }
		}

		#endregion field properties

		protected override void InternalClear()
		{
			// Assigns a new Dto instead of resetting fields, so a Dto handed out earlier by GetDto
			// keeps its old values.
			this.Data = new Dto();
		}



		#region filter properties
		[GDataReader.Filter(FilterColumn="stupen_ver")]
		public GBaseFilter<GInt16> FilterStupenVer
		{
			get { return this.m_FilterStupenVer; }
			set { this.m_FilterStupenVer = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}

		[GDataReader.Filter(FilterColumn="stav_ver_txt")]
		public GBaseFilter<GString> FilterStavVerTxt
		{
			get { return this.m_FilterStavVerTxt; }
			set { this.m_FilterStavVerTxt = GAppLogicClient.CheckNullFilter<GString>(value); }
		}

		[GDataReader.Filter(FilterColumn="k_v")]
		public GBaseFilter<GInt16> FilterKV
		{
			get { return this.m_FilterKV; }
			set { this.m_FilterKV = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}

		[GDataReader.Filter()]
		public bool FilterNeurceno
		{
			get { return this.m_FilterNeurceno; }
			set { this.m_FilterNeurceno = value; }
		}



		#endregion filter properties

		/// <summary>
		/// Returns four filters, the fourth depending on FilterNeurceno. The array is built fresh
		/// on each call, so CreateRequest and ReadDbData use the current property objects.
		/// </summary>
		protected virtual GFilter<FilterGincses>[] GetFilters() 
		{
			GFilter<FilterGincses>[] filters ={	new GFilter<FilterGincses  , GInt16 >(FilterGincses.stupen_ver, FilterStupenVer),
									new GFilter<FilterGincses  , GString >(FilterGincses.stav_ver_txt, FilterStavVerTxt),
									new GFilter<FilterGincses  , GInt16 >(FilterGincses.k_v, FilterKV),
									FilterNeurceno ?
										new GFilter<FilterGincses  , GInt16 >(FilterGincses.stupen_ver, OperatorEnum.Different , new GInt16(0)) :
										new GFilter<FilterGincses  , GInt16 >(FilterGincses.stupen_ver)
								};
			return filters;
		}

		#region read/write
		public override IGAppLogicDataRequest CreateRequest()
		{
			GAppLogicDataRequest<GFilter<FilterGincses>> req = new GAppLogicDataRequest<GFilter<FilterGincses>>() { 
				Filters = GetFilters()
			};
			return req;
		}

		protected override global::System.Data.DataTable ReadDbData()
		{
			return this.ReadDbDataFiltered(GetFilters());
		}

		public GGincsesDataSet.SeznamDataTable ReadData(params GFilter<FilterGincses>[] filters)
		{
			return this.ReadDbDataFiltered(GFilter<FilterGincses>.JoinFilters(GetFilters(), filters));
		}

		protected virtual GGincsesDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGincses>[] filters) 
		{
			// OnDbReadEnd is in finally so it still runs when GetData throws, keeping every start
			// matched by an end.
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterGincses>>)c);
		}

		/// <summary>
		/// Uses the filters saved in the request when it was created, ignoring property
		/// reassignments made since.
		/// </summary>
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGincses>> c)
		{
			return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
		}
		#endregion read/write

		protected override void InternalSetData(global::System.Data.DataRow row)
		{
			GGincsesDataSet.SeznamRow r = (GGincsesDataSet.SeznamRow)row;
			Data.stupen_ver = r.stupen_ver;
			Data.stav_ver_txt = r.stav_ver_txt.Trimmed;
			Data.k_v = r.k_v;
		}

		public void CopyFrom(GReaderGincses from)
		{
			this.Data = GDtoConverter.DeepClone(from.Data);
			this.m_bDataValid = from.DataValid;
		}

		/// <summary>
		/// Sets Data from the arguments without reading. A null or IsNull key clears the reader and
		/// returns false. Any other key marks the data valid, with the text left untrimmed.
		/// </summary>
		public bool SetValidData(GInt16 stupen_ver, GString stav_ver_txt, GInt16 k_v)
		{
			if (stupen_ver == null || stupen_ver.IsNull)
			{ 
				Clear(); 
				return false; 
			}

			Data.stupen_ver = stupen_ver;
			Data.stav_ver_txt = stav_ver_txt;
			Data.k_v = k_v;
			m_bDataValid = true;
			return true;
		}
		public bool SetValidData(GInt16 stupen_ver)
		{
			if (stupen_ver == null || stupen_ver.IsNull)
			{ 
				this.Clear(); 
				return false; 
			}

			// Avoids a read for an already loaded key. For example, Data.stupen_ver 2 with
			// DataValid true and argument 2 returns true at once.
			if (DataValid && stupen_ver.Equals(Data.stupen_ver))
			{ 
				return true; 
			}

			// This read uses only the key filter, so the property filters and FilterNeurceno do
			// not apply here, and a key of 0 can still be loaded.
			GGincsesDataSet.SeznamDataTable dt = this.ReadDbDataFiltered(new GFilter<FilterGincses>(FilterGincses.stupen_ver, (GInt16)stupen_ver));
			return base.SetValidData(dt);
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}


		public override object Verify(object o)
		{
			return this.Verify((Dto)o);
		}

		public virtual Dto Verify(Dto o)
		{
			// The returned Dto is this reader's Data after the lookup, not o. Fields of o other
			// than stupen_ver are not used.
			SetValidData(o.stupen_ver);
			return this.Data;
		}

	}
}
