/*
 * Looks up print types, each a short integer key with a text and a second short value k_v, through
 * an IGWflctti service, and holds the current record in Data. The service is created lazily from
 * UserProcess. Every read runs through ReadDbDataFiltered between OnDbReadStart and OnDbReadEnd,
 * with filters rebuilt from the three filter properties each time. Looking up a single key skips
 * the service when valid data already has that key; otherwise it reads with a key filter added and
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
	/// Datovy zdroj WFL_CTTI pro List WFLW325P001 WFL_CTTI
	/// </summary>
	/// <remarks>
	///  Types of belonging fields:
	///  Fields:  len.posit
	///   TYP_TISKU       2 1.1
	///       - TYP_TISKU                259  1.1
	///   TYP_TISKU_TXT   100 5.4
	///       - TYP_TISKU_TXT             19  5.4
	///   DAUTOR          8 lc
	///   TAUTOR          5 lc
	///       - AUTOR                   16724 lc
	///   K_V             2 45.1
	///  KEY:
	///       - TYP_TISKU 
	///  Passing parameters:
	///  -------------------
	///       - TYP_TISKU 
	///
	///</remarks>
	[DataSource(typeof(IGWflctti), typeof(GWflcttiDataSet.SeznamDataTable), typeof(FilterWflctti))]
	[Field("typ_tisku", IsKey=true)]
	[Field("typ_tisku_txt", 31850236, 100)]
	[Field("k_v")]
	[Filter("typ_tisku")]
	[Filter("typ_tisku_txt")]
	[Filter("k_v")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "482.45.0.0")]
	public class GReaderWflctti : GDataReader, ELDENIAClientGenerator482
	{
		/// <summary>
		/// Cached service; it stays null until Reader is first used.
		/// </summary>
		IGWflctti m_Reader;
		/// <summary>
		/// The getter creates the service once through UserProcess. The setter allows a different
		/// implementation, and a null value makes the next get create a new one.
		/// </summary>
		protected virtual IGWflctti Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGWflctti) UserProcess.CreateObject(typeof(IGWflctti));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		/// <summary>
		/// Replaced, not modified, by InternalClear and CopyFrom, so earlier references keep old
		/// values.
		/// </summary>
		public Dto Data = new Dto();
		/// <summary>
		/// All three filters start as empty objects rather than null.
		/// </summary>
		GBaseFilter<GInt16> m_FilterTypTisku = new GBaseFilter<GInt16>();
		GBaseFilter<GString> m_FilterTypTiskuTxt = new GBaseFilter<GString>();
		GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
		public GReaderWflctti(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public override object GetDto()
		{
			return this.Data;
		}

		[Field(IsKey=true)]
		public GInt16 TypTisku
		{
			get
			{
				return GInt16.Parse(this.Data.typ_tisku, true);
			}
		}
		
		[Field]
		public GString TypTiskuTxt
		{
			get
			{
				return GString.Parse(this.Data.typ_tisku_txt, 50, true);
			}
		}
		
		[Field]
		public GInt16 KV
		{
			get
			{
				// k_v is read from Data on each get; nothing is cached.
				return GInt16.Parse(this.Data.k_v, true);
			}
		}
		
		protected override void InternalClear()
		{
			Data = new Dto();
		}
		
		[Filter(FilterColumn="typ_tisku")]
		public GBaseFilter<GInt16> FilterTypTisku
		{
			get { return m_FilterTypTisku; }
			// Each filter setter stores the value only after CheckNullFilter.
			set { m_FilterTypTisku = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}
		
		[Filter(FilterColumn="typ_tisku_txt")]
		public GBaseFilter<GString> FilterTypTiskuTxt
		{
			get { return m_FilterTypTiskuTxt; }
			set { m_FilterTypTiskuTxt = GAppLogicClient.CheckNullFilter<GString>(value); }
		}
		
		[Filter(FilterColumn="k_v")]
		public GBaseFilter<GInt16> FilterKV
		{
			get { return m_FilterKV; }
			set { m_FilterKV = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}
		
		/// <summary>
		/// A new array is built per call, so filter changes take effect on the next read. The order
		/// follows the three FilterWflctti columns.
		/// </summary>
		protected virtual GFilter<FilterWflctti>[] GetFilters() 
		{ 
			return new GFilter<FilterWflctti>[] { 
				new GFilter<FilterWflctti, GInt16>(FilterWflctti.typ_tisku, FilterTypTisku), 
				new GFilter<FilterWflctti, GString>(FilterWflctti.typ_tisku_txt, FilterTypTiskuTxt), 
				new GFilter<FilterWflctti, GInt16>(FilterWflctti.k_v, FilterKV) }; 
		} 
		
		/// <summary>
		/// The request stores the filters as they are now; ReadData(request) later uses only those.
		/// </summary>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterWflctti>>()
			{
				Filters = GetFilters()
			};
		}
		
		// read function
		protected override System.Data.DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		public GWflcttiDataSet.SeznamDataTable ReadData(params GFilter<FilterWflctti>[] filters) 
		{ 
			// Caller filters are joined to the property filters, so both apply.
			return ReadDbDataFiltered(GFilter<FilterWflctti>.JoinFilters(GetFilters(), filters)); 
		} 
		protected virtual GWflcttiDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflctti>[] filters)
		{
			// The finally block keeps OnDbReadStart and OnDbReadEnd paired when GetData throws.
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
			// The cast throws InvalidCastException for a request not built by CreateRequest.
			return ReadData((GAppLogicDataRequest<GFilter<FilterWflctti>>) c); 
		} 

		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflctti>> c) 
		{ 
			// The typed table is converted to a Dto list before wrapping.
			return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
		} 

		protected override void InternalSetData(DataRow row) 
		{ 
			// The cast requires a row from GWflcttiDataSet.SeznamDataTable.
			GWflcttiDataSet.SeznamRow c = (GWflcttiDataSet.SeznamRow)row; 
			this.Data.typ_tisku = c.typ_tisku; 
			// Only the text is trimmed; the key and k_v are copied unchanged.
			this.Data.typ_tisku_txt = c.typ_tisku_txt.Trimmed; 
			this.Data.k_v = c.k_v; 
		} 

		public void CopyFrom(GReaderWflctti from)
		{
			// A deep clone keeps the readers independent; the validity flag is copied, but the
			// filters and Reader are not.
			this.Data = GDtoConverter.DeepClone(from.Data);
			this.m_bDataValid = from.DataValid;
		}
		
		/// <summary>
		/// Verifies the input and sets output. Returns false if data is not valid. 
		/// </summary>
		public bool SetValidData(GInt16 typ_tisku, GString typ_tisku_txt, GInt16 k_v)
		{
			// A null or IsNull key clears the reader and returns false. The text and k_v are not
			// checked and may be null.
			if (typ_tisku == null || typ_tisku.IsNull)
			{
				Clear();
				return false;
			}
			// All three values are stored without a service read to confirm the key.
			this.Data.typ_tisku = typ_tisku;
			this.Data.typ_tisku_txt = typ_tisku_txt;
			this.Data.k_v = k_v;
			m_bDataValid = true;
			return true;
		}
		
		public bool SetValidData(GInt16 typ_tisku)
		{
			if (typ_tisku == null || typ_tisku.IsNull)
			{
				Clear();
				return false;
			}
			// With valid Data for key 2, SetValidData(2) returns true without a read;
			// SetValidData(7) queries the service.
			if (DataValid && typ_tisku.Equals(this.Data.typ_tisku))
			{
				return true;
			}
			// The key filter is joined to the property filters, so an active k_v filter can hide
			// the row.
			var t = ReadDbDataFiltered(GFilter<FilterWflctti>.JoinFilters(GetFilters(), new GFilter<FilterWflctti>(FilterWflctti.typ_tisku, typ_tisku)));
			return SetValidData(t);
		}
		
		public override void SetValidDataFromKeys(string[] keys)
		{
			// Only keys[0] is used. An empty array throws IndexOutOfRangeException, and the result
			// is ignored.
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o) { return Verify((Dto) o); }

		public virtual Dto Verify(Dto o) 
		{
			// Only the key of o is used; its text and k_v are ignored in favour of the looked-up
			// values.
			SetValidData(o.typ_tisku);

			return this.Data; 
		}

		/// <summary>
		/// Holds the current record; the GKey attribute marks typ_tisku as the key.
		/// </summary>
		public class Dto : IGDto 
		{
			[GKey] public GInt16 typ_tisku; 
			public GString typ_tisku_txt; 
			public GInt16 k_v; 
		} 
	}
}
