/*
 * Looks up rows that pair a short integer key with a text through an IGWflctsk service and holds
 * the current row in Data. The service is created lazily from UserProcess, and every read goes
 * through ReadDbDataFiltered, which brackets the call with OnDbReadStart and OnDbReadEnd. Filters
 * are rebuilt from the two filter properties on each read. The key-only SetValidData skips the
 * service when valid data already has that key; otherwise it reads with a key filter added and
 * passes the returned table on.
 */
using System; 
using System.Collections.Generic; 
using System.Data; 

using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Client
{
	/// <summary>
	/// Datovy zdroj WFL_CTSK pro List WFLW305P001 WFL_CTSK
	/// </summary>
	/// <remarks>
	///  Types of belonging fields:
	///  Fields:  len.posit
	///   TYP_SLO_UPVS       3 1.1
	///       - TYP_SLO_UPVS              233  1.1
	///   TYP_SLO_UPVS_TXT   100 5.4
	///       - TYP_SLO_UPVS_TXT           17  5.4
	///   DAUTOR          8 lc
	///   TAUTOR          5 lc
	///       - AUTOR                   16724 lc
	///  KEY:
	///       - TYP_SLO_UPVS 
	///  Passing parameters:
	///  -------------------
	///       - TYP_SLO_UPVS 
	///
	///</remarks>
	[DataSource(typeof(IGWflctsk), typeof(GWflctskDataSet.SeznamDataTable), typeof(FilterWflctsk))]
	[Field("typ_slo_upvs", IsKey=true)]
	[Field("typ_slo_upvs_txt", 31850207, 100)]
	[Filter("typ_slo_upvs")]
	[Filter("typ_slo_upvs_txt")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "482.45.0.0")]
	public class GReaderWflctsk : GDataReader, ELDENIAClientGenerator482
	{
		/// <summary>
		/// Cached service instance; it stays null until Reader is first read.
		/// </summary>
		IGWflctsk m_Reader;
		/// <summary>
		/// The getter creates the service through UserProcess on first use. The setter lets a
		/// caller or subclass supply another IGWflctsk, and setting null makes the next get create
		/// a new one.
		/// </summary>
		protected virtual IGWflctsk Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGWflctsk) UserProcess.CreateObject(typeof(IGWflctsk));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		/// <summary>
		/// InternalClear and CopyFrom replace this object, so a reference taken earlier keeps the
		/// old values.
		/// </summary>
		public Dto Data = new Dto();
		/// <summary>
		/// Filters start as empty filter objects, not null, so GetFilters can use them before any
		/// setter runs.
		/// </summary>
		GBaseFilter<GInt16> m_FilterTypSloUpvs = new GBaseFilter<GInt16>();
		GBaseFilter<GString> m_FilterTypSloUpvsTxt = new GBaseFilter<GString>();
		public GReaderWflctsk(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public override object GetDto()
		{
			return this.Data;
		}

		[Field(IsKey=true)]
		public GInt16 TypSloUpvs
		{
			get
			{
				return GInt16.Parse(this.Data.typ_slo_upvs, true);
			}
		}
		
		[Field]
		public GString TypSloUpvsTxt
		{
			get
			{
				// The text is parsed to the declared field length of 100 characters.
				return GString.Parse(this.Data.typ_slo_upvs_txt, 100, true);
			}
		}
		
		
		protected override void InternalClear()
		{
			Data = new Dto();
		}
		
		[Filter(FilterColumn="typ_slo_upvs")]
		public GBaseFilter<GInt16> FilterTypSloUpvs
		{
			get { return m_FilterTypSloUpvs; }
			// Every assigned value goes through CheckNullFilter, as in all the filter setters
			// here.
			set { m_FilterTypSloUpvs = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}
		
		[Filter(FilterColumn="typ_slo_upvs_txt")]
		public GBaseFilter<GString> FilterTypSloUpvsTxt
		{
			get { return m_FilterTypSloUpvsTxt; }
			set { m_FilterTypSloUpvsTxt = GAppLogicClient.CheckNullFilter<GString>(value); }
		}
		
		/// <summary>
		/// A new array is built on each call from the current properties, so a filter change
		/// applies to the next read without other steps.
		/// </summary>
		protected virtual GFilter<FilterWflctsk>[] GetFilters() 
		{ 
			return new GFilter<FilterWflctsk>[] { 
				new GFilter<FilterWflctsk, GInt16>(FilterWflctsk.typ_slo_upvs, FilterTypSloUpvs), 
				new GFilter<FilterWflctsk, GString>(FilterWflctsk.typ_slo_upvs_txt, FilterTypSloUpvsTxt) }; 
		} 
		
		/// <summary>
		/// The request takes a snapshot of the filters; a later ReadData(request) uses c.Filters,
		/// not the current properties.
		/// </summary>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterWflctsk>>()
			{
				Filters = GetFilters()
			};
		}
		
		// read function
		protected override System.Data.DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		public GWflctskDataSet.SeznamDataTable ReadData(params GFilter<FilterWflctsk>[] filters) 
		{ 
			// Caller filters are combined with the property filters by JoinFilters, so both sets
			// constrain the result.
			return ReadDbDataFiltered(GFilter<FilterWflctsk>.JoinFilters(GetFilters(), filters)); 
		} 
		protected virtual GWflctskDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflctsk>[] filters)
		{
			// The finally block runs OnDbReadEnd even when GetData throws, so every OnDbReadStart
			// gets its matching end call.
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
			// A request of any other type makes this cast throw InvalidCastException; use
			// CreateRequest to build one.
			return ReadData((GAppLogicDataRequest<GFilter<FilterWflctsk>>) c); 
		} 

		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflctsk>> c) 
		{ 
			// The typed table is turned into a list of Dto before being wrapped together with the
			// request.
			return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
		} 

		protected override void InternalSetData(DataRow row) 
		{ 
			// The cast accepts only rows of GWflctskDataSet.SeznamDataTable; any other DataRow
			// throws here.
			GWflctskDataSet.SeznamRow c = (GWflctskDataSet.SeznamRow)row; 
			this.Data.typ_slo_upvs = c.typ_slo_upvs; 
			this.Data.typ_slo_upvs_txt = c.typ_slo_upvs_txt.Trimmed; 
		} 

		public void CopyFrom(GReaderWflctsk from)
		{
			// A deep clone keeps the two readers from sharing one Dto. The validity flag is copied
			// too, but the filters and Reader are not.
			this.Data = GDtoConverter.DeepClone(from.Data);
			this.m_bDataValid = from.DataValid;
		}
		
		/// <summary>
		/// Verifies the input and sets output. Returns false if data is not valid. 
		/// </summary>
		public bool SetValidData(GInt16 typ_slo_upvs, GString typ_slo_upvs_txt)
		{
			// A null or IsNull key clears the reader and reports false. The text is not checked
			// and is stored as given.
			if (typ_slo_upvs == null || typ_slo_upvs.IsNull)
			{
				Clear();
				return false;
			}
			// The values are taken as they are, with no read to confirm the key exists.
			this.Data.typ_slo_upvs = typ_slo_upvs;
			this.Data.typ_slo_upvs_txt = typ_slo_upvs_txt;
			m_bDataValid = true;
			return true;
		}
		
		public bool SetValidData(GInt16 typ_slo_upvs)
		{
			if (typ_slo_upvs == null || typ_slo_upvs.IsNull)
			{
				Clear();
				return false;
			}
			// This avoids a second read. For example, if valid Data holds key 5, SetValidData(5)
			// returns true at once, while SetValidData(6) queries the service.
			if (DataValid && typ_slo_upvs.Equals(this.Data.typ_slo_upvs))
			{
				return true;
			}
			// The key filter is joined to the property filters, so the row must also pass them to
			// be found.
			var t = ReadDbDataFiltered(GFilter<FilterWflctsk>.JoinFilters(GetFilters(), new GFilter<FilterWflctsk>(FilterWflctsk.typ_slo_upvs, typ_slo_upvs)));
			return SetValidData(t);
		}
		
		public override void SetValidDataFromKeys(string[] keys)
		{
			// Only keys[0] is used. An empty array throws IndexOutOfRangeException, and the bool
			// result is dropped.
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o) { return Verify((Dto) o); }

		public virtual Dto Verify(Dto o) 
		{
			// Only the key of o is used and its text is ignored. The returned object is this
			// reader's own Data, which is empty if the key was null.
			SetValidData(o.typ_slo_upvs);

			return this.Data; 
		}

		/// <summary>
		/// Row values for the current record; the key field is the one marked GKey.
		/// </summary>
		public class Dto : IGDto 
		{
			[GKey] public GInt16 typ_slo_upvs; 
			public GString typ_slo_upvs_txt; 
		} 
	}
}
